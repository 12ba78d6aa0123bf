/*
 * Builds one group of label filter toggles from the label-group table and keeps the group
 * single-select. InitLbGroup creates one MasterLbFilterItemLogic per label found in the table,
 * plus a clear item at the end, and each item reports its clicks back here. Clicks reach the
 * parent FindMasterAndPupilLogic as OnFilterValueChanged calls: a clear reports false for every
 * label of the group, and a pick then reports true for one label.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;

public class MasterLbFilterGroupLogic : MonoBehaviour
{
    public UILabel m_LbGroupName;
    public UITable m_LbGroupRoot;
    public UISprite m_GroupBkSp;
    public GameObject m_littleLbItemRes;

    int m_GroupId = 0;
    FindMasterAndPupilLogic m_FatherRootIns = null;
    public void InitLbGroup(int GroupId, FindMasterAndPupilLogic ins)
    {
        m_GroupId = GroupId;
        m_FatherRootIns = ins;

        // Counts only the items actually created, so skipped labels leave no gap in the names.
        // Names start at 1000 so they keep the same digit count and sort in creation order, e.g.
        // 1000, 1001, 1002.
        int iAddRow = 0;
        Games.Table.Tab_MasterLableGroup LbGroupInfo = Games.Table.TableManager.GetMasterLableGroupByID(GroupId, 0);
        if (null != LbGroupInfo)
        {
            // Emptied before refilling so that OnGroupIdsCleared and OnLbIdBeSelected walk only
            // the items from this build.
            curGroupItems.Clear();
            m_LbGroupName.text = LbGroupInfo.GroupName;
            for (int iIndex = 0; iIndex < LbGroupInfo.getLableIDCount(); ++iIndex)
            {
                int iInfoId = LbGroupInfo.GetLableIDbyIndex(iIndex);
                Games.Table.Tab_MasterAndPupilLable InfoInfo = Games.Table.TableManager.GetMasterAndPupilLableByID(iInfoId, 0);
                if (null == InfoInfo)
                {
                    continue;
                }

                GameObject LittleItemInsObj = AssetManager.InstantiateObjToParent(m_littleLbItemRes, m_LbGroupRoot.gameObject.transform, (iAddRow + 1000).ToString());
                if (null != LittleItemInsObj)
                {
                    MasterLbFilterItemLogic LittleItemIns = LittleItemInsObj.GetComponent<MasterLbFilterItemLogic>();
                    if (null != LittleItemIns)
                    {
                        LittleItemIns.InitLittleItem(m_GroupId,InfoInfo.Id, InfoInfo.LbItemName, this);
                        curGroupItems.Add(LittleItemIns);
                        ++iAddRow;
                    }
                }
            }

            // The clear item goes last. Its InitClearGroup clicks itself at once, which deselects
            // the label items, sends false for each label of the group and shows the clear item as
            // selected.
            GameObject ClearInsObj = AssetManager.InstantiateObjToParent(m_littleLbItemRes, m_LbGroupRoot.gameObject.transform, (iAddRow + 1000).ToString());
            if (null != ClearInsObj)
            {
                MasterLbFilterItemLogic ClearItemIns = ClearInsObj.GetComponent<MasterLbFilterItemLogic>();
                if (null != ClearItemIns)
                {
                    ClearItemIns.InitClearGroup(m_GroupId,this);
                    curGroupItems.Add(ClearItemIns);
                    ++iAddRow;
                }
            }
        }
    }

    List<MasterLbFilterItemLogic> curGroupItems = new List<MasterLbFilterItemLogic>();
    /// <summary>
    /// Deselects every item, the clear item included, then reports each label ID of the group to
    /// the parent as unselected. Nothing is reported if the table row or the parent is missing.
    /// </summary>
    public void OnGroupIdsCleared(int GroupId)
    {
        foreach (MasterLbFilterItemLogic Item in curGroupItems)
        {
            Item.SetLittleItemSelected(false);
        }

        Games.Table.Tab_MasterLableGroup LbGroupInfo = Games.Table.TableManager.GetMasterLableGroupByID(GroupId, 0);
        if (null != LbGroupInfo && null != m_FatherRootIns)
        {
            for (int iIndex = 0; iIndex < LbGroupInfo.getLableIDCount(); ++iIndex)
            {
                int iInfoId = LbGroupInfo.GetLableIDbyIndex(iIndex);
                m_FatherRootIns.OnFilterValueChanged(false, iInfoId);
            }
        } 
    }
    
    public void OnLbIdBeSelected(int lbId)
    {
        if (null == m_FatherRootIns)
        {
            return;
        }
        m_FatherRootIns.OnFilterValueChanged(true, lbId);

        foreach (MasterLbFilterItemLogic Item in curGroupItems)
        {
            if (Item.GetLbItemId() == lbId)
            {
                Item.SetLittleItemSelected(true);
            }
        }
    }
}
