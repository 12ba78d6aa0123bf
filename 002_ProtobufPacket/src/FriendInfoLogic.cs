/*
 * Holds the buttons, portrait sprite and text labels of a friend info panel. Init only keeps the
 * given Relation so panels opened from here can read that friend's data; it does not fill any
 * label.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class FriendInfoLogic : MonoBehaviour
{
    //头像相关  
    public UIImageButton m_ViewInfoImgBtn;
    public UIImageButton m_InviteTeamImgBtn;
    public UIImageButton m_GiftImgBtn;
    public UIImageButton m_InviteGuildImgBtn;
    public UIImageButton m_DeleteImgBtn;
    public UIImageButton m_ReportImgBtn;

    public UISprite        m_HeadInfo;
    public UILabel         m_NameLabel;
    public UILabel         m_LevelLabel;
    public UILabel         m_SexLabel;
    public UILabel         m_BirthDayLabel;
    public UILabel         m_PositionLabel;
    public UILabel         m_TitleLabel;
    public UILabel         m_GuildLabel;
    public UILabel         m_FamilyLabel;
    public UILabel         m_CoupleLabel;

    /// <summary>
    /// Stays null until Init is called.
    /// </summary>
    public Relation m_RelationInfo;//好友信息，供弹出的功能面板用

    public void Init(Relation relationInfo)
    {
        m_RelationInfo = relationInfo;
    }
}
