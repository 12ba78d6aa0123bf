/*
 * Fills a scrollable grid with one row per advanced marriage mission from TableManager, and offers
 * two buttons that auto-travel and then close the window. On enable it registers the static
 * instance, rebuilds the grid, shows or hides the couple copy-scene tab by game config and sets
 * that tab's red dot. Both travel buttons pass a fixed go-to id to Utils.AutoGoTo and then call
 * OnClickClose.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using System.Collections.Generic;

public class MarriageCommonMissionRoot : MonoBehaviour {

    /// <summary>
    /// Go-to id used by OnClickGoToCoupleBPScene; nGotoID below plays the same role for
    /// OnClickGoGoGo.
    /// </summary>
    private const int nCoupleSceneEnterGoId = 6;
    private static MarriageCommonMissionRoot m_Instance = null;
    public static MarriageCommonMissionRoot Instance()
    {
        return m_Instance;
    }

    public TabController m_TabController;
    public GameObject m_CoupleCopySceneRedPoint;
    public GameObject m_TabCoupleCopyScene;

    public UIGrid m_Grid;
    public GameObject m_StardardItem;
    public UIScrollView m_Scroll;
    private int nGotoID = 2;

	// Use this for initialization
	void OnEnable () 
    {
        m_Instance = this;

        InitAdvancedMissionInfo();
        m_TabCoupleCopyScene.SetActive(GlobeVar._GameConfig.m_IsOpenCoupleCopyScene);
        // With the couple tab hidden, Tab01 is selected so the active tab is one that is visible.
        if (!GlobeVar._GameConfig.m_IsOpenCoupleCopyScene)
        {
            m_TabController.ChangeTab("Tab01");
        }

        InitCoupleCopySceneRedDot();
	}

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnClickGoGoGo()
    {
        Utils.AutoGoTo(nGotoID);
        OnClickClose();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.MarriageCommonMissionRoot);
    }

    /// <summary>
    /// 伴侣副本一级界面的按钮上是否有红点
    /// </summary>
    public void InitCoupleCopySceneRedDot()
    {
        //判断玩家是否进入过副本 相应的显示小红点

        bool isHaveCoupleCopyScene = CopySceneRootLogic.IsHaveCoupleCopySceneTime();
        // The dot simply follows CopySceneRootLogic.IsHaveCoupleCopySceneTime each time this runs.
        m_CoupleCopySceneRedPoint.SetActive(isHaveCoupleCopyScene);
    }

    public void InitAdvancedMissionInfo()
    {
        // Old rows are removed first so enabling the window again does not duplicate them.
        Utils.CleanGrid(m_Grid.gameObject);

        //副本名字    亲密度要求    时间要求    奖励(称谓)  奖励(道具)
        Dictionary<int, List<Tab_MarriageAdvancedMission>> tabMarriageAdvancedMission = TableManager.GetMarriageAdvancedMission();
        foreach (var item in tabMarriageAdvancedMission)
        {
            // Null or empty lists are skipped; otherwise only the first entry supplies the row,
            // giving one row per dictionary key.
            if (item.Value != null && item.Value.Count > 0)
            {
                string s1 = GetMissionName(item.Value[0].Id);
                string s2 = item.Value[0].MinFP.ToString();
                string s3 = item.Value[0].MinDay.ToString();
                string s4 = string.Empty;
                if (item.Value[0].BonusTitle > 0)
                {
                    Tab_TitleData titlePrize = TableManager.GetTitleDataByID(item.Value[0].BonusTitle, 0);
                    if (titlePrize != null)
                    {
                        // The title name is used as a format string, with "XX" filling its {0}
                        // slot.
                        s4 = string.Format(titlePrize.TitleName, "XX");
                    }
                }
                string s5 = string.Empty;
                if (item.Value[0].BonusItem > 0)
                {
                    Tab_CommonItem commenItemTableData = TableManager.GetCommonItemByID(item.Value[0].BonusItem, 0);
                    if (commenItemTableData != null)
                    {
                        s5 = commenItemTableData.Name;
                    }
                }

				// Each cell is named after the mission Id.
				GameObject cell = AssetManager.InstantiateObjToParent(m_StardardItem.gameObject, m_Grid.gameObject.transform, item.Value[0].Id.ToString());
                if (cell != null && cell.GetComponent<MarriageAdvancedItem>() != null)
                {
                    cell.GetComponent<MarriageAdvancedItem>().Init(s1,s2,s3,s4,s5);
                }
            }
        }
        m_Grid.Reposition();
        // After Reposition lays out the new rows, the spring is stopped and the scroll view reset
        // so the list shows from its start.
        m_Scroll.DisableSpring();
        m_Scroll.ResetPosition();
    }

    private string GetMissionName(int nId)
    {
        // Ids 0 to 11 map to dictionary entry 6379 plus the id, so Id 3 gives entry 6382; any
        // other id yields an empty name.
        switch(nId)
        {
            case 0:
                return StrDictionary.GetDicByID(6379);      //情摄长安
            case 1:
                return StrDictionary.GetDicByID(6380);      //诛邪血战
            case 2:
                return StrDictionary.GetDicByID(6381);      //大漠飞歌
            case 3:
                return StrDictionary.GetDicByID(6382);      //黄沙寻宝
            case 4:
                return StrDictionary.GetDicByID(6383);      //鬼巫蛊婆
            case 5:
                return StrDictionary.GetDicByID(6384);      //情定紫禁
            case 6:
                return StrDictionary.GetDicByID(6385);      //天鹅之恋
            case 7:
                return StrDictionary.GetDicByID(6386);      //午夜异闻
            case 8:
                return StrDictionary.GetDicByID(6387);      //夜半幽会
            case 9:
                return StrDictionary.GetDicByID(6388);      //海岛游春
            case 10:
                return StrDictionary.GetDicByID(6389);      //谜乱江湖
            case 11:
                return StrDictionary.GetDicByID(6390);      //两情相悦
            default:
                return string.Empty;
        }
    }

    public void OnClickGoToCoupleBPScene()
    {
        Utils.AutoGoTo(nCoupleSceneEnterGoId);
        OnClickClose();
    }
}
