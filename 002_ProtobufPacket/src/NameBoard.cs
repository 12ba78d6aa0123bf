using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// Height bookkeeping of a head board (name plate): one height offset per NameBoardRefixType
/// (normal, mount, skill), summed into the final offset, and the camera the board is shown to.
/// During a UI cutscene the board follows the camera given by SetCurrentCamera, else the main
/// camera.
/// </summary>
public class NameBoard : MonoBehaviour
{
    private float[] m_DeltaHeightRefix = new float[(int)NameBoardRefixType.Max];
    private Camera m_CurrentCamera = null;

    public void SetHeightRefix(NameBoardRefixType type, float height)
    {
        if ((int)type < 0 || (int)type >= m_DeltaHeightRefix.Length)
        {
            return;
        }
        m_DeltaHeightRefix[(int)type] = height;
    }

    public float GetFinalPosRefix()
    {
        float finalHeightRefix = 0f;
        for (int i = 0; i < m_DeltaHeightRefix.Length; ++i)
        {
            finalHeightRefix += m_DeltaHeightRefix[i];
        }
        return finalHeightRefix;
    }

    /// <summary>
    /// How far above the board the selection marker sits: higher when the board shows a title,
    /// higher still for an NPC with a mission flag or combat icon.
    /// </summary>
    public Vector3 GetSelectPyramidPosRefix()
    {
        PlayerHeadInfoLogic playerHeadInfo = GetComponent<PlayerHeadInfoLogic>();
        if (null != playerHeadInfo)
        {
            if (!string.IsNullOrEmpty(NGUIText.StripSymbols(playerHeadInfo.m_TitleLabel.text)))
            {
                return Vector3.up * 1.0f;
            }
            return Vector3.up * 0.7f;
        }

        NpcHeadInfoLogic npcHeadInfo = GetComponent<NpcHeadInfoLogic>();
        if (null != npcHeadInfo)
        {
            if ((npcHeadInfo.m_MisFlagSprite.gameObject.activeSelf && !string.IsNullOrEmpty(npcHeadInfo.m_MisFlagSprite.spriteName))
                || npcHeadInfo.m_ShowCombatSprite.gameObject.activeSelf)
            {
                return Vector3.up * 2.0f;
            }
            if (!string.IsNullOrEmpty(NGUIText.StripSymbols(npcHeadInfo.m_TitleLabel.text)))
            {
                return Vector3.up * 1.0f;
            }
            return Vector3.up * 0.7f;
        }

        if (null != GetComponent<FellowHeadInfoLogic>())
        {
            return Vector3.up * 0.7f;
        }
        return Vector3.zero;
    }

    public void SetCurrentCamera(Camera c)
    {
        m_CurrentCamera = c;
    }

    public void ResetCurrentCamera()
    {
        m_CurrentCamera = null;
    }

    /// <summary>
    /// The transform of the camera the board faces, null when there is none.
    /// </summary>
    public Transform GetCameraTrans()
    {
        if (null != m_CurrentCamera)
        {
            return m_CurrentCamera.transform;
        }
        if (null != Camera.main)
        {
            return Camera.main.transform;
        }
        return null;
    }
}
