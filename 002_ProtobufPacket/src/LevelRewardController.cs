/*
 * Builds the level-reward window. InitWindow pairs the static reward table rows with the
 * server-synced LevelReward entries by index, and picks a third reward from a tier based on how
 * many days ago the role was created. It then filters and sorts the rows and creates one
 * LevelRewardItem per row under the grid. Each item gets this controller, and its reward slots are
 * filled through AddItem. IsShowDot uses the same index pairing to decide whether any reachable
 * reward with state 0 exists.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;

public class LevelRewardController : MonoBehaviour
{
    // 排名信息
    public UILabel m_RankInfo;

    public UILabel m_LevelInfo;
    public UISlider m_LevelSlider;

    public UIGrid m_ItemGrid;

    // 奖励物品
    public LevelRewardItem m_LevelRewardItem;

    // 背景
    public UISprite m_SpriteBK;

    // 角色已注册时间
    public UILabel m_CreatDayInfo;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the window is
    /// not enabled.
    /// </summary>
    private static LevelRewardController m_Instance = null;
    public static LevelRewardController Instance()
    {
        return m_Instance;
    }
    void OnEnable()
    {
        m_Instance = this;
        InitWindow();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void InitWindow()
    {
        // The grid is emptied first because InitWindow runs on every OnEnable and would otherwise
        // stack duplicate items.
        Utils.CleanGrid(m_ItemGrid.gameObject);
        m_RankInfo.text = GameManager.PlayerDataPool.LevelReward.Rank + "%";
        int creatDay = GameManager.PlayerDataPool.LevelReward.CreatDay;

        // Day tiers come from the table row with ids (0, 0) and are checked from index 2 downward,
        // so the highest threshold reached wins. For example, with thresholds 3, 7 and 30 and
        // creatDay 10, index 1 is chosen and string 7602 is used. If the row is missing or
        // creatDay is below every threshold, nDayIndex stays -1 and the label is blank.
        Games.Table.Tab_LevelReward tab = TableManager.GetLevelRewardByID(0, 0);
        int nDayIndex = -1;
        string strCreatDay = string.Empty;
        if (null != tab)
        {
            if (creatDay >= tab.GetDaybyIndex(2))
            {
                nDayIndex = 2;
                strCreatDay = StrDictionary.GetClientDictionaryString("#{7603}", tab.GetDaybyIndex(nDayIndex));
            }
            else if (creatDay >= tab.GetDaybyIndex(1))
            {
                nDayIndex = 1;
                strCreatDay = StrDictionary.GetClientDictionaryString("#{7602}", tab.GetDaybyIndex(nDayIndex));
            }
            else if (creatDay >= tab.GetDaybyIndex(0))
            {
                nDayIndex = 0;
                strCreatDay = StrDictionary.GetClientDictionaryString("#{7601}", tab.GetDaybyIndex(nDayIndex));
            }
        }

        m_CreatDayInfo.text = strCreatDay;

        List<LevelRewardData> dataList = new List<LevelRewardData>();
        // Falls back to level 1 when there is no main player, so only rewards with RewardLevel 1
        // or lower count as reachable.
        int nPlayerLevel = 1;
        if (null != ObjManager.MainPlayer)
        {
            nPlayerLevel = ObjManager.MainPlayer.Level;
        }

        // Table row index and server list index are taken to describe the same reward. The loop
        // stops at the shorter of the two, so neither is read past its end.
        for (int index = 0; index < Games.Table.TableManager.GetLevelReward().Count && index < GameManager.PlayerDataPool.LevelReward.LevelRewardDataList.Count; index++)
        {
            Games.Table.Tab_LevelReward dbLevelReward = Games.Table.TableManager.GetLevelRewardByID(index, 0);
            if (null != dbLevelReward)
            {
                List<LevelRewardData> listInfo = GameManager.PlayerDataPool.LevelReward.LevelRewardDataList;
                LevelRewardData levelRewardItem = new LevelRewardData();
                levelRewardItem.m_RewardId = listInfo[index].m_RewardId;
                levelRewardItem.m_State = listInfo[index].m_State;
                levelRewardItem.m_Level = dbLevelReward.RewardLevel;
                // m_IsCanGet reflects only the level. Whether the reward was already taken is
                // carried separately in m_State.
                if (nPlayerLevel >= dbLevelReward.RewardLevel)
                {
                    levelRewardItem.m_IsCanGet = true;
                }
                levelRewardItem.m_RewardOne = dbLevelReward.RewardOne;
                levelRewardItem.m_RewardOneNum = dbLevelReward.RewardOneNum;

                levelRewardItem.m_RewardTwo = dbLevelReward.RewardTwo;
                levelRewardItem.m_RewardTwoNum = dbLevelReward.RewardTwoNum;
                // The third reward comes from the creation-day tier chosen above, and every row
                // uses that same nDayIndex.
                levelRewardItem.m_RewardThree = dbLevelReward.GetRewardbyIndex(nDayIndex);
                levelRewardItem.m_RewardThreeNum = dbLevelReward.GetRewardNumbyIndex(nDayIndex);

                // With samsara display off, rows above SAMSARA_1_MAX_LEVEL are dropped from the
                // window entirely rather than shown disabled.
                if (!GlobeVar._GameConfig.m_bOpenSamsaraShow)
                {
                    if (levelRewardItem.m_Level <= GlobeVar.SAMSARA_1_MAX_LEVEL)
                    {
                        dataList.Add(levelRewardItem);
                    }
                }
                else
                {
                    dataList.Add(levelRewardItem);
                }
            }
        }

        // State-0 rows move to the top of the grid.
        dataList = SortByState(dataList);

        for (int index = 0; index < dataList.Count; ++index)
        {
            GameObject goItem = AssetManager.InstantiateObjToParent(m_LevelRewardItem.gameObject, m_ItemGrid.gameObject.transform, index.ToString());
            if (null != goItem && null != goItem.GetComponent<LevelRewardItem>())
            {
                goItem.GetComponent<LevelRewardItem>().UpdateInfo(dataList[index].m_RewardId, dataList[index].m_Level, dataList[index].m_State, dataList[index].m_IsCanGet, this);
            }
            
            // A reward id of -1 marks an empty slot. Slots fill in call order, so a skipped reward
            // leaves no gap.
            if (-1 != dataList[index].m_RewardOne)
            {
                goItem.GetComponent<LevelRewardItem>().AddItem(dataList[index].m_RewardOne, dataList[index].m_RewardOneNum, -1);
            }

            if (-1 != dataList[index].m_RewardTwo)
            {
                goItem.GetComponent<LevelRewardItem>().AddItem(dataList[index].m_RewardTwo, dataList[index].m_RewardTwoNum, -1);
            }

            if (-1 != dataList[index].m_RewardThree)
            {
                goItem.GetComponent<LevelRewardItem>().AddItem(dataList[index].m_RewardThree, dataList[index].m_RewardThreeNum, -1);
            }
        }

        // Lays out the grid once all child items exist.
        m_ItemGrid.Reposition();
    }

    /// <summary>
    /// A stable two-pass partition: every state-0 entry comes first, then all the others, and each
    /// group keeps its input order. For example, states [1, 0, 2, 0] give entries in the order 2,
    /// 4, 1, 3. It builds a new list and returns null for null input.
    /// </summary>
    public static List<LevelRewardData> SortByState(List<LevelRewardData> dic)
    {
        if (null == dic)
        {
            return null;
        }

        List<LevelRewardData> list = new List<LevelRewardData>();
        for (int index = 0; index < dic.Count; index++)
        {
            if(dic[index].m_State == 0)
            {
                list.Add(dic[index]);
            }
        }

        for (int index = 0; index < dic.Count; index++)
        {
            if (dic[index].m_State != 0)
            {
                list.Add(dic[index]);
            }
        }

        return list;
    }

    /// <summary>
    /// Returns true if any paired reward is within the player's level and has state 0. It uses the
    /// same index pairing and level fallback as InitWindow but without the samsara filter.
    /// </summary>
    public static bool IsShowDot()
    {
        bool bShow = false;
        int nPlayerLevel = 1;
        if (null != ObjManager.MainPlayer)
        {
            nPlayerLevel = ObjManager.MainPlayer.Level;
        }

        for (int index = 0; index < Games.Table.TableManager.GetLevelReward().Count && index < GameManager.PlayerDataPool.LevelReward.LevelRewardDataList.Count; index++)
        {
            Games.Table.Tab_LevelReward dbLevelReward = Games.Table.TableManager.GetLevelRewardByID(index, 0);
            if (null != dbLevelReward)
            {
                List<LevelRewardData> listInfo = GameManager.PlayerDataPool.LevelReward.LevelRewardDataList;
                if (null != listInfo)
                {
                    if (nPlayerLevel >= dbLevelReward.RewardLevel)
                    {
                        if (listInfo[index].m_State == 0)
                        {
                            bShow = true;
                        }
                    }
                }
            }
        }

        return bShow;
    }
}
