/*
 * Lets the player pick a chat room gift, set a quantity and send it to the host or the second
 * host. The chosen gift id lives in m_GiftId and the quantity in the text of m_BuyCountLabel,
 * which GetBuyCount parses back; every quantity change calls UpdateGiftInfo to refresh the icon,
 * name and cost tip. OnShowGift resets both before showing the panel, and SelectedGift sets the
 * quantity to 1. SendPersent caches the target so that BuyOK can send the present packet either at
 * once or after a confirm box.
 */
using UnityEngine;
using Games.Table;
public class ChatRoomGiftController : MonoBehaviour
{                
    private static ChatRoomGiftController m_Instance        = null;
    /// <summary>
    /// Quantity range: OnAdd and OnPlus wrap around at these bounds, and the numeric keyboard is
    /// opened with them.
    /// </summary>
    private const int BuyCount_Min = 1;
    private const int BuyCount_Max = 999;

    public ChatRoomGiftSelectController m_SelectGiftWin;
    public GameObject m_AddIcon;
    public UILabel m_Tips;
    public UILabel m_GiftName;
    public UISprite m_GiftIcon;
    
    public UILabel m_Host;
    public UILabel m_fHost;

    public UILabel m_BuyCountLabel;
    public GameObject m_Num;
    /// <summary>
    /// -1 means no gift is chosen, and every send or quantity action refuses to run while it holds.
    /// </summary>
    private int m_GiftId         = -1;
    /// <summary>
    /// Target picked in SendPersent (0 from the host button, 1 from the second host button). It is
    /// kept here because BuyOK runs later as a message box callback with no arguments.
    /// </summary>
    private int m_nCacheToType   = -1;
    public static ChatRoomGiftController Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance          = this;        
    }

    void OnDestroy()
    {
        m_Instance          = null;
    }
    public void OnClickHostBtn()
    {
        SendPersent(0);
    }

    public void OnClickFHostBtn()
    {
        SendPersent(1);
    }

    private void SendPersent(int toType)
    {
        int buyCount = GetBuyCount();
        // A quantity of 0 also comes from an unparsable label, since GetBuyCount falls back to 0.
        if (m_GiftId == -1 || buyCount <= 0 )
        {
            Utils.CentreNotice(6364,false);
            return;
        }


        Tab_ChatRoomGift giftInfo = TableManager.GetChatRoomGiftByID(m_GiftId, 0);
        if (giftInfo == null)
        {
            return;
        }

        m_nCacheToType = toType;

        // Only multi-item sends ask for confirmation: 3 gifts costing 10 each put 3 and 30 into
        // the box text. A single gift is sent at once.
        if (buyCount > 1)
        {
            string szContent = StrDictionary.GetClientDictionaryString("#{6343}", buyCount, buyCount * giftInfo.GiftCost);
            MessageBoxController.OpenOKCancelBox(szContent, string.Empty,BuyOK, null);
        }
        else
        {
            BuyOK();
        }
    }

    /// <summary>
    /// Reads the quantity again from the label rather than taking it from SendPersent, then hides
    /// the panel.
    /// </summary>
    private void BuyOK()
    {
        CG_CHATROOM_PRESENT_PAK packet = new CG_CHATROOM_PRESENT_PAK();
        packet.data.presentType = m_nCacheToType;
        packet.data.presentId = m_GiftId;
        packet.data.presentNum = GetBuyCount();
        packet.SendPacket();

        gameObject.SetActive(false);
    }
    
    public void OnCancel()
    {
        gameObject.SetActive(false);
    }

    public void OnShowGift()
    {
        CleanUp();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Sets the label to "0", so OnAdd and OnPlus stay blocked until SelectedGift picks a gift and
    /// a count of 1. The gift list window is closed as well.
    /// </summary>
    private void CleanUp()
    {
        m_GiftId = -1;
        if (m_SelectGiftWin)
        {
            m_SelectGiftWin.OnCancel();
        }

        if (m_Tips)
        {
            m_Tips.text = string.Empty;
        }

        if (m_GiftName)
        {
            m_GiftName.text = string.Empty;
        }

        if (m_GiftIcon)
        {
            m_GiftIcon.spriteName = string.Empty;
        }

        if (m_AddIcon)
        {
            m_AddIcon.SetActive(true);
        }

        if ( m_Host)
        {
            m_Host.text = string.Empty;
        }

        if ( m_fHost)
        {
            m_fHost.text = string.Empty;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "0";
        }

        if (m_Num)
        {
            m_Num.SetActive(GameManager.PlayerDataPool.m_ChatRoomSentGift);
        }
    }

    /// <summary>
    /// Called on every gift or quantity change. The counter object follows the sent-gift flag, and
    /// the tip shows total cost (cost times quantity) only when that flag is set.
    /// </summary>
    public void UpdateGiftInfo()
    {
        if (m_Num != null)
        {
            if (GameManager.PlayerDataPool.m_ChatRoomSentGift)
            {
                if (!m_Num.activeSelf)
                {
                    m_Num.SetActive(true);
                }                
            }
            else
            {
                m_Num.SetActive(false); 
            }            
        }

        // With no gift chosen the id is -1; when the lookup finds nothing, the labels and icon
        // keep their current values.
        Games.Table.Tab_ChatRoomGift info = TableManager.GetChatRoomGiftByID(m_GiftId, 0);
        if (info != null)
        {
            string tip = StrDictionary.GetDicByID(4174);

            if (GameManager.PlayerDataPool.m_ChatRoomSentGift)
            {
                tip = StrDictionary.GetClientDictionaryString("#{4275}", info.GiftCost * GetBuyCount());
            }
            if (m_Tips)
            {
                m_Tips.text = tip;
            }

            if (m_GiftIcon)
            {
                m_GiftIcon.spriteName = info.GiftIcon;
            }

            if (m_GiftName)
            {
                m_GiftName.text = info.GiftName;
            }

            if (m_AddIcon)
            {
                m_AddIcon.SetActive(false);
            }
        }
    }

    public void RandomGiftClick()
    {
        int count = Games.Table.TableManager.GetChatRoomGift().Count;
        if (count >= 1)
        {
            // The int overload excludes the upper bound, so this picks an id from 1 to count
            // inclusive. Drawing the current id changes nothing, since SelectedGift ignores it.
            int index = UnityEngine.Random.Range(1, count + 1);
            SelectedGift(index);
        }        
    }

    public void OnSelectClick()
    {
        if (m_SelectGiftWin)
        {
            m_SelectGiftWin.ShowGiftList();
        }
    }

    public void SelectedGift(int giftId)
    {
        // Reselecting the current gift is ignored, so the quantity is not reset to 1.
        if (giftId == -1 || m_GiftId== giftId)
        {
            return;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "1";
        }

        m_GiftId = giftId;
        
        UpdateGiftInfo();
    }

    private int GetBuyCount()
    {
        int count = 0;
        // TryParse leaves count at 0 on failure, so a missing or non-numeric label reads as 0.
        if (m_BuyCountLabel && int.TryParse(m_BuyCountLabel.text, out count))
        {
            return count;
        }

        return count;
    }

    public void OnAdd()
    {   
        if (m_GiftId == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(6364, false);
            return;
        }
        
        int count = GetBuyCount();
        // Wraps past the top: 999 becomes 1000, which exceeds the maximum, so the count restarts
        // at 1.
        ++count;
        if (count > BuyCount_Max)
        {
            count = BuyCount_Min;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = count.ToString();
        }
        
        UpdateGiftInfo();
    }

    public void OnPlus()
    {
        if (m_GiftId == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(6364, false);
            return;
        }

        int count = GetBuyCount();
        // Wraps past the bottom: 1 becomes 0, so the count jumps to 999.
        --count;
        if (count < BuyCount_Min)
        {
            count = BuyCount_Max;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = count.ToString();
        }

        UpdateGiftInfo();
    }

    public void OnNum()
    {
        if (m_GiftId == -1)
        {
            Utils.CentreNotice(6364, false);
            return;
        }
        
        // Unlike OnAdd and OnPlus, this needs only a chosen gift, not a positive count.
        // OnItemNumChoose writes the chosen value to the label.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, BuyCount_Min, BuyCount_Max, string.Empty);
    }

    private void OnItemNumChoose(int value)
    {
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = value.ToString();
        }
        UpdateGiftInfo();
    }
}
