/*
 * Turns each record of the TalismanCastAttrLevel table file into an object holding an id, a cast
 * attribute type and 207 per-level integer values. LoadTable passes the file path and the static
 * SerializableTable method to TableManager.ReaderPList. That callback takes one record's column
 * strings and a key, checks the column count, parses the fields and appends the new object to the
 * list stored under that key in the shared dictionary. After loading, callers read values through
 * the read-only properties and the bounds-checked level accessor. No field is written after
 * parsing.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{

    /// <summary>
    /// Marked Serializable so instances, including the level array, can go through .NET
    /// serialization; every field is an int or an int array.
    /// </summary>
    [Serializable]
    public class Tab_TalismanCastAttrLevel
    {
        /// <summary>
        /// Path of the source table; LoadTable reads it and both error messages name it.
        /// GetInstanceFile returns the same text as a separate literal, so a change to one must be
        /// made to the other.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanCastAttrLevel.txt";
        /// <summary>
        /// Parsed from column 2 of the record; column 1 is read by no code in this class.
        /// </summary>
        private int m_CastAttrType;
        /// <summary>
        /// One slot per level, filled from columns 3 to 209. The field initializer gives each
        /// instance its own array, and SerializableTable overwrites every slot, so after a
        /// completed parse no slot keeps its default zero.
        /// </summary>
        private int[] m_CastAttrValueLevel = new int[207];
        /// <summary>
        /// Parsed from column 0. It is not the dictionary key, which SerializableTable takes from
        /// its skey argument, so the Id and the key are independent of each other.
        /// </summary>
        private int m_Id;

        /// <summary>
        /// Gives the table path without an instance; it returns a literal equal to TAB_FILE_DATA
        /// rather than the constant itself.
        /// </summary>
        public static string GetInstanceFile()
        {
            return "Table/TalismanCastAttrLevel.txt";
        }

        /// <summary>
        /// Read-only; set only inside SerializableTable.
        /// </summary>
        public int CastAttrType
        {
            get
            {
                return this.m_CastAttrType;
            }
        }

        /// <summary>
        /// Fixed count matching the array size and the 207 level columns. It does not depend on the
        /// data, so it is the loop bound to use with GetCastAttrValueLevelbyIndex.
        /// </summary>
        public int getCastAttrValueLevelCount()
        {
            return 207;
        }

        /// <summary>
        /// Zero-based lookup: index 0 gives the value from column 3 (level 1 in _ID), and index 206
        /// gives the value from column 209 (level 207).
        /// </summary>
        public int GetCastAttrValueLevelbyIndex(int idx)
        {
            // Valid range is 0 through 206; for example, idx 207 or idx -1 falls through to the
            // sentinel.
            if ((idx) >= (0) && (idx) < (207))
            {
                return this.m_CastAttrValueLevel[idx];
            }
            // Out-of-range sentinel. A slot that was parsed as -1 returns the same value, so a
            // caller that must tell the two apart has to check the index against
            // getCastAttrValueLevelCount first.
            return -1;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        
        /// <summary>
        /// Reads the whole file into _tab through TableManager, with SerializableTable building
        /// each entry. It either returns true or throws, so the Boolean result never reports a
        /// failure.
        /// </summary>
        public static Boolean LoadTable(Dictionary<int, List<object>> _tab)
        {
            // The first SerializableTable names a type constructed from the static method of the
            // same name below; ReaderPList receives that wrapper and the target dictionary.
            if (!TableManager.ReaderPList(TAB_FILE_DATA, new SerializableTable(SerializableTable), _tab))
            {
                // A false result from ReaderPList becomes an exception that carries the file path,
                // so a failed read never returns normally.
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { TAB_FILE_DATA });
            }
            return true;
        }

        /// <summary>
        /// Handles one record. valuesList holds the record's columns in order, skey is the key to
        /// file it under, and _hash is the dictionary being filled. Records are grouped by skey,
        /// not by the parsed Id.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A record must have exactly 210 columns: Id, one unread column, CastAttrType and 207
            // levels. Any other count throws before an object is built, so _hash is left unchanged
            // for that record.
            if ((valuesList.Length) != 210)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { TAB_FILE_DATA, _ID.MAX_RECORD, valuesList.Length });
            }
            // A fresh object for each record; its fields are private, so they can be filled here
            // inside the class.
            Tab_TalismanCastAttrLevel msg = new Tab_TalismanCastAttrLevel();
            // Column 2, matching ID_CASTATTRTYPE.
            msg.m_CastAttrType = TableManager.ConvertToInt32(valuesList[2]);
            // Copies columns 3 to 209 into slots 0 to 206. At i = 0 it reads valuesList[3], and at
            // i = 206 it reads valuesList[209], the last column the length check allows.
            for (int i = 0; i < 207; i++)
            {
                msg.m_CastAttrValueLevel[i] = TableManager.ConvertToInt32(valuesList[3 + i]);
            }
            // Column 0, matching ID_ID.
            msg.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // For an existing key the object is appended, so several records under one key keep
            // the order in which they arrive.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add((object)msg);
            }
            else
            {
                // The first record for this key starts a new one-element list.
                List<object> list2 = new List<object>();
                list2.Add((object)msg);
                _hash.Add(skey, list2);
            }
        }

        /// <summary>
        /// Column positions within a record. Of these entries, only MAX_RECORD appears in this
        /// class, in the length error message. The parsing code uses the literal numbers 0, 2, 3
        /// and 210, which match these entries.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// No entry has the value 1, matching the column that SerializableTable skips.
            /// </summary>
            ID_CASTATTRTYPE = 2,
            ID_CASTATTRVALUE_LEVEL1 = 3,
            ID_CASTATTRVALUE_LEVEL2 = 4,
            ID_CASTATTRVALUE_LEVEL3 = 5,
            ID_CASTATTRVALUE_LEVEL4 = 6,
            ID_CASTATTRVALUE_LEVEL5 = 7,
            ID_CASTATTRVALUE_LEVEL6 = 8,
            ID_CASTATTRVALUE_LEVEL7 = 9,
            ID_CASTATTRVALUE_LEVEL8 = 10,
            ID_CASTATTRVALUE_LEVEL9 = 11,
            ID_CASTATTRVALUE_LEVEL10 = 12,
            ID_CASTATTRVALUE_LEVEL11 = 13,
            ID_CASTATTRVALUE_LEVEL12 = 14,
            ID_CASTATTRVALUE_LEVEL13 = 15,
            ID_CASTATTRVALUE_LEVEL14 = 16,
            ID_CASTATTRVALUE_LEVEL15 = 17,
            ID_CASTATTRVALUE_LEVEL16 = 18,
            ID_CASTATTRVALUE_LEVEL17 = 19,
            ID_CASTATTRVALUE_LEVEL18 = 20,
            ID_CASTATTRVALUE_LEVEL19 = 21,
            ID_CASTATTRVALUE_LEVEL20 = 22,
            ID_CASTATTRVALUE_LEVEL21 = 23,
            ID_CASTATTRVALUE_LEVEL22 = 24,
            ID_CASTATTRVALUE_LEVEL23 = 25,
            ID_CASTATTRVALUE_LEVEL24 = 26,
            ID_CASTATTRVALUE_LEVEL25 = 27,
            ID_CASTATTRVALUE_LEVEL26 = 28,
            ID_CASTATTRVALUE_LEVEL27 = 29,
            ID_CASTATTRVALUE_LEVEL28 = 30,
            ID_CASTATTRVALUE_LEVEL29 = 31,
            ID_CASTATTRVALUE_LEVEL30 = 32,
            ID_CASTATTRVALUE_LEVEL31 = 33,
            ID_CASTATTRVALUE_LEVEL32 = 34,
            ID_CASTATTRVALUE_LEVEL33 = 35,
            ID_CASTATTRVALUE_LEVEL34 = 36,
            ID_CASTATTRVALUE_LEVEL35 = 37,
            ID_CASTATTRVALUE_LEVEL36 = 38,
            ID_CASTATTRVALUE_LEVEL37 = 39,
            ID_CASTATTRVALUE_LEVEL38 = 40,
            ID_CASTATTRVALUE_LEVEL39 = 41,
            ID_CASTATTRVALUE_LEVEL40 = 42,
            ID_CASTATTRVALUE_LEVEL41 = 43,
            ID_CASTATTRVALUE_LEVEL42 = 44,
            ID_CASTATTRVALUE_LEVEL43 = 45,
            ID_CASTATTRVALUE_LEVEL44 = 46,
            ID_CASTATTRVALUE_LEVEL45 = 47,
            ID_CASTATTRVALUE_LEVEL46 = 48,
            ID_CASTATTRVALUE_LEVEL47 = 49,
            ID_CASTATTRVALUE_LEVEL48 = 50,
            ID_CASTATTRVALUE_LEVEL49 = 51,
            ID_CASTATTRVALUE_LEVEL50 = 52,
            ID_CASTATTRVALUE_LEVEL51 = 53,
            ID_CASTATTRVALUE_LEVEL52 = 54,
            ID_CASTATTRVALUE_LEVEL53 = 55,
            ID_CASTATTRVALUE_LEVEL54 = 56,
            ID_CASTATTRVALUE_LEVEL55 = 57,
            ID_CASTATTRVALUE_LEVEL56 = 58,
            ID_CASTATTRVALUE_LEVEL57 = 59,
            ID_CASTATTRVALUE_LEVEL58 = 60,
            ID_CASTATTRVALUE_LEVEL59 = 61,
            ID_CASTATTRVALUE_LEVEL60 = 62,
            ID_CASTATTRVALUE_LEVEL61 = 63,
            ID_CASTATTRVALUE_LEVEL62 = 64,
            ID_CASTATTRVALUE_LEVEL63 = 65,
            ID_CASTATTRVALUE_LEVEL64 = 66,
            ID_CASTATTRVALUE_LEVEL65 = 67,
            ID_CASTATTRVALUE_LEVEL66 = 68,
            ID_CASTATTRVALUE_LEVEL67 = 69,
            ID_CASTATTRVALUE_LEVEL68 = 70,
            ID_CASTATTRVALUE_LEVEL69 = 71,
            ID_CASTATTRVALUE_LEVEL70 = 72,
            ID_CASTATTRVALUE_LEVEL71 = 73,
            ID_CASTATTRVALUE_LEVEL72 = 74,
            ID_CASTATTRVALUE_LEVEL73 = 75,
            ID_CASTATTRVALUE_LEVEL74 = 76,
            ID_CASTATTRVALUE_LEVEL75 = 77,
            ID_CASTATTRVALUE_LEVEL76 = 78,
            ID_CASTATTRVALUE_LEVEL77 = 79,
            ID_CASTATTRVALUE_LEVEL78 = 80,
            ID_CASTATTRVALUE_LEVEL79 = 81,
            ID_CASTATTRVALUE_LEVEL80 = 82,
            ID_CASTATTRVALUE_LEVEL81 = 83,
            ID_CASTATTRVALUE_LEVEL82 = 84,
            ID_CASTATTRVALUE_LEVEL83 = 85,
            ID_CASTATTRVALUE_LEVEL84 = 86,
            ID_CASTATTRVALUE_LEVEL85 = 87,
            ID_CASTATTRVALUE_LEVEL86 = 88,
            ID_CASTATTRVALUE_LEVEL87 = 89,
            ID_CASTATTRVALUE_LEVEL88 = 90,
            ID_CASTATTRVALUE_LEVEL89 = 91,
            ID_CASTATTRVALUE_LEVEL90 = 92,
            ID_CASTATTRVALUE_LEVEL91 = 93,
            ID_CASTATTRVALUE_LEVEL92 = 94,
            ID_CASTATTRVALUE_LEVEL93 = 95,
            ID_CASTATTRVALUE_LEVEL94 = 96,
            ID_CASTATTRVALUE_LEVEL95 = 97,
            ID_CASTATTRVALUE_LEVEL96 = 98,
            ID_CASTATTRVALUE_LEVEL97 = 99,
            ID_CASTATTRVALUE_LEVEL98 = 100,
            ID_CASTATTRVALUE_LEVEL99 = 101,
            ID_CASTATTRVALUE_LEVEL100 = 102,
            ID_CASTATTRVALUE_LEVEL101 = 103,
            ID_CASTATTRVALUE_LEVEL102 = 104,
            ID_CASTATTRVALUE_LEVEL103 = 105,
            ID_CASTATTRVALUE_LEVEL104 = 106,
            ID_CASTATTRVALUE_LEVEL105 = 107,
            ID_CASTATTRVALUE_LEVEL106 = 108,
            ID_CASTATTRVALUE_LEVEL107 = 109,
            ID_CASTATTRVALUE_LEVEL108 = 110,
            ID_CASTATTRVALUE_LEVEL109 = 111,
            ID_CASTATTRVALUE_LEVEL110 = 112,
            ID_CASTATTRVALUE_LEVEL111 = 113,
            ID_CASTATTRVALUE_LEVEL112 = 114,
            ID_CASTATTRVALUE_LEVEL113 = 115,
            ID_CASTATTRVALUE_LEVEL114 = 116,
            ID_CASTATTRVALUE_LEVEL115 = 117,
            ID_CASTATTRVALUE_LEVEL116 = 118,
            ID_CASTATTRVALUE_LEVEL117 = 119,
            ID_CASTATTRVALUE_LEVEL118 = 120,
            ID_CASTATTRVALUE_LEVEL119 = 121,
            ID_CASTATTRVALUE_LEVEL120 = 122,
            ID_CASTATTRVALUE_LEVEL121 = 123,
            ID_CASTATTRVALUE_LEVEL122 = 124,
            ID_CASTATTRVALUE_LEVEL123 = 125,
            ID_CASTATTRVALUE_LEVEL124 = 126,
            ID_CASTATTRVALUE_LEVEL125 = 127,
            ID_CASTATTRVALUE_LEVEL126 = 128,
            ID_CASTATTRVALUE_LEVEL127 = 129,
            ID_CASTATTRVALUE_LEVEL128 = 130,
            ID_CASTATTRVALUE_LEVEL129 = 131,
            ID_CASTATTRVALUE_LEVEL130 = 132,
            ID_CASTATTRVALUE_LEVEL131 = 133,
            ID_CASTATTRVALUE_LEVEL132 = 134,
            ID_CASTATTRVALUE_LEVEL133 = 135,
            ID_CASTATTRVALUE_LEVEL134 = 136,
            ID_CASTATTRVALUE_LEVEL135 = 137,
            ID_CASTATTRVALUE_LEVEL136 = 138,
            ID_CASTATTRVALUE_LEVEL137 = 139,
            ID_CASTATTRVALUE_LEVEL138 = 140,
            ID_CASTATTRVALUE_LEVEL139 = 141,
            ID_CASTATTRVALUE_LEVEL140 = 142,
            ID_CASTATTRVALUE_LEVEL141 = 143,
            ID_CASTATTRVALUE_LEVEL142 = 144,
            ID_CASTATTRVALUE_LEVEL143 = 145,
            ID_CASTATTRVALUE_LEVEL144 = 146,
            ID_CASTATTRVALUE_LEVEL145 = 147,
            ID_CASTATTRVALUE_LEVEL146 = 148,
            ID_CASTATTRVALUE_LEVEL147 = 149,
            ID_CASTATTRVALUE_LEVEL148 = 150,
            ID_CASTATTRVALUE_LEVEL149 = 151,
            ID_CASTATTRVALUE_LEVEL150 = 152,
            ID_CASTATTRVALUE_LEVEL151 = 153,
            ID_CASTATTRVALUE_LEVEL152 = 154,
            ID_CASTATTRVALUE_LEVEL153 = 155,
            ID_CASTATTRVALUE_LEVEL154 = 156,
            ID_CASTATTRVALUE_LEVEL155 = 157,
            ID_CASTATTRVALUE_LEVEL156 = 158,
            ID_CASTATTRVALUE_LEVEL157 = 159,
            ID_CASTATTRVALUE_LEVEL158 = 160,
            ID_CASTATTRVALUE_LEVEL159 = 161,
            ID_CASTATTRVALUE_LEVEL160 = 162,
            ID_CASTATTRVALUE_LEVEL161 = 163,
            ID_CASTATTRVALUE_LEVEL162 = 164,
            ID_CASTATTRVALUE_LEVEL163 = 165,
            ID_CASTATTRVALUE_LEVEL164 = 166,
            ID_CASTATTRVALUE_LEVEL165 = 167,
            ID_CASTATTRVALUE_LEVEL166 = 168,
            ID_CASTATTRVALUE_LEVEL167 = 169,
            ID_CASTATTRVALUE_LEVEL168 = 170,
            ID_CASTATTRVALUE_LEVEL169 = 171,
            ID_CASTATTRVALUE_LEVEL170 = 172,
            ID_CASTATTRVALUE_LEVEL171 = 173,
            ID_CASTATTRVALUE_LEVEL172 = 174,
            ID_CASTATTRVALUE_LEVEL173 = 175,
            ID_CASTATTRVALUE_LEVEL174 = 176,
            ID_CASTATTRVALUE_LEVEL175 = 177,
            ID_CASTATTRVALUE_LEVEL176 = 178,
            ID_CASTATTRVALUE_LEVEL177 = 179,
            ID_CASTATTRVALUE_LEVEL178 = 180,
            ID_CASTATTRVALUE_LEVEL179 = 181,
            ID_CASTATTRVALUE_LEVEL180 = 182,
            ID_CASTATTRVALUE_LEVEL181 = 183,
            ID_CASTATTRVALUE_LEVEL182 = 184,
            ID_CASTATTRVALUE_LEVEL183 = 185,
            ID_CASTATTRVALUE_LEVEL184 = 186,
            ID_CASTATTRVALUE_LEVEL185 = 187,
            ID_CASTATTRVALUE_LEVEL186 = 188,
            ID_CASTATTRVALUE_LEVEL187 = 189,
            ID_CASTATTRVALUE_LEVEL188 = 190,
            ID_CASTATTRVALUE_LEVEL189 = 191,
            ID_CASTATTRVALUE_LEVEL190 = 192,
            ID_CASTATTRVALUE_LEVEL191 = 193,
            ID_CASTATTRVALUE_LEVEL192 = 194,
            ID_CASTATTRVALUE_LEVEL193 = 195,
            ID_CASTATTRVALUE_LEVEL194 = 196,
            ID_CASTATTRVALUE_LEVEL195 = 197,
            ID_CASTATTRVALUE_LEVEL196 = 198,
            ID_CASTATTRVALUE_LEVEL197 = 199,
            ID_CASTATTRVALUE_LEVEL198 = 200,
            ID_CASTATTRVALUE_LEVEL199 = 201,
            ID_CASTATTRVALUE_LEVEL200 = 202,
            ID_CASTATTRVALUE_LEVEL201 = 203,
            ID_CASTATTRVALUE_LEVEL202 = 204,
            ID_CASTATTRVALUE_LEVEL203 = 205,
            ID_CASTATTRVALUE_LEVEL204 = 206,
            ID_CASTATTRVALUE_LEVEL205 = 207,
            ID_CASTATTRVALUE_LEVEL206 = 208,
            /// <summary>
            /// The last level entry maps to column 209, so level n sits in column n + 2 and in
            /// array index n - 1; for example, level 1 is column 3 and index 0.
            /// </summary>
            ID_CASTATTRVALUE_LEVEL207 = 209,
            /// <summary>
            /// One past the last column index, and so equal to the total column count that
            /// SerializableTable requires.
            /// </summary>
            MAX_RECORD = 210,
        }
    }
}
