/*
 * Loads a text table of fellow-training tip rules into Tab_PowerUpTipsFellowTrain records grouped
 * by integer key. A row holds an Id, level and VIP bounds, float growth bounds, a float target
 * growth and a display ID. LoadTable passes the path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList, and throws a TableException if that returns false.
 * SerializableTable checks the row length, parses the growth columns with ConvertToSingle and the
 * rest with ConvertToInt32, and files the record under its key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowTrain
    {
        /// <summary>
        /// Path of the source table, shared by the reader call and the error messages.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowTrain.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// ID_ID is 0 and ID_MINLEVEL jumps to 2, so column 1 goes unread. ID_DISPLAYID is 9,
            /// so MAX_RECORD is 10.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_MINLEVEL				= 2,
            ID_MAXLEVEL				,
            ID_MINVIP				,
            ID_MAXVIP				,
            ID_MINGROWTH			,
            ID_MAXGROWTH			,
            ID_TARGETGROWTH			,
            ID_DISPLAYID			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        private     int        m_MaxLevel                    ;
        /// <summary>
        /// The three growth fields are float, unlike the int fields around them; changing their
        /// type means switching the matching ConvertToSingle calls in the parser.
        /// </summary>
        private     float      m_MaxGrowth                   ;
        private     int        m_MaxVip                      ;
        private     int        m_MinLevel                    ;
        private     float      m_MinGrowth                   ;
        private     int        m_MinVip                      ;
        private     float      m_TargetGrowth                ;
        private     int        m_DisplayId                   ;
        public     int        Id                      { get { return m_Id; } }
        public     int        MaxLevel                { get { return m_MaxLevel; } }
        public     float      MaxGrowth               { get { return m_MaxGrowth; } }
        public     int        MaxVip                  { get { return m_MaxVip; } }
        public     int        MinLevel                { get { return m_MinLevel; } }
        public     float      MinGrowth               { get { return m_MinGrowth; } }
        public     int        MinVip                  { get { return m_MinVip; } }
        public     float      TargetGrowth            { get { return m_TargetGrowth; } }
        public     int        DisplayId               { get { return m_DisplayId; } }

        public Tab_PowerUpTipsFellowTrain() { }

        /// <summary>
        /// Either throws or returns true; no path yields false.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowTrain.GetInstanceFile(), Tab_PowerUpTipsFellowTrain.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowTrain.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // A row must have exactly 10 fields; a row of 11 throws before any value is parsed.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowTrain._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowTrain.GetInstanceFile(), Tab_PowerUpTipsFellowTrain._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowTrain tab        = new Tab_PowerUpTipsFellowTrain();
                                       tab.m_DisplayId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLAYID]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                       // Growth columns 7, 6 and 8 (max, min, target) are parsed
                                       // as float; all others are parsed as int.
                                       tab.m_MaxGrowth = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_MAXGROWTH]);
                                       tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
                                       tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
                                       tab.m_MinGrowth = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_MINGROWTH]);
                                       tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
                                       tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
                                       tab.m_TargetGrowth = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARGETGROWTH]);
            // Appends to the list for skey when it exists, otherwise starts a new list, so
            // repeated keys keep every row.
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
