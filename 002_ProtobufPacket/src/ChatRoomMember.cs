/// <summary>
/// Plain data for one chat room participant: identity, name, profession, level, sex, combat power,
/// sent-gift value, head and face ids, and team id. The constructor fills sentinel values,
/// ulong.MaxValue for the GUID and -1 for most ids. IsValid counts a member as present only when
/// the GUID differs from that sentinel.
/// </summary>
public class ChatRoomMember
{

    public ulong    m_Guid;         //Obj GUID

    public string   m_szName;       //玩家名称

    public int      m_nProfession;  //职业

    public int      m_nLevel;     //等级

    public int      m_nSex;         //性别

    public int      m_nCombat;      //战斗力

    public int      m_nSentGiftCount; // 送花价值

    public int      m_nHeadID;      //头像ID

    public int      m_nFaceID;      //脸ID
       
    public int      m_nTeamId;      //队伍ID
        

    public ChatRoomMember()
    {
        m_Guid              = ulong.MaxValue;
        m_szName            = string.Empty;
        m_nCombat           = 0;
        m_nProfession       = -1;
        m_nLevel            = 0 ;
        m_nSex              = -1;
        m_nSentGiftCount    = 0;
        m_nHeadID           = -1;
        m_nFaceID           = -1;
        m_nTeamId           = -1;
    }

    public bool IsValid()
    {
        return (m_Guid != ulong.MaxValue);
    }
}
