/*
 * Shows the details of one red envelope: sender, today's robbable amount for its money type,
 * robber count, money taken against the total, description, the main player's rob state, and one
 * row per robber. ShowTips stores the envelope in the static rHongBao and opens the panel. Once
 * the panel is shown, OnShowTips fills it through UpdateHongBaoInfo. The envelope is held
 * statically, so it persists after the panel closes until the next ShowTips replaces it.
 */
using UnityEngine;

public class HongBaoTips : MonoBehaviour {

    private static HongBaoTips m_Instance;
    public static HongBaoTips Instance()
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

    public GameObject m_resHongBaoTipItem;
    public UIGrid     m_ListGrid;

    public UILabel    m_SenderNameLabel;
    public UILabel    m_DayMoneyLabel;
    public UILabel    m_RobStateLabel;
    public UILabel    m_RobberCountLabel;
    public UILabel    m_MoneyLabel;
    public UILabel    m_DescLabel;

    /// <summary>
    /// Read by UpdateHongBaoInfo. A null value or a guid of UInt64.MaxValue means no envelope, and
    /// ShowTips rejects both.
    /// </summary>
    private static HongBao m_rHongBao = null;
    public  static HongBao rHongBao
    {
        get { return m_rHongBao; }
        set { m_rHongBao = value; }
    }

    public static void ShowTips(HongBao rTempHongBao)
    {
        if (rTempHongBao == null || rTempHongBao.Guid == System.UInt64.MaxValue)
        {
            return;
        }
        rHongBao = rTempHongBao;
        UIManager.ShowUI(UIInfo.HongBaoTips, OnShowTips);
    }

    public static void OnShowTips(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
            return;
        if (Instance())
        {
            Instance().UpdateHongBaoInfo();
        }
    }

    public void UpdateHongBaoInfo()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (rHongBao == null || rHongBao.Guid == System.UInt64.MaxValue)
        {
            return;
        }
        // The guards above return before the grid is cleared, so a missing player or envelope
        // leaves the previous rows in place.
        Utils.CleanGrid(m_ListGrid.gameObject);

        m_SenderNameLabel.text = rHongBao.SenderName;
        int nCanRobMoney = HongBaoData.GetCanRobMoney((Games.GlobeDefine.MONEYTYPE)rHongBao.MoneyType);
        m_DayMoneyLabel.text = nCanRobMoney == 0 ? "0" : nCanRobMoney.ToString();
        // Example: 3 robbers of a maximum of 10 shows 3/10.
        m_RobberCountLabel.text = rHongBao.GetRobberCount().ToString() + "/" + rHongBao.MaxCount;
        // Shows the amount taken over the amount taken plus Money. With 600 taken and a Money of
        // 1400, it reads 600/2000.
        m_MoneyLabel.text = rHongBao.GetAllRobberMoney().ToString() + "/" + (rHongBao.GetAllRobberMoney() + rHongBao.Money).ToString();
        string descText = rHongBao.Desc;
        if (string.IsNullOrEmpty(descText))
        {
            descText = StrDictionary.GetDicByID(5445);
        }
        m_DescLabel.text = descText;

        string robStateText = string.Empty;
        // A full envelope takes precedence over the player's own result. If neither applies, the
        // label is blank.
        if (rHongBao.GetRobberCount() >= rHongBao.MaxCount)
            robStateText = StrDictionary.GetDicByID(5446);
        else if (rHongBao.IsRobbedByPlayer(ObjManager.MainPlayer.GUID))
            robStateText = StrDictionary.GetClientDictionaryString("#{5447}", rHongBao.GetRobberMoney(ObjManager.MainPlayer.GUID), rHongBao.GetMoneyTypeName());

        m_RobStateLabel.text = robStateText;

        int nCount = 0;
        // The three robber arrays are walked in parallel up to the shortest length. A guild entry
        // of UInt64.MaxValue marks an unused slot and is skipped. Rows are named by a count that
        // advances only for rows that were initialised.
        for (int i = 0; i < rHongBao.RobbersGuild.Length && i < rHongBao.RobbersName.Length && i < rHongBao.RobbersMoney.Length; i++)
        {
            if (rHongBao.RobbersGuild[i] == System.UInt64.MaxValue)
            {
                continue;
            }
            GameObject tipsItem = AssetManager.InstantiateObjToParent(m_resHongBaoTipItem, m_ListGrid.gameObject.transform, nCount.ToString());
            if (tipsItem == null)
                continue;
            HongBaoTipsItem itemScript = tipsItem.GetComponent<HongBaoTipsItem>();
            if (itemScript == null)
                continue;
            itemScript.InitUI(rHongBao.RobbersName[i], rHongBao.RobbersMoney[i], rHongBao.GetMoneyTypeName());
            nCount++;
        }

        m_ListGrid.repositionNow = true;
    }

    public void OnCloseUI()
    {
        UIManager.CloseUI(UIInfo.HongBaoTips);
    }
}
