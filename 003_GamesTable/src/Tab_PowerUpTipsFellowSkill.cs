/*
 * Turns a text table of fellow-skill tip rules into Tab_PowerUpTipsFellowSkill records grouped by
 * integer key. A row gives an Id, level and VIP bounds, minimum and maximum skill counts, a target
 * skill count and a display ID. LoadTable passes the path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList, and converts a false result into a TableException.
 * SerializableTable checks for exactly 10 fields, parses each as int and appends the record under
 * its key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowSkill
    {
        /// <summary>
        /// Path of the table file; GetInstanceFile exposes it to the loader and the error text.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowSkill.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// Column layout: Id at 0, column 1 unread because ID_MINLEVEL is pinned to 2, then up
            /// to ID_DISPLAYID at 9, so MAX_RECORD is 10.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_MINLEVEL				= 2,
            ID_MAXLEVEL				,
            ID_MINVIP				,
            ID_MAXVIP				,
            ID_MINSKILLCOUNT		,
            ID_MAXSKILLCOUNT		,
            ID_TARGETSKILLCOUNT		,
            ID_DISPLAYID			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        private     int        m_MaxLevel                    ;
        /// <summary>
        /// The skill-count bounds sit at columns 6 and 7 and the target at column 8. All are stored
        /// unchecked against each other.
        /// </summary>
        private     int        m_MaxSkillCount               ;
        private     int        m_MaxVip                      ;
        private     int        m_MinLevel                    ;
        private     int        m_MinSkillCount               ;
        private     int        m_MinVip                      ;
        private     int        m_TargetSkillCount            ;
        private     int        m_DisplayId                   ;
        public     int        Id                      { get { return m_Id; } }
        public     int        MaxLevel                { get { return m_MaxLevel; } }
        public     int        MaxSkillCount           { get { return m_MaxSkillCount; } }
        public     int        MaxVip                  { get { return m_MaxVip; } }
        public     int        MinLevel                { get { return m_MinLevel; } }
        public     int        MinSkillCount           { get { return m_MinSkillCount; } }
        public     int        MinVip                  { get { return m_MinVip; } }
        public     int        TargetSkillCount        { get { return m_TargetSkillCount; } }
        public     int        DisplayId               { get { return m_DisplayId; } }

        public Tab_PowerUpTipsFellowSkill() { }

        /// <summary>
        /// The result is always true when the method returns; failure is reported only by the
        /// thrown exception.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowSkill.GetInstanceFile(), Tab_PowerUpTipsFellowSkill.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowSkill.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // Runs before any column is read, so a short row throws this message rather than an
            // index error; 9 fields against 10 throws.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowSkill._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowSkill.GetInstanceFile(), Tab_PowerUpTipsFellowSkill._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowSkill tab       = new Tab_PowerUpTipsFellowSkill();
                                       // Assignment order does not follow the columns; each line
                                       // indexes by its own enum value.
                                       tab.m_DisplayId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLAYID]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                       tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
                                       tab.m_MaxSkillCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXSKILLCOUNT]);
                                       tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
                                       tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
                                       tab.m_MinSkillCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINSKILLCOUNT]);
                                       tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
                                       tab.m_TargetSkillCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETSKILLCOUNT]);
            // Records with the same skey are kept side by side in one list, in the order the rows
            // arrive.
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
