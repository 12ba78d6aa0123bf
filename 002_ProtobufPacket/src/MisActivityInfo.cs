using UnityEngine;
using Games.GlobeDefine;

//---[ 活动任务 ]------------------------------------------------------------
/// <summary>
/// The activity page of the mission window (MisTypeInfoPage), one MisActivityInfoItem a mission.
/// </summary>
public class MisActivityInfo : MisTypeInfoPage<MisActivityInfo>
{
    protected override MISTYPE PageMisType { get { return MISTYPE.MISTYPE_ACTIVITY; } }

    protected override bool InitMisItem(GameObject goItem, int nMisID, bool bShow)
    {
        MisActivityInfoItem item = goItem != null ? goItem.GetComponent<MisActivityInfoItem>() : null;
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
