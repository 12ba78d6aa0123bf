/*
 * Runs a panel that ranks guilds for three dragon types and lets the player enter one. OnEnable
 * registers the instance, sends a list query and hides every control. The reply reaches the static
 * ReciveRetListPacket, which caches it in s_LastPak and, if the panel is open, runs InitThisUI.
 * InitThisUI shows the controls, and SwitchDragonType fills the own-guild row and the ranked rows
 * for the chosen type from the cached reply. The enter buttons check for a guild and for being in
 * the big world before sending an enter packet. IsActivityOpen tests the config flag, guild
 * membership and a weekday time window.
 */
using UnityEngine;
using Games.GlobeDefine;

public class BWDragonController : MonoBehaviour
{
    enum BWDragonState
    {
        BW_DRAGONSTATE_NONE = 0,         // 混乱，需要马上刷新联盟列表
        BW_DRAGONSTATE_READY = 1,        // 等待活动
        BW_DRAGONSTATE_ACTIVE = 2,       // 活动当中
        BW_DRAGONSTATE_AWARD = 3         // 活动完毕发放奖励中
    }


    public enum BWDragonType
    {
        BW_DRAGONTYPE_DARK = 0,      // 作为数组索引号
        BW_DRAGONTYPE_FIRE = 1,      // 作为数组索引号
        BW_DRAGONTYPE_ICE = 2,       // 作为数组索引号
    }

    public GameObject[] m_EnterBt;
    public UILabel m_StateLabel;
    public GameObject m_DragonIceBt;
    public GameObject m_DragonFireBt;
    public GameObject m_DragonDarkBt;

    public GameObject m_SelfItem;
    public UILabel m_SelfPlace;
    public UILabel m_SelfName;
    public UILabel m_SelfDragonValue;
    public UILabel m_SelfServerName;

    public OtherBWDragonItem[] m_OtherItems;

    public UIScrollView m_ItemScrollView;
    public UIGrid m_ItemGrid;

    /// <summary>
    /// Keeps the type chosen last, so a fresh reply is redrawn for that type through InitThisUI.
    /// </summary>
    public BWDragonType m_curDragonType = BWDragonType.BW_DRAGONTYPE_ICE;

    static private BWDragonController m_Instance;
    /// <summary>
    /// Static, so the last reply outlives the panel and is stored even when no instance is open.
    /// </summary>
    public static ProtobufPacket.GC_BIGWORLD_RET_DRAGON_LIST s_LastPak = null;

    static public BWDragonController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        // 查询数据
        CG_BIGWORLD_ASK_DRAGON_LIST_PAK sPak = new CG_BIGWORLD_ASK_DRAGON_LIST_PAK();
        // The query always carries the dark value. The reply is then filtered per type on the
        // client by each item's nType in SwitchDragonType.
        sPak.data.nType = (int)BWDragonType.BW_DRAGONTYPE_DARK;
        sPak.SendPacket();

        // 界面
        ClearThisUI();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Hides everything until a reply arrives, so no data from an earlier reply shows before the
    /// new one.
    /// </summary>
    void ClearThisUI()
    {
        // button
        for (int i = 0; i < m_EnterBt.Length; i++)
        {
            m_EnterBt[i].SetActive(false);
        }

        // 状态
        m_StateLabel.text = string.Empty;

        // 查询
        m_DragonIceBt.SetActive(false);
        m_DragonFireBt.SetActive(false);
        m_DragonDarkBt.SetActive(false);

        // 自己
        m_SelfItem.SetActive(false);

        for (int i = 0; i < m_OtherItems.Length; i ++)
        {
            if (null == m_OtherItems[i])
            {
                continue;
            }
            if (null == m_OtherItems[i].gameObject)
            {
                continue;
            }
            m_OtherItems[i].gameObject.SetActive(false);
        }
    }

    public void InitThisUI(BWDragonType eDragonType)
    {
        // button
        for (int i = 0; i < m_EnterBt.Length; i++)
        {
            m_EnterBt[i].SetActive(true);

            UIButton btn = m_EnterBt[i].GetComponent<UIButton>();
            if (btn != null)
            {
                // Enter buttons are shown but only clickable while CopySceneRootLogic reports
                // activity 2014 open.
                btn.isEnabled = CopySceneRootLogic.IsActivityOpenNow(2014);
            }
        }

        // 状态
        m_StateLabel.text = string.Empty;

        // 查询
        m_DragonIceBt.SetActive(true);
        m_DragonFireBt.SetActive(true);
        m_DragonDarkBt.SetActive(true);

        // 自己
        m_SelfItem.SetActive(true);

        for (int i = 0; i < m_OtherItems.Length; i++)
        {
            if (null == m_OtherItems[i])
            {
                continue;
            }
            if (null == m_OtherItems[i].gameObject)
            {
                continue;
            }
            m_OtherItems[i].gameObject.SetActive(true);
        }

        // 按照当前类型显示
        SwitchDragonType(eDragonType);
    }

    /// <summary>
    /// Highlights the chosen type's button, records the type, then rebuilds the own row and the
    /// ranked rows from s_LastPak.
    /// </summary>
    void SwitchDragonType(BWDragonType eType)
    {
        switch (eType)
        {
            case BWDragonType.BW_DRAGONTYPE_DARK:
                {
                    SetDragonBtChose(m_DragonDarkBt, true);
                    SetDragonBtChose(m_DragonFireBt, false);
                    SetDragonBtChose(m_DragonIceBt, false);
                }     
                break;

            case BWDragonType.BW_DRAGONTYPE_FIRE:
                {
                    SetDragonBtChose(m_DragonDarkBt, false);
                    SetDragonBtChose(m_DragonFireBt, true);
                    SetDragonBtChose(m_DragonIceBt, false);
                }                
                break;

            case BWDragonType.BW_DRAGONTYPE_ICE:
                {
                    SetDragonBtChose(m_DragonDarkBt, false);
                    SetDragonBtChose(m_DragonFireBt, false);
                    SetDragonBtChose(m_DragonIceBt, true);
                }
                break;
        }
        m_curDragonType = eType;

        {
            m_SelfPlace.text = string.Empty;
            m_SelfName.text = string.Empty;
            m_SelfDragonValue.text = string.Empty;
            m_SelfServerName.text = string.Empty;

            // Without a cached reply the method returns here, before the list block, which reads
            // s_LastPak without a check.
            if (null == s_LastPak)
            {
                return;
            }

            for (int i = 0; i < s_LastPak.selfItem.Count; i++)
            {
                var item = s_LastPak.selfItem[i];
                // 显示自己数据
                if (item.nType == (int)eType && item.nGuildGuid != ulong.MaxValue && !(string.IsNullOrEmpty(item.szGuildName)))
                {
                    // nPlace is zero-based, so place 0 is shown as "1".
                    m_SelfPlace.text = (item.nPlace + 1).ToString();
                    m_SelfName.text = item.szGuildName;
                    m_SelfDragonValue.text = item.nDragonValue.ToString();
                    m_SelfServerName.text = item.szGuildServerName;
                    break;
                }
            }
        }

        // 按照当前类型显示
        {
            // 先清空数据
            for (int i = 0; i < m_OtherItems.Length; i ++ )
            {
                if (null == m_OtherItems[i])
                {
                    continue;
                }
                // All rows are cleared first so rows from the previously shown type don't stay
                // behind.
                m_OtherItems[i].ClearData();
            }

            for (int i = 0; i < s_LastPak.finalList.Count; i++)
            {
                var item = s_LastPak.finalList[i];
                // nPlace is used directly as the row index, so places outside the row array are
                // dropped; with 10 rows, place 10 is ignored.
                if (item.nType == (int)eType && item.nGuildGuid != ulong.MaxValue && !(string.IsNullOrEmpty(item.szGuildName))
                    && item.nPlace >= 0 && item.nPlace < m_OtherItems.Length)
                {
                    m_OtherItems[item.nPlace].SetData(item);
                }
            }

            // 滚动
            m_ItemScrollView.ResetPosition();
            m_ItemGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// Toggles the "Normol" child off and the "Press" child on when chosen, and the reverse when
    /// not. It does nothing if either child is missing.
    /// </summary>
    void SetDragonBtChose(GameObject go, bool bChose)
    {
        if (null == go)
        {
            return;
        }

        Transform normol = go.transform.Find("Normol");
        Transform press = go.transform.Find("Press");
        if (null == normol || null == press)
        {
            return;
        }

        normol.gameObject.SetActive(!bChose);
        press.gameObject.SetActive(bChose);
    }

    // button
    public void OnClickEnterDragonScene0()
    {
        ChangeToBWDragonScene(BWDragonType.BW_DRAGONTYPE_DARK);
    }

    public void OnClickEnterDragonScene1()
    {
        ChangeToBWDragonScene(BWDragonType.BW_DRAGONTYPE_FIRE);
    }

    public void OnClickEnterDragonScene2()
    {
        ChangeToBWDragonScene(BWDragonType.BW_DRAGONTYPE_ICE);
    }

    /// <summary>
    /// Does nothing without a main player. Without a guild it shows a notice. Outside the big world
    /// it opens an OK/Cancel box whose OK moves the player to the big world main city, with no
    /// enter packet sent. Otherwise it sends the enter packet and closes both panels without
    /// waiting for the server.
    /// </summary>
    void ChangeToBWDragonScene(BWDragonType dragonType)
    {
        if (null != ObjManager.MainPlayer)
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5384);
                return;
            }

            if (!GameManager.IsInBigWorld)
            {
                MessageBoxController.OpenOKCancelBox(7826, 2, OnClickChangeToBigWorld);
                return;
            }

            // 发送包
            CG_BIGWORLD_DRAGON_ENTER_PAK sPak = new CG_BIGWORLD_DRAGON_ENTER_PAK();
            sPak.data.nType = (int)dragonType;
            sPak.SendPacket();

            // 提前关界面
            UIManager.CloseUI(UIInfo.BWDragonRoot);
            UIManager.CloseUI(UIInfo.CopySceneRoot);
        }
    }

    void OnClickChangeToBigWorld()
    {
        GameManager.ChangeToBigWorldMainCity();
    }

    // 选择类型
    public void OnClickDragonIce()
    {
        // Redraws at once from cached data, then re-queries; the reply reuses m_curDragonType,
        // which is already set here.
        SwitchDragonType(BWDragonType.BW_DRAGONTYPE_ICE);

        // 查询数据
        CG_BIGWORLD_ASK_DRAGON_LIST_PAK sPak = new CG_BIGWORLD_ASK_DRAGON_LIST_PAK();
        sPak.data.nType = (int)BWDragonType.BW_DRAGONTYPE_DARK;
        sPak.SendPacket();
    }

    public void OnClickDragonFire()
    {
        SwitchDragonType(BWDragonType.BW_DRAGONTYPE_FIRE);

        // 查询数据
        CG_BIGWORLD_ASK_DRAGON_LIST_PAK sPak = new CG_BIGWORLD_ASK_DRAGON_LIST_PAK();
        sPak.data.nType = (int)BWDragonType.BW_DRAGONTYPE_DARK;
        sPak.SendPacket();
    }

    public void OnClickDragonDark()
    {
        SwitchDragonType(BWDragonType.BW_DRAGONTYPE_DARK);

        // 查询数据
        CG_BIGWORLD_ASK_DRAGON_LIST_PAK sPak = new CG_BIGWORLD_ASK_DRAGON_LIST_PAK();
        sPak.data.nType = (int)BWDragonType.BW_DRAGONTYPE_DARK;
        sPak.SendPacket();
    }

    // 关闭
    public void OnClickCloseBt()
    {
        UIManager.CloseUI(UIInfo.BWDragonRoot);
    }

    // 帮助
    public void OnClickHelpTips()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(7900));
    }

    // 接受到查询返回
    public static void ReciveRetListPacket(ProtobufPacket.GC_BIGWORLD_RET_DRAGON_LIST pak)
    {
        // Cached before the instance check so a panel opened later can still draw it.
        s_LastPak = pak;
        if (null != Instance())
        {
            Instance().InitThisUI(Instance().m_curDragonType);
        }
    }

    // 是否满足开启时间
    public static bool IsActivityOpen()
    {
        if (!GlobeVar._GameConfig.m_bOpenBWDragon)
        {
            return false;
        }

        // 没有联盟
        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            return false;
        }

        // 时间不对
        System.DateTime serverTime = Utils.GetServerDateTime();
        // DayOfWeek counts Sunday as 0 through Saturday as 6, matching m_nBWDragonOpenDay.
        if ((int)serverTime.DayOfWeek == GlobeVar._GameConfig.m_nBWDragonOpenDay)
        {
            // The time is packed as HHMM, so 14:30 becomes 1430. The start is inclusive and the
            // end exclusive: with 1400–1500, 14:59 is open and 15:00 is closed.
            int nHourMinute = serverTime.Hour * 100 + serverTime.Minute;
            if (nHourMinute >= GlobeVar._GameConfig.m_nBWDragonStartTime && nHourMinute < GlobeVar._GameConfig.m_nBWDragonEndTime)
            {
                return true;
            }
        }

        return false;
    }
}
