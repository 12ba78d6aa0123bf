namespace Games.Table
{
    
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Raw Data from File Table/TalismanWuXing.txt
    /// </summary>
    [System.Serializable()]
    public class Tab_TalismanWuXing
    {
        
        /// <summary>
        /// file name of this instance
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanWuXing.txt";
        
        /// <summary>
        /// ??
        /// </summary>
        private float m_ConvertFactor;
        
        /// <summary>
        /// ??ID [ID]
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// ???????? [MaxWuXingLevel]
        /// </summary>
        private int m_MaxWuXingLevel;
        
        /// <summary>
        /// ????????? [WuxingMoonAttrIndex]
        /// </summary>
        private int[] m_WuxingMoonAttrIndex = new int[5];
        
        /// <summary>
        /// ???????? [WuxingSunAttrIndex]
        /// </summary>
        private int[] m_WuxingSunAttrIndex = new int[5];
        
        /// <summary>
        /// ???????? [WuxingSunOrMoonIndex]
        /// </summary>
        private int[] m_WuxingSunOrMoonIndex = new int[5];
        
        /// <summary>
        /// Init Instance
        /// </summary>
        public Tab_TalismanWuXing()
        {
        }
        
        /// <summary>
        /// return The File name of This Class Instance
        /// </summary>
        public static string GetInstanceFile()
        {
            // LoadTable passes this path to ReaderPList.
            return Tab_TalismanWuXing.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// ??
        /// </summary>
        public float ConvertFactor
        {
            get
            {
                // This is read from column 12, the only float column in this table.
                return this.m_ConvertFactor;
            }
        }
        
        /// <summary>
        /// get ??ID of Instance
        /// </summary>
        public int Id
        {
            get
            {
                // Id comes from column 0 of each row.
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// get ???????? of Instance
        /// </summary>
        public int MaxWuXingLevel
        {
            get
            {
                // This is read from column 13, which sits between ConvertFactor and the SunOrMoon
                // columns.
                return this.m_MaxWuXingLevel;
            }
        }
        
        /// <summary>
        /// Count Size of Attribute WuxingMoonAttrIndex
        /// </summary>
        public int getWuxingMoonAttrIndexCount()
        {
            // This must equal the length 5 of m_WuxingMoonAttrIndex and the five Moon reads in
            // SerializableTable.
            return 5;
        }
        
        /// <summary>
        /// get ????????? of Instance with Index:idx
        /// </summary>
        public int GetWuxingMoonAttrIndexbyIndex(int idx)
        {
            // Valid indices are 0 to 4. Index i maps to column 7 + i.
            if (((idx >= 0) 
                        && (idx < 5)))
            {
                return this.m_WuxingMoonAttrIndex[idx];
            }
            // Out-of-range indices give -1, which cannot be told apart from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// Count Size of Attribute WuxingSunAttrIndex
        /// </summary>
        public int getWuxingSunAttrIndexCount()
        {
            // This must equal the array length 5 and the five Sun reads.
            return 5;
        }
        
        /// <summary>
        /// get ???????? of Instance with Index:idx
        /// </summary>
        public int GetWuxingSunAttrIndexbyIndex(int idx)
        {
            // Valid indices are 0 to 4. Index i maps to column 2 + i, so Sun columns come before
            // Moon columns in the file.
            if (((idx >= 0) 
                        && (idx < 5)))
            {
                return this.m_WuxingSunAttrIndex[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// Count Size of Attribute WuxingSunOrMoonIndex
        /// </summary>
        public int getWuxingSunOrMoonIndexCount()
        {
            // This must equal the array length 5 and the five reads from columns 14 to 18.
            return 5;
        }
        
        /// <summary>
        /// get ???????? of Instance with Index:idx
        /// </summary>
        public int GetWuxingSunOrMoonIndexbyIndex(int idx)
        {
            // Valid indices are 0 to 4. Index i maps to column 14 + i, for example idx 4 reads
            // column 18.
            if (((idx >= 0) 
                        && (idx < 5)))
            {
                return this.m_WuxingSunOrMoonIndex[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// 读基本表 PList 格式
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList calls SerializableTable once per row. A failed read becomes an
            // exception, so true is the only value this method returns.
            if ((!TableManager.ReaderPList(Tab_TalismanWuXing.GetInstanceFile(), new SerializableTable(Tab_TalismanWuXing.SerializableTable), _tab)))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                            Tab_TalismanWuXing.GetInstanceFile()});
            }
            return true;
        }
        
        /// <summary>
        /// PList序列化函数
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row must have exactly 19 columns. Any other width aborts the load and reports both
            // counts.
            if ((valuesList.Length != ((int)(Tab_TalismanWuXing._ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            Tab_TalismanWuXing.GetInstanceFile(), 
                            Tab_TalismanWuXing._ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_TalismanWuXing val = new Tab_TalismanWuXing();
            // The fields are assigned in name order, not column order. The column index on each
            // line is what binds a field to the file.
            val.m_ConvertFactor = TableManager.ConvertToSingle(valuesList[12]);
            // Column 1 is never read.
            val.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            val.m_MaxWuXingLevel = TableManager.ConvertToInt32(valuesList[13]);
            // The Moon array reads columns 7 to 11, which come after the Sun columns 2 to 6 that
            // are read below.
            val.m_WuxingMoonAttrIndex[0] = TableManager.ConvertToInt32(valuesList[7]);
            val.m_WuxingMoonAttrIndex[1] = TableManager.ConvertToInt32(valuesList[8]);
            val.m_WuxingMoonAttrIndex[2] = TableManager.ConvertToInt32(valuesList[9]);
            val.m_WuxingMoonAttrIndex[3] = TableManager.ConvertToInt32(valuesList[10]);
            val.m_WuxingMoonAttrIndex[4] = TableManager.ConvertToInt32(valuesList[11]);
            // The Sun array reads columns 2 to 6 in order.
            val.m_WuxingSunAttrIndex[0] = TableManager.ConvertToInt32(valuesList[2]);
            val.m_WuxingSunAttrIndex[1] = TableManager.ConvertToInt32(valuesList[3]);
            val.m_WuxingSunAttrIndex[2] = TableManager.ConvertToInt32(valuesList[4]);
            val.m_WuxingSunAttrIndex[3] = TableManager.ConvertToInt32(valuesList[5]);
            val.m_WuxingSunAttrIndex[4] = TableManager.ConvertToInt32(valuesList[6]);
            // The SunOrMoon array reads columns 14 to 18, which come after the two scalar columns
            // 12 and 13.
            val.m_WuxingSunOrMoonIndex[0] = TableManager.ConvertToInt32(valuesList[14]);
            val.m_WuxingSunOrMoonIndex[1] = TableManager.ConvertToInt32(valuesList[15]);
            val.m_WuxingSunOrMoonIndex[2] = TableManager.ConvertToInt32(valuesList[16]);
            val.m_WuxingSunOrMoonIndex[3] = TableManager.ConvertToInt32(valuesList[17]);
            val.m_WuxingSunOrMoonIndex[4] = TableManager.ConvertToInt32(valuesList[18]);
            // A repeated key appends a second record rather than replacing the first one.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(val);
                return;
            }
            List<object> list2 = new List<object>();
            list2.Add(val);
            _hash.Add(skey, list2);
        }

        /// <summary>
        /// Each value is a column position in the file. There is no entry for column 1, and the
        /// enum order matches the file's column order.
        /// </summary>
        enum _ID
        {
		    
		    INVLAID_INDEX = -1,
		    
		    /// <summary>
		    /// Column:ID Type:INT Ref Attribute:Id
		    /// </summary>
		    ID_ID = 0,
		    
		    /// <summary>
		    /// Column:WuxingSunAttrIndex1 Type:INT Ref Attribute:WuxingSunAttrIndex
		    /// </summary>
		    ID_WUXINGSUNATTRINDEX_1 = 2,
		    
		    /// <summary>
		    /// Column:WuxingSunAttrIndex2 Type:INT Ref Attribute:WuxingSunAttrIndex
		    /// </summary>
		    ID_WUXINGSUNATTRINDEX_2 = 3,
		    
		    /// <summary>
		    /// Column:WuxingSunAttrIndex3 Type:INT Ref Attribute:WuxingSunAttrIndex
		    /// </summary>
		    ID_WUXINGSUNATTRINDEX_3 = 4,
		    
		    /// <summary>
		    /// Column:WuxingSunAttrIndex4 Type:INT Ref Attribute:WuxingSunAttrIndex
		    /// </summary>
		    ID_WUXINGSUNATTRINDEX_4 = 5,
		    
		    /// <summary>
		    /// Column:WuxingSunAttrIndex5 Type:INT Ref Attribute:WuxingSunAttrIndex
		    /// </summary>
		    ID_WUXINGSUNATTRINDEX_5 = 6,
		    
		    /// <summary>
		    /// Column:WuxingMoonAttrIndex1 Type:INT Ref Attribute:WuxingMoonAttrIndex
		    /// </summary>
		    ID_WUXINGMOONATTRINDEX_1 = 7,
		    
		    /// <summary>
		    /// Column:WuxingMoonAttrIndex2 Type:INT Ref Attribute:WuxingMoonAttrIndex
		    /// </summary>
		    ID_WUXINGMOONATTRINDEX_2 = 8,
		    
		    /// <summary>
		    /// Column:WuxingMoonAttrIndex3 Type:INT Ref Attribute:WuxingMoonAttrIndex
		    /// </summary>
		    ID_WUXINGMOONATTRINDEX_3 = 9,
		    
		    /// <summary>
		    /// Column:WuxingMoonAttrIndex4 Type:INT Ref Attribute:WuxingMoonAttrIndex
		    /// </summary>
		    ID_WUXINGMOONATTRINDEX_4 = 10,
		    
		    /// <summary>
		    /// Column:WuxingMoonAttrIndex5 Type:INT Ref Attribute:WuxingMoonAttrIndex
		    /// </summary>
		    ID_WUXINGMOONATTRINDEX_5 = 11,
		    
		    /// <summary>
		    /// Column:ConvertFactor Type:FLOAT Ref Attribute:ConvertFactor
		    /// </summary>
		    ID_CONVERTFACTOR = 12,
		    
		    /// <summary>
		    /// Column:MaxWuXingLevel Type:INT Ref Attribute:MaxWuXingLevel
		    /// </summary>
		    ID_MAXWUXINGLEVEL = 13,
		    
		    /// <summary>
		    /// Column:WuxingSunOrMoonIndex1 Type:INT Ref Attribute:WuxingSunOrMoonIndex
		    /// </summary>
		    ID_WUXINGSUNORMOONINDEX_1 = 14,
		    
		    /// <summary>
		    /// Column:WuxingSunOrMoonIndex2 Type:INT Ref Attribute:WuxingSunOrMoonIndex
		    /// </summary>
		    ID_WUXINGSUNORMOONINDEX_2 = 15,
		    
		    /// <summary>
		    /// Column:WuxingSunOrMoonIndex3 Type:INT Ref Attribute:WuxingSunOrMoonIndex
		    /// </summary>
		    ID_WUXINGSUNORMOONINDEX_3 = 16,
		    
		    /// <summary>
		    /// Column:WuxingSunOrMoonIndex4 Type:INT Ref Attribute:WuxingSunOrMoonIndex
		    /// </summary>
		    ID_WUXINGSUNORMOONINDEX_4 = 17,
		    
		    /// <summary>
		    /// Column:WuxingSunOrMoonIndex5 Type:INT Ref Attribute:WuxingSunOrMoonIndex
		    /// </summary>
		    ID_WUXINGSUNORMOONINDEX_5 = 18,
		    
		    /// <summary>
		    /// This is the row width: columns 0 to 18, including the unread column 1. It must move
		    /// with any new column.
		    /// </summary>
		    MAX_RECORD = 19,
        }
    }
}
