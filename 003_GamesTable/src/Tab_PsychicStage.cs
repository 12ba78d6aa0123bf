/*
 * Reads the PsychicStage table and groups the records by key. Each row becomes a record of an id,
 * an icon string, five slot class numbers and a required slot level. LoadTable drives
 * TableManager.ReaderPList with SerializableTable as the row handler. A failed read or a row of
 * the wrong width ends in a TableException.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PsychicStage
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    private string m_StageIcon;
	    public string StageIcon {
		    get{ return m_StageIcon;}
	    }
	    /// <summary>
	    /// Holds five values from columns 3 to 7. GetSlotClassbyIndex returns -1 for any index
	    /// outside 0 to 4 rather than throwing.
	    /// </summary>
	    private int[] m_SlotClass = new int[5];
	    public int getSlotClassCount(){ return 5; }
	    public int GetSlotClassbyIndex(int idx){
		    if (idx >= 0 && idx < 5) return m_SlotClass[idx];
		    return -1;
	    }
	    private int m_NeedSlotLevel;
	    public int NeedSlotLevel {
		    get{ return m_NeedSlotLevel;}
	    }
        private const string TAB_FILE_DATA = "Table/PsychicStage.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    /// <summary>
	    /// Column 1 is skipped. Counting from ID_STAGEICON at 2 puts ID_NEEDSLOTLEVEL at 8 and
	    /// MAX_RECORD at 9.
	    /// </summary>
	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_STAGEICON = 2,
		    ID_SLOTCLASS1,
		    ID_SLOTCLASS2,
		    ID_SLOTCLASS3,
		    ID_SLOTCLASS4,
		    ID_SLOTCLASS5,
		    ID_NEEDSLOTLEVEL,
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
		    // Checking the width first keeps every index below inside the array.
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    Tab_PsychicStage _dat = new Tab_PsychicStage();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_StageIcon = valuesList[(int)_ID.ID_STAGEICON];
		    _dat.m_SlotClass[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTCLASS1]);
		    _dat.m_SlotClass[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTCLASS2]);
		    _dat.m_SlotClass[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTCLASS3]);
		    _dat.m_SlotClass[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTCLASS4]);
		    _dat.m_SlotClass[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTCLASS5]);
		    _dat.m_NeedSlotLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDSLOTLEVEL]);
		    // Equal keys share one list, filled in arrival order.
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
