/*
 * Holds the client's copies of two treasure lists, plus helpers that turn their codes into display
 * resources. UpdateTreasureInfo and UpdateMyTreasureInfo each clear their static list, rebuild it
 * from the parallel repeated fields of a server packet, and then invoke the matching static
 * delegate if one is set. The two struct types share one validity rule, with ulong.MaxValue as the
 * empty guid, and the same clamped remaining-count rule. The string helpers map money type, tag
 * and status codes to sprite names or dictionary text.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

public class TreasureData
{
    //宝藏界面的数据
    public struct TreasureInfo
    {
        /// <summary>
        /// ulong.MaxValue in guid marks an invalid entry, as Clear sets. This constructor takes
        /// guid first, while the MyTreasureData constructor takes it last.
        /// </summary>
        public ulong guid;
        public int itemId;
        public int itemCount;
        public int moneyType;
        public int moneyCount;
        public int date;
        public int turn;
        public int tag;
        public int totalTimes;
        public int curTimes;
        public int status;

        public TreasureInfo(ulong _guid, int _itemId, int _itemCount, int _moneyType, int _moneyCount, int _date, int _turn, int _tag, int _totalTimes, int _curTimes, int _status)
        {
            guid = _guid;
            itemId = _itemId;
            itemCount = _itemCount;
            moneyType = _moneyType;
            moneyCount = _moneyCount;
            date = _date;
            turn = _turn;
            tag = _tag;
            totalTimes = _totalTimes;
            curTimes = _curTimes;
            status = _status;
        }

        public bool IsValid()
        {
            return (guid != ulong.MaxValue);
        }

        public void Clear()
        {
            guid = ulong.MaxValue;  //Guid = ulong.MaxValue 表示无效的
            itemId = -1;
            itemCount = 0;
            moneyType = -1;
            moneyCount = 0;
            date = 0;
            turn = 0;
            tag = -1;
            totalTimes = 0;
            curTimes = 0;
            status = -1;
        }

        /// <summary>
        /// Clamped at 0. Example: curTimes 7 with totalTimes 5 gives 0, and curTimes 2 with
        /// totalTimes 5 gives 3.
        /// </summary>
        public int remainTimes
        {
            get
            {
                if (curTimes >= totalTimes)
                {
                    return 0;
                }
                return totalTimes - curTimes;
            }
        }
    }

    public struct MyTreasureData
    {
        public int itemId;
        public int itemCount;
        public int moneyType;
        public int moneyCount;
        public int date;
        public int turn;
        public int totalTimes;
        public int curTimes;
        /// <summary>
        /// myTimes is the field this struct adds beyond TreasureInfo. remainTimes still ignores it
        /// and counts only curTimes against totalTimes.
        /// </summary>
        public int myTimes;
        public int status;
        public int tag;
        public ulong guid;

        public MyTreasureData(int _itemId, int _itemCount, int _moneyType, int _moneyCount, int _date, int _turn, int _totalTimes, int _curTimes, int _myTimes, int _status, int _tag, ulong _guid)
        {
            itemId = _itemId;
            itemCount = _itemCount;
            moneyType = _moneyType;
            moneyCount = _moneyCount;
            date = _date;
            turn = _turn;
            totalTimes = _totalTimes;
            curTimes = _curTimes;
            myTimes = _myTimes;
            status = _status;
            tag = _tag;
            guid = _guid;
        }

        public bool IsValid()
        {
            return (guid != ulong.MaxValue);
        }

        public void Clear()
        {
            
            itemId = -1;
            itemCount = 0;
            moneyType = -1;
            moneyCount = 0;
            date = 0;
            turn = 0;
            totalTimes = 0;
            curTimes = 0;
            myTimes = 0;
            status = -1;
            tag = -1;
            guid = ulong.MaxValue;
        }

        public int remainTimes
        {
            get
            {
                if (curTimes >= totalTimes)
                {
                    return 0;
                }
                return totalTimes - curTimes;
            }
        }
    }
    //宝箱的状态
    public enum TREASURE_STATUS
    {
        STATUS_INVALID = -1,
        STATUS_DOING = 0,
        STATUS_DONE = 1,
        
    }
    //宝藏的数据
    public static List<TreasureInfo> TreasureList = new List<TreasureInfo>();
    public static List<MyTreasureData> MyTreasureList = new List<MyTreasureData>();
    /// <summary>
    /// 跟新宝藏的数据
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateTreasureInfo(GC_TREASURE_DATA data)
    {
        // The list is rebuilt from scratch. Rows are built only while every one of the eleven
        // parallel lists has an entry, so the shortest list sets the row count; for example, ten
        // guids but nine statuses give nine rows.
        TreasureList.Clear();
        for(int i=0;i<data.guid.Count&&
            i<data.itemId.Count&&
            i<data.itemCount.Count&&
            i<data.moneyType.Count&&
            i<data.moneyCount.Count&&
            i<data.date.Count&&
            i<data.turn.Count&&
            i<data.tag.Count&&
            i<data.totalTimes.Count&&
            i<data.curTimes.Count&&
            i<data.status.Count;i++)
        {
            TreasureList.Add(new TreasureInfo(data.guid[i],
                                              data.itemId[i],
                                              data.itemCount[i],
                                              data.moneyType[i],
                                              data.moneyCount[i],
                                              data.date[i],
                                              data.turn[i],
                                              data.tag[i],
                                              data.totalTimes[i],
                                              data.curTimes[i],
                                              data.status[i]));
        }
        
        // The delegate fires even when no rows were built, so a listener also sees an emptied
        // list.
        if(delUpdateTreasure!=null)
        {
            delUpdateTreasure();
        }
    }
    /// <summary>
    /// 跟新我的宝藏数据
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateMyTreasureInfo(GC_MY_TREASURE_DATA data)
    {
        // Same rebuild as UpdateTreasureInfo, but the loop runs over twelve lists, including
        // myTimes.
        MyTreasureList.Clear();
        for(int i=0;i<data.guid.Count&&
            i<data.itemId.Count&&
            i<data.itemCount.Count&&
            i<data.moneyType.Count&&
            i<data.moneyCount.Count&&
            i<data.date.Count&&
            i<data.turn.Count&&
            i<data.tag.Count&&
            i<data.totalTimes.Count&&
            i<data.curTimes.Count&&
            i<data.status.Count&&
            i<data.myTimes.Count;i++)
        {
            // Arguments follow the MyTreasureData constructor order, with guid last.
            MyTreasureList.Add(new MyTreasureData(data.itemId[i],
                                                   data.itemCount[i],
                                                   data.moneyType[i],
                                                   data.moneyCount[i],
                                                   data.date[i],
                                                   data.turn[i],
                                                   data.totalTimes[i],
                                                   data.curTimes[i],
                                                   data.myTimes[i],
                                                   data.status[i],
                                                   data.tag[i],
                                                   data.guid[i]));
        }

        if(delUpdateMyTreasure!=null)
        {
            delUpdateMyTreasure();
        }
    }

    //宝箱UI界面的委托
    public delegate void UpdateTreasureDelegate();
    /// <summary>
    /// One static hook per list. Assigning with = replaces any earlier listener, while += keeps
    /// several.
    /// </summary>
    public static UpdateTreasureDelegate delUpdateTreasure;
    //我的宝藏界面的委托
    public delegate void UpdateMyTreasureDelegate();
    public static UpdateMyTreasureDelegate delUpdateMyTreasure;
    

    /// <summary>
    /// 货币图标
    /// </summary>
    /// <param name="moneyType"></param>
    /// <returns></returns>
    public static string GetMoneySprName(int moneyType)
    {
        // Codes 0 to 3 each map to a sprite name; any other value returns an empty string.
        switch(moneyType)
        {
            case 0:
                return "yinbi";
            case 1:
                return "jinbi";
            case 2:
                return "yuanbao";
            case 3:
                return "bangyuanbao";
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// 转盘条目TAG图标
    /// </summary>
    /// <param name="tag"></param>
    /// <returns></returns>
    public static string GetTagSprName(int tag)
    {
        // Only tag 1 has a sprite. Every other tag, including the -1 that Clear sets, returns an
        // empty string.
        switch(tag)
        {
            case 1://热
                return "70";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 宝箱状态
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    public static string GetStatusStr(int status)
    {
        // Status 1 selects dictionary entry 7598, and every other value, including -1 and 0, falls
        // through to 7597.
        switch(status)
        {
            case 1://已领取
                return StrDictionary.GetDicByID(7598);
            default://未领取
                return StrDictionary.GetDicByID(7597);
        }
    }
}
