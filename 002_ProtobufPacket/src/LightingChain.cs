using UnityEngine;
using Games.LogicObj;

/// <summary>
/// A lightning skill effect that links its caster to the target: it stays at the caster's bind
/// point and is turned toward the target and stretched to reach it, until the target is gone.
/// </summary>
public class LightingChain : MonoBehaviour
{
    private int m_nTargetServerID = -1;

    /// <summary>
    /// nTargetServerID: server id of the character the chain reaches to.
    /// </summary>
    public void InitData(int nTargetServerID)
    {
        m_nTargetServerID = nTargetServerID;
        UpdateChain();
    }

    void LateUpdate()
    {
        UpdateChain();
    }

    private void UpdateChain()
    {
        Obj_Char target = ObjManager.FindObjCharInScene(m_nTargetServerID);
        if (null == target)
        {
            return;
        }
        Vector3 targetPos = target.Position;
        float fDistance = Vector3.Distance(transform.position, targetPos);
        if (fDistance <= 0.0f)
        {
            return;
        }
        transform.LookAt(targetPos);
        Vector3 scale = transform.localScale;
        transform.localScale = new Vector3(scale.x, scale.y, fDistance);
    }
}
