/*
 * Loads a text table of equipment ID sets into Tab_PowerUpTipsEquipSet records, grouped by an
 * integer key. LoadTable hands the file path, the SerializableTable row parser and the caller's
 * dictionary to TableManager.ReaderPList, and turns a false result into a TableException.
 * SerializableTable checks the row's field count against the _ID layout. It then converts column 0
 * to the Id and columns 2 to 12 to the eleven equipment slots, and appends the record to the list
 * stored under the supplied key. Only the parser writes the private fields, so records are
 * read-only once built.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsEquipSet
    {
        /// <summary>
        /// Relative path of the data file; GetInstanceFile returns it both for reading and for the
        /// error messages below.
        /// </summary>
        const string TAB_FILE_DATA	=	@"Table/PowerUpTips_EquipSet.txt";
        static public string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        // ------------------------------- Table Index Def ----------------
        enum _ID
        {
            /// <summary>
            /// Column positions in one row. ID_ID follows -1, so it is 0, and ID_EQUIPID_1 is
            /// pinned to 2, so column 1 is never read. MAX_RECORD ends up as 13, the exact number
            /// of fields every row must have.
            /// </summary>
            INVLAID_INDEX			= -1,
            ID_ID					,
            ID_EQUIPID_1			= 2,
            ID_EQUIPID_2			,
            ID_EQUIPID_3			,
            ID_EQUIPID_4			,
            ID_EQUIPID_5			,
            ID_EQUIPID_6			,
            ID_EQUIPID_7			,
            ID_EQUIPID_8			,
            ID_EQUIPID_9			,
            ID_EQUIPID_10			,
            ID_EQUIPID_11			,
            MAX_RECORD				,
        }
        // ------------------------------- Table Field -------------------
        private     int        m_Id; // key
        /// <summary>
        /// Eleven slots, one per ID_EQUIPID column. getEquipIdCount and the bound check in
        /// GetEquipIdbyIndex hard-code the same 11, so all three must change together.
        /// </summary>
        private     int[]      m_EquipId                      = new int[11];
        public int getEquipIdCount(){ return 11; }
        /// <summary>
        /// An index outside 0 to 10 returns -1 instead of throwing; for example, idx 11 and idx -1
        /// both give -1.
        /// </summary>
        public int GetEquipIdbyIndex( int idx ){ if( idx>=0 && idx < 11 ){ return m_EquipId[idx]; } return -1; }
        public     int        Id                      { get { return m_Id; } }

        public Tab_PowerUpTipsEquipSet() { }

        static public  bool  LoadTable( Dictionary<int,List<object>>	_tab)
        {
            if (!TableManager.ReaderPList(Tab_PowerUpTipsEquipSet.GetInstanceFile(), Tab_PowerUpTipsEquipSet.SerializableTable, _tab))
            {
                // LoadTable either throws here or returns true, so a caller never receives false.
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_PowerUpTipsEquipSet.GetInstanceFile());
            }
            return true;
        }

        static public void SerializableTable( string[] valuesList, int skey, Dictionary<int,List<object>>	_hash )
        {
            // A row with any other field count than 13 stops the load; for example, a 12-field row
            // throws, and the message reports both sizes.
            if( valuesList.Length != (int)Tab_PowerUpTipsEquipSet._ID.MAX_RECORD )
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_PowerUpTipsEquipSet.GetInstanceFile(), Tab_PowerUpTipsEquipSet._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsEquipSet tab          = new Tab_PowerUpTipsEquipSet();
                                 // Slot i takes column i + 2, so ID_EQUIPID_1 at column 2 fills
                                 // m_EquipId[0] and ID_EQUIPID_11 at column 12 fills
                                 // m_EquipId[10].
                                 tab.m_EquipId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_1]);
                                 tab.m_EquipId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_2]);
                                 tab.m_EquipId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_3]);
                                 tab.m_EquipId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_4]);
                                 tab.m_EquipId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_5]);
                                 tab.m_EquipId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_6]);
                                 tab.m_EquipId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_7]);
                                 tab.m_EquipId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_8]);
                                 tab.m_EquipId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_9]);
                                 tab.m_EquipId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_10]);
                                 tab.m_EquipId[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPID_11]);
            tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Rows that share an skey accumulate in one list instead of replacing each other, and
            // skey is stored apart from m_Id.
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
