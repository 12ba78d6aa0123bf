/*
 * Holds one record of the master-and-pupil answer table: answer text, a next-question id and three
 * tag values. LoadTable passes SerializableTable to TableManager.ReaderPList as its callback. Each
 * call must receive exactly 7 values and turns them into a new instance appended under its key in
 * the shared dictionary. Tags are read back by position through getAnswerTagCount and
 * GetAnswerTagbyIndex.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MasterAndPupilAnswer

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MasterAndPupilAnswer
    {
        /// <summary>
        /// ANSWERCONTENT is column 2, ANSWERNEXTQUESTIONID column 3 and the tags columns 4 to 6, so
        /// MAX_RECORD is 7. Column 1 is counted but never read.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_ANSWERCONTENT = 2,
	        ID_ANSWERNEXTQUESTIONID,
	        ID_ANSWERTAG1,
	        ID_ANSWERTAG2,
	        ID_ANSWERTAG3,

			MAX_RECORD
        };

        #region public Function

        /// <summary>
        /// Get Instance File
        /// </summary>
        /// <returns>path of file</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #endregion

        #region Property of Table

		public string                AnswerContent
		{
			get{return m_AnswerContent;}
		}

		public int                   AnswerNextQuestionId
		{
			get{return m_AnswerNextQuestionId;}
		}


        public int getAnswerTagCount()
        {
            // The tag columns are adjacent: 6 - 4 + 1 = 3 tags.
            return (int)_ID.ID_ANSWERTAG3 - (int)_ID.ID_ANSWERTAG1  + 1;
        }
        public int GetAnswerTagbyIndex(int idx)
        {
            // Indexes outside 0..2 return -1 instead of throwing.
            if (idx < 0 || idx >= (int)_ID.ID_ANSWERTAG3 - (int)_ID.ID_ANSWERTAG1 + 1)
                return -1;

            return m_AnswerTag[idx];
        }

		public int                   Id
		{
			get{return m_Id;}
		}

        #endregion

        #region Load Instance
        /// <summary>
        /// Load Table From File
        /// </summary>
        /// <param name="_tab">HashTable</param>
        /// <returns>return Load Table is all OK</returns>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList failure surfaces as a TableException; success returns true.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        /// <summary>
        /// Serializable Table
        /// </summary>
        /// <param name="valuesList"></param>
        /// <param name="skey"></param>
        /// <param name="_hash"></param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Any array length other than 7 throws before the instance is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MasterAndPupilAnswer t = new Tab_MasterAndPupilAnswer();
            
			// The answer text is kept as the raw string with no conversion.
			t.m_AnswerContent = valuesList[(int)_ID.ID_ANSWERCONTENT];
			t.m_AnswerNextQuestionId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWERNEXTQUESTIONID]);
			t.m_AnswerTag[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWERTAG1]);
			t.m_AnswerTag[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWERTAG2]);
			t.m_AnswerTag[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWERTAG3]);
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);


            // Records with the same skey collect in one list in call order.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(t);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(t);
                _hash.Add(skey, _list);
            }
        }
        #endregion

        #region Private Instance
	    string m_AnswerContent;
	    int m_AnswerNextQuestionId;
	    int[] m_AnswerTag = new int[(int)_ID.ID_ANSWERTAG3 - (int)_ID.ID_ANSWERTAG1 + 1];
	    int m_Id;
        private const string TAB_FILE_DATA = @"Table/MasterAndPupilAnswer.txt";
        #endregion
    }
    #endregion
}
