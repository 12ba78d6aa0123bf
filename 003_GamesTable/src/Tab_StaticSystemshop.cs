/*
 * Holds one row of a static shop table as a read-only object filled from string columns. LoadTable
 * passes the table path and the SerializableTable method to TableManager.ReaderPList, together
 * with the caller's dictionary. Each call to SerializableTable receives one row as a string array,
 * a key and that dictionary. It checks that the row has exactly 328 columns, then converts the
 * scalar columns and 80 groups of four item columns into fields. Last, it appends the new object
 * to the list stored under the key. Callers then read scalars through getter properties, and the
 * four 80-entry arrays through index accessors that return -1 for any index outside 0..79.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Games.Table
{
    /// <summary>
    /// Every field is written only inside SerializableTable, on the fresh instance it creates, and
    /// the public members expose them read-only. The four arrays m_Pid, m_MoneyType, m_Price and
    /// m_IsBind are each allocated with 80 entries when an instance is made. Slot i of all four is
    /// filled from one group of four neighbouring columns, so using the same index i with the four
    /// accessors gives four values that belong to the same slot.
    /// </summary>
    [Serializable]
	public class Tab_StaticSystemshop 
	{
		/// <summary>
		/// Path of the data file. GetInstanceFile returns it, LoadTable passes it to
		/// TableManager.ReaderPList, and both error messages include it. Changing it changes where
		/// every load of this table reads from.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/StaticSystemshop.txt";
		
		/// <summary>
		/// CanBuyBack
		/// </summary>
		private int m_CanBuyBack;
		
		/// <summary>
		/// Id
		/// </summary>
		private int m_Id;
		
		/// <summary>
		/// IsBind
		/// </summary>
		private int[] m_IsBind = new int[80];
		
		/// <summary>
		/// IsOpen
		/// </summary>
		private int m_IsOpen;
		
		/// <summary>
		/// MoneyType
		/// </summary>
		private int[] m_MoneyType = new int[80];
		
		/// <summary>
		/// Name
		/// </summary>
		private string m_Name;
		
		/// <summary>
		/// Pid
		/// </summary>
		private int[] m_Pid = new int[80];
		
		/// <summary>
		/// Pnum
		/// </summary>
		private int m_Pnum;
		
		/// <summary>
		/// Price
		/// </summary>
		private int[] m_Price = new int[80];
		
		/// <summary>
		/// ProductName
		/// </summary>
		private string m_ProductName;
		
		/// <summary>
		/// ShopDesc
		/// </summary>
		private string m_ShopDesc;

		
		/// <summary>
		/// Static accessor for the table path, used by LoadTable when asking TableManager to read
		/// the file and when building either load error message.
		/// </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// Read-only view of the integer parsed from column 6 of the row. An instance made with the
		/// public constructor and never filled returns 0.
		/// </summary>
		public int CanBuyBack
		{
			get
			{
				return m_CanBuyBack;
			}
		}
		
		/// <summary>
		/// Integer parsed from column 0 of the row. SerializableTable does not use it to group
		/// rows: the dictionary key arrives separately as skey, so rows are grouped by whatever key
		/// the caller of SerializableTable supplies.
		/// </summary>
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		/// <summary>
		/// Returns the constant 80, the allocated length of m_IsBind and the upper bound checked in
		/// GetIsBindbyIndex. It does not count slots that hold meaningful data, because
		/// SerializableTable writes all 80 slots from every row.
		/// </summary>
		public int getIsBindCount()
		{
			return 80;
		}
		
		/// <summary>
		/// Returns m_IsBind[idx] for idx in 0..79 and -1 for any other index, negatives included.
		/// Slot i was read from column 11 + 4*i. For example, idx 2 gives the value parsed from
		/// column 19, while idx 80 gives -1 without touching the array.
		/// </summary>
		public int GetIsBindbyIndex(int idx)
		{
			// The bounds match the 80-entry array, so an out-of-range index never reaches the
			// array indexer and no IndexOutOfRangeException is raised.
			if(idx >= 0 && idx < 80)
			{
				// Returns whatever SerializableTable stored for this slot, or 0 if the instance
				// was never filled.
				return m_IsBind[idx];
			}
			// Out-of-range result. A row may also hold -1 in a slot, since nothing here restricts
			// parsed values, so the same number can come from either case.
			return -1;
		}
		
		/// <summary>
		/// Integer parsed from column 5 of the row, or 0 on an unfilled instance.
		/// </summary>
		public int IsOpen
		{
			get
			{
				return m_IsOpen;
			}
		}
		
		/// <summary>
		/// Returns the constant 80, matching m_MoneyType's length and the bound in
		/// GetMoneyTypebyIndex. A loop from 0 to this count minus one visits every slot without
		/// hitting the -1 path.
		/// </summary>
		public int getMoneyTypeCount()
		{
			return 80;
		}
		
		/// <summary>
		/// Returns m_MoneyType[idx] for idx 0..79, else -1. Slot i was read from column 9 + 4*i,
		/// one column after the Pid of the same slot. So idx 0 reads column 9 and idx 79 reads
		/// column 325.
		/// </summary>
		public int GetMoneyTypebyIndex(int idx)
		{
			if(idx >= 0 && idx < 80)
			{
				// In-range read of the stored value; for an unfilled instance this is 0.
				return m_MoneyType[idx];
			}
			// Any index below 0 or above 79 ends here with -1.
			return -1;
		}
		
		/// <summary>
		/// Text of column 2, stored exactly as the row supplied it, with no conversion or trimming
		/// in this class.
		/// </summary>
		public string Name
		{
			get
			{
				return m_Name;
			}
		}
		
		/// <summary>
		/// Returns the constant 80, the length of m_Pid and the bound used by GetPidbyIndex.
		/// </summary>
		public int getPidCount()
		{
			return 80;
		}
		
		/// <summary>
		/// Returns m_Pid[idx] for idx 0..79, else -1. Slot i was read from column 8 + 4*i, the
		/// first column of that slot's group of four. Idx 0 is column 8 and idx 79 is column 324.
		/// </summary>
		public int GetPidbyIndex(int idx)
		{
			if(idx >= 0 && idx < 80)
			{
				// In-range read; the value is whatever TableManager.ConvertToInt32 produced for
				// that column.
				return m_Pid[idx];
			}
			// Returns -1 for any index outside 0..79, matching the other three slot accessors.
			return -1;
		}
		
		/// <summary>
		/// Integer parsed from column 7. The slot accessors do not consult it: all 80 slots stay
		/// readable through the index accessors whatever value it holds.
		/// </summary>
		public int Pnum
		{
			get
			{
				return m_Pnum;
			}
		}
		
		/// <summary>
		/// Returns the constant 80, the length of m_Price and the bound used by GetPricebyIndex.
		/// </summary>
		public int getPriceCount()
		{
			return 80;
		}
		
		/// <summary>
		/// Returns m_Price[idx] for idx 0..79, else -1. Slot i was read from column 10 + 4*i, so
		/// idx 5 reads column 30 and idx 79 reads column 326.
		/// </summary>
		public int GetPricebyIndex(int idx)
		{
			if(idx >= 0 && idx < 80)
			{
				// In-range read of the parsed integer for that slot.
				return m_Price[idx];
			}
			// Out-of-range indexes, including negative ones, give -1.
			return -1;
		}
		
		/// <summary>
		/// Text of column 4, stored without conversion.
		/// </summary>
		public string ProductName
		{
			get
			{
				return m_ProductName;
			}
		}
		
		/// <summary>
		/// Text of column 3, stored without conversion.
		/// </summary>
		public string ShopDesc
		{
			get
			{
				return m_ShopDesc;
			}
		}
		
		
		/// <summary>
		/// Gives each field its column position in a row. Scalar columns sit below position 8.
		/// Positions 8 to 327 hold 80 groups of four columns each, ordered Pid, MoneyType, Price,
		/// IsBind, so group k (counted from 1) starts at column 4*k + 4. MAX_RECORD, 328 = 8 +
		/// 80*4, is the exact column count a row must have. Inserting or moving a column in the
		/// data file means renumbering every later member and MAX_RECORD together.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1
			,ID_ID=0
			,ID_NAME=2
			,ID_SHOPDESC=3
			,ID_PRODUCTNAME=4
			,ID_ISOPEN=5
			,ID_CANBUYBACK=6
			,ID_PNUM=7
			,ID_PID1=8
			,ID_MONEYTYPE1=9
			,ID_PRICE1=10
			,ID_ISBIND1=11
			,ID_PID2=12
			,ID_MONEYTYPE2=13
			,ID_PRICE2=14
			,ID_ISBIND2=15
			,ID_PID3=16
			,ID_MONEYTYPE3=17
			,ID_PRICE3=18
			,ID_ISBIND3=19
			,ID_PID4=20
			,ID_MONEYTYPE4=21
			,ID_PRICE4=22
			,ID_ISBIND4=23
			,ID_PID5=24
			,ID_MONEYTYPE5=25
			,ID_PRICE5=26
			,ID_ISBIND5=27
			,ID_PID6=28
			,ID_MONEYTYPE6=29
			,ID_PRICE6=30
			,ID_ISBIND6=31
			,ID_PID7=32
			,ID_MONEYTYPE7=33
			,ID_PRICE7=34
			,ID_ISBIND7=35
			,ID_PID8=36
			,ID_MONEYTYPE8=37
			,ID_PRICE8=38
			,ID_ISBIND8=39
			,ID_PID9=40
			,ID_MONEYTYPE9=41
			,ID_PRICE9=42
			,ID_ISBIND9=43
			,ID_PID10=44
			,ID_MONEYTYPE10=45
			,ID_PRICE10=46
			,ID_ISBIND10=47
			,ID_PID11=48
			,ID_MONEYTYPE11=49
			,ID_PRICE11=50
			,ID_ISBIND11=51
			,ID_PID12=52
			,ID_MONEYTYPE12=53
			,ID_PRICE12=54
			,ID_ISBIND12=55
			,ID_PID13=56
			,ID_MONEYTYPE13=57
			,ID_PRICE13=58
			,ID_ISBIND13=59
			,ID_PID14=60
			,ID_MONEYTYPE14=61
			,ID_PRICE14=62
			,ID_ISBIND14=63
			,ID_PID15=64
			,ID_MONEYTYPE15=65
			,ID_PRICE15=66
			,ID_ISBIND15=67
			,ID_PID16=68
			,ID_MONEYTYPE16=69
			,ID_PRICE16=70
			,ID_ISBIND16=71
			,ID_PID17=72
			,ID_MONEYTYPE17=73
			,ID_PRICE17=74
			,ID_ISBIND17=75
			,ID_PID18=76
			,ID_MONEYTYPE18=77
			,ID_PRICE18=78
			,ID_ISBIND18=79
			,ID_PID19=80
			,ID_MONEYTYPE19=81
			,ID_PRICE19=82
			,ID_ISBIND19=83
			,ID_PID20=84
			,ID_MONEYTYPE20=85
			,ID_PRICE20=86
			,ID_ISBIND20=87
			,ID_PID21=88
			,ID_MONEYTYPE21=89
			,ID_PRICE21=90
			,ID_ISBIND21=91
			,ID_PID22=92
			,ID_MONEYTYPE22=93
			,ID_PRICE22=94
			,ID_ISBIND22=95
			,ID_PID23=96
			,ID_MONEYTYPE23=97
			,ID_PRICE23=98
			,ID_ISBIND23=99
			,ID_PID24=100
			,ID_MONEYTYPE24=101
			,ID_PRICE24=102
			,ID_ISBIND24=103
			,ID_PID25=104
			,ID_MONEYTYPE25=105
			,ID_PRICE25=106
			,ID_ISBIND25=107
			,ID_PID26=108
			,ID_MONEYTYPE26=109
			,ID_PRICE26=110
			,ID_ISBIND26=111
			,ID_PID27=112
			,ID_MONEYTYPE27=113
			,ID_PRICE27=114
			,ID_ISBIND27=115
			,ID_PID28=116
			,ID_MONEYTYPE28=117
			,ID_PRICE28=118
			,ID_ISBIND28=119
			,ID_PID29=120
			,ID_MONEYTYPE29=121
			,ID_PRICE29=122
			,ID_ISBIND29=123
			,ID_PID30=124
			,ID_MONEYTYPE30=125
			,ID_PRICE30=126
			,ID_ISBIND30=127
			,ID_PID31=128
			,ID_MONEYTYPE31=129
			,ID_PRICE31=130
			,ID_ISBIND31=131
			,ID_PID32=132
			,ID_MONEYTYPE32=133
			,ID_PRICE32=134
			,ID_ISBIND32=135
			,ID_PID33=136
			,ID_MONEYTYPE33=137
			,ID_PRICE33=138
			,ID_ISBIND33=139
			,ID_PID34=140
			,ID_MONEYTYPE34=141
			,ID_PRICE34=142
			,ID_ISBIND34=143
			,ID_PID35=144
			,ID_MONEYTYPE35=145
			,ID_PRICE35=146
			,ID_ISBIND35=147
			,ID_PID36=148
			,ID_MONEYTYPE36=149
			,ID_PRICE36=150
			,ID_ISBIND36=151
			,ID_PID37=152
			,ID_MONEYTYPE37=153
			,ID_PRICE37=154
			,ID_ISBIND37=155
			,ID_PID38=156
			,ID_MONEYTYPE38=157
			,ID_PRICE38=158
			,ID_ISBIND38=159
			,ID_PID39=160
			,ID_MONEYTYPE39=161
			,ID_PRICE39=162
			,ID_ISBIND39=163
			,ID_PID40=164
			,ID_MONEYTYPE40=165
			,ID_PRICE40=166
			,ID_ISBIND40=167
			,ID_PID41=168
			,ID_MONEYTYPE41=169
			,ID_PRICE41=170
			,ID_ISBIND41=171
			,ID_PID42=172
			,ID_MONEYTYPE42=173
			,ID_PRICE42=174
			,ID_ISBIND42=175
			,ID_PID43=176
			,ID_MONEYTYPE43=177
			,ID_PRICE43=178
			,ID_ISBIND43=179
			,ID_PID44=180
			,ID_MONEYTYPE44=181
			,ID_PRICE44=182
			,ID_ISBIND44=183
			,ID_PID45=184
			,ID_MONEYTYPE45=185
			,ID_PRICE45=186
			,ID_ISBIND45=187
			,ID_PID46=188
			,ID_MONEYTYPE46=189
			,ID_PRICE46=190
			,ID_ISBIND46=191
			,ID_PID47=192
			,ID_MONEYTYPE47=193
			,ID_PRICE47=194
			,ID_ISBIND47=195
			,ID_PID48=196
			,ID_MONEYTYPE48=197
			,ID_PRICE48=198
			,ID_ISBIND48=199
			,ID_PID49=200
			,ID_MONEYTYPE49=201
			,ID_PRICE49=202
			,ID_ISBIND49=203
			,ID_PID50=204
			,ID_MONEYTYPE50=205
			,ID_PRICE50=206
			,ID_ISBIND50=207
			,ID_PID51=208
			,ID_MONEYTYPE51=209
			,ID_PRICE51=210
			,ID_ISBIND51=211
			,ID_PID52=212
			,ID_MONEYTYPE52=213
			,ID_PRICE52=214
			,ID_ISBIND52=215
			,ID_PID53=216
			,ID_MONEYTYPE53=217
			,ID_PRICE53=218
			,ID_ISBIND53=219
			,ID_PID54=220
			,ID_MONEYTYPE54=221
			,ID_PRICE54=222
			,ID_ISBIND54=223
			,ID_PID55=224
			,ID_MONEYTYPE55=225
			,ID_PRICE55=226
			,ID_ISBIND55=227
			,ID_PID56=228
			,ID_MONEYTYPE56=229
			,ID_PRICE56=230
			,ID_ISBIND56=231
			,ID_PID57=232
			,ID_MONEYTYPE57=233
			,ID_PRICE57=234
			,ID_ISBIND57=235
			,ID_PID58=236
			,ID_MONEYTYPE58=237
			,ID_PRICE58=238
			,ID_ISBIND58=239
			,ID_PID59=240
			,ID_MONEYTYPE59=241
			,ID_PRICE59=242
			,ID_ISBIND59=243
			,ID_PID60=244
			,ID_MONEYTYPE60=245
			,ID_PRICE60=246
			,ID_ISBIND60=247
			,ID_PID61=248
			,ID_MONEYTYPE61=249
			,ID_PRICE61=250
			,ID_ISBIND61=251
			,ID_PID62=252
			,ID_MONEYTYPE62=253
			,ID_PRICE62=254
			,ID_ISBIND62=255
			,ID_PID63=256
			,ID_MONEYTYPE63=257
			,ID_PRICE63=258
			,ID_ISBIND63=259
			,ID_PID64=260
			,ID_MONEYTYPE64=261
			,ID_PRICE64=262
			,ID_ISBIND64=263
			,ID_PID65=264
			,ID_MONEYTYPE65=265
			,ID_PRICE65=266
			,ID_ISBIND65=267
			,ID_PID66=268
			,ID_MONEYTYPE66=269
			,ID_PRICE66=270
			,ID_ISBIND66=271
			,ID_PID67=272
			,ID_MONEYTYPE67=273
			,ID_PRICE67=274
			,ID_ISBIND67=275
			,ID_PID68=276
			,ID_MONEYTYPE68=277
			,ID_PRICE68=278
			,ID_ISBIND68=279
			,ID_PID69=280
			,ID_MONEYTYPE69=281
			,ID_PRICE69=282
			,ID_ISBIND69=283
			,ID_PID70=284
			,ID_MONEYTYPE70=285
			,ID_PRICE70=286
			,ID_ISBIND70=287
			,ID_PID71=288
			,ID_MONEYTYPE71=289
			,ID_PRICE71=290
			,ID_ISBIND71=291
			,ID_PID72=292
			,ID_MONEYTYPE72=293
			,ID_PRICE72=294
			,ID_ISBIND72=295
			,ID_PID73=296
			,ID_MONEYTYPE73=297
			,ID_PRICE73=298
			,ID_ISBIND73=299
			,ID_PID74=300
			,ID_MONEYTYPE74=301
			,ID_PRICE74=302
			,ID_ISBIND74=303
			,ID_PID75=304
			,ID_MONEYTYPE75=305
			,ID_PRICE75=306
			,ID_ISBIND75=307
			,ID_PID76=308
			,ID_MONEYTYPE76=309
			,ID_PRICE76=310
			,ID_ISBIND76=311
			,ID_PID77=312
			,ID_MONEYTYPE77=313
			,ID_PRICE77=314
			,ID_ISBIND77=315
			,ID_PID78=316
			,ID_MONEYTYPE78=317
			,ID_PRICE78=318
			,ID_ISBIND78=319
			,ID_PID79=320
			,ID_MONEYTYPE79=321
			,ID_PRICE79=322
			,ID_ISBIND79=323
			,ID_PID80=324
			,ID_MONEYTYPE80=325
			,ID_PRICE80=326
			,ID_ISBIND80=327
			,MAX_RECORD = 328
		}
		
		/// <summary>
		/// Leaves integers at 0, strings null and each of the four arrays as 80 zeros.
		/// SerializableTable calls it and then overwrites every field from the row.
		/// </summary>
		public Tab_StaticSystemshop()
		{
		}

		//从表格中读取数据
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
            // Hands the file path, a SerializableTable delegate wrapping the static method of the
            // same name, and the caller's dictionary to TableManager.ReaderPList. The delegate
            // turns a row of strings into an object, and _tab is the dictionary it fills. A false
            // result from the reader becomes an exception rather than a return value.
            if (!TableManager.ReaderPList(Tab_StaticSystemshop.GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                // Throws the exception built by TableException.ErrorReader, with the file path in
                // the message. So LoadTable either throws here or returns true, and never returns
                // false.
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_StaticSystemshop.GetInstanceFile());
            }
            // Reached only when ReaderPList reported success; any rows added to _tab remain there
            // for the caller.
            return true;
		}

        //从列数据 反序到 对象 添加到对象数组
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Guards every index used below. Each column position in _ID is below 328, so a row of
            // exactly MAX_RECORD strings can be read at all of them. A row of 327 or 329 columns
            // is rejected before any object is made, and _hash is left as it was.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The message is given the file path, the _ID.MAX_RECORD member and the row's
                // actual column count, so a short or long row can be located.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Fresh object for this row. It is added to _hash only after every field below has
            // been set, so if a conversion throws part way, _hash never receives a half-filled
            // entry.
            Tab_StaticSystemshop data = new Tab_StaticSystemshop();
            // Assignments run in field-name order rather than column order; each reads its own
            // column, so reordering these lines changes nothing. Integer columns go through
            // TableManager.ConvertToInt32, and that method decides what an empty or non-numeric
            // cell becomes.
            data.m_CanBuyBack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANBUYBACK]);
            // Column 0 is stored only as a field; it plays no part in choosing the dictionary key.
            data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // IsBind group: array slot i reads member ID_ISBIND(i+1), which is column 11 + 4*i.
            // Here slot 0 reads column 11, and the run ends with slot 79 at column 327, the last
            // column of the row.
            data.m_IsBind[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND1]);
            // In every line of these runs the array index is one less than the number at the end
            // of the _ID member name; keeping that offset is what lines a slot up with its own
            // group of four columns.
            data.m_IsBind[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND2]);
            data.m_IsBind[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND3]);
            data.m_IsBind[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND4]);
            data.m_IsBind[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND5]);
            data.m_IsBind[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND6]);
            data.m_IsBind[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND7]);
            data.m_IsBind[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND8]);
            data.m_IsBind[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND9]);
            data.m_IsBind[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND10]);
            data.m_IsBind[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND11]);
            data.m_IsBind[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND12]);
            data.m_IsBind[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND13]);
            data.m_IsBind[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND14]);
            data.m_IsBind[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND15]);
            data.m_IsBind[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND16]);
            data.m_IsBind[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND17]);
            data.m_IsBind[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND18]);
            data.m_IsBind[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND19]);
            data.m_IsBind[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND20]);
            data.m_IsBind[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND21]);
            data.m_IsBind[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND22]);
            data.m_IsBind[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND23]);
            data.m_IsBind[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND24]);
            data.m_IsBind[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND25]);
            data.m_IsBind[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND26]);
            data.m_IsBind[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND27]);
            data.m_IsBind[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND28]);
            data.m_IsBind[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND29]);
            data.m_IsBind[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND30]);
            data.m_IsBind[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND31]);
            data.m_IsBind[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND32]);
            data.m_IsBind[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND33]);
            data.m_IsBind[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND34]);
            data.m_IsBind[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND35]);
            data.m_IsBind[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND36]);
            data.m_IsBind[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND37]);
            data.m_IsBind[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND38]);
            data.m_IsBind[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND39]);
            // Slot 39 reads column 167, that is 11 + 4*39, the fourth column of the fortieth
            // group.
            data.m_IsBind[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND40]);
            data.m_IsBind[40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND41]);
            data.m_IsBind[41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND42]);
            data.m_IsBind[42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND43]);
            data.m_IsBind[43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND44]);
            data.m_IsBind[44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND45]);
            data.m_IsBind[45] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND46]);
            data.m_IsBind[46] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND47]);
            data.m_IsBind[47] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND48]);
            data.m_IsBind[48] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND49]);
            data.m_IsBind[49] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND50]);
            data.m_IsBind[50] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND51]);
            data.m_IsBind[51] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND52]);
            data.m_IsBind[52] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND53]);
            data.m_IsBind[53] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND54]);
            data.m_IsBind[54] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND55]);
            data.m_IsBind[55] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND56]);
            data.m_IsBind[56] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND57]);
            data.m_IsBind[57] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND58]);
            data.m_IsBind[58] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND59]);
            data.m_IsBind[59] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND60]);
            data.m_IsBind[60] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND61]);
            data.m_IsBind[61] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND62]);
            data.m_IsBind[62] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND63]);
            data.m_IsBind[63] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND64]);
            data.m_IsBind[64] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND65]);
            data.m_IsBind[65] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND66]);
            data.m_IsBind[66] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND67]);
            data.m_IsBind[67] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND68]);
            data.m_IsBind[68] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND69]);
            data.m_IsBind[69] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND70]);
            data.m_IsBind[70] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND71]);
            data.m_IsBind[71] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND72]);
            data.m_IsBind[72] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND73]);
            data.m_IsBind[73] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND74]);
            data.m_IsBind[74] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND75]);
            data.m_IsBind[75] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND76]);
            data.m_IsBind[76] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND77]);
            data.m_IsBind[77] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND78]);
            data.m_IsBind[78] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND79]);
            // Last IsBind slot, index 79, column 327. After this line all 80 entries of m_IsBind
            // come from the row and none keeps its constructor zero.
            data.m_IsBind[79] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND80]);
            // Column 5, converted to an integer.
            data.m_IsOpen = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISOPEN]);
            // MoneyType group: slot i reads column 9 + 4*i, the second column of each group of
            // four.
            data.m_MoneyType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE1]);
            data.m_MoneyType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE2]);
            data.m_MoneyType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE3]);
            data.m_MoneyType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE4]);
            data.m_MoneyType[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE5]);
            data.m_MoneyType[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE6]);
            data.m_MoneyType[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE7]);
            data.m_MoneyType[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE8]);
            data.m_MoneyType[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE9]);
            data.m_MoneyType[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE10]);
            data.m_MoneyType[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE11]);
            data.m_MoneyType[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE12]);
            data.m_MoneyType[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE13]);
            data.m_MoneyType[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE14]);
            data.m_MoneyType[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE15]);
            data.m_MoneyType[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE16]);
            data.m_MoneyType[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE17]);
            data.m_MoneyType[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE18]);
            data.m_MoneyType[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE19]);
            data.m_MoneyType[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE20]);
            data.m_MoneyType[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE21]);
            data.m_MoneyType[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE22]);
            data.m_MoneyType[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE23]);
            data.m_MoneyType[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE24]);
            data.m_MoneyType[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE25]);
            data.m_MoneyType[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE26]);
            data.m_MoneyType[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE27]);
            data.m_MoneyType[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE28]);
            data.m_MoneyType[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE29]);
            data.m_MoneyType[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE30]);
            data.m_MoneyType[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE31]);
            data.m_MoneyType[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE32]);
            data.m_MoneyType[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE33]);
            data.m_MoneyType[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE34]);
            data.m_MoneyType[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE35]);
            data.m_MoneyType[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE36]);
            data.m_MoneyType[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE37]);
            data.m_MoneyType[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE38]);
            data.m_MoneyType[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE39]);
            // Slot 39 reads column 165, that is 9 + 4*39.
            data.m_MoneyType[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE40]);
            data.m_MoneyType[40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE41]);
            data.m_MoneyType[41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE42]);
            data.m_MoneyType[42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE43]);
            data.m_MoneyType[43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE44]);
            data.m_MoneyType[44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE45]);
            data.m_MoneyType[45] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE46]);
            data.m_MoneyType[46] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE47]);
            data.m_MoneyType[47] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE48]);
            data.m_MoneyType[48] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE49]);
            data.m_MoneyType[49] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE50]);
            data.m_MoneyType[50] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE51]);
            data.m_MoneyType[51] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE52]);
            data.m_MoneyType[52] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE53]);
            data.m_MoneyType[53] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE54]);
            data.m_MoneyType[54] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE55]);
            data.m_MoneyType[55] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE56]);
            data.m_MoneyType[56] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE57]);
            data.m_MoneyType[57] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE58]);
            data.m_MoneyType[58] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE59]);
            data.m_MoneyType[59] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE60]);
            data.m_MoneyType[60] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE61]);
            data.m_MoneyType[61] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE62]);
            data.m_MoneyType[62] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE63]);
            data.m_MoneyType[63] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE64]);
            data.m_MoneyType[64] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE65]);
            data.m_MoneyType[65] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE66]);
            data.m_MoneyType[66] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE67]);
            data.m_MoneyType[67] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE68]);
            data.m_MoneyType[68] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE69]);
            data.m_MoneyType[69] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE70]);
            data.m_MoneyType[70] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE71]);
            data.m_MoneyType[71] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE72]);
            data.m_MoneyType[72] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE73]);
            data.m_MoneyType[73] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE74]);
            data.m_MoneyType[74] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE75]);
            data.m_MoneyType[75] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE76]);
            data.m_MoneyType[76] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE77]);
            data.m_MoneyType[77] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE78]);
            data.m_MoneyType[78] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE79]);
            // Slot 79 reads column 325, completing all 80 MoneyType entries.
            data.m_MoneyType[79] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE80]);
            // Column 2 is copied as a string with no conversion, so its text, including an empty
            // cell, is kept exactly as given.
            data.m_Name = valuesList[(int)_ID.ID_NAME];
            // Pid group: slot i reads column 8 + 4*i, the first of that slot's four columns; the
            // matching MoneyType, Price and IsBind sit at the next three columns.
            data.m_Pid[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID1]);
            data.m_Pid[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID2]);
            data.m_Pid[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID3]);
            data.m_Pid[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID4]);
            data.m_Pid[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID5]);
            data.m_Pid[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID6]);
            data.m_Pid[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID7]);
            data.m_Pid[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID8]);
            data.m_Pid[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID9]);
            data.m_Pid[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID10]);
            data.m_Pid[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID11]);
            data.m_Pid[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID12]);
            data.m_Pid[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID13]);
            data.m_Pid[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID14]);
            data.m_Pid[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID15]);
            data.m_Pid[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID16]);
            data.m_Pid[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID17]);
            data.m_Pid[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID18]);
            data.m_Pid[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID19]);
            data.m_Pid[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID20]);
            data.m_Pid[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID21]);
            data.m_Pid[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID22]);
            data.m_Pid[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID23]);
            data.m_Pid[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID24]);
            data.m_Pid[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID25]);
            data.m_Pid[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID26]);
            data.m_Pid[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID27]);
            data.m_Pid[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID28]);
            data.m_Pid[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID29]);
            data.m_Pid[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID30]);
            data.m_Pid[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID31]);
            data.m_Pid[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID32]);
            data.m_Pid[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID33]);
            data.m_Pid[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID34]);
            data.m_Pid[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID35]);
            data.m_Pid[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID36]);
            data.m_Pid[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID37]);
            data.m_Pid[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID38]);
            data.m_Pid[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID39]);
            // Slot 39 reads column 164, that is 8 + 4*39.
            data.m_Pid[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID40]);
            data.m_Pid[40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID41]);
            data.m_Pid[41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID42]);
            data.m_Pid[42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID43]);
            data.m_Pid[43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID44]);
            data.m_Pid[44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID45]);
            data.m_Pid[45] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID46]);
            data.m_Pid[46] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID47]);
            data.m_Pid[47] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID48]);
            data.m_Pid[48] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID49]);
            data.m_Pid[49] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID50]);
            data.m_Pid[50] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID51]);
            data.m_Pid[51] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID52]);
            data.m_Pid[52] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID53]);
            data.m_Pid[53] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID54]);
            data.m_Pid[54] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID55]);
            data.m_Pid[55] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID56]);
            data.m_Pid[56] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID57]);
            data.m_Pid[57] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID58]);
            data.m_Pid[58] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID59]);
            data.m_Pid[59] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID60]);
            data.m_Pid[60] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID61]);
            data.m_Pid[61] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID62]);
            data.m_Pid[62] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID63]);
            data.m_Pid[63] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID64]);
            data.m_Pid[64] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID65]);
            data.m_Pid[65] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID66]);
            data.m_Pid[66] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID67]);
            data.m_Pid[67] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID68]);
            data.m_Pid[68] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID69]);
            data.m_Pid[69] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID70]);
            data.m_Pid[70] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID71]);
            data.m_Pid[71] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID72]);
            data.m_Pid[72] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID73]);
            data.m_Pid[73] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID74]);
            data.m_Pid[74] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID75]);
            data.m_Pid[75] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID76]);
            data.m_Pid[76] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID77]);
            data.m_Pid[77] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID78]);
            data.m_Pid[78] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID79]);
            // Slot 79 reads column 324, the first column of the last group of four.
            data.m_Pid[79] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PID80]);
            // Column 7, converted to an integer and kept separately from the slot arrays.
            data.m_Pnum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PNUM]);
            // Price group: slot i reads column 10 + 4*i, the third column of each group; slot 0
            // reads column 10.
            data.m_Price[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE1]);
            data.m_Price[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE2]);
            data.m_Price[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE3]);
            data.m_Price[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE4]);
            data.m_Price[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE5]);
            data.m_Price[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE6]);
            data.m_Price[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE7]);
            data.m_Price[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE8]);
            data.m_Price[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE9]);
            data.m_Price[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE10]);
            data.m_Price[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE11]);
            data.m_Price[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE12]);
            data.m_Price[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE13]);
            data.m_Price[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE14]);
            data.m_Price[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE15]);
            data.m_Price[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE16]);
            data.m_Price[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE17]);
            data.m_Price[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE18]);
            data.m_Price[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE19]);
            data.m_Price[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE20]);
            data.m_Price[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE21]);
            data.m_Price[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE22]);
            data.m_Price[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE23]);
            data.m_Price[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE24]);
            data.m_Price[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE25]);
            data.m_Price[25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE26]);
            data.m_Price[26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE27]);
            data.m_Price[27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE28]);
            data.m_Price[28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE29]);
            data.m_Price[29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE30]);
            data.m_Price[30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE31]);
            data.m_Price[31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE32]);
            data.m_Price[32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE33]);
            data.m_Price[33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE34]);
            data.m_Price[34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE35]);
            data.m_Price[35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE36]);
            data.m_Price[36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE37]);
            data.m_Price[37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE38]);
            data.m_Price[38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE39]);
            // Slot 39 reads column 166, that is 10 + 4*39.
            data.m_Price[39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE40]);
            data.m_Price[40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE41]);
            data.m_Price[41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE42]);
            data.m_Price[42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE43]);
            data.m_Price[43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE44]);
            data.m_Price[44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE45]);
            data.m_Price[45] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE46]);
            data.m_Price[46] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE47]);
            data.m_Price[47] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE48]);
            data.m_Price[48] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE49]);
            data.m_Price[49] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE50]);
            data.m_Price[50] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE51]);
            data.m_Price[51] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE52]);
            data.m_Price[52] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE53]);
            data.m_Price[53] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE54]);
            data.m_Price[54] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE55]);
            data.m_Price[55] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE56]);
            data.m_Price[56] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE57]);
            data.m_Price[57] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE58]);
            data.m_Price[58] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE59]);
            data.m_Price[59] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE60]);
            data.m_Price[60] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE61]);
            data.m_Price[61] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE62]);
            data.m_Price[62] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE63]);
            data.m_Price[63] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE64]);
            data.m_Price[64] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE65]);
            data.m_Price[65] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE66]);
            data.m_Price[66] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE67]);
            data.m_Price[67] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE68]);
            data.m_Price[68] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE69]);
            data.m_Price[69] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE70]);
            data.m_Price[70] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE71]);
            data.m_Price[71] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE72]);
            data.m_Price[72] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE73]);
            data.m_Price[73] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE74]);
            data.m_Price[74] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE75]);
            data.m_Price[75] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE76]);
            data.m_Price[76] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE77]);
            data.m_Price[77] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE78]);
            data.m_Price[78] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE79]);
            // Slot 79 reads column 326, completing all 80 Price entries.
            data.m_Price[79] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE80]);
            // Column 4, stored as text.
            data.m_ProductName = valuesList[(int)_ID.ID_PRODUCTNAME];
            // Column 3, stored as text. This is the last field; the object is now complete and
            // ready to be placed in _hash.
            data.m_ShopDesc = valuesList[(int)_ID.ID_SHOPDESC];
             
            //add to list
            if (_hash.ContainsKey(skey))
            {
                // An existing list for skey means rows sharing a key accumulate in the order
                // SerializableTable is called, so one key can map to several objects. Values are
                // stored as object, so callers cast each entry back to Tab_StaticSystemshop.
                List<object> refData = _hash[skey];
                // Appends rather than replaces, so rows added earlier under the same key stay in
                // the list.
                refData.Add(data);
            }
            else
            {
                // First row seen for this key. The new list receives the object before it is
                // stored, so this method never puts an empty list into _hash.
                List<object> refData = new List<object>();
                refData.Add(data);
                // ContainsKey returned false for skey earlier in this same call, so within one
                // call this Add does not meet an existing entry.
                _hash.Add(skey, refData);
            }
        }
	}
}
