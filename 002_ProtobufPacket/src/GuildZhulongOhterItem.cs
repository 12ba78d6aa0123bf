/*
 * Displays one ranked row of the guild dragon list: place, guild name, combat value and dragon
 * value.
 */
using UnityEngine;
using ProtobufPacket;

public class GuildZhulongOhterItem : MonoBehaviour {

    public UILabel  m_GuildPlace;
    public UILabel  m_GuildName;
    public UILabel  m_GuildCombatValue;
    public UILabel m_GuildDragonValue;

    /// <summary>
    /// The row is cleared first, so a null item leaves it blank. The zero-based nPlace is shown
    /// plus one, so place 0 reads 1.
    /// </summary>
    public void SetData(_GUILD_DRAGON_LIST_ITEM itemInfo)
    {
        ClearData();
        if (itemInfo == null)
        {
            return;
        }
        m_GuildPlace.text = (itemInfo.nPlace + 1).ToString();
        m_GuildName.text = itemInfo.szGuildName;
        m_GuildCombatValue.text = itemInfo.nGuildCombatValue.ToString();
        m_GuildDragonValue.text = itemInfo.nGuildDragonValue.ToString();
    }

    public void ClearData()
    {
        m_GuildPlace.text = string.Empty;
        m_GuildName.text = string.Empty;
        m_GuildCombatValue.text = string.Empty;
        m_GuildDragonValue.text = string.Empty;
    }
}
