/*
 * Displays one guild preview row. InitGuildListItem stores the preview and fills the labels, and
 * SetSelectState swaps the background sprite between pressed and normal. A click is passed to the
 * GuildListController set through SetParent, which owns the selection.
 */
using UnityEngine;

public class GuildListItemLogic : MonoBehaviour
{
    public UILabel m_IDLabel;
    public UILabel m_GuildNameLabel;
    public UILabel m_LevelLabel;
    public UILabel m_MemberNumLabel;
    public UILabel m_ChiefNameLabel;
    public UILabel m_GuildVitality;
    public GameObject m_HasJoin;
    public UISprite m_BackGroundSprite;

    GuildListController m_Parent = null;
    public void SetParent(GuildListController parent)
    {
        m_Parent = parent;
    }

    /// <summary>
    /// Starts as an empty preview so PreviewInfo is non-null before the row is first bound; binding
    /// replaces it with the passed object.
    /// </summary>
    GuildPreviewInfo m_GuildInfo = new GuildPreviewInfo();
    public GuildPreviewInfo PreviewInfo { get { return m_GuildInfo; } }
    public void InitGuildListItem(int nId, GuildPreviewInfo info)
    {
        m_GuildInfo = info;

        m_IDLabel.text = nId.ToString();
        m_GuildNameLabel.text = info.GuildName;
        m_LevelLabel.text = info.GuildLevel.ToString();
        // Shown as current count over the maximum from Guild.GetMaxMemberNum for the level; 12
        // members reads "12/" followed by that maximum.
        m_MemberNumLabel.text = info.GuildCurMemberNum + "/" + Guild.GetMaxMemberNum(info.GuildLevel);
        m_ChiefNameLabel.text = info.GuildChiefName;
        m_GuildVitality.text = info.GuildVitality.ToString();

        // The joined marker appears only for players without a guild whose preserve list holds
        // this GUID.
        if (!GameManager.PlayerDataPool.IsHaveGuild() &&
            null != GameManager.PlayerDataPool.GuildInfo.PreserveGuildList) 
        {
            if (GameManager.PlayerDataPool.GuildInfo.PreserveGuildList.Contains(m_GuildInfo.GuildGuid))
            {
                m_HasJoin.SetActive(true);
            }
            else
            {
                m_HasJoin.SetActive(false);
            }
        }
        else
        {
            m_HasJoin.SetActive(false);
        }

        SetSelectState(false);
    }

    /// <summary>
    /// 设置选择状态
    /// </summary>
    public void SetSelectState(bool bSelect)
    {
        if(bSelect)
        {
            m_BackGroundSprite.spriteName = "Button03Pus";
        }
        else
        {
            m_BackGroundSprite.spriteName = "Button03Nor";
        }
    }

    public void OnItemSelect()
    {
        // Before SetParent is called, a click does nothing.
        if (null != m_Parent)
        {
            m_Parent.OnSelectItem(this);
        }
    }
}
