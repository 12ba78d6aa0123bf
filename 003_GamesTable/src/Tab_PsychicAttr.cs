/*
 * Loads the PsychicAttr table and files the records by key. Each row becomes one record of names,
 * icon strings, class and level numbers and a long list of integer stats. LoadTable hands the file
 * path and the SerializableTable method to TableManager.ReaderPList and turns a false result into
 * an exception. SerializableTable validates one row's width, fills a new record and appends it to
 * the key's list. Records expose only getters and their fields are set nowhere but in
 * SerializableTable, so data read once stays fixed for the life of the object.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PsychicAttr
    {
	    private int m_Id;
	    public int Id {
		    get{ return m_Id;}
	    }
	    /// <summary>
	    /// Name, Atlas, Icon and EquipIcon keep the raw cell text from columns 2 to 5, with no
	    /// conversion or trimming.
	    /// </summary>
	    private string m_Name;
	    public string Name {
		    get{ return m_Name;}
	    }
	    private string m_Atlas;
	    public string Atlas {
		    get{ return m_Atlas;}
	    }
	    private string m_Icon;
	    public string Icon {
		    get{ return m_Icon;}
	    }
	    private string m_EquipIcon;
	    public string EquipIcon {
		    get{ return m_EquipIcon;}
	    }
	    /// <summary>
	    /// From here on, each integer field comes from TableManager.ConvertToInt32 applied to one
	    /// column, running through columns 6 to 32 in declaration order.
	    /// </summary>
	    private int m_ClassID;
	    public int ClassID {
		    get{ return m_ClassID;}
	    }
	    private int m_SubClassID;
	    public int SubClassID {
		    get{ return m_SubClassID;}
	    }
	    private int m_Color;
	    public int Color {
		    get{ return m_Color;}
	    }
	    private int m_Level;
	    public int Level {
		    get{ return m_Level;}
	    }
	    private int m_NeedExp;
	    public int NeedExp {
		    get{ return m_NeedExp;}
	    }
	    /// <summary>
	    /// NextPsychic is only an int read from column 11; nothing in this class checks it against
	    /// other rows.
	    /// </summary>
	    private int m_NextPsychic;
	    public int NextPsychic {
		    get{ return m_NextPsychic;}
	    }
	    private int m_BaseExp;
	    public int BaseExp {
		    get{ return m_BaseExp;}
	    }
	    /// <summary>
	    /// The stat block runs from MaxHP (column 13) to AllDebuffDef (column 32) in the same order
	    /// as the enum. Adding a stat means adding a field, an enum entry at the matching position
	    /// and an assignment in SerializableTable.
	    /// </summary>
	    private int m_MaxHP;
	    public int MaxHP {
		    get{ return m_MaxHP;}
	    }
	    private int m_MaxMP;
	    public int MaxMP {
		    get{ return m_MaxMP;}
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
        /// This relative path is passed to the reader and repeated in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/PsychicAttr.txt";
	    public static string GetInstanceFile() { return TAB_FILE_DATA; }

	    /// <summary>
	    /// ID_ID is 0 and ID_NAME jumps to 2, leaving column 1 unread. Counting on from 2 gives
	    /// ID_ALLDEBUFFDEF 32 and MAX_RECORD 33. Inserting an entry shifts every later index, so
	    /// the file's columns must move with it.
	    /// </summary>
	    enum _ID
	    {
		    INVLAID_INDEX = -1,
		    ID_ID,
		    ID_NAME = 2,
		    ID_ATLAS,
		    ID_ICON,
		    ID_EQUIPICON,
		    ID_CLASSID,
		    ID_SUBCLASSID,
		    ID_COLOR,
		    ID_LEVEL,
		    ID_NEEDEXP,
		    ID_NEXTPSYCHIC,
		    ID_BASEEXP,
		    ID_MAXHP,
		    ID_MAXMP,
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
		    // The callback is built from the SerializableTable method of the same name. A false
		    // return from the reader is reported as a load failure naming the file.
		    if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),_tab)){
			    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		    }
		    return true;
	    }
	    public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	    {
		    // A row must have exactly 33 values. For example, a row of 32 values throws here,
		    // before any conversion runs, and the message carries both the expected size and the
		    // actual length.
		    if(valuesList.Length != (int)_ID.MAX_RECORD){
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
		    }
		    // Because this method is a static member of the class, it can assign the private
		    // fields directly.
		    Tab_PsychicAttr _dat = new Tab_PsychicAttr();
		    _dat.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		    _dat.m_Name = valuesList[(int)_ID.ID_NAME];
		    _dat.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
		    _dat.m_Icon = valuesList[(int)_ID.ID_ICON];
		    _dat.m_EquipIcon = valuesList[(int)_ID.ID_EQUIPICON];
		    _dat.m_ClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
		    _dat.m_SubClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASSID]);
		    _dat.m_Color = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLOR]);
		    _dat.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
		    _dat.m_NeedExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDEXP]);
		    _dat.m_NextPsychic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTPSYCHIC]);
		    _dat.m_BaseExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BASEEXP]);
		    _dat.m_MaxHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);
		    _dat.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]);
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
		    // Records with an equal skey build up in one list in arrival order. A new key gets a
		    // fresh list holding just this record.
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
