namespace Games.Table
{
    
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Raw Data from File Table/TalismanWuXingCumulation.txt
    /// </summary>
    [System.Serializable()]
    public class Tab_TalismanWuXingCumulation
    {
        
        /// <summary>
        /// file name of this instance
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanWuXingCumulation.txt";
        
        /// <summary>
        /// ??????? [CumCountMoon]
        /// </summary>
        private int m_CumCountMoon;
        
        /// <summary>
        /// ??????? [CumCountSun]
        /// </summary>
        private int m_CumCountSun;
        
        /// <summary>
        /// ??ID [Id]
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// ????????? [MoonAttrType]
        /// </summary>
        private int[] m_MoonAttrType = new int[3];
        
        /// <summary>
        /// ????????? [MoonAttrValue]
        /// </summary>
        private int[] m_MoonAttrValue = new int[3];
        
        /// <summary>
        /// ???????? [SunAttrType]
        /// </summary>
        private int[] m_SunAttrType = new int[3];
        
        /// <summary>
        /// ???????? [SunAttrValue]
        /// </summary>
        private int[] m_SunAttrValue = new int[3];
        
        /// <summary>
        /// Init Instance
        /// </summary>
        public Tab_TalismanWuXingCumulation()
        {
        }
        
        /// <summary>
        /// return The File name of This Class Instance
        /// </summary>
        public static string GetInstanceFile()
        {
            // LoadTable passes this path to ReaderPList.
            return Tab_TalismanWuXingCumulation.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// get ??????? of Instance
        /// </summary>
        public int CumCountMoon
        {
            get
            {
                // This is read from column 2.
                return this.m_CumCountMoon;
            }
        }
        
        /// <summary>
        /// get ??????? of Instance
        /// </summary>
        public int CumCountSun
        {
            get
            {
                // This is read from column 3, directly after CumCountMoon.
                return this.m_CumCountSun;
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
        /// Count Size of Attribute MoonAttrType
        /// </summary>
        public int getMoonAttrTypeCount()
        {
            // This must match the array length 3 and the three reads from columns 4 to 6.
            return 3;
        }
        
        /// <summary>
        /// get ????????? of Instance with Index:idx
        /// </summary>
        public int GetMoonAttrTypebyIndex(int idx)
        {
            // Valid indices are 0 to 2. Index i maps to column 4 + i.
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_MoonAttrType[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// Count Size of Attribute MoonAttrValue
        /// </summary>
        public int getMoonAttrValueCount()
        {
            // This must match the array length 3 and the reads from columns 10 to 12.
            return 3;
        }
        
        /// <summary>
        /// get ????????? of Instance with Index:idx
        /// </summary>
        public int GetMoonAttrValuebyIndex(int idx)
        {
            // Valid indices are 0 to 2. Index i maps to column 10 + i. A Moon type at index i
            // pairs with the value at the same index only by position.
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_MoonAttrValue[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// Count Size of Attribute SunAttrType
        /// </summary>
        public int getSunAttrTypeCount()
        {
            // This must match the array length 3 and the reads from columns 7 to 9.
            return 3;
        }
        
        /// <summary>
        /// get ???????? of Instance with Index:idx
        /// </summary>
        public int GetSunAttrTypebyIndex(int idx)
        {
            // Valid indices are 0 to 2. Index i maps to column 7 + i.
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_SunAttrType[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// Count Size of Attribute SunAttrValue
        /// </summary>
        public int getSunAttrValueCount()
        {
            // This must match the array length 3 and the reads from columns 13 to 15.
            return 3;
        }
        
        /// <summary>
        /// get ???????? of Instance with Index:idx
        /// </summary>
        public int GetSunAttrValuebyIndex(int idx)
        {
            // Valid indices are 0 to 2. Index i maps to column 13 + i.
            if (((idx >= 0) 
                        && (idx < 3)))
            {
                return this.m_SunAttrValue[idx];
            }
            // Out-of-range indices give -1, which is indistinguishable from a stored -1.
            return -1;
        }
        
        /// <summary>
        /// 读基本表 PList 格式
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList calls SerializableTable for each row. A failed read becomes an
            // exception, so this method only ever returns true.
            if ((!TableManager.ReaderPList(Tab_TalismanWuXingCumulation.GetInstanceFile(), new SerializableTable(Tab_TalismanWuXingCumulation.SerializableTable), _tab)))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                            Tab_TalismanWuXingCumulation.GetInstanceFile()});
            }
            return true;
        }
        
        /// <summary>
        /// PList序列化函数
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Each row must have exactly 16 columns. A mismatch aborts the whole load.
            if ((valuesList.Length != ((int)(Tab_TalismanWuXingCumulation._ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            Tab_TalismanWuXingCumulation.GetInstanceFile(), 
                            Tab_TalismanWuXingCumulation._ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_TalismanWuXingCumulation val = new Tab_TalismanWuXingCumulation();
            // The file interleaves the groups: all three Moon types, then all three Sun types,
            // then all Moon values, then all Sun values. They are not stored as type/value pairs.
            val.m_CumCountMoon = TableManager.ConvertToInt32(valuesList[2]);
            val.m_CumCountSun = TableManager.ConvertToInt32(valuesList[3]);
            // Column 1 is never read.
            val.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Moon types come from columns 4 to 6.
            val.m_MoonAttrType[0] = TableManager.ConvertToInt32(valuesList[4]);
            val.m_MoonAttrType[1] = TableManager.ConvertToInt32(valuesList[5]);
            val.m_MoonAttrType[2] = TableManager.ConvertToInt32(valuesList[6]);
            // Moon values come from columns 10 to 12. They follow the Sun types, not the Moon
            // types.
            val.m_MoonAttrValue[0] = TableManager.ConvertToInt32(valuesList[10]);
            val.m_MoonAttrValue[1] = TableManager.ConvertToInt32(valuesList[11]);
            val.m_MoonAttrValue[2] = TableManager.ConvertToInt32(valuesList[12]);
            // Sun types come from columns 7 to 9.
            val.m_SunAttrType[0] = TableManager.ConvertToInt32(valuesList[7]);
            val.m_SunAttrType[1] = TableManager.ConvertToInt32(valuesList[8]);
            val.m_SunAttrType[2] = TableManager.ConvertToInt32(valuesList[9]);
            // Sun values come from columns 13 to 15, the last columns in the row.
            val.m_SunAttrValue[0] = TableManager.ConvertToInt32(valuesList[13]);
            val.m_SunAttrValue[1] = TableManager.ConvertToInt32(valuesList[14]);
            val.m_SunAttrValue[2] = TableManager.ConvertToInt32(valuesList[15]);
            // A repeated key appends another record to the existing list.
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
        /// Each value is a column position in the file. The enum order is the file's column order,
        /// which is why the Moon and Sun groups interleave.
        /// </summary>
        enum _ID
        {
		    
		    INVLAID_INDEX = -1,
		    
		    /// <summary>
		    /// Column:ID Type:INT Ref Attribute:Id
		    /// </summary>
		    ID_ID = 0,
		    
		    /// <summary>
		    /// Column:CumCountMoon Type:INT Ref Attribute:CumCountMoon
		    /// </summary>
		    ID_CUMCOUNTMOON = 2,
		    
		    /// <summary>
		    /// Column:CumCountSun Type:INT Ref Attribute:CumCountSun
		    /// </summary>
		    ID_CUMCOUNTSUN = 3,
		    
		    /// <summary>
		    /// Column:MoonAttrType1 Type:INT Ref Attribute:MoonAttrType
		    /// </summary>
		    ID_MOONATTRTYPE1 = 4,
		    
		    /// <summary>
		    /// Column:MoonAttrType2 Type:INT Ref Attribute:MoonAttrType
		    /// </summary>
		    ID_MOONATTRTYPE2 = 5,
		    
		    /// <summary>
		    /// Column:MoonAttrType3 Type:INT Ref Attribute:MoonAttrType
		    /// </summary>
		    ID_MOONATTRTYPE3 = 6,
		    
		    /// <summary>
		    /// Column:SunAttrType1 Type:INT Ref Attribute:SunAttrType
		    /// </summary>
		    ID_SUNATTRTYPE1 = 7,
		    
		    /// <summary>
		    /// Column:SunAttrType2 Type:INT Ref Attribute:SunAttrType
		    /// </summary>
		    ID_SUNATTRTYPE2 = 8,
		    
		    /// <summary>
		    /// Column:SunAttrType3 Type:INT Ref Attribute:SunAttrType
		    /// </summary>
		    ID_SUNATTRTYPE3 = 9,
		    
		    /// <summary>
		    /// Column:MoonAttrValue1 Type:INT Ref Attribute:MoonAttrValue
		    /// </summary>
		    ID_MOONATTRVALUE1 = 10,
		    
		    /// <summary>
		    /// Column:MoonAttrValue2 Type:INT Ref Attribute:MoonAttrValue
		    /// </summary>
		    ID_MOONATTRVALUE2 = 11,
		    
		    /// <summary>
		    /// Column:MoonAttrValue3 Type:INT Ref Attribute:MoonAttrValue
		    /// </summary>
		    ID_MOONATTRVALUE3 = 12,
		    
		    /// <summary>
		    /// Column:SunAttrValue1 Type:INT Ref Attribute:SunAttrValue
		    /// </summary>
		    ID_SUNATTRVALUE1 = 13,
		    
		    /// <summary>
		    /// Column:SunAttrValue2 Type:INT Ref Attribute:SunAttrValue
		    /// </summary>
		    ID_SUNATTRVALUE2 = 14,
		    
		    /// <summary>
		    /// Column:SunAttrValue3 Type:INT Ref Attribute:SunAttrValue
		    /// </summary>
		    ID_SUNATTRVALUE3 = 15,
		    
		    /// <summary>
		    /// This is the row width for columns 0 to 15, including the unread column 1. Keep it in
		    /// step with SerializableTable.
		    /// </summary>
		    MAX_RECORD = 16,
        }
    }
}
