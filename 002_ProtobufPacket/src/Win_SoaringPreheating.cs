/*
 * Tracks a server-wide count of finished tasks against reward tiers that unlock at set counts, and
 * shows those tiers in a panel. SoaringPreheatData holds the count and one claimed flag per tier,
 * and answers whether a tier can be claimed or whether the red dot should show. On enable,
 * SoaringPreheating asks the server for data, and given a GC_SOARPREHEAT_INFO it builds one
 * SoaringPreheatRewardItem row per tier. Each row looks up its tier in the reward table, and its
 * button sends a claim request carrying the tier index.
 */
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using ProtobufPacket;
using UnityEngine;


public class SoaringPreheatData
{
    public int CurFinishSoarPerson{ get; set; }
    public int MaxPersonToOpenSoar{ get; set; }
    /// <summary>
    /// Claimed flag per tier, indexed like the reward table rows. It is filled in tier order by
    /// AddRewardStatus after CleanRewardStatus.
    /// </summary>
    System.Collections.Generic.List<bool> m_PlayerRewardStatus = new System.Collections.Generic.List<bool>();

    public void CleanRewardStatus()
    {
        m_PlayerRewardStatus.Clear();
    }

    public void AddRewardStatus(bool bl)
    {
        m_PlayerRewardStatus.Add(bl);
    }

    public bool GetRewardStatus(int index_)
    {
        // Indices outside the list read as unclaimed.
        if (index_ < 0 || index_ >= m_PlayerRewardStatus.Count)
        {
            return false;
        }

        return m_PlayerRewardStatus[index_];
    }

    /// <summary>
    /// Finds the first tier whose limit is above the current count, then unclaimed tiers before it.
    /// </summary>
    public bool IsThereIsNewRewardToGet()
    {
        // Example with limits 10, 50 and 100 and a count of 60: row 2 is the first above 60, so
        // flags 0 and 1 are checked, and any false one gives true. Rows are looked up by ids 0 to
        // Count-1, and missing rows are skipped.
        int cannotGetCount = -1;

        for (int i = 0; i < TableManager.GetSoraingPreheatReward().Count; i++)
        {
            Tab_SoraingPreheatReward rewardById = TableManager.GetSoraingPreheatRewardByID(i, 0);
            if (rewardById == null)
            {
                continue;
            }

            if (rewardById.RewardCountLimit > CurFinishSoarPerson)
            {
                cannotGetCount = i;
                break;
            }
        }

        // No row was found above the count, so the search falls back to the last table row. An
        // empty table gives false.
        if (cannotGetCount == -1)
        {
            if (TableManager.GetSoraingPreheatReward().Count > 0)
            {
                Tab_SoraingPreheatReward rewardById = TableManager.GetSoraingPreheatRewardByID(TableManager.GetSoraingPreheatReward().Count - 1, 0);
                if (rewardById != null)
                {
                    if (CurFinishSoarPerson < rewardById.RewardCountLimit)
                    {
                        return false;
                    }
                    else
                    {
                        cannotGetCount = TableManager.GetSoraingPreheatReward().Count - 1;

                        //判断有无奖励没领取
                        for (int i = 0; i < cannotGetCount && i < m_PlayerRewardStatus.Count; ++i)
                        {
                            if (m_PlayerRewardStatus[i] == false)
                            {
                                return true;
                            }
                        }

                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
 
        // Checks only tiers before the first unreached one, and only as far as flags exist.
        for (int i = 0; i < cannotGetCount && i < m_PlayerRewardStatus.Count; ++i)
        {
            if (m_PlayerRewardStatus[i] == false)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True only for an in-range, unclaimed tier whose table row exists and whose limit the count
    /// has reached. With a limit of 50, a count of 50 gives true and 49 gives false.
    /// </summary>
    public bool GetRewardCanGetByIndex(int index_)
    {
        if (index_ < 0 || index_ >= m_PlayerRewardStatus.Count)
        {
            return false;
        }

        if (m_PlayerRewardStatus[index_])
        {
            return false;
        }

        Tab_SoraingPreheatReward rewardById = TableManager.GetSoraingPreheatRewardByID(index_, 0);
        if (rewardById == null)
        {
            return false;
        }
        if (CurFinishSoarPerson >= rewardById.RewardCountLimit)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Order matters: the config switch hides the dot outright, and an unread flag shows it
    /// whatever the rewards are. Claimable tiers are checked only after both.
    /// </summary>
    public bool IsSoarpreheatShowRedDot()
    {
        if (!GlobeVar._GameConfig.m_IsopenSoarPreheat)
        {
            return false;
        }
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SOARINGPREHEAT_RED_READ))
        {
            return true;
        }

        return IsThereIsNewRewardToGet();
    }
}

public class SoaringPreheatRewardItem : MonoBehaviour
{
    public UILabel m_RewardLimitCount;
    public KnapsackItem m_RewardItem1;
    public KnapsackItem m_RewardItem2;
    public UISprite     m_AlreadyGetReward;
    public UIButton     m_GetRewardButton;
    private int m_RewardIndex = -1;

    /// <summary>
    /// A claimed tier shows the marker and hides the button. An unclaimed tier shows the button,
    /// which is enabled and in color only when GetRewardCanGetByIndex allows it.
    /// </summary>
    public void InitItem(int rewardIndex, bool isRewardGetted)
    {
        if (isRewardGetted)
        {
            m_AlreadyGetReward.gameObject.SetActive(true);
            m_GetRewardButton.gameObject.SetActive(false);
        }
        else
        {
            m_AlreadyGetReward.gameObject.SetActive(false);
            m_GetRewardButton.gameObject.SetActive(true);

            if (GameManager.PlayerDataPool.PlayerSoaringPreheatData.GetRewardCanGetByIndex(rewardIndex))
            {
                m_GetRewardButton.enabled = true;
                Utils.FadeToGray(false, m_GetRewardButton.gameObject);
            }
            else
            {
                m_GetRewardButton.enabled = false;
                Utils.FadeToGray(true, m_GetRewardButton.gameObject);
            }
        }

        // Both slots are hidden first and shown again only for rewards with a positive id and
        // count, so a slot with no reward stays hidden.
        m_RewardItem2.gameObject.SetActive(false);
        m_RewardItem1.gameObject.SetActive(false);

        Tab_SoraingPreheatReward rewardbyId = TableManager.GetSoraingPreheatRewardByID(rewardIndex, 0);
        if (rewardbyId == null)
        {
            return;
        }

        // The index is stored only after the table row is found. With no row, a new item keeps -1
        // and OnClickGetReward sends nothing.
        m_RewardIndex = rewardIndex;

        m_RewardLimitCount.text = rewardbyId.RewardCountLimit.ToString();

        if (rewardbyId.GetRewardItemIdbyIndex(0) > 0 && rewardbyId.GetRewardItemCountbyIndex(0) > 0)
        {
            m_RewardItem1.gameObject.SetActive(true);

            Item item = new Item();
            item.DataID = rewardbyId.GetRewardItemIdbyIndex(0);
            item.Bind = true;

            m_RewardItem1.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, rewardbyId.GetRewardItemCountbyIndex(0).ToString());
        }

        // The second slot also needs the count list to have more than one entry.
        if (rewardbyId.getRewardItemCountCount() > 1 && rewardbyId.GetRewardItemIdbyIndex(1) > 0 && rewardbyId.GetRewardItemCountbyIndex(1) > 0)
        {
            m_RewardItem2.gameObject.SetActive(true);

            Item item = new Item();
            item.DataID = rewardbyId.GetRewardItemIdbyIndex(1);
            item.Bind = true;

            m_RewardItem2.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, rewardbyId.GetRewardItemCountbyIndex(1).ToString());
        }
    }

    public void OnClickGetReward()
    {
        // Needs a stored tier index and a main player, whose GUID goes into the request alongside
        // the index.
        if (m_RewardIndex >= 0 && ObjManager.MainPlayer != null)
        {
            CG_GET_SOARINGREWARD_BYINDEX_PAK PAK = new CG_GET_SOARINGREWARD_BYINDEX_PAK();
            PAK.data.rewardindex = m_RewardIndex;
            PAK.data.playerGuid = ObjManager.MainPlayer.GUID;
            PAK.SendPacket();
        }
    }
}

public class SoaringPreheating : MonoBehaviour
{
    public UILabel m_MaxPersonTOpenSoar;
    public UILabel m_CurPersonNumFinishTask;
    public GameObject m_RewardItem;
    public UIGrid m_RewardItemRoot;
    public UILabel m_ActivityFinish;
    private    static SoaringPreheating m_Instance;

    /// <summary>
    /// Sets the static instance, then requests panel data when the feature is on, or shows the
    /// finished state when it is off. Separately, while CF_SOARINGPREHEAT_RED_READ is unset, it
    /// sends a read notice for the flag that IsSoarpreheatShowRedDot checks first.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        if (GlobeVar._GameConfig.m_IsopenSoarPreheat)
        {
            CG_ASK_SOARPREHEAT_INFO_PAK PAK = new CG_ASK_SOARPREHEAT_INFO_PAK();
            PAK.data.parm =  0;
            PAK.SendPacket();
        }
        else
        {
            ShowActivityFinish();
        }

        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SOARINGPREHEAT_RED_READ) && ObjManager.MainPlayer != null)
        {
            CG_SOARING_PREHEAT_RED_READ_PAK PAK = new CG_SOARING_PREHEAT_RED_READ_PAK();
            PAK.data.playerguid = ObjManager.MainPlayer.GUID;
            PAK.SendPacket();
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static SoaringPreheating Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// The row count is the smaller of the server flag count and the table size, so extra flags or
    /// rows are ignored.
    /// </summary>
    public void InitPanel(GC_SOARPREHEAT_INFO info)
    {
        m_CurPersonNumFinishTask.gameObject.SetActive(true);
        m_MaxPersonTOpenSoar.gameObject.SetActive(true);
        m_ActivityFinish.gameObject.SetActive(false);

        m_MaxPersonTOpenSoar.text = StrDictionary.GetClientDictionaryString("#{4958}", new object[] { info.maxcounttoopensoaring });
        m_CurPersonNumFinishTask.text = info.curservertotalcount.ToString();

        // Old rows are removed before new ones are created, and Reposition lays out the new rows
        // after the loop.
        Utils.CleanGrid(m_RewardItemRoot.gameObject);
        for (int i = 0; i < info.soaringrewardfalgs.Count && i < TableManager.GetSoraingPreheatReward().Count; ++i)
        {
            // Names are i+1000, which keeps them the same length for small i, so string order
            // matches index order: i=9 gives 1009, which sorts before 1010 for i=10.
            GameObject go = AssetManager.InstantiateObjToParent(m_RewardItem, m_RewardItemRoot.gameObject.transform, (i+1000).ToString());
            if (null != go)
            {
                SoaringPreheatRewardItem item = go.GetComponent<SoaringPreheatRewardItem>();
                if (null != item)
                {
                    item.InitItem(i, info.soaringrewardfalgs[i]);
                }
            }
        }
        m_RewardItemRoot.Reposition();
    }

    public void OnClickReadDetail()
    {
        string tipTitle = StrDictionary.GetDicByID(6930);
        string tipMsg = StrDictionary.GetDicByID(4960);
        HelpTipsController.ShowTips(tipTitle, tipMsg, null);
    }

    public void ShowActivityFinish()
    {
        m_ActivityFinish.gameObject.SetActive(true);
        m_CurPersonNumFinishTask.gameObject.SetActive(false);
        m_MaxPersonTOpenSoar.gameObject.SetActive(false);
        Utils.CleanGrid(m_RewardItemRoot.gameObject);
    }
}
