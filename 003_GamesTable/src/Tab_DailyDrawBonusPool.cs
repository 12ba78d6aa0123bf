/*
 * Loads the daily draw bonus pool table, where each row holds up to forty bonus and rate pairs
 * plus a few header values. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which invokes SerializableTable once per row. That method insists on
 * exactly 84 columns, unpacks the interleaved pairs into two parallel fixed-size arrays, and
 * appends the record to the list for the row's key. Readers then walk the pairs with the index
 * accessors, which turn out-of-range indexes into fixed fallback values rather than exceptions.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_DailyDrawBonusPool
    {
        /// <summary>
        /// This path is the source for reading and also appears in the load error messages.
        /// </summary>
        private static string TAB_FILE_DATA = "Table/DailyDrawBonusPool.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Slot i of m_Bonus and slot i of m_Rate come from the same pair of columns and belong
        /// together. Both arrays are created per instance, so records never share storage.
        /// </summary>
        private int[] m_Bonus = new int[40];

        /// <summary>
        /// The header count is stored as read. The arrays always hold 40 slots whatever this value
        /// is.
        /// </summary>
        private int m_BonusNum;

        private int m_Id;

        private int m_IsGuarantee;

        private float[] m_Rate = new float[40];

        /// <summary>
        /// Columns 2 and 3 hold the header values, and pairs start at column 4 with the bonus first
        /// and its rate right after. For pair n (counting from 1), the bonus sits at column 2n+2
        /// and the rate at column 2n+3. For example, pair 1 uses columns 4 and 5, and pair 40 uses
        /// columns 82 and 83. Column 1 is read by no field, yet MAX_RECORD still counts it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ISGUARANTEE = 2,
            ID_BONUSNUM = 3,
            ID_BONUS1 = 4,
            ID_RATE1 = 5,
            ID_BONUS2 = 6,
            ID_RATE2 = 7,
            ID_BONUS3 = 8,
            ID_RATE3 = 9,
            ID_BONUS4 = 10,
            ID_RATE4 = 11,
            ID_BONUS5 = 12,
            ID_RATE5 = 13,
            ID_BONUS6 = 14,
            ID_RATE6 = 15,
            ID_BONUS7 = 16,
            ID_RATE7 = 17,
            ID_BONUS8 = 18,
            ID_RATE8 = 19,
            ID_BONUS9 = 20,
            ID_RATE9 = 21,
            ID_BONUS10 = 22,
            ID_RATE10 = 23,
            ID_BONUS11 = 24,
            ID_RATE11 = 25,
            ID_BONUS12 = 26,
            ID_RATE12 = 27,
            ID_BONUS13 = 28,
            ID_RATE13 = 29,
            ID_BONUS14 = 30,
            ID_RATE14 = 31,
            ID_BONUS15 = 32,
            ID_RATE15 = 33,
            ID_BONUS16 = 34,
            ID_RATE16 = 35,
            ID_BONUS17 = 36,
            ID_RATE17 = 37,
            ID_BONUS18 = 38,
            ID_RATE18 = 39,
            ID_BONUS19 = 40,
            ID_RATE19 = 41,
            ID_BONUS20 = 42,
            ID_RATE20 = 43,
            ID_BONUS21 = 44,
            ID_RATE21 = 45,
            ID_BONUS22 = 46,
            ID_RATE22 = 47,
            ID_BONUS23 = 48,
            ID_RATE23 = 49,
            ID_BONUS24 = 50,
            ID_RATE24 = 51,
            ID_BONUS25 = 52,
            ID_RATE25 = 53,
            ID_BONUS26 = 54,
            ID_RATE26 = 55,
            ID_BONUS27 = 56,
            ID_RATE27 = 57,
            ID_BONUS28 = 58,
            ID_RATE28 = 59,
            ID_BONUS29 = 60,
            ID_RATE29 = 61,
            ID_BONUS30 = 62,
            ID_RATE30 = 63,
            ID_BONUS31 = 64,
            ID_RATE31 = 65,
            ID_BONUS32 = 66,
            ID_RATE32 = 67,
            ID_BONUS33 = 68,
            ID_RATE33 = 69,
            ID_BONUS34 = 70,
            ID_RATE34 = 71,
            ID_BONUS35 = 72,
            ID_RATE35 = 73,
            ID_BONUS36 = 74,
            ID_RATE36 = 75,
            ID_BONUS37 = 76,
            ID_RATE37 = 77,
            ID_BONUS38 = 78,
            ID_RATE38 = 79,
            ID_BONUS39 = 80,
            ID_RATE39 = 81,
            ID_BONUS40 = 82,
            ID_RATE40 = 83,
            MAX_RECORD = 84,
        }


        /// <summary>
        /// Returns the fixed slot count, not BonusNum, so a loop bounded by this visits every slot,
        /// including any beyond the header count.
        /// </summary>
        public int getBonusCount()
        {
            return 40;
        }

        /// <summary>
        /// The valid range is 0 to 39, so index 0 is pair 1. For example, idx 5 returns the value
        /// read from column 14.
        /// </summary>
        public int GetBonusbyIndex(int idx)
        {
            if (idx >= 0 && idx < 40)
            {
                return m_Bonus[idx];
            }

            // Any index below 0 or above 39 yields -1. A bonus of -1 stored in the table reads the
            // same as an out-of-range index.
            return -1;
        }

        public int BonusNum
        {
            get
            {
                return m_BonusNum;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int IsGuarantee
        {
            get
            {
                return m_IsGuarantee;
            }
        }

        /// <summary>
        /// Always returns 40, the same as getBonusCount, which keeps the two arrays walkable with
        /// one index.
        /// </summary>
        public int getRateCount()
        {
            return 40;
        }

        /// <summary>
        /// Uses the same 0 to 39 range as GetBonusbyIndex. For example, idx 5 returns the rate read
        /// from column 15.
        /// </summary>
        public float GetRatebyIndex(int idx)
        {
            if (idx >= 0 && idx < 40)
            {
                return m_Rate[idx];
            }

            // Out-of-range indexes yield 0, which is indistinguishable from a stored rate of zero.
            return 0f;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A reader failure is thrown as an exception, so reaching the return means the load
            // succeeded.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Every row must have all 84 columns, even when it uses fewer pairs than 40. A short
            // row throws instead of leaving slots at their defaults.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }


            // The new instance already has zero-filled arrays from the field initializers, and
            // every slot is overwritten below.
            Tab_DailyDrawBonusPool _instance = new Tab_DailyDrawBonusPool();
            // m_Bonus[k] takes the bonus column of pair k+1, so m_Bonus[0] comes from column 4 and
            // m_Bonus[39] from column 82.
            _instance.m_Bonus[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS1]);
            _instance.m_Bonus[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS2]);
            _instance.m_Bonus[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS3]);
            _instance.m_Bonus[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS4]);
            _instance.m_Bonus[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS5]);
            _instance.m_Bonus[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS6]);
            _instance.m_Bonus[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS7]);
            _instance.m_Bonus[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS8]);
            _instance.m_Bonus[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS9]);
            _instance.m_Bonus[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS10]);
            _instance.m_Bonus[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS11]);
            _instance.m_Bonus[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS12]);
            _instance.m_Bonus[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS13]);
            _instance.m_Bonus[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS14]);
            _instance.m_Bonus[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS15]);
            _instance.m_Bonus[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS16]);
            _instance.m_Bonus[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS17]);
            _instance.m_Bonus[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS18]);
            _instance.m_Bonus[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS19]);
            _instance.m_Bonus[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS20]);
            _instance.m_Bonus[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS21]);
            _instance.m_Bonus[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS22]);
            _instance.m_Bonus[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS23]);
            _instance.m_Bonus[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS24]);
            _instance.m_Bonus[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS25]);
            _instance.m_Bonus[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS26]);
            _instance.m_Bonus[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS27]);
            _instance.m_Bonus[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS28]);
            _instance.m_Bonus[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS29]);
            _instance.m_Bonus[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS30]);
            _instance.m_Bonus[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS31]);
            _instance.m_Bonus[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS32]);
            _instance.m_Bonus[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS33]);
            _instance.m_Bonus[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS34]);
            _instance.m_Bonus[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS35]);
            _instance.m_Bonus[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS36]);
            _instance.m_Bonus[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS37]);
            _instance.m_Bonus[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS38]);
            _instance.m_Bonus[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS39]);
            _instance.m_Bonus[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS40]);
            // The header values are parsed after the bonuses, but each one reads its own fixed
            // column, so the order of these lines does not matter.
            _instance.m_BonusNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSNUM]);
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _instance.m_IsGuarantee = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISGUARANTEE]);
            // m_Rate[k] takes the rate column of pair k+1, so m_Rate[0] comes from column 5 and
            // m_Rate[39] from column 83.
            _instance.m_Rate[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE1]);
            _instance.m_Rate[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE2]);
            _instance.m_Rate[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE3]);
            _instance.m_Rate[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE4]);
            _instance.m_Rate[4] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE5]);
            _instance.m_Rate[5] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE6]);
            _instance.m_Rate[6] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE7]);
            _instance.m_Rate[7] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE8]);
            _instance.m_Rate[8] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE9]);
            _instance.m_Rate[9] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE10]);
            _instance.m_Rate[10] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE11]);
            _instance.m_Rate[11] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE12]);
            _instance.m_Rate[12] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE13]);
            _instance.m_Rate[13] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE14]);
            _instance.m_Rate[14] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE15]);
            _instance.m_Rate[15] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE16]);
            _instance.m_Rate[16] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE17]);
            _instance.m_Rate[17] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE18]);
            _instance.m_Rate[18] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE19]);
            _instance.m_Rate[19] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE20]);
            _instance.m_Rate[20] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE21]);
            _instance.m_Rate[21] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE22]);
            _instance.m_Rate[22] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE23]);
            _instance.m_Rate[23] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE24]);
            _instance.m_Rate[24] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE25]);
            _instance.m_Rate[25] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE26]);
            _instance.m_Rate[26] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE27]);
            _instance.m_Rate[27] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE28]);
            _instance.m_Rate[28] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE29]);
            _instance.m_Rate[29] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE30]);
            _instance.m_Rate[30] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE31]);
            _instance.m_Rate[31] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE32]);
            _instance.m_Rate[32] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE33]);
            _instance.m_Rate[33] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE34]);
            _instance.m_Rate[34] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE35]);
            _instance.m_Rate[35] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE36]);
            _instance.m_Rate[36] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE37]);
            _instance.m_Rate[37] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE38]);
            _instance.m_Rate[38] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE39]);
            _instance.m_Rate[39] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE40]);
        
            // Records that share a key are appended to the same list in read order, so no row is
            // dropped as a duplicate.
            if(_hash.ContainsKey(skey))
            {
               List<object> ll = _hash[skey];
               ll.Add(_instance);
            }
            else
            {
                List<object> ll = new List<object>();
               ll.Add(_instance);
               _hash.Add(skey, ll);
            }
        }
    }
}
