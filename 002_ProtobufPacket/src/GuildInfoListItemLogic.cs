/*
 * One row of the guild member list: GuildInfoLogic fills it from a GuildMember and sets itself as
 * the parent, and the row reports clicks back to that parent, which drives the selection
 * highlight.
 */
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildInfoListItemLogic : MonoBehaviour 
{
    public UISprite m_VIPSprite;
    public UILabel m_MemberNameLabel;
    public UILabel m_MemberLevel;
    public UILabel m_MemberProf;
    public UILabel m_MemberCombat;
    public UILabel m_MemberVitality;
    public UISprite m_BackGroundSprite;

    private GuildMember m_MemberInfo = null;
    public GuildMember MemberInfo 
    {
        set { m_MemberInfo = value; }
        get { return m_MemberInfo; }
    }

    GuildInfoLogic m_Parent = null;
    public void SetParent( GuildInfoLogic parent )
    {
        m_Parent = parent;
    }

    public void InitGuildInfoListItem(GuildMember member)
    {
        // An invalid member returns early and leaves the labels and MemberInfo from any earlier
        // fill in place.
        if(!member.IsValid())
        {
            return;
        }

        m_MemberInfo = member;

        m_VIPSprite.spriteName = VipHelper.GetIconString(member.VIP, false);
        m_MemberNameLabel.text = member.MemberName;

        int iSamara = 0;
        int iLevel = 0;

        // CalcSamsara splits the raw level into a samsara count and a level; the level is shown as
        // a plain number unless the count is above zero and samsara is enabled in the config.
        Utils.CalcSamsara((int)member.Level, ref iSamara, ref iLevel);

        if (iSamara > 0 && GlobeVar._GameConfig.m_bOpenSamsara)
        {
            m_MemberLevel.text = StrDictionary.GetClientDictionaryString("#{400}", iLevel);
        }
        else
        {
            m_MemberLevel.text = iLevel.ToString();
        }
            
        m_MemberProf.text = Obj_Player.GetProfessionNameByID(member.Profession);
        m_MemberCombat.text = member.ComBatVal.ToString();

        m_MemberVitality.text = StrDictionary.GetClientDictionaryString("#{73}",member.Contribute,member.HistoryContribute);
    }

    public void SetSelectState(bool bSelect)
    {
        if ( bSelect )
            m_BackGroundSprite.spriteName = "Button03Pus";
        else
            m_BackGroundSprite.spriteName = "Button03Nor";
    }

    public void OnItemClick()
    {
        // Without a parent the click is ignored.
        if ( null != m_Parent )
            m_Parent.OnGuildInfoItemSelectd(this);
    }
}
