using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/Effect.txt: where and how an effect is placed.
    /// </summary>
    [Serializable]
    public class Tab_Effect
    {
        private const string TAB_FILE_DATA = "Table/Effect.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EFFECTNAME = 2,
            ID_EFFECTTYPE = 3,
            ID_PARENTNAME = 4,
            ID_X = 5,
            ID_Y = 6,
            ID_Z = 7,
            ID_ROTATIONX = 8,
            ID_ROTATIONY = 9,
            ID_ROTATIONZ = 10,
            ID_SOUNDID = 11,
            MAX_RECORD = 12,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private string m_EffectName;
        private int m_EffectType;
        private string m_ParentName;
        private float m_X;
        private float m_Y;
        private float m_Z;
        private float m_RotationX;
        private float m_RotationY;
        private float m_RotationZ;
        private int m_SoundID;

        public int Id
        {
            get { return m_Id; }
        }

        public string EffectName
        {
            get { return m_EffectName; }
        }

        public int EffectType
        {
            get { return m_EffectType; }
        }

        /// <summary>
        /// Bind point the effect hangs on.
        /// </summary>
        public string ParentName
        {
            get { return m_ParentName; }
        }

        /// <summary>
        /// Local position.
        /// </summary>
        public float X
        {
            get { return m_X; }
        }

        public float Y
        {
            get { return m_Y; }
        }

        public float Z
        {
            get { return m_Z; }
        }

        /// <summary>
        /// Local rotation, Euler angles.
        /// </summary>
        public float RotationX
        {
            get { return m_RotationX; }
        }

        public float RotationY
        {
            get { return m_RotationY; }
        }

        public float RotationZ
        {
            get { return m_RotationZ; }
        }

        /// <summary>
        /// -1 for none.
        /// </summary>
        public int SoundID
        {
            get { return m_SoundID; }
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
            Tab_Effect _values = new Tab_Effect();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_EffectName = valuesList[(int)_ID.ID_EFFECTNAME];
            _values.m_EffectType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTTYPE]);
            _values.m_ParentName = valuesList[(int)_ID.ID_PARENTNAME];
            _values.m_X = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_X]);
            _values.m_Y = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_Y]);
            _values.m_Z = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_Z]);
            _values.m_RotationX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTATIONX]);
            _values.m_RotationY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTATIONY]);
            _values.m_RotationZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTATIONZ]);
            _values.m_SoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);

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
