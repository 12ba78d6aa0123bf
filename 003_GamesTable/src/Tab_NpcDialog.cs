/*
 * Loads the rows of Table/NpcDialog.txt into objects that each hold an NPC dialog line, a type
 * code, a prompt, three option strings and a fixed block of 100 short identifiers. LoadTable hands
 * the file name and the static SerializableTable method to TableManager.ReaderPList, together with
 * the caller's dictionary, and throws if that reader reports failure. SerializableTable checks one
 * row's column count against the _ID layout, copies each column into a fresh instance and appends
 * it to the list stored under the given key. Instances are filled only there; after that, every
 * member is read through properties and the indexed getter, none of which write.
 */
using System.Collections.Generic;
namespace Games.Table {
	[System.Serializable]
	public class Tab_NpcDialog {
		/// <summary>
		/// Relative path passed to ReaderPList and quoted in both error messages. GetInstanceFile
		/// exposes it, so the two static methods and outside callers all use the same string.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/NpcDialog.txt";
		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}
		string m_Dialog;
		public string Dialog { 
			get{ return m_Dialog;}
		}
		/// <summary>
		/// Parsed with Convert.ToInt16, so the Id column must hold a whole number from -32768 to
		/// 32767. For example, "40000" throws OverflowException and "abc" throws FormatException
		/// while the row is loading.
		/// </summary>
		short m_Id;
		public short Id { 
			get{ return m_Id;}
		}
		/// <summary>
		/// Always 100 slots. SerializableTable overwrites every one from columns 8 to 107, so the
		/// zeros from allocation never survive a load that completes.
		/// </summary>
		short [] m_MisID = new short [100];
		/// <summary>
		/// Returns the constant 100 rather than reading the array, so it matches m_MisID only while
		/// both stay at 100. A loop from 0 to this count minus one visits each loaded slot.
		/// </summary>
		public int getMisIDCount()
		{
			return 100;
		}
		/// <summary>
		/// Indices 0 to 99 map to columns ID_MISID1 to ID_MISID100. Any index outside that range
		/// returns -1 instead of throwing. A stored value of -1 comes back the same way, so the
		/// return value alone does not tell the two cases apart.
		/// </summary>
		public short GetMisIDbyIndex( int idx )
		{
			if( (idx < 0) || (idx >= 100) ) {
				return -1;
			}
			return m_MisID[idx];
		}
		string m_OptContent;
		public string OptContent { 
			get{ return m_OptContent;}
		}
		string m_Option1Text;
		public string Option1Text { 
			get{ return m_Option1Text;}
		}
		string m_Option2Text;
		public string Option2Text { 
			get{ return m_Option2Text;}
		}
		string m_Option3Text;
		public string Option3Text { 
			get{ return m_Option3Text;}
		}
		/// <summary>
		/// Read through TableManager.ConvertToInt32 rather than Convert.ToInt16, so this column
		/// uses the shared converter's rules and is stored as an int.
		/// </summary>
		int m_Type;
		public int Type { 
			get{ return m_Type;}
		}
		/// <summary>
		/// Column positions within one row of the file. Index 1 has no name, so that column counts
		/// toward MAX_RECORD but is never read. MAX_RECORD is the required column count: eight
		/// leading columns (0 to 7) plus 100 identifier columns gives 8 + 100 = 108.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			 ID_ID = 0 ,
			 ID_DIALOG = 2 ,
			 ID_TYPE = 3 ,
			 ID_OPTCONTENT = 4 ,
			 ID_OPTION1TEXT = 5 ,
			 ID_OPTION2TEXT = 6 ,
			 ID_OPTION3TEXT = 7 ,
			 /// <summary>
			 /// The identifier columns are contiguous. ID_MISIDn sits at column n + 7, so ID_MISID1
			 /// is 8 and ID_MISID100 is 107, the last index below MAX_RECORD.
			 /// </summary>
			 ID_MISID1 = 8 ,
			 ID_MISID2 = 9 ,
			 ID_MISID3 = 10 ,
			 ID_MISID4 = 11 ,
			 ID_MISID5 = 12 ,
			 ID_MISID6 = 13 ,
			 ID_MISID7 = 14 ,
			 ID_MISID8 = 15 ,
			 ID_MISID9 = 16 ,
			 ID_MISID10 = 17 ,
			 ID_MISID11 = 18 ,
			 ID_MISID12 = 19 ,
			 ID_MISID13 = 20 ,
			 ID_MISID14 = 21 ,
			 ID_MISID15 = 22 ,
			 ID_MISID16 = 23 ,
			 ID_MISID17 = 24 ,
			 ID_MISID18 = 25 ,
			 ID_MISID19 = 26 ,
			 ID_MISID20 = 27 ,
			 ID_MISID21 = 28 ,
			 ID_MISID22 = 29 ,
			 ID_MISID23 = 30 ,
			 ID_MISID24 = 31 ,
			 ID_MISID25 = 32 ,
			 ID_MISID26 = 33 ,
			 ID_MISID27 = 34 ,
			 ID_MISID28 = 35 ,
			 ID_MISID29 = 36 ,
			 ID_MISID30 = 37 ,
			 ID_MISID31 = 38 ,
			 ID_MISID32 = 39 ,
			 ID_MISID33 = 40 ,
			 ID_MISID34 = 41 ,
			 ID_MISID35 = 42 ,
			 ID_MISID36 = 43 ,
			 ID_MISID37 = 44 ,
			 ID_MISID38 = 45 ,
			 ID_MISID39 = 46 ,
			 ID_MISID40 = 47 ,
			 ID_MISID41 = 48 ,
			 ID_MISID42 = 49 ,
			 ID_MISID43 = 50 ,
			 ID_MISID44 = 51 ,
			 ID_MISID45 = 52 ,
			 ID_MISID46 = 53 ,
			 ID_MISID47 = 54 ,
			 ID_MISID48 = 55 ,
			 ID_MISID49 = 56 ,
			 ID_MISID50 = 57 ,
			 ID_MISID51 = 58 ,
			 ID_MISID52 = 59 ,
			 ID_MISID53 = 60 ,
			 ID_MISID54 = 61 ,
			 ID_MISID55 = 62 ,
			 ID_MISID56 = 63 ,
			 ID_MISID57 = 64 ,
			 ID_MISID58 = 65 ,
			 ID_MISID59 = 66 ,
			 ID_MISID60 = 67 ,
			 ID_MISID61 = 68 ,
			 ID_MISID62 = 69 ,
			 ID_MISID63 = 70 ,
			 ID_MISID64 = 71 ,
			 ID_MISID65 = 72 ,
			 ID_MISID66 = 73 ,
			 ID_MISID67 = 74 ,
			 ID_MISID68 = 75 ,
			 ID_MISID69 = 76 ,
			 ID_MISID70 = 77 ,
			 ID_MISID71 = 78 ,
			 ID_MISID72 = 79 ,
			 ID_MISID73 = 80 ,
			 ID_MISID74 = 81 ,
			 ID_MISID75 = 82 ,
			 ID_MISID76 = 83 ,
			 ID_MISID77 = 84 ,
			 ID_MISID78 = 85 ,
			 ID_MISID79 = 86 ,
			 ID_MISID80 = 87 ,
			 ID_MISID81 = 88 ,
			 ID_MISID82 = 89 ,
			 ID_MISID83 = 90 ,
			 ID_MISID84 = 91 ,
			 ID_MISID85 = 92 ,
			 ID_MISID86 = 93 ,
			 ID_MISID87 = 94 ,
			 ID_MISID88 = 95 ,
			 ID_MISID89 = 96 ,
			 ID_MISID90 = 97 ,
			 ID_MISID91 = 98 ,
			 ID_MISID92 = 99 ,
			 ID_MISID93 = 100 ,
			 ID_MISID94 = 101 ,
			 ID_MISID95 = 102 ,
			 ID_MISID96 = 103 ,
			 ID_MISID97 = 104 ,
			 ID_MISID98 = 105 ,
			 ID_MISID99 = 106 ,
			 ID_MISID100 = 107 ,
			 MAX_RECORD = 108 ,
			
		}
		/// <summary>
		/// Passes this class's own SerializableTable as a delegate to ReaderPList along with _tab,
		/// so records produced during the read land in the caller's dictionary. A false result from
		/// the reader becomes a TableException naming the file. The method therefore never returns
		/// false; true is the only value it can hand back.
		/// </summary>
		public static bool LoadTable( Dictionary<int , List<object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable( SerializableTable ), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		/// <summary>
		/// Builds one Tab_NpcDialog from valuesList and files it under skey in _hash. The row must
		/// contain exactly MAX_RECORD values. Text columns are stored as given, the Id and
		/// identifier columns go through Convert.ToInt16, and the type column goes through
		/// TableManager.ConvertToInt32. A bad number therefore throws part way through, and the
		/// half-filled instance is never added to _hash.
		/// </summary>
		public static void SerializableTable( string[] valuesList , int skey , Dictionary<int , List<object>> _hash )
		{
			// Checked before any indexing, so a short row fails with a message giving both sizes
			// instead of an IndexOutOfRangeException on a late column. For example, a 107-value
			// row reports CodeSize 108 against DataSize 107.
			if( valuesList.Length != (int)_ID.MAX_RECORD )
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_NpcDialog _instance = new Tab_NpcDialog();
			_instance.m_Dialog = valuesList[(int)_ID.ID_DIALOG];
			_instance.m_Id = System.Convert.ToInt16(valuesList[(int)_ID.ID_ID]);
			// Slot k of m_MisID takes column ID_MISID(k+1), which is column k + 8. For example,
			// slot 0 reads column 8 and slot 99 reads column 107. This fixed offset is what lets
			// GetMisIDbyIndex use the plain slot number.
			_instance.m_MisID[0] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID1]);
			_instance.m_MisID[1] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID2]);
			_instance.m_MisID[2] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID3]);
			_instance.m_MisID[3] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID4]);
			_instance.m_MisID[4] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID5]);
			_instance.m_MisID[5] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID6]);
			_instance.m_MisID[6] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID7]);
			_instance.m_MisID[7] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID8]);
			_instance.m_MisID[8] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID9]);
			_instance.m_MisID[9] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID10]);
			_instance.m_MisID[10] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID11]);
			_instance.m_MisID[11] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID12]);
			_instance.m_MisID[12] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID13]);
			_instance.m_MisID[13] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID14]);
			_instance.m_MisID[14] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID15]);
			_instance.m_MisID[15] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID16]);
			_instance.m_MisID[16] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID17]);
			_instance.m_MisID[17] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID18]);
			_instance.m_MisID[18] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID19]);
			_instance.m_MisID[19] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID20]);
			_instance.m_MisID[20] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID21]);
			_instance.m_MisID[21] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID22]);
			_instance.m_MisID[22] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID23]);
			_instance.m_MisID[23] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID24]);
			_instance.m_MisID[24] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID25]);
			_instance.m_MisID[25] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID26]);
			_instance.m_MisID[26] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID27]);
			_instance.m_MisID[27] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID28]);
			_instance.m_MisID[28] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID29]);
			_instance.m_MisID[29] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID30]);
			_instance.m_MisID[30] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID31]);
			_instance.m_MisID[31] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID32]);
			_instance.m_MisID[32] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID33]);
			_instance.m_MisID[33] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID34]);
			_instance.m_MisID[34] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID35]);
			_instance.m_MisID[35] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID36]);
			_instance.m_MisID[36] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID37]);
			_instance.m_MisID[37] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID38]);
			_instance.m_MisID[38] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID39]);
			_instance.m_MisID[39] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID40]);
			_instance.m_MisID[40] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID41]);
			_instance.m_MisID[41] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID42]);
			_instance.m_MisID[42] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID43]);
			_instance.m_MisID[43] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID44]);
			_instance.m_MisID[44] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID45]);
			_instance.m_MisID[45] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID46]);
			_instance.m_MisID[46] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID47]);
			_instance.m_MisID[47] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID48]);
			_instance.m_MisID[48] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID49]);
			_instance.m_MisID[49] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID50]);
			_instance.m_MisID[50] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID51]);
			_instance.m_MisID[51] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID52]);
			_instance.m_MisID[52] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID53]);
			_instance.m_MisID[53] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID54]);
			_instance.m_MisID[54] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID55]);
			_instance.m_MisID[55] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID56]);
			_instance.m_MisID[56] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID57]);
			_instance.m_MisID[57] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID58]);
			_instance.m_MisID[58] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID59]);
			_instance.m_MisID[59] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID60]);
			_instance.m_MisID[60] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID61]);
			_instance.m_MisID[61] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID62]);
			_instance.m_MisID[62] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID63]);
			_instance.m_MisID[63] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID64]);
			_instance.m_MisID[64] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID65]);
			_instance.m_MisID[65] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID66]);
			_instance.m_MisID[66] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID67]);
			_instance.m_MisID[67] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID68]);
			_instance.m_MisID[68] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID69]);
			_instance.m_MisID[69] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID70]);
			_instance.m_MisID[70] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID71]);
			_instance.m_MisID[71] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID72]);
			_instance.m_MisID[72] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID73]);
			_instance.m_MisID[73] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID74]);
			_instance.m_MisID[74] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID75]);
			_instance.m_MisID[75] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID76]);
			_instance.m_MisID[76] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID77]);
			_instance.m_MisID[77] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID78]);
			_instance.m_MisID[78] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID79]);
			_instance.m_MisID[79] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID80]);
			_instance.m_MisID[80] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID81]);
			_instance.m_MisID[81] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID82]);
			_instance.m_MisID[82] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID83]);
			_instance.m_MisID[83] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID84]);
			_instance.m_MisID[84] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID85]);
			_instance.m_MisID[85] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID86]);
			_instance.m_MisID[86] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID87]);
			_instance.m_MisID[87] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID88]);
			_instance.m_MisID[88] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID89]);
			_instance.m_MisID[89] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID90]);
			_instance.m_MisID[90] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID91]);
			_instance.m_MisID[91] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID92]);
			_instance.m_MisID[92] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID93]);
			_instance.m_MisID[93] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID94]);
			_instance.m_MisID[94] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID95]);
			_instance.m_MisID[95] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID96]);
			_instance.m_MisID[96] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID97]);
			_instance.m_MisID[97] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID98]);
			_instance.m_MisID[98] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID99]);
			_instance.m_MisID[99] = System.Convert.ToInt16(valuesList[(int)_ID.ID_MISID100]);
			// The string columns are assigned without trimming or checks, so an empty value in the
			// row becomes an empty property value.
			_instance.m_OptContent = valuesList[(int)_ID.ID_OPTCONTENT];
			_instance.m_Option1Text = valuesList[(int)_ID.ID_OPTION1TEXT];
			_instance.m_Option2Text = valuesList[(int)_ID.ID_OPTION2TEXT];
			_instance.m_Option3Text = valuesList[(int)_ID.ID_OPTION3TEXT];
			_instance.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
			// When the key is already present, the record is appended to its existing list.
			// Duplicate keys therefore keep every row, in the order this method is called for
			// them, rather than replacing the earlier one.
			if( _hash.ContainsKey(skey) )
			{
				List<object> li = _hash[skey];
				li.Add(_instance);
			}
			else
			{
				// The first record for a key creates the list. Add cannot hit a duplicate key here
				// because ContainsKey just returned false.
				List<object> li = new List<object>();
				li.Add(_instance);
				_hash.Add(skey, li);
			}
		}
	}
}
