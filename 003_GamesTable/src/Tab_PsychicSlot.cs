/*
 * Reads the PsychicSlot table into records that hold only an id and an unlock level. LoadTable
 * gives TableManager.ReaderPList the file path and SerializableTable, which checks each row and
 * appends a record to the list kept under the row's key.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PsychicSlot
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    private int m_UnlockLevel;
	    public int UnlockLevel {
		    get{ return m_UnlockLevel;}
	    }
        private const string TAB_FILE_DATA = "Table/PsychicSlot.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    /// <summary>
	    /// Index 1 is skipped, so a row has exactly three values: the id at 0 and the unlock level
	    /// at 2, with MAX_RECORD equal to 3.
	    /// </summary>
	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_UNLOCKLEVEL = 2,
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
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    Tab_PsychicSlot _dat = new Tab_PsychicSlot();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_UnlockLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UNLOCKLEVEL]);
		    // Several rows with the same skey end up in one list, in arrival order.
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
