/*
 * Drives the main player's portrait frame: HP and MP bars with labels, the level display, a 3D
 * head model rendered into a viewport, impact icons and a tip marker. Awake hides the head camera
 * by clearing its culling mask. Start fills the bars and lays out the impact icons, restores the
 * mask after one second through InitOver, and refreshes the tip marker every second through
 * UpdateSecond. Update animates a trailing HP background bar and creates the head model once the
 * main player exists. Other code pushes changes in through OnHPChange, OnMPChange, OnLevelChange,
 * OnPlayerHeadChange and UpdateImpactIconShow.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
public class PlayerFrameController : MonoBehaviour
{
    /// <summary>
    /// Reusable icon slots. UpdateImpactIconShow fills these rather than creating icons, so the
    /// array length caps how many impacts show.
    /// </summary>
    public PlayerFrameBuffItem[] m_ImpactItemLogic = new PlayerFrameBuffItem[6];

    //static member
    static PlayerFrameController m_Instance = null;
    public static PlayerFrameController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Fill fraction removed from the trailing HP bar per frame. Dropping it from 0.8 to 0.5 takes
    /// 0.3 / 0.005 = 60 frames.
    /// </summary>
    private float m_HPChangeSpeed = 0.005f;

    public GameObject m_RedBtn;
    public GameObject m_BlueBtn;
    public UISprite m_HPSprite;
    public UISprite m_HPSpriteBK;
    public UILabel m_HPLabel;
    public UISprite m_MPSprite;
    public UILabel m_MPLabel;
    public UILabel m_LevelLabel;
    public UILabel m_SamsaraLevel;
    public UISprite m_SamsaraFlag;
    public UIViewport m_HeadModelView;
    public Camera m_HeadCamera;
    public GameObject m_TiShiGameObj;
    public UIGrid m_ImpactGrid;
    /// <summary>
    /// True while m_HPSpriteBK is still draining toward m_HPSprite after damage.
    /// </summary>
    private bool m_HPChangeAni = false;
    private Games.LogicObj.Obj_Fake m_HeadFakeObj = null;
    /// <summary>
    /// HP seen at the previous OnHPChange. It starts at 0, and Init does not set it.
    /// </summary>
    private int m_nLastHp = 0;
    /// <summary>
    /// Head camera mask saved in Awake and restored by InitOver.
    /// </summary>
    private int m_HeadCameraCulling = 0;

    void Awake()
    {
        m_Instance = this;

        //player frame head
        GameObject cameraUI = GameObject.Find("Camera-UI");
        if (cameraUI != null && m_HeadModelView != null)
        {
            m_HeadModelView.sourceCamera = cameraUI.GetComponent<Camera>();
        }

        // The head camera renders nothing for the first second, until InitOver restores the saved
        // mask.
        m_HeadCameraCulling = m_HeadCamera.cullingMask;
        m_HeadCamera.cullingMask = 0;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    // Use this for initialization
    void Start()
    {
        Init();
        UpdateImpactIconShow();
        Invoke("InitOver", 1.0f);
        InvokeRepeating("UpdateSecond", 1.0f, 1.0f);
    }

    void OnEnable()
    {
        // Both buttons are hidden in the MENPAI scene and shown elsewhere. This runs each time the
        // frame is enabled.
        m_RedBtn.SetActive(GameManager.RunningScene != (int)RUNNING_SCENE.RUNNING_SCENE_MENPAI);
        m_BlueBtn.SetActive(GameManager.RunningScene != (int)RUNNING_SCENE.RUNNING_SCENE_MENPAI);
    }

    // Update is called once per frame
    void Update()
    {
        if (m_HPChangeAni)
        {
            // The step is per frame, not per second, so the catch-up time follows the frame rate.
            m_HPSpriteBK.fillAmount -= m_HPChangeSpeed;
            if (m_HPSpriteBK.fillAmount <= m_HPSprite.fillAmount)
            {
                m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
                m_HPChangeAni = false;
            }
        }

        // This also recreates the head after DestroyPlayerHead, on the next frame in which a main
        // player exists.
        if (m_HeadFakeObj == null && ObjManager.MainPlayer != null)
        {
            CreateHeadFakeObj();
        }
    }

    void UpdateSecond()
    {
        // Polled once a second from Start's InvokeRepeating.
        m_TiShiGameObj.SetActive(CheckNeedShowTiShi());
    }

    /// <summary>
    /// Returns true at the first pending notice found, in the order below; the remaining checks are
    /// skipped once one hits.
    /// </summary>
    bool CheckNeedShowTiShi()
    {
        //天赋和技能点数
        if (GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.NeedShowSkillRedDot || GameManager.PlayerDataPool.NeedShowTalentRedDot)
            {
                return true;
            }
        }

        //申请入队成员
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamInfo.GetTeamApplicantCount() > 0)
        {
            return true;
        }

        //最近时装
        if (GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashion())
        {
            return true;
        }

        //帮会通知
        if (GameManager.PlayerDataPool.IsHaveGuild())
        {
            // Any guild tip type from 0 up to GTT_MAX being set is enough.
            for (int i = 0; i < (int)GUILD_TIPS_TYPE.GTT_MAX; ++i)
            {
                if (GameManager.PlayerDataPool.GuildInfo.GetTiShi(i)) { return true; }
            }
        }
        //家族通知
        if (SpiritsData.GetIsTipMenuBar()) { return true; }

        //好友
        if (GameManager.PlayerDataPool.IsNeedFellowRedPoint()) { return true; }

        //measurement of spaciousness of gene
        if (GameManager.PlayerDataPool.IsShowGeneRed()) { return true; }

        //measurement of spaciousness of psychic
        if (GameManager.PlayerDataPool.IsShowPsychicRed()) { return true; }

        //measure of spaciousness of PeiYuan
        if (GameManager.PlayerDataPool.IsShowPeiYuanRed()) { return true; }

        //安全锁红点
        if (GameManager.PlayerDataPool.PlayerSecPassWordData != null
            && GlobeVar._GameConfig.m_IsOpenSecPassword
            && !GameManager.PlayerDataPool.PlayerSecPassWordData.IsTodayRedPointReaded
            && !GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted)
        {
            // Shows only when the feature is on in the game config, today's notice is unread and
            // no password has been set yet.
            return true;
        }

        //交易石
        if (GameManager.PlayerDataPool.PlayerTransStone.IsHaveNewTransStone())
        {
            return true;
        }



        return false;
    }

    void InitOver()
    {
        m_HeadCamera.cullingMask = m_HeadCameraCulling;
    }

    void OnDisable()
    {
        // Snaps the trailing bar so a half-finished drain does not resume when the frame is
        // enabled again. The Unity object checks skip this if either sprite is already destroyed.
        if (m_HPChangeAni)
        {
            if (m_HPSpriteBK && m_HPSprite)
            {
                m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
            }
            m_HPChangeAni = false;
        }
    }

    public void DestroyPlayerHead()
    {
        if (m_HeadFakeObj != null)
        {
            Object.Destroy(m_HeadFakeObj.gameObject);
            m_HeadFakeObj = null;
        }
    }

    void Init()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // The MaxHP guard avoids dividing by zero. Multiplying by 1.0f forces float division, so
        // HP 750 of 1000 gives 0.75 instead of 0.
        if (ObjManager.MainPlayer.MaxHP > 0)
        {
            m_HPSprite.fillAmount = (ObjManager.MainPlayer.HP * 1.0f) / (ObjManager.MainPlayer.MaxHP * 1.0f);
            // The trailing bar starts level with the HP bar, so no drain plays when the frame
            // opens.
            m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
            m_HPLabel.text = string.Format("{0}/{1}", ObjManager.MainPlayer.HP, ObjManager.MainPlayer.MaxHP);
        }

        if (ObjManager.MainPlayer.MaxMP > 0)
        {
            m_MPSprite.fillAmount = (ObjManager.MainPlayer.MP * 1.0f) / (ObjManager.MainPlayer.MaxMP * 1.0f);
            m_MPLabel.text = string.Format("{0}/{1}", ObjManager.MainPlayer.MP, ObjManager.MainPlayer.MaxMP);
        }

        UpdateLevel();
    }

    private void UpdateLevel()
    {
        if (ObjManager.MainPlayer != null)
        {
            // Both labels use SamsaraLevel, and the MENPAI scene always shows 60.
            int level = ObjManager.MainPlayer.SamsaraLevel;
            if (GameManager.RunningScene == (int)RUNNING_SCENE.RUNNING_SCENE_MENPAI)
            {
                level = 60;
            }

            m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{1869}", level);
            m_SamsaraLevel.text = StrDictionary.GetClientDictionaryString("#{1869}", level);

            // With Samsara above zero, the flag and the samsara label show and the plain level
            // label hides; otherwise the reverse applies.
            m_SamsaraFlag.gameObject.SetActive(ObjManager.MainPlayer.Samsara > 0);
            m_SamsaraLevel.gameObject.SetActive(ObjManager.MainPlayer.Samsara > 0);
            m_LevelLabel.gameObject.SetActive(ObjManager.MainPlayer.Samsara <= 0);
        }
        else
        {
            m_SamsaraFlag.gameObject.SetActive(false);
            m_SamsaraLevel.gameObject.SetActive(false);
            m_LevelLabel.gameObject.SetActive(true);
        }
    }

    public void OnHPChange()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (ObjManager.MainPlayer.MaxHP <= 0)
        {
            return;
        }
        m_HPSprite.fillAmount = (ObjManager.MainPlayer.HP * 1.0f) / (ObjManager.MainPlayer.MaxHP * 1.0f);
        m_HPLabel.text = string.Format("{0}/{1}", ObjManager.MainPlayer.HP, ObjManager.MainPlayer.MaxHP);
        // Healing, or HP equal to the last call, snaps the trailing bar; only a real HP drop
        // starts the drain. For example, a trailing fill of 0.8 with HP going from 800 to 500 of
        // 1000 gives a fill of 0.5, so Update drains 0.3 over 60 frames.
        if (m_HPSpriteBK.fillAmount <= m_HPSprite.fillAmount || m_nLastHp == ObjManager.MainPlayer.HP)
        {
            m_HPSpriteBK.fillAmount = m_HPSprite.fillAmount;
            m_HPChangeAni = false;
        }
        else
        {
            m_HPChangeAni = true;
        }
        m_nLastHp = ObjManager.MainPlayer.HP;
    }

    public void OnMPChange()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (ObjManager.MainPlayer.MaxMP <= 0)
        {
            return;
        }
        m_MPSprite.fillAmount = (ObjManager.MainPlayer.MP * 1.0f) / (ObjManager.MainPlayer.MaxMP * 1.0f);
        m_MPLabel.text = string.Format("{0}/{1}", ObjManager.MainPlayer.MP, ObjManager.MainPlayer.MaxMP);
    }

    public void OnRoleNameChange()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
    }

    public void OnLevelChange()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        UpdateLevel();
    }

    public void CreateHeadFakeObj()
    {
        if (m_HeadFakeObj != null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Awake may not have found Camera-UI, so the lookup is retried here.
        if (m_HeadModelView.sourceCamera == null)
        {
            GameObject cameraUI = GameObject.Find("Camera-UI");
            if (cameraUI != null)
            {
                m_HeadModelView.sourceCamera = cameraUI.GetComponent<Camera>();
            }
        }

        // The head model id comes from profession and sex, while the body, face and hair ids below
        // come from the player's current avatar.
        int objId = Obj_Char.GetPlayerHeadFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);

        //player frame head fake obj
        if (m_HeadFakeObj == null)
        {
            AvatarLoadInfo info = new AvatarLoadInfo();
            info.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            info.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            info.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            // Parented under the viewport's transform on the avatar attachment layer.
            m_HeadFakeObj = ObjManager.CreateFakeObj(objId, info, ObjManager.MainPlayer.Profession, "PlayerHead", m_HeadModelView.transform, (int)IAvatarAttachment.AttachmentLayer, ObjManager.MainPlayer.SexType);
        }
    }

    public void OnPlayerHeadChange(string szAvatarName, int nVisualId)
    {
        if (m_HeadFakeObj != null)
        {
            // Does nothing until the head model exists.
            m_HeadFakeObj.ChangeAvatarVisual(szAvatarName, nVisualId);
        }
    }

    public void OnPlayerFrameClick()
    {
        // The frame does not open the menu bar in the MENPAI scene.
        if (GameManager.RunningScene == (int)RUNNING_SCENE.RUNNING_SCENE_MENPAI)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.MenuBar);
    }

    public void UpdateImpactIconShow()
    {
        //over 6, make first 6
        for (int i = 0; i < m_ImpactItemLogic.Length; ++i)
        {
            // Every slot is hidden first, and InitItemInfo re-enables the slots it fills.
            m_ImpactItemLogic[i].gameObject.SetActive(false);
        }
        int index = 0;
        // First pass, in list order: always-show impacts that have an icon.
        for (int i = 0; i < GameManager.PlayerDataPool.ImpactInfoList.Count; ++i)
        {
            if (index >= 0 && index < m_ImpactItemLogic.Length)
            {
                if (GameManager.PlayerDataPool.ImpactInfoList[i].ImpactIcon != "-1"
                    && GameManager.PlayerDataPool.ImpactInfoList[i].IsIconAlwaysShow)
                {
                    m_ImpactItemLogic[index++].InitItemInfo(GameManager.PlayerDataPool.ImpactInfoList[i]);
                }
            }
            else
            {
                // Stops scanning once every slot is used.
                break;
            }
        }
        // Second pass, from the end of the list back: impacts with an icon and IconProi above 0
        // that are not always-show fill whatever slots remain. For example, with six slots and
        // four always-show impacts, slots 4 and 5 take the last two qualifying impacts in the
        // list.
        for (int i = GameManager.PlayerDataPool.ImpactInfoList.Count - 1; i >= 0; --i)
        {
            if (index >= 0 && index < m_ImpactItemLogic.Length)
            {
                if (GameManager.PlayerDataPool.ImpactInfoList[i].ImpactIcon != "-1"
                    && GameManager.PlayerDataPool.ImpactInfoList[i].IconProi > 0
                    && !GameManager.PlayerDataPool.ImpactInfoList[i].IsIconAlwaysShow)
                {
                    m_ImpactItemLogic[index++].InitItemInfo(GameManager.PlayerDataPool.ImpactInfoList[i]);
                }
            }
            else
            {
                break;
            }
        }

        // Lays the grid out again now that slot visibility has changed.
        m_ImpactGrid.Reposition();
    }
}
