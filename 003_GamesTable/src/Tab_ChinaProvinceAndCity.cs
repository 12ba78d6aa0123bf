/*
 * Turns rows of the province-and-city table file into Tab_ChinaProvinceAndCity records. Each
 * record holds an id, a province id and name, and a city id and name. LoadTable hands the file
 * path, SerializableTable and the caller's dictionary to TableManager.ReaderPList and throws if
 * that returns false. SerializableTable checks the row length, converts the id columns to integers
 * while copying the name columns as they are, and appends the record to the list under the given
 * key.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_ChinaProvinceAndCity
    {
        private const string TAB_FILE_DATA = "Table/ChinaProvinceAndCity.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        /// <summary>
        /// 0.1.2 Table Parse Functions
        /// </summary>
        /// <param name="_tab">Save Table</param>
        /// <returns>Table Is Loaded</returns>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
			if ( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}

            return true;
        }

        /// <summary>
        /// Table Reader Parser
        /// </summary>
        /// <param name="valuesList">Reader Values</param>
        /// <param name="_hash">Save Table</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // MAX_RECORD is 6 here: columns 0 and 2 through 5 are read, and column 1 must be
            // present even though it is ignored.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_ChinaProvinceAndCity info = new Tab_ChinaProvinceAndCity();
            // The province and city names are stored as the raw column strings; only the three id
            // columns go through ConvertToInt32.
            info.m_City = valuesList[(int)_ID.ID_CITY];
            info.m_CityId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CITYID] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            info.m_Province = valuesList[(int)_ID.ID_PROVINCE];
            info.m_ProvinceId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PROVINCEID] );
			// A repeated key adds to its existing list rather than replacing it, so a key can hold
			// several rows in read order.
			if ( _hash.ContainsKey(skey) )
			{
				List<object> objList = _hash[skey];
				objList.Add(info);
			}
			else
			{
				List<object> objList = new List<object>();
				objList.Add(info);
				_hash.Add(skey, objList);
			}
        }

        /// <summary>
        /// Client Code Gen Just Care it
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,

            ID_ID,
            /// <summary>
            /// Column 1 is skipped by the explicit 2. The layout runs ID 0, PROVINCEID 2, PROVINCE
            /// 3, CITYID 4, CITY 5 and MAX_RECORD 6.
            /// </summary>
            ID_PROVINCEID = 2,
            ID_PROVINCE = 3,
            ID_CITYID,
            ID_CITY,

            MAX_RECORD,
        }

        private string m_City;
        public string City
        {
            get
            {
                return m_City;
            }
        }

        private int m_CityId;
        public int CityId
        {
            get
            {
                return m_CityId;
            }
        }

        private int m_Id;
        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        private string m_Province;
        public string Province
        {
            get
            {
                return m_Province;
            }
        }

        private int m_ProvinceId;
        public int ProvinceId
        {
            get
            {
                return m_ProvinceId;
            }
        }

    }
}
