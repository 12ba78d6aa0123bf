/*
 * Drives the family window's top level. It keeps a static instance while alive, hooks the tab
 * controller on Start, and uses PlayerDataPool to decide whether the player sees their own family
 * or the creation panel. When the player has a family, it either asks the main player to fetch
 * family info or refreshes whichever member and applicant panels exist from cached data. Tab
 * changes and closing the window also go through this controller.
 */
using UnityEngine;

using Games.GlobeDefine;

public class FamilyController : MonoBehaviour {

    public TabController m_TabFamilyController;
    

    public GameObject m_MyFamily;
    public GameObject m_MyFamilyCreat;
    public GameObject m_MyFamilyApplyTab;
    public GameObject m_ApplyTip;
    public GameObject m_AutoAgreePanel;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever this window is
    /// not loaded.
    /// </summary>
    private static FamilyController m_Instance = null;
    public static FamilyController Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }
    void Start()
    {
        m_TabFamilyController.delTabChanged = new TabController.TabChangedDelegate(OnTabChanged);
        initView();
    }

   /// <summary>
   /// Refreshes only the first live panel it finds, checked in the order view, apply, list. The
   /// list is rebuilt with an empty filter, which matches every family name.
   /// </summary>
   public void OnTabChanged(TabButton tab)
    {
        if (FamilyViewLogic.Instance())
        {
            FamilyViewLogic.Instance().UpdateFamilyMemberData();
        }
        else if (FamilyApplyLogic.Instance())
        {
            FamilyApplyLogic.Instance().UpdateFamilyMemberData();
        }
        else if (FamilyListLogic.Instance())
        {
            FamilyListLogic.Instance().UpdateFamilyListData(string.Empty);
        }
    }
   public  void initView()
    {
        m_AutoAgreePanel.SetActive(GameManager.PlayerDataPool.IsHaveFamily() && GlobeVar._GameConfig.m_OpenAutoAgreecp);
        // A FamilyGuid of ulong.MaxValue marks a player without a family, so only the creation
        // panel is shown.
        if(GameManager.PlayerDataPool.FamilyInfo.FamilyGuid == ulong.MaxValue)
        {
            m_MyFamily.SetActive(false);
            m_MyFamilyCreat.SetActive(true);
            m_MyFamilyApplyTab.SetActive(false);
        }
        else
        {
            m_MyFamily.SetActive(true);
            m_MyFamilyCreat.SetActive(false);
            if (GameManager.PlayerDataPool.IsFamilyChief())
            {
                m_MyFamilyApplyTab.SetActive(true);
            }
            ReqFamilyInfo();
            //显示自己的家族

        }

        // The applicant tip depends only on whether any reserve members are waiting, not on the
        // family branch above.
        if (GameManager.PlayerDataPool.FamilyInfo.FamilyReserveMemberList.Count > 0)
        {
            m_ApplyTip.SetActive(true);
        }
        else
        {
            m_ApplyTip.SetActive(false);
        }
    }

    #region 显示家族信息

    /// <summary>
    /// 初始化显示家族信息
    /// </summary>
    public void ReqFamilyInfo()
    {
        if (null != ObjManager.MainPlayer)
        {
            if(ObjManager.MainPlayer.NeedRequestFamilyInfo)
            {
                ObjManager.MainPlayer.ReqFamilyInfo();
            }
            else
            {
                // No fetch is needed, so both member panels that currently exist are refreshed
                // from cached data; OnTabChanged refreshes only one.
                if (FamilyViewLogic.Instance())
                {
                    FamilyViewLogic.Instance().UpdateFamilyMemberData();
                }
                if (FamilyApplyLogic.Instance())
                {
                    FamilyApplyLogic.Instance().UpdateFamilyMemberData();
                }
                
            }
        }
    }

    #endregion

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.FamilyRoot);
    }
}
