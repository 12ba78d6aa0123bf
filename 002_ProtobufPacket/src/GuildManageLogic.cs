/*
 * Runs the guild management tab. On enable it registers UpdateGuildManageData with GuildController
 * as the refresh callback, fetches or reuses guild info, and selects the chief job tab.
 * UpdateGuildManageData fills level, contribution, vitality, job names, succession widgets and
 * quick-join controls from the pooled guild info. It also caches the level-up thresholds that the
 * level-up button checks later. Job tabs pick which job's authority bits drive the toggle objects,
 * and the chief can flip a toggle so the new bits are sent to the server.
 */
using UnityEngine;
using System.Collections;
using Games.Table;

public class GuildManageLogic : MonoBehaviour
{
    /// <summary>
    /// 当前行会等级
    /// </summary>
    public UILabel m_GuildLevelLabel;

    /// <summary>
    /// 职位更改名字Label
    /// </summary>
    public UILabel[] m_GuildJobNameLabel;

    /// <summary>
    /// 行会升级界面
    /// </summary>
    public GameObject m_GuildLevelUpWnd;

    /// <summary>
    /// 行会当前维护度
    /// </summary>
    public UILabel m_GuildMaintanceLabel;

    /// <summary>
    /// 行会资金
    /// </summary>
    public UILabel m_GuildFund;

    /// <summary>
    /// 行会繁荣度
    /// </summary>
    public UILabel m_GuildVitality;
    
    /// <summary>
    /// 行会　职位
    /// </summary>
    public GameObject[] m_GuildAuthorityToggle;

    /// <summary>
    /// 行会职位更名
    /// </summary>
    public GuildJobRenameLogic m_GuildJobRenameWnd;

    /// <summary>
    /// 行会传位按钮
    /// </summary>
    public GameObject m_StopDemiseBtn;

    /// <summary>
    /// 行会传位提示
    /// </summary>
    public GameObject m_DemiseDescript;
    /// <summary>
    /// Shown and hidden together with the other succession widgets in UpdateGuildManageData.
    /// </summary>
    public GameObject m_DemiseProgress;
    public UILabel m_DemiseLeftTimeLabel;

    /// <summary>
    /// 快速加入窗口
    /// </summary>
    public GameObject m_AcceptQuickJoin;
    public GameObject m_AcceptQuickJoinFlag;
    
    /// <summary>
    /// 升级提示框
    /// </summary>
    public GameObject m_LevelUpTiShi;
    /// <summary>
    /// 福利领取
    /// </summary>
    public GameObject m_Welfare;

    public TabController m_TabGuildJobController;

    /// <summary>
    /// Static, so every instance shares it. It is set after a quick-join toggle request is
    /// accepted, and while it is true further toggle clicks are ignored.
    /// </summary>
    public static bool m_bAcceptQuickJoinCD = false;

    /// <summary>
    /// 升级所需行会繁荣度
    /// </summary>
    private int m_nLevelUpVitality;
    /// <summary>
    /// 升级所需行会贡献度
    /// </summary>
    private int m_nLevelUpContribute;
    /// <summary>
    /// 当前候选择行会职业
    /// </summary>
    private int m_nCurSelectGuildJob;

    void OnEnable()
    {
        if (null != GuildController.Instance())
        {
            // The delegate lets GuildController refresh this panel when guild data changes;
            // OnDisable clears it.
            GuildController.Instance().CurListType = GuildController.GUILD_TAB_TYPE.GUILD_TAB_MANAGE;
            GuildController.Instance().delGuildTabChanged = this.UpdateGuildManageData;
        }

        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.NeedRequestGuildInfo)
            {
                ObjManager.MainPlayer.ReqGuildInfo();
            }
            else
            {
                UpdateGuildManageData();
            }
        }

        // 昇级提示
        UpdateLevelUpTiShi();

        // The handler is attached before the tab changes, and job 0 is also applied directly
        // afterwards.
        m_TabGuildJobController.delTabChanged = this.OnTabChanged;
        m_TabGuildJobController.ChangeTab("Chief");

        UpdateGuildAuthority(0);
    }

    void OnDisable()
    {
        if (null != GuildController.Instance())
        {
            GuildController.Instance().delGuildTabChanged = null;
        }
    }

    void FixedUpdate()
    {
        // Runs every physics step, so the succession countdown stays current while the tab is
        // enabled.
        UpdateDemiseTime();
    }

    public void OnTabChanged(TabButton tab)
    { 
        // Tab names map to job ids 0 to 4; an unknown name changes nothing.
        if(tab.name == "Chief")
        {
            UpdateGuildAuthority(0);
        }
        else if(tab.name == "ViceChief")
        {
            UpdateGuildAuthority(1);
        }
        else if(tab.name == "TangZhu")
        {
            UpdateGuildAuthority(2);
        }
        else if(tab.name == "Elite")
        {
            UpdateGuildAuthority(3);
        }
        else if(tab.name == "Member")
        {
            UpdateGuildAuthority(4);
        }
    }

    public void UpdateGuildManageData()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        UpdateLevelUpTiShi();

        m_GuildLevelLabel.text = GameManager.PlayerDataPool.GuildInfo.GuildLevel.ToString();
        m_GuildMaintanceLabel.text = "0";

        // If no row exists for the level, the thresholds keep their last values, which start at 0.
        Games.Table.Tab_GuildLevelAttr data = Games.Table.TableManager.GetGuildLevelAttrByID(GameManager.PlayerDataPool.GuildInfo.GuildLevel, 0);
        if (null != data)
        {
            m_nLevelUpVitality = data.LevelUpNeedVitality;
            m_nLevelUpContribute = data.LevelUpNeedContribute;
        }

        // At most 6 job names are written, and never more than there are labels.
        for (int i = 0; i < m_GuildJobNameLabel.Length && i < 6; ++i)
        {
            m_GuildJobNameLabel[i].text = GameManager.PlayerDataPool.GuildInfo.GetJobName(i);
        }

        // A zero threshold leaves the contribution label with its old text; the vitality label
        // below follows the same rule.
        if (m_nLevelUpContribute > 0)
        {
            int nCurContribute = GameManager.PlayerDataPool.GuildInfo.GuildContribute;
            m_GuildFund.text = StrDictionary.GetClientDictionaryString("#{73}", nCurContribute, m_nLevelUpContribute);
        }

        if (m_nLevelUpVitality > 0)
        {
            int nCurVital = GameManager.PlayerDataPool.GuildInfo.GuildVitality;
            m_GuildVitality.text = StrDictionary.GetClientDictionaryString("#{73}", nCurVital, m_nLevelUpVitality);
        }

        // The succession widgets appear only for the chief of a guild with a successor set;
        // ulong.MaxValue means no successor.
        if (GameManager.PlayerDataPool.IsHaveGuild() && GameManager.PlayerDataPool.IsGuildChief()
            && GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid != ulong.MaxValue)
        {
            m_DemiseLeftTimeLabel.gameObject.SetActive(true);
            m_StopDemiseBtn.SetActive(true);
            m_DemiseDescript.SetActive(true);
            m_DemiseProgress.SetActive(true);
        }
        else
        {
            m_DemiseLeftTimeLabel.gameObject.SetActive(false);
            m_StopDemiseBtn.SetActive(false);
            m_DemiseDescript.SetActive(false);
            m_DemiseProgress.SetActive(false);
        }

        //更新当前选择行会权限
        UpdateGuildAuthority(m_nCurSelectGuildJob);

        m_AcceptQuickJoinFlag.SetActive(GameManager.PlayerDataPool.GuildInfo.m_bAcceptQuickJoin);
        // The quick-join control is visible only with authority index 0 for the main player, while
        // its flag mirrors the guild's current setting.
        m_AcceptQuickJoin.SetActive(GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 0));

        m_Welfare.SetActive(false);
    }

    /// <summary>
    /// 根据职业ID，更新行会权限显示
    /// </summary>
    private void UpdateGuildAuthority(int nJobID)
    {
        // Ids outside 0 to 5, or a null bit array, leave the toggles and the stored job unchanged.
        // The loop covers only as many toggles as there are bits: 8 toggles and 6 bits set only
        // the first 6.
        if (nJobID < 0 || nJobID >= 6)
        {
            return;
        }

        System.Collections.BitArray array = GameManager.PlayerDataPool.GuildInfo.GetAuthority(nJobID);
        if (null == array)
        {
            return;
        }

        for (int i = 0; i < m_GuildAuthorityToggle.Length && i < array.Count; ++i)
        {
            m_GuildAuthorityToggle[i].SetActive(array[i]);
        }

        m_nCurSelectGuildJob = nJobID;
    }

    /// <summary>
    /// 行会升级按钮
    /// </summary>
    public void OnClickGuildLevelUpBtn()
    {
        // The hint and tip flag 2 are cleared before any check, so they stay off even when the
        // level-up window does not open.
        m_LevelUpTiShi.SetActive(false);

        GameManager.PlayerDataPool.GuildInfo.SetTiShi(2, false);

        if (null != GuildController.Instance())
        {
            GuildController.Instance().UpdateGuildTiShi();
        }


        // At level 10 or above the click does nothing more. Otherwise vitality, then contribution,
        // are compared with the thresholds cached by UpdateGuildManageData, and each shortfall
        // shows its own notice.
        if(GameManager.PlayerDataPool.GuildInfo.GuildLevel >= 10)
        {
            return;
        }

        //判断行会资金繁荣度是否满足
        if (GameManager.PlayerDataPool.GuildInfo.GuildVitality < m_nLevelUpVitality)
        {
            Utils.CentreNotice(1538, false);
            return;
        }

        if (GameManager.PlayerDataPool.GuildInfo.GuildContribute < m_nLevelUpContribute)
        {
            Utils.CentreNotice(1705, false);
            return;
        }

        m_GuildLevelUpWnd.SetActive(true);
    }

    /// <summary>
    /// 停止传位
    /// </summary>
    public void OnClickDemiseBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqStopDemise();
        }
    }

    /// <summary>
    /// 行会活动
    /// </summary>
    public void OnClickGuildActivityBtn()
    {

    }

    public void OnClickGuildAuthorityBtn(int nJobID)
    {
        // Stores the job only; the toggles are not redrawn here.
        m_nCurSelectGuildJob = nJobID;
    }

    public void OnClickGuildJobRenameBtn()
    {
        m_GuildJobRenameWnd.gameObject.SetActive(true);
        m_GuildJobRenameWnd.Show(m_nCurSelectGuildJob);
    }

    public void OnClickAuthorityToggle(GameObject obj)
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        //只有会长有权限
        if (GameManager.PlayerDataPool.GuildInfo.GuildChiefGuid != ObjManager.MainPlayer.GUID)
        {
            return;
        }

        if (0 == m_nCurSelectGuildJob)
        {
            //会长权限不可修改
            return;
        }

        // activeInHierarchy is read, so a toggle under an inactive parent counts as off and is
        // switched on.
        obj.SetActive(!obj.activeInHierarchy);

        OnGuildAuthorityChanged();
    }

    private void OnGuildAuthorityChanged()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        //只有会长有权限
        if (GameManager.PlayerDataPool.GuildInfo.GuildChiefGuid != ObjManager.MainPlayer.GUID)
        {
            return;
        }

        if (m_nCurSelectGuildJob < 0 || m_nCurSelectGuildJob >= 6)
        {
            return;
        }

        if (0 == m_nCurSelectGuildJob)
        {
            //会长权限不可修改
            return;
        }

        System.Collections.BitArray array = GameManager.PlayerDataPool.GuildInfo.GetAuthority(m_nCurSelectGuildJob);
        if (null == array)
        {
            return;
        }

        // Each toggle's active state is written into the job's bit array. The request then sends
        // the integer from GetAuthorityIntValue for that job.
        for (int i = 0; i < m_GuildAuthorityToggle.Length && i < array.Count; ++i)
        {
            array[i] = m_GuildAuthorityToggle[i].activeInHierarchy;
        }

        //发送修改请求
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqChangeGuildAuthority(m_nCurSelectGuildJob, GameManager.PlayerDataPool.GuildInfo.GetAuthorityIntValue(m_nCurSelectGuildJob));
        }

    }

    private void UpdateDemiseTime()
    {
        if (GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid == ulong.MaxValue)
        {
            return;
        }

        m_DemiseLeftTimeLabel.gameObject.SetActive(true);
        // Remaining seconds are 129600 minus the time since succession started, clamped at 0; 3600
        // seconds elapsed leaves 126000. The label is turned on each tick while a successor is
        // set, and only days and hours are shown.
        int t = 129600 -
            (GameManager.ServerAnsiTime - (int)GameManager.PlayerDataPool.GuildInfo.GuildDemiseStartTime);
        if (t < 0)
        {
            t = 0;
        }
        
        int d = 0, h = 0, m = 0;
        Utils.GetDurationHourFromSec(t, ref d, ref h, ref m);

        m_DemiseLeftTimeLabel.text = StrDictionary.GetClientDictionaryString("#{1433}", d, h);
    }

    /// <summary>
    /// 快速加入开关
    /// </summary>
    public void OnClickAcceptQuickJoinToggle(GameObject rightFlag)
    {
        if (m_bAcceptQuickJoinCD)
        {
            return;
        }
        if (null == rightFlag)
        {
            return;
        }

        // The desired state is the opposite of what the flag shows now. The flag flips and the
        // cooldown starts only when the request call returns true.
        bool bRight = !rightFlag.activeInHierarchy;
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.ReqSetAcceptQuickJoin(bRight))
        {
            //如果操作成功
            m_bAcceptQuickJoinCD = true;
            rightFlag.SetActive(bRight);
        }
    }

    /// <summary>
    /// 更新提示
    /// </summary>
    private void UpdateLevelUpTiShi()
    {
        if (null != GameManager.PlayerDataPool.GuildInfo)
        {
            // Tip index 2 is the same flag that the level-up button clears.
            if (GameManager.PlayerDataPool.GuildInfo.GetTiShi(2))
            {
                m_LevelUpTiShi.SetActive(true);
            }
            else
            {
                m_LevelUpTiShi.SetActive(false);
            }
        }
    }

    //--------------------------------------------------------
    /// <summary>
    /// 领取福利
    /// </summary>
    public void OnClickWelfare()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildWelfare();
        }
    }
    //--------------------------------------------------------

    /// <summary>
    /// 帮助
    /// </summary>
    public void OnClickGuildManageHelpTip()
    {
        Utils.HelpTips(6655, -1);
    }
}
