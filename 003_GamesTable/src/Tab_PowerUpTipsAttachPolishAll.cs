/*
 * Reads PowerUpTips_AttachPolishAll rows of exactly 14 fields into records holding a level range,
 * a VIP range, a base combat-value range, a target combat value, a description string and four
 * equipment ids. LoadTable gives SerializableTable to TableManager.ReaderPList together with the
 * caller's dictionary. Each row passed back becomes a new instance, appended to the list stored
 * under the row's skey. Every column except the description is converted with
 * TableManager.ConvertToInt32, and column 1 is counted in the 14 but not read.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsAttachPolishAll
    {
    /// ///////////////////////////////////
    /// Static 
    /// ///////////////////////////////////
        private const string TAB_FILE_DATA = "Table/PowerUpTips_AttachPolishAll.txt";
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
            /// Values are zero-based column positions. MAX_RECORD is the exact field count a row
            /// must have, and INVLAID_INDEX is the fallback GetTypeEquipIdbyIndex returns for a bad
            /// index.
            /// </summary>
            INVLAID_INDEX           = -1,
            ID_ID                   = 0,
            ID_TARGETDEC            = 2,
            ID_MINLEVEL             = 3,
            ID_MAXLEVEL             = 4,
            ID_MINVIP               = 5,
            ID_MAXVIP               = 6,
            ID_TYPE_COMBATVALUE_MIN = 7,
            ID_TYPE_COMBATVALUE_MAX = 8,
            ID_TARGETCOMBATVALUE    = 9,
            ID_TYPE_EQUIPID_1       = 10,
            ID_TYPE_EQUIPID_2       = 11,
            ID_TYPE_EQUIPID_3       = 12,
            ID_TYPE_EQUIPID_4       = 13,
            MAX_RECORD              = 14,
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
    //最大等级
    //</summary>
    
        private Int32 m_MaxLevel;
        /// <summary>
        /// MaxLevel is column 4 and MinLevel is column 3. Nothing here checks that the minimum does
        /// not exceed the maximum; that ordering rests on the table data.
        /// </summary>
        public Int32 MaxLevel
        {
            get
            {
                return m_MaxLevel;
            }
        }
    //// <summary>
    //最大VIP
    //</summary>
    
        private Int32 m_MaxVip;
        /// <summary>
        /// MaxVip (column 6) and MinVip (column 5) are stored without any comparison between them.
        /// </summary>
        public Int32 MaxVip
        {
            get
            {
                return m_MaxVip;
            }
        }
    //// <summary>
    //最小等级
    //</summary>
    
        private Int32 m_MinLevel;
        public Int32 MinLevel
        {
            get
            {
                return m_MinLevel;
            }
        }
    //// <summary>
    //最小VIP
    //</summary>
    
        private Int32 m_MinVip;
        public Int32 MinVip
        {
            get
            {
                return m_MinVip;
            }
        }
    //// <summary>
    //目标战力值
    //</summary>
    
        private Int32 m_TargetCombatValue;
        /// <summary>
        /// Taken from column 9, independent of the base range held in columns 7 and 8.
        /// </summary>
        public Int32 TargetCombatValue
        {
            get
            {
                return m_TargetCombatValue;
            }
        }
    //// <summary>
    //克制引导描述
    //</summary>
    
        private string m_TargetDec;
        /// <summary>
        /// Holds the column 2 text exactly as the reader split it, with no conversion applied.
        /// </summary>
        public string TargetDec
        {
            get
            {
                return m_TargetDec;
            }
        }
    //// <summary>
    //基准战力值最大值
    //</summary>
    
        private Int32 m_TypeCombatValueMax;
        /// <summary>
        /// TypeCombatValueMax comes from column 8 and TypeCombatValueMin from column 7; neither is
        /// checked against the other.
        /// </summary>
        public Int32 TypeCombatValueMax
        {
            get
            {
                return m_TypeCombatValueMax;
            }
        }
    //// <summary>
    //基准战力值最小值
    //</summary>
    
        private Int32 m_TypeCombatValueMin;
        public Int32 TypeCombatValueMin
        {
            get
            {
                return m_TypeCombatValueMin;
            }
        }
    //// <summary>
    //特定装备
    //</summary>
    
        private Int32[]  m_TypeEquipId = new Int32[4];
        /// <summary>
        /// The constant 4 must match the array size, the bound in GetTypeEquipIdbyIndex and the
        /// four assignments in the loader.
        /// </summary>
        public Int32 getTypeEquipIdCount() {return 4;}

        /// <summary>
        /// Index i maps to column 10+i, so index 0 gives column 10 and index 3 gives column 13. Any
        /// other index returns -1, so bound idx with getTypeEquipIdCount() wherever -1 may also be
        /// a stored id.
        /// </summary>
        public Int32 GetTypeEquipIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return m_TypeEquipId[idx];
            }
            return (int)_ID.INVLAID_INDEX;
        }

        /// <summary>
        /// A reader failure becomes a TableException, so this method either returns true or throws.
        /// </summary>
        public static bool LoadTable( Dictionary<int,List<object>> _tab )
        {
            if ( !TableManager.ReaderPList( GetInstanceFile(),
                new SerializableTable( Tab_PowerUpTipsAttachPolishAll.SerializableTable),_tab) )
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row with anything other than 14 fields throws here, before any conversion.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                             GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PowerUpTipsAttachPolishAll data = new Tab_PowerUpTipsAttachPolishAll();
            
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            data.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
            
            data.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
            
            data.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
            
            data.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
            
            data.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
            
            // Unlike the other fields, this one is assigned straight from the field string without
            // conversion.
            data.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
            
            data.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MAX]);
            
            data.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MIN]);
            
            data.m_TypeEquipId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_1]);
            data.m_TypeEquipId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_2]);
            data.m_TypeEquipId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_3]);
            data.m_TypeEquipId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_4]);
            
            // Instances sharing an skey are appended to the same list in arrival order. Because
            // insertion runs after every conversion, a row whose conversion throws adds nothing.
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
