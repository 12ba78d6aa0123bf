/*
 * Builds attachment tip records from PowerUpTips_Attach rows of exactly 22 fields: an item
 * reference, quality, refine and polish levels, five attribute key/value pairs and three perfusion
 * level/value pairs. LoadTable passes SerializableTable to TableManager.ReaderPList along with the
 * caller's dictionary. SerializableTable checks the field count, converts the columns into a new
 * instance and appends it under the row's skey. The fixed-size arrays are read back only through
 * the byIndex accessors, which return INVLAID_INDEX (-1) for an index out of range. Column 1
 * counts toward the 22 fields but is not read.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsAttach
    {
    /// ///////////////////////////////////
    /// Static 
    /// ///////////////////////////////////
        private const string TAB_FILE_DATA = "Table/PowerUpTips_Attach.txt";
        public static string GetInstanceFile ()
        {
            return TAB_FILE_DATA;
        }

    /// ///////////////////////////////////
    /// Nonstatic 
    /// ///////////////////////////////////
        private enum _ID
        {
            /// <summary>
            /// Each value is a zero-based column in a row. The pairs interleave: attribute key i+1
            /// sits at column 4+2i with its value at 5+2i, and perfusion level i+1 sits at 15+2i
            /// with its value at 16+2i. For example, ATTRVALUE_3 is column 5+2*2 = 9.
            /// </summary>
            INVLAID_INDEX    = -1,
            ID_ID             = 0,
            ID_DATAID         = 2,
            ID_QUALITY        = 3,
            ID_ATTRKEY_1      = 4,
            ID_ATTRVALUE_1    = 5,
            ID_ATTRKEY_2      = 6,
            ID_ATTRVALUE_2    = 7,
            ID_ATTRKEY_3      = 8,
            ID_ATTRVALUE_3    = 9,
            ID_ATTRKEY_4      = 10,
            ID_ATTRVALUE_4    = 11,
            ID_ATTRKEY_5      = 12,
            ID_ATTRVALUE_5    = 13,
            ID_REFINELV       = 14,
            ID_PERFUSIONLV_1  = 15,
            ID_PERFUSION_1    = 16,
            ID_PERFUSIONLV_2  = 17,
            ID_PERFUSION_2    = 18,
            ID_PERFUSIONLV_3  = 19,
            ID_PERFUSION_3    = 20,
            ID_POLISHLV       = 21,
            MAX_RECORD        = 22,
        }
        
    //// <summary>
    //属性表
    //</summary>
    
        private Int32[]  m_AttrKey = new Int32[5];
        /// <summary>
        /// The constant 5 must stay equal to the array length, the bound in GetAttrKeybyIndex and
        /// the five assignments in SerializableTable; changing only one of them breaks the others.
        /// </summary>
        public Int32 getAttrKeyCount() {return 5;}

        /// <summary>
        /// Indices 0 to 4 map to ATTRKEY_1 to ATTRKEY_5, and any other index, including -1, returns
        /// -1. Where a cell may itself hold -1, bound idx with getAttrKeyCount() before calling.
        /// </summary>
        public Int32 GetAttrKeybyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_AttrKey[idx];
            }
            return (int)_ID.INVLAID_INDEX;
        }
    
        /// <summary>
        /// Parallel to m_AttrKey: the value at index i belongs to the key at the same index,
        /// because both are loaded from adjacent columns of the same row.
        /// </summary>
        private Int32[]  m_AttrValue = new Int32[5];
        public Int32 getAttrValueCount() {return 5;}

        /// <summary>
        /// Follows the same bounds rule as GetAttrKeybyIndex. For example, GetAttrValuebyIndex(2)
        /// returns the value from column 9, while GetAttrValuebyIndex(5) returns -1.
        /// </summary>
        public Int32 GetAttrValuebyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_AttrValue[idx];
            }
            return (int)_ID.INVLAID_INDEX;
        }
    //// <summary>
    //对应道具表
    //</summary>
    
        private Int32 m_DataId;
        public Int32 DataId
        {
            get
            {
                return m_DataId;
            }
        }
        
        private Int32 m_Id;
        public Int32 Id
        {
            get
            {
                return m_Id;
            }
        }
    //// <summary>
    //特殊加成
    //</summary>
    
        private Int32[]  m_PerfusionLv = new Int32[3];
        /// <summary>
        /// There are three perfusion slots; this count, the array size, the bound below and the
        /// three assignments in the loader must stay equal.
        /// </summary>
        public Int32 getPerfusionLvCount() {return 3;}

        /// <summary>
        /// Slot i holds column 15+2i, so GetPerfusionLvbyIndex(1) returns the value from column 17;
        /// an index out of range returns -1.
        /// </summary>
        public Int32 GetPerfusionLvbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_PerfusionLv[idx];
            }
            return (int)_ID.INVLAID_INDEX;
        }
    
        /// <summary>
        /// Paired with m_PerfusionLv by index: slot i comes from column 16+2i, the field directly
        /// after its level.
        /// </summary>
        private Int32[]  m_Perfusion = new Int32[3];
        public Int32 getPerfusionCount() {return 3;}

        public Int32 GetPerfusionbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_Perfusion[idx];
            }
            return (int)_ID.INVLAID_INDEX;
        }
    
        private Int32 m_PolishLv;
        public Int32 PolishLv
        {
            get
            {
                return m_PolishLv;
            }
        }
    
        private Int32 m_Quality;
        public Int32 Quality
        {
            get
            {
                return m_Quality;
            }
        }
    
        private Int32 m_RefineLv;
        public Int32 RefineLv
        {
            get
            {
                return m_RefineLv;
            }
        }

        /// <summary>
        /// Throws a TableException when ReaderPList reports failure, so the only value this method
        /// ever returns is true.
        /// </summary>
        public static bool LoadTable( Dictionary<int,List<object>> _tab )
        {
            if ( !TableManager.ReaderPList( GetInstanceFile(),
                new SerializableTable( Tab_PowerUpTipsAttach.SerializableTable),_tab) )
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The field count must match exactly: a row of 21 or 23 fields throws before anything
            // is converted, so that row never reaches _hash.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                             GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The arrays are created with the instance and every slot is overwritten below. The
            // assignments run in alphabetical order of field name, not in column order; the enum
            // alone decides which column feeds which field.
            Tab_PowerUpTipsAttach data = new Tab_PowerUpTipsAttach();
            
            data.m_AttrKey[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRKEY_1]);
            data.m_AttrKey[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRKEY_2]);
            data.m_AttrKey[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRKEY_3]);
            data.m_AttrKey[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRKEY_4]);
            data.m_AttrKey[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRKEY_5]);
            
            data.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_1]);
            data.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_2]);
            data.m_AttrValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_3]);
            data.m_AttrValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_4]);
            data.m_AttrValue[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_5]);
            
            data.m_DataId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DATAID]);
            
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            data.m_PerfusionLv[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSIONLV_1]);
            data.m_PerfusionLv[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSIONLV_2]);
            data.m_PerfusionLv[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSIONLV_3]);
            
            data.m_Perfusion[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSION_1]);
            data.m_Perfusion[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSION_2]);
            data.m_Perfusion[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PERFUSION_3]);
            
            data.m_PolishLv = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POLISHLV]);
            
            data.m_Quality = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUALITY]);
            
            data.m_RefineLv = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFINELV]);
            
            // Rows with the same skey append to one list in the order they are passed in. Because
            // this step runs last, a conversion that throws above leaves _hash untouched for this
            // row.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(data);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(data);
                _hash.Add(skey, _list);
            }
            
        }
        
    }
}
