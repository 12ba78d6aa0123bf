/*
 * Holds one row of the talisman blood refine random table, which is read from a text file.
 * LoadTable hands SerializableTable to TableManager.ReaderPList as the per-row callback. Each call
 * turns one split row into an instance and files it under the row key that the reader supplies.
 * Rows that share a key are kept together in one list, in the order they arrive. Callers then read
 * the values through the getters, and reach the three random weights by index.
 */
namespace Games.Table {
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_TalismanBloodRefineRand {
        private const string TAB_FILE_DATA = "Table/TalismanBloodRefineRand.txt";
        private float m_DecFactor;
        private int m_Id;
        private float m_LevelFactor;
        private int m_OriginalMax;
        private int m_OriginalMin;
        /// <summary>
        /// Three weights filled from columns 6 to 8. The array size must match getRandWeightCount
        /// and the bound check in GetRandWeightbyIndex.
        /// </summary>
        private int[] m_RandWeight = new int[3];

        public static string GetInstanceFile() {
            return TAB_FILE_DATA;
        }

        public float DecFactor {
            get {
                return this.m_DecFactor;
            }
        }

        public int Id {
            get {
                return this.m_Id;
            }
        }

        public float LevelFactor {
            get {
                return this.m_LevelFactor;
            }
        }

        public int OriginalMax {
            get {
                return this.m_OriginalMax;
            }
        }

        public int OriginalMin {
            get {
                return this.m_OriginalMin;
            }
        }

        public int getRandWeightCount() {
            return 3;
        }

        public int GetRandWeightbyIndex(int idx) {
            if ((idx >= 0) && (idx < 3)) {
                return this.m_RandWeight[idx];
            }
            // Any index outside 0 to 2 returns -1. For example, idx 3 gives -1, so callers should
            // not read -1 as a weight.
            return -1;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab) {
            // A false result from the reader becomes a TableException naming the file, so this
            // method either returns true or throws.
            if (!TableManager.ReaderPList(Tab_TalismanBloodRefineRand.GetInstanceFile(), new SerializableTable(Tab_TalismanBloodRefineRand.SerializableTable), _tab)) {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_TalismanBloodRefineRand.GetInstanceFile() });
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash) {
            // A row must split into exactly 9 fields. The message reports MAX_RECORD, which is 9,
            // as the expected count.
            if (valuesList.Length != 9) {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_TalismanBloodRefineRand.GetInstanceFile(), Tab_TalismanBloodRefineRand._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_TalismanBloodRefineRand item = new Tab_TalismanBloodRefineRand();
            // Column 1 is not read. Each field is taken from the fixed position listed in _ID.
            item.m_DecFactor = TableManager.ConvertToSingle(valuesList[4]);
            item.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            item.m_LevelFactor = TableManager.ConvertToSingle(valuesList[5]);
            item.m_OriginalMax = TableManager.ConvertToInt32(valuesList[3]);
            item.m_OriginalMin = TableManager.ConvertToInt32(valuesList[2]);
            item.m_RandWeight[0] = TableManager.ConvertToInt32(valuesList[6]);
            item.m_RandWeight[1] = TableManager.ConvertToInt32(valuesList[7]);
            item.m_RandWeight[2] = TableManager.ConvertToInt32(valuesList[8]);
            // A duplicate key appends to the existing list rather than replacing it.
            if (_hash.ContainsKey(skey)) {
                List<object> list = _hash[skey];
                list.Add(item);
            }
            else {
                List<object> list2 = new List<object>();
                list2.Add(item);
                _hash.Add(skey, list2);
            }
        }

        private enum _ID {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ORIGINAL_MIN = 2,
            ID_ORIGINAL_MAX = 3,
            ID_DECFACTOR = 4,
            ID_LEVELFACTOR = 5,
            ID_RANDWEIGHT_1 = 6,
            ID_RANDWEIGHT_2 = 7,
            ID_RANDWEIGHT_3 = 8,
            MAX_RECORD = 9
        }
    }
}
