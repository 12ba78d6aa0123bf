/// <summary>
/// 副本里玩家的简易资料，用于观看排行榜上玩家
/// </summary>

public class CopyPlayerInfo
{
    /// <summary>
    /// 要查看的对方GUID
    /// </summary>
    private ulong m_PlayerGuid;
    public ulong PlayerGuid
    {
        get { return m_PlayerGuid; }
        set { m_PlayerGuid = value; }
    }

    /// <summary>
    /// 对方职业Id
    /// </summary>
    private int m_nPlayerProId;
    public int PlayerProId
    {
        get { return m_nPlayerProId; }
        set { m_nPlayerProId = value; }
    }

    /// <summary>
    /// 对方等级
    /// </summary>
    private int m_nPlayerLev;
    public int PlayerLev
    {
        get { return m_nPlayerLev; }
        set { m_nPlayerLev = value; }
    }

    /// <summary>
    /// 对方战斗力
    /// </summary>
    private int m_nPlayerCombatValue;
    public int PlayerCombatValue
    {
        get { return m_nPlayerCombatValue; }
        set { m_nPlayerCombatValue = value; }
    }

    /// <summary>
    /// 对方名字
    /// </summary>
    private string m_nPlayerName;
    public string PlayerName
    {
        get { return m_nPlayerName; }
        set { m_nPlayerName = value; }
    }

    public CopyPlayerInfo()
    {
        // ulong.MaxValue marks "no player"; IsValid tests only this field, so the other fields may
        // still hold their defaults.
        m_PlayerGuid = ulong.MaxValue;
        m_nPlayerProId = -1;
        m_nPlayerLev = 0;
        m_nPlayerCombatValue = 0;
        m_nPlayerName = string.Empty;
    }

    public bool IsValid()
    {
        // A GUID of ulong.MaxValue is the only case reported as invalid.
        return (m_PlayerGuid != ulong.MaxValue);
    }

    /// <summary>
    /// Builds and sends a request packet carrying the given GUID. It neither reads nor writes this
    /// object's fields, and nothing here stores a reply, so the instance keeps its current values
    /// after the call.
    /// </summary>
    public void AskCopyPlayerInfo(ulong _playerGuid)
    {
        CG_ASK_COPYPLAYERINFO_PAK pakGet = new CG_ASK_COPYPLAYERINFO_PAK();
        pakGet.data.CopyPlayerGuid = _playerGuid;
        pakGet.SendPacket();
    }
    
}
