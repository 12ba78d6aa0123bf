/*
 * Detail panel for one love wall entry. LoveWallItem enables it and calls Init with a LoverInfo,
 * which is kept in m_Info and drawn: name, location, sex icon, profession, level, VIP level,
 * message, an age worked out from the birth year, and a head picture that is either downloaded or
 * a stock sprite. OnClickHello opens the social UI and closes this panel; when the UI has loaded,
 * it points the relation panel at a chat with the stored player.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Chat;

public class LoveWallCheck : MonoBehaviour
{
    public UISprite m_PlayerHeadSprite;
    public UITexture m_PlayerHeadImage;
    public UILabel m_PlayerName;
    public GameObject m_PlayerMale;
    public GameObject m_PlayerFemale;
    public GameObject m_PlayerSexSecret;
    public UILabel m_PlayerAddr;
    public UILabel m_PlayerGuild;
    public UILabel m_PlayerLevel;
    public UILabel m_PlayerAge;
    public UILabel m_PlayerVIPLevel;
    public UILabel m_PLayerLoveMsg;

    /// <summary>
    /// Kept after Init because the social UI callback runs after this panel is closed and still
    /// reads the entry's guid, profession and name.
    /// </summary>
    private LoveWallData.LoverInfo m_Info;

    private static LoveWallCheck m_Instance = null;

    public static LoveWallCheck Instance()
    {
        return m_Instance;
    }

    void OnEnable() { m_Instance = this; }
    void OnDisable() { m_Instance = null; }

    public void Init(LoveWallData.LoverInfo info)
    {
        m_Info = info;
        m_PlayerName.text = m_Info.m_Charname;

        if (m_Info.m_Location.Length > 0)
        {
            m_PlayerAddr.text = m_Info.m_Location;
        }
        else
        {
            m_PlayerAddr.text = StrDictionary.GetDicByID(520);  // 保密
        }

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
        m_PlayerGuild.text = Obj_Player.GetProfessionNameByID(m_Info.m_Profession);
        m_PlayerLevel.text = Utils.GetLevelName(m_Info.m_Level);
        m_PlayerVIPLevel.text = m_Info.m_VipLevel.ToString();

        m_PLayerLoveMsg.text = m_Info.m_LoveMsg;

        // Age is the current year minus the birth year, ignoring month and day, so someone whose
        // birthday has not yet come this year shows one year older; a birth year of 0 or less
        // shows the secret text instead.
        if (m_Info.m_BirthYear > 0)
        {
            m_PlayerAge.text = (System.DateTime.Today.Year - m_Info.m_BirthYear).ToString();  // 显示年龄
        }
        else
        {
            m_PlayerAge.text = StrDictionary.GetDicByID(520);  // 保密
        }

        // Cleared first so the previous entry's picture does not stay while a new one downloads or
        // when the stock sprite is used.
        m_PlayerHeadImage.mainTexture = null;

        // A non-empty picture address hides the sprite and starts a download; otherwise the sprite
        // comes from profession and m_RoleSex, which is a separate field from the m_Sex used for
        // the icons above.
        if (info.m_HeadPic.Length > 0)
        {
            SetHeadPic(info.m_HeadPic);
            m_PlayerHeadSprite.gameObject.SetActive(false);
        }
        else
        {
            m_PlayerHeadSprite.gameObject.SetActive(true);
            m_PlayerHeadSprite.spriteName = ChatTool.GetChatHeadPic(info.m_Profession, info.m_RoleSex);
        }
    }

    public void SetHeadPic(string picurl)
    {
        // The download singleton is created on first use.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }

        // The sprite argument is null here, while LoveWallItem passes its own head sprite.
        AsyncImageDownload.Instance.LoadQcloudImage(picurl, null, m_PlayerHeadImage, AsyncImageDownload.LoadImageStyle.LITTLE, true);
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    public void OnClickHello()
    {
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
        OnClickClose();
    }

    void OnSocialLoaded(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        if (SocialRootController.Instance() != null)
        {
            // The static flag is set before the relation page is opened.
            RelationController.m_bOpenChatFromLoveWall = true;  // 点击打开聊天从爱心墙进入标志
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            Relation toRelation = new Relation();
            
            // Writes into the shared static RelationToFriend before UpdateRelationPanel, so the
            // refresh targets this entry's player.
            SocialRootController.RelationToFriend.Guid = m_Info.m_Guid;
            SocialRootController.RelationToFriend.Profession = m_Info.m_Profession;
            SocialRootController.RelationToFriend.Name = m_Info.m_Charname;

            SocialRootController.Instance().UpdateRelationPanel();
        }
    }
}
