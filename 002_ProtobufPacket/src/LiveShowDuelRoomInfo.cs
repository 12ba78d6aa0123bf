/*
 * Describes a duel live-show room: a LiveShowRoomInfo that also records the host's fight opponent
 * and reports its type as DUEL.
 */
using Games.GlobeDefine;

//主播直播间信息
public class LiveShowDuelRoomInfo : LiveShowRoomInfo
{
    public LiveShowDuelRoomInfo() : base()
    {
        m_FightPlayerGuid = ulong.MaxValue;
    }

    /// <summary>
    /// 直播间类型
    /// </summary>
    /// <returns></returns>
    override public LIVESHOW_ROOM_TYPE GetRoomType()
    {
        return LIVESHOW_ROOM_TYPE.DUEL;
    }
    
    /// <summary>
    /// 是否是切磋参与方
    /// </summary>
    /// <param name="checkGuid"></param>
    /// <returns></returns>
    public bool IsFightPlayer(ulong checkGuid)
    {
        // m_FightPlayerGuid starts as ulong.MaxValue, so without this check an unset opponent
        // would match.
        if(checkGuid == ulong.MaxValue)
        {
            return false;
        }

        if(checkGuid == m_FightPlayerGuid ||
           checkGuid == m_Host.m_Guid)
        {
            return true;
        }
 
        return false;
    }
    //切磋对方guid
    public ulong m_FightPlayerGuid;
}
