/*
 * Parses rows of a text table into objects that each hold an integer id and 207 integer level
 * values, and lets callers read those values by zero-based index. LoadTable passes the table path,
 * a delegate wrapping SerializableTable and a caller-supplied dictionary to
 * TableManager.ReaderPList, and throws a TableException if that call returns false.
 * SerializableTable handles one row's field strings. It requires exactly MAX_RECORD (209) fields,
 * converts position 0 into the id and positions 2 through 208 into the level array, then appends
 * the new object to the list stored under the given key. The private _ID enum defines the column
 * positions and the level count. The array size, the count method, the index bounds check and the
 * field-count check all derive from it, so they change together when it changes.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, so both private fields, the id and the whole
    /// level array, are part of an instance's serialized state.
    /// </summary>
    [Serializable]
    public class Tab_TalismanCastVigourLevel
    {
        /// <summary>
        /// The one path constant in the class, returned by GetInstanceFile. Because of this, the
        /// reader call and both error messages always name the same file.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanCastVigourLevel.txt";
        /// <summary>
        /// Row id parsed from field position 0 (ID_ID). It is assigned only inside
        /// SerializableTable and exposed read-only through Id, so it stays 0 on any instance that
        /// method did not build.
        /// </summary>
        private int m_Id;
        /// <summary>
        /// The length is MAX_RECORD minus ID_CASTVIGOURVALUE_LEVEL1, which is 209 - 2 = 207, one
        /// slot per level column. The field initializer allocates it on every construction, so
        /// SerializableTable can write slots 0 to 206 directly on a new instance. Any slot not yet
        /// written reads as 0.
        /// </summary>
        private int[] m_CastVigourValueLevel = new int[(int)_ID.MAX_RECORD - (int)_ID.ID_CASTVIGOURVALUE_LEVEL1];

        /// <summary>
        /// instance file.
        /// </summary>
        public static string GetInstanceFile()
        {
            // Static, so LoadTable and the static SerializableTable can name the file before any
            // instance exists.
            return TAB_FILE_DATA;
        }
        /// <summary>
        /// Returns 207 for every instance, because it reads no instance data. It uses the same enum
        /// expression that sizes m_CastVigourValueLevel rather than the array's Length, so the
        /// count and the real array length match only while both expressions stay identical.
        /// </summary>
        public int getCastVigourValueLevelCount()
        {
            // With the current enum this is 209 - 2 = 207. Callers that loop from 0 up to this
            // value visit exactly the indexes that GetCastVigourValueLevelbyIndex accepts.
            return (((int)_ID.MAX_RECORD - (int)_ID.ID_CASTVIGOURVALUE_LEVEL1));
        }
        /// <summary>
        /// getCastVigourValueLevelbyIndex
        /// </summary>
        public  int  GetCastVigourValueLevelbyIndex(int idx)
        {
            // Accepts 0 to 206 inclusive, the same range as the array. Index k holds the value
            // from column ID_CASTVIGOURVALUE_LEVEL(k+1), which is field position k + 2. For
            // example, idx 0 reads what was parsed from position 2 and idx 206 reads position 208.
            // Both idx 207 and idx -1 fail this test and fall through to the -1 return instead of
            // throwing IndexOutOfRangeException.
            if (idx >= 0 && idx < (int)_ID.MAX_RECORD - (int)_ID.ID_CASTVIGOURVALUE_LEVEL1)
            {
                // The guard above keeps idx inside the 207-slot array, so this read cannot go out
                // of bounds.
                return m_CastVigourValueLevel[idx];
            }
            // Out-of-range result. A level value converted from the file can itself be -1, so a
            // caller that must tell the two cases apart should check idx against
            // getCastVigourValueLevelCount before calling.
            return -1;
        }

        /// <summary>
        /// Read-only view of m_Id. There is no setter, so a row's id comes only from
        /// SerializableTable building a new instance.
        /// </summary>
        public int Id
        {
            get
            {
                // Returns 0 on an instance created outside SerializableTable, since m_Id is never
                // given any other default.
                return m_Id;
            }
        }

        /// <summary>
        /// Load TAB_FILE_DATA 
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList receives the path, a delegate of type SerializableTable bound to the
            // static method of the same name below, and the caller's dictionary. The delegate
            // type's signature must match (string[], int, Dictionary<int, List<object>>), so
            // changing SerializableTable's parameter list breaks this line at compile time.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                // A false result is turned into an exception instead of being returned. The path
                // is passed alongside the message template, whose {0} slot is meant for it.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            // Reached only when the reader reported success. There is no try block here, so any
            // exception raised during ReaderPList propagates straight to the caller.
            return true;
        }

        /// <summary>
        /// Builds one instance from one row and files it in _hash. valuesList holds the row's field
        /// strings in column order. skey is the dictionary key under which the instance is stored.
        /// skey is used exactly as given and is never compared with the id parsed from position 0,
        /// so the grouping key and Id of a stored object can differ.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey,Dictionary<int, List<object>> _hash)
        {
            // Rejects any row whose field count is not MAX_RECORD = 209: id at 0, position 1, and
            // 207 levels at 2 through 208. The check runs before anything is parsed. A short row
            // therefore cannot cause an IndexOutOfRangeException in the assignments below, and a
            // long row is refused instead of having its extra fields dropped silently.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The arguments fill the template as file path, expected count and actual count.
                // For example, a row with 208 fields reports CodeSize:209 and DataSize:208.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length);
            }
            // A new instance per row. Its field initializer has already allocated the 207-slot
            // array, which the assignments below fill one slot at a time.
            Tab_TalismanCastVigourLevel tbl = new Tab_TalismanCastVigourLevel();
            // Each line copies the field at position ID_CASTVIGOURVALUE_LEVELn, whose value is n +
            // 1, into array slot n - 1. Here LEVEL1 at position 2 goes to slot 0. The mapping is
            // spelled out per slot rather than looped, so adding or renumbering a level member in
            // _ID also requires editing these lines.
            tbl.m_CastVigourValueLevel[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL1]);
            tbl.m_CastVigourValueLevel[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL2]);
            tbl.m_CastVigourValueLevel[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL3]);
            tbl.m_CastVigourValueLevel[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL4]);
            tbl.m_CastVigourValueLevel[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL5]);
            tbl.m_CastVigourValueLevel[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL6]);
            tbl.m_CastVigourValueLevel[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL7]);
            tbl.m_CastVigourValueLevel[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL8]);
            tbl.m_CastVigourValueLevel[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL9]);
            tbl.m_CastVigourValueLevel[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL10]);
            tbl.m_CastVigourValueLevel[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL11]);
            tbl.m_CastVigourValueLevel[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL12]);
            tbl.m_CastVigourValueLevel[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL13]);
            tbl.m_CastVigourValueLevel[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL14]);
            tbl.m_CastVigourValueLevel[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL15]);
            tbl.m_CastVigourValueLevel[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL16]);
            tbl.m_CastVigourValueLevel[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL17]);
            tbl.m_CastVigourValueLevel[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL18]);
            tbl.m_CastVigourValueLevel[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL19]);
            tbl.m_CastVigourValueLevel[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL20]);
            tbl.m_CastVigourValueLevel[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL21]);
            tbl.m_CastVigourValueLevel[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL22]);
            tbl.m_CastVigourValueLevel[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL23]);
            tbl.m_CastVigourValueLevel[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL24]);
            tbl.m_CastVigourValueLevel[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL25]);
            tbl.m_CastVigourValueLevel[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL26]);
            tbl.m_CastVigourValueLevel[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL27]);
            tbl.m_CastVigourValueLevel[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL28]);
            tbl.m_CastVigourValueLevel[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL29]);
            tbl.m_CastVigourValueLevel[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL30]);
            tbl.m_CastVigourValueLevel[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL31]);
            tbl.m_CastVigourValueLevel[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL32]);
            tbl.m_CastVigourValueLevel[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL33]);
            tbl.m_CastVigourValueLevel[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL34]);
            // The same offset holds midway: LEVEL35 has enum value 36, so field position 36 lands
            // in slot 34.
            tbl.m_CastVigourValueLevel[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL35]);
            tbl.m_CastVigourValueLevel[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL36]);
            tbl.m_CastVigourValueLevel[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL37]);
            tbl.m_CastVigourValueLevel[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL38]);
            tbl.m_CastVigourValueLevel[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL39]);
            tbl.m_CastVigourValueLevel[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL40]);
            tbl.m_CastVigourValueLevel[40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL41]);
            tbl.m_CastVigourValueLevel[41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL42]);
            tbl.m_CastVigourValueLevel[42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL43]);
            tbl.m_CastVigourValueLevel[43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL44]);
            tbl.m_CastVigourValueLevel[44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL45]);
            tbl.m_CastVigourValueLevel[45] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL46]);
            tbl.m_CastVigourValueLevel[46] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL47]);
            tbl.m_CastVigourValueLevel[47] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL48]);
            tbl.m_CastVigourValueLevel[48] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL49]);
            tbl.m_CastVigourValueLevel[49] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL50]);
            tbl.m_CastVigourValueLevel[50] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL51]);
            tbl.m_CastVigourValueLevel[51] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL52]);
            tbl.m_CastVigourValueLevel[52] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL53]);
            tbl.m_CastVigourValueLevel[53] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL54]);
            tbl.m_CastVigourValueLevel[54] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL55]);
            tbl.m_CastVigourValueLevel[55] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL56]);
            tbl.m_CastVigourValueLevel[56] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL57]);
            tbl.m_CastVigourValueLevel[57] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL58]);
            tbl.m_CastVigourValueLevel[58] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL59]);
            tbl.m_CastVigourValueLevel[59] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL60]);
            tbl.m_CastVigourValueLevel[60] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL61]);
            tbl.m_CastVigourValueLevel[61] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL62]);
            tbl.m_CastVigourValueLevel[62] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL63]);
            tbl.m_CastVigourValueLevel[63] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL64]);
            tbl.m_CastVigourValueLevel[64] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL65]);
            tbl.m_CastVigourValueLevel[65] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL66]);
            tbl.m_CastVigourValueLevel[66] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL67]);
            tbl.m_CastVigourValueLevel[67] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL68]);
            tbl.m_CastVigourValueLevel[68] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL69]);
            tbl.m_CastVigourValueLevel[69] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL70]);
            tbl.m_CastVigourValueLevel[70] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL71]);
            tbl.m_CastVigourValueLevel[71] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL72]);
            tbl.m_CastVigourValueLevel[72] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL73]);
            tbl.m_CastVigourValueLevel[73] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL74]);
            tbl.m_CastVigourValueLevel[74] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL75]);
            tbl.m_CastVigourValueLevel[75] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL76]);
            tbl.m_CastVigourValueLevel[76] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL77]);
            tbl.m_CastVigourValueLevel[77] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL78]);
            tbl.m_CastVigourValueLevel[78] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL79]);
            tbl.m_CastVigourValueLevel[79] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL80]);
            tbl.m_CastVigourValueLevel[80] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL81]);
            tbl.m_CastVigourValueLevel[81] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL82]);
            tbl.m_CastVigourValueLevel[82] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL83]);
            tbl.m_CastVigourValueLevel[83] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL84]);
            tbl.m_CastVigourValueLevel[84] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL85]);
            tbl.m_CastVigourValueLevel[85] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL86]);
            tbl.m_CastVigourValueLevel[86] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL87]);
            tbl.m_CastVigourValueLevel[87] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL88]);
            tbl.m_CastVigourValueLevel[88] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL89]);
            tbl.m_CastVigourValueLevel[89] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL90]);
            tbl.m_CastVigourValueLevel[90] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL91]);
            tbl.m_CastVigourValueLevel[91] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL92]);
            tbl.m_CastVigourValueLevel[92] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL93]);
            tbl.m_CastVigourValueLevel[93] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL94]);
            tbl.m_CastVigourValueLevel[94] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL95]);
            tbl.m_CastVigourValueLevel[95] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL96]);
            tbl.m_CastVigourValueLevel[96] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL97]);
            tbl.m_CastVigourValueLevel[97] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL98]);
            tbl.m_CastVigourValueLevel[98] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL99]);
            // LEVEL100 is enum value 101, so position 101 goes to slot 99, which
            // GetCastVigourValueLevelbyIndex(99) returns.
            tbl.m_CastVigourValueLevel[99] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL100]);
            tbl.m_CastVigourValueLevel[100] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL101]);
            tbl.m_CastVigourValueLevel[101] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL102]);
            tbl.m_CastVigourValueLevel[102] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL103]);
            tbl.m_CastVigourValueLevel[103] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL104]);
            tbl.m_CastVigourValueLevel[104] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL105]);
            tbl.m_CastVigourValueLevel[105] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL106]);
            tbl.m_CastVigourValueLevel[106] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL107]);
            tbl.m_CastVigourValueLevel[107] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL108]);
            tbl.m_CastVigourValueLevel[108] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL109]);
            tbl.m_CastVigourValueLevel[109] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL110]);
            tbl.m_CastVigourValueLevel[110] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL111]);
            tbl.m_CastVigourValueLevel[111] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL112]);
            tbl.m_CastVigourValueLevel[112] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL113]);
            tbl.m_CastVigourValueLevel[113] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL114]);
            tbl.m_CastVigourValueLevel[114] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL115]);
            tbl.m_CastVigourValueLevel[115] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL116]);
            tbl.m_CastVigourValueLevel[116] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL117]);
            tbl.m_CastVigourValueLevel[117] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL118]);
            tbl.m_CastVigourValueLevel[118] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL119]);
            tbl.m_CastVigourValueLevel[119] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL120]);
            tbl.m_CastVigourValueLevel[120] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL121]);
            tbl.m_CastVigourValueLevel[121] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL122]);
            tbl.m_CastVigourValueLevel[122] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL123]);
            tbl.m_CastVigourValueLevel[123] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL124]);
            tbl.m_CastVigourValueLevel[124] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL125]);
            tbl.m_CastVigourValueLevel[125] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL126]);
            tbl.m_CastVigourValueLevel[126] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL127]);
            tbl.m_CastVigourValueLevel[127] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL128]);
            tbl.m_CastVigourValueLevel[128] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL129]);
            tbl.m_CastVigourValueLevel[129] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL130]);
            tbl.m_CastVigourValueLevel[130] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL131]);
            tbl.m_CastVigourValueLevel[131] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL132]);
            tbl.m_CastVigourValueLevel[132] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL133]);
            tbl.m_CastVigourValueLevel[133] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL134]);
            tbl.m_CastVigourValueLevel[134] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL135]);
            tbl.m_CastVigourValueLevel[135] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL136]);
            tbl.m_CastVigourValueLevel[136] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL137]);
            tbl.m_CastVigourValueLevel[137] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL138]);
            tbl.m_CastVigourValueLevel[138] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL139]);
            tbl.m_CastVigourValueLevel[139] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL140]);
            tbl.m_CastVigourValueLevel[140] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL141]);
            tbl.m_CastVigourValueLevel[141] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL142]);
            tbl.m_CastVigourValueLevel[142] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL143]);
            tbl.m_CastVigourValueLevel[143] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL144]);
            tbl.m_CastVigourValueLevel[144] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL145]);
            tbl.m_CastVigourValueLevel[145] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL146]);
            tbl.m_CastVigourValueLevel[146] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL147]);
            tbl.m_CastVigourValueLevel[147] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL148]);
            tbl.m_CastVigourValueLevel[148] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL149]);
            tbl.m_CastVigourValueLevel[149] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL150]);
            tbl.m_CastVigourValueLevel[150] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL151]);
            tbl.m_CastVigourValueLevel[151] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL152]);
            tbl.m_CastVigourValueLevel[152] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL153]);
            tbl.m_CastVigourValueLevel[153] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL154]);
            tbl.m_CastVigourValueLevel[154] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL155]);
            tbl.m_CastVigourValueLevel[155] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL156]);
            tbl.m_CastVigourValueLevel[156] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL157]);
            tbl.m_CastVigourValueLevel[157] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL158]);
            tbl.m_CastVigourValueLevel[158] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL159]);
            tbl.m_CastVigourValueLevel[159] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL160]);
            tbl.m_CastVigourValueLevel[160] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL161]);
            tbl.m_CastVigourValueLevel[161] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL162]);
            tbl.m_CastVigourValueLevel[162] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL163]);
            tbl.m_CastVigourValueLevel[163] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL164]);
            tbl.m_CastVigourValueLevel[164] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL165]);
            tbl.m_CastVigourValueLevel[165] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL166]);
            tbl.m_CastVigourValueLevel[166] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL167]);
            tbl.m_CastVigourValueLevel[167] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL168]);
            tbl.m_CastVigourValueLevel[168] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL169]);
            tbl.m_CastVigourValueLevel[169] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL170]);
            tbl.m_CastVigourValueLevel[170] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL171]);
            tbl.m_CastVigourValueLevel[171] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL172]);
            tbl.m_CastVigourValueLevel[172] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL173]);
            tbl.m_CastVigourValueLevel[173] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL174]);
            tbl.m_CastVigourValueLevel[174] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL175]);
            tbl.m_CastVigourValueLevel[175] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL176]);
            tbl.m_CastVigourValueLevel[176] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL177]);
            tbl.m_CastVigourValueLevel[177] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL178]);
            tbl.m_CastVigourValueLevel[178] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL179]);
            tbl.m_CastVigourValueLevel[179] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL180]);
            tbl.m_CastVigourValueLevel[180] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL181]);
            tbl.m_CastVigourValueLevel[181] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL182]);
            tbl.m_CastVigourValueLevel[182] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL183]);
            tbl.m_CastVigourValueLevel[183] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL184]);
            tbl.m_CastVigourValueLevel[184] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL185]);
            tbl.m_CastVigourValueLevel[185] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL186]);
            tbl.m_CastVigourValueLevel[186] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL187]);
            tbl.m_CastVigourValueLevel[187] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL188]);
            tbl.m_CastVigourValueLevel[188] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL189]);
            tbl.m_CastVigourValueLevel[189] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL190]);
            tbl.m_CastVigourValueLevel[190] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL191]);
            tbl.m_CastVigourValueLevel[191] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL192]);
            tbl.m_CastVigourValueLevel[192] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL193]);
            tbl.m_CastVigourValueLevel[193] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL194]);
            tbl.m_CastVigourValueLevel[194] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL195]);
            tbl.m_CastVigourValueLevel[195] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL196]);
            tbl.m_CastVigourValueLevel[196] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL197]);
            tbl.m_CastVigourValueLevel[197] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL198]);
            tbl.m_CastVigourValueLevel[198] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL199]);
            tbl.m_CastVigourValueLevel[199] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL200]);
            tbl.m_CastVigourValueLevel[200] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL201]);
            tbl.m_CastVigourValueLevel[201] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL202]);
            tbl.m_CastVigourValueLevel[202] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL203]);
            tbl.m_CastVigourValueLevel[203] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL204]);
            tbl.m_CastVigourValueLevel[204] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL205]);
            tbl.m_CastVigourValueLevel[205] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL206]);
            // Last level: LEVEL207 is enum value 208, the highest position below MAX_RECORD, and
            // it goes to slot 206, the array's last index. After this line all 207 slots have been
            // assigned from the row.
            tbl.m_CastVigourValueLevel[206] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURVALUE_LEVEL207]);

            // The id is parsed after the levels, from position 0. If any ConvertToInt32 call in
            // this method throws, the dictionary insert below is never reached, so _hash never
            // receives a partly built instance.
            tbl.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Rows that share a key accumulate in one list in arrival order; a later row does not
            // replace an earlier one. For example, three rows passed with skey 5 leave _hash[5]
            // holding three instances, the first row at index 0.
            if (_hash.ContainsKey(skey))
            {
                // The existing list is fetched and changed in place. It stays referenced by the
                // dictionary, so there is no need to store it again.
                List<object> list = _hash[skey];
                list.Add(tbl);
            }
            else
            {
                // First row for this key: a one-element list is created and then registered.
                List<object> list = new List<object>();
                list.Add(tbl);

                // ContainsKey has just returned false for skey, so this Add does not hit the
                // duplicate-key exception that Dictionary.Add throws for an existing key.
                _hash.Add(skey, list);
            }
        }


        /// <summary>
        /// Maps each column name to its zero-based field position within a row and supplies
        /// MAX_RECORD as the total field count. It is private, so only this class's parsing and
        /// bounds logic depend on these numbers.
        /// </summary>
        private enum _ID
		{
			/// <summary>
			/// Value -1. The member after it receives 0 by implicit increment.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Field position 0, converted into m_Id at the end of SerializableTable.
			/// </summary>
			ID_ID,
			/// <summary>
			/// Set explicitly to 2, so position 1 is skipped. No member names it and
			/// SerializableTable reads nothing from it, but it still counts toward the 209 fields a
			/// row must have.
			/// </summary>
			ID_CASTVIGOURVALUE_LEVEL1 = 2,
			/// <summary>
			/// From here each member is one more than the previous, so LEVELn equals n + 1 and the
			/// level block covers positions 2 through 208 with no gaps.
			/// </summary>
			ID_CASTVIGOURVALUE_LEVEL2,
			ID_CASTVIGOURVALUE_LEVEL3,
			ID_CASTVIGOURVALUE_LEVEL4,
			ID_CASTVIGOURVALUE_LEVEL5,
			ID_CASTVIGOURVALUE_LEVEL6,
			ID_CASTVIGOURVALUE_LEVEL7,
			ID_CASTVIGOURVALUE_LEVEL8,
			ID_CASTVIGOURVALUE_LEVEL9,
			ID_CASTVIGOURVALUE_LEVEL10,
			ID_CASTVIGOURVALUE_LEVEL11,
			ID_CASTVIGOURVALUE_LEVEL12,
			ID_CASTVIGOURVALUE_LEVEL13,
			ID_CASTVIGOURVALUE_LEVEL14,
			ID_CASTVIGOURVALUE_LEVEL15,
			ID_CASTVIGOURVALUE_LEVEL16,
			ID_CASTVIGOURVALUE_LEVEL17,
			ID_CASTVIGOURVALUE_LEVEL18,
			ID_CASTVIGOURVALUE_LEVEL19,
			ID_CASTVIGOURVALUE_LEVEL20,
			ID_CASTVIGOURVALUE_LEVEL21,
			ID_CASTVIGOURVALUE_LEVEL22,
			ID_CASTVIGOURVALUE_LEVEL23,
			ID_CASTVIGOURVALUE_LEVEL24,
			ID_CASTVIGOURVALUE_LEVEL25,
			ID_CASTVIGOURVALUE_LEVEL26,
			ID_CASTVIGOURVALUE_LEVEL27,
			ID_CASTVIGOURVALUE_LEVEL28,
			ID_CASTVIGOURVALUE_LEVEL29,
			ID_CASTVIGOURVALUE_LEVEL30,
			ID_CASTVIGOURVALUE_LEVEL31,
			ID_CASTVIGOURVALUE_LEVEL32,
			ID_CASTVIGOURVALUE_LEVEL33,
			ID_CASTVIGOURVALUE_LEVEL34,
			ID_CASTVIGOURVALUE_LEVEL35,
			ID_CASTVIGOURVALUE_LEVEL36,
			ID_CASTVIGOURVALUE_LEVEL37,
			ID_CASTVIGOURVALUE_LEVEL38,
			ID_CASTVIGOURVALUE_LEVEL39,
			ID_CASTVIGOURVALUE_LEVEL40,
			ID_CASTVIGOURVALUE_LEVEL41,
			ID_CASTVIGOURVALUE_LEVEL42,
			ID_CASTVIGOURVALUE_LEVEL43,
			ID_CASTVIGOURVALUE_LEVEL44,
			ID_CASTVIGOURVALUE_LEVEL45,
			ID_CASTVIGOURVALUE_LEVEL46,
			ID_CASTVIGOURVALUE_LEVEL47,
			ID_CASTVIGOURVALUE_LEVEL48,
			ID_CASTVIGOURVALUE_LEVEL49,
			ID_CASTVIGOURVALUE_LEVEL50,
			ID_CASTVIGOURVALUE_LEVEL51,
			ID_CASTVIGOURVALUE_LEVEL52,
			ID_CASTVIGOURVALUE_LEVEL53,
			ID_CASTVIGOURVALUE_LEVEL54,
			ID_CASTVIGOURVALUE_LEVEL55,
			ID_CASTVIGOURVALUE_LEVEL56,
			ID_CASTVIGOURVALUE_LEVEL57,
			ID_CASTVIGOURVALUE_LEVEL58,
			ID_CASTVIGOURVALUE_LEVEL59,
			ID_CASTVIGOURVALUE_LEVEL60,
			ID_CASTVIGOURVALUE_LEVEL61,
			ID_CASTVIGOURVALUE_LEVEL62,
			ID_CASTVIGOURVALUE_LEVEL63,
			ID_CASTVIGOURVALUE_LEVEL64,
			ID_CASTVIGOURVALUE_LEVEL65,
			ID_CASTVIGOURVALUE_LEVEL66,
			ID_CASTVIGOURVALUE_LEVEL67,
			ID_CASTVIGOURVALUE_LEVEL68,
			ID_CASTVIGOURVALUE_LEVEL69,
			ID_CASTVIGOURVALUE_LEVEL70,
			ID_CASTVIGOURVALUE_LEVEL71,
			ID_CASTVIGOURVALUE_LEVEL72,
			ID_CASTVIGOURVALUE_LEVEL73,
			ID_CASTVIGOURVALUE_LEVEL74,
			ID_CASTVIGOURVALUE_LEVEL75,
			ID_CASTVIGOURVALUE_LEVEL76,
			ID_CASTVIGOURVALUE_LEVEL77,
			ID_CASTVIGOURVALUE_LEVEL78,
			ID_CASTVIGOURVALUE_LEVEL79,
			ID_CASTVIGOURVALUE_LEVEL80,
			ID_CASTVIGOURVALUE_LEVEL81,
			ID_CASTVIGOURVALUE_LEVEL82,
			ID_CASTVIGOURVALUE_LEVEL83,
			ID_CASTVIGOURVALUE_LEVEL84,
			ID_CASTVIGOURVALUE_LEVEL85,
			ID_CASTVIGOURVALUE_LEVEL86,
			ID_CASTVIGOURVALUE_LEVEL87,
			ID_CASTVIGOURVALUE_LEVEL88,
			ID_CASTVIGOURVALUE_LEVEL89,
			ID_CASTVIGOURVALUE_LEVEL90,
			ID_CASTVIGOURVALUE_LEVEL91,
			ID_CASTVIGOURVALUE_LEVEL92,
			ID_CASTVIGOURVALUE_LEVEL93,
			ID_CASTVIGOURVALUE_LEVEL94,
			ID_CASTVIGOURVALUE_LEVEL95,
			ID_CASTVIGOURVALUE_LEVEL96,
			ID_CASTVIGOURVALUE_LEVEL97,
			ID_CASTVIGOURVALUE_LEVEL98,
			ID_CASTVIGOURVALUE_LEVEL99,
			/// <summary>
			/// LEVEL100 has value 101, one past its level number, as the n + 1 rule gives.
			/// </summary>
			ID_CASTVIGOURVALUE_LEVEL100,
			ID_CASTVIGOURVALUE_LEVEL101,
			ID_CASTVIGOURVALUE_LEVEL102,
			ID_CASTVIGOURVALUE_LEVEL103,
			ID_CASTVIGOURVALUE_LEVEL104,
			ID_CASTVIGOURVALUE_LEVEL105,
			ID_CASTVIGOURVALUE_LEVEL106,
			ID_CASTVIGOURVALUE_LEVEL107,
			ID_CASTVIGOURVALUE_LEVEL108,
			ID_CASTVIGOURVALUE_LEVEL109,
			ID_CASTVIGOURVALUE_LEVEL110,
			ID_CASTVIGOURVALUE_LEVEL111,
			ID_CASTVIGOURVALUE_LEVEL112,
			ID_CASTVIGOURVALUE_LEVEL113,
			ID_CASTVIGOURVALUE_LEVEL114,
			ID_CASTVIGOURVALUE_LEVEL115,
			ID_CASTVIGOURVALUE_LEVEL116,
			ID_CASTVIGOURVALUE_LEVEL117,
			ID_CASTVIGOURVALUE_LEVEL118,
			ID_CASTVIGOURVALUE_LEVEL119,
			ID_CASTVIGOURVALUE_LEVEL120,
			ID_CASTVIGOURVALUE_LEVEL121,
			ID_CASTVIGOURVALUE_LEVEL122,
			ID_CASTVIGOURVALUE_LEVEL123,
			ID_CASTVIGOURVALUE_LEVEL124,
			ID_CASTVIGOURVALUE_LEVEL125,
			ID_CASTVIGOURVALUE_LEVEL126,
			ID_CASTVIGOURVALUE_LEVEL127,
			ID_CASTVIGOURVALUE_LEVEL128,
			ID_CASTVIGOURVALUE_LEVEL129,
			ID_CASTVIGOURVALUE_LEVEL130,
			ID_CASTVIGOURVALUE_LEVEL131,
			ID_CASTVIGOURVALUE_LEVEL132,
			ID_CASTVIGOURVALUE_LEVEL133,
			ID_CASTVIGOURVALUE_LEVEL134,
			ID_CASTVIGOURVALUE_LEVEL135,
			ID_CASTVIGOURVALUE_LEVEL136,
			ID_CASTVIGOURVALUE_LEVEL137,
			ID_CASTVIGOURVALUE_LEVEL138,
			ID_CASTVIGOURVALUE_LEVEL139,
			ID_CASTVIGOURVALUE_LEVEL140,
			ID_CASTVIGOURVALUE_LEVEL141,
			ID_CASTVIGOURVALUE_LEVEL142,
			ID_CASTVIGOURVALUE_LEVEL143,
			ID_CASTVIGOURVALUE_LEVEL144,
			ID_CASTVIGOURVALUE_LEVEL145,
			ID_CASTVIGOURVALUE_LEVEL146,
			ID_CASTVIGOURVALUE_LEVEL147,
			ID_CASTVIGOURVALUE_LEVEL148,
			ID_CASTVIGOURVALUE_LEVEL149,
			ID_CASTVIGOURVALUE_LEVEL150,
			ID_CASTVIGOURVALUE_LEVEL151,
			ID_CASTVIGOURVALUE_LEVEL152,
			ID_CASTVIGOURVALUE_LEVEL153,
			ID_CASTVIGOURVALUE_LEVEL154,
			ID_CASTVIGOURVALUE_LEVEL155,
			ID_CASTVIGOURVALUE_LEVEL156,
			ID_CASTVIGOURVALUE_LEVEL157,
			ID_CASTVIGOURVALUE_LEVEL158,
			ID_CASTVIGOURVALUE_LEVEL159,
			ID_CASTVIGOURVALUE_LEVEL160,
			ID_CASTVIGOURVALUE_LEVEL161,
			ID_CASTVIGOURVALUE_LEVEL162,
			ID_CASTVIGOURVALUE_LEVEL163,
			ID_CASTVIGOURVALUE_LEVEL164,
			ID_CASTVIGOURVALUE_LEVEL165,
			ID_CASTVIGOURVALUE_LEVEL166,
			ID_CASTVIGOURVALUE_LEVEL167,
			ID_CASTVIGOURVALUE_LEVEL168,
			ID_CASTVIGOURVALUE_LEVEL169,
			ID_CASTVIGOURVALUE_LEVEL170,
			ID_CASTVIGOURVALUE_LEVEL171,
			ID_CASTVIGOURVALUE_LEVEL172,
			ID_CASTVIGOURVALUE_LEVEL173,
			ID_CASTVIGOURVALUE_LEVEL174,
			ID_CASTVIGOURVALUE_LEVEL175,
			ID_CASTVIGOURVALUE_LEVEL176,
			ID_CASTVIGOURVALUE_LEVEL177,
			ID_CASTVIGOURVALUE_LEVEL178,
			ID_CASTVIGOURVALUE_LEVEL179,
			ID_CASTVIGOURVALUE_LEVEL180,
			ID_CASTVIGOURVALUE_LEVEL181,
			ID_CASTVIGOURVALUE_LEVEL182,
			ID_CASTVIGOURVALUE_LEVEL183,
			ID_CASTVIGOURVALUE_LEVEL184,
			ID_CASTVIGOURVALUE_LEVEL185,
			ID_CASTVIGOURVALUE_LEVEL186,
			ID_CASTVIGOURVALUE_LEVEL187,
			ID_CASTVIGOURVALUE_LEVEL188,
			ID_CASTVIGOURVALUE_LEVEL189,
			ID_CASTVIGOURVALUE_LEVEL190,
			ID_CASTVIGOURVALUE_LEVEL191,
			ID_CASTVIGOURVALUE_LEVEL192,
			ID_CASTVIGOURVALUE_LEVEL193,
			ID_CASTVIGOURVALUE_LEVEL194,
			ID_CASTVIGOURVALUE_LEVEL195,
			ID_CASTVIGOURVALUE_LEVEL196,
			ID_CASTVIGOURVALUE_LEVEL197,
			ID_CASTVIGOURVALUE_LEVEL198,
			ID_CASTVIGOURVALUE_LEVEL199,
			ID_CASTVIGOURVALUE_LEVEL200,
			ID_CASTVIGOURVALUE_LEVEL201,
			ID_CASTVIGOURVALUE_LEVEL202,
			ID_CASTVIGOURVALUE_LEVEL203,
			ID_CASTVIGOURVALUE_LEVEL204,
			ID_CASTVIGOURVALUE_LEVEL205,
			ID_CASTVIGOURVALUE_LEVEL206,
			/// <summary>
			/// Last level column, value 208. Adding a member after it raises MAX_RECORD, and with
			/// it the array size, the count, the bounds check and the required row length, but
			/// SerializableTable still needs its own assignment line for the new slot.
			/// </summary>
			ID_CASTVIGOURVALUE_LEVEL207,
			/// <summary>
			/// Not a column: its value is 209, one past the last position. It serves as the exact
			/// field count each row must have and, once LEVEL1 is subtracted, as the level count of
			/// 207.
			/// </summary>
			MAX_RECORD,
		}

    }//class
}//namespace
