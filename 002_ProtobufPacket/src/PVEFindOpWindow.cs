/*
 * Lists PVE opponents. On enable it subscribes to opponent updates, sends a random-opponent
 * request and shows a searching tip. Each update clears the grid and rebuilds one item per
 * opponent from PVEData.OpponentList. Refresh requests are allowed only when at least six items
 * exist and all their display models have finished. Every frame, the first six items enable or
 * disable their avatars from the scroll view's horizontal position.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class PVEFindOpWindow : MonoBehaviour {
    public GameObject             ResItem;
	public GameObject	OpListGrid;
    public UIScrollView m_ScrollView;        // 对手列表

    public UILabel LableShowFindTip;//搜索中的文字
    public GameObject FindTips;//tips点击出来的  （Pve的View脚本去掉隐藏显示）

    private List<PVEOpListItem> OpList = new List<PVEOpListItem>();
	void OnEnable () 
    {
        // The handler must be added here and removed in OnDisable; removal works with a new
        // delegate because C# delegate equality compares target and method.
        PVEData.delUpdateOpponent += new PVEData.UpdateOpponentDelegate(OnUpdateList);
        CG_RANDOM_OPPONENT_PAK pak = new CG_RANDOM_OPPONENT_PAK();
        pak.data.none = 0;
        pak.SendPacket();
        if (FindTips)
            FindTips.SetActive(true);

        if (LableShowFindTip)
        {
            string text = StrDictionary.GetDicByID(489);
            // Players below level 42 see dictionary text 1603 instead of 489.
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 42)
            {
                text = StrDictionary.GetDicByID(1603);
            }

            LableShowFindTip.text = text;
            LableShowFindTip.gameObject.SetActive(true);
        }
    }

    void OnDisable()
    {
        PVEData.delUpdateOpponent -= new PVEData.UpdateOpponentDelegate(OnUpdateList);
        if (OpListGrid != null)
        {
            Utils.CleanGrid(OpListGrid);
        }
    }

    /// <summary>
    /// Rebuilds the opponent list; the search tip stays visible only while the list is empty.
    /// </summary>
    private void OnUpdateList()
    {
        if (null == ResItem || OpListGrid == null)
        {
            return;
        }
        
        if (FindTips)
            FindTips.SetActive((PVEData.OpponentList.Count == 0));

        if (LableShowFindTip)
        {
            string text = StrDictionary.GetDicByID(489);
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 42)
            {
                text = StrDictionary.GetDicByID(1603);
            }

            LableShowFindTip.text = text;
            LableShowFindTip.gameObject.SetActive((PVEData.OpponentList.Count == 0));
        }
        
        if (m_ScrollView)
            m_ScrollView.ResetPosition();
        //clean the chindren
        Utils.CleanGrid(OpListGrid);
        OpList.Clear();
        int index = 0;
        // Items are named by rank position, and index counts only items that were actually
        // created.
        foreach (PVEData.OpponentInfo info in PVEData.OpponentList)
        {
            PVEOpListItem item = PVEOpListItem.CreateItem(OpListGrid, ResItem, info,index);
			if(item != null)
			{
				item.name = info.rankPos.ToString();
				index++;
				OpList.Add(item);
			}
        }

        if (OpListGrid.GetComponent<UIGrid>() != null)
        {
            OpListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    public void OnExchangeFairyClick()
    {
        AutoPlayerData.NeedToBackToPKOffLine = true;
        ShoppingMallController.ShowExchange(Games.Table.SP_PriceType.SP_Summon);
    }

    /// <summary>
    /// Refresh is allowed only with six or more items, none destroyed, and every display model
    /// finished loading.
    /// </summary>
    private bool CanRefresh()
    {
        //由于快速换视角 可能会取不到元素
        if (OpList.Count >= 6)
        {
            foreach(PVEOpListItem item in OpList)
            {
                if (null == item)
                {
                    return false;
                }
                if (false == item.FakeModelOver())
                {
                    return false;
                }
            }

            return true;
        }

        return false;
    }

    public void OnRefreshClick()
    {
        if (CanRefresh())
        {
            CG_RANDOM_OPPONENT_PAK pak = new CG_RANDOM_OPPONENT_PAK();
            pak.data.none = 0;
            pak.SendPacket();
        }
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(StrDictionary.GetDicByID(5916),StrDictionary.GetDicByID(5915));
    }

    /// <summary>
    /// The six items are assumed to sit at fixed horizontal offsets, so each avatar is enabled only
    /// inside its range of scroll positions; the ranges overlap, so at x = 0 items 0, 1 and 2 are
    /// enabled and item 3 is not.
    /// </summary>
    void Update()
    {
        if (m_ScrollView == null)
        {
            return;
        }

        if (OpList == null || OpList.Count < 6)
        {
            return;
        }

        float imgX = m_ScrollView.transform.localPosition.x;

        OpList[0].EnableAvatar(imgX >= -60 && imgX <= 460);
        OpList[1].EnableAvatar(imgX >= -290 && imgX <= 330);
        OpList[2].EnableAvatar(imgX >= -530 && imgX <= 110);
        OpList[3].EnableAvatar(imgX >= -760 && imgX <= -110);
        OpList[4].EnableAvatar(imgX >= -970 && imgX <= -340);
        OpList[5].EnableAvatar(imgX >= -1200 && imgX <= -595);
    }
}
