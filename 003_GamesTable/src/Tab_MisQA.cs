/*
 * Turns each row of Table/MisQA.txt into a read-only Tab_MisQA record holding a question, four
 * option strings and an integer correct-answer value. LoadTable passes the path and the
 * SerializableTable parser to TableManager.ReaderPList. The parser checks the field count, copies
 * the text columns as they are and files each record under its row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisQA
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Column 1 is skipped. ID_OPTION4 = 7 makes MAX_RECORD equal 8, the exact field count
            /// a row must have.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_QUESTION	=	    2	,	//QUESTION
        	ID_CORRECTANSWER	=	    3	,	//CORRECTANSWER
        	ID_OPTION1	=	    4	,	//OPTION1
        	ID_OPTION2	=	    5	,	//OPTION2
        	ID_OPTION3	=	    6	,	//OPTION3
        	ID_OPTION4	=	    7	,	//OPTION4

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisQA.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_CorrectAnswer;
        int m_Id;
        string m_Question;
        /// <summary>
        /// There are four slots. Index 0 holds column OPTION1 and index 3 holds OPTION4, so the
        /// array is zero-based while the column names are one-based.
        /// </summary>
        string[] m_Option = new string[4];
        public int CorrectAnswer { get { return m_CorrectAnswer; } }
        public int Id { get { return m_Id; } }
        /// <summary>
        /// The count is hard-coded to 4, matching the array length and the four OPTION columns.
        /// </summary>
        public int getOptionCount() { return 4; }
        /// <summary>
        /// For example, idx 0 returns the OPTION1 text, and idx 4 or -1 returns string.Empty
        /// without throwing.
        /// </summary>
        public string GetOptionbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return m_Option[idx];
            }

            return string.Empty;
        }
        public string Question { get { return m_Question; } }
        /// <summary>
        /// The method either returns true or throws a TableException.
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
        /// A row whose length is not 8 raises a TableException. CorrectAnswer is the only column
        /// converted to a number.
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
            Tab_MisQA loc_instance = new Tab_MisQA();
    	    loc_instance.m_CorrectAnswer = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CORRECTANSWER]);
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_Option[0] = valuesList[(int)_ID.ID_OPTION1];
    	    loc_instance.m_Option[1] = valuesList[(int)_ID.ID_OPTION2];
    	    loc_instance.m_Option[2] = valuesList[(int)_ID.ID_OPTION3];
    	    loc_instance.m_Option[3] = valuesList[(int)_ID.ID_OPTION4];
    	    loc_instance.m_Question = valuesList[(int)_ID.ID_QUESTION];
            // Repeated keys append to the same list in arrival order, and the first row for a key
            // creates it.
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
