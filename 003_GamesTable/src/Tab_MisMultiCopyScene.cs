/*
 * Turns each row of Table/MisMultiCopyScene.txt into a read-only Tab_MisMultiCopyScene record. A
 * record holds a scene id, a forced X/Z position, a monster count and two NPC group ids. LoadTable
 * passes the path and the SerializableTable parser to TableManager.ReaderPList. The parser checks
 * the field count, converts the columns and appends each record to its key's list.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisMultiCopyScene
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Column 1 is skipped. ID_NPCGROUPID_2 = 7 makes MAX_RECORD equal 8, the exact field
            /// count a row must have.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_SCENEID	=	    2	,	//SCENEID
        	ID_FORCEPOSX	=	    3	,	//FORCEPOSX
        	ID_FORCEPOSZ	=	    4	,	//FORCEPOSZ
        	ID_MONSTERCOUNT	=	    5	,	//MONSTERCOUNT
        	ID_NPCGROUPID_1	=	    6	,	//NPCGROUPID_1
        	ID_NPCGROUPID_2	=	    7	,	//NPCGROUPID_2

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisMultiCopyScene.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        float m_ForcePosX;
        float m_ForcePosZ;
        int m_Id;
        int m_MonsterCount;
        int m_SceneID;
        /// <summary>
        /// There are two slots. Index 0 holds column NPCGROUPID_1 and index 1 holds NPCGROUPID_2,
        /// so the column names are one-based while the array is zero-based.
        /// </summary>
        int[] m_NpcGroupID = new int[2];
        public float ForcePosX { get { return m_ForcePosX; } }
        public float ForcePosZ { get { return m_ForcePosZ; } }
        public int Id { get { return m_Id; } }
        public int MonsterCount { get { return m_MonsterCount; } }
        /// <summary>
        /// The count is hard-coded to 2, matching the array length and the two NPCGROUPID columns.
        /// </summary>
        public int getNpcGroupIDCount() { return 2; }
        /// <summary>
        /// idx 0 returns the NPCGROUPID_1 value and idx 1 the NPCGROUPID_2 value. Any other index
        /// returns -1.
        /// </summary>
        public int GetNpcGroupIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_NpcGroupID[idx];
            }

            return -1;
        }
        public int SceneID { get { return m_SceneID; } }
        /// <summary>
        /// The method returns true or throws a TableException, and it has no false result.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }
        /// <summary>
        /// A row whose length is not 8 raises a TableException. The force position is parsed as
        /// floats, and the other columns as integers.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                    , GetInstanceFile()
                    , _ID.MAX_RECORD
                    , valuesList.Length);
            }
            Tab_MisMultiCopyScene loc_instance = new Tab_MisMultiCopyScene();
    	    loc_instance.m_ForcePosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FORCEPOSX]);
    	    loc_instance.m_ForcePosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FORCEPOSZ]);
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_MonsterCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERCOUNT]);
    	    loc_instance.m_NpcGroupID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCGROUPID_1]);
    	    loc_instance.m_NpcGroupID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCGROUPID_2]);
    	    loc_instance.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
            // Repeated keys append to the existing list, and the first row for a key creates it.
            if (_hash.ContainsKey(skey))
            {
                List<object> loc_insts = _hash[skey];
                loc_insts.Add(loc_instance);
            }
            else
            {
                List<object> loc_insts = new List<object>();
                loc_insts.Add(loc_instance);
                _hash.Add(skey, loc_insts);
            }
        }
    }
}
