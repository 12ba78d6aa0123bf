/*
 * Drives the death and relive screen: Start picks which relive buttons to show from the player's
 * level and fills their cost and countdown labels from the relive-money table, and FixedUpdate
 * re-renders those countdowns from the time Start ran. Each button handler sends a
 * CG_ASK_RELIVE_PAK with a relive type, sometimes after a confirmation box or an item purchase.
 * FixedUpdate can also trigger the newbie or entry relive automatically while auto combat and the
 * auto-relive toggle are on. Guild help data is kept in static fields so SetBeKilledInfo can store
 * it before any instance exists; OnEnable then refreshes the help buttons from it, and OnDisable
 * clears it.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class ReliveController : MonoBehaviour
{
    /// <summary>
    /// Sounds table ID played as background music while this screen is enabled, outside scene 95.
    /// </summary>
    private const int DIE_BG_MUSIC = 90;
    /// <summary>
    /// Seconds after Start before OnClickCity accepts a city relive; also the starting value of the
    /// city countdown label.
    /// </summary>
    private const int CityTime = 3;

    public UILabel          m_PoesyLabel;
    public GameObject       m_BtCity;
    public GameObject       m_BtOriginal;
    public GameObject       m_BtEntry;
    public GameObject       m_BtNewbie;

    // 这几个Label值得是剩余时间，"5"对应"5"SecondWithoutRelive
    public UILabel          m_LabelOriginal;
    public UILabel          m_LabelEntry;
    public UILabel          m_LabelCity;
    public UILabel          m_ImpactReliveLabel;
    public GameObject       m_ImpactReliveRoot;
    public GameObject       m_BtHelp;

    public GameObject m_PowerInfoGameObj;
    public Transform m_PowerInfoParentTran;

    /// <summary>
    /// Power-info child created in Start; stays null if that instantiation fails, and every use
    /// checks for that.
    /// </summary>
    private NewCheckPowerController m_ControllerLogic = null;

    public GameObject m_BtHelp2;
    public UILabel m_HelpTargetLabel;

    /// <summary>
    /// Gold and yuanbao costs of an original relive, set only in Start's non-95 branch when a table
    /// row exists; left at -1 otherwise, so OnClickOriginal skips its yuanbao prompt.
    /// </summary>
    private int m_NeedGold = -1;
    private int m_NeedYuanBao = -1;

    public UILabel          m_PkValueTips;

    public UILabel m_EnterReliveLabel;

    public UIPanel m_RootPanel;

    /// <summary>
    /// Static so the help data survives while no screen instance exists; -1 and empty strings mean
    /// no data, and UpdateShowHelpBt treats them that way.
    /// </summary>
    private static int nHelpSceneClassId = -1;
    private static int nHelpSceneInstId = -1;
    private static string strHelpGuildName = string.Empty;
    private static string strHelpTargetName = string.Empty;

    private static ReliveController m_Instance;
    /// <summary>
    /// Set only in Start, so every countdown in FixedUpdate and OnClickCity counts from the first
    /// Start, not from a later OnEnable.
    /// </summary>
    private DateTime m_OpenTime;
    private static bool bShowHelp = false;
    private bool m_bAutoRelived = false;
    /// <summary>
    /// Returns the instance registered in Awake, or null once it is destroyed; static callers such
    /// as SetBeKilledInfo must check for null.
    /// </summary>
    static public ReliveController Instance()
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
        // Falls back to the create-cache level when there is no main player yet, and to 1 when
        // neither is available.
        int uiLevel = 1;

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player != null)
        {
            uiLevel = player.Level;
        }
        else if (null != GameManager.PlayerDataPool &&
                 null != GameManager.PlayerDataPool.CreateMainPlayerCache)
        {
            uiLevel = GameManager.PlayerDataPool.CreateMainPlayerCache.m_nCurLevel;
        }

        // Hide all four buttons first; the level check below then shows either the newbie button
        // alone (level 30 or lower) or the city, original and entry buttons together.
        m_BtCity.SetActive(false);
        m_BtOriginal.SetActive(false);
        m_BtEntry.SetActive(false);
        m_BtNewbie.SetActive(false);

        GameObject objPowerInfoGameObj = AssetManager.InstantiateObjToParent(m_PowerInfoGameObj, m_PowerInfoParentTran, "PowerInfo");
        if (objPowerInfoGameObj != null)
        {
            m_ControllerLogic = objPowerInfoGameObj.GetComponent<NewCheckPowerController>();
        }

        if (m_ControllerLogic != null)
        {
            m_ControllerLogic.ShowAutoReliveToggle(true);
            // The auto-relive toggle starts on each time the screen is built; FixedUpdate reads it
            // to decide on auto relive.
            m_ControllerLogic.m_AutoReliveToggle.value = true;
        }

        if (uiLevel <= 30)
        {
            m_BtNewbie.SetActive(true);
        }
        else
        {
            m_BtCity.SetActive(true);
            m_BtOriginal.SetActive(true);
            m_BtEntry.SetActive(true);
        }

        int iDieCount = PlayerCommonData.GetCommonData(COMMONDATA.CD_RELIVE_YUANBAO);
        int cdTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_RELIVE_CD_TIME);

        // The stored count plus one selects the relive-money row, clamped to 1..10: a stored 0
        // picks row 1, and a stored 15 picks row 10.
        iDieCount++;

        if (iDieCount < 1)
        {
            iDieCount = 1;
        }
        if (iDieCount > 10)
        {
            iDieCount = 10;
        }

        Tab_ReliveMoney table = TableManager.GetReliveMoneyByID(iDieCount, 0);
        if (null != table)
        {
            // In scene 95 of the big world, the original relive costs item 22434 instead of gold,
            // so the label shows the item name, owned count and needed count, plus the CD when it
            // is positive.
            if (GameManager.IsInBigWorld && GameManager.RunningScene == 95)
            {
                string itemName = string.Empty;

                Tab_CommonItem item = TableManager.GetCommonItemByID(22434, 0);
                if (null != item)
                {
                    itemName = item.Name;
                }

                int needItemCount = table.NeedItemCount;
                int itemCount = 0;
                if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.BackPack)
                {
                    itemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22434);
                }

                if (table.CD > 0)
                {
                    m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{7986}", itemName, itemCount, needItemCount, table.CD);
                }
                else
                {
                    m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{7985}", itemName, itemCount, needItemCount);
                }
            }
            else
            {
                if (table.CD > 0)
                {
                    m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{257}", table.NeedGold, table.CD);
                }
                else
                {
                    m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{5597}", table.NeedGold);
                }
                m_NeedGold = table.NeedGold;
                m_NeedYuanBao = table.NeedYuanBao;
            }
        }
        else
        {
            // With no table row the label shows a cost of 0, and m_NeedGold stays -1.
            m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{5597}", 0);       
        }

        m_LabelEntry.text = StrDictionary.GetClientDictionaryString("#{258}", 20);

        m_LabelCity.text = StrDictionary.GetClientDictionaryString("#{256}", CityTime);
        
        int poesyStr = 1450;
        // Range with int arguments excludes the upper bound, so the key runs from 1450 to 1500.
        poesyStr += UnityEngine.Random.Range(0, 51);
        m_PoesyLabel.text = StrDictionary.GetClientDictionaryString("#{" + poesyStr + "}");
        m_OpenTime = DateTime.Now;

        CG_REQ_POWERUP_PAK pak = new CG_REQ_POWERUP_PAK();
        pak.data.type = 1;
        pak.data.flag = 1;
        pak.SendPacket();
    }

    void FixedUpdate()
    {
        // One elapsed time drives the entry, city and original countdowns; each is clamped to
        // 0..its full length, so a clock set back before m_OpenTime still shows the full value.
        double diffTick = (DateTime.Now - m_OpenTime).TotalSeconds;

        if (this.m_BtEntry.activeSelf)
        {
            // Example: 7.4 seconds after Start this gives 12.6, and the int cast shows 12; at 20
            // seconds or later the label is cleared, or set to the scene-95 text.
            double nReliveTick = 20 - diffTick;

            if (nReliveTick < 0)
            {
                nReliveTick = 0;
            }
            else if (nReliveTick > 20)
            {
                nReliveTick = 20;
            }

            if (nReliveTick > 0)
            {
                m_LabelEntry.text = StrDictionary.GetClientDictionaryString("#{258}", (int)nReliveTick);
            }
            else
            {
                if (GameManager.IsInBigWorld && GameManager.RunningScene == 95)
                {
                    m_LabelEntry.text = StrDictionary.GetClientDictionaryString("#{7954}");
                }
                else
                {
                    m_LabelEntry.text = string.Empty;
                }
            }
        }

        // 回城
        if (this.m_BtCity.activeSelf)
        {
            double nReliveTick = CityTime - diffTick;

            if (nReliveTick < 0)
            {
                nReliveTick = 0;
            }
            else if (nReliveTick > CityTime)
            {
                nReliveTick = CityTime;
            }

            if (nReliveTick > 0)
            {
                m_LabelCity.text = StrDictionary.GetClientDictionaryString("#{256}", (int)nReliveTick);
            }
            else
            {
                m_LabelCity.text = string.Empty;
            }
        }

        // 原地
        if (this.m_BtOriginal.activeSelf)
        {
            // Same lookup as Start: the stored count plus one, clamped to 1..10, selects the
            // relive-money row, and its CD is the countdown length.
            int cdTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_RELIVE_YUANBAO);
            cdTime += 1;

            if (cdTime < 1)
            {
                cdTime = 1;
            }
            if (cdTime > 10)
            {
                cdTime = 10;
            }
            Tab_ReliveMoney table = TableManager.GetReliveMoneyByID(cdTime, 0);

            if (null != table)
            {
                // Example: CD 10 and 3.5 seconds elapsed leaves 6.5, shown as 6; once it reaches 0
                // the label switches to the no-timer string.
                double nReliveTick = table.CD - diffTick;

                if (nReliveTick < 0)
                {
                    nReliveTick = 0;
                }
                else if (nReliveTick > table.CD)
                {
                    nReliveTick = table.CD;
                }

                if (GameManager.IsInBigWorld && GameManager.RunningScene == 95)
                {
                    string itemName = string.Empty;

                    Tab_CommonItem item = TableManager.GetCommonItemByID(22434, 0);
                    if (null != item)
                    {
                        itemName = item.Name;
                    }

                    int needItemCount = table.NeedItemCount;
                    int itemCount = 0;
                    if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.BackPack)
                    {
                        itemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22434);
                    }

                    if (nReliveTick > 0)
                    {
                        m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{7986}", itemName, itemCount, needItemCount, (int)(nReliveTick));
                    }
                    else
                    {
                        m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{7985}", itemName, itemCount, needItemCount);
                    }                    
                }
                else
                {
                    if (nReliveTick > 0)
                    {
                        m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{257}", table.NeedGold, (int)nReliveTick);
                    }
                    else
                    {
                        m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{5597}", table.NeedGold);
                    }
                }
            }
            else
            {
                m_LabelOriginal.text = StrDictionary.GetClientDictionaryString("#{5597}", 0);
            }
        }

        //判断是否需要自动复活
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsOpenAutoCombat())
        {
            // m_bAutoRelived is set before the click handler runs, so the automatic relive is sent
            // at most once per enable.
            if (!m_bAutoRelived && m_ControllerLogic != null && m_ControllerLogic.m_AutoReliveToggle && m_ControllerLogic.m_AutoReliveToggle.value)
            {
                //原地复活
                if (ObjManager.MainPlayer.Level <= 30)
                {
                    // This fires once per opening of the screen. m_bAutoRelived is reset in
                    // OnEnable.
                    if (diffTick >= 5)
                    {
                        // The auto relive fires only if the current scene's table row allows this
                        // relive type: index 0 for the newbie path here, index 1 for the entry
                        // path below.
                        Tab_SceneClass table = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                        if (null != table && table.GetReliveTypebyIndex(0) == 1)
                        {
                            m_bAutoRelived = true;
                            OnClickNewbie();
                        }
                    }
                }
                else
                {
                    if (diffTick >= 25)
                    {
                        Tab_SceneClass table = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
                        if (null != table && table.GetReliveTypebyIndex(1) == 1)
                        {
                            m_bAutoRelived = true;
                            OnClickEntry();
                        }
                    }
                }
            }
        }
    }
    void OnEnable()
    {
        m_bAutoRelived = false;

        // In scene 703 the panel stays enabled but is drawn at near-zero alpha.
        if (GameManager.RunningScene == 703)
        {
            m_RootPanel.alpha = 0.01f;
        }
        else
        {
            m_RootPanel.alpha = 1.0f;
        }

        if (GameManager.CurActiveScene != null)
        {
            // Paired with ShowGrayEffect(false) in OnDisable, which restores the scene.
            GameManager.CurActiveScene.ShowGrayEffect(true);
        }

        // Death music is skipped in scene 95, just as OnDisable skips restoring scene music there.
        if (GameManager.SoundManager != null && GameManager.RunningScene != 95)
        {
            Tab_Sounds Sounds = TableManager.GetSoundsByID(DIE_BG_MUSIC, 0);
            if (null == Sounds)
            {
                LogModule.DebugLog("BG sound name " + DIE_BG_MUSIC + " is null");
                return;
            }
            else
            {
                GameManager.SoundManager.PlayBGMusic(DIE_BG_MUSIC,Sounds.FadeOutTime,Sounds.FadeInTime);
            }
        }
        if (GameManager.IsInBigWorld)
        {
            m_PkValueTips.text = StrDictionary.GetClientDictionaryString("#{7688}");
        }
        else
        {
            m_PkValueTips.text = StrDictionary.GetClientDictionaryString("#{4710}");
        }

        if (GameManager.IsInBigWorld && GameManager.RunningScene == 95)
        {
            m_EnterReliveLabel.text = StrDictionary.GetClientDictionaryString("#{7873}");
        }
        else
        {
            m_EnterReliveLabel.text = StrDictionary.GetClientDictionaryString("#{255}");
        }

        // Refresh the impact and help widgets from the current impact list and the static help
        // fields, which may have been set while the screen was hidden.
        UpdateImpactReliveInfo();
        UpdateShowHelpBt();
        UpdateShowHelpBt2();
        UpdateHelpTargetLabel();
    }

    void OnDisable()
    {
        if (GameManager.CurActiveScene != null)
        {
            if (GameManager.RunningScene != 95)
            {
                GameManager.CurActiveScene.PlaySceneMusic();
            }
            GameManager.CurActiveScene.ShowGrayEffect(false);
        }
        // Help data applies to one death only, so it is dropped when the screen closes.
        ClearBeKilledInfo();
    }

    public void OnClickCity()
    {
        double diffTick = (DateTime.Now - m_OpenTime).TotalSeconds;

        double nReliveTick = CityTime - diffTick;
        // Refused until CityTime seconds have passed since Start; the centre notice is shown
        // instead.
        if (nReliveTick > 0)
        {
            Utils.CentreNotice(5598, false);
            return;
        }

        // In a copy scene the relive packet is sent only after the player confirms the box;
        // elsewhere it is sent at once.
        if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsCopyScene())
        {
            MessageBoxController.OpenOKCancelBox(4962, -1,
                                                 OnClickCityRelive);
        }
        else
        {
            CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
            pak.data.type = (int)enumRELIVE.RELIVE_CITY;
            pak.SendPacket();
        }
    }

    /// <summary>
    /// Static so it can be handed to the message box as a callback without keeping the screen
    /// alive.
    /// </summary>
    static void OnClickCityRelive()
    {
        CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
        pak.data.type = (int)enumRELIVE.RELIVE_CITY;
        pak.SendPacket();
    }

    public void OnClickOriginal()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;

        // Above level 30, if gold falls short of a known, positive gold and yuanbao cost, a
        // countdown box asks the player to pay yuanbao instead, and the normal relive request is
        // not sent.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GetMoney_GoldCoin() < m_NeedGold &&
            m_NeedGold > 0 && m_NeedYuanBao > 0 && null != player && player.Level > 30 )
        {
            MessageBoxController.OpenOKCancelCountDownBox(StrDictionary.GetClientDictionaryString("#{4723}", m_NeedYuanBao), null,
                                                          OnClickYuanBaoOriginalAccept);
            return;
        }

        int cdTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_RELIVE_YUANBAO);

        cdTime += 1;

        if (cdTime < 1)
        {
            cdTime = 1;
        }
        if (cdTime > 10)
        {
            cdTime = 10;
        }
        Tab_ReliveMoney table = TableManager.GetReliveMoneyByID(cdTime, 0);

        // The item cost applies only in scene 95 and only when the row asks for at least one item.
        if (null != table && table.NeedItemCount > 0 && GameManager.RunningScene == 95)
        {
            string itemName = string.Empty;

            Tab_CommonItem item = TableManager.GetCommonItemByID(22434, 0);
            if (null != item)
            {
                itemName = item.Name;
            }

            int needItemCount = table.NeedItemCount;
            int itemCount = 0;
            if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.BackPack)
            {
                itemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22434);
            }

            if (itemCount < needItemCount)
            {
                // Looks for a yuanbao shop entry whose first goods is item 22434; an empty or null
                // entry ends the search early, and the method returns without asking to relive
                // whether or not a match is found.
                foreach (var goShop in TableManager.GetYuanBaoShop())
                {
                    if (null == goShop.Value || goShop.Value.Count <= 0)
                    {
                        break;
                    }

                    if (null != goShop.Value[0] && goShop.Value[0].ItemId == 22434)
                    {
                        // Only the missing amount is offered: need 3 and own 1 means buying 2, so
                        // at a unit price of 50 the box shows 100.
                        int nBuyNum = needItemCount - itemCount;
                        int price = goShop.Value[0].Price * nBuyNum;

                        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7995}", itemName, price, nBuyNum, itemName
                            ), null, () =>
                            {
                                OnClickBuyReliveItemOk(nBuyNum, goShop.Value[0].Id);
                            });

                        break;
                    }
                }

                return;
            }
        }

        CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
        pak.data.type = (int)enumRELIVE.RELIVE_ORIGINAL;
        pak.SendPacket();
    }

    static private void OnClickYuanBaoOriginalAccept()
    {
        CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
        pak.data.type = (int)enumRELIVE.RELIVE_ORIGINAL_TO_YB;
        pak.SendPacket();
    }

    static private void OnClickBuyReliveItemOk(int nBuyCount, int goodId)
    {
        // Guards against a zero or negative count, so an accept never sends an empty purchase.
        if (nBuyCount <= 0)
        {
            return;
        }

        CG_YUANBAOSHOP_BUY_PAK pakBuyCount = new CG_YUANBAOSHOP_BUY_PAK();
        pakBuyCount.data.GoodsId = goodId;
        pakBuyCount.data.BuyCount = nBuyCount;
        // Items are bought as bound.
        pakBuyCount.data.IsBind = true;
        pakBuyCount.SendPacket();
    }

    public void OnClickEntry()
    {
        CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
        pak.data.type = (int)enumRELIVE.RELIVE_INLINE;
        pak.SendPacket();
    }

    /// <summary>
    /// The newbie button uses the original-relive path, including its gold and item checks.
    /// </summary>
    public void OnClickNewbie()
    {
        OnClickOriginal();
    }

    public void UpdateImpactReliveInfo()
    {
        // Hidden first, then shown if any impact has IsReliveContine set; the loop does not stop,
        // so the label text comes from the last matching impact.
        m_ImpactReliveRoot.SetActive(false);

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.ImpactInfoList != null)
        {
            for (int index = 0; index < GameManager.PlayerDataPool.ImpactInfoList.Count; index++)
            {
                if (GameManager.PlayerDataPool.ImpactInfoList[index].IsReliveContine)
                {
                    string senderName = GameManager.PlayerDataPool.ImpactInfoList[index].ReliveSenderName;
                    // A named sender gets the named message; an empty name uses the generic one.
                    if (senderName != string.Empty)
                    {
                        m_ImpactReliveLabel.text = StrDictionary.GetClientDictionaryString("#{3771}", senderName);
                    }
                    else
                    {
                        m_ImpactReliveLabel.text = StrDictionary.GetClientDictionaryString("#{3772}");  
                    }

                    m_ImpactReliveRoot.SetActive(true);
                }  
            }
        }
    }

    public void OnClickImpactRelive()
    {
        CG_ASK_RELIVE_PAK pak = new CG_ASK_RELIVE_PAK();
        // An impact relive is sent as type 1 with IsreliveByImpact set, and the prompt hides right
        // away without waiting for a reply.
        pak.data.type = 1;
        pak.data.IsreliveByImpact = true;
        pak.SendPacket();

        m_ImpactReliveRoot.SetActive(false);
    }

    public void OnCancelImpactRelive()
    {
        m_ImpactReliveRoot.SetActive(false);
    }

    /// <summary>
    /// Stores the kill context statically and refreshes the widgets when a screen instance exists;
    /// otherwise OnEnable applies it when the screen opens.
    /// </summary>
    static public void SetBeKilledInfo(Int32 scid, Int32 siid, string guildname, string targetname)
    {
        bShowHelp = true;
        nHelpSceneClassId = scid;
        nHelpSceneInstId = siid;
        strHelpGuildName = guildname;
        strHelpTargetName = targetname;

        if (null != Instance())
        {
            Instance().UpdateShowHelpBt();
            Instance().UpdateShowHelpBt2();
            Instance().UpdateHelpTargetLabel();
        }
    }

    static public void ClearBeKilledInfo()
    {
        bShowHelp = false;
        nHelpSceneClassId = -1;
        nHelpSceneInstId = -1;
        strHelpGuildName = string.Empty;
        strHelpTargetName = string.Empty;
    }

    public void UpdateShowHelpBt()
    {
        // Shown only when all of these hold: a main player exists, it belongs to a guild
        // (GuildGuid is neither 0 nor ulong.MaxValue), help is flagged, both scene ids are set,
        // and both names are non-empty.
        m_BtHelp.SetActive(false);

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (ObjManager.MainPlayer.GuildGuid == ulong.MaxValue
            || ObjManager.MainPlayer.GuildGuid == 0)
        {
            return;
        }

        if (false == bShowHelp)
        {
            return;
        }

        if (-1 == nHelpSceneClassId)
        {
            return;
        }

        if (-1 == nHelpSceneInstId)
        {
            return;
        }

        if (String.IsNullOrEmpty(strHelpGuildName))
        {
            return;
        }

        if (String.IsNullOrEmpty(strHelpTargetName))
        {
            return;
        }

        m_BtHelp.SetActive(true);
    }

    public void UpdateShowHelpBt2()
    {
        // Unlike the guild button, this one needs only a main player and the help flag.
        m_BtHelp2.SetActive(false);

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (false == bShowHelp)
        {
            return;
        }
        
        m_BtHelp2.SetActive(true);
    }

    public void OnClickHelp()
    {
        if (false == bShowHelp)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (ObjManager.MainPlayer.GuildGuid == ulong.MaxValue
            || ObjManager.MainPlayer.GuildGuid == 0)
        {
            return;
        }

        if (String.IsNullOrEmpty(strHelpTargetName))
        {
            return;
        }

        // A request for a scene class id with no table row is dropped without sending anything.
        Tab_SceneClass table = TableManager.GetSceneClassByID(nHelpSceneClassId, 0);
        if (null == table)
        {
            return;
        }

        CG_PK_DIE_HELP_FOR_GUILD_PAK pak = new CG_PK_DIE_HELP_FOR_GUILD_PAK();

        if (String.IsNullOrEmpty(strHelpGuildName))
        {
            pak.data.targetGuildName = string.Empty;
        }
        else
        {
            pak.data.targetGuildName = strHelpGuildName;
        }
        pak.data.targetName = strHelpTargetName;
        // helpType 1 marks the guild help request; OnClickHelp2 sends the same packet with type 2
        // and an empty guild name.
        pak.data.helpType = 1;

        pak.SendPacket();
    }

    public void UpdatePowerRecommendInfo(GC_RET_BEPOWERRECOMMEND pak)
    {
        if (m_ControllerLogic != null)
        {
            // Forwards the server reply to the power-info child; it is ignored if that child
            // failed to instantiate.
            m_ControllerLogic.UpdateInfo(pak);
        }
    }

    public void OnClickHelp2()
    {
        if (false == bShowHelp)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (String.IsNullOrEmpty(strHelpTargetName))
        {
            return;
        }

        CG_PK_DIE_HELP_FOR_GUILD_PAK pak = new CG_PK_DIE_HELP_FOR_GUILD_PAK();
        pak.data.targetGuildName = string.Empty;
        pak.data.targetName = strHelpTargetName;
        pak.data.helpType = 2;

        pak.SendPacket();
    }

    public void UpdateHelpTargetLabel()
    {
        if (null == m_HelpTargetLabel)
        {
            return;
        }

        // With no target name, the label keeps whatever text it already has.
        if (string.IsNullOrEmpty(strHelpTargetName))
        {
            return;
        }

        m_HelpTargetLabel.text = StrDictionary.GetClientDictionaryString("#{6752}", strHelpTargetName);
    }
}
