/*
 * Parses rows of the skill level-up table, fourteen fields each, into Tab_SkillLevelUp records
 * grouped by row key. LoadTable passes the file path, SerializableTable and the target dictionary
 * to TableManager.ReaderPList, and throws if that returns false. SerializableTable rejects rows of
 * any other length and converts columns 0 and 2 to 13 by fixed position. It then appends each
 * record to the list for its key, and the values are read afterwards through plain getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    public partial class Tab_SkillLevelUp
    {
        /// <summary>
        /// Every field is an integer, filled once in SerializableTable; this record has no arrays
        /// or strings.
        /// </summary>
        private int m_Id;
        private int m_IsRecommendLevUp;
        private int m_MaxLevBeforeSamsara;
        private int m_MaxLevSamsara;
        private int m_MinNeedFirstLayerAddPoint;
        private int m_MinNeedSecondLayerAddPoint;
        private int m_MinNeedThirdLayerAddPoint;
        private int m_MinNeedTotaddAddPoint;
        private int m_MutexId;
        private int m_NeedMinLayer;
        private int m_NeedMinLevel;
        private int m_NeedSkillId;
        private int m_NextSkillId;

        /// <summary>
        /// Member values match the column positions the parser reads, for example ID_NEXTSKILLID is
        /// 9 and ID_ISRECOMMENDLEVUP is 13.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            /// <summary>
            /// Starting this member at 2 leaves column 1 without a name, and the parser never reads
            /// it.
            /// </summary>
            ID_NEEDMINLEVEL = 2,
            ID_NEEDSKILLID,
            ID_NEEDMINLAYER,
            ID_MINNEEDFIRSTLAYERADDPOINT,
            ID_MINNEEDSECONDLAYERADDPOINT,
            ID_MINNEEDTHIRDLAYERADDPOINT,
            ID_MINNEEDTOTADDADDPOINT,
            ID_NEXTSKILLID,
            ID_MUTEXID,
            ID_MAXLEVBEFORESAMSARA,
            ID_MAXLEVSAMSARA,
            ID_ISRECOMMENDLEVUP,
            /// <summary>
            /// Comes to 14, the exact field count required of each row.
            /// </summary>
            MAX_RECORD
        }

        public int Id {
            get {
                return m_Id;
            }
        }

        public int IsRecommendLevUp {
            get {
                return m_IsRecommendLevUp;
            }
        }

        public int MaxLevBeforeSamsara {
            get {
                return m_MaxLevBeforeSamsara;
            }
        }

        public int MaxLevSamsara {
            get {
                return m_MaxLevSamsara;
            }
        }

        public int MinNeedFirstLayerAddPoint {
            get {
                return m_MinNeedFirstLayerAddPoint;
            }
        }

        public int MinNeedSecondLayerAddPoint {
            get {
                return m_MinNeedSecondLayerAddPoint;
            }
        }

        public int MinNeedThirdLayerAddPoint {
            get {
                return m_MinNeedThirdLayerAddPoint;
            }
        }

        public int MinNeedTotaddAddPoint {
            get {
                return m_MinNeedTotaddAddPoint;
            }
        }

        public int MutexId {
            get {
                return m_MutexId;
            }
        }

        public int NeedMinLayer {
            get {
                return m_NeedMinLayer;
            }
        }

        public int NeedMinLevel {
            get {
                return m_NeedMinLevel;
            }
        }

        public int NeedSkillId {
            get {
                return m_NeedSkillId;
            }
        }

        public int NextSkillId {
            get {
                return m_NextSkillId;
            }
        }

        /// <summary>
        /// Returns true or throws, so false never reaches the caller.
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
            // This check runs before indexing, so valuesList[13] is always present; a row with 13
            // or 15 fields aborts the load.
            if (valuesList.Length != 14)
            {
                throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                                                  GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillLevelUp _info = new Tab_SkillLevelUp ();

            _info.m_Id = TableManager.ConvertToInt32 (valuesList [0]);
            // The assignments follow the field names alphabetically rather than column order, so
            // check each index against the enum when editing.
            _info.m_IsRecommendLevUp = TableManager.ConvertToInt32 (valuesList [13]);
            _info.m_MaxLevBeforeSamsara = TableManager.ConvertToInt32 (valuesList [11]);
            _info.m_MaxLevSamsara = TableManager.ConvertToInt32 (valuesList [12]);
            _info.m_MinNeedFirstLayerAddPoint = TableManager.ConvertToInt32 (valuesList [5]);
            _info.m_MinNeedSecondLayerAddPoint = TableManager.ConvertToInt32 (valuesList [6]);
            _info.m_MinNeedThirdLayerAddPoint = TableManager.ConvertToInt32 (valuesList [7]);
            _info.m_MinNeedTotaddAddPoint = TableManager.ConvertToInt32 (valuesList [8]);
            _info.m_MutexId = TableManager.ConvertToInt32 (valuesList [10]);
            _info.m_NeedMinLayer = TableManager.ConvertToInt32 (valuesList [4]);
            _info.m_NeedMinLevel = TableManager.ConvertToInt32 (valuesList [2]);
            _info.m_NeedSkillId = TableManager.ConvertToInt32 (valuesList [3]);
            _info.m_NextSkillId = TableManager.ConvertToInt32 (valuesList [9]);
            // Rows with the same key are kept side by side in reading order, and none is dropped
            // or overwritten.
            if (_hash.ContainsKey (skey))
            {
                List<object> _list = _hash [skey];
                _list.Add (_info);
            }
            else
            {
                // The list is created on the first row seen for a key.
                List<object> _list = new List<object> ();
                _list.Add (_info);
                _hash.Add (skey, _list);
            }
        }
    }
}
