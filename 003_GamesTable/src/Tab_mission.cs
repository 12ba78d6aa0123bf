/*
 * Declares seven table record types that are loaded from text files under Table/ and read through
 * getters only. Each class pairs a fixed file path with a private enum that gives the column index
 * of every field. LoadTable hands that path, the class's own SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList, and throws if that call reports failure.
 * SerializableTable checks that a row has exactly MAX_RECORD cells, converts the cells into a new
 * instance's fields, and appends the instance to the list stored under skey, so rows that share a
 * key build up in one list. Fixed-size array fields are read through paired count and index
 * methods, and the index methods return -1 when the index is out of bounds.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    /* 任务表 */
    [Serializable]
    public class Tab_MisBase
    {
        /// <summary>
        /// LoadTable passes this path to TableManager.ReaderPList, GetInstanceFile returns it, and
        /// the error messages in both LoadTable and SerializableTable include it.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MisBase.txt";
        private int m_BonusID;
        private int m_ChapterID;
        private int m_Id;
        private int m_IsCanAskHelp;
        private int m_IsClientMis;
        private int m_LimitID;

        private int m_LogicID;

        private int m_LogicType;

        /// <summary>
        /// Every instance gets five slots. SerializableTable fills slots 0 to 4 from columns 8 to
        /// 12 in the same order, and both getNextMisIDCount and GetNextMisIDbyIndex assume this
        /// length of 5.
        /// </summary>
        private int[] m_NextMisID = new int[5];

        private int m_MisType;

        private int m_ScriptID;

        /// <summary>
        /// Every field keeps its default value (0, or five zeros in m_NextMisID) until
        /// SerializableTable assigns it. The class has no setters, so the values can only come from
        /// that method.
        /// </summary>
        public Tab_MisBase()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BonusID
        {
            get { return this.m_BonusID; }
        }

        public int ChapterID
        {
            get { return this.m_ChapterID; }
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public int IsCanAskHelp
        {
            get { return this.m_IsCanAskHelp; }
        }

        public int IsClientMis
        {
            get { return this.m_IsClientMis; }
        }

        public int LimitID
        {
            get { return this.m_LimitID; }
        }

        public int LogicID
        {
            get { return this.m_LogicID; }
        }

        public int LogicType
        {
            get { return this.m_LogicType; }
        }

        public int MisType
        {
            get { return this.m_MisType; }
        }

        public int getNextMisIDCount()
        {


            // This is the constant 5, not m_NextMisID.Length, so it must be changed together with
            // the array size and the NEXTMISID enum entries.
            return 5;
        }

        public int GetNextMisIDbyIndex(int idx)
        {


            // Checking idx before indexing means any idx below 0, or 5 and above, returns -1
            // instead of throwing. For example, idx 4 returns the value from column 12 and idx 5
            // returns -1. A cell that stored -1 reads the same as an out-of-range index.
            if (idx >= 0 && idx < 5)
            {
                return this.m_NextMisID[idx];
            }


            return -1;
        }

        public int ScriptID
        {
            get { return this.m_ScriptID; }
        }

        /// <summary>
        /// Maps each field to its zero-based column in a row. Column 1 has no entry and is never
        /// read, but MAX_RECORD (16) still counts it, so a row must hold 16 cells and 15 of them
        /// are used.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_LIMITID = 2,
            ID_BONUSID = 3,
            ID_MISTYPE = 4,
            ID_LOGICTYPE = 5,
            ID_LOGICID = 6,
            ID_SCRIPTID = 7,
            ID_NEXTMISID0 = 8,
            ID_NEXTMISID1 = 9,
            ID_NEXTMISID2 = 10,
            ID_NEXTMISID3 = 11,
            ID_NEXTMISID4 = 12,
            ID_CHAPTERID = 13,
            ID_ISCLIENTMIS = 14,
            ID_ISCANASKHELP = 15,
            MAX_RECORD = 16,
        }

        /// <summary>
        /// Passes the file path, SerializableTable as the callback, and the caller's dictionary to
        /// TableManager.ReaderPList. A false result is turned into a thrown TableException, so this
        /// method either returns true or throws and callers never receive false.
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
        /// Builds one record from one row of cells and files it under skey in _hash. skey comes
        /// from the caller and is not compared with the Id column here.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The count must match exactly, so rows of 15 or 17 cells both fail. The check
                // runs before any indexing, which keeps every valuesList index used below (the
                // highest is 15) in bounds. CodeSize in the message is MAX_RECORD and DataSize is
                // the row's cell count.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            // The private fields can be assigned directly because this static method belongs to
            // the same class. Every other type can only read the instance.
            Tab_MisBase Base = new Tab_MisBase();
            Base.m_BonusID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSID]);
            Base.m_ChapterID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHAPTERID]);
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_IsCanAskHelp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANASKHELP]);
            Base.m_IsClientMis = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCLIENTMIS]);
            Base.m_LimitID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIMITID]);
            Base.m_LogicID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOGICID]);
            Base.m_LogicType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOGICTYPE]);
            Base.m_MisType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISTYPE]);
            // The five NEXTMISID columns are consecutive (8 to 12) and fill slots 0 to 4 in that
            // order.
            Base.m_NextMisID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISID0]);
            Base.m_NextMisID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISID1]);
            Base.m_NextMisID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISID2]);
            Base.m_NextMisID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISID3]);
            Base.m_NextMisID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTMISID4]);
            Base.m_ScriptID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCRIPTID]);
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // When the key already exists, the record is appended rather than replacing the
                // earlier one. Two rows with the same skey both survive, in the order this method
                // was called for them.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                // For the first record under a key, a new list is created and registered, so every
                // key present in _hash maps to a list with at least one entry.
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    [Serializable]
    public class Tab_MisBonus
    {
        private const string TAB_FILE_DATA = "Table/MisBonus.txt";
        private int m_BindYuanBao;
        private int m_ChoosedID;
        private int m_Exp;
        private int m_Id;
        private int m_Money;

        /// <summary>
        /// m_ProItemID and m_ProNum are parallel four-slot arrays. Slot n of each comes from the
        /// adjacent columns 10+2n and 11+2n; for example, slot 2 reads columns 14 and 15.
        /// </summary>
        private int[] m_ProItemID = new int[4];

        private int[] m_ProNum = new int[4];

        private int m_TitleID;

        /// <summary>
        /// m_ToolID and m_ToolNum are parallel two-slot arrays filled from the alternating columns
        /// 6 to 9. Slot 0 comes from columns 6 and 7, and slot 1 from columns 8 and 9.
        /// </summary>
        private int[] m_ToolID = new int[2];

        private int[] m_ToolNum = new int[2];

        /// <summary>
        /// m_ItemID and m_ItemNum are parallel three-slot arrays filled from columns 19 to 24. Slot
        /// n comes from columns 19+2n and 20+2n; for example, slot 2 reads columns 23 and 24.
        /// </summary>
        private int[] m_ItemID = new int[3];

        private int[] m_ItemNum = new int[3];

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BindYuanBao
        {
            get { return this.m_BindYuanBao; }
        }

        public int ChoosedID
        {
            get { return this.m_ChoosedID; }
        }

        /* 经验 */
        public int Exp
        {
            get { return this.m_Exp; }
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public int getItemIDCount()
        {


            // This is fixed at 3 to match m_ItemID, so it must stay in step with the array and the
            // ITEMID enum entries.
            return 3;
        }

        public int GetItemIDbyIndex(int idx)
        {


            // Any idx outside 0 to 2 returns -1. Use the same idx with GetItemNumbyIndex to get
            // the matching quantity; for example, idx 1 pairs column 21 with column 22.
            if (idx >= 0 && idx < 3)
            {
                return this.m_ItemID[idx];
            }


            return -1;
        }

        public int getItemNumCount()
        {


            return 3;
        }

        public int GetItemNumbyIndex(int idx)
        {


            if (idx >= 0 && idx < 3)
            {
                return this.m_ItemNum[idx];
            }


            return -1;
        }

        public int Money
        {
            get { return this.m_Money; }
        }

        public int getProItemIDCount()
        {


            return 4;
        }

        public int GetProItemIDbyIndex(int idx)
        {


            // Valid idx values are 0 to 3. idx 3 returns the value from column 16, which the enum
            // names ID_PROITEMID4 because these enum names count from 1 while the slots count from
            // 0.
            if (idx >= 0 && idx < 4)
            {
                return this.m_ProItemID[idx];
            }


            return -1;
        }

        public int getProNumCount()
        {


            return 4;
        }

        public int GetProNumbyIndex(int idx)
        {


            if (idx >= 0 && idx < 4)
            {
                return this.m_ProNum[idx];
            }


            return -1;
        }

        public int TitleID
        {
            get { return this.m_TitleID; }
        }

        public int getToolIDCount()
        {


            return 2;
        }

        public int GetToolIDbyIndex(int idx)
        {


            // Only idx 0 or 1 is valid, and anything else returns -1. Pair this with
            // GetToolNumbyIndex using the same idx.
            if (idx >= 0 && idx < 2)
            {
                return this.m_ToolID[idx];
            }


            return -1;
        }

        public int getToolNumCount()
        {


            return 2;
        }

        public int GetToolNumbyIndex(int idx)
        {


            if (idx >= 0 && idx < 2)
            {
                return this.m_ToolNum[idx];
            }


            return -1;
        }

        /// <summary>
        /// Column 1 is skipped here too, so MAX_RECORD 25 covers columns 0 to 24 and 24 of them are
        /// read. The Tool and Pro names count from 1, while the Item names count from 0.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MONEY = 2,
            ID_BINDYUANBAO = 3,
            ID_EXP = 4,
            ID_TITLEID = 5,
            ID_TOOLID1 = 6,
            ID_TOOLNUM1 = 7,
            ID_TOOLID2 = 8,
            ID_TOOLNUM2 = 9,
            ID_PROITEMID1 = 10,
            ID_PRONUM1 = 11,
            ID_PROITEMID2 = 12,
            ID_PRONUM2 = 13,
            ID_PROITEMID3 = 14,
            ID_PRONUM3 = 15,
            ID_PROITEMID4 = 16,
            ID_PRONUM4 = 17,
            ID_CHOOSEDID = 18,
            ID_ITEMID0 = 19,
            ID_ITEMNUM0 = 20,
            ID_ITEMID1 = 21,
            ID_ITEMNUM1 = 22,
            ID_ITEMID2 = 23,
            ID_ITEMNUM2 = 24,
            MAX_RECORD = 25,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Same contract as the other loaders: it returns true on success and throws a
            // TableException when ReaderPList reports failure.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // This check runs before any indexing. The highest index read below is 24, which
                // exists only because the count is exactly 25.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_MisBonus Base = new Tab_MisBonus();
            Base.m_BindYuanBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BINDYUANBAO]);
            Base.m_ChoosedID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHOOSEDID]);
            Base.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID0]);
            Base.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID1]);
            Base.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID2]);
            Base.m_ItemNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM0]);
            Base.m_ItemNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM1]);
            Base.m_ItemNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM2]);
            Base.m_Money = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEY]);
            // Enum suffix 1 goes to slot 0, so PROITEMID1 to PROITEMID4 fill m_ProItemID[0] to
            // m_ProItemID[3].
            Base.m_ProItemID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROITEMID1]);
            Base.m_ProItemID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROITEMID2]);
            Base.m_ProItemID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROITEMID3]);
            Base.m_ProItemID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROITEMID4]);
            Base.m_ProNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRONUM1]);
            Base.m_ProNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRONUM2]);
            Base.m_ProNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRONUM3]);
            Base.m_ProNum[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRONUM4]);
            Base.m_TitleID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLEID]);
            // TOOLID1 and TOOLID2 (columns 6 and 8) fill slots 0 and 1. The NUM columns between
            // them go to m_ToolNum below.
            Base.m_ToolID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TOOLID1]);
            Base.m_ToolID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TOOLID2]);
            Base.m_ToolNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TOOLNUM1]);
            Base.m_ToolNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TOOLNUM2]);
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // Same grouping as the other tables: rows with an equal skey share one list.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    [Serializable]
    public class Tab_MisChapter
    {
        private const string TAB_FILE_DATA = "Table/MisChapter.txt";
        /// <summary>
        /// The three string fields (m_ChapterDec, m_ChapterName, m_Section) hold the cell text as
        /// given, while the int fields are converted with TableManager.ConvertToInt32.
        /// </summary>
        private string m_ChapterDec;
        private int m_ChapterID;
        private string m_ChapterName;
        private int m_Id;
        private int m_IsInMain;
        private int m_ProID;
        private string m_Section;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string ChapterDec
        {
            get { return this.m_ChapterDec; }
        }

        public int ChapterID
        {
            get { return this.m_ChapterID; }
        }

        public string ChapterName
        {
            get { return this.m_ChapterName; }
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public int IsInMain
        {
            get { return this.m_IsInMain; }
        }

        public int ProID
        {
            get { return this.m_ProID; }
        }

        public string Section
        {
            get { return this.m_Section; }
        }

        /// <summary>
        /// Eight columns with column 1 unread. The string Section sits at column 2, the numeric
        /// ProID, IsInMain and ChapterID follow at 3 to 5, and the two text columns come last at 6
        /// and 7.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SECTION = 2,
            ID_PROID = 3,
            ID_ISINMAIN = 4,
            ID_CHAPTERID = 5,
            ID_CHAPTERNAME = 6,
            ID_CHAPTERDEC = 7,
            MAX_RECORD = 8,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Throws a TableException if ReaderPList returns false. Otherwise it returns true.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Eight cells are required, so that index 7 (ChapterDec) exists.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_MisChapter Base = new Tab_MisChapter();
            // Cells 2, 6 and 7 are stored without conversion, so the fields hold exactly the
            // strings the reader passed in valuesList.
            Base.m_ChapterDec = valuesList[(int)_ID.ID_CHAPTERDEC];
            Base.m_ChapterID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHAPTERID]);
            Base.m_ChapterName = valuesList[(int)_ID.ID_CHAPTERNAME];
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_IsInMain = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISINMAIN]);
            Base.m_ProID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROID]);
            Base.m_Section = valuesList[(int)_ID.ID_SECTION];
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // Rows that share skey are appended to the same list.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    [Serializable]
    public class Tab_MisChoose
    {
        private const string TAB_FILE_DATA = "Table/MisChoose.txt";
        private int m_Id;
        /// <summary>
        /// The left and right button and description texts are stored as raw cell strings. Only
        /// m_Id is converted to an int.
        /// </summary>
        private string m_OptLeftButton;
        private string m_OptLeftDec;
        private string m_OptRightButton;
        private string m_OptRightDec;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public string OptLeftButton
        {
            get { return this.m_OptLeftButton; }
        }

        public string OptLeftDec
        {
            get { return this.m_OptLeftDec; }
        }

        public string OptRightButton
        {
            get { return this.m_OptRightButton; }
        }

        public string OptRightDec
        {
            get { return this.m_OptRightDec; }
        }

        /// <summary>
        /// Six columns: Id at 0, column 1 unread, then the two description columns (2 and 3)
        /// followed by the two button columns (4 and 5).
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_OPTLEFTDEC = 2,
            ID_OPTRIGHTDEC = 3,
            ID_OPTLEFTBUTTON = 4,
            ID_OPTRIGHTBUTTON = 5,
            MAX_RECORD = 6,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Failure from ReaderPList becomes a TableException. Success returns true.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Exactly six cells are required. The check guards index 5, the highest one read
                // below.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            // Each value is picked by its enum index, so the order of these assignment lines does
            // not have to follow the column order.
            Tab_MisChoose Base = new Tab_MisChoose();
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_OptLeftButton = valuesList[(int)_ID.ID_OPTLEFTBUTTON];
            Base.m_OptLeftDec = valuesList[(int)_ID.ID_OPTLEFTDEC];
            Base.m_OptRightButton = valuesList[(int)_ID.ID_OPTRIGHTBUTTON];
            Base.m_OptRightDec = valuesList[(int)_ID.ID_OPTRIGHTDEC];
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                // Creates the list the first time a key appears.
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    /* 任务物品收集表 */
    [Serializable]
    public class Tab_MisCollectItem
    {
        private const string TAB_FILE_DATA = "Table/MisCollectItem.txt";
        private int m_Id;
        /// <summary>
        /// Like every field here, this is read as an int from its column (4 for this field). The
        /// other methods give it no meaning beyond the stored number.
        /// </summary>
        private int m_IsDelAbandon;

        private int m_ItemCount;

        private int m_ItemDataID;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        /* 放弃时是否删除任务物品 */
        public int IsDelAbandon
        {
            get { return this.m_IsDelAbandon; }
        }

        public int ItemCount
        {
            get { return this.m_ItemCount; }
        }

        public int ItemDataID
        {
            get { return this.m_ItemDataID; }
        }

        /// <summary>
        /// Five columns, four of them read: Id at 0, ItemDataID at 2, ItemCount at 3, and
        /// IsDelAbandon at 4.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ITEMDATAID = 2,
            ID_ITEMCOUNT = 3,
            ID_ISDELABANDON = 4,
            MAX_RECORD = 5,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Returns true or throws, and never returns false.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Exactly five cells are required, which guards index 4.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            // All four fields are ints converted with TableManager.ConvertToInt32.
            Tab_MisCollectItem Base = new Tab_MisCollectItem();
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_IsDelAbandon = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDELABANDON]);
            Base.m_ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT]);
            Base.m_ItemDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMDATAID]);
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // Appends to the existing list, so duplicate keys keep every row.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    [Serializable]
    public class Tab_MisCopyScene
    {
        private const string TAB_FILE_DATA = "Table/MisCopyScene.txt";
        private int m_Id;
        private int m_MonsterCount;

        private int m_SceneID;
        private int m_ZhuZhanGoupID;

        /// <summary>
        /// m_NpcGroupID has two slots and m_TVID has three because their columns interleave TV,
        /// NPC, TV, NPC, TV across columns 4 to 8 and end on a TVID.
        /// </summary>
        private int[] m_NpcGroupID = new int[2];

        private int[] m_TVID = new int[3];

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public int MonsterCount
        {
            get { return this.m_MonsterCount; }
        }

        public int getNpcGroupIDCount()
        {


            return 2;
        }

        public int GetNpcGroupIDbyIndex(int idx)
        {


            // idx 0 or 1 returns the value from column 5 or column 7. Any other idx returns -1.
            if (idx >= 0 && idx < 2)
            {
                return this.m_NpcGroupID[idx];
            }


            return -1;
        }

        public int SceneID
        {
            get { return this.m_SceneID; }
        }

        public int getTVIDCount()
        {


            return 3;
        }

        public int GetTVIDbyIndex(int idx)
        {


            // idx 0, 1 and 2 map to columns 4, 6 and 8. Any other idx returns -1.
            if (idx >= 0 && idx < 3)
            {
                return this.m_TVID[idx];
            }


            return -1;
        }

        public int ZhuZhanGoupID
        {
            get { return this.m_ZhuZhanGoupID; }
        }

        /// <summary>
        /// Ten columns with column 1 unread, and ZhuZhanGoupID is last at column 9. The suffixes _1
        /// to _3 map to array slots 0 to 2.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_MONSTERCOUNT = 3,
            ID_TVID_1 = 4,
            ID_NPCGROUPID_1 = 5,
            ID_TVID_2 = 6,
            ID_NPCGROUPID_2 = 7,
            ID_TVID_3 = 8,
            ID_ZHUZHANGOUPID = 9,
            MAX_RECORD = 10,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Same loader contract: it returns true or throws a TableException.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Exactly ten cells are required, which guards index 9.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_MisCopyScene Base = new Tab_MisCopyScene();
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_MonsterCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERCOUNT]);
            // NPCGROUPID_1 and NPCGROUPID_2 are columns 5 and 7, the odd columns between the TVID
            // columns.
            Base.m_NpcGroupID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCGROUPID_1]);
            Base.m_NpcGroupID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCGROUPID_2]);
            Base.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
            // TVID_1 to TVID_3 are columns 4, 6 and 8 and fill slots 0 to 2.
            Base.m_TVID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TVID_1]);
            Base.m_TVID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TVID_2]);
            Base.m_TVID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TVID_3]);
            Base.m_ZhuZhanGoupID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHUZHANGOUPID]);
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // Appends under an existing skey.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };

    /* 副本物品投递表 */
    [Serializable]
    public class Tab_MisDelivery
    {
        private const string TAB_FILE_DATA = "Table/MisDelivery.txt";
        private int m_Id;
        private int m_IsDelItem;
        private int m_ItemCount;
        private int m_ItemID;
        /// <summary>
        /// Unlike Tab_MisCopyScene, this table has a single TVID rather than an array, read from
        /// column 5.
        /// </summary>
        private int m_TVID;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get { return this.m_Id; }
        }

        public int IsDelItem
        {
            get { return this.m_IsDelItem; }
        }

        public int ItemCount
        {
            get { return this.m_ItemCount; }
        }

        public int ItemID
        {
            get { return this.m_ItemID; }
        }

        public int TVID
        {
            get { return this.m_TVID; }
        }

        /// <summary>
        /// Six columns with column 1 unread: ItemID at 2, ItemCount at 3, IsDelItem at 4 and TVID
        /// at 5.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ITEMID = 2,
            ID_ITEMCOUNT = 3,
            ID_ISDELITEM = 4,
            ID_TVID = 5,
            MAX_RECORD = 6,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Throws when ReaderPList returns false, and otherwise returns true.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }


            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            /* 数据数量错误 */
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Exactly six cells are required, which guards index 5.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    _ID.MAX_RECORD, valuesList.Length);
            }

            // All five fields are ints converted from their cells.
            Tab_MisDelivery Base = new Tab_MisDelivery();
            Base.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            Base.m_IsDelItem = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDELITEM]);
            Base.m_ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT]);
            Base.m_ItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]);
            Base.m_TVID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TVID]);
            /* 检测Hash表是否存在数据 */
            if (_hash.ContainsKey(skey))
            {
                // Appends to the list already stored for skey.
                List<object> list = _hash[skey];
                list.Add(Base);
            }
            else
            {
                // After this add, _hash[skey] exists, so any later row with the same key takes the
                // append branch above.
                List<object> list = new List<object>();
                list.Add(Base);
                _hash.Add(skey, list);
            }
        }
    };
}
