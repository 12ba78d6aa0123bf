/*
 * Shows one crafting material slot: its icon, name and quality frame come from the common item
 * table, and a "have/need" count label turns red while the player holds fewer than needed.
 * InitStufItem fills the whole slot and stores the id and both counts, UpCurCount later redraws
 * only the held count against the stored need, and ShowTips opens an item tooltip for the stored
 * id.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class LiveSkillStuffItem : MonoBehaviour 
{
    public UISprite m_StufIcon;
    public UILabel m_StufName;
    public UILabel m_StufCount;
    public UISprite m_Quality;

    private int mStufId;                               // 材料ID
    private int mCurCount;              // 当前个数
    private int mNeedCount;             // 需要个数

    public int StufId
    {
        get { return mStufId; }
        set { mStufId = value; }
    }

    public int CurCount
    {
        get { return mCurCount; }
        set { mCurCount = value; }
    }

    public int NeedCount
    {
        get { return mNeedCount; }
        set { mNeedCount = value; }
    }

    public void InitStufItem(int id, int curcount, int needcount)
    {
        Tab_CommonItem cmitem = TableManager.GetCommonItemByID(id, 0);
        // If the table has no row for the id, the icon, name and quality keep their previous
        // values, but the counts below are still written.
        if (cmitem != null)
        {
            m_StufIcon.spriteName = cmitem.Icon;
            m_StufName.text = cmitem.Name;

            // A temporary Item with only DataID set is built so that GetColorStr can give the
            // quality sprite name for this table id.
            Item item = new Item();
            item.DataID = id;
            m_Quality.spriteName = item.GetColorStr();
        }

        // The prefix is an NGUI colour tag: 2 held of 5 needed shows "[ff0000]2/5", while 5 of 5
        // shows a plain "5/5", so equal counts count as enough.
        if (curcount < needcount)
        {
            m_StufCount.text = "[ff0000]" + curcount.ToString() + "/" + needcount.ToString();
        }
        else
        {
            m_StufCount.text = curcount.ToString() + "/" + needcount.ToString();
        }

        StufId = id;
        CurCount = curcount;
        NeedCount = needcount;
    }


    public void UpCurCount(int count)
    {
        CurCount = count;

        if (CurCount < NeedCount)
        {
            m_StufCount.text = "[ff0000]" + CurCount.ToString() + "/" + NeedCount.ToString();
        }
        else
        {
            m_StufCount.text = CurCount.ToString() + "/" + NeedCount.ToString();
        }

    }

    public void ShowTips()
    {
        // An id of -1 is treated as no material, and no tooltip opens.
        if (StufId != -1)
        {
            ItemTipsController.ShowItemTooltip(StufId, ItemTipsController.ShowType.Info);
        }
    }
}
