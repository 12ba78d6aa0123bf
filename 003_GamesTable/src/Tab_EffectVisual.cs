/*
 * Turns each row of the effect visual table into a Tab_EffectVisual holding an ID plus five
 * two-slot int arrays. LoadTable gives SerializableTable to TableManager.ReaderPList as the
 * per-row callback. That callback checks the field count, parses the fields and files the new
 * object under the row key in the caller's dictionary. Callers then read slots through the paired
 * get...Count and Get...byIndex methods, which share the fixed size of two.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// 数值系统”中，“特效”的表现，需要策划转成客户端可用的数据。
namespace Games.Table
{
#region Tab_聚气交互清云.txt
[System.Serializable]
public class Tab_EffectVisual
{
	/// <summary>
	/// Values are field positions within a row. Position 1 has no entry and is never read, and
	/// MAX_RECORD is the exact field count a row must have.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX = -1,
		ID_ID = 0,//聚气ID
		ID_QINGYUN1 = 2,//聚气交互清云1
		ID_QINGYUN2 = 3,//聚气交互清云2
		ID_TIANYIN1 = 4,//聚气交互天音1
		ID_TIANYIN2 = 5,//聚气交互天音2
		ID_GUIWANG1 = 6,//聚气交互鬼王1
		ID_GUIWANG2 = 7,//聚气交互鬼王2
		ID_HEHUANL1 = 8,//聚气交互合欢左1
		ID_HEHUANR1 = 9,//聚气交互合欢右1
		ID_HEHUANL2 = 10,//聚气交互合欢左2
		ID_HEHUANR2 = 11,//聚气交互合欢右2
		MAX_RECORD = 12,
	};

	// Index: 聚气ID
	private int m_Id;
	/// <summary>
	/// Each array is filled once in SerializableTable and always has two slots, which is why every
	/// count method returns the constant 2.
	/// </summary>
	private int[] m_GuiWang = new int[2];
	private int[] m_HeHuanL = new int[2];
	private int[] m_HeHuanR = new int[2];
	private int[] m_QingYun = new int[2];
	private int[] m_TianYin = new int[2];
#region Identity
	private const string TAB_FILE_DATA = "Table/EffectVisual.txt";

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
#endregion

	// Index: 聚气交互鬼王1
	public int getGuiWangCount()
	{
		return 2;		
	}

	// Index: 聚气交互鬼王1
	public int GetGuiWangbyIndex(int idx)
	{
		// An index outside 0..1 gives -1 instead of throwing; for example, GetGuiWangbyIndex(2)
		// returns -1.
		if ( (idx >= 0) && (idx < 2) )
		{
			return m_GuiWang[idx];		
		}
		return -1;
	}

	// Index: 聚气交互合欢左1
	public int getHeHuanLCount()
	{
		return 2;		
	}

	// Index: 聚气交互合欢左1
	public int GetHeHuanLbyIndex(int idx)
	{
		if ( (idx >= 0) && (idx < 2) )
		{
			return m_HeHuanL[idx];		
		}
		return -1;
	}

	// Index: 聚气交互合欢右1
	public int getHeHuanRCount()
	{
		return 2;		
	}

	// Index: 聚气交互合欢右1
	public int GetHeHuanRbyIndex(int idx)
	{
		if ( (idx >= 0) && (idx < 2) )
		{
			return m_HeHuanR[idx];		
		}
		return -1;
	}

	// Index: 聚气ID
	public int Id
	{
		get { return m_Id; }
	}

	// Index: 聚气交互清云1
	public int getQingYunCount()
	{
		return 2;		
	}

	// Index: 聚气交互清云1
	public int GetQingYunbyIndex(int idx)
	{
		if ( (idx >= 0) && (idx < 2) )
		{
			return m_QingYun[idx];		
		}
		return -1;
	}

	// Index: 聚气交互天音1
	public int getTianYinCount()
	{
		return 2;		
	}

	// Index: 聚气交互天音1
	public int GetTianYinbyIndex(int idx)
	{
		if ( (idx >= 0) && (idx < 2) )
		{
			return m_TianYin[idx];		
		}
		return -1;
	}

	public static bool LoadTable(Dictionary<int, List<object>> _tab)
	{
		// A false result from the reader throws, so LoadTable only ever returns true.
		if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
			throw TableException.ErrorReader("Load File{0} Fail!!!",new object[]{GetInstanceFile()});

		return true;
	}

	public static void SerializableTable( string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	{	
		// Check the Data is right
		if ( valuesList.Length != (int)_ID.MAX_RECORD )
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length );
		}
		
		Tab_EffectVisual kInstance = new Tab_EffectVisual();

		kInstance.m_GuiWang[0] = TableManager.ConvertToInt32(valuesList[6]);
		kInstance.m_GuiWang[1] = TableManager.ConvertToInt32(valuesList[7]);
		kInstance.m_HeHuanL[0] = TableManager.ConvertToInt32(valuesList[8]);
		// Left and right columns alternate in the row (8 left, 9 right, 10 left, 11 right), so
		// HeHuanL takes 8 and 10 while HeHuanR takes 9 and 11.
		kInstance.m_HeHuanL[1] = TableManager.ConvertToInt32(valuesList[10]);
		kInstance.m_HeHuanR[0] = TableManager.ConvertToInt32(valuesList[9]);
		kInstance.m_HeHuanR[1] = TableManager.ConvertToInt32(valuesList[11]);
		kInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]);
		kInstance.m_QingYun[0] = TableManager.ConvertToInt32(valuesList[2]);
		kInstance.m_QingYun[1] = TableManager.ConvertToInt32(valuesList[3]);
		kInstance.m_TianYin[0] = TableManager.ConvertToInt32(valuesList[4]);
		kInstance.m_TianYin[1] = TableManager.ConvertToInt32(valuesList[5]);

		// Rows sharing a key are all kept: a later row with the same skey is appended to the
		// existing list rather than replacing it.
		if (_hash.ContainsKey(skey))
		{
			List<object> oldkey = _hash[skey];
			oldkey.Add(kInstance);
		}
		else
		{
			List<object> newkey = new List<object>();
			newkey.Add(kInstance);
			_hash.Add(skey, newkey);
		}
	}
}
#endregion
}
