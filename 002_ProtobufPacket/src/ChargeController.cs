using UnityEngine;

/// <summary>
/// Controller of the charge window (UIInfo.Charge): the red dots of its tabs and which tab opens.
/// NextShowTab names the tab to open next time (set by a button before showing the window) and is
/// used once. Paying itself goes through PlatformHelper.MakePay; nothing here marks anything paid.
/// </summary>
public class ChargeController : MonoBehaviour
{
    private static ChargeController m_Instance = null;
    public static ChargeController Instance()
    {
        return m_Instance;
    }

    // 下次打开时显示的页签名字, 用过即清
    public static string NextShowTab = string.Empty;

    public GameObject m_FirstChargeRedDot;
    public GameObject m_DayCardRedDot;
    public GameObject m_RebateRedDot;
    public GameObject m_ChengZhangJiJinRedDot;
    public GameObject m_ChengZhangJiJin_FeiRedDot;
    public GameObject m_ZhaoCaiJinBaoRedDot;
    public GameObject m_RechargeScoreShopRedDot;

    // 页签按钮的根 (子节点名字即页签名字)
    public GameObject m_TabRoot;

    private string m_CurTab = string.Empty;
    public string CurTab { get { return m_CurTab; } }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        ShowWindow(true);
    }

    /// <summary>
    /// Refreshes the window from the data; bOpen also picks the tab (NextShowTab if set).
    /// </summary>
    public void ShowWindow(bool bOpen)
    {
        if (bOpen && !string.IsNullOrEmpty(NextShowTab))
        {
            ChooseTab(NextShowTab);
            NextShowTab = string.Empty;
        }
        UpdateRebateDot();
        UpdateChengZhangJiJinRedDot();
        UpdateChengZhangJiJin_FeiRedDot();
        UpdateZhaoCaiJinBaoRedDot();
        UpdateRechargeScoreShopRedDot();
    }

    // 只显示名字相同的页签内容
    void ChooseTab(string tabName)
    {
        m_CurTab = tabName;
        if (null == m_TabRoot)
        {
            return;
        }
        Transform root = m_TabRoot.transform;
        for (int i = 0; i < root.childCount; i++)
        {
            GameObject tab = root.GetChild(i).gameObject;
            tab.SetActive(tab.name == tabName);
        }
    }

    static void SetDot(GameObject dot, bool bShow)
    {
        if (null != dot)
        {
            dot.SetActive(bShow);
        }
    }

    public void UpdateRebateDot()
    {
        bool bShow = false;
        bool[] bools = { true, false };
        foreach (bool bConsume in bools)
        {
            foreach (bool bEveryDay in bools)
            {
                bShow |= RebateData.IsStepFirstShow(bConsume, bEveryDay) || RebateData.IsHaveStepBonusAvaliable(bConsume, bEveryDay);
            }
        }
        SetDot(m_RebateRedDot, bShow);
    }

    public void UpdateChengZhangJiJinRedDot()
    {
        SetDot(m_ChengZhangJiJinRedDot, ChengZhangJiJin.bFirstLogin || ChengZhangJiJin.IsNeedClickToday());
    }

    public void UpdateChengZhangJiJin_FeiRedDot()
    {
        SetDot(m_ChengZhangJiJin_FeiRedDot, ChengZhangJiJin_Fei.bFirstLogin || ChengZhangJiJin_Fei.IsNeedClickToday());
    }

    public void UpdateZhaoCaiJinBaoRedDot()
    {
        SetDot(m_ZhaoCaiJinBaoRedDot, ZhaoCaiJinBao.bFirstLogin || ZhaoCaiJinBao.IsNeedClickToday());
    }

    public void UpdateRechargeScoreShopRedDot()
    {
        SetDot(m_RechargeScoreShopRedDot, null != GameManager.PlayerDataPool && GameManager.PlayerDataPool.IsShowRechargeScoreShopRed());
    }
}
