/*
 * Drives the viewer screen of a duel live-show room. It has one panel for the Ask side and one for
 * the Answer side, each showing a profession icon, HP, level and name. The panels start hidden on
 * enable and are filled by ReqAskPlayerInfo and ReqAnswerPlayerInfo, which FixedUpdate keeps
 * retrying until the matching player is found in the scene. Server HP updates arrive through
 * UpdateAskPlayerHp and UpdateAnswerPlayerHp, which write the values into the player object before
 * redrawing. Every room-dependent method first requires the pooled room info to be a
 * LiveShowDuelRoomInfo and returns quietly otherwise.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class LiveShowDuelViewLogic : UIControllerBase<LiveShowDuelViewLogic>
{
    public GameObject m_AskInfoRoot;
    public GameObject m_AnswerInfoRoot;

    public UISprite m_AskPlayerProSpr;
    public UISprite m_AnswerPlayerProSpr;

    public UISprite m_AskPlayerHpSpr;
    public UISprite m_AnswerPlayerHpSpr;

    public UILabel m_AskPlayerHpLabel;
    public UILabel m_AnswerPlayerHpLabel;

    public UILabel m_AskPlayerNameLabel;
    public UILabel m_AnswerPlayerNameLabel;

    public UILabel m_AskPlayerLevLabel;
    public UILabel m_AnswerPlayerLevLabel;

    public GameObject m_CommonLiveShowViewGameObject;
    public Transform m_CommonLiveShowViewRoot;

    /// <summary>
    /// Null until Start has created the shared view, and stays null if that fails.
    /// </summary>
    private LiveShowViewLogic m_LiveShowViewWnd = null;

    private void Awake()
    {
        SetInstance(this);
    }

    private void Start()
    {
        GameObject viewObj = AssetManager.InstantiateObjToParent(m_CommonLiveShowViewGameObject, m_CommonLiveShowViewRoot, "ViewRoot");
        if (null != viewObj)
        {
            m_LiveShowViewWnd = viewObj.GetComponent<LiveShowViewLogic>();
        }
    }

    private void OnEnable()
    {
        // Both panels are hidden first, so a panel becomes visible only once its player data has
        // been filled during this enable.
        m_AskInfoRoot.SetActive(false);
        m_AnswerInfoRoot.SetActive(false);

        ReqAskPlayerInfo();
        ReqAnswerPlayerInfo();
    }

    /// <summary>
    /// Reopens the viewer frame only when this object is not active in the hierarchy and the
    /// running scene id is 23; otherwise it does nothing.
    /// </summary>
    public void CheckShouldOpenAgain()
    {
        if (!gameObject.activeInHierarchy)
        {
            if (23 == GameManager.RunningScene)
            {
                UIManager.ShowUI(UIInfo.LiveShowPKViewerFrame);
            }
        }
    }

    // 请求Host Ask方玩家资料
    private void ReqAskPlayerInfo()
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.m_LiveShowRoomInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL)
        {
            return;
        }

        // The as-cast yields null when the room info is not a LiveShowDuelRoomInfo, even if the
        // type check passed.
        LiveShowDuelRoomInfo DuelRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (null == DuelRoomInfo)
        {
            return;
        }

        // ulong.MaxValue is treated as no guid. The Ask panel is filled from the host's player
        // object, and only once m_FightPlayerGuid is set. If the host is not in the scene yet, the
        // panel stays hidden and FixedUpdate retries.
        if (DuelRoomInfo.m_FightPlayerGuid != ulong.MaxValue)
        {
            Obj_Player playerObj = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_Host.m_Guid);
            if (null != playerObj)
            {
                m_AskPlayerProSpr.spriteName = Utils.GetProfessionHeadIconName(playerObj.Profession);
                m_AskPlayerHpLabel.text = playerObj.HP + "/" + playerObj.MaxHP;
                // The guard leaves the bar unchanged when MaxHP is 0. For example, HP 300 of 1200
                // gives a fill of 0.25.
                if (playerObj.MaxHP > 0)
                {
                    m_AskPlayerHpSpr.fillAmount = (float)(playerObj.HP) / (float)playerObj.MaxHP;
                }
                int currSamsaraIndex = 0;
                int currSamsaraLevel = 0;
                Utils.CalcSamsara(playerObj.Level, ref currSamsaraIndex, ref currSamsaraLevel);
                // A positive samsara index picks string 897, otherwise string 1506. Both receive
                // currSamsaraLevel rather than the raw level.
                if (currSamsaraIndex > 0)
                {
                    m_AskPlayerLevLabel.text = StrDictionary.GetClientDictionaryString("#{897}", currSamsaraLevel);
                }
                else
                {
                    m_AskPlayerLevLabel.text = StrDictionary.GetClientDictionaryString("#{1506}", currSamsaraLevel);
                }
                m_AskPlayerNameLabel.text = playerObj.RoleName;

                // Activating the panel ends polling for this side in FixedUpdate.
                m_AskInfoRoot.SetActive(true);
            }
        }
    }

    void FixedUpdate()
    {
        // Polls on every fixed step while a panel is hidden, because the players may enter the
        // scene after this window opens. Once both panels are shown, no lookups happen.
        if(!m_AskInfoRoot.activeSelf)
        {
            ReqAskPlayerInfo();
        }

        if(!m_AnswerInfoRoot.activeSelf)
        {
            ReqAnswerPlayerInfo();
        }
    }

    // 请求Host Answer方玩家资料
    private void ReqAnswerPlayerInfo()
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.m_LiveShowRoomInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL)
        {
            return;
        }

        LiveShowDuelRoomInfo DuelRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (null == DuelRoomInfo)
        {
            return;
        }

        // Mirror of the Ask side: the Answer panel shows the player found by m_FightPlayerGuid and
        // is filled only when the host guid is set.
        if (DuelRoomInfo.m_Host.m_Guid != ulong.MaxValue)
        {
            Obj_Player playerObj = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_FightPlayerGuid);
            if (null != playerObj)
            {
                m_AnswerPlayerProSpr.spriteName = Utils.GetProfessionHeadIconName(playerObj.Profession);
                m_AnswerPlayerHpLabel.text = playerObj.HP + "/" + playerObj.MaxHP;
                if (playerObj.MaxHP > 0)
                {
                    m_AnswerPlayerHpSpr.fillAmount = (float)(playerObj.HP) / (float)playerObj.MaxHP;
                }
                int currSamsaraIndex = 0;
                int currSamsaraLevel = 0;
                Utils.CalcSamsara(playerObj.Level, ref currSamsaraIndex, ref currSamsaraLevel);
                if (currSamsaraIndex > 0)
                {
                    m_AnswerPlayerLevLabel.text = StrDictionary.GetClientDictionaryString("#{897}", currSamsaraLevel);
                }
                else
                {
                    m_AnswerPlayerLevLabel.text = StrDictionary.GetClientDictionaryString("#{1506}", currSamsaraLevel);
                }
                m_AnswerPlayerNameLabel.text = playerObj.RoleName;

                m_AnswerInfoRoot.SetActive(true);
            }
        }
    }

    public void UpdateAskPlayerHp( int nMaxHp, int nCurHp)
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.m_LiveShowRoomInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL)
        {
            return;
        }

        LiveShowDuelRoomInfo DuelRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (null == DuelRoomInfo)
        {
            return;
        }

        Obj_Player playerObj = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_Host.m_Guid);
        if (null != playerObj)
        {
            // The received values are stored on the player object, so later reads of HP see them.
            // The panel is not activated here, so a hidden panel stays hidden until polling shows
            // it.
            playerObj.HP = nCurHp;
            playerObj.MaxHP = nMaxHp;
            m_AskPlayerHpLabel.text = playerObj.HP + "/" + playerObj.MaxHP;
            if (playerObj.MaxHP > 0)
            {
                m_AskPlayerHpSpr.fillAmount = (float)(playerObj.HP) / (float)playerObj.MaxHP;
            }
        }
    }

    public void UpdateAnswerPlayerHp(int nMaxHp, int nCurHp)
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.m_LiveShowRoomInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL)
        {
            return;
        }

        LiveShowDuelRoomInfo DuelRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (null == DuelRoomInfo)
        {
            return;
        }

        // Same as UpdateAskPlayerHp, but for the player found by m_FightPlayerGuid and the Answer
        // widgets.
        Obj_Player playerObj = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_FightPlayerGuid);
        if (null != playerObj)
        {
            playerObj.HP = nCurHp;
            playerObj.MaxHP = nMaxHp;
            m_AnswerPlayerHpLabel.text = playerObj.HP+"/"+playerObj.MaxHP;
            if (playerObj.MaxHP > 0)
            {
                m_AnswerPlayerHpSpr.fillAmount = (float)(playerObj.HP) / (float)playerObj.MaxHP;
            }
        }
    }

    public void ClickChangeView()
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.m_LiveShowRoomInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL)
        {
            return;
        }

        LiveShowDuelRoomInfo DuelRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
        if (null == DuelRoomInfo)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (null == ObjManager.MainPlayer.CameraController)
        {
            return;
        }

        if (null == ObjManager.MainPlayer.CameraController.PlayerTransform)
        {
            return;
        }

        // Stays ulong.MaxValue when the camera's tracked transform has no Obj_Player, and then
        // matches no real player guid.
        ulong mainPlayerGuid = ulong.MaxValue;
        Obj_Player mainPlayer = ObjManager.MainPlayer.CameraController.PlayerTransform.gameObject.GetComponent<Obj_Player>();
        if (null != mainPlayer)
        {
            mainPlayerGuid = mainPlayer.GUID;
        }

        Obj_Player askPlayer = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_FightPlayerGuid);
        Obj_Player answerPlayer = ObjManager.FindOtherPlayerInScene(DuelRoomInfo.m_Host.m_Guid);
        // Works as a toggle. The camera follows the m_FightPlayerGuid player unless that player is
        // missing or already tracked; in that case it switches to the host if the host is found.
        // If neither is found, nothing changes.
        if (null != askPlayer && askPlayer.GUID != mainPlayerGuid)
        {
            ObjManager.MainPlayer.CameraController.SetTrackTransform(askPlayer.ObjTransform);
        }
        else if(null != answerPlayer)
        {
            ObjManager.MainPlayer.CameraController.SetTrackTransform(answerPlayer.ObjTransform);
        }
    }

    public void UpdateLiveShowViewInfo()
    {
        // Calls made before Start, or while the shared view is hidden, are dropped.
        if (null != m_LiveShowViewWnd && m_LiveShowViewWnd.gameObject.activeInHierarchy)
        {
            m_LiveShowViewWnd.UpdateData();
        }
    }
}
