/*
 * Loads rows of Table/BePowerRecommend.txt, each holding an Id and ten repeated groups of six
 * integers, into records that expose every group member through index-based getters. LoadTable
 * passes SerializableTable to TableManager.ReaderPList as the row callback. Each row is checked
 * for 62 columns, the ten groups are unpacked into six parallel ten-slot arrays, and the record is
 * appended to the list under the row key. Slot i in every array comes from the same group, so
 * reading one index from two getters yields two values of one group. The private fields are
 * assigned only in SerializableTable, and afterwards the record exposes getters only.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BePowerRecommend
	{
		private const string TAB_FILE_DATA = "Table/BePowerRecommend.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		/// <summary>
		/// These are six parallel arrays with one slot per group: index 0 holds group 01 and index
		/// 9 holds group 10. The length 10 is repeated as a literal in every count method, every
		/// bounds check and the parse, so resizing means changing all of them together.
		/// </summary>
		private int[] m_ClassCombat = new int[10];
		private int[] m_ClassDecId = new int[10];
		private int[] m_ClassFirstOpt = new int[10];
		private int[] m_ClassPrio = new int[10];
		private int[] m_ClassSecOpt = new int[10];
		private int[] m_ClassTitleId = new int[10];
        private int m_Id;

		/// <summary>
		/// Returns the fixed slot count of 10 rather than a count of meaningful entries. Every slot
		/// is assigned from its column during parsing.
		/// </summary>
		public int getClassCombatCount(){return 10; }

		public int GetClassCombatbyIndex(int idx)
		{
			// An index outside 0..9 returns -1 instead of throwing, so to the caller a stored -1
			// and an out-of-range index look the same.
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassCombat[idx];
		}

		/// <summary>
		/// Group 01 begins at column 2, and each later group begins six columns further on.
		/// </summary>
		public int getClassDecIdCount(){return 10; }

		public int GetClassDecIdbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassDecId[idx];
		}

		public int getClassFirstOptCount(){return 10; }

		public int GetClassFirstOptbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassFirstOpt[idx];
		}

		public int getClassPrioCount(){return 10; }

		/// <summary>
		/// Reads the fourth member of a group, at offset 3. For example, idx 0 comes from column 5
		/// and idx 9 from column 59.
		/// </summary>
		public int GetClassPriobyIndex(int idx)
		{
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassPrio[idx];
		}

		public int getClassSecOptCount(){return 10; }

		/// <summary>
		/// Reads the last member of a group, at offset 5. For example, idx 2 comes from column 19.
		/// </summary>
		public int GetClassSecOptbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassSecOpt[idx];
		}

		public int getClassTitleIdCount(){return 10; }

		public int GetClassTitleIdbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10) return -1;
			return m_ClassTitleId[idx];
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		/// <summary>
		/// Returns true, or throws a TableException naming the file when ReaderPList reports
		/// failure, so false never reaches the caller.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey , Dictionary<int, List<object> >_hash)
		{
			// 62 columns = Id at 0, column 1 unread, and 10 groups × 6 columns spanning 2 to 61.
			// The error message shows MAX_RECORD, which is also 62.
			if (valuesList.Length != 62)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (_ID.MAX_RECORD), valuesList.Length);
			}
			// The arrays are allocated by the field initializers of this new record, so the slot
			// writes below only assign values.
			Tab_BePowerRecommend _kObject = new Tab_BePowerRecommend ();
			// Each array is filled from its own position in every group. Group n, counting from 1,
			// starts at column 2 + 6 × (n − 1), so the combat value of group 03 (slot 2) is at 2 +
			// 12 + 2 = 16.
			_kObject.m_ClassCombat[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_01]);
			_kObject.m_ClassCombat[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_02]);
			_kObject.m_ClassCombat[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_03]);
			_kObject.m_ClassCombat[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_04]);
			_kObject.m_ClassCombat[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_05]);
			_kObject.m_ClassCombat[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_06]);
			_kObject.m_ClassCombat[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_07]);
			_kObject.m_ClassCombat[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_08]);
			_kObject.m_ClassCombat[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_09]);
			_kObject.m_ClassCombat[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSCOMBAT_10]);
			_kObject.m_ClassDecId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_01]);
			_kObject.m_ClassDecId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_02]);
			_kObject.m_ClassDecId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_03]);
			_kObject.m_ClassDecId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_04]);
			_kObject.m_ClassDecId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_05]);
			_kObject.m_ClassDecId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_06]);
			_kObject.m_ClassDecId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_07]);
			_kObject.m_ClassDecId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_08]);
			_kObject.m_ClassDecId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_09]);
			_kObject.m_ClassDecId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSDECID_10]);
			_kObject.m_ClassFirstOpt[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_01]);
			_kObject.m_ClassFirstOpt[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_02]);
			_kObject.m_ClassFirstOpt[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_03]);
			_kObject.m_ClassFirstOpt[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_04]);
			_kObject.m_ClassFirstOpt[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_05]);
			_kObject.m_ClassFirstOpt[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_06]);
			_kObject.m_ClassFirstOpt[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_07]);
			_kObject.m_ClassFirstOpt[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_08]);
			_kObject.m_ClassFirstOpt[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_09]);
			_kObject.m_ClassFirstOpt[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSFIRSTOPT_10]);
			_kObject.m_ClassPrio[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_01]);
			_kObject.m_ClassPrio[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_02]);
			_kObject.m_ClassPrio[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_03]);
			_kObject.m_ClassPrio[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_04]);
			_kObject.m_ClassPrio[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_05]);
			_kObject.m_ClassPrio[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_06]);
			_kObject.m_ClassPrio[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_07]);
			_kObject.m_ClassPrio[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_08]);
			_kObject.m_ClassPrio[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_09]);
			_kObject.m_ClassPrio[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSPRIO_10]);
			_kObject.m_ClassSecOpt[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_01]);
			_kObject.m_ClassSecOpt[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_02]);
			_kObject.m_ClassSecOpt[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_03]);
			_kObject.m_ClassSecOpt[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_04]);
			_kObject.m_ClassSecOpt[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_05]);
			_kObject.m_ClassSecOpt[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_06]);
			_kObject.m_ClassSecOpt[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_07]);
			_kObject.m_ClassSecOpt[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_08]);
			_kObject.m_ClassSecOpt[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_09]);
			_kObject.m_ClassSecOpt[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSSECOPT_10]);
			// Title is the first column of each group. For example, slot 9 reads column 2 + 6 × 9
			// = 56.
			_kObject.m_ClassTitleId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_01]);
			_kObject.m_ClassTitleId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_02]);
			_kObject.m_ClassTitleId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_03]);
			_kObject.m_ClassTitleId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_04]);
			_kObject.m_ClassTitleId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_05]);
			_kObject.m_ClassTitleId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_06]);
			_kObject.m_ClassTitleId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_07]);
			_kObject.m_ClassTitleId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_08]);
			_kObject.m_ClassTitleId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_09]);
			_kObject.m_ClassTitleId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSTITLEID_10]);
			// Id is assigned last here, but it sits at column 0 of the row.
			_kObject.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Records sharing an skey are appended in reader order, so a repeated key adds another
			// record to the list instead of replacing or rejecting it.
			if (_hash.ContainsKey (skey)) {
				List<object> records = _hash[skey];
				records.Add (_kObject);
			} else {
				List<object> records = new List<object>();
				records.Add (_kObject);
				_hash.Add (skey, records);
			}
		}
		/// <summary>
		/// Column map for one row. Within a group the order is title, dec, combat, prio, first opt,
		/// sec opt, at offsets 0 to 5 from the group start. Column 1 maps to no field, and
		/// MAX_RECORD is the total column count.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CLASSTITLEID_01 = 2,
			ID_CLASSDECID_01 = 3,
			ID_CLASSCOMBAT_01 = 4,
			ID_CLASSPRIO_01 = 5,
			ID_CLASSFIRSTOPT_01 = 6,
			ID_CLASSSECOPT_01 = 7,
			ID_CLASSTITLEID_02 = 8,
			ID_CLASSDECID_02 = 9,
			ID_CLASSCOMBAT_02 = 10,
			ID_CLASSPRIO_02 = 11,
			ID_CLASSFIRSTOPT_02 = 12,
			ID_CLASSSECOPT_02 = 13,
			ID_CLASSTITLEID_03 = 14,
			ID_CLASSDECID_03 = 15,
			ID_CLASSCOMBAT_03 = 16,
			ID_CLASSPRIO_03 = 17,
			ID_CLASSFIRSTOPT_03 = 18,
			ID_CLASSSECOPT_03 = 19,
			ID_CLASSTITLEID_04 = 20,
			ID_CLASSDECID_04 = 21,
			ID_CLASSCOMBAT_04 = 22,
			ID_CLASSPRIO_04 = 23,
			ID_CLASSFIRSTOPT_04 = 24,
			ID_CLASSSECOPT_04 = 25,
			ID_CLASSTITLEID_05 = 26,
			ID_CLASSDECID_05 = 27,
			ID_CLASSCOMBAT_05 = 28,
			ID_CLASSPRIO_05 = 29,
			ID_CLASSFIRSTOPT_05 = 30,
			ID_CLASSSECOPT_05 = 31,
			ID_CLASSTITLEID_06 = 32,
			ID_CLASSDECID_06 = 33,
			ID_CLASSCOMBAT_06 = 34,
			ID_CLASSPRIO_06 = 35,
			ID_CLASSFIRSTOPT_06 = 36,
			ID_CLASSSECOPT_06 = 37,
			ID_CLASSTITLEID_07 = 38,
			ID_CLASSDECID_07 = 39,
			ID_CLASSCOMBAT_07 = 40,
			ID_CLASSPRIO_07 = 41,
			ID_CLASSFIRSTOPT_07 = 42,
			ID_CLASSSECOPT_07 = 43,
			ID_CLASSTITLEID_08 = 44,
			ID_CLASSDECID_08 = 45,
			ID_CLASSCOMBAT_08 = 46,
			ID_CLASSPRIO_08 = 47,
			ID_CLASSFIRSTOPT_08 = 48,
			ID_CLASSSECOPT_08 = 49,
			ID_CLASSTITLEID_09 = 50,
			ID_CLASSDECID_09 = 51,
			ID_CLASSCOMBAT_09 = 52,
			ID_CLASSPRIO_09 = 53,
			ID_CLASSFIRSTOPT_09 = 54,
			ID_CLASSSECOPT_09 = 55,
			ID_CLASSTITLEID_10 = 56,
			ID_CLASSDECID_10 = 57,
			ID_CLASSCOMBAT_10 = 58,
			ID_CLASSPRIO_10 = 59,
			ID_CLASSFIRSTOPT_10 = 60,
			ID_CLASSSECOPT_10 = 61,
			MAX_RECORD = 62,
		}
	}
}
