/*
 * Fills one row of a guild ranking list from a server list item, showing the place, guild name,
 * server name and value.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtoBuf;
using ProtobufPacket;

public class OtherBWDragonItem : MonoBehaviour
{

    public UILabel m_GuildPlace;
    public UILabel m_GuildName;
    public UILabel m_GuildServerName;
    public UILabel m_GuildDragonValue;

    public void SetData(_BIGWORLD_DRAGON_LIST_ITEM itemInfo)
    {
        // Clearing first means a null item leaves a blank row and not stale text.
        ClearData();
        if (itemInfo == null)
            return;

        // nPlace is zero-based, so 0 is displayed as "1".
        m_GuildPlace.text = (itemInfo.nPlace + 1).ToString();
        m_GuildName.text = itemInfo.szGuildName;
        m_GuildServerName.text = itemInfo.szGuildServerName;
        m_GuildDragonValue.text = itemInfo.nDragonValue.ToString();
    }

    public void ClearData()
    {
        m_GuildPlace.text = string.Empty;
        m_GuildName.text = string.Empty;
        m_GuildServerName.text = string.Empty;
        m_GuildDragonValue.text = string.Empty;
    }
}
