/*
 * Reads PowerUpTips_Equip rows of exactly 12 fields into equipment tip records: an item reference,
 * quality, refine and polish levels, and three perfusion level/value pairs. LoadTable passes
 * SerializableTable to TableManager.ReaderPList along with the caller's dictionary. Each row is
 * checked, converted and appended to the list stored under its skey. The perfusion arrays are read
 * only through the byIndex accessors, which return INVLAID_INDEX (-1) outside 0 to 2. Column 1 is
 * included in the field count but not read.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsEquip
    {
    /// ///////////////////////////////////
    /// Static 
    /// ///////////////////////////////////
        private const string TAB_FILE_DATA = "Table/PowerUpTips_Equip.txt";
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
            /// The layout differs from the Attach table: with no attribute pairs, refine level is
            /// column 4 and perfusion level i+1 and its value sit at columns 5+2i and 6+2i. For
            /// example, PERFUSION_3 is column 6+2*2 = 10.
            /// </summary>
            INVLAID_INDEX    = -1,
            ID_ID             = 0,
            ID_DATAID         = 2,
            ID_QUALITY        = 3,
            ID_REFINELV       = 4,
            ID_PERFUSIONLV_1  = 5,
            ID_PERFUSION_1    = 6,
            ID_PERFUSIONLV_2  = 7,
            ID_PERFUSION_2    = 8,
            ID_PERFUSIONLV_3  = 9,
            ID_PERFUSION_3    = 10,
            ID_POLISHLV       = 11,
            MAX_RECORD        = 12,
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
        /// The constant 3 must stay equal to the array size, the bound in GetPerfusionLvbyIndex and
        /// the three assignments in the loader.
        /// </summary>
        public Int32 getPerfusionLvCount() {return 3;}

        /// <summary>
        /// Slot i comes from column 5+2i, so GetPerfusionLvbyIndex(2) returns the value from column
        /// 9; an index outside 0 to 2 returns -1.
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
        /// Paired with m_PerfusionLv by index: slot i is the field directly after its level, at
        /// column 6+2i.
        /// </summary>
        private Int32[]  m_Perfusion = new Int32[3];
        public Int32 getPerfusionCount() {return 3;}

        /// <summary>
        /// Uses the same bound as GetPerfusionLvbyIndex, so check idx against getPerfusionCount()
        /// wherever -1 may also be a stored value.
        /// </summary>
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
        /// Failure throws a TableException, so this method returns only true.
        /// </summary>
        public static bool LoadTable( Dictionary<int,List<object>> _tab )
        {
            if ( !TableManager.ReaderPList( GetInstanceFile(),
                new SerializableTable( Tab_PowerUpTipsEquip.SerializableTable),_tab) )
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Exactly 12 fields are required; the row used by the Attach table, with 22 fields,
            // would throw here before any conversion.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                             GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The instance's arrays are created with it and fully overwritten below. The
            // assignments run in alphabetical order of field name, not in column order.
            Tab_PowerUpTipsEquip data = new Tab_PowerUpTipsEquip();
            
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
            
            // Rows with the same skey are appended to one list in arrival order. Because insertion
            // comes last, a conversion that throws adds nothing for this row.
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
