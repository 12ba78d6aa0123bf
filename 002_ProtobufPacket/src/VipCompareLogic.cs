/*
 * Fills two side-by-side lists that compare the privileges of the VIP level just below a given
 * level with those of the level itself. Each row comes from a Tab_VipLevel table entry and is
 * turned into a localized string. AddVIPPrivilegeItem clones the VipCompareItem prefab into a
 * grid. The lower list is built first. The higher list is then built against it: privileges that
 * are new, or values that went up, are marked with a colour tag. For each new privilege a blank
 * row is also added to the lower list, so both lists keep the same number of rows. InitVipInfo
 * calls the two update methods in the order they need.
 */
using UnityEngine;

public class VipCompareLogic : MonoBehaviour
{
    public VipCompareItem m_VipCompareItem;

    public UIScrollView m_VipLowLevelScrollView;

    public UIScrollView m_VipHighLevelScrollView;

    public UIGrid m_VipLowLevelGrid;

    public UIGrid m_VipHighLevelGrid;

    public UILabel m_VipLowLevelLabel;

    public UILabel m_VipHighLevelLabel;

    /// <summary>
    /// NGUI colour tag that is put in front of a whole line or a single value to highlight it in
    /// the higher-level list.
    /// </summary>
    private const string m_ChangeColor = "[2AFF00]";

    /// <summary>
    /// Example: vipLevel 3 titles the lists as levels 2 and 3. vipLevel 1 leaves the lower title
    /// empty, because 0 fails the "&gt; 0" test, yet UpdateLowLevelInfo(0) still looks up table row
    /// 0.
    /// </summary>
    public void InitVipInfo(int vipLevel)
    {
        if ((vipLevel - 1) > 0)
        {
            m_VipLowLevelLabel.text = StrDictionary.GetClientDictionaryString("#{2197}", vipLevel - 1);
        }
        else
        {
            m_VipLowLevelLabel.text = string.Empty;
        }

        m_VipHighLevelLabel.text = StrDictionary.GetClientDictionaryString("#{2197}", vipLevel);

        // The order matters. UpdateLowLevelInfo clears the lower grid, then UpdateHighLevelInfo
        // appends blank placeholder rows to that same grid. If the calls were swapped, the clear
        // would erase those placeholders.
        UpdateLowLevelInfo(vipLevel - 1);
        UpdateHighLevelInfo(vipLevel, vipLevel - 1);
    }

    /// <summary>
    /// Clears the lower grid and adds one plain, uncoloured row for each privilege the level has.
    /// Flag privileges count when their field equals 1; numeric privileges count when their field
    /// is above 0. If the table has no row for this level, the grid is left empty.
    /// </summary>
    public void UpdateLowLevelInfo(int lowVipLevel)
    {
        Utils.CleanGrid(m_VipLowLevelGrid.gameObject);

        //! Low level privilege
        Games.Table.Tab_VipLevel lowVipLevelInfo = Games.Table.TableManager.GetVipLevelByID(lowVipLevel, 0);
        // A level with no table row skips every check below, but the grid is still repositioned.
        if (lowVipLevelInfo != null)
        {
            //! 自动寻路
            if (lowVipLevelInfo.IsAutoFly == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{5399}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! 随机签到奖励几率
            if (lowVipLevelInfo.AddSignIn > 0)
            {
                var content = StrDictionary.GetClientDictionaryString("#{5400}", lowVipLevelInfo.AddSignIn);
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! 聊天及时性促进
            if (lowVipLevelInfo.AddFreeChat > 0)
            {
                var content = StrDictionary.GetClientDictionaryString("#{5401}", lowVipLevelInfo.AddFreeChat);
                // For this exact value the text is replaced by a different dictionary entry
                // instead of the usual formatted count.
                if(lowVipLevelInfo.AddFreeChat == 99999999 )
                {
                    content = StrDictionary.GetClientDictionaryString("#{5402}", lowVipLevelInfo.AddFreeChat);
                }
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }
            
            //! 仓库扩容
            if (lowVipLevelInfo.IsRemoteStorage == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{5403}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! 其他玩家购买促进
            if (lowVipLevelInfo.AddBuyCoin > 0)
            {
                var content = StrDictionary.GetClientDictionaryString("#{5404}", lowVipLevelInfo.AddBuyCoin);
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! 精炼一键操作
            if (lowVipLevelInfo.IsAutoRefine == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3238}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! 天书一键操作
            if (lowVipLevelInfo.IsAutoPurfusion == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3239}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }
            
            //! 对抗赛每日清除挑战CD
            if (lowVipLevelInfo.IsChallengeRankTop == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3240}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }

            //! VIP商品
            if (lowVipLevelInfo.IsOpenVIPShop == 1)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3241}");
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }
            
            //! 增加抢红包比率
            if (lowVipLevelInfo.AddGuildHongbao > 0)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3243}", lowVipLevelInfo.AddGuildHongbao);
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }
            
            //! 双倍获得商城礼金
            if (lowVipLevelInfo.AddChargeDouble > 0)
            {
                var content = StrDictionary.GetClientDictionaryString("#{3244}", lowVipLevelInfo.AddChargeDouble);
                AddVIPPrivilegeItem(content, m_VipLowLevelGrid);
            }
        }

        // Reposition lays out the new children, and ResetPosition scrolls back to the top so the
        // list does not keep an old offset.
        m_VipLowLevelGrid.Reposition();
        m_VipLowLevelScrollView.ResetPosition();
    }

    /// <summary>
    /// Goes through the privileges in the same order as UpdateLowLevelInfo and writes one row per
    /// privilege of vipLevel. It compares each one with the lowLevel row to decide whether to add
    /// colour and whether to add a placeholder row to the lower grid. Only the higher grid is
    /// cleared here.
    /// </summary>
    public void UpdateHighLevelInfo(int vipLevel, int lowLevel)
    {
        Utils.CleanGrid(m_VipHighLevelGrid.gameObject);

        Games.Table.Tab_VipLevel vipLevelInfo = Games.Table.TableManager.GetVipLevelByID(vipLevel, 0);
        // May be null for a missing level. Every comparison below treats null the same as
        // "privilege absent at the lower level".
        Games.Table.Tab_VipLevel lowVipLevelInfo = Games.Table.TableManager.GetVipLevelByID(lowLevel, 0);
        if (vipLevelInfo != null)
        {
            //! 自动寻路
            if (vipLevelInfo.IsAutoFly == 1)
            {
                string content = string.Empty;
                // 1000 is the name base for rows that the lower level also has. Below it switches
                // to 2000 for new privileges, and the row and its blank partner in the lower grid
                // both use that base.
                int addIndex = 1000;
                // For flag privileges there are only two cases. If the lower level lacks the flag,
                // the whole line is coloured and a blank row is added to the lower grid. Otherwise
                // the line is plain.
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsAutoFly != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5399}");
                    // Empty placeholder that keeps the lower list as long as the higher one, since
                    // the higher list gains a row the lower list has no match for.
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{5399}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 随机签到奖励几率
            if (vipLevelInfo.AddSignIn > 0)
            {
                string content = string.Empty;
                int addIndex = 1000;
                // For numeric privileges, "absent" means the lower value is zero or below. In that
                // case the whole line is coloured, as in the flag case.
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.AddSignIn <= 0))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5400}", vipLevelInfo.AddSignIn);
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else if(lowVipLevelInfo.AddSignIn < vipLevelInfo.AddSignIn)
                {
                    content = StrDictionary.GetClientDictionaryString("#{5400}", m_ChangeColor + vipLevelInfo.AddSignIn);
                }
                else
                {
                    // Equal or lower values are shown plain, with no colour.
                    content = StrDictionary.GetClientDictionaryString("#{5400}", vipLevelInfo.AddSignIn);
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 聊天及时性促进
            if (vipLevelInfo.AddFreeChat > 0)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.AddFreeChat <= 0))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5401}", vipLevelInfo.AddFreeChat);
                    // Same special value as in UpdateLowLevelInfo. Here the replacement string
                    // gets no count argument, and it is coloured in the first two branches only.
                    if (vipLevelInfo.AddFreeChat == 99999999)
                    {
                        content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5402}");
                    }
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else if(lowVipLevelInfo.AddFreeChat < vipLevelInfo.AddFreeChat)
                {
                    content = StrDictionary.GetClientDictionaryString("#{5401}", m_ChangeColor + vipLevelInfo.AddFreeChat);
                    if (vipLevelInfo.AddFreeChat == 99999999)
                    {
                        content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5402}");
                    }
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{5401}", vipLevelInfo.AddFreeChat);
                    if (vipLevelInfo.AddFreeChat == 99999999)
                    {
                        content = StrDictionary.GetClientDictionaryString("#{5402}");
                    }
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 仓库扩容
            if (vipLevelInfo.IsRemoteStorage == 1)
            {
                // The remaining privileges repeat the same pattern: flags use the two-way check
                // and numeric fields use the three-way check. Every new one adds a blank row to
                // the lower grid with base 2000.
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsRemoteStorage != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5403}");
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{5403}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);                
            }

            //! 其他玩家购买促进
            if (vipLevelInfo.AddBuyCoin > 0)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.AddBuyCoin <= 0))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{5404}", vipLevelInfo.AddBuyCoin);
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else if(lowVipLevelInfo.AddBuyCoin < vipLevelInfo.AddBuyCoin)
                {
                    content = StrDictionary.GetClientDictionaryString("#{5404}", m_ChangeColor + vipLevelInfo.AddBuyCoin);
                }
                else 
                {
                    content = StrDictionary.GetClientDictionaryString("#{5404}", vipLevelInfo.AddBuyCoin);
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 精炼一键操作
            if (vipLevelInfo.IsAutoRefine == 1)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsAutoRefine != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3238}");
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3238}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 天书一键操作
            if (vipLevelInfo.IsAutoPurfusion == 1)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsAutoPurfusion != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3239}");
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3239}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);                
            }
            
            //! 对抗赛每日清除挑战CD
            if (vipLevelInfo.IsChallengeRankTop == 1)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsChallengeRankTop != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3240}");
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3240}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);                
            }

            //! VIP商品
            if (vipLevelInfo.IsOpenVIPShop == 1)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.IsOpenVIPShop != 1))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3241}");
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3241}");
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }
            
            //! 增加抢红包比率
            if (vipLevelInfo.AddGuildHongbao > 0)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.AddGuildHongbao <= 0))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3243}", vipLevelInfo.AddGuildHongbao);
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else if(lowVipLevelInfo.AddGuildHongbao < vipLevelInfo.AddGuildHongbao)
                {
                    content = StrDictionary.GetClientDictionaryString("#{3243}", m_ChangeColor + vipLevelInfo.AddGuildHongbao);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3243}", vipLevelInfo.AddGuildHongbao);
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }

            //! 双倍获得商城礼金
            if (vipLevelInfo.AddChargeDouble > 0)
            {
                string content = string.Empty;
                int addIndex = 1000;
                if ((lowVipLevelInfo == null) || (lowVipLevelInfo.AddChargeDouble <= 0))
                {
                    addIndex = 2000;
                    content = m_ChangeColor + StrDictionary.GetClientDictionaryString("#{3244}", vipLevelInfo.AddChargeDouble);
                    AddVIPPrivilegeItem(string.Empty, m_VipLowLevelGrid, addIndex);
                }
                else if(lowVipLevelInfo.AddChargeDouble < vipLevelInfo.AddChargeDouble)
                {
                    content = StrDictionary.GetClientDictionaryString("#{3244}", m_ChangeColor + vipLevelInfo.AddChargeDouble);
                }
                else
                {
                    content = StrDictionary.GetClientDictionaryString("#{3244}", vipLevelInfo.AddChargeDouble);
                }
                AddVIPPrivilegeItem(content, m_VipHighLevelGrid, addIndex);
            }
        }

        // The lower grid is repositioned again because placeholders were appended to it after
        // UpdateLowLevelInfo had already laid it out.
        m_VipHighLevelGrid.Reposition();
        m_VipHighLevelScrollView.ResetPosition();
        m_VipLowLevelGrid.Reposition();
        m_VipLowLevelScrollView.ResetPosition();
    }
    
    /// <summary>
    /// Clones the row prefab under the given grid, names it from the grid's current child count,
    /// and sets its text. shouldHide creates the row but deactivates it.
    /// </summary>
    public void AddVIPPrivilegeItem(string privilege, UIGrid privilegeGrid, int baseIndex = 1000, bool shouldHide = false)
    {
        // Example: a grid with 3 children and baseIndex 2000 names the new row "2004". The name
        // rises with each row, and the base keeps the 1000 and 2000 groups apart.
        int index = privilegeGrid.transform.childCount + 1 + baseIndex;

        // If the clone or its VipCompareItem component is missing, the row is skipped without any
        // error.
        GameObject temp = AssetManager.InstantiateObjToParent(m_VipCompareItem.gameObject, privilegeGrid.gameObject.transform, index.ToString());

        if (temp != null)
        {
            VipCompareItem perItem = temp.GetComponent<VipCompareItem>();
            if (perItem != null)
            {
                perItem.InitInfo(privilege);
            }

            if (shouldHide)
            {
                temp.SetActive(false);
            }
        }
    }
}
