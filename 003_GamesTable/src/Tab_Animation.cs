/*
 * Holds one parsed row of the animation table and the static path that loads these rows. LoadTable
 * passes the file path and SerializableTable, as the row callback, to TableManager.ReaderPList,
 * together with the dictionary to fill. Each SerializableTable call converts the row's cells by
 * their _ID column position into a new instance and appends it to the list under the given key.
 * The private fields are written only there, so rows are read-only once loaded. The three start
 * effects and their auto-end flags are kept as parallel arrays of three, read through
 * bounds-checked index getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/Animation.txt: how one animation clip plays (AnimationLogic).
    /// </summary>
    [Serializable]
    public class Tab_Animation
    {
        /// <summary>
        /// Relative path that GetInstanceFile returns; it is used both to read the file and to name
        /// the file in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/Animation.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_AINMNAME = 2,
            ID_WRAPMODE = 3,
            ID_SPEED = 4,
            ID_LAYER = 5,
            ID_TRANSITTIME = 6,
            ID_ISCANBREAK = 7,
            ID_ISCALLEND = 8,
            ID_NEXTANIMID = 9,
            ID_LOOPTIME = 10,
            ID_LOOPOVERANIMID = 11,
            ID_SOUNDID = 12,
            ID_CAMERAROCKID = 13,
            ID_CAMERAROCKRATE = 14,
            ID_ISSKILLANIM = 15,
            ID_ENDEFFECT = 16,
            ID_STARTEFFECT_1 = 17,
            ID_STARTEFFECT_2 = 18,
            ID_STARTEFFECT_3 = 19,
            ID_ISSTARTEFFECTAUTOEND_1 = 20,
            ID_ISSTARTEFFECTAUTOEND_2 = 21,
            ID_ISSTARTEFFECTAUTOEND_3 = 22,
            /// <summary>
            /// The expected cell count of a row, one past the last column index 22. If a column is
            /// added to the file, this value and the new index must change together, or every row
            /// fails the length check.
            /// </summary>
            MAX_RECORD = 23,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        /// <summary>
        /// Set only inside SerializableTable, since there are no setters and nothing else writes
        /// them.
        /// </summary>
        private int m_AnimID;
        private string m_AinmName;
        private int m_WrapMode;
        private float m_Speed;
        private int m_Layer;
        private float m_TransitTime;
        /// <summary>
        /// The flags come from integer cells, where any nonzero number counts as true: "1" or "2"
        /// gives true, and "0" gives false.
        /// </summary>
        private bool m_IsCanBreak;
        private bool m_IsCallEnd;
        private int m_NextAnimId;
        private int m_LoopTime;
        private int m_LoopOverAnimId;
        private int m_SoundID;
        private int m_CameraRockID;
        private int m_CameraRockRate;
        private bool m_IsSkillAnim;
        private int m_EndEffect;
        /// <summary>
        /// Slot i of m_StartEffect pairs with slot i of m_IsStartEffectAutoEnd. Both arrays have
        /// exactly three slots, created with each instance, and the getters below depend on that
        /// length.
        /// </summary>
        private int[] m_StartEffect = new int[3];
        private bool[] m_IsStartEffectAutoEnd = new bool[3];

        public int AnimID
        {
            get { return m_AnimID; }
        }

        /// <summary>
        /// Clip name, as the column is spelled.
        /// </summary>
        public string AinmName
        {
            get { return m_AinmName; }
        }

        /// <summary>
        /// Unity WrapMode value, cast by AnimationLogic.
        /// </summary>
        public int WrapMode
        {
            get { return m_WrapMode; }
        }

        public float Speed
        {
            get { return m_Speed; }
        }

        public int Layer
        {
            get { return m_Layer; }
        }

        /// <summary>
        /// Cross-fade time in seconds.
        /// </summary>
        public float TransitTime
        {
            get { return m_TransitTime; }
        }

        public bool IsCanBreak
        {
            get { return m_IsCanBreak; }
        }

        public bool IsCallEnd
        {
            get { return m_IsCallEnd; }
        }

        /// <summary>
        /// Played when this one ends; -1 for none.
        /// </summary>
        public int NextAnimId
        {
            get { return m_NextAnimId; }
        }

        public int LoopTime
        {
            get { return m_LoopTime; }
        }

        /// <summary>
        /// -1 for none.
        /// </summary>
        public int LoopOverAnimId
        {
            get { return m_LoopOverAnimId; }
        }

        /// <summary>
        /// -1 for none.
        /// </summary>
        public int SoundID
        {
            get { return m_SoundID; }
        }

        /// <summary>
        /// -1 for none.
        /// </summary>
        public int CameraRockID
        {
            get { return m_CameraRockID; }
        }

        /// <summary>
        /// Chance in percent.
        /// </summary>
        public int CameraRockRate
        {
            get { return m_CameraRockRate; }
        }

        public bool IsSkillAnim
        {
            get { return m_IsSkillAnim; }
        }

        /// <summary>
        /// -1 for none.
        /// </summary>
        public int EndEffect
        {
            get { return m_EndEffect; }
        }

        /// <summary>
        /// Effects started with the clip; -1 for an unused slot.
        /// </summary>
        public int getStartEffectCount()
        {
            // Fixed at 3 to match the array length, so a loop from 0 to this count minus 1 stays
            // in range.
            return 3;
        }

        public int GetStartEffectbyIndex(int idx)
        {
            // An index outside 0..2 also returns -1, so a caller cannot tell an out-of-range index
            // from an unused slot. For example, idx 3 gives -1, the same as an empty column.
            if (idx >= 0 && idx < 3)
            {
                return m_StartEffect[idx];
            }
            return -1;
        }

        /// <summary>
        /// Whether the start effect of the same slot ends by itself.
        /// </summary>
        public int getIsStartEffectAutoEndCount()
        {
            return 3;
        }

        public bool GetIsStartEffectAutoEndbyIndex(int idx)
        {
            // An index outside 0..2 gives false, the same as a slot that does not end by itself.
            if (idx >= 0 && idx < 3)
            {
                return m_IsStartEffectAutoEnd[idx];
            }
            return false;
        }

        /// <summary>
        /// Returns true or throws; a failed read names the file in the TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// A row with another cell count than MAX_RECORD throws before anything is parsed; rows
        /// under one key are kept in file order.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The check runs before any conversion, so a bad row adds nothing to _hash. For
            // example, a row of 22 cells throws with CodeSize 23 and DataSize 22.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_Animation _values = new Tab_Animation();
            // The instance's id comes from column 0, while the dictionary key is skey from the
            // caller. Nothing here checks that the two are equal.
            _values.m_AnimID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // The name cell is kept as raw text with no conversion.
            _values.m_AinmName = valuesList[(int)_ID.ID_AINMNAME];
            _values.m_WrapMode = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WRAPMODE]);
            _values.m_Speed = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SPEED]);
            _values.m_Layer = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LAYER]);
            _values.m_TransitTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TRANSITTIME]);
            // Cells 7, 8 and 15 become booleans by comparing the parsed integer with 0.
            _values.m_IsCanBreak = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANBREAK]) != 0);
            _values.m_IsCallEnd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCALLEND]) != 0);
            _values.m_NextAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTANIMID]);
            _values.m_LoopTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOOPTIME]);
            _values.m_LoopOverAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOOPOVERANIMID]);
            _values.m_SoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
            _values.m_CameraRockID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CAMERAROCKID]);
            _values.m_CameraRockRate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CAMERAROCKRATE]);
            _values.m_IsSkillAnim = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSKILLANIM]) != 0);
            _values.m_EndEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENDEFFECT]);
            // Columns 17, 18 and 19 fill slots 0, 1 and 2 in order, and columns 20 to 22 fill the
            // auto-end flags of the same slots.
            _values.m_StartEffect[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STARTEFFECT_1]);
            _values.m_StartEffect[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STARTEFFECT_2]);
            _values.m_StartEffect[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STARTEFFECT_3]);
            _values.m_IsStartEffectAutoEnd[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSTARTEFFECTAUTOEND_1]) != 0);
            _values.m_IsStartEffectAutoEnd[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSTARTEFFECTAUTOEND_2]) != 0);
            _values.m_IsStartEffectAutoEnd[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSTARTEFFECTAUTOEND_3]) != 0);

            // A duplicate key does not replace the earlier row. The new row is appended, so a
            // lookup under that key returns every row read for it, in order.
            if (_hash.ContainsKey(skey))
            {
                _hash[skey].Add(_values);
            }
            else
            {
                // The first row for a key creates its list. Later rows reach the branch above
                // instead.
                List<object> _list = new List<object>();
                _list.Add(_values);
                _hash.Add(skey, _list);
            }
        }
    }
}
