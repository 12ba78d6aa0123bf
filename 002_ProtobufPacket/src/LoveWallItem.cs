/*
 * One card in the love wall result grids, cloned from a template by LoveWallLook and LoveWallFind.
 * Init stores the entry and the detail panel, then shows the name, the location or the secret
 * text, a sex icon, and either a downloaded head picture or a stock sprite. Clicking the card
 * enables the detail panel and passes it the same entry.
 */
using UnityEngine;

public class LoveWallItem : MonoBehaviour
{
    public UISprite m_PlayerHeadSprite;
    public UITexture m_PlayerHeadImage;
    public UILabel m_PlayerName;
    public GameObject m_PlayerMale;
    public GameObject m_PlayerFemale;
    public GameObject m_PlayerSexSecret;
    public UILabel m_PlayerAddr;

    private LoveWallData.LoverInfo m_Info;
    private LoveWallCheck m_CheckWin;

    public void Init(LoveWallData.LoverInfo info, LoveWallCheck ins)
    {
        m_Info = info;

        m_CheckWin = ins;

        m_PlayerName.text = m_Info.m_Charname; 

        // An empty location shows dictionary text 520 instead of a blank label.
        if (m_Info.m_Location.Length > 0)
        {
            m_PlayerAddr.text = m_Info.m_Location;
        }
        else
        {
            m_PlayerAddr.text = StrDictionary.GetDicByID(520);  // 保密
        }

        // Sex 0 shows the male icon, 1 the female icon, and any other value the secret icon.
        if (m_Info.m_Sex == 0)
        {
            m_PlayerMale.SetActive(true);
            m_PlayerFemale.SetActive(false);
            m_PlayerSexSecret.SetActive(false);
        }
        else if (m_Info.m_Sex == 1)
        {
            m_PlayerFemale.SetActive(true);
            m_PlayerMale.SetActive(false);
            m_PlayerSexSecret.SetActive(false);
        }
        else
        {
            m_PlayerSexSecret.SetActive(true);
            m_PlayerFemale.SetActive(false);
            m_PlayerMale.SetActive(false);
        }

        // Cleared so a reused card does not keep the picture of an earlier entry.
        m_PlayerHeadImage.mainTexture = null;

        if (info.m_HeadPic.Length > 0)
        {
            SetHeadPic(info.m_HeadPic);
            m_PlayerHeadSprite.gameObject.SetActive(false);
        }
        else
        {
            m_PlayerHeadSprite.gameObject.SetActive(true);
            m_PlayerHeadSprite.spriteName = Games.Chat.ChatTool.GetChatHeadPic(info.m_Profession, info.m_RoleSex);
        }
    }

    public void SetHeadPic(string picurl)
    {
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }

        // Unlike LoveWallCheck, this call also passes the head sprite.
        AsyncImageDownload.Instance.LoadQcloudImage(picurl, m_PlayerHeadSprite, m_PlayerHeadImage, AsyncImageDownload.LoadImageStyle.LITTLE, true);
    }

    public void OnClickLoverInfo()
    {
        if (m_CheckWin != null)
        {
            // The panel is activated before Init, so its OnEnable registers it as the instance
            // before its fields are filled.
            m_CheckWin.gameObject.SetActive(true);
            m_CheckWin.Init(m_Info);
        }
    }
}
