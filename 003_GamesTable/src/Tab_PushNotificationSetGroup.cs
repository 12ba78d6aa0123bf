/*
 * Loads the PushNotificationSetGroup table into records grouped by row key. Only the id is
 * converted to an int; the name, week, time, person count and reward columns are kept as raw
 * strings. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList and
 * throws if the read fails.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PushNotificationSetGroup
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    private string m_Name;
	    public string Name {
		    get{ return m_Name;}
	    }
	    /// <summary>
	    /// Week, Time, PersonCount and Reward are text from columns 3 to 6. Nothing here parses or
	    /// validates them, so their format is left to whatever reads these properties.
	    /// </summary>
	    private string m_Week;
	    public string Week {
		    get{ return m_Week;}
	    }
	    private string m_Time;
	    public string Time {
		    get{ return m_Time;}
	    }
	    private string m_PersonCount;
	    public string PersonCount {
		    get{ return m_PersonCount;}
	    }
	    private string m_Reward;
	    public string Reward {
		    get{ return m_Reward;}
	    }
        private const string TAB_FILE_DATA = "Table/PushNotificationSetGroup.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_NAME = 2,
		    ID_WEEK,
		    ID_TIME,
		    ID_PERSONCOUNT,
		    ID_REWARD,
		    MAX_RECORD
	    };
	    public static bool LoadTable(Dictionary<int, List<object>> _tab)
	    {
		    if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),_tab)){
			    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		    }
		    return true;
	    }
	    public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	    {
		    // A row must have exactly seven values: the id at 0, column 1 skipped, then five text
		    // columns at 2 to 6.
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    Tab_PushNotificationSetGroup _dat = new Tab_PushNotificationSetGroup();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_Name = valuesList[(int)_ID.ID_NAME];
		    _dat.m_Week = valuesList[(int)_ID.ID_WEEK];
		    _dat.m_Time = valuesList[(int)_ID.ID_TIME];
		    _dat.m_PersonCount = valuesList[(int)_ID.ID_PERSONCOUNT];
		    _dat.m_Reward = valuesList[(int)_ID.ID_REWARD];
		    // Rows with equal keys collect in one list in arrival order.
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
