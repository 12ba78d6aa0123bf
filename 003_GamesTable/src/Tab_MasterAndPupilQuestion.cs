/*
 * Holds one record of the master-and-pupil question table: question text and ten integer answer
 * entries. LoadTable gives SerializableTable to TableManager.ReaderPList as its callback. Each
 * call must receive 13 values, converts them into a new instance and appends it to the list under
 * its key in the shared dictionary. The answer entries are read back by position through
 * getAnswerCount and GetAnswerbyIndex.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MasterAndPupilQuestion

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MasterAndPupilQuestion
    {
        /// <summary>
        /// QUESTIONCONTENT is column 2 and ANSWER1 to ANSWER10 are columns 3 to 12, so MAX_RECORD
        /// is 13. Column 1 is counted but not read.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_QUESTIONCONTENT = 2,
	        ID_ANSWER1,
	        ID_ANSWER2,
	        ID_ANSWER3,
	        ID_ANSWER4,
	        ID_ANSWER5,
	        ID_ANSWER6,
	        ID_ANSWER7,
	        ID_ANSWER8,
	        ID_ANSWER9,
	        ID_ANSWER10,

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


        public int getAnswerCount()
        {
            // The answer columns are adjacent: 12 - 3 + 1 = 10 answers.
            return (int)_ID.ID_ANSWER10 - (int)_ID.ID_ANSWER1  + 1;
        }
        public int GetAnswerbyIndex(int idx)
        {
            // Indexes outside 0..9 return -1, so idx 10 gives -1 rather than an exception.
            if (idx < 0 || idx >= (int)_ID.ID_ANSWER10 - (int)_ID.ID_ANSWER1 + 1)
                return -1;

            return m_Answer[idx];
        }

		public int                   Id
		{
			get{return m_Id;}
		}

		public string                QuestionContent
		{
			get{return m_QuestionContent;}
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
            // A false result from ReaderPList is raised as a TableException.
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
            // An array length other than 13 throws before conversion.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MasterAndPupilQuestion t = new Tab_MasterAndPupilQuestion();
            
			// Slot i reads column 3 + i, so slot 9 reads column 12.
			t.m_Answer[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER1]);
			t.m_Answer[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER2]);
			t.m_Answer[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER3]);
			t.m_Answer[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER4]);
			t.m_Answer[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER5]);
			t.m_Answer[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER6]);
			t.m_Answer[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER7]);
			t.m_Answer[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER8]);
			t.m_Answer[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER9]);
			t.m_Answer[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANSWER10]);
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			t.m_QuestionContent = valuesList[(int)_ID.ID_QUESTIONCONTENT];


            // Records with the same skey are appended to one list in call order.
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
	    /// <summary>
	    /// Sized to 10 from the enum span when an instance is created.
	    /// </summary>
	    int[] m_Answer = new int[(int)_ID.ID_ANSWER10 - (int)_ID.ID_ANSWER1 + 1];
	    int m_Id;
	    string m_QuestionContent;
        private const string TAB_FILE_DATA = @"Table/MasterAndPupilQuestion.txt";
        #endregion
    }
    #endregion
}
