/*
 * Loads the PowerUpTips_PsychicDisplay table into objects that hold an id and nine slot data ids.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as a per-row callback. Each call
 * validates the row width, fills the fields from the column indexes in _ID, and appends the object
 * to the list under the row's key. Slot values are read back by zero-based index through
 * GetSlotDataIdbyIndex.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_PowerUpTipsPsychicDisplay
    {
        private const string TAB_FILE_DATA = "Table/PowerUpTips_PsychicDisplay.txt";
        private int m_Id;
        /// <summary>
        /// The length 9 must match getSlotDataIdCount, the bound in GetSlotDataIdbyIndex and the
        /// nine SLOTDATAID columns.
        /// </summary>
        private int[] m_SlotDataId = new int[9];
        public Tab_PowerUpTipsPsychicDisplay()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } }
        public int getSlotDataIdCount() { return 9; }
        /// <summary>
        /// Index k maps to column k+2 of the row: idx 0 gives column 2 and idx 8 gives column 10.
        /// An idx of 9 or -1 returns -1 instead of throwing, so a stored -1 reads the same as an
        /// out-of-range request.
        /// </summary>
        public int GetSlotDataIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 9)
                return m_SlotDataId[idx];
            return (int)_ID.INVLAID_INDEX;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey,
                                                       Dictionary<int, List<object>> _hash)
        {
            // MAX_RECORD is 11: column 0 holds the id, column 1 is unread, and columns 2 to 10
            // hold the slots. Any other width throws.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                       GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_PowerUpTipsPsychicDisplay Tab_PowerUpTipsPsychicDisplay = new Tab_PowerUpTipsPsychicDisplay();
            Tab_PowerUpTipsPsychicDisplay.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID1]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID2]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID3]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID4]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID5]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID6]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID7]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID8]);
            Tab_PowerUpTipsPsychicDisplay.m_SlotDataId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTDATAID9]);

            // Rows with the same key are kept together in one list instead of replacing each
            // other. A new key starts a one-element list.
            if (_hash.ContainsKey(skey))
            {
                List<object> objs = _hash[skey];
                objs.Add(Tab_PowerUpTipsPsychicDisplay);
            }
            else
            {
                List<object> objs = new List<object>();
                objs.Add(Tab_PowerUpTipsPsychicDisplay);
                _hash.Add(skey, objs);
            }
        }

        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SLOTDATAID1 = 2,
            ID_SLOTDATAID2 = 3,
            ID_SLOTDATAID3 = 4,
            ID_SLOTDATAID4 = 5,
            ID_SLOTDATAID5 = 6,
            ID_SLOTDATAID6 = 7,
            ID_SLOTDATAID7 = 8,
            ID_SLOTDATAID8 = 9,
            ID_SLOTDATAID9 = 10,
            MAX_RECORD = 11
        };

    }
}
