/*
 * A friend or stranger row used in either the present window or the bill window. The ItemType
 * given at init decides which window receives the row's guid on click. Friends get a signature, a
 * profession icon and a downloaded head picture; strangers get only the name and the default head.
 */
using UnityEngine;
using Games.GlobeDefine;

//投送窗口 or 帐单记录窗口中好友项显示
public class PresentFriendItem : MonoBehaviour
{
    public enum ItemType
    {
        Present,
        Bill,
    }

    public UISprite m_DefaultHeadPic;
    public UITexture m_CustomHeadPic;
    public GameObject m_BGNormal;
    public GameObject m_BGHighLight;
    public UILabel m_NameLabel;
    public UILabel m_SignLabel;
    public UISprite m_ProfessionPic;

    ItemType m_ItemType;
    /// <summary>
    /// ulong.MaxValue until an init call supplies a guid.
    /// </summary>
    ulong m_Guid = ulong.MaxValue;

    public ulong GetGuid()
    {
        return m_Guid;
    }

    /// <summary>
    /// A null relation leaves the row untouched.
    /// </summary>
    public void InitFriend(Relation info, ItemType itemtype)
    {
        if (info == null)
            return;

        m_BGNormal.SetActive(true);
        m_BGHighLight.SetActive(false);

        m_DefaultHeadPic.gameObject.SetActive(true);
        m_CustomHeadPic.gameObject.SetActive(true);

        // State 0 zeroes the red channel of both head pictures and keeps green and blue; other
        // states leave the colors as they are.
        if (info.State == 0)
        {
            m_CustomHeadPic.color = new Color(0f, m_CustomHeadPic.color.g, m_CustomHeadPic.color.b);
            m_DefaultHeadPic.color = new Color(0f, m_DefaultHeadPic.color.g, m_DefaultHeadPic.color.b);
        }

        m_NameLabel.text = info.Name;
        m_SignLabel.text = info.PernalSign;

        m_ProfessionPic.gameObject.SetActive(true);
        // Out-of-range professions keep the sprite name already on the icon.
        if (0 <= info.Profession && info.Profession < GlobeVar.PROFESSIONICON.Length)
        {
            m_ProfessionPic.spriteName = GlobeVar.PROFESSIONICON[info.Profession];
        }

        m_Guid = info.Guid;
        m_ItemType = itemtype;

        //下载头像
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }
        AsyncImageDownload.Instance.LoadQcloudImage(info.PersonalLHPUrl, m_DefaultHeadPic, m_CustomHeadPic, AsyncImageDownload.LoadImageStyle.LITTLE, true);
    }

    public void InitStranger(ulong guid, string name, ItemType itemtype)
    {
        m_BGNormal.SetActive(true);
        m_BGHighLight.SetActive(false);

        m_DefaultHeadPic.gameObject.SetActive(true);
        // Strangers show only the default head picture.
        m_CustomHeadPic.gameObject.SetActive(false);

        m_NameLabel.text = name;
        m_SignLabel.text = string.Empty;

        m_ProfessionPic.gameObject.SetActive(false);

        m_Guid = guid;
        m_ItemType = itemtype;

    }

    /// <summary>
    /// Clicks are dropped when the matching window has no instance.
    /// </summary>
    public void OnItemClick()
    {
        if (m_ItemType == ItemType.Present)
        {
            if (PresentFriendWindow.Instance() != null)
            {
                PresentFriendWindow.Instance().HandlePresentFriendItemClick(GetGuid());
            }
        }
        else if (m_ItemType == ItemType.Bill)
        {
            if (BillRecordWindow.Instance() != null)
            {
                BillRecordWindow.Instance().HandleBillFriendItemClick(GetGuid());
            }
        }
    }

    public void SetItemChoose(bool choose)
    {
        m_BGNormal.SetActive(!choose);
        m_BGHighLight.SetActive(choose);
    }
}
