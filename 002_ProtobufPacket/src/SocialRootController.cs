/*
 * Root of the social window. The live instance registers itself in a static field on Awake and
 * clears it on OnDestroy; static callers such as AfterOpenSocial use that field to switch tabs.
 * Static fields keep the relation to open and the entry type across openings, and OnDisable resets
 * the entry type to RELATION_LIST_INVALID. Start registers OnTabChanged with the tab controller,
 * and OnDisable recomputes the tween positions for the current logic height.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Chat;

public class SocialRootController : MonoBehaviour
{
    public enum RELATION_ENTER_TYPE
    {
        RELATION_LIST_INVALID = 0,
        RELATION_LIST_NORMAL,
        RELATION_LIST_CHATRELATION,
        RELATION_LIST_CHATFUNCTION,
        RELATION_LIST_ENTERBIRTHDAY,
        RELATION_VIEW_OTHERPERSONALSPACE,
    }

    public enum SOCIALROOTTAB:int
    {
        GUILD_TAB_RELATION = 0, 
        GUILD_TAB_MAILROOT , 
        GUILD_TAB_HUZHUROOT,

    }

    public TabController          m_tablecontroller = null;
 


    public TweenPosition          m_MainModuleTween;
    private Vector3           MainPos_Normal = new Vector3();
    private Vector3           MainPos_Function = new Vector3();
    private Vector3           MainPos_KeyBoard= new Vector3();


    public TweenPosition          m_FunctionWindowTween;
    public BoxCollider            m_FunctionWindowBox;
    private Vector3           FunctionPos_Normal = new Vector3();
    private Vector3           FunctionPos_MainModule = new Vector3();




    private FriendChatLogic.MainModuleState m_MainModuleState = FriendChatLogic.MainModuleState.Normal;
    private FriendChatLogic.FunctionWindowState m_FunctionState = FriendChatLogic.FunctionWindowState.Normal;
    
    public GameObject m_TabOrder;




    private SOCIALROOTTAB         m_curSelectedTab = SOCIALROOTTAB.GUILD_TAB_RELATION;
    static private SocialRootController m_Instance = null;

    /// <summary>
    /// Not set in this class; OnClickCloseWindow reopens the chat window when it is true and then
    /// clears it.
    /// </summary>
    static public bool m_bOpenChatFromChatInfo = false;
    /// <summary>
    /// Static, so the value outlives the window and is shared with any later instance.
    /// </summary>
    static private Relation m_RelationToFirend = new Relation();

    static private RELATION_ENTER_TYPE m_EnterRelationType = RELATION_ENTER_TYPE.RELATION_LIST_NORMAL;


    static public SocialRootController Instance()
    {
        return m_Instance;
    }

    static public Relation       RelationToFriend
    {
        set
        {
            m_RelationToFirend = value;
        }
        get
        {
            return m_RelationToFirend;
        }
    }

    static public RELATION_ENTER_TYPE    EnterRelationType
    {
        set
        {
            m_EnterRelationType = value;
        }
        get
        {
            return m_EnterRelationType;
        }
    }

    /// <summary>
    /// ShowUI callback: param must be a boxed int, since the cast unboxes it. 1 selects the mail
    /// tab, 2 the TabOrder tab, and any other value keeps the current tab. Does nothing when
    /// opening failed or no instance is alive.
    /// </summary>
    static public void AfterOpenSocial(bool bSuccess, object param)
    {
        if (bSuccess && m_Instance != null)
        {
            int iMailType = (int)param;
            if (iMailType == 1)
            {
                m_Instance.m_tablecontroller.ChangeTab("TabMailRoot");
            }
            else if (iMailType == 2)
            {
                m_Instance.m_tablecontroller.ChangeTab("TabOrder");
            }
        }
    }


    public void UpdateRelationPanel()
    {
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().DealWithEnterType(); 
        }
   
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }


	// Use this for initialization
	void Start ()
    {
        InitSocialRoot();
	}

    /// <summary>
    /// A non-null My3dTouchEnvent forces the friends tab and is then cleared, so it acts once. The
    /// TabOrder tab's visibility follows the config flag on every enable.
    /// </summary>
    void OnEnable()
    {
        if (GameManager.My3dTouchEnvent != null)
        {
            m_tablecontroller.ChangeTab("TabFriends");
            GameManager.My3dTouchEnvent = null;
        }
        m_TabOrder.SetActive(GlobeVar._GameConfig.m_bOpenHuZhu);
    }

    /// <summary>
    /// Order matters: LeaveChangeStateTonormal reads the main-module positions before SetTweenInfo
    /// overwrites them.
    /// </summary>
    void OnDisable()
    {
        m_EnterRelationType = RELATION_ENTER_TYPE.RELATION_LIST_INVALID;
        LeaveChangeStateTonormal();
        SetTweenInfo(true);
    }

    /// <summary>
    /// Closes the social window, then reopens whichever windows the flags point to. Each flag is
    /// cleared, so each return happens once.
    /// </summary>
    public void OnClickCloseWindow()
    {
        UIManager.CloseUI(UIInfo.SocialRoot);
        if (RelationController.m_bOpenModifyFromLoveWall)
        {
            RelationController.m_bOpenModifyFromLoveWall = false;
            UIManager.ShowUI(UIInfo.LoveWallRoot, null, null);
        }
        if (AutoPlayerData.isNeedToGoBackToMainChat)
        {
            AutoPlayerData.isNeedToGoBackToMainChat = false;
            UIManager.ShowUI(UIInfo.ChatInfo, null, null);
        }

        if (m_bOpenChatFromChatInfo)
        {
            UIManager.ShowUI(UIInfo.ChatInfo, null, null);
            m_bOpenChatFromChatInfo = false;
        }
    }

    /// <summary>
    /// Until Start runs this, tab changes are not routed to OnTabChanged.
    /// </summary>
    private void InitSocialRoot()
    {
        m_tablecontroller.delTabChanged = OnTabChanged;
    }

    public void OpenRelation()
    {
        m_tablecontroller.ChangeTab("TabFriends");
    }
    /// <summary>
    /// Maps tab names to SOCIALROOTTAB; TabOrder or an unknown name keeps the previous selection.
    /// </summary>
    public void OnTabChanged(TabButton tab)
    {
        if (tab.name == "TabFriends")
        {
            m_curSelectedTab = SOCIALROOTTAB.GUILD_TAB_RELATION;
        }
        else if (tab.name == "TabMailRoot")
        {
            m_curSelectedTab = SOCIALROOTTAB.GUILD_TAB_MAILROOT;
        }
        else if (tab.name == "TabOrder")
        {
        }
        
        UpdateTabContent();
    }

    private void UpdateTabContent()
    {
        switch (m_curSelectedTab)
        {

            case SOCIALROOTTAB.GUILD_TAB_RELATION:
                {

                    break;
                }
         

            default:
                break;
        }
        
    }

    public void OnClickFunctionBtn()
    {
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().OnFunctionBtnClick();
        }
	}
    /// <summary>
    /// Positions depend on whether the logic height is 640: for example, the function window's
    /// normal y is -790 there and -890 otherwise. With is_Leave, FunctionPos_MainModule equals the
    /// normal position. The function window is then placed at its normal position, and the live
    /// instance's tween starts from there.
    /// </summary>
    void SetTweenInfo(bool is_Leave =false)
    {

        MainPos_Normal = new Vector3(0, 0, 0);
        MainPos_KeyBoard = new Vector3(0, 450, 0);
        if (UIRootAdapter.GetLogicHeight() == 640)
        {
            MainPos_Function = new Vector3(0, 250, 0);
            FunctionPos_Normal = new Vector3(0, -790, 0);
            FunctionPos_MainModule = new Vector3(0, -390, 0);
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -790, 0);
            }
        }
        else
        {
            MainPos_Function = new Vector3(0, 151, 0);
            FunctionPos_Normal = new Vector3(0, -890, 0);
            FunctionPos_MainModule = new Vector3(0, -490, 0);
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -890, 0);
            }
        }

        if (m_FunctionWindowTween == null)
        {
            return;
        }
        m_FunctionWindowTween.transform.localPosition = FunctionPos_Normal;
        if (Instance() != null)
        {
            Instance().m_FunctionWindowTween.from = FunctionPos_Normal;
        }
    }
    /// <summary>
    /// Resets the function window state and disables its collider. When the main module is not
    /// Normal, its tween plays from the Function or Keyboard position back to MainPos_Normal and
    /// the state becomes Normal. A missing tween returns before the main-module state is touched.
    /// </summary>
    void LeaveChangeStateTonormal()
    {
        m_FunctionState = FriendChatLogic.FunctionWindowState.Normal;
        if (m_FunctionWindowBox)
        {
            m_FunctionWindowBox.enabled = false;
        }

        if (m_MainModuleTween == null)
        {
            return;
        }
        if (m_MainModuleState != FriendChatLogic.MainModuleState.Normal)
        {
            m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == FriendChatLogic.MainModuleState.Function)
            {
                m_MainModuleTween.from = MainPos_Function;
            }
            if (m_MainModuleState == FriendChatLogic.MainModuleState.Keyboard)
            {
                m_MainModuleTween.from = MainPos_KeyBoard;
            }
            m_MainModuleTween.to = MainPos_Normal;
            m_MainModuleTween.PlayForward();
            m_MainModuleState = FriendChatLogic.MainModuleState.Normal;
        }
    }
}
