/*
 * Shows a guild level-up preview. OnEnable puts the guild's vitality into the fund label and fills
 * the member-cap labels from the level attribute rows for the current and next level. The level-up
 * button asks the main player to request the next level and closes the window only when that
 * request call returns true.
 */
using UnityEngine;

public class GuildLevelUpLogic : MonoBehaviour
{
    public UILabel m_GuildFundLabel;

    public UILabel m_GuildMemberMaxBeforeLabel;
    public UILabel m_GuildMemberMaxAfterLabel;

    public UILabel m_GuildNewActivityLabel;

    public UILabel m_GuildWelfareBeforeLabel;
    public UILabel m_GuildWelfareAfterLabel;

    void OnEnable()
    {
        m_GuildFundLabel.text = GameManager.PlayerDataPool.GuildInfo.GuildVitality.ToString();
        UpdateGuildChangedNextLevel();
    }

    void UpdateGuildChangedNextLevel()
    {
        m_GuildNewActivityLabel.text = string.Empty;

        m_GuildWelfareBeforeLabel.text = string.Empty;
        m_GuildWelfareAfterLabel.text = string.Empty;

        // Both rows are looked up, one with the current level and one with level + 1. If either
        // row is missing, the member-cap labels keep whatever text they already had.
        Games.Table.Tab_GuildLevelAttr data = Games.Table.TableManager.GetGuildLevelAttrByID(GameManager.PlayerDataPool.GuildInfo.GuildLevel, 0);
        Games.Table.Tab_GuildLevelAttr nextData = Games.Table.TableManager.GetGuildLevelAttrByID(GameManager.PlayerDataPool.GuildInfo.GuildLevel + 1, 0);

        if (null != data && null != nextData)
        {
            m_GuildMemberMaxBeforeLabel.text = data.MaxMemberCount.ToString();
            m_GuildMemberMaxAfterLabel.text = nextData.MaxMemberCount.ToString();
        }
    }

    public void OnClickCloseWndBtn()
    {
        gameObject.SetActive(false);
    }

    public void OnClickLevelUpBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            // The window stays open when the request returns false or when there is no main
            // player.
            if (ObjManager.MainPlayer.ReqGuildLevelUp(GameManager.PlayerDataPool.GuildInfo.GuildLevel + 1))
            {
                OnClickCloseWndBtn();
            }
        }
    }
}
