/*
 * Holds one row of Table/MagicWeaponItem.txt: integer ids and flags, three text cells and ten
 * skill base ids kept in an array. LoadTable passes SerializableTable to TableManager.ReaderPList,
 * which calls it for each row. The callback checks that the row has exactly the expected number of
 * cells, converts the integer cells, copies the text cells as they are and appends the object to
 * the list for its key. The ten skill ids are read back by index, with -1 for any index outside 0
 * to 9.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_MagicWeaponItem
{
	private const string TAB_FILE_DATA = "Table/MagicWeaponItem.txt";

	private int m_AchievementID = 0;
	private int m_CollectId = 0;
	private int m_FakeObjId = 0;
	private int m_Id = 0;
	/// <summary>
	/// The flag fields are ints, not bools, and hold whatever integer the cell converts to.
	/// </summary>
	private int m_IsCanBeSynthesisd = 0;
	private int m_IsCanSynthesis = 0;
	private int m_IsTalismanCanBeTrained = 0;
	private int m_ItemDataID = 0;
	private int m_MountId = 0;
	private int m_SisNeedItemOne = 0;
	private int m_SisNeedItemTwo = 0;
	private int m_SortId = 0;
	/// <summary>
	/// The three string fields stay null until a row is loaded, then hold the cell text
	/// unconverted.
	/// </summary>
	private String m_TalismanCollectFrom = null;
	private String m_TalismanSkillDescribe = null;
	private String m_TalismanSkillName = null;

	/// <summary>
	/// These ten slots are filled from the consecutive columns 14 to 23.
	/// getInitiativeSkillBaseIdCount reports the same fixed size.
	/// </summary>
	private int[] m_InitiativeSkillBaseId = new int[10];
	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public int AchievementID
	{
		get
		{
			return m_AchievementID;
		}
	}
	
	public int CollectId
	{
		get
		{
			return m_CollectId;
		}
	}
	
	public int FakeObjId
	{
		get
		{
			return m_FakeObjId;
		}
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public int getInitiativeSkillBaseIdCount()
	{
		return 10;
	}
	/// <summary>
	/// The bounds check uses the fixed 10 rather than the array's Length. An index outside 0..9
	/// yields -1, and so does a slot that stores -1.
	/// </summary>
	public int GetInitiativeSkillBaseIdbyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(10))
		{
			return -1;	
		}
		return m_InitiativeSkillBaseId[idx];
	}
	
	public int IsCanBeSynthesisd
	{
		get
		{
			return m_IsCanBeSynthesisd;
		}
	}
	
	public int IsCanSynthesis
	{
		get
		{
			return m_IsCanSynthesis;
		}
	}
	
	public int IsTalismanCanBeTrained
	{
		get
		{
			return m_IsTalismanCanBeTrained;
		}
	}
	
	public int ItemDataID
	{
		get
		{
			return m_ItemDataID;
		}
	}
	
	public int MountId
	{
		get
		{
			return m_MountId;
		}
	}
	
	public int SisNeedItemOne
	{
		get
		{
			return m_SisNeedItemOne;
		}
	}
	
	public int SisNeedItemTwo
	{
		get
		{
			return m_SisNeedItemTwo;
		}
	}
	
	public int SortId
	{
		get
		{
			return m_SortId;
		}
	}
	
	public String TalismanCollectFrom
	{
		get
		{
			return m_TalismanCollectFrom;
		}
	}
	
	public String TalismanSkillDescribe
	{
		get
		{
			return m_TalismanSkillDescribe;
		}
	}
	
	public String TalismanSkillName
	{
		get
		{
			return m_TalismanSkillName;
		}
	}

    /// <summary>
    /// The method never returns false: a failed read throws a TableException carrying the file
    /// path.
    /// </summary>
    public static Boolean LoadTable(Dictionary<Int32, List<System.Object>> _tab)
    {
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new System.Object[] { GetInstanceFile() });
        }
        return true;
    }



    /// <summary>
    /// Column 1 is skipped by pinning ID_ITEMDATAID to 2. The ten skill columns run from 14 to 23
    /// and the last two fields follow at 24 and 25, so MAX_RECORD is 26.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_ITEMDATAID = 2,
    	ID_ISCANSYNTHESIS,
    	ID_ISCANBESYNTHESISD,
    	ID_SISNEEDITEMONE,
    	ID_SISNEEDITEMTWO,
    	ID_FAKEOBJID,
    	ID_SORTID,
    	ID_MOUNTID,
    	ID_COLLECTID,
    	ID_TALISMANSKILLNAME,
    	ID_TALISMANSKILLDESCRIBE,
    	ID_TALISMANCOLLECTFROM,
    	ID_INITIATIVESKILLBASEID_1,
    	ID_INITIATIVESKILLBASEID_2,
    	ID_INITIATIVESKILLBASEID_3,
    	ID_INITIATIVESKILLBASEID_4,
    	ID_INITIATIVESKILLBASEID_5,
    	ID_INITIATIVESKILLBASEID_6,
    	ID_INITIATIVESKILLBASEID_7,
    	ID_INITIATIVESKILLBASEID_8,
    	ID_INITIATIVESKILLBASEID_9,
    	ID_INITIATIVESKILLBASEID_10,
    	ID_ISTALISMANCANBETRAINED,
    	ID_ACHIEVEMENTID,



        MAX_RECORD
    }

    /// <summary>
    /// The length must equal 26 exactly. The check runs before any cell is read, so a malformed row
    /// throws without adding anything to _hash.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_MagicWeaponItem _instance_data = new Tab_MagicWeaponItem();
        _instance_data.m_AchievementID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACHIEVEMENTID]);
        _instance_data.m_CollectId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLLECTID]);
        _instance_data.m_FakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        
        // Slot k reads column 14 + k, so slot 0 is column 14 and slot 9 is column 23.
        _instance_data.m_InitiativeSkillBaseId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_1]);
        _instance_data.m_InitiativeSkillBaseId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_2]);
        _instance_data.m_InitiativeSkillBaseId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_3]);
        _instance_data.m_InitiativeSkillBaseId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_4]);
        _instance_data.m_InitiativeSkillBaseId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_5]);
        _instance_data.m_InitiativeSkillBaseId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_6]);
        _instance_data.m_InitiativeSkillBaseId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_7]);
        _instance_data.m_InitiativeSkillBaseId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_8]);
        _instance_data.m_InitiativeSkillBaseId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_9]);
        _instance_data.m_InitiativeSkillBaseId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITIATIVESKILLBASEID_10]);

        _instance_data.m_IsCanBeSynthesisd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANBESYNTHESISD]);
        _instance_data.m_IsCanSynthesis = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANSYNTHESIS]);
        _instance_data.m_IsTalismanCanBeTrained = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISTALISMANCANBETRAINED]);
        _instance_data.m_ItemDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMDATAID]);
        _instance_data.m_MountId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOUNTID]);
        _instance_data.m_SisNeedItemOne = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SISNEEDITEMONE]);
        _instance_data.m_SisNeedItemTwo = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SISNEEDITEMTWO]);
        _instance_data.m_SortId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SORTID]);
        // The text cells are assigned exactly as the reader returned them, with no conversion or
        // trimming here.
        _instance_data.m_TalismanCollectFrom = valuesList[(int)_ID.ID_TALISMANCOLLECTFROM];
        _instance_data.m_TalismanSkillDescribe = valuesList[(int)_ID.ID_TALISMANSKILLDESCRIBE];
        _instance_data.m_TalismanSkillName = valuesList[(int)_ID.ID_TALISMANSKILLNAME];


        // Every row under one skey is kept, appended to the key's list in the order this callback
        // is called.
        if (_hash.ContainsKey(skey))
        {
            List<System.Object> _list = _hash[skey];
            _list.Add(_instance_data);
        }
        else
        {
            List<System.Object> _list = new List<System.Object>();
            _list.Add(_instance_data);
            _hash.Add(skey, _list);
        }
    }
}
}
