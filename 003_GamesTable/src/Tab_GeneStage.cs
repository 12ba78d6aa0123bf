/*
 * Holds one parsed row of the GeneStage text table and builds such rows into a dictionary supplied
 * by the caller. LoadTable passes the file path, SerializableTable and that dictionary to
 * TableManager.ReaderPList. Each call of SerializableTable checks the row's field count against
 * the _ID layout, converts the columns it names into a new instance, and appends that instance to
 * the list stored under the given key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GeneStage
    {
        /// <summary>
        /// Relative table path; GetInstanceFile returns it both for loading and for the text of
        /// load errors.
        /// </summary>
        private static string                       TAB_FILE_DATA = "Table/GeneStage.txt";
        private int                                 m_Id;
        private string                              m_Name;
        private int                                 m_OpenLevel;
        private string                              m_ResName;

        /// <summary>
        /// Leaves every field at its default (0 or null); only SerializableTable fills them, since
        /// no property has a setter.
        /// </summary>
        public Tab_GeneStage()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GeneStage.TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } }
        public string Name { get { return m_Name; } } 
        public int OpenLevel { get { return m_OpenLevel; } } 
        public string ResName { get { return m_ResName; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false result from the reader becomes a thrown exception, so this method never
            // returns false.
            if (!TableManager.ReaderPList(Tab_GeneStage.GetInstanceFile(), new SerializableTable(Tab_GeneStage.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GeneStage.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row must have exactly MAX_RECORD fields, here 5 (ID_RESNAME is 4, plus one). A row
            // of 4 or 6 fields throws before any field is parsed.
            if (valuesList.Length != (int)Tab_GeneStage._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GeneStage.GetInstanceFile(), Tab_GeneStage._ID.MAX_RECORD, valuesList.Length);

            Tab_GeneStage newTable = new Tab_GeneStage();
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GeneStage._ID.ID_ID]);
            newTable.m_Name = valuesList[(int)Tab_GeneStage._ID.ID_NAME];
            newTable.m_OpenLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_GeneStage._ID.ID_OPENLEVEL]);
            newTable.m_ResName = valuesList[(int)Tab_GeneStage._ID.ID_RESNAME];

            // Rows that share a key collect in one list in the order they arrive, so a repeated
            // key adds an entry instead of replacing the first one.
            if (_hash.ContainsKey(skey))
            {
                List<object> ret = _hash[skey];
                ret.Add(newTable);
            }
            else
            {
                List<object> ret = new List<object>();
                ret.Add(newTable);
                _hash.Add(skey, ret);
            }

        }

        private enum _ID
        {
            INVLAID_INDEX = -1,           //Invalid Index
            ID_ID = 0,
            /// <summary>
            /// Index 1 is skipped, so column 1 counts toward MAX_RECORD but no member reads it.
            /// </summary>
            ID_NAME = 2,
            ID_OPENLEVEL = 3,
            ID_RESNAME = 4,
            MAX_RECORD,//Max Record Define
        }
    }
}
