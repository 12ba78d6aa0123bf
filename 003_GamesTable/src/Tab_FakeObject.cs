/*
 * Loads the fake-object table. Each ten-field row becomes a Tab_FakeObject with a resource path
 * string, a position and a rotation of three floats each, and an integer field of view. LoadTable
 * passes the file path, SerializableTable and the destination dictionary to
 * TableManager.ReaderPList, and throws if that call returns false. SerializableTable validates the
 * row width, converts the columns and appends the record to its key's list.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_FakeObject
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID=0,
            /// <summary>
            /// Position occupies columns 3 to 5 and rotation columns 6 to 8, both in X, Y, Z order.
            /// Column 1 is not read.
            /// </summary>
            ID_RESPATH=2,
            ID_POSX=3,
            ID_POSY=4,
            ID_POSZ=5,
            ID_ROTX=6,
            ID_ROTY=7,
            ID_ROTZ=8,
            ID_FIELDOFVIEW=9,
            MAX_RECORD = 10,
        };

        const string TAB_FILE_DATA = "Table/FakeObject.txt";
        private int m_FieldOfView;
        private int m_Id;
        private float m_PosX;
        private float m_PosY;
        private float m_PosZ;
        private string m_ResPath;
        private float m_RotX;
        private float m_RotY;
        private float m_RotZ;

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int FieldOfView { get { return m_FieldOfView; } }
        
        public int Id { get { return m_Id; } }
        
        public float PosX { get { return m_PosX; } }
        
        public float PosY { get { return m_PosY; } }
        
        public float PosZ { get { return m_PosZ; } }
        
        public string ResPath { get { return m_ResPath; } }
        
        public float RotX { get { return m_RotX; } }
        
        public float RotY { get { return m_RotY; } }
        
        public float RotZ { get { return m_RotZ; } }
        

        /// <summary>
        /// Returns true whenever it returns, because a failed read throws.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Ten fields are required; a row of nine throws before any conversion.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_FakeObject._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FakeObject data = new Tab_FakeObject();
            // Field of view is parsed with ConvertToInt32; only the six coordinates go through
            // ConvertToSingle.
            data.m_FieldOfView = TableManager.ConvertToInt32(valuesList[9]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_PosX = TableManager.ConvertToSingle(valuesList[3]);
            data.m_PosY = TableManager.ConvertToSingle(valuesList[4]);
            data.m_PosZ = TableManager.ConvertToSingle(valuesList[5]);
            // The resource path is stored exactly as read, with no conversion.
            data.m_ResPath = valuesList[2];
            data.m_RotX = TableManager.ConvertToSingle(valuesList[6]);
            data.m_RotY = TableManager.ConvertToSingle(valuesList[7]);
            data.m_RotZ = TableManager.ConvertToSingle(valuesList[8]);
            // Records with the same key join one list in read order.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(data);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(data);
                _hash.Add(skey, list);
            }
        }
    }
}
