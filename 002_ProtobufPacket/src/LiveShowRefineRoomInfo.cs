/*
 * Holds a viewer's data for a refine live-show room: the base room info plus the latest refine key
 * frame, and reports its room type as REFINE.
 */
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 观看精炼直播间数据
/// </summary>
public class LiveShowRefineRoomInfo : LiveShowRoomInfo
{
    /// <summary>
    /// Until it is filled, its defaults (-1 item IDs, INVALID action, frame time -1) mark an empty
    /// frame.
    /// </summary>
    public LiveShowRefineFrameData m_RefineFrameData = new LiveShowRefineFrameData();
   
    public LiveShowRefineRoomInfo()
    {
    }

    /// <summary>
    /// Overrides the base class's INVALID so callers can tell this room's kind.
    /// </summary>
    public override LIVESHOW_ROOM_TYPE GetRoomType()
    {
        return LIVESHOW_ROOM_TYPE.REFINE;
    }
}

/// <summary>
/// 精炼直播间关键帧数据
/// </summary>
public class LiveShowRefineFrameData
{
    //关键帧时间
    public int m_FrameTime = -1;
    //操作
    public LIVESHOW_REFINE_ACTION m_Action = LIVESHOW_REFINE_ACTION.INVALID;
    //精炼道具ID
    public int m_RefineItemID = -1;  
    //精炼道具等级
    public int m_RefineItemLevel = 0;
    //工具ID
    public int m_ToolItemID = -1;
    //祝福道具ID
    public int m_BlessToolItemID = -1; 
    //神装工具状态切开开关
    public bool m_ToolToggled = false;
    //祝福道具状态切换开关
    public bool m_BlessToolToggled = false;
    //一键精炼开关
    public bool m_ClickAtOnceToggled = false;
}
