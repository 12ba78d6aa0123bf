/*
 * Reads a text table of kiss-related tip rules into Tab_PowerUpTipsFellowKiss records grouped by
 * integer key. Each row carries an Id, minimum and maximum bounds for level, VIP and kiss, a
 * target kiss value and a display ID. LoadTable gives the path, SerializableTable and the shared
 * dictionary to TableManager.ReaderPList, and throws if that returns false. SerializableTable
 * validates the field count, converts every column to int and appends the record under its key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowKiss
    {
        /// <summary>
        /// Data file path; GetInstanceFile returns it for the reader and the error text.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowKiss.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// Column 0 is the Id, column 1 is skipped because ID_MINLEVEL is pinned to 2, and the
            /// columns then run up to ID_DISPLAYID at 9. That gives MAX_RECORD = 10 required
            /// fields.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_MINLEVEL				= 2,
            ID_MAXLEVEL				,
            ID_MINVIP				,
            ID_MAXVIP				,
            ID_MINKISS				,
            ID_MAXKISS				,
            ID_TARGETKISS			,
            ID_DISPLAYID			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        /// <summary>
        /// Values are stored exactly as converted. Nothing here checks that a Min is at most its
        /// Max, or that TargetKiss lies between MinKiss and MaxKiss.
        /// </summary>
        private     int        m_MaxKiss                     ;
        private     int        m_MaxLevel                    ;
        private     int        m_MaxVip                      ;
        private     int        m_MinKiss                     ;
        private     int        m_MinLevel                    ;
        private     int        m_MinVip                      ;
        private     int        m_TargetKiss                  ;
        private     int        m_DisplayId                   ;
        public     int        Id                      { get { return m_Id; } }
        public     int        MaxKiss                 { get { return m_MaxKiss; } }
        public     int        MaxLevel                { get { return m_MaxLevel; } }
        public     int        MaxVip                  { get { return m_MaxVip; } }
        public     int        MinKiss                 { get { return m_MinKiss; } }
        public     int        MinLevel                { get { return m_MinLevel; } }
        public     int        MinVip                  { get { return m_MinVip; } }
        public     int        TargetKiss              { get { return m_TargetKiss; } }
        public     int        DisplayId               { get { return m_DisplayId; } }

        public Tab_PowerUpTipsFellowKiss() { }

        /// <summary>
        /// Returns true or throws, never false, so the bool result carries no failure information.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowKiss.GetInstanceFile(), Tab_PowerUpTipsFellowKiss.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowKiss.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // Every row must hold exactly 10 fields; for example, 11 fields throws with CodeSize
            // 10 and DataSize 11 in the message.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowKiss._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowKiss.GetInstanceFile(), Tab_PowerUpTipsFellowKiss._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowKiss tab        = new Tab_PowerUpTipsFellowKiss();
                                     // Each field is read by its enum index, so the order of these
                                     // assignments is free.
                                     tab.m_DisplayId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISPLAYID]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                     tab.m_MaxKiss = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXKISS]);
                                     tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
                                     tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
                                     tab.m_MinKiss = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINKISS]);
                                     tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
                                     tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
                                     tab.m_TargetKiss = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETKISS]);
            // Appends to the existing list for skey, or creates a one-element list when the key is
            // new. Several rows can therefore share a key.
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
