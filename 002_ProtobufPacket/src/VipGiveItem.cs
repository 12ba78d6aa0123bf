/*
 * One selectable VIP gift option. It shows the level icon, duration and price, and keeps the three
 * values so that a click can report them to the open VipGiveLogic.
 */
using UnityEngine;

public class VipGiveItem : MonoBehaviour
{
    public UISprite     m_VipIcon;
    public UILabel      m_VipLabel;
    public UILabel      m_PriceLabel;

    public UISprite     m_ChooseBg;

    public int          m_VipLevel;
    public int          m_VipTime;
    public int          m_Price;

    public void InitInfo(int vipLevel, int giveTime, int givePrice)
    {
        m_VipLevel = vipLevel;
        m_VipTime = giveTime;
        m_Price = givePrice;
        
        m_VipIcon.spriteName = Games.GlobeDefine.VipHelper.GetIconString(vipLevel, false);
        
        m_VipLabel.text = StrDictionary.GetClientDictionaryString("#{2769}", giveTime);
        m_PriceLabel.text = givePrice.ToString();
    }

    /// <summary>
    /// Sends level and time but not the price; VipGiveLogic reads the price back from this item
    /// when it matches.
    /// </summary>
    public void OnClickVipItem()
    {
        if (VipGiveLogic.Instance() != null)
        {
            VipGiveLogic.Instance().OnClickVipItem(m_VipLevel, m_VipTime);
        }
    }

    /// <summary>
    /// Only shows or hides the highlight background. Keeping exactly one item selected is handled
    /// by VipGiveLogic.
    /// </summary>
    public void SetChoose(bool b)
    {
        m_ChooseBg.gameObject.SetActive(b);
    }
}
