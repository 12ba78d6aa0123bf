/*
 * Parses one row of the skill extension table into a Tab_SkillEx record and adds it to a
 * dictionary under the caller's row key. LoadTable passes the data file path, SerializableTable as
 * the row handler and the target dictionary to TableManager.ReaderPList, and throws if that
 * returns false. SerializableTable insists on 57 fields, then reads each field by fixed position.
 * The repeating column groups are gathered into fixed-size arrays, read through count and by-index
 * methods that return -1 for an index out of range. The remaining values are exposed through
 * read-only getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    public partial class Tab_SkillEx
    {
        /// <summary>
        /// Within this code only SerializableTable writes these fields, each from one column, and
        /// no getter lets callers change them.
        /// </summary>
        private int m_AutoNextSkillId;
        private int m_CDTimeId;
        private int m_ClientHitIndex;
        private int m_CombatValue;
        private int m_Id;
        private float m_Radius;
        private int m_RangeEffectTarget;
        private int m_RangeEffectType;
        private float m_RefixThreat;
        private int m_SkillBaseId;
        private int m_SkillContinueTime;
        private int m_SkillDelayTime;
        private string m_SkillDesc;
        private int m_SkillLev;
        private int m_SkillLogic;
        private int m_SpecialHitEffectId;
        private int m_SpecialHitSoundId;

        /// <summary>
        /// The delete pairs are interleaved in the row: m_DelType[k] comes from column 16 + 2k and
        /// m_DelNum[k] from column 17 + 2k. The same index in both arrays therefore describes one
        /// pair.
        /// </summary>
        private int[] m_DelNum = new int[2];

        private int[] m_DelType = new int[2];

        private int[] m_FemaleStartMotionId = new int[2];

        /// <summary>
        /// The gain pairs follow the same pattern starting at column 20: the type is at 20 + 2k and
        /// the number at 21 + 2k.
        /// </summary>
        private int[] m_GainsNum = new int[2];

        private int[] m_GainsType = new int[2];

        /// <summary>
        /// The seven impact entries are stored as triples in the row: m_Impact[k] at column 25 +
        /// 3k, m_ImpactSendType[k] at 26 + 3k and m_ImpactSendRate[k] at 27 + 3k. For k = 6 that is
        /// columns 43, 44 and 45.
        /// </summary>
        private int[] m_ImpactSendRate = new int[7];

        private int[] m_ImpactSendType = new int[7];

        private int[] m_Impact = new int[7];

        /// <summary>
        /// Filled from columns 7 to 10, in order.
        /// </summary>
        private int[] m_LogicParam = new int[4];

        private int[] m_RangeEffectPara = new int[2];

        /// <summary>
        /// Filled from columns 46 and 47; the female variant array takes the next two columns, 48
        /// and 49.
        /// </summary>
        private int[] m_StartMotionId = new int[2];

        /// <summary>
        /// Member values equal the column positions that SerializableTable reads, for example
        /// ID_IMPACT_01 is 25 and ID_SPECIALHITSOUNDID is 56. The parser uses literal numbers, so
        /// any column change must be made here, in the parser and in the length check.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            /// <summary>
            /// Jumping to 2 leaves column 1 unnamed, and the parser never reads it.
            /// </summary>
            ID_SKILLBASEID = 2,
            ID_SKILLDESC,
            ID_SKILLLEV,
            ID_COMBATVALUE,
            ID_SKILLLOGIC,
            ID_LOGICPARAM01,
            ID_LOGICPARAM02,
            ID_LOGICPARAM03,
            ID_LOGICPARAM04,
            ID_REFIXTHREAT,
            ID_RADIUS,
            ID_CDTIMEID,
            ID_SKILLDELAYTIME,
            ID_SKILLCONTINUETIME,
            ID_DELTYPE_01,
            ID_DELNUM_01,
            ID_DELTYPE_02,
            ID_DELNUM_02,
            ID_GAINSTYPE_01,
            ID_GAINSNUM_01,
            ID_GAINSTYPE_02,
            ID_GAINSNUM_02,
            ID_AUTONEXTSKILLID,
            ID_IMPACT_01,
            ID_IMPACTSENDTYPE_01,
            ID_IMPACTSENDRATE_01,
            ID_IMPACT_02,
            ID_IMPACTSENDTYPE_02,
            ID_IMPACTSENDRATE_02,
            ID_IMPACT_03,
            ID_IMPACTSENDTYPE_03,
            ID_IMPACTSENDRATE_03,
            ID_IMPACT_04,
            ID_IMPACTSENDTYPE_04,
            ID_IMPACTSENDRATE_04,
            ID_IMPACT_05,
            ID_IMPACTSENDTYPE_05,
            ID_IMPACTSENDRATE_05,
            ID_IMPACT_06,
            ID_IMPACTSENDTYPE_06,
            ID_IMPACTSENDRATE_06,
            ID_IMPACT_07,
            ID_IMPACTSENDTYPE_07,
            ID_IMPACTSENDRATE_07,
            ID_STARTMOTIONID1,
            ID_STARTMOTIONID2,
            ID_FEMALESTARTMOTIONID1,
            ID_FEMALESTARTMOTIONID2,
            ID_RANGEEFFECTTYPE,
            ID_RANGEEFFECTTARGET,
            ID_RANGEEFFECTPARA1,
            ID_RANGEEFFECTPARA2,
            ID_CLIENTHITINDEX,
            ID_SPECIALHITEFFECTID,
            ID_SPECIALHITSOUNDID,
            /// <summary>
            /// Ends at 57, the field count every row must have.
            /// </summary>
            MAX_RECORD
        }

        public int AutoNextSkillId {
            get {
                return m_AutoNextSkillId;
            }
        }

        public int CDTimeId {
            get {
                return m_CDTimeId;
            }
        }

        public int ClientHitIndex {
            get {
                return m_ClientHitIndex;
            }
        }

        public int CombatValue {
            get {
                return m_CombatValue;
            }
        }

        public int getDelNumCount ()
        {
            return 2;
        }

        /// <summary>
        /// The same index k as in GetDelTypebyIndex gives the number of the same pair. Index 0
        /// reads column 17, index 1 reads column 19, and anything else returns -1.
        /// </summary>
        public int GetDelNumbyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_DelNum [idx];
            }
            return -1;
        }

        public int getDelTypeCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 reads column 16 and index 1 reads column 18; other indices return -1.
        /// </summary>
        public int GetDelTypebyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_DelType [idx];
            }
            return -1;
        }

        public int getFemaleStartMotionIdCount ()
        {
            return 2;
        }

        public int GetFemaleStartMotionIdbyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_FemaleStartMotionId [idx];
            }
            return -1;
        }

        public int getGainsNumCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 reads column 21 and index 1 reads column 23. An out-of-range index gives -1,
        /// which a column could also hold.
        /// </summary>
        public int GetGainsNumbyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_GainsNum [idx];
            }
            return -1;
        }

        public int getGainsTypeCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 reads column 20 and index 1 reads column 22.
        /// </summary>
        public int GetGainsTypebyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_GainsType [idx];
            }
            return -1;
        }

        public int Id {
            get {
                return m_Id;
            }
        }

        /// <summary>
        /// All three impact arrays report the same count of 7, so one loop index can walk them
        /// together.
        /// </summary>
        public int getImpactSendRateCount ()
        {
            return 7;
        }

        /// <summary>
        /// idx 0 reads column 27 and idx 6 reads column 45; idx 7 or a negative index returns -1.
        /// </summary>
        public int GetImpactSendRatebyIndex (int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_ImpactSendRate [idx];
            }
            return -1;
        }

        public int getImpactSendTypeCount ()
        {
            return 7;
        }

        public int GetImpactSendTypebyIndex (int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_ImpactSendType [idx];
            }
            return -1;
        }

        public int getImpactCount ()
        {
            return 7;
        }

        /// <summary>
        /// Call this with the same idx as the send-type and send-rate getters to get one complete
        /// impact entry.
        /// </summary>
        public int GetImpactbyIndex (int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_Impact [idx];
            }
            return -1;
        }

        public int getLogicParamCount ()
        {
            return 4;
        }

        /// <summary>
        /// Indices 0 to 3 map to columns 7 to 10; any other index gives -1.
        /// </summary>
        public int GetLogicParambyIndex (int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return m_LogicParam [idx];
            }
            return -1;
        }

        public float Radius {
            get {
                return m_Radius;
            }
        }

        public int getRangeEffectParaCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 is column 52 and index 1 is column 53.
        /// </summary>
        public int GetRangeEffectParabyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_RangeEffectPara [idx];
            }
            return -1;
        }

        public int RangeEffectTarget {
            get {
                return m_RangeEffectTarget;
            }
        }

        public int RangeEffectType {
            get {
                return m_RangeEffectType;
            }
        }

        public float RefixThreat {
            get {
                return m_RefixThreat;
            }
        }

        public int SkillBaseId {
            get {
                return m_SkillBaseId;
            }
        }

        public int SkillContinueTime {
            get {
                return m_SkillContinueTime;
            }
        }

        public int SkillDelayTime {
            get {
                return m_SkillDelayTime;
            }
        }

        public string SkillDesc {
            get {
                return m_SkillDesc;
            }
        }

        public int SkillLev {
            get {
                return m_SkillLev;
            }
        }

        public int SkillLogic {
            get {
                return m_SkillLogic;
            }
        }

        public int SpecialHitEffectId {
            get {
                return m_SpecialHitEffectId;
            }
        }

        public int SpecialHitSoundId {
            get {
                return m_SpecialHitSoundId;
            }
        }

        public int getStartMotionIdCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 reads column 46 and index 1 reads column 47.
        /// </summary>
        public int GetStartMotionIdbyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_StartMotionId [idx];
            }
            return -1;
        }

        /// <summary>
        /// Never returns false: a failed read is raised as an exception that names the file path.
        /// </summary>
        public static bool LoadTable (Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab))
            {
                throw TableException.ErrorReader ("Load File{0} Fail!!!",
                                                  GetInstanceFile ());
            }
            return true;
        }

        public static void SerializableTable (string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // This check runs first, so the highest fixed index, 56, is always in range. Any other
            // field count aborts the load.
            if (valuesList.Length != 57)
            {
                throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                                                  GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
            }
            // One new record is made per row; its arrays come from the field initializers, so each
            // record owns its own.
            Tab_SkillEx _info = new Tab_SkillEx ();

            _info.m_AutoNextSkillId = TableManager.ConvertToInt32 (valuesList [24]);
            _info.m_CDTimeId = TableManager.ConvertToInt32 (valuesList [13]);
            _info.m_ClientHitIndex = TableManager.ConvertToInt32 (valuesList [54]);
            _info.m_CombatValue = TableManager.ConvertToInt32 (valuesList [5]);
            // The delete and gain values step by two because type and number alternate in the row.
            _info.m_DelNum [0] = TableManager.ConvertToInt32 (valuesList [17]);
            _info.m_DelNum [1] = TableManager.ConvertToInt32 (valuesList [19]);
            _info.m_DelType [0] = TableManager.ConvertToInt32 (valuesList [16]);
            _info.m_DelType [1] = TableManager.ConvertToInt32 (valuesList [18]);
            _info.m_FemaleStartMotionId [0] = TableManager.ConvertToInt32 (valuesList [48]);
            _info.m_FemaleStartMotionId [1] = TableManager.ConvertToInt32 (valuesList [49]);
            _info.m_GainsNum [0] = TableManager.ConvertToInt32 (valuesList [21]);
            _info.m_GainsNum [1] = TableManager.ConvertToInt32 (valuesList [23]);
            _info.m_GainsType [0] = TableManager.ConvertToInt32 (valuesList [20]);
            _info.m_GainsType [1] = TableManager.ConvertToInt32 (valuesList [22]);
            _info.m_Id = TableManager.ConvertToInt32 (valuesList [0]);
            // The send rates step by three from column 27, the last member of each impact triple.
            _info.m_ImpactSendRate [0] = TableManager.ConvertToInt32 (valuesList [27]);
            _info.m_ImpactSendRate [1] = TableManager.ConvertToInt32 (valuesList [30]);
            _info.m_ImpactSendRate [2] = TableManager.ConvertToInt32 (valuesList [33]);
            _info.m_ImpactSendRate [3] = TableManager.ConvertToInt32 (valuesList [36]);
            _info.m_ImpactSendRate [4] = TableManager.ConvertToInt32 (valuesList [39]);
            _info.m_ImpactSendRate [5] = TableManager.ConvertToInt32 (valuesList [42]);
            _info.m_ImpactSendRate [6] = TableManager.ConvertToInt32 (valuesList [45]);
            _info.m_ImpactSendType [0] = TableManager.ConvertToInt32 (valuesList [26]);
            _info.m_ImpactSendType [1] = TableManager.ConvertToInt32 (valuesList [29]);
            _info.m_ImpactSendType [2] = TableManager.ConvertToInt32 (valuesList [32]);
            _info.m_ImpactSendType [3] = TableManager.ConvertToInt32 (valuesList [35]);
            _info.m_ImpactSendType [4] = TableManager.ConvertToInt32 (valuesList [38]);
            _info.m_ImpactSendType [5] = TableManager.ConvertToInt32 (valuesList [41]);
            _info.m_ImpactSendType [6] = TableManager.ConvertToInt32 (valuesList [44]);
            _info.m_Impact [0] = TableManager.ConvertToInt32 (valuesList [25]);
            _info.m_Impact [1] = TableManager.ConvertToInt32 (valuesList [28]);
            _info.m_Impact [2] = TableManager.ConvertToInt32 (valuesList [31]);
            _info.m_Impact [3] = TableManager.ConvertToInt32 (valuesList [34]);
            _info.m_Impact [4] = TableManager.ConvertToInt32 (valuesList [37]);
            _info.m_Impact [5] = TableManager.ConvertToInt32 (valuesList [40]);
            _info.m_Impact [6] = TableManager.ConvertToInt32 (valuesList [43]);
            _info.m_LogicParam [0] = TableManager.ConvertToInt32 (valuesList [7]);
            _info.m_LogicParam [1] = TableManager.ConvertToInt32 (valuesList [8]);
            _info.m_LogicParam [2] = TableManager.ConvertToInt32 (valuesList [9]);
            _info.m_LogicParam [3] = TableManager.ConvertToInt32 (valuesList [10]);
            // Radius and RefixThreat, from columns 12 and 11, are the only single-precision
            // columns; SkillDesc, at column 3, is the only string.
            _info.m_Radius = TableManager.ConvertToSingle (valuesList [12]);
            _info.m_RangeEffectPara [0] = TableManager.ConvertToInt32 (valuesList [52]);
            _info.m_RangeEffectPara [1] = TableManager.ConvertToInt32 (valuesList [53]);
            _info.m_RangeEffectTarget = TableManager.ConvertToInt32 (valuesList [51]);
            _info.m_RangeEffectType = TableManager.ConvertToInt32 (valuesList [50]);
            _info.m_RefixThreat = TableManager.ConvertToSingle (valuesList [11]);
            _info.m_SkillBaseId = TableManager.ConvertToInt32 (valuesList [2]);
            _info.m_SkillContinueTime = TableManager.ConvertToInt32 (valuesList [15]);
            _info.m_SkillDelayTime = TableManager.ConvertToInt32 (valuesList [14]);
            _info.m_SkillDesc = valuesList [3];
            _info.m_SkillLev = TableManager.ConvertToInt32 (valuesList [4]);
            _info.m_SkillLogic = TableManager.ConvertToInt32 (valuesList [6]);
            _info.m_SpecialHitEffectId = TableManager.ConvertToInt32 (valuesList [55]);
            _info.m_SpecialHitSoundId = TableManager.ConvertToInt32 (valuesList [56]);
            _info.m_StartMotionId [0] = TableManager.ConvertToInt32 (valuesList [46]);
            _info.m_StartMotionId [1] = TableManager.ConvertToInt32 (valuesList [47]);
            // Duplicate keys accumulate: each row with an existing key is appended after the
            // earlier ones rather than overwriting them.
            if (_hash.ContainsKey (skey))
            {
                List<object> _list = _hash [skey];
                _list.Add (_info);
            }
            else
            {
                // The first row for a key creates the list and registers it.
                List<object> _list = new List<object> ();
                _list.Add (_info);
                _hash.Add (skey, _list);
            }
        }
    }
}
