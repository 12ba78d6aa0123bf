/*
 * Builds Tab_AvatarModel records from Table/AvatarModel.txt. Each record carries a resource path,
 * a scale, a position and rotation triple, and three text fields. LoadTable gives the path,
 * SerializableTable and the destination dictionary to TableManager.ReaderPList. SerializableTable
 * checks the row width, stores text columns unchanged, converts the numeric columns to int or
 * float and appends the record under the caller's key.
 */
namespace Games.Table
{
    using System.Collections.Generic;    //For List<>

    [System.Serializable]
    public class Tab_AvatarModel
    {
        /// <summary>
        /// Columns 2, 10, 11 and 12 hold text, columns 3 to 9 hold floats and column 0 holds the
        /// integer Id. Column 1 has no entry and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX   = -1,
            ID_ID           = 0,
            ID_RESPATH      = 2,
            ID_SCALE        = 3,
            ID_POSX         = 4,
            ID_POSY         = 5,
            ID_POSZ         = 6,
            ID_ROTX         = 7,
            ID_ROTY         = 8,
            ID_ROTZ         = 9,
            ID_BINDPOINT    = 10,
            ID_FBANIMNODE   = 11,
            ID_FBANIMBONE   = 12,
            /// <summary>
            /// A row must have exactly 13 fields, indexes 0 to 12.
            /// </summary>
            MAX_RECORD      = 13,
        }

        private const string TAB_FILE_DATA="Table/AvatarModel.txt";

        /// <summary>
        /// The fields are declared alphabetically. _ID, not this order, gives each one its column.
        /// </summary>
        private string           m_BindPoint;
        private string           m_FBAnimBone;
        private string           m_FBAnimNode;
        private int              m_Id;
        private float            m_PosX;
        private float            m_PosY;
        private float            m_PosZ;
        private string           m_ResPath;
        private float            m_RotX;
        private float            m_RotY;
        private float            m_RotZ;
        private float            m_Scale;
        
        public Tab_AvatarModel()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string                     BindPoint{ get{    return m_BindPoint;    }  }
        public string                     FBAnimBone{ get{    return m_FBAnimBone;    }  }
        public string                     FBAnimNode{ get{    return m_FBAnimNode;    }  }
        public int                      Id{ get{    return m_Id;    }  }
        public float                      PosX{ get{    return m_PosX;    }  }
        public float                      PosY{ get{    return m_PosY;    }  }
        public float                      PosZ{ get{    return m_PosZ;    }  }
        public string                     ResPath{ get{    return m_ResPath;    }  }
        public float                      RotX{ get{    return m_RotX;    }  }
        public float                      RotY{ get{    return m_RotY;    }  }
        public float                      RotZ{ get{    return m_RotZ;    }  }
        public float                      Scale{ get{    return m_Scale;    }  }

        
        /// <summary>
        /// A false result from ReaderPList becomes an exception naming this file, so a normal
        /// return is always true.
        /// </summary>
        public static bool LoadTable(Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }
            return true;
        }
        
        public static void SerializableTable(string[] valuesList,int skey, Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
            // For example, a 12-field row throws here before any field is set.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
    	    {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), 
                    _ID.MAX_RECORD,
                    valuesList.Length);
            }

            Tab_AvatarModel _li = new Tab_AvatarModel();





            // The four text columns are stored exactly as ReaderPList supplied them, with no
            // conversion.
            _li.m_BindPoint = valuesList[(int)_ID.ID_BINDPOINT];

            _li.m_FBAnimBone = valuesList[(int)_ID.ID_FBANIMBONE];

            _li.m_FBAnimNode = valuesList[(int)_ID.ID_FBANIMNODE];

            _li.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            // The position, rotation and scale columns go through TableManager.ConvertToSingle,
            // and only Id uses ConvertToInt32.
            _li.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);

            _li.m_PosY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY]);

            _li.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);

            _li.m_ResPath = valuesList[(int)_ID.ID_RESPATH];

            _li.m_RotX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX]);

            _li.m_RotY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY]);

            _li.m_RotZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ]);

            _li.m_Scale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALE]);


            // Rows sharing an skey are kept together in one list, in the order they arrive.
            if (_hash.ContainsKey(skey) == true)
            {
                System.Collections.Generic.List<object> _list = _hash[skey];
                _list.Add(_li);
            }
            else
            {
                System.Collections.Generic.List<object> _list = new System.Collections.Generic.List<object>();
                _list.Add(_li);
                _hash.Add(skey, _list);
            }
        }
    }
}
