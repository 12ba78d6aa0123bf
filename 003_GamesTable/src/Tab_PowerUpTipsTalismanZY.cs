/*
 * Turns each row of the PowerUpTips_TalismanZY table file into a read-only record and groups the
 * records by key. LoadTable passes the file path and the static SerializableTable method to
 * TableManager.ReaderPList, which supplies the split column values and a key. SerializableTable
 * checks the column count, converts the fields and appends the new record to the list stored under
 * that key in the caller's dictionary. The private fields are written only inside
 * SerializableTable, so a record does not change once built.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PowerUpTipsTalismanZY
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    private string m_TargetDec;
	    public string TargetDec {
		    get{ return m_TargetDec;}
	    }
	    private int m_MinLevel;
	    public int MinLevel {
		    get{ return m_MinLevel;}
	    }
	    private int m_MaxLevel;
	    public int MaxLevel {
		    get{ return m_MaxLevel;}
	    }
	    private int m_MinVip;
	    public int MinVip {
		    get{ return m_MinVip;}
	    }
	    private int m_MaxVip;
	    public int MaxVip {
		    get{ return m_MaxVip;}
	    }
	    /// <summary>
	    /// Holds ten ids, filled from columns 7 to 16 in order. The array size, the count returned
	    /// below and the ten enum entries must all stay at 10 together.
	    /// </summary>
	    private int[] m_TalismanId = new int[10];
	    public int getTalismanIdCount(){ return 10; }
	    /// <summary>
	    /// Returns -1 instead of throwing for an index outside 0 to 9; for example, idx 10 and idx
	    /// -1 both give -1.
	    /// </summary>
	    public int GetTalismanIdbyIndex(int idx){
		    if (idx >= 0 && idx < 10) return m_TalismanId[idx];
		    return -1;
	    }
	    private int m_ZYLevel;
	    public int ZYLevel {
		    get{ return m_ZYLevel;}
	    }
	    private int m_TypeCombatValueMin;
	    public int TypeCombatValueMin {
		    get{ return m_TypeCombatValueMin;}
	    }
	    private int m_TypeCombatValueMax;
	    public int TypeCombatValueMax {
		    get{ return m_TypeCombatValueMax;}
	    }
	    private int m_TargetCombatValue;
	    public int TargetCombatValue {
		    get{ return m_TargetCombatValue;}
	    }
        private const string TAB_FILE_DATA = "Table/PowerUpTips_TalismanZY.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    /// <summary>
	    /// These are column positions in a row. ID_ID is 0 and ID_TARGETDEC is set to 2, so column
	    /// 1 is never read. The rest count on from there, which puts ID_TARGETCOMBATVALUE at 20 and
	    /// MAX_RECORD at 21, the exact number of values a row must have.
	    /// </summary>
	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_TARGETDEC = 2,
		    ID_MINLEVEL,
		    ID_MAXLEVEL,
		    ID_MINVIP,
		    ID_MAXVIP,
		    ID_TALISMANID_1,
		    ID_TALISMANID_2,
		    ID_TALISMANID_3,
		    ID_TALISMANID_4,
		    ID_TALISMANID_5,
		    ID_TALISMANID_6,
		    ID_TALISMANID_7,
		    ID_TALISMANID_8,
		    ID_TALISMANID_9,
		    ID_TALISMANID_10,
		    ID_ZYLEVEL,
		    ID_TYPE_COMBATVALUE_MIN,
		    ID_TYPE_COMBATVALUE_MAX,
		    ID_TARGETCOMBATVALUE,
		    MAX_RECORD
	    };
	    public static bool LoadTable(Dictionary<int, List<object>> _tab)
	    {
		    // A false result from the reader becomes a TableException, so this method either
		    // returns true or throws.
		    if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),_tab)){
			    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		    }
		    return true;
	    }
	    public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	    {
		    // A row with more or fewer than 21 values is rejected before any field is read, which
		    // keeps every index below in range. The message reports the expected and the actual
		    // count.
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    Tab_PowerUpTipsTalismanZY _dat = new Tab_PowerUpTipsTalismanZY();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
		    _dat.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
		    _dat.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
		    _dat.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
		    _dat.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
		    _dat.m_TalismanId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_1]);
		    _dat.m_TalismanId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_2]);
		    _dat.m_TalismanId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_3]);
		    _dat.m_TalismanId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_4]);
		    _dat.m_TalismanId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_5]);
		    _dat.m_TalismanId[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_6]);
		    _dat.m_TalismanId[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_7]);
		    _dat.m_TalismanId[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_8]);
		    _dat.m_TalismanId[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_9]);
		    _dat.m_TalismanId[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANID_10]);
		    _dat.m_ZYLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZYLEVEL]);
		    _dat.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MIN]);
		    _dat.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MAX]);
		    _dat.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
		    // Rows that share skey are appended to one list in the order they arrive, so one key
		    // can hold several records. skey is never compared with m_Id.
		    if (_hash.ContainsKey(skey)){
			    List<object> _value = _hash[skey];
			    _value.Add(_dat);
		    }else{
			    List<object> _value = new List<object>();
			    _value.Add(_dat);
			    _hash.Add(skey, _value);
		    }
	    }
    }

}
