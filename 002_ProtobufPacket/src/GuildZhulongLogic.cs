/*
 * Drives the guild dragon panel. It asks the server for the dragon ranking list, caches the reply
 * in the static s_LastPak, and renders the local guild's row plus ranked rows for the selected
 * dragon type. ReciveRetListPacket stores each reply and, if the panel is live, redraws it with
 * the current type through InitThisUI. InitThisUI then calls SwitchDragonType to toggle the tab
 * sprites and fill the rows. OnEnable either requests a fresh list and blanks the panel, or
 * redraws from the cache. The tab handlers redraw from the cache first and then may request again.
 */
using UnityEngine;
using ProtobufPacket;

public class GuildZhulongLogic : MonoBehaviour {

    /// <summary>
    /// SwitchDragonType compares each list item's nType with these members' underlying values 0, 1
    /// and 2, so reordering the members changes which items each tab shows.
    /// </summary>
    public enum EDragonType
    {
        EDT_DARK,
        EDT_FIRE,
        EDT_ICE, 
    }

    /// <summary>
    /// Only EDS_NONE is used here: InitThisUI compares its value 0 with the cached nState.
    /// </summary>
    private enum EDragonState
    {
        EDS_NONE,
        EDS_READY,
        EDS_ACTIVE,
        EDS_AWARD,
    }

    public  GameObject  m_EnterBt;
    public UILabel      m_StateLabel;
    public GameObject   m_DragonIceBt;
    public GameObject   m_DragonFireBt;
    public GameObject   m_DragonDarkBt;
    public GameObject   m_SelfItem;
    public UILabel      m_SelfPlace;
    public UILabel      m_SelfName;
    public UILabel      m_SelfCombatValue;
    public UILabel      m_SelfDragonValue;
    public GuildZhulongOhterItem[] m_OtherItems;

    /// <summary>
    /// While this is false, OnEnable and every tab handler send a list request. It also
    /// short-circuits the condition, so s_LastPak is not read then.
    /// </summary>
    public static bool s_bIsAsked = false;
    public EDragonType m_curDragonType = EDragonType.EDT_ICE;

    /// <summary>
    /// Last list reply from the server, shared across panel instances and kept after the panel
    /// closes. InitThisUI and SwitchDragonType dereference it directly, so a reply must have
    /// arrived before they run.
    /// </summary>
    public static GC_GUILD_RET_DRAGON_LIST s_LastPak = null;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable. While the panel is hidden, Instance() returns
    /// null, and a reply that arrives then is only cached.
    /// </summary>
    private static GuildZhulongLogic m_Instance;
    public static GuildZhulongLogic Instance()
    {
        return m_Instance;
    }
    void OnEnable()
    {
        m_Instance = this;
		// A request is sent unless all three hold: a list was asked for, the cached state is
		// neither 1 nor 2, and activity 2008 is not open now. When a request is sent, the panel is
		// blanked until ReciveRetListPacket redraws it.
		if (!s_bIsAsked
            || s_LastPak.nState == 1
            || s_LastPak.nState == 2
            || CopySceneRootLogic.IsActivityOpenNow(2008))
        {
            new CG_GUILD_ASK_DRAGON_LIST_PAK()
            {
                data = { nType = 0 },
            }.SendPacket();

            ClearThisUI();
        }
        else
        {
            InitThisUI(EDragonType.EDT_ICE);
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Hides every control and ranked row, so nothing stale shows while a request is outstanding.
    /// Null row slots are skipped.
    /// </summary>
    void ClearThisUI()
    {
        m_EnterBt.SetActive(false);
        m_StateLabel.text = string.Empty;
        m_DragonIceBt.SetActive(false);
        m_DragonFireBt.SetActive(false);
        m_DragonDarkBt.SetActive(false);
        m_SelfItem.SetActive(false);
        for (int i = 0; i < m_OtherItems.Length; i++)
        {
            if(m_OtherItems[i] == null)
                continue;
            if(m_OtherItems[i].gameObject == null)
                continue;
            m_OtherItems[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows every control and row, then fills them for the given type. The enter button is always
    /// shown but is clickable only while activity 2008 is open now.
    /// </summary>
    public void InitThisUI(EDragonType eDragonType)
    {
        m_EnterBt.SetActive(true);
        UIButton uiBt = m_EnterBt.GetComponent<UIButton>();
        if (uiBt != null)
        {
            uiBt.isEnabled = CopySceneRootLogic.IsActivityOpenNow(2008);
        }

        if (s_LastPak.nState == (sbyte)EDragonState.EDS_NONE)
        {
            m_StateLabel.text = string.Empty;
        }
        else
        {
            m_StateLabel.text = string.Empty;
        }
        m_DragonIceBt.SetActive(true);
        m_DragonFireBt.SetActive(true);
        m_DragonDarkBt.SetActive(true);
        m_SelfItem.SetActive(true);
        for (int i = 0; i < m_OtherItems.Length; i++)
        {
            if (m_OtherItems[i] == null)
                continue;
            if (m_OtherItems[i].gameObject == null)
                continue;
            m_OtherItems[i].gameObject.SetActive(true);
        }
		SwitchDragonType(eDragonType);
    }

    /// <summary>
    /// Marks the chosen tab and records it in m_curDragonType, so a later reply redraws the same
    /// tab. It then rebuilds the self row and the ranked rows from s_LastPak.
    /// </summary>
    void SwitchDragonType(EDragonType eType)
    {
        switch (eType)
        {
            case EDragonType.EDT_DARK:
                SetDragonBtChose(m_DragonDarkBt, true);
                SetDragonBtChose(m_DragonFireBt, false);
                SetDragonBtChose(m_DragonIceBt, false);
                break;
            case EDragonType.EDT_FIRE:
                SetDragonBtChose(m_DragonDarkBt, false);
                SetDragonBtChose(m_DragonFireBt, true);
                SetDragonBtChose(m_DragonIceBt, false);
                break;
            case EDragonType.EDT_ICE:
                SetDragonBtChose(m_DragonDarkBt, false);
                SetDragonBtChose(m_DragonFireBt, false);
                SetDragonBtChose(m_DragonIceBt, true);
                break;
        }

        m_curDragonType = eType;

        // The self labels are blanked first, so they stay empty when no self item matches this
        // type.
        m_SelfPlace.text = string.Empty;
        m_SelfName.text = string.Empty;
        m_SelfCombatValue.text = string.Empty;
        m_SelfDragonValue.text = string.Empty;
        for (int i = 0; i < s_LastPak.selfItem.Count; i++)
        {
            _GUILD_DRAGON_LIST_ITEM item = s_LastPak.selfItem[i];
            // The first self item of this type with a non-empty name and a guid other than
            // ulong.MaxValue is shown. nPlace is zero-based, so place 0 displays as 1.
            if (item.nType == (int)eType
                && item.nGuildGuid != ulong.MaxValue
                && !string.IsNullOrEmpty(item.szGuildName))
            {
                m_SelfPlace.text = (item.nPlace + 1).ToString();
                m_SelfName.text = item.szGuildName;
                m_SelfCombatValue.text = item.nGuildCombatValue.ToString();
                m_SelfDragonValue.text = item.nGuildDragonValue.ToString();
                break;
            }
        }

        // All rows are cleared before refilling, so a place missing from this type's list leaves
        // its row empty.
        for (int i = 0; i < m_OtherItems.Length; i++)
        {
            if(m_OtherItems[i] == null)
                continue;
            m_OtherItems[i].ClearData();
        }

        for (int i = 0; i < s_LastPak.finalList.Count; i++)
        {
            _GUILD_DRAGON_LIST_ITEM item = s_LastPak.finalList[i];
            // Each final-list item goes to the row at its own nPlace, not at its position in the
            // list. Items whose place lies outside 0 to m_OtherItems.Length - 1 are dropped. For
            // example, with 5 rows an item at place 4 fills the last row and an item at place 5 is
            // skipped.
            if (item.nType == (int)eType
                && item.nGuildGuid != ulong.MaxValue
                && !string.IsNullOrEmpty(item.szGuildName)
                && item.nPlace >= 0
                && item.nPlace < m_OtherItems.Length)
            {
                m_OtherItems[item.nPlace].SetData(item);
            }
        }
    }

    /// <summary>
    /// Shows the Press child when chosen and the Normol child otherwise. A missing button or child
    /// leaves the button unchanged.
    /// </summary>
    void SetDragonBtChose(GameObject go, bool bChose)
    {
        if (go == null)
        {
            return;
        }
        Transform normol = go.transform.Find("Normol");
        Transform press = go.transform.Find("Press");
        if (normol == null || press == null)
        {
            return;
        }
        normol.gameObject.SetActive(!bChose);
        press.gameObject.SetActive(bChose);
    }

    /// <summary>
    /// A player without a guild gets centre notice 5384, and below level 35 the click is ignored
    /// with no notice. Otherwise the enter request is sent and both the dragon panel and the
    /// copy-scene root panel are closed.
    /// </summary>
    public void OnClickEnterDragonScene()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5384, false);
                return;
            }
            if (ObjManager.MainPlayer.Level < 35)
            {
                return;
            }

            new CG_GUILD_DRAGON_ENTER_PAK()
            {
                data = { nType = 0 },
            }.SendPacket();

            UIManager.CloseUI(UIInfo.GuildDragon);
            UIManager.CloseUI(UIInfo.CopySceneRoot);
        }
    }

    /// <summary>
    /// Redraws at once from the cached list, then asks for a fresh list under the same condition as
    /// OnEnable. The reply redraws this tab again, because SwitchDragonType has just stored it in
    /// m_curDragonType.
    /// </summary>
    public void OnClickDragonIce()
    {
        SwitchDragonType(EDragonType.EDT_ICE);
        if (!s_bIsAsked
            || s_LastPak.nState == 1
            || s_LastPak.nState == 2
            || CopySceneRootLogic.IsActivityOpenNow(2008))
        {
            new CG_GUILD_ASK_DRAGON_LIST_PAK()
            {
                data = { nType = 0 },
            }.SendPacket();
        }
    }

    /// <summary>
    /// Same flow as OnClickDragonIce, for the fire tab.
    /// </summary>
    public void OnClickDragonFire()
    {
        SwitchDragonType(EDragonType.EDT_FIRE);
        if (!s_bIsAsked
            || s_LastPak.nState == 1
            || s_LastPak.nState == 2
            || CopySceneRootLogic.IsActivityOpenNow(2008))
        {
            new CG_GUILD_ASK_DRAGON_LIST_PAK()
            {
                data = { nType = 0 },
            }.SendPacket();
        }
    }

    /// <summary>
    /// Same flow as OnClickDragonIce, for the dark tab.
    /// </summary>
    public void OnClickDragonDark()
    {
        SwitchDragonType(EDragonType.EDT_DARK);
        if (!s_bIsAsked
            || s_LastPak.nState == 1
            || s_LastPak.nState == 2
            || CopySceneRootLogic.IsActivityOpenNow(2008))
        {
            new CG_GUILD_ASK_DRAGON_LIST_PAK()
            {
                data = { nType = 0 },
            }.SendPacket();
        }
    }

    public void OnClickCloseBt()
    {
        UIManager.CloseUI(UIInfo.GuildDragon);
    }

    public void OnClickHelpTips()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(6474),
                                    StrDictionary.GetDicByID(6473));
    }

    /// <summary>
    /// The packet is cached even while the panel is closed. The next OnEnable can then draw from it
    /// without asking, provided the request condition does not hold.
    /// </summary>
    public static void ReciveRetListPacket(GC_GUILD_RET_DRAGON_LIST pak)
    {
        GuildZhulongLogic.s_LastPak = pak;
        if (Instance() != null)
        {
            Instance().InitThisUI(Instance().m_curDragonType);
        }
    }
}
