/*
 * Loads the dynamic area table, where each row gives an id and three float triples for position,
 * rotation and size. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList, which calls SerializableTable for every row. That method verifies the
 * column count, parses each float separately, and appends the record to the list kept under the
 * row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_DynamicArea
    {
        /// <summary>
        /// This path drives the read and also appears in the error messages.
        /// </summary>
        private static string TAB_FILE_DATA = "Table/DynamicArea.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_Id;

        /// <summary>
        /// Each triple is kept as three separate floats, and this class builds no vector or
        /// quaternion from them. Callers assemble those and decide the units.
        /// </summary>
        private float m_PosX;

        private float m_PosY;

        private float m_PosZ;

        private float m_RotX;

        private float m_RotY;

        private float m_RotZ;

        private float m_SizeX;

        private float m_SizeY;

        private float m_SizeZ;

        /// <summary>
        /// Columns run in triples: position at 2 to 4, rotation at 5 to 7, and size at 8 to 10.
        /// Column 1 is read by no field but is included in MAX_RECORD, giving 11.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POSX = 2,
            ID_POSY = 3,
            ID_POSZ = 4,
            ID_ROTX = 5,
            ID_ROTY = 6,
            ID_ROTZ = 7,
            ID_SIZEX = 8,
            ID_SIZEY = 9,
            ID_SIZEZ = 10,
            MAX_RECORD = 11,
        }


        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public float PosX
        {
            get
            {
                return m_PosX;
            }
        }

        public float PosY
        {
            get
            {
                return m_PosY;
            }
        }

        public float PosZ
        {
            get
            {
                return m_PosZ;
            }
        }

        public float RotX
        {
            get
            {
                return m_RotX;
            }
        }

        public float RotY
        {
            get
            {
                return m_RotY;
            }
        }

        public float RotZ
        {
            get
            {
                return m_RotZ;
            }
        }

        public float SizeX
        {
            get
            {
                return m_SizeX;
            }
        }

        public float SizeY
        {
            get
            {
                return m_SizeY;
            }
        }

        public float SizeZ
        {
            get
            {
                return m_SizeZ;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false result from the reader is rethrown as an exception, so this method never
            // reports false.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Any row without exactly 11 values stops the whole load rather than being skipped.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }


            // Assignments follow column order here, though each uses its enum index, so moving a
            // line does not change which column it reads.
            Tab_DynamicArea _instance = new Tab_DynamicArea();
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _instance.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);
            _instance.m_PosY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY]);
            _instance.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);
            _instance.m_RotX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX]);
            _instance.m_RotY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY]);
            _instance.m_RotZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ]);
            // Size values are taken as written, and nothing here rejects zero or negative sizes.
            _instance.m_SizeX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEX]);
            _instance.m_SizeY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEY]);
            _instance.m_SizeZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEZ]);
        
            // Rows with a repeated key are appended in read order to that key's existing list
            // instead of replacing it.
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
