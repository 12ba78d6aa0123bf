/*
 * Drives one shared message-box panel. Static Open methods pack their arguments into small info
 * objects and ask UIManager to show the MessageBox UI. UIManager then calls a matching callback,
 * which fills the live instance by resetting per-box state with CleanData, storing the click,
 * timeout or countdown delegates, and calling ShowMessageBox to set labels and choose buttons.
 * Update advances two timers on that instance: one for delayed and timed-out wait boxes, one for
 * per-second countdowns. Button handlers and timers all leave through the static Close, which also
 * discards the static custom button texts, so those must be set before a box is filled.
 */
using UnityEngine;

public class MessageBoxController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever the panel does not exist.
    /// Every open callback checks it before touching the panel.
    /// </summary>
    private static MessageBoxController m_Instance = null;
    /// <summary>
    /// Picks the buttons ShowMessageBox shows: OK only, OK and Cancel, none for a wait box, or all
    /// three. TYPE_INVALID and TYPE_MAX fall to the default case, which leaves the buttons as they
    /// were.
    /// </summary>
    public enum MESSAGEBOX_TYPE
    {
        TYPE_INVALID = -1,
        TYPE_OK = 0,
        TYPE_OKCANCEL,
        TYPE_WAIT,
        TYPE_DYNAMIC,
        TYPE_MAX,
    }

    /// <summary>
    /// Tag stored in m_ePassword by each open callback; every Open method defaults it to INVALID.
    /// </summary>
    public enum PASSWORD
    {
        INVALID = -1,
        MARRYROOT = 0,//有貂蝉解锁玩法的房子
    }

    /// <summary>
    /// ShowMessageBox and the CountDown setter write to these without null checks, so each one must
    /// be assigned before a box is shown.
    /// </summary>
    public UILabel m_TitleLabel;
    public UILabel m_TextLabel;
    public GameObject m_OKButton;
    public GameObject m_CancelButton;
    public GameObject m_DynamicButton;
    public UILabel m_OKButtonLabel;
    public UILabel m_CancelButtonLabel;
    public UILabel m_DynamicButtonLabel;
    public UIGrid m_BtnGrid;
    /// <summary>
    /// Child object that is hidden during a wait box's delay. Only this child is hidden, not
    /// gameObject, so Update keeps running and can show it again.
    /// </summary>
    public GameObject objRoot;

    /// <summary>
    /// Parameterless callbacks, one for each way a box can end. Close does not clear them;
    /// CleanData does, apart from the exceptions its summary lists.
    /// </summary>
    public delegate void OnOKClick();
    public delegate void OnCancelClick();
    public delegate void OnCountDownOver();
    public delegate void OnDynamicClick();
    public delegate void OnWaitTimeOut();
    
    // 点击“OK”按钮后的回调
    private OnOKClick deleOK = null;
    // 点击“Cancel”按钮后的回调
    private OnCancelClick deleCancel = null;
    // 倒计时完后的回调
    private OnCountDownOver deleCountDownOver = null;
    // 点击“动态菜单”按钮后的回调
    private OnDynamicClick deleDynamic = null;
    // 等待超时回调
    private OnWaitTimeOut delWaitTimeOut = null;

    // 密码
    private PASSWORD m_ePassword = PASSWORD.INVALID;

    /// <summary>
    /// Seconds left before a wait box times out. Zero or less means no timeout.
    /// </summary>
    private float m_waitTimer = 0f;
    /// <summary>
    /// Seconds left before a delayed wait box becomes visible. While this is positive, the wait
    /// timer does not run.
    /// </summary>
    private float m_delayTimer = 0f;
    /// <summary>
    /// Remaining countdown seconds, read and written through CountDown. Zero or less means no
    /// countdown is running.
    /// </summary>
    private float m_fCountDown = -1;
    /// <summary>
    /// Time gathered since the countdown last stepped. It is subtracted from the countdown once it
    /// reaches a full second.
    /// </summary>
    private float m_fCountDonwTime = 0;
    /// <summary>
    /// Chooses which button the countdown is drawn on and may disable: OK when true, Cancel when
    /// false.
    /// </summary>
    private bool m_bCountDownDefaultOK = true;
    /// <summary>
    /// When true, the counted button stays disabled until the countdown ends, and the box then
    /// stays open. When false, the box closes itself at zero.
    /// </summary>
    private bool m_bCDEnable = false;

    /// <summary>
    /// Returns the live panel, or null when none exists. The static Open methods wait for
    /// UIManager's callback instead of using it directly.
    /// </summary>
    public static MessageBoxController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Setting this also redraws the buttons. A positive value appends the rounded-up whole seconds
    /// to the counted button's label, so 2.3 shows as (3), and disables that button when
    /// m_bCDEnable is set. Zero or less restores both custom labels and re-enables the counted
    /// button.
    /// </summary>
    public float CountDown
    {
        get { return m_fCountDown; }
        set 
        { 
            m_fCountDown = value;
            if (m_fCountDown > 0)
            {
                if (m_bCountDownDefaultOK)
                {
                    m_OKButtonLabel.text = m_customOKText + string.Format("({0})", Mathf.CeilToInt(m_fCountDown));
                    if (m_bCDEnable)
                    {
                        UIButton bt = m_OKButton.GetComponent<UIButton>();
                        if (bt != null && bt.isEnabled == true)
                            bt.isEnabled = false;
                    }
                }
                else
                {
                    m_CancelButtonLabel.text = m_customCancelText + string.Format("({0})", Mathf.CeilToInt(m_fCountDown));
                    if (m_bCDEnable)
                    {
                        UIButton bt = m_CancelButton.GetComponent<UIButton>();
                        if (bt != null && bt.isEnabled == true)
                            bt.isEnabled = false;
                    }
                }
            }
            else
            {
                // Both labels are restored because the last countdown may have been drawn on
                // either button.
                m_OKButtonLabel.text = m_customOKText;
                m_CancelButtonLabel.text = m_customCancelText;
                if (m_bCDEnable)
                {
                    if (m_bCountDownDefaultOK)
                    {
                        UIButton bt = m_OKButton.GetComponent<UIButton>();
                        if (bt != null)
                            bt.isEnabled = true;
                    }
                    else
                    {
                        UIButton bt = m_CancelButton.GetComponent<UIButton>();
                        if (bt != null)
                            bt.isEnabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registers this component as the single instance; a second panel's Awake would overwrite the
    /// first.
    /// </summary>
    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Runs whenever the panel's GameObject is activated, which ShowMessageBox does at the end of
    /// every open.
    /// </summary>
    void OnEnable()
    {
        NewGuide.NewGuide_MessageBox();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Runs both timers every frame while the panel is active. A box only uses the timers its open
    /// callback set, since CleanData zeroes the wait timers and the countdown.
    /// </summary>
    void Update()
    {
        Tick_WaitBox();
        Tick_CountDownBox();
    }

    /// <summary>
    /// Handles the two phases of a wait box. While the delay is positive, it only counts the delay
    /// down and shows objRoot when the delay runs out, returning early so the timeout has not
    /// started yet. With delay 0.5 and duration 10, the box appears after about half a second and
    /// closes about ten seconds after that. A duration of zero never closes the box by itself.
    /// </summary>
    private void Tick_WaitBox()
    {
        if (m_delayTimer > 0f)
        {
            m_delayTimer -= Time.deltaTime;
            if (m_delayTimer <= 0f)
                ShowBox();
            return;
        }

        if (m_waitTimer > 0)
        {
            m_waitTimer -= Time.deltaTime;
            if (m_waitTimer <= 0)
            {
                // Close runs before the timeout delegate, so the delegate sees the box already
                // closed and the custom texts cleared.
                Close();
                if (delWaitTimeOut != null)
                    delWaitTimeOut();
            }
        }
    }

    /// <summary>
    /// Steps the countdown about once a second rather than every frame, so the label changes once
    /// per second. With CountDown 3 and 0.34 s frames, the first step subtracts 1.02 and shows (2).
    /// The second leaves 0.96 and shows (1). The third reaches -0.06, which is clamped to 0.
    /// </summary>
    private void Tick_CountDownBox()
    {
        if (CountDown > 0)
        {
            m_fCountDonwTime += Time.deltaTime;
            if (m_fCountDonwTime >= 1f)
            {
                CountDown -= m_fCountDonwTime;
                if (CountDown <= 0)
                {
                    // Setting 0 through the property restores the plain labels and, for an enable
                    // box, re-enables the counted button, which stays open for the user to press.
                    CountDown = 0;
                    if (!m_bCDEnable)
                    {
                        Close();
                        if(deleCountDownOver != null)
                        deleCountDownOver();
                    }
                }
                // Cleared after each step because all the gathered time has just been subtracted.
                m_fCountDonwTime = 0f;
            }
        }
    }

    /// <summary>
    /// Resets per-box state before a new box is configured. It does not reset deleCountDownOver,
    /// deleDynamic or m_bCountDownDefaultOK.
    /// </summary>
    private void CleanData()
    {
        deleOK = null;
        deleCancel = null;
        delWaitTimeOut = null;

        // Zeroing both wait timers stops a wait box that was still running from hiding, showing or
        // closing the new box.
        m_waitTimer = 0;
        m_delayTimer = 0;

        m_ePassword = MessageBoxController.PASSWORD.INVALID;
        // CountDown is zeroed while m_bCDEnable still holds the last box's value. A button that an
        // enable-countdown box had disabled is therefore turned back on before the flag is
        // cleared.
        CountDown = 0;
        m_bCDEnable = false;
        // Shows objRoot again in case the last box was a delayed wait box that hid it.
        ShowBox();
    }

    private void HideBox()
    {
        objRoot.SetActive(false);
    }
    private void ShowBox()
    {
        objRoot.SetActive(true);
    }

    /// <summary>
    /// Fills the title and text and takes the static custom button texts, falling back to
    /// dictionary entries 17 and 18 when none are set. It then appends the countdown seconds to the
    /// counted button, shows the buttons for eType and activates the panel. The fallback texts stay
    /// cached in the static fields until Close clears them.
    /// </summary>
    public void ShowMessageBox(string title, string text, MESSAGEBOX_TYPE eType)
    {
        m_TitleLabel.text = title;
        m_TextLabel.text = text;

        if (string.IsNullOrEmpty(m_customOKText))
            m_customOKText = StrDictionary.GetDicByID(17);
        m_OKButtonLabel.text = m_customOKText;

        if (string.IsNullOrEmpty(m_customCancelText))
            m_customCancelText = StrDictionary.GetDicByID(18);
        m_CancelButtonLabel.text = m_customCancelText;

        // Repeats what the CountDown setter drew, because the labels were just overwritten with
        // the plain texts above.
        if (CountDown > 0)
        {
            if (m_bCountDownDefaultOK)
            {
                m_OKButtonLabel.text += string.Format("({0})", Mathf.CeilToInt(m_fCountDown));
            }
            else
            {
                m_CancelButtonLabel.text += string.Format("({0})", Mathf.CeilToInt(m_fCountDown));
            }
        }

        switch (eType)
        {
            // With a single button, the grid's cell width is left as it was and the grid is only
            // repositioned.
            case MESSAGEBOX_TYPE.TYPE_OK:
                {
                    m_OKButton.SetActive(true);
                    m_CancelButton.SetActive(false);
                    m_DynamicButton.SetActive(false);

                    m_BtnGrid.Reposition();
                }
                break;
            case MESSAGEBOX_TYPE.TYPE_OKCANCEL:
                {
                    m_OKButton.SetActive(true);
                    m_CancelButton.SetActive(true);
                    m_DynamicButton.SetActive(false);

                    // Two buttons get 200-wide cells; the dynamic case uses 150 for three.
                    m_BtnGrid.cellWidth = 200;
                    m_BtnGrid.Reposition();
                }
                break;
            // No buttons are shown, so the box goes away only by timeout or by a call to Close.
            case MESSAGEBOX_TYPE.TYPE_WAIT:
                {
                    m_OKButton.SetActive(false);
                    m_CancelButton.SetActive(false);
                    m_DynamicButton.SetActive(false);
                    
                }
                break;
            case MESSAGEBOX_TYPE.TYPE_DYNAMIC:
                {
                    m_OKButton.SetActive(true);
                    m_CancelButton.SetActive(true);
                    m_DynamicButton.SetActive(true);

                    m_BtnGrid.cellWidth = 150;
                    m_BtnGrid.Reposition();
                }
                break;
            default:
                break;
        }
        // Activated last, after every label and button is set; this also triggers OnEnable.
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Closes before calling the stored delegate, so a delegate that opens another box starts with
    /// the custom texts already cleared.
    /// </summary>
    public void MessageBoxOK()
    {
        Close();
        if (deleOK != null)
            deleOK();
    }

    /// <summary>
    /// Same order as MessageBoxOK: close first, then the Cancel delegate.
    /// </summary>
    public void MessageBoxCancel()
    {
        Close();
        if (deleCancel != null)
            deleCancel();
    }

    /// <summary>
    /// Same order for the third button's delegate, which CleanData does not clear.
    /// </summary>
    public void MessageBoxDynamic()
    {
        Close();
        if (deleDynamic != null)
            deleDynamic();
    }

    // OK box
    public static void OpenOKBox(string text, string title = null, OnOKClick funcOKClicked = null, PASSWORD password = PASSWORD.INVALID)
    {
        // Opening happens in two steps. This method packs the arguments, and UIManager later calls
        // OnOpenOkBox with the same info once the MessageBox UI has been shown or has failed.
        OKCancelInfo info = new OKCancelInfo(text, title, funcOKClicked, null, password);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenOkBox, info);
    }

    /// <summary>
    /// Does nothing if showing failed, if no instance exists or if the parameter is another type.
    /// Otherwise it resets the panel and shows a one-button box.
    /// </summary>
    private static void OnOpenOkBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (Instance() != null)
        {
            OKCancelInfo info = param as OKCancelInfo;
            if (info == null)
                return;

            Instance().CleanData();
            Instance().deleOK = info._delOkClick;
            Instance().m_ePassword = info._password;
            Instance().ShowMessageBox( info._title, info._text, MESSAGEBOX_TYPE.TYPE_OK);
        }
    }

    // OK & Cancel box
    public static void OpenOKCancelBox(string text, string title = "", OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, PASSWORD password = PASSWORD.INVALID)
    {
        // Same two-step open as OpenOKBox, carrying both delegates to OnOpenOkCancelBox.
        OKCancelInfo info = new OKCancelInfo(text, title, funcOKClicked, funcCancelClicked, password);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenOkCancelBox, info);
    }

    // 打开通用的OK/Cancel对话框之后的回调
    private static void OnOpenOkCancelBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (Instance() != null)
        {
            OKCancelInfo info = param as OKCancelInfo;
            if (info == null)
                return;

            Instance().CleanData();
            Instance().deleOK = info._delOkClick;
            Instance().deleCancel = info._delCancelClick;
            Instance().CountDown = info._fCountDown;
            Instance().m_ePassword = info._password;
            Instance().ShowMessageBox(info._title, info._text, MESSAGEBOX_TYPE.TYPE_OKCANCEL);
        }
    }

    /// <summary>
    /// Carries an OK, OK/Cancel or dynamic box's arguments from the Open call to its callback
    /// through UIManager's untyped parameter.
    /// </summary>
    class OKCancelInfo
    {
        public string _text;
        public string _title;

        public float _fCountDown;
        public int _nCountDownDicID;
        public MessageBoxController.PASSWORD _password;

        public MessageBoxController.OnOKClick _delOkClick;
        public MessageBoxController.OnCancelClick _delCancelClick;

        public OKCancelInfo(string text, string title = "", MessageBoxController.OnOKClick funcOKClicked = null, MessageBoxController.OnCancelClick funcCancelClicked = null, MessageBoxController.PASSWORD password = MessageBoxController.PASSWORD.INVALID)
        {
            _text = text;
            _title = title;

            _delOkClick = funcOKClicked;
            _delCancelClick = funcCancelClicked;

            _password = password;
        }
    }

    // waitbox
    public static void OpenWaitBox(string text, string title = null, float duration = 0f, float delay = 0f, OnWaitTimeOut delWaitTimeOutFun = null, PASSWORD password = PASSWORD.INVALID)
    {
        // Duration is the timeout in seconds, counted from when the box becomes visible; delay
        // postpones showing it.
        WaitBoxInfo info = new WaitBoxInfo(text, title, duration, delay, delWaitTimeOutFun, password);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenWaitBox, info);
    }

    private static void OnOpenWaitBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (Instance() != null)
        {
            WaitBoxInfo info = param as WaitBoxInfo;
            if (info == null)
                return;

            Instance().CleanData();
            Instance().delWaitTimeOut = info._delWaitTimeOut;
            Instance().m_waitTimer = info._duration;
            Instance().m_delayTimer = info._delay;
            Instance().m_ePassword = info._password;
            Instance().ShowMessageBox(info._title, info._text, MESSAGEBOX_TYPE.TYPE_WAIT);
            // ShowMessageBox has just shown the panel, so a delayed box hides objRoot straight
            // away. Tick_WaitBox shows it again once the delay runs out.
            if (info._delay > 0f)
                Instance().HideBox();
        }
    }

    /// <summary>
    /// Carries a wait box's texts, timers, timeout delegate and tag to OnOpenWaitBox.
    /// </summary>
    class WaitBoxInfo
    {
        public string _text;
        public string _title;

        public float _duration;
        public float _delay;

        public MessageBoxController.OnWaitTimeOut _delWaitTimeOut;
        public MessageBoxController.PASSWORD _password;

        public WaitBoxInfo(string text, string title, float duration, float delay, MessageBoxController.OnWaitTimeOut delWaitTimeOutFun, MessageBoxController.PASSWORD password)
        {
            _text = text;
            _title = title;
            _duration = duration;

            _delay = delay;

            _delWaitTimeOut = delWaitTimeOutFun;
            _password = password;
        }
    }

    // countdown ok & cancel box 默认按OK
    public static void OpenOKCancelCountDownBox(string text, string title = null, OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, OnCountDownOver funcCountDownOver = null, int nCountDown = -1, bool bDefaultOK = true, PASSWORD password = PASSWORD.INVALID)
    {
        // nCountDown is in whole seconds. A value of -1 or 0 gives a plain OK/Cancel box that
        // never closes on its own.
        CountDownInfo info = new CountDownInfo(text, title, funcOKClicked, funcCancelClicked, funcCountDownOver, nCountDown, bDefaultOK, password);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenCountDownBox, info);
    }
    // countdown ok & cancel box 默认按OK
    private static void OnOpenCountDownBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (Instance() != null)
        {
            CountDownInfo info = param as CountDownInfo;
            if (info == null)
                return;

            Instance().CleanData();
            Instance().deleOK = info._delOkClick;
            Instance().deleCancel = info._delCancelClick;
            Instance().deleCountDownOver = info._delCountDownOver;
            // CountDown is assigned before m_bCountDownDefaultOK, so the setter draws on the
            // button the previous flag chose. ShowMessageBox then redraws the labels using the new
            // flag.
            Instance().CountDown = info._fCountDown;
            Instance().m_bCountDownDefaultOK = info._defaultOK;
            Instance().m_ePassword = info._password;
            Instance().ShowMessageBox(info._title, info._text, MESSAGEBOX_TYPE.TYPE_OKCANCEL);
        }
    }
    // 支持确定按钮是否可点的倒计时弹出框
    public static void OpenOKCancelCountDownEnableBox(string text, string title = null,
                                                     OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null,
                                                     int nCountDown = -1, bool bDefaultOK = true, PASSWORD password = PASSWORD.INVALID)
    {
        // Passes no countdown-over delegate and sets cdenable, so this box disables the counted
        // button and stays open at zero.
        CountDownInfo info = new CountDownInfo(text, title, funcOKClicked, funcCancelClicked, null, nCountDown, bDefaultOK, password, true);
        UIManager.ShowUI(UIInfo.MessageBox, OnOpenCountDownEnableBox, info);
    }

    private static void OnOpenCountDownEnableBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (m_Instance != null)
        {
            CountDownInfo info = param as CountDownInfo;
            if (info == null)
                return;

            m_Instance.CleanData();
            m_Instance.deleOK = info._delOkClick;
            m_Instance.deleCancel = info._delCancelClick;
            m_Instance.deleCountDownOver = info._delCountDownOver;
            // Both flags are set before CountDown so that the setter disables the button this box
            // counts on.
            m_Instance.m_bCDEnable = info._bCDEnable;
            m_Instance.m_bCountDownDefaultOK = info._defaultOK;
            m_Instance.CountDown = info._fCountDown;
            m_Instance.m_ePassword = info._password;
            m_Instance.ShowMessageBox(info._title, info._text, MESSAGEBOX_TYPE.TYPE_OKCANCEL);
        }
    }

    /// <summary>
    /// Carries a countdown box's settings; the int seconds from the Open methods arrive here as a
    /// float.
    /// </summary>
    class CountDownInfo
    {
        public string _text;
        public string _title;
        public float _fCountDown;
        public PASSWORD _password;
        public bool _defaultOK;
        public bool _bCDEnable;

        public OnOKClick _delOkClick;
        public OnCancelClick _delCancelClick;
        public OnCountDownOver _delCountDownOver;

        public CountDownInfo(string text, string title = null, OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, OnCountDownOver funcCountDownOver = null,
                        float fCountDown = -1f, bool bDefaultOK = true, PASSWORD password = PASSWORD.INVALID,bool cdenable=false)
        {
            _text = text;
            _title = title;

            _delOkClick = funcOKClicked;
            _delCancelClick = funcCancelClicked;
            _delCountDownOver = funcCountDownOver;

            _fCountDown = fCountDown;
            _password = password;

            _defaultOK = bDefaultOK;
            _bCDEnable = cdenable;
        }
    }

    // dynamic box
    public static void OpenOKCancelDynamicBox(string text, string title = null, string szDynamicBtnLabel = "", OnDynamicClick delDynamic = null,
        OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, PASSWORD password = PASSWORD.INVALID)
    {
        // The two info objects travel as a two-item list, which the callback unpacks in this
        // order.
        OKCancelInfo okCancelInfo = new OKCancelInfo(text, title, funcOKClicked, funcCancelClicked, password);
        DynamicInfo info = new DynamicInfo(szDynamicBtnLabel, delDynamic);
        System.Collections.Generic.List<object> paramList = new System.Collections.Generic.List<object>();
        paramList.Add(okCancelInfo);
        paramList.Add(info);

        UIManager.ShowUI(UIInfo.MessageBox, OnOpenOKCancelDynamicBox, paramList);
    }

    private static void OnOpenOKCancelDynamicBox(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (Instance() == null)
            return;


        System.Collections.Generic.List<object> paramList = param as System.Collections.Generic.List<object>;
        if (paramList == null)
            return;

        // Anything other than exactly an OKCancelInfo followed by a DynamicInfo is ignored.
        if (paramList.Count != 2)
            return;

        OKCancelInfo okCancelInfo = paramList[0] as OKCancelInfo;
        DynamicInfo info = paramList[1] as DynamicInfo;

        if (okCancelInfo == null || info == null)
            return;

        Instance().CleanData();
        Instance().deleOK = okCancelInfo._delOkClick;
        Instance().deleCancel = okCancelInfo._delCancelClick;
        Instance().CountDown = okCancelInfo._fCountDown;
        Instance().m_ePassword = okCancelInfo._password;

        // The third button's label is set directly rather than through the custom-text fields, so
        // Close does not reset it.
        Instance().m_DynamicButtonLabel.text = info._szDynamicLabel;
        Instance().deleDynamic = info._delDynamicClick;

        Instance().ShowMessageBox(okCancelInfo._title, okCancelInfo._text, MESSAGEBOX_TYPE.TYPE_DYNAMIC);
    }


    /// <summary>
    /// Holds the third button's label and delegate for OnOpenOKCancelDynamicBox.
    /// </summary>
    class DynamicInfo
    {
        public string _szDynamicLabel;
        public OnDynamicClick _delDynamicClick;

        public DynamicInfo(string szDynamicLabel, OnDynamicClick delDynamicClick)
        {
            _szDynamicLabel = szDynamicLabel;
            _delDynamicClick = delDynamicClick;
        }
    }


    // 以下是为了兼容老的引用提供的接口，新的请只使用字符串的接口

    // OK box
    public static void OpenOKBox(int textDicID, int titleDicID = -1, OnOKClick funcOKClicked = null, PASSWORD password = PASSWORD.INVALID)
    {
        // A title ID of -1 gives an empty title instead of a dictionary lookup; the other
        // overloads below convert IDs the same way.
        OpenOKBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), funcOKClicked, password);
    }

    // OK & Cancel box
    public static void OpenOKCancelBox(int textDicID, int titleDicID = -1, OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, int nCountDown = -1,int nCountDownDicID = -1, PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKCancelBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), funcOKClicked, funcCancelClicked, password);
    }

    // waitbox
    public static void OpenWaitBox(int textDicID, int titleDicID = -1, float duration = 0f, float delay = 0f, OnWaitTimeOut delWaitTimeOutFun = null, PASSWORD password = PASSWORD.INVALID)
    {
        OpenWaitBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), duration, delay, delWaitTimeOutFun, password);
    }

    // countdown ok & cancel box 默认按OK
    public static void OpenOKCancelCountDownBox(int textDicID, int titleDicID = -1, OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, OnCountDownOver funcCountDownOver = null, int nCountDown = -1, bool bDefaultOK = true, PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKCancelCountDownBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), funcOKClicked, funcCancelClicked, funcCountDownOver, nCountDown, bDefaultOK, password);
    }
    public static void OpenOKCancelCountDownEnableBox(int textDicID, int titleDicID = -1,
                                                    OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null,
                                                    int nCountDown = -1, bool bDefaultOK = true, PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKCancelCountDownEnableBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), funcOKClicked, funcCancelClicked, nCountDown, bDefaultOK, password);
    }

    public static void OpenOKCancelDynamicBox(int textDicID, int titleDicID = -1, string szDynamicBtnLabel = "", OnDynamicClick delDynamic = null,
        OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null, PASSWORD password = PASSWORD.INVALID)
    {
        OpenOKCancelDynamicBox(StrDictionary.GetDicByID(textDicID), titleDicID == -1 ? string.Empty : StrDictionary.GetDicByID(titleDicID), szDynamicBtnLabel, delDynamic, funcOKClicked, funcCancelClicked, password);
    }

    /// <summary>
    /// Static, so it can be called without the instance. Clearing both custom texts makes the next
    /// box fall back to the dictionary defaults unless SetCustomButtonText is called again before
    /// it opens.
    /// </summary>
    public static void Close()
    {
        m_customOKText = null;
        m_customCancelText = null;
        UIManager.CloseUI(UIInfo.MessageBox);
    }

    //-------------------------------
    #region ----- 设置界面自定义按钮文字 -----
    private static string m_customOKText = string.Empty;
    private static string m_customCancelText = string.Empty;
    /// <summary>
    /// Must be called before the box is filled, since ShowMessageBox reads these when its callback
    /// runs and any Close clears them. Empty strings select the defaults.
    /// </summary>
    public static void SetCustomButtonText(string okText = "", string cancelText = "")
    {
        m_customOKText = okText;
        m_customCancelText = cancelText;
    }
    #endregion
    //-------------------------------

    public static void TryCostSilver(int needCoin, OnOKClick funcOKClicked = null, OnCancelClick funcCancelClicked = null)
    {
        // Decides whether a purchase needs gold to cover missing silver. When silver alone is
        // short but the total available covers needCoin, the shortfall is rounded up to whole gold
        // at 100 silver each. For example, need 1050 with 800 silver leaves 250 missing, so 3 gold
        // is asked for and the message shows 3 and 300.
        if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < needCoin && GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin() >= needCoin)
        {
            //使用金铜补充
            long silverMissing = needCoin - GameManager.PlayerDataPool.GetMoney_SilverCoin();//缺少的铜钱数
                                                                                            //需要消耗的金子数
            long goldCost = silverMissing % 100 == 0 ? (silverMissing / 100) : (silverMissing / 100 + 1);
            // With enough gold, the user confirms in an OK/Cancel box. Without it, a notice is
            // shown and the cancel delegate runs at once.
            if (goldCost <= GameManager.PlayerDataPool.GetMoney_GoldCoin())
            {
                //消耗的金子和转换的铜钱的描述
                string strMsg = StrDictionary.GetClientDictionaryString("#{394}", goldCost, goldCost * 100);//可以用{394}= 现有的铜钱不足，将消耗{0}金子转化为{1}铜钱，继续进行购买。
                OpenOKCancelBox(strMsg, string.Empty, funcOKClicked, funcCancelClicked, MessageBoxController.PASSWORD.INVALID);
            }
            else//总的货币金钱不足，购买失败
            {
                //提示金钱不足
                Utils.CentreNotice(149, false);//金钱不足
                if (funcCancelClicked != null)
                {
                    funcCancelClicked();
                }
            }
        }
        else//带的铜钱足够，直接购买
        {
            // In every other case, the OK delegate runs immediately with no box.
            if (funcOKClicked != null)
                funcOKClicked();
        }
    }
}
