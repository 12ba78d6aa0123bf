/*
 * Shows a personal rebate panel filled from the static PersonalRebate.PersonalRebateData: a
 * remaining-count line, one reward slot per matching bonus entry, and a minutes-left countdown in
 * two labels. OnEnable registers the static instance and calls Init, which resets every widget and
 * then fills them. Update refreshes the countdown about once a second. Whether the box or the
 * result object is shown depends on PlayerPreferenceData.PersonalRebateOverTime. OnGetResult
 * writes that value, so later Init calls keep showing the result until m_OverTime changes.
 */
using Games.Item;
using UnityEngine;

public class PersonalRebateWindow : MonoBehaviour
{
    public GameObject m_BoxObj;
    public GameObject m_ResultObj;

    public UILabel m_LeftTime1;
    public UILabel m_LeftTime2;

    public UILabel m_Condition;

    public KnapsackItem[] m_Item;

    /// <summary>
    /// Seconds collected since the last countdown refresh; Update uses them up one second at a
    /// time.
    /// </summary>
    float m_CountTime = 0.0f;

    private static PersonalRebateWindow m_Instance = null;

    /// <summary>
    /// Returns the window that is currently enabled, or null once OnDisable has run.
    /// </summary>
    public static PersonalRebateWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        Init();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void Init()
    {
        bool bShowBox = true;
        // A stored time equal to the current m_OverTime means OnGetResult already ran for this
        // period, so the result object replaces the box.
        if (PlayerPreferenceData.PersonalRebateOverTime == (int)PersonalRebate.PersonalRebateData.m_OverTime)
        {
            bShowBox = false;
        }
        m_BoxObj.SetActive(bShowBox);
        m_ResultObj.SetActive(!bShowBox);

        m_CountTime = 0.0f;
        m_LeftTime1.text = string.Empty;
        m_LeftTime2.text = string.Empty;
        m_Condition.text = string.Empty;
        for (int i = 0; i < m_Item.Length; i++)
        {
            m_Item[i].gameObject.SetActive(false);
        }

        // This runs after the labels are cleared, so both time labels stay empty when m_OverTime
        // is not positive.
        UpdateLeftTime();

        if (PersonalRebate.PersonalRebateData.m_MaxCount > 0)
        {
            // For example, m_MaxCount 5 and m_NowCount 2 gives 3.
            int nLeftCount = PersonalRebate.PersonalRebateData.m_MaxCount - PersonalRebate.PersonalRebateData.m_NowCount;
            m_Condition.text = StrDictionary.GetClientDictionaryString("#{7704}", nLeftCount.ToString());
        }

        // Slots past m_Bonus.Length stay hidden from the reset above. So do slots whose bonus has
        // a negative id or a non-positive count.
        for (int i = 0; i < m_Item.Length; i++)
        {
            if (i < PersonalRebate.PersonalRebateData.m_Bonus.Length &&
                PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusitemid >= 0 &&
                PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusnum > 0)
            {
                SetItem(m_Item[i], PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusitemid, PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusnum);
            }
        }
    }

    void SetItem(KnapsackItem item, int id, int num)
    {
        if (item == null || id < 0 || num <= 0)
        {
            return;
        }
        item.gameObject.SetActive(true);
        // Ids 0, 1 and 3 go through Init_Money. Every other non-negative id becomes a bound Item
        // whose stack count is num.
        if (id == 0 || id == 1 || id == 3)
        {
            item.Init_Money(id, num, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else
        {
            Games.Item.Item bonusItem = new Games.Item.Item();
            bonusItem.DataID = id;
            bonusItem.StackCount = num;
            bonusItem.Bind = true;
            item.Init_Item(bonusItem, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
        }
    }

    void Update()
    {
        m_CountTime += Time.deltaTime;
        if (m_CountTime > 1.0f)
        {
            // Subtracting instead of zeroing keeps the leftover fraction. A single frame longer
            // than two seconds still causes only one refresh.
            m_CountTime -= 1.0f;
            UpdateLeftTime();
        }
    }

    void UpdateLeftTime()
    {
        if (PersonalRebate.PersonalRebateData.m_OverTime > 0)
        {
            int nLeftTime = (int)PersonalRebate.PersonalRebateData.m_OverTime - GameManager.ServerAnsiTime;
            if (nLeftTime > 0)
            {
                // Whole minutes plus one: 125 seconds left gives 2 + 1 = 3, and 59 seconds gives
                // 1.
                string strLeftTime = StrDictionary.GetClientDictionaryString("#{7705}", nLeftTime / 60 + 1);
                m_LeftTime1.text = strLeftTime;
                m_LeftTime2.text = strLeftTime;
            }
            else
            {
                m_LeftTime1.text = StrDictionary.GetClientDictionaryString("#{7705}", 0);
                m_LeftTime2.text = StrDictionary.GetClientDictionaryString("#{7705}", 0);
            }
        }
    }

    public void OnClickHelp()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(7708), string.Empty, null);
    }

    /// <summary>
    /// Stores the current m_OverTime so that later Init calls open straight on the result view.
    /// </summary>
    public void OnGetResult()
    {
        m_BoxObj.SetActive(false);
        m_ResultObj.SetActive(true);
        PlayerPreferenceData.PersonalRebateOverTime = (int)PersonalRebate.PersonalRebateData.m_OverTime;
    }
}
