/*
 * Drives a player's overhead display: name, title or world name, VIP and gift icons, PK icon, team
 * icon and side wings sized to the name. Init sets the parts in an order that matters: the name is
 * shown before UpdateSamsara reads its label width, and the VIP sprite is updated before
 * UpdateTeamPic checks whether it is active to place the team icon. Several methods toggle a
 * widget off and on again so that anchors or layout tied to other widgets are applied again.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;

public class PlayerHeadInfoLogic : MonoBehaviour
{
    //头顶的相关的变量
    private const int m_StandardLWingPosx = 170;
    private const int m_StandardRWingPosx = 344;

    public Transform m_Trans;
    public UILabel  m_TitleLabel;       //在Init()时候被赋值
    public UISprite m_SprVip;           //在Init()时候被赋值
    public GameObject m_VipGift;        //vip礼包
    public UILabel  m_NameLabel;        //在Init()时候被赋值

    public UISprite m_SprSamsaraLeft;

    public UISprite m_SprSamsaraRight;      //在Init()时候被赋值

    public UISprite m_SprPk;            //玩家PK图标

    public UISprite m_TeamPic;

    public GameObject m_ObjChatBubble;      //显示头顶气泡的obj
    
    public GameObject m_OriginalHeadInfo;   //显示原始信息的obj

    public GameObject m_SamsaraObject;
    public GameObject m_SamsaraLWing;
    public GameObject m_SamsaraRWing;


    string m_RoleName;                              //角色名字
    string m_RoleNameColor = string.Empty;          //角色名字颜色

    /// <summary>
    /// Base scale of the whole head info; UpdateScale multiplies it, so a scale of 2 gives 0.012
    /// per axis.
    /// </summary>
    Vector3 m_NormalScale = new Vector3(0.006f, 0.006f, 0.006f);

    /// <summary>
    /// Kept so that ShowCurTitle can show it in place of the title while in the big world.
    /// </summary>
    string m_OriginalWorldName = string.Empty;          //原始世界名称

    public void Init(string szRoleName, int nCurTitleId, string szCurTitle, int nVipCost, int nPaoShangState, int nSamsara, int viplevel, bool vipgift, int nTeamId, bool bIsTeamLeader)
    {
        UpdateVipInfo(nVipCost);
        ShowRoleName(szRoleName);
        ShowCurTitle(nCurTitleId, szCurTitle);
        UpdateSamsara(nSamsara);
        UpdatePKSprite(false);
        UpdateVipSprite(viplevel, vipgift);
        UpdateTeamPic(nTeamId, bIsTeamLeader);
    }

    void UpdateVipInfo(int nVipCost)
    {
    }

    //断线重算头顶信息大小，主要是翅膀位置
    public void UpdateSamsara(int nSamsara)
    {
        // The wings are spread by half the name label's width: a 120-wide name gives w = 60,
        // placing the left wing at 110 and the right wing at 404.
        m_SamsaraObject.SetActive(nSamsara > 0);
        if (nSamsara > 0)
        {
            int w = m_NameLabel.width / 2;
            m_SamsaraLWing.transform.localPosition = new Vector3(m_StandardLWingPosx - w, 0, 0);
            m_SamsaraRWing.transform.localPosition = new Vector3(m_StandardRWingPosx + w, 0, 0);
        }
    }

    public void UpdateVipSprite(int viplevel, bool gift)
    {
        // Valid VIP levels are 1 through VipHeadPic.Length, with level n using entry n - 1; 0 or
        // anything above the table hides the icon.
        if (viplevel - 1 < 0 || viplevel - 1 >= GlobeVar.VipHeadPic.Length)
        {
            m_SprVip.gameObject.SetActive(false);
            // Without a VIP icon, the team icon anchors closer (-58/-18) than when the VIP icon
            // takes room (-115/-75).
            m_TeamPic.leftAnchor.absolute = -58;
            m_TeamPic.rightAnchor.absolute = -18;
            //重新激活一次，使锚点位置生效
            if (m_TeamPic.gameObject.activeSelf == true)
            {
                m_TeamPic.gameObject.SetActive(false);
                m_TeamPic.gameObject.SetActive(true);
            }
            
            return;
        }
        m_SprVip.gameObject.SetActive(true);
        m_SprVip.spriteName = GlobeVar.VipHeadPic[viplevel - 1];
        m_VipGift.SetActive(gift);

        m_TeamPic.leftAnchor.absolute = -115;
        m_TeamPic.rightAnchor.absolute = -75;
        if (m_TeamPic.gameObject.activeSelf == true)
        {
            m_TeamPic.gameObject.SetActive(false);
            m_TeamPic.gameObject.SetActive(true);
        }
    }

    //更新PK状态图标
    //1、红名时，必须有显示
    //2、黄名时，自己可以攻击时才有显示
	public void UpdatePKSprite(bool bShow)
    {
        m_SprPk.gameObject.SetActive(bShow);
    }

    public void ShowRoleName(string szRoleName)
    {
        m_RoleName = szRoleName;
        // The stored color prefix is reapplied, so a color set earlier through UpdateRoleNameColor
        // survives a name change.
        m_NameLabel.text = m_RoleNameColor + szRoleName;

        //显示名称时候也刷新一下vip图标的位置，vip图标是根据名字的长度自动排列的
        if (m_SprVip.gameObject.activeSelf == true)
        {
            m_SprVip.gameObject.SetActive(false);
            m_SprVip.gameObject.SetActive(true);
        }

    }

    public void ShowCurTitle(int nTitleId, string szCurTitle)
    {
        //大世界状态下的角色名称显示跨服名称
        if (GameManager.IsInBigWorld)
        {
            m_TitleLabel.text = m_OriginalWorldName;
        }
        else
        {
            //没有称谓时不显示
            if (nTitleId == -1)
            {
                m_TitleLabel.text = string.Empty;
                return;
            }
            // The title text is prefixed with the color returned for its id.
            string strTitleColor = Games.Title.GameTitle.GetTitleColor(nTitleId);
            m_TitleLabel.text = strTitleColor + szCurTitle;
        }
    }

    public void UpdateRoleNameColor(string szColor)
    {
        m_RoleNameColor = szColor;
        // The color is stored so that later ShowRoleName calls keep using it.
        m_NameLabel.text = szColor + m_RoleName;
    }

    public void ShowOriginalHeadInfo(bool bShow)
    {
        if (null != m_OriginalHeadInfo)
        {
            m_OriginalHeadInfo.SetActive(bShow);
        }
    }

    public void UpdateTeamPic(int nTeamId, bool bTeamLeader)
    {
        // -1 means no team. Otherwise the anchors follow the same VIP-dependent offsets as in
        // UpdateVipSprite.
        if (nTeamId == -1)
        {
            m_TeamPic.gameObject.SetActive(false);
        }
        else
        {
            if (m_SprVip.gameObject.activeSelf)
            {
                m_TeamPic.leftAnchor.absolute = -115;
                m_TeamPic.rightAnchor.absolute = -75;
            }
            else
            {
                m_TeamPic.leftAnchor.absolute = -58;
                m_TeamPic.rightAnchor.absolute = -18;
            }
            m_TeamPic.gameObject.SetActive(true);

            // The sprite is picked from leader-or-member and same-team-as-the-main-player-or-not;
            // with no main player, the icon is shown with whatever sprite it already had.
            if (ObjManager.MainPlayer != null)
            {
                if (bTeamLeader)
                {
                    if (nTeamId == ObjManager.MainPlayer.TeamID)
                    {
                        m_TeamPic.spriteName = "renwuduizhang";
                    }
                    else
                    {
                        m_TeamPic.spriteName = "OthDuiZhang";
                    }
                }
                else
                {
                    if (nTeamId == ObjManager.MainPlayer.TeamID)
                    {
                        m_TeamPic.spriteName = "duiyou";
                    }
                    else
                    {
                        m_TeamPic.spriteName = "OthDuiYou";
                    }
                }
            }
        }
    }

    public void UpdateDepth(int depth)
    {
        // Text, VIP and PK sit one layer above the two side sprites.
        m_TitleLabel.depth = depth + 1;
        m_SprVip.depth = depth + 1;
        m_NameLabel.depth = depth + 1;
        m_SprPk.depth = depth + 1;
        m_SprSamsaraLeft.depth = depth;
        m_SprSamsaraRight.depth = depth;

    }

    //更新大小
    public void UpdateScale(float scale)
    {
        m_Trans.localScale = m_NormalScale * scale;
        //刷新PK图标显示
        if (m_SprPk.gameObject.activeSelf)
        {
            m_SprPk.enabled = false;
            m_SprPk.enabled = true;
        }
    }

    public void UpdateOriginalWorldName(string szOriginalWorldName)
    {
        m_OriginalWorldName = szOriginalWorldName;
        // The label changes immediately only in the big world; elsewhere the name is just stored
        // for ShowCurTitle.
        if (GameManager.IsInBigWorld)
        {
            m_TitleLabel.text = szOriginalWorldName;
        }
    }
}
