/*
 * Builds records from the PsychicStageAttr table and stores them in lists keyed by the row key.
 * Each record pairs a stage id and a psychic sub class number with a set of integer stat values.
 * LoadTable hands the path and SerializableTable to TableManager.ReaderPList and throws if the
 * reader reports failure. SerializableTable rejects rows of the wrong width, converts every column
 * with ConvertToInt32 and appends the record.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PsychicStageAttr
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    /// <summary>
	    /// StageId (column 2) and PsychicSubClass (column 3) are stored as plain ints. This class
	    /// does not check them against any other table.
	    /// </summary>
	    private int m_StageId;
	    public int StageId {
		    get{ return m_StageId;}
	    }
	    private int m_PsychicSubClass;
	    public int PsychicSubClass {
		    get{ return m_PsychicSubClass;}
	    }
	    private int m_MaxHP;
	    public int MaxHP {
		    get{ return m_MaxHP;}
	    }
	    private int m_MaxMP;
	    public int MaxMP {
		    get{ return m_MaxMP;}
	    }
	    /// <summary>
	    /// MaxXP sits between MaxMP and Attack, a column the PsychicAttr layout does not have, so
	    /// the stat columns of the two tables do not line up one to one.
	    /// </summary>
	    private int m_MaxXP;
	    public int MaxXP {
		    get{ return m_MaxXP;}
	    }
	    private int m_Attack;
	    public int Attack {
		    get{ return m_Attack;}
	    }
	    private int m_Defense;
	    public int Defense {
		    get{ return m_Defense;}
	    }
	    private int m_Hit;
	    public int Hit {
		    get{ return m_Hit;}
	    }
	    private int m_Dodge;
	    public int Dodge {
		    get{ return m_Dodge;}
	    }
	    private int m_Critical;
	    public int Critical {
		    get{ return m_Critical;}
	    }
	    private int m_Decritical;
	    public int Decritical {
		    get{ return m_Decritical;}
	    }
	    private int m_CritDamageAdd;
	    public int CritDamageAdd {
		    get{ return m_CritDamageAdd;}
	    }
	    private int m_CritDamageDec;
	    public int CritDamageDec {
		    get{ return m_CritDamageDec;}
	    }
	    private int m_DizzyAttack;
	    public int DizzyAttack {
		    get{ return m_DizzyAttack;}
	    }
	    private int m_CharmAttack;
	    public int CharmAttack {
		    get{ return m_CharmAttack;}
	    }
	    private int m_LethargyAttack;
	    public int LethargyAttack {
		    get{ return m_LethargyAttack;}
	    }
	    private int m_HaltAttack;
	    public int HaltAttack {
		    get{ return m_HaltAttack;}
	    }
	    private int m_DizzyDef;
	    public int DizzyDef {
		    get{ return m_DizzyDef;}
	    }
	    private int m_CharmDef;
	    public int CharmDef {
		    get{ return m_CharmDef;}
	    }
	    private int m_LethargyDef;
	    public int LethargyDef {
		    get{ return m_LethargyDef;}
	    }
	    private int m_HaltDef;
	    public int HaltDef {
		    get{ return m_HaltDef;}
	    }
	    private int m_AllDebuffAtt;
	    public int AllDebuffAtt {
		    get{ return m_AllDebuffAtt;}
	    }
	    private int m_AllDebuffDef;
	    public int AllDebuffDef {
		    get{ return m_AllDebuffDef;}
	    }
        /// <summary>
        /// This path is shared by the reader call and the two error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PsychicStageAttr.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    /// <summary>
	    /// Every column read here is numeric. With column 1 skipped, the stat block runs from
	    /// ID_MAXHP at 4 to ID_ALLDEBUFFDEF at 24, and MAX_RECORD is 25, the required row length.
	    /// </summary>
	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_STAGEID = 2,
		    ID_PSYCHICSUBCLASS,
		    ID_MAXHP,
		    ID_MAXMP,
		    ID_MAXXP,
		    ID_ATTACK,
		    ID_DEFENSE,
		    ID_HIT,
		    ID_DODGE,
		    ID_CRITICAL,
		    ID_DECRITICAL,
		    ID_CRITDAMAGEADD,
		    ID_CRITDAMAGEDEC,
		    ID_DIZZYATTACK,
		    ID_CHARMATTACK,
		    ID_LETHARGYATTACK,
		    ID_HALTATTACK,
		    ID_DIZZYDEF,
		    ID_CHARMDEF,
		    ID_LETHARGYDEF,
		    ID_HALTDEF,
		    ID_ALLDEBUFFATT,
		    ID_ALLDEBUFFDEF,
		    MAX_RECORD
	    };
	    public static bool LoadTable(Dictionary<int, List<object>> _tab)
	    {
		    // The method group SerializableTable is wrapped in the delegate type of the same name.
		    // A false result from the reader is turned into a TableException naming the file.
		    if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),_tab)){
			    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		    }
		    return true;
	    }
	    public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	    {
		    // A row of any length other than 25 throws before the new record is created, so no
		    // partly filled record reaches the dictionary.
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    // Every field below goes through TableManager.ConvertToInt32, which decides how an
		    // empty or non-numeric cell is treated.
		    Tab_PsychicStageAttr _dat = new Tab_PsychicStageAttr();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_StageId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAGEID]);
		    _dat.m_PsychicSubClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PSYCHICSUBCLASS]);
		    _dat.m_MaxHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);
		    _dat.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]);
		    _dat.m_MaxXP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXXP]);
		    _dat.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]);
		    _dat.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]);
		    _dat.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]);
		    _dat.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]);
		    _dat.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]);
		    _dat.m_Decritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]);
		    _dat.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEADD]);
		    _dat.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEDEC]);
		    _dat.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYATTACK]);
		    _dat.m_CharmAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMATTACK]);
		    _dat.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYATTACK]);
		    _dat.m_HaltAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTATTACK]);
		    _dat.m_DizzyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYDEF]);
		    _dat.m_CharmDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMDEF]);
		    _dat.m_LethargyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYDEF]);
		    _dat.m_HaltDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTDEF]);
		    _dat.m_AllDebuffAtt = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATT]);
		    _dat.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]);
		    // If the key exists, the record is added to the end of its list; for a new key, a
		    // one-element list is created and stored.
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
