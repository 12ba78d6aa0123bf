/*
 * Drives one label toggle, which is a pickable label, the group's clear option or a display-only
 * label, and routes clicks to its MasterLbFilterGroupLogic.
 */
using UnityEngine;
using Games;

public class MasterLbFilterItemLogic : MonoBehaviour
{
    public UILabel m_lbName;
    public UISprite m_IsSelected;

    /// <summary>
    /// Stays -1 for clear and display-only items, since only InitLittleItem sets it.
    /// </summary>
    int m_CurLbId = -1;
    int m_GroupId = -1;
    MasterLbFilterGroupLogic m_FilterGroupIns = null;
    bool m_IsItemForClear = false;
    public void InitLittleItem(int groupId, int lbId, string lbName, MasterLbFilterGroupLogic ins)
    {
        m_CurLbId = lbId;
        m_GroupId = groupId;
        m_lbName.text = lbName;
        m_IsSelected.gameObject.SetActive(false);
        m_FilterGroupIns = ins;
        m_IsItemForClear = false;
    }

    public void InitItemOnlyForShow(string lbName)
    {
        m_lbName.text = lbName;
    }

    public void SetLittleItemSelected(bool isItemSelected)
    {
        m_IsSelected.gameObject.SetActive(isItemSelected);
    }

    public void InitClearGroup(int GroupId,MasterLbFilterGroupLogic ins)
    {
        m_GroupId = GroupId;
        m_FilterGroupIns = ins;
        m_lbName.text = StrDictionary.GetClientDictionaryString("#{4332}");
        m_IsSelected.gameObject.SetActive(false);
        m_IsItemForClear = true;
        OnItemBeClicked();
    }

    /// <summary>
    /// A label click first clears the whole group and then selects this label, so only this label's
    /// toggle stays shown as selected. The clear item only clears the group and marks itself.
    /// Display-only items have no group and return at once.
    /// </summary>
    public void OnItemBeClicked()
    {
        if (null == m_FilterGroupIns)
        {
            return;
        }
        if (m_IsItemForClear)
        {
            m_FilterGroupIns.OnGroupIdsCleared(m_GroupId);
            m_IsSelected.gameObject.SetActive(true);
        }
        else
        {
            m_FilterGroupIns.OnGroupIdsCleared(m_GroupId);
            m_FilterGroupIns.OnLbIdBeSelected(m_CurLbId);
        }
    }

    public int GetLbItemId()
    {
        return m_CurLbId;
    }
}
