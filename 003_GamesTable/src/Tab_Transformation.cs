/*
 * Turns each row of Table/Transformation.txt into a record of seven integers and files it under
 * the row's key. LoadTable passes SerializableTable to TableManager.ReaderPList as a callback. The
 * reader calls it with a row's split cell strings, the row key and the shared dictionary.
 * SerializableTable checks the cell count, parses each cell by its column position, and appends
 * the record to that key's list. Only SerializableTable writes the private fields, so a record
 * cannot be changed through its public members once loaded.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	[Serializable]
	public class Tab_Transformation
	{
		/// <summary>
		/// Column positions within a row. Position 1 has no entry, and no field reads it.
		/// MAX_RECORD is the cell count a row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_BODYVISUALID = 2,
			ID_WEAPONVISUALID = 3,
			ID_TALISMANVISUALID = 4,
			ID_FACEVISUALID = 5,
			ID_HAIRVISUAL = 6,
			ID_DURATION = 7,
			MAX_RECORD = 8,
		}
		
		private const string TAB_FILE_DATA = "Table/Transformation.txt";
		
		private int m_BodyVisualID;
		
		private int m_Duration;
		
		private int m_FaceVisualID;
		
		private int m_HairVisual;
		
		private int m_Id;
		
		private int m_TalismanVisualID;
		
		private int m_WeaponVisualID;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int BodyVisualID
		{
			get
			{
				return this.m_BodyVisualID;
			}
		}
		
		public int Duration
		{
			get
			{
				return this.m_Duration;
			}
		}
		
		public int FaceVisualID
		{
			get
			{
				return this.m_FaceVisualID;
			}
		}
		
		public int HairVisual
		{
			get
			{
				return this.m_HairVisual;
			}
		}
		
		/// <summary>
		/// Parsed from column 0 on its own; nothing here checks it against the key the row is filed
		/// under.
		/// </summary>
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		
		public int TalismanVisualID
		{
			get
			{
				return this.m_TalismanVisualID;
			}
		}
		
		public int WeaponVisualID
		{
			get
			{
				return this.m_WeaponVisualID;
			}
		}
		
		/// <summary>
		/// Returns true or throws. If the reader returns false, that becomes a TableException
		/// naming the file, so a caller never sees false.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(Tab_Transformation.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			// The literal 8 must stay equal to MAX_RECORD. A row with 7 or 9 cells stops the load
			// here, before any cell is parsed.
			if (valuesList.Length != 8)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_Transformation.GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_Transformation tab_Transformation = new Tab_Transformation();
			tab_Transformation.m_BodyVisualID = TableManager.ConvertToInt32(valuesList[2]);
			tab_Transformation.m_Duration = TableManager.ConvertToInt32(valuesList[7]);
			tab_Transformation.m_FaceVisualID = TableManager.ConvertToInt32(valuesList[5]);
			tab_Transformation.m_HairVisual = TableManager.ConvertToInt32(valuesList[6]);
			tab_Transformation.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_Transformation.m_TalismanVisualID = TableManager.ConvertToInt32(valuesList[4]);
			tab_Transformation.m_WeaponVisualID = TableManager.ConvertToInt32(valuesList[3]);


			// Rows that share a key stay together in the order they arrive. The first row for a
			// key creates a one-item list and later rows append to it, so a duplicate key never
			// overwrites an earlier record.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_Transformation);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_Transformation);
				_hash.Add(skey, list2);
			}
		}
	}

}
