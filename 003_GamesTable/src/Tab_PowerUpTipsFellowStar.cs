/*
 * Reads a text table of fellow-star tip rules into Tab_PowerUpTipsFellowStar records grouped by
 * integer key. Each row carries an Id, level and VIP bounds, minimum and maximum star values, a
 * target star and a display ID. LoadTable hands the path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList, and throws when that returns false. SerializableTable
 * validates the field count, converts all columns to int and appends the record to its key's list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowStar
    {
        /// <summary>
        /// Relative data path; also reported in the load error messages.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowStar.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// Id is column 0 and column 1 is skipped, because ID_MINLEVEL is set to 2. The fields
            /// then run to ID_DISPLAYID at 9, so each row needs exactly 10 values.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_MINLEVEL				= 2,
            ID_MAXLEVEL				,
            ID_MINVIP				,
            ID_MAXVIP				,
            ID_MINSTAR				,
            ID_MAXSTAR				,
            ID_TARGETSTAR			,
            ID_DISPLAYID			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        private     int        m_MaxLevel                    ;
        /// <summary>
        /// MinStar, MaxStar and TargetStar come from columns 6, 7 and 8. Nothing here checks that
        /// the target lies between the bounds.
        /// </summary>
        private     int        m_MaxStar                     ;
        private     int        m_MaxVip                      ;
        private     int        m_MinLevel                    ;
        private     int        m_MinStar                     ;
        private     int        m_MinVip                      ;
        private     int        m_TargetStar                  ;
        private     int        m_DisplayId                   ;
        public     int        Id                      { get { return m_Id; } }
        public     int        MaxLevel                { get { return m_MaxLevel; } }
        public     int        MaxStar                 { get { return m_MaxStar; } }
        public     int        MaxVip                  { get { return m_MaxVip; } }
        public     int        MinLevel                { get { return m_MinLevel; } }
        public     int        MinStar                 { get { return m_MinStar; } }
        public     int        MinVip                  { get { return m_MinVip; } }
        public     int        TargetStar              { get { return m_TargetStar; } }
        public     int        DisplayId               { get { return m_DisplayId; } }

        public Tab_PowerUpTipsFellowStar() { }

        /// <summary>
        /// Callers can ignore the return value: a failure throws, and success returns true.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowStar.GetInstanceFile(), Tab_PowerUpTipsFellowStar.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowStar.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // Exact match required; for example, a row with 10 fields passes, and one with 8
            // throws with CodeSize 10 and DataSize 8.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowStar._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowStar.GetInstanceFile(), Tab_PowerUpTipsFellowStar._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowStar tab       = new Tab_PowerUpTipsFellowStar();
                                      // Each assignment reads its own enum column, so their order
                                      // has no effect.
                                      tab.m_DisplayId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLAYID]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                      tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
                                      tab.m_MaxStar = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXSTAR]);
                                      tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
                                      tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
                                      tab.m_MinStar = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINSTAR]);
                                      tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
                                      tab.m_TargetStar = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETSTAR]);
            // A second row with the same skey joins the existing list and does not overwrite the
            // first.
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
