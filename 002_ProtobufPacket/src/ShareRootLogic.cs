/*
 * Runs a share screen that shows either a saved screenshot or, in activity mode, the player's
 * model, name, server and share code, and sends a screen capture to a social platform. The static
 * m_ShowType is set by ShowShareRootActivity before the UI opens, read by OnEnable to pick the
 * layout, and reset to BASIC in OnDestroy. Each share button calls BeginShare. That starts
 * GetCapture, which writes the screen to ImagePath and hands the file and m_Info to
 * PlatformHelper, and it also completes any listed share missions in the accepted state. Awake
 * sets the singleton reference and OnDestroy clears it.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.LogicObj;

public class ShareRootLogic : MonoBehaviour
{
    private static ShareRootLogic m_Instance;

    public UITexture m_ScreenShot;
    public UITexture m_SmallScreenShot;
    public GameObject m_SmallPanel;
    
    public GameObject m_Panel;
    
    public GameObject m_ShareButton;
    public GameObject m_SharePanel;
    public GameObject m_SharePanel_INT;

    public UILabel m_InfoLabel;

    public GameObject m_BasicFrame;
    public GameObject m_ActivityFrame;

    public GameObject m_QRCode;
    public GameObject m_BottomLine;

    //大图用
    public UILabel m_NameLabel_Big;      // 角色名
    public UILabel m_ServerLabel_Big;    // 服务器名
    public UILabel m_ShareCodeLabel_Big; // 分享码
    public GameObject m_ShareCode_Big;   // 分享码底框
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    //小图用
    public UILabel m_NameLabel_Small;
    public UILabel m_ServerLabel_Small;
    public UILabel m_ShareCodeLabel_Small;
    public GameObject m_ShareCode_Small;

    public GameObject m_ErWei;

    /// <summary>
    /// Returns null before Awake and after OnDestroy.
    /// </summary>
    public static ShareRootLogic Instance()
    {
        return m_Instance;
    }

    enum SHARE_TYPE
    {
        WEICHAT,
        WEIBO,
        MOMENTS,
        QQZONE,
        LINE,
        FACEBOOK,
    }
    enum SHOW_TYPE
    {
        BASIC,
        ACTIVITY,
    }
    /// <summary>
    /// Holds the share code already formatted with dashes by ShowShareRootActivity; being static,
    /// it keeps its value until the next call.
    /// </summary>
    private static string m_SNSCode = string.Empty;

    /// <summary>
    /// Caption loaded from the string dictionary in OnEnable, used both as the label text and as
    /// the share message.
    /// </summary>
    private static string m_Info = null;
    /// <summary>
    /// Static so that a value set before the UI instance exists still reaches OnEnable.
    /// </summary>
    static SHOW_TYPE m_ShowType = SHOW_TYPE.BASIC; 
    Obj_Fake m_FakeObj = null;

    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
        // Resetting here makes the next open show the basic layout unless ShowShareRootActivity is
        // called again first.
        m_ShowType = SHOW_TYPE.BASIC;

        // 销毁摄影师
        ObjManager.DestroyFakeObj("PlayerFakeObj");
        m_FakeObj = null;

        // The loaded texture is shared by both screenshot widgets, so it is destroyed once here.
        if (m_LoadedTexture != null)
        {
            Destroy(m_LoadedTexture);
            m_LoadedTexture = null;
        }
    }

    /// <summary>
    /// True until GetCapture writes its first capture; after that, later shares on this instance
    /// send the already saved file without capturing again.
    /// </summary>
    private bool m_flag = true;

    private void OnEnable()
    {
        // The share button and the ErWei object start hidden and are shown only when SNS is
        // enabled in config and either the channel is one of the listed names or the build is
        // overseas.
        m_ShareButton.SetActive(false);
        m_ErWei.SetActive(false);
        if (GlobeVar._GameConfig.m_bOpenSNS)
        {
            if (PlatformHelper.GetChannelName() == "AppStore" || PlatformHelper.GetChannelName() == "laohu" || PlatformHelper.GetChannelName() == "AppFC" || PlatformHelper.GetChannelName() == "Test" || GlobeVar.IsOverseasType())
            {
                m_ShareButton.SetActive(true);
                m_ErWei.SetActive(true);
            }
        }

        m_Info = StrDictionary.GetDicByID(4213);
        if (m_ShowType == SHOW_TYPE.BASIC)
        {
            m_BasicFrame.SetActive(true);
            m_ActivityFrame.SetActive(false);
            m_QRCode.SetActive(true);
            m_BottomLine.SetActive(true);

            // The basic layout shows the image previously saved at ImagePath; LoadLocalImage logs
            // an error if the file can't be read.
            if (ImagePath() != string.Empty)
            {
                StartCoroutine(LoadLocalImage(ImagePath()));
            }
        }
        else if (m_ShowType == SHOW_TYPE.ACTIVITY)
        {
            // With no main player the method returns here, which also skips the wide-screen
            // scaling at the end.
            if(ObjManager.MainPlayer == null)
                return;

            m_BasicFrame.SetActive(false);
            m_ActivityFrame.SetActive(true);
            m_QRCode.SetActive(false);
            m_BottomLine.SetActive(false);

            // 角色名
            m_NameLabel_Big.text = ObjManager.MainPlayer.RoleName;
            m_NameLabel_Small.text = ObjManager.MainPlayer.RoleName;

            // Server labels are filled only when the last server is in the loaded server list;
            // otherwise they keep their previous text.
            if (LoginData.dicServerList.ContainsKey(PlayerPreferenceData.LastServer))
            {
                m_ServerLabel_Big.text = LoginData.dicServerList[PlayerPreferenceData.LastServer].serverName;
                m_ServerLabel_Small.text = LoginData.dicServerList[PlayerPreferenceData.LastServer].serverName;
            }

            int modelViewId = Obj_Char.GetSharePreviewFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
            // The fake object is created under the name OnDestroy uses to destroy it, and the view
            // rectangle is set from the two corner transforms only if creation succeeded.
            m_FakeObj = ObjManager.CreateFakeObj(modelViewId, ObjManager.MainPlayer, "PlayerFakeObj", null, 16, null);
            if (m_FakeObj != null)
            {
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }

            // 推广码
            if (GameManager.PlayerDataPool.OpenSNSCode)
            {
                m_ShareCode_Big.SetActive(true);
                m_ShareCode_Small.SetActive(true);

                m_ShareCodeLabel_Big.text = m_SNSCode;
                m_ShareCodeLabel_Small.text = m_SNSCode;
            }
            else
            {
                m_ShareCode_Big.SetActive(false);
                m_ShareCode_Small.SetActive(false);
            }
            
        }

        // For screens at least twice as wide as tall, such as 2400 by 1080 (ratio about 2.22), the
        // screenshot is scaled to 1.25 on x and y.
        if (System.Convert.ToSingle(Screen.width) / System.Convert.ToSingle(Screen.height) >= 2F)
        {
            m_ScreenShot.transform.localScale = new Vector3(1.25f, 1.25f);

        }
    }

    /// <summary>
    /// A null code throws here, and a code of any length other than 20 leaves the mode and the UI
    /// untouched.
    /// </summary>
    public static void ShowShareRootActivity(string szSNSCode)
    {
        if (szSNSCode.Length != 20)
            return;

        m_ShowType = SHOW_TYPE.ACTIVITY;
        // Splits the 20 characters into four groups of five, so ABCDEFGHIJKLMNOPQRST becomes
        // ABCDE-FGHIJ-KLMNO-PQRST.
        m_SNSCode = string.Format("{0}-{1}-{2}-{3}", 
                                  szSNSCode.Substring(0, 5), 
                                  szSNSCode.Substring(5, 5), 
                                  szSNSCode.Substring(10, 5), 
                                  szSNSCode.Substring(15, 5));

        UIManager.ShowUI(UIInfo.ShareRoot, null, null);
    }

    /// <summary>
    /// The coroutine captures only after the frame ends, so Mis_BeginShare runs first, within this
    /// same call.
    /// </summary>
    private void BeginShare(int type)
    {
        StartCoroutine(GetCapture(type));
        Mis_BeginShare();
    }

    /// <summary>
    /// Static and run on every share: each listed mission the player holds in the accepted state
    /// gets parameter 0 set to 1 and a request to become completed, and the others are left alone.
    /// </summary>
    public static void Mis_BeginShare()
    {
        int[] shareMisIDArry = new int[] { 705, 708, 
                                            711, 714, 
                                            717, 720, 
                                            723, 726, 
                                            1226, 
                                            2164, 2167, 
                                            2170 };
        foreach (int misId in shareMisIDArry)
        {
            if (Games.Mission.MissionManager.IsHaveMis(misId))
            {
                MISSTATE misstate = Games.Mission.MissionManager.GetMisState(misId);
                if (misstate == MISSTATE.MISSTATE_ACCEPTED)
                {
                    Games.Mission.MissionManager.AskSetMisParam(misId, 0, 1);
                    Games.Mission.MissionManager.AskSetMisState(misId, MISSTATE.MISSTATE_COMPLETED);
                }
            }
        }
    }
    /// <summary>
    /// Which share panel is toggled depends on the build type: the domestic one when
    /// TYPE_INTERNATION is 0, the international one for overseas builds, and neither otherwise.
    /// </summary>
    private void SetPanel(bool visible)
    {
        m_Panel.SetActive(visible);
        if ((int)GlobeVar.TYPE_INTERNATION == 0)
        {
            m_SharePanel.SetActive(visible);
        }
        else if (GlobeVar.IsOverseasType())
        {
            m_SharePanel_INT.SetActive(visible);
        }

    }

    public void ShareWeiChat()
    {
        BeginShare((int)SHARE_TYPE.WEICHAT);
    }

    public void ShareWeiBo()
    {
        BeginShare((int)SHARE_TYPE.WEIBO);
    }

    public void ShareMoments()
    {
        BeginShare((int)SHARE_TYPE.MOMENTS);
    }

    public void ShareQQZone()
    {
        BeginShare((int)SHARE_TYPE.QQZONE);
    }

    public void ShareFacebook()
    {
        BeginShare((int)SHARE_TYPE.FACEBOOK);
    }

    public void ShareLine()
    {
        BeginShare((int)SHARE_TYPE.LINE);
    }

    private Texture2D m_LoadedTexture = null;

    IEnumerator LoadLocalImage(string url)
    {
        string filePath = "file:///" + url;

        LogModule.DebugLog("getting local image:" + filePath);

        WWW www = new WWW(filePath);

        yield return www;

        if (!string.IsNullOrEmpty(www.error))
        {
            LogModule.ErrorLog(www.error);
        }
        else
        {
            // The previous texture is destroyed before it is replaced so repeated loads don't pile
            // up textures; the new one then feeds both the big and the small screenshot.
            if (m_LoadedTexture != null)
            {
                Destroy(m_LoadedTexture);
            }
            m_LoadedTexture = www.texture;
            m_ScreenShot.mainTexture = m_LoadedTexture;
            m_InfoLabel.text = m_Info;
            m_ScreenShot.gameObject.SetActive(true);

            m_SmallScreenShot.mainTexture = m_LoadedTexture;
        }
    }

    IEnumerator GetCapture(int type)
    {
        if (m_flag)
        {
            // The panels are hidden and the end of the frame is awaited so the pixels read next
            // show the screen without them.
            SetPanel(false);
            yield return new WaitForEndOfFrame();
            int width = Screen.width;
            int height = Screen.height;
            Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
            // Reads the full screen into an RGB24 texture, encodes it as JPG and overwrites the
            // file at ImagePath.
            tex.ReadPixels(new Rect(0, 0, width, height), 0, 0, true);
            byte[] imagebytes = tex.EncodeToJPG();
            tex.Compress(false);

            System.IO.File.WriteAllBytes(ImagePath(), imagebytes);
            m_flag = false;
        }
        // Each share type calls its matching PlatformHelper method with the saved file and the
        // caption; an unknown type sends nothing but still restores the panels.
        switch (type)
        {
            case (int)SHARE_TYPE.WEICHAT:
                PlatformHelper.ShareWeiChat(ImagePath(), m_Info);
                break;

            case (int)SHARE_TYPE.WEIBO:
                PlatformHelper.ShareWeiBo(ImagePath(), m_Info);
                break;

            case (int)SHARE_TYPE.MOMENTS:
                PlatformHelper.ShareMoments(ImagePath(), m_Info);
                break;

            case (int)SHARE_TYPE.QQZONE:
                PlatformHelper.ShareQQZone(ImagePath(), m_Info);
                break;
            case (int)SHARE_TYPE.FACEBOOK:
                PlatformHelper.ShareFacebook(ImagePath(), m_Info);
                break;
            case (int)SHARE_TYPE.LINE:
                PlatformHelper.ShareLine(ImagePath(), m_Info);
                break;
        }

        SetPanel(true);
    }

    IEnumerator CaptureScreenshot2()
    {
        yield return new WaitForEndOfFrame();

        // The captured region scales with height over width: on 1920 by 1080, 500 and 290 become
        // 281.25 and 163.125, which truncate to 281 by 163 pixels.
        Rect rect = new Rect(0, 0, 500f * Screen.height / Screen.width, 290f * Screen.height / Screen.width);
        Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
        screenShot.ReadPixels(rect, 0, 0);
        screenShot.Apply();
        System.IO.File.WriteAllBytes(ImagePath(), screenShot.EncodeToJPG());

        SetPanel(true);
    }

    /// <summary>
    /// Phones use the persistent data path, the editor uses dataPath, and the Windows player uses
    /// dataPath with /Assets removed; on any other platform the prefix stays empty, giving
    /// /screencapture.jpg.
    /// </summary>
    public static string ImagePath()
    {
        string filePath = string.Empty;

        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            filePath = AssetManager.GetpersistentDataPath();
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            filePath = Application.dataPath;
        }

        else if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            filePath = Application.dataPath;
            filePath = filePath.Replace("/Assets", null);
        }

        filePath += "/screencapture.jpg";

        return filePath;
    }

    bool flag = false;
    /// <summary>
    /// Each call flips flag, so the first click shows the share panel and the next hides it; the
    /// panel chosen follows the same build-type rule as SetPanel.
    /// </summary>
    public void ShowSharePanel()
    {
        if ( !flag )
        {
            flag = true;
        }
        else
        {
            flag = false;
        }

        if ((int)GlobeVar.TYPE_INTERNATION == 0)
        {
            m_SharePanel.SetActive(flag);
        }
        else if (GlobeVar.IsOverseasType())
        {
            m_SharePanel_INT.SetActive(flag);
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ShareRoot);
    }

    /// <summary>
    /// Saves whatever file is currently at ImagePath to the gallery.
    /// </summary>
    public void OnSaveClick()
    {
        PlatformHelper.SaveImageToGallery(ImagePath());
    }
}
