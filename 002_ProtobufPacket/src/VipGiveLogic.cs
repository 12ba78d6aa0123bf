/*
 * Runs a two-step gifting panel. The player picks a VIP gift option, then picks a friend to
 * receive it, and a confirmation box opens. Both lists are rebuilt each time the panel is enabled,
 * and the chosen option is reset at the same time. Item components report clicks back through the
 * static Instance, which is set in Awake and cleared in OnDestroy. Picking an option turns on the
 * give buttons of all friend rows. A friend row's click fills the message box from the stored
 * level, time and price.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;

public class VipGiveLogic : MonoBehaviour
{
    public UIGrid               m_VipGiveItemGrid;
    public VipGiveItem          m_VipGiveItem;

    public UIGrid               m_VipGiveTargetItemGrid;
    public VipGiveTargetItem    m_VipGiveTargetItem;

    public GameObject           m_GiveMessageBox;
    public UILabel              m_GiveMessageLabel;
    public UILabel              m_GiveMessageVipLabel;
    public UILabel              m_GiveMessagePriceLabel;
    public UISprite             m_GiveMessageVipIcon;

    /// <summary>
    /// Static access point for child items. It is null before Awake and after OnDestroy, so callers
    /// check it before use.
    /// </summary>
    private static VipGiveLogic m_Instance = null;

    private int m_ChooseVipLevel;
    private int m_ChooseVipTime;
    private int m_ChooseVipPrice;

    private Relation m_ChooseRelation;
    //! item引用的array
    private List<VipGiveItem> m_VipGiveItemObjects = new List<VipGiveItem>();

    private List<VipGiveTargetItem> m_VipGiveTargetItemObjects = new List<VipGiveTargetItem>();
    
    public static VipGiveLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Resets the selection to zero/null before rebuilding the lists. Until an option is clicked,
    /// the friend rows' buttons stay disabled, because their InitInfo turns them off.
    /// </summary>
    void OnEnable()
    {
        m_ChooseVipLevel = 0;
        m_ChooseVipTime = 0;
        m_ChooseVipPrice = 0;
        m_ChooseRelation = null;

        UpdateGiveItem();
        UpdateTargetItem();
    }
    
    void OnDestroy()
    {
        m_Instance = null;
    }

    public void UpdateGiveItem()
    {
        int totalCost = GameManager.PlayerDataPool.VipCostLevel;
        
        m_VipGiveItemObjects.Clear();
        Utils.CleanGrid(m_VipGiveItemGrid.gameObject);

        // Goes through every table level from 0 up to VipCostLevel inclusive. Only rows whose gift
        // level, time and price are all positive become items, so levels without a gift add
        // nothing.
        for (int i = 0; i <= totalCost; ++i)
        {
            Games.Table.Tab_VipLevel vipInfo = Games.Table.TableManager.GetVipLevelByID(i, 0);

            if (vipInfo != null && vipInfo.GiftVipLevel > 0 && vipInfo.GiftVipTime > 0 && vipInfo.GiftVipPrice > 0)
            {
                // The item is named i + 1000 from the table level, not from a running count.
                // Skipped levels therefore leave gaps in the names.
                GameObject temp = AssetManager.InstantiateObjToParent(this.m_VipGiveItem.gameObject, this.m_VipGiveItemGrid.gameObject.transform, (i + 1000).ToString()) as GameObject;
                if (temp != null)
                {
                    VipGiveItem perItem = temp.GetComponent<VipGiveItem>();
                    if (perItem != null)
                    {
                        perItem.InitInfo(vipInfo.GiftVipLevel, vipInfo.GiftVipTime, vipInfo.GiftVipPrice);
                        m_VipGiveItemObjects.Add(perItem);
                    }
                }
            }
        }
        
        m_VipGiveItemGrid.Reposition();
    }

    /// <summary>
    /// Adds one target row per friend, in the SortedList order, and clears both the tracked list
    /// and the grid first.
    /// </summary>
    public void UpdateTargetItem()
    {
        List<Relation> friendList = GameManager.PlayerDataPool.FriendList.SortedList;

        m_VipGiveTargetItemObjects.Clear();
        Utils.CleanGrid(m_VipGiveTargetItemGrid.gameObject);

        for (int i = 0; i < friendList.Count; ++i)
        {
            Relation friend = friendList[i];

            GameObject temp = AssetManager.InstantiateObjToParent(this.m_VipGiveTargetItem.gameObject, this.m_VipGiveTargetItemGrid.gameObject.transform, (i + 1000).ToString()) as GameObject;
            if (temp != null)
            {
                VipGiveTargetItem perItem = temp.GetComponent<VipGiveTargetItem>();
                if (perItem != null)
                {
                    perItem.InitInfo(friend);
                    m_VipGiveTargetItemObjects.Add(perItem);
                }
            }
        }

        m_VipGiveTargetItemGrid.Reposition();
    }

    /// <summary>
    /// Marks the matching item as chosen and clears the highlight on all others. A match needs both
    /// level and time to be equal. If none match, nothing is selected and the buttons stay as they
    /// were.
    /// </summary>
    public void OnClickVipItem(int vipLevel, int vipTime)
    {
        for (int i = 0; i < m_VipGiveItemObjects.Count; ++i)
        {
            if (m_VipGiveItemObjects[i] != null)
            {
                if (m_VipGiveItemObjects[i].m_VipLevel == vipLevel && m_VipGiveItemObjects[i].m_VipTime == vipTime)
                {
                    m_VipGiveItemObjects[i].SetChoose(true);
                    m_ChooseVipLevel = m_VipGiveItemObjects[i].m_VipLevel;
                    m_ChooseVipTime = m_VipGiveItemObjects[i].m_VipTime;
                    m_ChooseVipPrice = m_VipGiveItemObjects[i].m_Price;
                    EnableGiveButton();
                }
                else
                {
                    m_VipGiveItemObjects[i].SetChoose(false);
                }
            }
        }
    }

    /// <summary>
    /// Enables every friend row at once; from then on the give buttons stay enabled until the panel
    /// is rebuilt.
    /// </summary>
    public void EnableGiveButton()
    {
        for (int i = 0; i < m_VipGiveTargetItemObjects.Count; ++i)
        {
            if (m_VipGiveTargetItemObjects[i] != null)
            {
                m_VipGiveTargetItemObjects[i].SetButtonEnable(true);
            }
        }
    }

    /// <summary>
    /// Uses the values stored by OnClickVipItem. If no option was chosen, they are still the zeros
    /// set in OnEnable.
    /// </summary>
    public void OnClickGiveVip(Relation relation)
    {
        if (relation != null)
        {
            m_ChooseRelation = relation;

            string giveMessage = StrDictionary.GetClientDictionaryString("#{2768}", m_ChooseVipPrice, m_ChooseVipLevel, m_ChooseVipTime, relation.Name);
            m_GiveMessageLabel.text = giveMessage;
            m_GiveMessageVipLabel.text = StrDictionary.GetClientDictionaryString("#{2769}", m_ChooseVipTime);
            m_GiveMessageVipIcon.spriteName = Games.GlobeDefine.VipHelper.GetIconString(m_ChooseVipLevel, false); 
            m_GiveMessagePriceLabel.text = m_ChooseVipPrice.ToString();

            m_GiveMessageBox.gameObject.SetActive(true);
        }
    }

    public void OnClickGiveVipOK()
    {
    }

    public void OnClickCloseMessageBox()
    {
        m_GiveMessageBox.gameObject.SetActive(false);
    }
}
