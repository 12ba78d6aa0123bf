/*
 * Shows the failed-run panel of the result screen from the shared TianDiBaoKuResult.m_Packet. On
 * enable it fills the scene name and plays sound 604. The scene defaults to 35 unless the packet
 * carries SceneId, and the name only appears for a Type 2 scene class. Leave sends a leave packet
 * and closes the result UI, while Close only closes it.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class TdbkCopySceneLose : MonoBehaviour
{
    public UILabel m_CopySceneName;

    int m_nSceneID;

    void OnEnable()
    {
        Init();

        GameManager.SoundManager.PlaySoundEffect(604, 1f, null);
    }

    public void Init()
    {
        // Without the name label nothing is set, and the scene id keeps its previous value.
        if (m_CopySceneName == null)
            return;

        m_CopySceneName.text = string.Empty;

        m_nSceneID = 35;
        if (TianDiBaoKuResult.m_Packet.has_SceneId)
        {
            m_nSceneID = TianDiBaoKuResult.m_Packet.SceneId;
        }

        Tab_SceneClass sceneclass = TableManager.GetSceneClassByID(m_nSceneID, 0);
        if (sceneclass != null && sceneclass.Type == 2)
        {
            m_CopySceneName.text = sceneclass.Name;
        }
    }

    public void OnClickLeave()
    {
        CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK();
        pak.data.Param = 0;
        pak.SendPacket();

        UIManager.CloseUI(UIInfo.TianDiResult);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.TianDiResult);
    }
}
