using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/DamageBoardType.txt: how the damage-board text of one tip type moves, scales
    /// and is coloured, and whether the type is shown.
    /// </summary>
    [Serializable]
    public class Tab_DamageBoardType
    {
        private const string TAB_FILE_DATA = "Table/DamageBoardType.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_VALID = 2,
            ID_VELOCITYX = 3,
            ID_VELOCITYY = 4,
            ID_ACCELERATIONX = 5,
            ID_ACCELERATIONY = 6,
            ID_SHOWTIME = 7,
            ID_FADETIME = 8,
            ID_TEXTCOLOR = 9,
            ID_OUTLINECOLOR = 10,
            ID_TEXTSIZE = 11,
            ID_SCALEDELAYTIME = 12,
            ID_TEXTSIZEMAX = 13,
            ID_SCALEPLUSTIME = 14,
            ID_TEXTSIZEOVER = 15,
            ID_SCALEMINUSTIME = 16,
            MAX_RECORD = 17,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private int m_Valid;
        private float m_VelocityX;
        private float m_VelocityY;
        private float m_AccelerationX;
        private float m_AccelerationY;
        private float m_ShowTime;
        private float m_FadeTime;
        private string m_TextColor;
        private string m_OutlineColor;
        private float m_TextSize;
        private float m_ScaleDelayTime;
        private float m_TextSizeMax;
        private float m_ScalePlusTime;
        private float m_TextSizeOver;
        private float m_ScaleMinusTime;

        public int Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// 1 when tips of this type are shown (DamageBoardManager keeps only those rows).
        /// </summary>
        public int Valid
        {
            get { return m_Valid; }
        }

        /// <summary>
        /// Start velocity of the board text.
        /// </summary>
        public float VelocityX
        {
            get { return m_VelocityX; }
        }

        public float VelocityY
        {
            get { return m_VelocityY; }
        }

        public float AccelerationX
        {
            get { return m_AccelerationX; }
        }

        public float AccelerationY
        {
            get { return m_AccelerationY; }
        }

        /// <summary>
        /// Time on the parabola, seconds.
        /// </summary>
        public float ShowTime
        {
            get { return m_ShowTime; }
        }

        /// <summary>
        /// Fade time after it, seconds.
        /// </summary>
        public float FadeTime
        {
            get { return m_FadeTime; }
        }

        public string TextColor
        {
            get { return m_TextColor; }
        }

        public string OutlineColor
        {
            get { return m_OutlineColor; }
        }

        public float TextSize
        {
            get { return m_TextSize; }
        }

        /// <summary>
        /// Delay before the text grows.
        /// </summary>
        public float ScaleDelayTime
        {
            get { return m_ScaleDelayTime; }
        }

        public float TextSizeMax
        {
            get { return m_TextSizeMax; }
        }

        /// <summary>
        /// Time to grow to TextSizeMax.
        /// </summary>
        public float ScalePlusTime
        {
            get { return m_ScalePlusTime; }
        }

        public float TextSizeOver
        {
            get { return m_TextSizeOver; }
        }

        /// <summary>
        /// Time to shrink to TextSizeOver.
        /// </summary>
        public float ScaleMinusTime
        {
            get { return m_ScaleMinusTime; }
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
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_DamageBoardType _values = new Tab_DamageBoardType();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_Valid = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALID]);
            _values.m_VelocityX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_VELOCITYX]);
            _values.m_VelocityY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_VELOCITYY]);
            _values.m_AccelerationX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ACCELERATIONX]);
            _values.m_AccelerationY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ACCELERATIONY]);
            _values.m_ShowTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SHOWTIME]);
            _values.m_FadeTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FADETIME]);
            _values.m_TextColor = valuesList[(int)_ID.ID_TEXTCOLOR];
            _values.m_OutlineColor = valuesList[(int)_ID.ID_OUTLINECOLOR];
            _values.m_TextSize = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TEXTSIZE]);
            _values.m_ScaleDelayTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEDELAYTIME]);
            _values.m_TextSizeMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TEXTSIZEMAX]);
            _values.m_ScalePlusTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEPLUSTIME]);
            _values.m_TextSizeOver = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TEXTSIZEOVER]);
            _values.m_ScaleMinusTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEMINUSTIME]);

            if (_hash.ContainsKey(skey))
            {
                _hash[skey].Add(_values);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(_values);
                _hash.Add(skey, _list);
            }
        }
    }
}
