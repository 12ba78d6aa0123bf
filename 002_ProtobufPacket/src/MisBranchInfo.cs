using UnityEngine;
using Games.GlobeDefine;

//---[ 支线任务 ]------------------------------------------------------------
/// <summary>
/// The branch page of the mission window (MisTypeInfoPage), one MisBranchInfoItem a mission.
/// </summary>
public class MisBranchInfo : MisTypeInfoPage<MisBranchInfo>
{
    protected override MISTYPE PageMisType { get { return MISTYPE.MISTYPE_BRANCH; } }

    protected override bool InitMisItem(GameObject goItem, int nMisID, bool bShow)
    {
        MisBranchInfoItem item = goItem != null ? goItem.GetComponent<MisBranchInfoItem>() : null;
        if (item == null)
        {
            return false;
        }
        item.IntUI(nMisID);
        if (bShow)
        {
            item.ItemClicK();
        }
        return true;
    }
}
