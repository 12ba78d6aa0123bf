/*
 * Builds Tab_PowerUpTipsFellowLevel records from a text table of fellow-level tip rules, grouped
 * by integer key. Each row holds an Id and Min/Max bounds for player level, VIP, fellow level and
 * main point. It also holds a target fellow level, a target main point and a display ID, with 13
 * fields in all. LoadTable passes the path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException on a false result. SerializableTable
 * rejects rows of the wrong length, converts each column to int, and appends the record to its
 * key's list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowLevel
    {
        /// <summary>
        /// Relative table path, also used in both error messages.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowLevel.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// ID_ID is 0 and ID_MINLEVEL is pinned to 2, so column 1 is never read. The remaining
            /// columns run to ID_DISPLAYID at 12, which makes MAX_RECORD 13.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_MINLEVEL				= 2,
            ID_MAXLEVEL				,
            ID_MINVIP				,
            ID_MAXVIP				,
            ID_MINFELLOWLEVEL		,
            ID_MAXFELLOWLEVEL		,
            ID_MINMAINPOINT			,
            ID_MAXMAINPOINT			,
            ID_TARGETFELLOWLEVEL	,
            ID_TARGETMAINPOINT		,
            ID_DISPLAYID			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        /// <summary>
        /// Four Min/Max pairs plus two targets. They are kept as read, and no ordering between Min,
        /// Max and Target is enforced in this class.
        /// </summary>
        private     int        m_MaxFellowLevel              ;
        private     int        m_MaxLevel                    ;
        private     int        m_MaxMainPoint                ;
        private     int        m_MaxVip                      ;
        private     int        m_MinFellowLevel              ;
        private     int        m_MinLevel                    ;
        private     int        m_MinMainPoint                ;
        private     int        m_MinVip                      ;
        private     int        m_TargetFellowLevel           ;
        private     int        m_TargetMainPoint             ;
        private     int        m_DisplayId                   ;
        public     int        Id                      { get { return m_Id; } }
        public     int        MaxFellowLevel          { get { return m_MaxFellowLevel; } }
        public     int        MaxLevel                { get { return m_MaxLevel; } }
        public     int        MaxMainPoint            { get { return m_MaxMainPoint; } }
        public     int        MaxVip                  { get { return m_MaxVip; } }
        public     int        MinFellowLevel          { get { return m_MinFellowLevel; } }
        public     int        MinLevel                { get { return m_MinLevel; } }
        public     int        MinMainPoint            { get { return m_MinMainPoint; } }
        public     int        MinVip                  { get { return m_MinVip; } }
        public     int        TargetFellowLevel       { get { return m_TargetFellowLevel; } }
        public     int        TargetMainPoint         { get { return m_TargetMainPoint; } }
        public     int        DisplayId               { get { return m_DisplayId; } }

        public Tab_PowerUpTipsFellowLevel() { }

        /// <summary>
        /// A false result from ReaderPList becomes an exception, so reaching the return means the
        /// read succeeded.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowLevel.GetInstanceFile(), Tab_PowerUpTipsFellowLevel.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowLevel.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // Must match the enum exactly; a 13-field row passes, while 12 or 14 fields throw and
            // report both counts.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowLevel._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowLevel.GetInstanceFile(), Tab_PowerUpTipsFellowLevel._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowLevel tab       = new Tab_PowerUpTipsFellowLevel();
                                       // Each line reads the column named by its enum member, so
                                       // these assignments can run in any order.
                                       tab.m_DisplayId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLAYID]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                       tab.m_MaxFellowLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXFELLOWLEVEL]);
                                       tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
                                       tab.m_MaxMainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMAINPOINT]);
                                       tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
                                       tab.m_MinFellowLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINFELLOWLEVEL]);
                                       tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
                                       tab.m_MinMainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINMAINPOINT]);
                                       tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
                                       // The two targets come from columns 10 and 11, next to
                                       // DisplayId at 12.
                                       tab.m_TargetFellowLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETFELLOWLEVEL]);
                                       tab.m_TargetMainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETMAINPOINT]);
            // Repeated keys collect into one list; the first row for a key creates that list.
            if( _hash.ContainsKey( skey ) )
            {
                List<object> list = _hash[skey];
                             list.Add( tab );
            }
            else
            {
                List<object> list = new List<object>();
                             list.Add( tab );
                             _hash.Add( skey, list );
            }
        }
    }
}
