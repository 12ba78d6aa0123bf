namespace Games.Table
{
    
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Raw Data from File Table/TalismanSkillLevelUp.txt
    /// </summary>
    [System.Serializable()]
    public class Tab_TalismanSkillLevelUp
    {
        
        /// <summary>
        /// file name of this instance
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanSkillLevelUp.txt";
        
        /// <summary>
        /// ??ID [ID]
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// ??????? [LevelNeedExp]
        /// </summary>
        private int[] m_LevelNeedExp = new int[10];
        
        /// <summary>
        /// Init Instance
        /// </summary>
        public Tab_TalismanSkillLevelUp()
        {
        }
        
        /// <summary>
        /// return The File name of This Class Instance
        /// </summary>
        public static string GetInstanceFile()
        {
            // This path is handed to TableManager.ReaderPList by LoadTable, so renaming the data
            // file means changing TAB_FILE_DATA.
            return Tab_TalismanSkillLevelUp.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// get ??ID of Instance
        /// </summary>
        public int Id
        {
            get
            {
                // Id comes from column 0. It is read independently of skey, the key under which
                // the record is stored in the hash.
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// Count Size of Attribute LevelNeedExp
        /// </summary>
        public int getLevelNeedExpCount()
        {
            // This must match the array length of 10 and the ten column assignments in
            // SerializableTable. Change all three together.
            return 10;
        }
        
        /// <summary>
        /// get ??????? of Instance with Index:idx
        /// </summary>
        public int GetLevelNeedExpbyIndex(int idx)
        {
            // Only indices 0 to 9 are valid. Index 0 reads column 2, so for example idx 3 returns
            // column 5.
            if (((idx >= 0) 
                        && (idx < 10)))
            {
                return this.m_LevelNeedExp[idx];
            }
            // Out-of-range indices return -1 instead of throwing. A row that really stores -1
            // looks the same to callers.
            return -1;
        }
        
        /// <summary>
        /// 读基本表 PList 格式
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList reads the file and calls SerializableTable once per row, filling _tab. A
            // false result is turned into an exception, so this method never returns false.
            if ((!TableManager.ReaderPList(Tab_TalismanSkillLevelUp.GetInstanceFile(), new SerializableTable(Tab_TalismanSkillLevelUp.SerializableTable), _tab)))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                            Tab_TalismanSkillLevelUp.GetInstanceFile()});
            }
            return true;
        }
        
        /// <summary>
        /// PList序列化函数
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Every row must have exactly MAX_RECORD (12) columns. A row with too many or too few
            // columns aborts the whole load instead of being skipped.
            if ((valuesList.Length != ((int)(Tab_TalismanSkillLevelUp._ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            Tab_TalismanSkillLevelUp.GetInstanceFile(), 
                            Tab_TalismanSkillLevelUp._ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_TalismanSkillLevelUp val = new Tab_TalismanSkillLevelUp();
            // Column 1 is never read here or in the enum. The ten experience values start at
            // column 2.
            val.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // The columns are read in order: LevelNeedExp[i] is column i + 2, so [9] is column 11.
            val.m_LevelNeedExp[0] = TableManager.ConvertToInt32(valuesList[2]);
            val.m_LevelNeedExp[1] = TableManager.ConvertToInt32(valuesList[3]);
            val.m_LevelNeedExp[2] = TableManager.ConvertToInt32(valuesList[4]);
            val.m_LevelNeedExp[3] = TableManager.ConvertToInt32(valuesList[5]);
            val.m_LevelNeedExp[4] = TableManager.ConvertToInt32(valuesList[6]);
            val.m_LevelNeedExp[5] = TableManager.ConvertToInt32(valuesList[7]);
            val.m_LevelNeedExp[6] = TableManager.ConvertToInt32(valuesList[8]);
            val.m_LevelNeedExp[7] = TableManager.ConvertToInt32(valuesList[9]);
            val.m_LevelNeedExp[8] = TableManager.ConvertToInt32(valuesList[10]);
            val.m_LevelNeedExp[9] = TableManager.ConvertToInt32(valuesList[11]);
            // Rows that share a key are not overwritten. They are appended in file order, so a key
            // can map to several records.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(val);
                return;
            }
            // The first row for a key creates that key's list.
            List<object> list2 = new List<object>();
            list2.Add(val);
            _hash.Add(skey, list2);
        }

        /// <summary>
        /// These values are the column positions of the file. MAX_RECORD is the expected row width
        /// and must be one past the highest column used.
        /// </summary>
        enum _ID
        {
		    
		    INVLAID_INDEX = -1,
		    
		    /// <summary>
		    /// Column:ID Type:INT Ref Attribute:Id
		    /// </summary>
		    ID_ID = 0,
		    
		    /// <summary>
		    /// Column:LevelNeedExp1 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_1 = 2,
		    
		    /// <summary>
		    /// Column:LevelNeedExp2 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_2 = 3,
		    
		    /// <summary>
		    /// Column:LevelNeedExp3 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_3 = 4,
		    
		    /// <summary>
		    /// Column:LevelNeedExp4 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_4 = 5,
		    
		    /// <summary>
		    /// Column:LevelNeedExp5 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_5 = 6,
		    
		    /// <summary>
		    /// Column:LevelNeedExp6 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_6 = 7,
		    
		    /// <summary>
		    /// Column:LevelNeedExp7 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_7 = 8,
		    
		    /// <summary>
		    /// Column:LevelNeedExp8 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_8 = 9,
		    
		    /// <summary>
		    /// Column:LevelNeedExp9 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_9 = 10,
		    
		    /// <summary>
		    /// Column:LevelNeedExp10 Type:INT Ref Attribute:LevelNeedExp
		    /// </summary>
		    ID_LEVELNEEDEXP_10 = 11,
		    
		    /// <summary>
		    /// If a column is added to the file, raise this value together with the reads in
		    /// SerializableTable. Otherwise every row fails the length check.
		    /// </summary>
		    MAX_RECORD = 12,
        }
    }
}
