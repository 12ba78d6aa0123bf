/*
 * Role-creation screen. Tab controllers pick the profession and sex, which are kept in static
 * fields, and each change reloads the preview model and plays a matching animation and voice.
 * Three parallel sprite arrays hold rotating sets of profession tip, text and icon. Each
 * profession change fills the set at the next index, plays its position and alpha tweens, hides
 * the previous set and advances m_professionTipIndex. Tab switches, Back and Next are refused
 * until OnFadePlayOver has been called after enable; tab switches and Next also wait for the model
 * to load. A load requested while avatarItem.LoadFinish is true is deferred to Update through
 * m_bWaitLoadModel.
 */
using UnityEngine;
using System;
using Games;
using Games.Table;

//创建角色界面
public class RoleCreateWindow : MonoBehaviour{
    /// <summary>
    /// Static, so the chosen profession and sex outlive the window object; both start at 0, which
    /// LoadAvatarItem plays as the Qingyun male.
    /// </summary>
    public static int m_profession = 0;
    public static int m_sexType = 0;

    public TabController tabProfession;
    public TabController tabSex;
    public LoginAvatarItem avatarItem;

    public UISprite[] sprProfessionTip;
    public UISprite[] sprProfessionText;
    public UISprite[] sprProfessionIcon;

    /// <summary>
    /// Index of the tip set currently visible; GetNextTipIndex gives the one to fill next.
    /// </summary>
    private int m_professionTipIndex = 0;
    private Vector3 m_vecTipPos = new Vector3(-10, -200, 0);

    private bool m_bWaitLoadModel = false;
    /// <summary>
    /// Set by OnFadePlayOver and cleared in OnEnable; guards tab changes, Back and Next.
    /// </summary>
    private bool m_bFadePlayOver = false;
    
    // Use this for initialization
	void Start () {
        tabProfession.delTabChanged = OnProfessionTabChange;
        tabSex.delTabChanged = OnSexTabChange;		
        // Both controllers share OnTabWillChange, so the same load and fade conditions apply to
        // profession and sex tabs.
        tabProfession.delTabWillChange = OnTabWillChange;
        tabSex.delTabWillChange = OnTabWillChange;
	}

    void Update()
    {
        if (m_bWaitLoadModel && avatarItem.LoadFinish)
        {
            LoadAvatarItem();
            m_bWaitLoadModel = false;
        }
    }

    void OnEnable()
    {
        // The set at the next index is hidden here so that it starts invisible when the next
        // profession change shows it.
        int nextIndex = GetNextTipIndex();

        if(nextIndex < 0 || nextIndex >= sprProfessionTip.Length)
        {
            return;
        }

        UISprite sprTip = sprProfessionTip[nextIndex];
        UISprite sprText = sprProfessionText[nextIndex];
        UISprite sprIcon = sprProfessionIcon[nextIndex];
        
        //设置为不显示
        sprTip.gameObject.SetActive(false);
        sprText.gameObject.SetActive(false);
        sprIcon.gameObject.SetActive(false);

        // When LoadFinish is already true the load waits for Update; otherwise LoadAvatarItem runs
        // now.
        if(false == avatarItem.LoadFinish)
        {
            LoadAvatarItem();
        }
        else
        {
            m_bWaitLoadModel = true;
        }
        

        m_bFadePlayOver = false;

        //Ëæ»úÐÕ
        LoginData.RequestRandomNames();
    }

    /// <summary>
    /// Cycles through the tip sets: with 2 sets, index 0 gives 1 and index 1 gives 0. With an empty
    /// array it returns 0, which the callers' length checks then reject.
    /// </summary>
    private int GetNextTipIndex()
    {
        if(sprProfessionTip.Length <= 0)
        {
            return 0;
        }
        return (m_professionTipIndex + 1) % sprProfessionTip.Length;
    }

    //Õ¹Ê¾Ò³ÃæÏà¹Ø²ÎÊýÉèÖÃ
    private void OnProfessionTabChange(TabButton curButton)
    {
        int profession = -1;
        int nextIndex = GetNextTipIndex();
        // Stops if any of the three arrays is too short for the next index; the same check for the
        // current index follows below.
        if(nextIndex < 0 || nextIndex >= sprProfessionTip.Length || nextIndex >= sprProfessionText.Length || nextIndex >= sprProfessionIcon.Length)
        {
            return;
        }

        UISprite sprTip = sprProfessionTip[nextIndex];
        TweenPosition twTipPos = sprTip.GetComponent<TweenPosition>();
        TweenAlpha twTipAlpha = sprTip.GetComponent<TweenAlpha>();

        UISprite sprText = sprProfessionText[nextIndex];
        TweenPosition twTextPos = sprText.GetComponent<TweenPosition>();
        TweenAlpha twTextAlpha = sprText.GetComponent<TweenAlpha>();

        UISprite sprIcon = sprProfessionIcon[nextIndex];
        TweenPosition twIconPos = sprIcon.GetComponent<TweenPosition>();
        TweenAlpha twIconAlpha = sprIcon.GetComponent<TweenAlpha>();

        if (m_professionTipIndex < 0 || m_professionTipIndex >= sprProfessionTip.Length || m_professionTipIndex >= sprProfessionText.Length || m_professionTipIndex >= sprProfessionIcon.Length)
        {
            return;
        }

        //上一次的处理
        UISprite lastSprTip = sprProfessionTip[m_professionTipIndex];
        TweenPosition lastTwTipPos = lastSprTip.GetComponent<TweenPosition>();
        TweenAlpha lastTwTipAlpha = lastSprTip.GetComponent<TweenAlpha>();

        UISprite lastSprText = sprProfessionText[m_professionTipIndex];
        TweenPosition lastTwTextPos = lastSprText.GetComponent<TweenPosition>();
        TweenAlpha lastTwTextAlpha = lastSprText.GetComponent<TweenAlpha>();

        UISprite lastSprIcon = sprProfessionIcon[m_professionTipIndex];
        TweenPosition lastTwIconPos = lastSprIcon.GetComponent<TweenPosition>();
        TweenAlpha lastTwIconAlpha = lastSprIcon.GetComponent<TweenAlpha>();


        // Button names map to professions as Qingyun 0, Tianyin 1, Guiwang 2, Hehuan 3, and the
        // text and icon sprites are chosen to match. Any other name logs an error and leaves
        // profession at -1.
        if (curButton.name == "Qingyun")
        {
            profession = 0;
            sprTip.spriteName = "zhiye";
            sprText.spriteName = "qingyun02";
            sprIcon.spriteName = "qingyun01";
        }
        else if (curButton.name == "Hehuan")
        {
            profession = 3;
            sprTip.spriteName = "zhiye";
            sprText.spriteName = "hehuan02";
            sprIcon.spriteName = "hehuan01";
        }
        else if (curButton.name == "Guiwang")
        {
            profession = 2;
            sprTip.spriteName = "zhiye";
            sprText.spriteName = "guiwang02";
            sprIcon.spriteName = "guiwang01";
        }
        else if (curButton.name == "Tianyin")
        {
            profession = 1;
            sprTip.spriteName = "zhiye";
            sprText.spriteName = "tianyin02";
            sprIcon.spriteName = "tianyin01";
        }
        else
        {
            LogModule.ErrorLog("not define cur profession:" + curButton.name);
        }

        // Reselecting the current profession changes nothing: no tweens run and the tip index is
        // not advanced.
        if(profession == m_profession)
        {
            return;
        }

        sprTip.gameObject.SetActive(true);
        sprText.gameObject.SetActive(true);
        sprIcon.gameObject.SetActive(true);

        // Each tween is reset before it plays forward, so it restarts from its first frame every
        // time.
        twTipPos.ResetToBeginning();
        twTipPos.PlayForward();
        twTipAlpha.ResetToBeginning();
        twTipAlpha.PlayForward();

        twTextPos.ResetToBeginning();
        twTextPos.PlayForward();
        twTextAlpha.ResetToBeginning();
        twTextAlpha.PlayForward();

        twIconPos.ResetToBeginning();
        twIconPos.PlayForward();
        twIconAlpha.ResetToBeginning();
        twIconAlpha.PlayForward();

        // The previous set is cut straight to alpha 0 and its tweens are disabled, rather than
        // faded out.
        lastSprTip.alpha = 0.0f;
        lastTwTipPos.enabled = false;
        lastTwTipAlpha.enabled = false;

        lastSprText.alpha = 0.0f;
        lastTwTextPos.enabled = false;
        lastTwTextAlpha.enabled = false;

        lastSprIcon.alpha = 0.0f;
        lastTwIconPos.enabled = false;
        lastTwIconAlpha.enabled = false;
        

        // The set just shown becomes the previous one for the next change.
        m_professionTipIndex = nextIndex;
        m_profession = profession;

        if (false == avatarItem.LoadFinish)
        {
            LoadAvatarItem();
        }
        else
        {
            m_bWaitLoadModel = true;
        }
    }
    private void OnSexTabChange(TabButton curButton)
    {
        // Only a button named "nan" gives 0; any other name gives 1.
        int newSex = curButton.name == "nan" ? 0 : 1;
        if (m_sexType == newSex)
        {
            return;
        }
        m_sexType = newSex;

        if (false == avatarItem.LoadFinish)
        {
            LoadAvatarItem();
        }
        else
        {
            m_bWaitLoadModel = true;
        }
    }
    private bool OnTabWillChange(TabButton curButton)
    {
        // Returning false holds the tab switch until the model has loaded and the intro fade has
        // finished.
        if (false == avatarItem.LoadFinish || m_bFadePlayOver == false)
        {
            return false;
        }

        return true;
    }

    //模型加载后的处理
    private void LoadAvatarItem()
    {
        // Loads the base model for the static profession and sex with fixed appearance values,
        // then applies the RoleCreate model and camera offsets.
        avatarItem.LoadModel(LoginController.GetRoleBaseID(m_profession, m_sexType), m_profession, m_sexType, 0, 3, 1, 5, 94, 5, -1, -1);
        avatarItem.ChangeModelOffset(LoginController.LoginModel.RoleCreate);

        if (null != UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleCreate, m_profession, m_sexType);
        }
        //选择职业和性别的动作
        if (m_profession == 0)
        {
            // Each profession and sex pair first stops all sound effects so the previous voice
            // ends, then plays its own login animation and voice; a pair not listed plays neither.
            if (m_sexType == 0)
            {
                //庆云男
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_QingYun_Man);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.QINGYUN_CREATE);
            }
            else if (m_sexType == 1)
            {
                //庆云女
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_QingYun_Woman);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.QINGYUN);
            }
        }
        else if (m_profession == 2)
        {
            if (m_sexType == 0)
            {
                //归—男
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_GuiWang_Man);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.GUIWANGCHUANSHUO);
            }
            else if (m_sexType == 1)
            {
                //归—女
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_GuiWang_Woman);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.GUIWANGCANGJING);
            }
        }
        else if (m_profession == 1)
        {
            if (m_sexType == 0)
            {
                //天鹰男
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_TianYin_Man);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.TIANYINYOUMING);
            }
            else if (m_sexType == 1)
            {
                //天鹰女
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_TianYin_Woman);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.TIANYINPINGMING);
            }
        }
        else if (m_profession == 3)
        {
            if (m_sexType == 0)
            {
                //合欢男
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_HeHuan_Man);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.HEHUANCHANGECI);
            }
            else if (m_sexType == 1)
            {
                //合欢女
                GameManager.SoundManager.StopAllSoundEffect();
                avatarItem.PlayAnim((int)Tab_CaricatureAction.Index.Login_HeHuan_Woman);
                GameManager.SoundManager.PlaySoundEffect((int)Tab_SoundInfo.Index.HEHUANXINGHUN);
            }
        }
    }

    public void OnClickBack()
    {
        if(false == m_bFadePlayOver)
        {
            return;
        }

        // Back returns to server choice when the account has no roles, and to role choice
        // otherwise.
        if(LoginData.listRoleData.Count == 0)
        {
            UIControllerBase<LoginController>.Instance().ShowServerChoose();
        }
        else
        {
            UIControllerBase<LoginController>.Instance().ShowChooseRole();
        }
    }

    public void OnClickNext()
    {
        // Next needs both the finished intro fade and a loaded model.
        if(false == m_bFadePlayOver || false == avatarItem.LoadFinish)
        {
            return;
        }

        UIControllerBase<LoginController>.Instance().ShowAppearanceCreate();
    }

    //UI动画播放结束回调
    public void OnFadePlayOver()
    {
        // Called when the UI intro animation ends; unlocks tabs, Back and Next.
        m_bFadePlayOver = true;
    }
}
