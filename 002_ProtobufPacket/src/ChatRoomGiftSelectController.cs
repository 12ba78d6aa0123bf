/*
 * Shows a fixed four-slot picker whose slots map to gift table ids 1 to 4. ShowGiftList fills each
 * slot's sprite from the gift table before showing the picker. A slot click passes its id to the
 * gift panel's SelectedGift and hides the picker.
 */
using UnityEngine;
using Games.Table;


public class ChatRoomGiftSelectController : MonoBehaviour
{
    public UISprite m_giftIcon1;
    public UISprite m_giftIcon2;
    public UISprite m_giftIcon3;
    public UISprite m_giftIcon4;
    

    public void ShowGiftList()
    {
        if (m_giftIcon1)
        {
            m_giftIcon1.spriteName = GetGiftIcon(1);
        }

        if (m_giftIcon2)
        {
            m_giftIcon2.spriteName = GetGiftIcon(2);           
        }

        if (m_giftIcon3)
        {
            m_giftIcon3.spriteName = GetGiftIcon(3);        
        }              

        if (m_giftIcon4)
        {
            m_giftIcon4.spriteName = GetGiftIcon(4);
        }

        gameObject.SetActive(true);
    }

    /// <summary>
    /// Returns an empty sprite name when the table has no row for the id, leaving that slot blank.
    /// </summary>
    private string GetGiftIcon(int giftID)
    {
        Tab_ChatRoomGift info = TableManager.GetChatRoomGiftByID(giftID, 0);
        if (info != null)
        {
            return info.GiftIcon;
        }

        return string.Empty;
    }

    public void OnClick1()
    {
        OnClickGift(1);
    }
    public void OnClick2()
    {
        OnClickGift(2);
    }
    public void OnClick3()
    {
        OnClickGift(3);
    }
    public void OnClick4()
    {
        OnClickGift(4);
    }

    private void OnClickGift(int giftID)
    { 
        // The picker still closes when the gift panel has no instance.
        if (ChatRoomGiftController.Instance() != null)
        {
            ChatRoomGiftController.Instance().SelectedGift(giftID);
        }
        gameObject.SetActive(false);
    }

    public void OnCancel()
    {
        gameObject.SetActive(false);
    }
}
