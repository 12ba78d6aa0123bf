/************************************************************************************
 *      file:       ActivenessBonusItem.cs
 *      brief:      活跃度奖励节点项
 ***********************************************************************************/
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// One reward slot on the activeness panel. InitItemInfo fills it from the activeness shop row,
/// showing either an item icon or a gold coin icon, and works out whether the reward can be claimed
/// now. ClickItem then sends a claim request or opens the matching tooltip.
/// </summary>
public class ActivenessBonusItem : MonoBehaviour
{

    public UISprite m_ItemIcon;                 //元宝/物品ICON
    public UILabel m_ItemNum;                   //物品数量
    public UISprite m_GoldCoinIcon;             //金币
    public UISprite m_ArrowFlagSpr;				//活跃可领取的箭头标记
    public UISprite m_QualitySpr;				//物品的质量框
    public GameObject m_Flash;                  // 闪亮光效

    /// <summary>
    /// Serves as both the row ID in the activeness shop table and the bit position in the
    /// claimed-flags mask. Because C# masks an int shift count to its low 5 bits, only indexes 0 to
    /// 31 map to distinct bits.
    /// </summary>
    private int     m_nBounsIndex = 0;          //对应奖励表索引
    /// <summary>
    /// -1 means the slot holds no item (gold coin reward or no table row), and ClickItem uses that
    /// to choose the money tooltip.
    /// </summary>
    private int     m_nItemDataId;              //物品DataID
    private int     m_nMoneyNum = 0;            //金币数
    private bool    m_bIsCanGain = false;       //是否能领取
    private int     m_NeedValue = 0;

    #region 公有方法

    /// <summary>
    /// Resets all cached state first, so if the table row is missing the slot keeps those defaults
    /// and none of the widgets are touched.
    /// </summary>
    public void InitItemInfo(int _nBounsIndex, int _nBounsFlag, int nCurActiveness)
    {
        m_bIsCanGain = false;
        m_nItemDataId = -1;
        m_NeedValue = 0;
        m_nMoneyNum = 0;
        m_nBounsIndex = _nBounsIndex;

        //初始化奖励
        Tab_ActivenessShop line = TableManager.GetActivenessShopByID(m_nBounsIndex, 0);
        if (line != null)
        {
            m_NeedValue = (int)line.NeedActiveness;
            if (line.Type == (int)ActivenessBonusType.ACTIVENESS_TYPE_ITEM)
            {
                m_GoldCoinIcon.gameObject.SetActive(false);
                m_ItemIcon.gameObject.SetActive(true);
                // The red channel acts as the claimed marker further down: 0 when claimed, 1
                // otherwise. Green and blue are always kept.
                m_ItemIcon.color = new Color(1.0f, m_ItemIcon.color.g, m_ItemIcon.color.b);
                m_nItemDataId = (int)line.ItemId;
                // This temporary Item is used only to get the colour string for the quality frame.
                Item item = new Item();
                item.DataID = (int)m_nItemDataId;
                m_ItemNum.text = line.ItemNum.ToString();

                Tab_CommonItem tabitem = TableManager.GetCommonItemByID(m_nItemDataId, 0);
                // If the item row is missing, the icon and quality frame keep whatever sprites
                // they showed before.
                if (tabitem != null)
                {
                    Item.SetIcon(m_ItemIcon, tabitem.Atlas, tabitem.Icon);
                    m_ItemNum.MakePixelPerfect();

                    m_QualitySpr.spriteName = item.GetColorStr();
                }
            }
            else if (line.Type == (int)ActivenessBonusType.ACTIVENESS_TYPE_GOLDCOIN)
            {
                m_ItemIcon.gameObject.SetActive(false);
                m_GoldCoinIcon.gameObject.SetActive(true);
                m_GoldCoinIcon.color = new Color(1.0f, m_GoldCoinIcon.color.g, m_GoldCoinIcon.color.b);
                m_ItemNum.text = line.GoldCoinNum.ToString();
                m_GoldCoinIcon.spriteName = "jinbi";
                m_nMoneyNum = (int)line.GoldCoinNum;

                m_QualitySpr.spriteName = "q3";
            }

            //领取 id Flag：
            //Flag位为1: 领取  
            //Flag位为0: 表示不能领取 或 达到领取条件可领取
            m_bIsCanGain = false;
            // Claimable means the bit is not yet set and the requirement is met. For example, flag
            // 5 (binary 101) with index 1 tests 5 & 2 = 0, so it is unclaimed, and needing 30 with
            // 40 current activeness makes it claimable.
            if ((_nBounsFlag & (1 << m_nBounsIndex)) == 0 && m_NeedValue <= nCurActiveness)
            {
                m_bIsCanGain = true;
            }
            m_Flash.SetActive(m_bIsCanGain);


            // A set bit means already claimed, so every sprite gets red 0. An unset bit restores
            // red 1, whether or not the slot is claimable.
            if ((_nBounsFlag & (1 << m_nBounsIndex)) != 0)
            {
                m_GoldCoinIcon.color = new Color(0.0f, m_GoldCoinIcon.color.g, m_GoldCoinIcon.color.b);
                m_ItemIcon.color = new Color(0.0f, m_ItemIcon.color.g, m_ItemIcon.color.b);
                m_QualitySpr.color = new Color(0.0f, m_QualitySpr.color.g, m_QualitySpr.color.b);
            }
            else
            {
                m_GoldCoinIcon.color = new Color(1.0f, m_GoldCoinIcon.color.g, m_GoldCoinIcon.color.b);
                m_ItemIcon.color = new Color(1.0f, m_ItemIcon.color.g, m_ItemIcon.color.b);
                m_QualitySpr.color = new Color(1.0f, m_QualitySpr.color.g, m_QualitySpr.color.b);
            }

            //活跃达到条件时会显示红色箭头的效果，等于1显示，等于0不显示
            if (m_NeedValue <= nCurActiveness)
            {
                m_ArrowFlagSpr.enabled = true;
            }
            else
            {
                m_ArrowFlagSpr.enabled = false;
            }
        }
    }

    #endregion

    #region 消息区

    //点击
    public void ClickItem()
    {
        // Only the award index is sent. Local state is not changed here, so the slot refreshes
        // only when InitItemInfo runs again.
        if (m_bIsCanGain)//领取
        {
            CG_ASK_ACTIVENESSAWARD_PAK sendPak = new CG_ASK_ACTIVENESSAWARD_PAK();
            sendPak.data.awardIndex = m_nBounsIndex;
            sendPak.SendPacket();
        }
        else
        {
            if (m_nItemDataId != -1)
            {
                ItemTipsController.ShowItemTooltip(m_nItemDataId, ItemTipsController.ShowType.Info);
            }
            else
            {
                // Reached for gold coin rewards, and also when no table row was found, in which
                // case the amount shown is 0.
                MoneyTipsController.ShowMoneyTooltip((int)CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN, m_nMoneyNum);
            }
        }
    }

    //按住不动
    public void PressItem(){}

    //释放
    public void ReleseItem() { }

    #endregion
}
