/*
 * Parses a text table of fellow display values into Tab_PowerUpTipsFellowDisplay records and files
 * them by integer key. LoadTable passes the path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException if that call returns false.
 * SerializableTable requires exactly 16 fields and builds one record. It reads column 0 as the Id
 * and columns 2 to 15 as level, star, growth rate, kiss, main point, four ZiZhi values and four
 * skill IDs. The record is then added to the list under its key. Fields have getters only, so the
 * parser is the sole writer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsFellowDisplay
    {
        /// <summary>
        /// Relative path of the source file; also used to name the file in both error messages.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_FellowDisplay.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// ID_ID lands on 0 and ID_DATAID is forced to 2, leaving column 1 unread. The rest run
            /// from ID_LEVEL at 3 to ID_SKILLID4 at 15, so MAX_RECORD is 16. Inserting a column
            /// means updating this enum, the fields and the parser together.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_DATAID				= 2,
            ID_LEVEL				,
            ID_STAR					,
            ID_GROWTHRATE			,
            ID_KISS					,
            ID_MAINPOINT			,
            ID_ZIZHI_DOUZHI			,
            ID_ZIZHI_JIANTI			,
            ID_ZIZHI_LINGDONG		,
            ID_ZIZHI_ZHONGXIN		,
            ID_SKILLID1				,
            ID_SKILLID2				,
            ID_SKILLID3				,
            ID_SKILLID4				,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        private     int        m_DataId                      ;
        private     int        m_Level                       ;
        private     int        m_Star                        ;
        /// <summary>
        /// The only float field. It is parsed from column 5 with ConvertToSingle, while every other
        /// field uses ConvertToInt32.
        /// </summary>
        private     float      m_GrowthRate                  ;
        private     int        m_Kiss                        ;
        private     int        m_MainPoint                   ;
        private     int        m_ZiZhiDouZhi                 ;
        private     int        m_ZizhiJianti                 ;
        private     int        m_ZizhiLingdong               ;
        private     int        m_ZizhiZhongxin               ;
        /// <summary>
        /// Four skill slots filled from columns 12 to 15. getSkillIdCount and the bound in
        /// GetSkillIdbyIndex repeat the literal 4.
        /// </summary>
        private     int[]      m_SkillId                      = new int[4];
        public int getSkillIdCount(){ return 4; }
        /// <summary>
        /// Only indices 0 to 3 read the array; anything else, such as 4, yields -1. The skill IDs
        /// have no property of their own.
        /// </summary>
        public int GetSkillIdbyIndex( int idx ){ if( idx>=0 && idx < 4 ){ return m_SkillId[idx]; } return -1; }
        public     int        Id                      { get { return m_Id; } }
        public     int        DataId                  { get { return m_DataId; } }
        public     int        Level                   { get { return m_Level; } }
        public     int        Star                    { get { return m_Star; } }
        public     float      GrowthRate              { get { return m_GrowthRate; } }
        public     int        Kiss                    { get { return m_Kiss; } }
        public     int        MainPoint               { get { return m_MainPoint; } }
        public     int        ZiZhiDouZhi             { get { return m_ZiZhiDouZhi; } }
        public     int        ZizhiJianti             { get { return m_ZizhiJianti; } }
        public     int        ZizhiLingdong           { get { return m_ZizhiLingdong; } }
        public     int        ZizhiZhongxin           { get { return m_ZizhiZhongxin; } }

        public Tab_PowerUpTipsFellowDisplay() { }

        /// <summary>
        /// Never returns false: a failed read becomes a TableException that names the file, and
        /// success returns true.
        /// </summary>
        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsFellowDisplay.GetInstanceFile(), Tab_PowerUpTipsFellowDisplay.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsFellowDisplay.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // Guards every index used below. A row of exactly 16 strings passes; a row of 15
            // throws before any conversion is attempted.
            if( valuesList.Length != (int)Tab_PowerUpTipsFellowDisplay._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsFellowDisplay.GetInstanceFile(), Tab_PowerUpTipsFellowDisplay._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsFellowDisplay tab        = new Tab_PowerUpTipsFellowDisplay();
                                         // Assignments are not in column order, but each one reads
                                         // by its own enum index, so reordering these lines
                                         // changes nothing.
                                         tab.m_DataId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DATAID]);
                                         tab.m_GrowthRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHRATE]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                                         tab.m_Kiss = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_KISS]);
                                         tab.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
                                         tab.m_MainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAINPOINT]);
                                         // ID_SKILLID1 to ID_SKILLID4 (columns 12 to 15) map to
                                         // slots 0 to 3 in order.
                                         tab.m_SkillId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID1]);
                                         tab.m_SkillId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID2]);
                                         tab.m_SkillId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID3]);
                                         tab.m_SkillId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID4]);
                                         tab.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
                                         tab.m_ZiZhiDouZhi = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZIZHI_DOUZHI]);
                                         tab.m_ZizhiJianti = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZIZHI_JIANTI]);
                                         tab.m_ZizhiLingdong = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZIZHI_LINGDONG]);
                                         tab.m_ZizhiZhongxin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZIZHI_ZHONGXIN]);
            // The dictionary maps a key to a list, so a repeated skey adds a second record instead
            // of raising a duplicate-key error.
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
