/*
 * Loads rows of a data table into Tab_TalismanLevelAttr objects, each an id plus a block of
 * integer combat stats. LoadTable passes the fixed path and SerializableTable to
 * TableManager.ReaderPList, which hands the row's cell strings to SerializableTable. Each row must
 * match the _ID layout in width, is converted cell by cell and appended to the list under its key.
 * Values are then read through get-only properties.
 */
using System.Collections.Generic;


namespace Games.Table
{
    #region TABLE

    #endregion

    #region 表项

    [System.Serializable]
    public class Tab_TalismanLevelAttr
    {
        /// <summary>
        /// Path used both for reading and in the load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanLevelAttr.txt";
        /// <summary>
        /// Every field is assigned only in SerializableTable on a new instance; without setters, a
        /// loaded row keeps its values.
        /// </summary>
        private int m_AllDebuffAttack;
        private int m_AllDebuffDef;
        private int m_Attack;
        private int m_AttackSpeed;
        private int m_CharmAttack;
        private int m_CharmDef;
        private int m_CritDamageAdd;
        private int m_CritDamageDec;
        private int m_Critical;
        private int m_DamageDecValue;
        private int m_DamageIncValue;
        private int m_DeCritical;
        private int m_Defense;
        private int m_DizzyAttack;
        private int m_DizzyDef;
        private int m_Dodge;
        private int m_HaltAttack;
        private int m_HaltDef;
        private int m_Hit;
        private int m_HpRecover;
        /// <summary>
        /// Read from cell 0 and stored apart from skey, the value SerializableTable actually uses
        /// as the dictionary key.
        /// </summary>
        private int m_Id;
        private int m_LethargyAttack;
        private int m_LethargyDef;
        private int m_MaxHp;
        private int m_MaxMP;
        private int m_MaxXP;
        private int m_MoveSpeed;
        private int m_MpRecover;
        private int m_WeakAttack;
        private int m_WeakDef;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Getters return the values exactly as converted at load time, without defaults or range
        /// checks.
        /// </summary>
        public int AllDebuffAttack
        {
            get
            {
                return m_AllDebuffAttack;
            }
        }

        public int AllDebuffDef
        {
            get
            {
                return m_AllDebuffDef;
            }
        }

        public int Attack
        {
            get
            {
                return m_Attack;
            }
        }

        public int AttackSpeed
        {
            get
            {
                return m_AttackSpeed;
            }
        }

        public int CharmAttack
        {
            get
            {
                return m_CharmAttack;
            }
        }

        public int CharmDef
        {
            get
            {
                return m_CharmDef;
            }
        }

        public int CritDamageAdd
        {
            get
            {
                return m_CritDamageAdd;
            }
        }

        public int CritDamageDec
        {
            get
            {
                return m_CritDamageDec;
            }
        }

        public int Critical
        {
            get
            {
                return m_Critical;
            }
        }

        public int DamageDecValue
        {
            get
            {
                return m_DamageDecValue;
            }
        }

        public int DamageIncValue
        {
            get
            {
                return m_DamageIncValue;
            }
        }

        public int DeCritical
        {
            get
            {
                return m_DeCritical;
            }
        }

        public int Defense
        {
            get
            {
                return m_Defense;
            }
        }

        public int DizzyAttack
        {
            get
            {
                return m_DizzyAttack;
            }
        }

        public int DizzyDef
        {
            get
            {
                return m_DizzyDef;
            }
        }

        public int Dodge
        {
            get
            {
                return m_Dodge;
            }
        }

        public int HaltAttack
        {
            get
            {
                return m_HaltAttack;
            }
        }

        public int HaltDef
        {
            get
            {
                return m_HaltDef;
            }
        }

        public int Hit
        {
            get
            {
                return m_Hit;
            }
        }

        public int HpRecover
        {
            get
            {
                return m_HpRecover;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int LethargyAttack
        {
            get
            {
                return m_LethargyAttack;
            }
        }

        public int LethargyDef
        {
            get
            {
                return m_LethargyDef;
            }
        }

        public int MaxHp
        {
            get
            {
                return m_MaxHp;
            }
        }

        public int MaxMP
        {
            get
            {
                return m_MaxMP;
            }
        }

        public int MaxXP
        {
            get
            {
                return m_MaxXP;
            }
        }

        public int MoveSpeed
        {
            get
            {
                return m_MoveSpeed;
            }
        }

        public int MpRecover
        {
            get
            {
                return m_MpRecover;
            }
        }

        public int WeakAttack
        {
            get
            {
                return m_WeakAttack;
            }
        }

        public int WeakDef
        {
            get
            {
                return m_WeakDef;
            }
        }

        /// <summary>
        /// Cell indexes into one row. ID_ID = 0 and ID_MAXHP = 2 leave index 1 unread but counted.
        /// Implicit numbering runs ID_MAXHP = 2 through ID_ALLDEBUFFDEF = 30, so MAX_RECORD is 31
        /// and every row must have exactly 31 cells. Adding or moving an entry shifts all later
        /// indexes and the required width.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MAXHP = 2,//生命最大值
            ID_MAXMP,//法力最大值
            ID_MAXXP,//怒气最大值
            ID_HPRECOVER,//生命值恢复
            ID_MPRECOVER,//法力回复
            ID_ATTACK,//攻击
            ID_DEFENSE,//防御
            ID_HIT,//命中
            ID_DODGE,//闪避
            ID_CRITICAL,//暴击
            ID_DECRITICAL,//抗暴击
            ID_CRITDAMAGEADD,//暴击伤害加成
            ID_CRITDAMAGEDEC,//暴击伤害减免
            ID_DAMAGEINCVALUE,//伤害增加值
            ID_DAMAGEDECVALUE,//伤害减免值
            ID_ATTACKSPEED,//攻速
            ID_MOVESPEED,//移速
            ID_DIZZYATTACK,//眩晕强度
            ID_CHARMATTACK,//魅惑强度
            ID_LETHARGYATTACK,//昏睡强度
            ID_HALTATTACK,//定身强度
            ID_WEAKATTACK,//虚弱强度
            ID_DIZZYDEF,//眩晕抵抗
            ID_CHARMDEF,//魅惑抵抗
            ID_LETHARGYDEF,//昏睡抵抗
            ID_HALTDEF,//定身抵抗
            ID_WEAKDEF,//虚弱抵抗
            ID_ALLDEBUFFATTACK,//负面效果强度
            ID_ALLDEBUFFDEF,//负面效果抵抗
            MAX_RECORD
        };

        /// <summary>
        /// Fills _tab through the SerializableTable callback given to the reader.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // The method group must stay compatible with the delegate type ReaderPList takes.
            if (!TableManager.ReaderPList(
                        GetInstanceFile(),
                        SerializableTable,
                        _tab)
               )
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());//加载TAB表
            // Only reached on success; failure throws, so false is never returned.
            return true;
        }

        /// <summary>
        /// Converts one row of cell strings into an object and files it under skey in _hash.
        /// </summary>
        public static void SerializableTable(
            string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // For example, a row with 30 cells throws here, naming 31 and 30, before any field is
            // touched.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);//取出field项，如果个数不对就抛错

            // A fresh object per row keeps rows independent.
            Tab_TalismanLevelAttr val = new Tab_TalismanLevelAttr();

            //反序列化文件的每项都是什么代表，什么含义，本来是应该写文档的这里为了省时间提高速度直接写在代码里
            val.m_AllDebuffAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATTACK]);
            // Lines follow field-name order, not cell order; each reads by enum index, so only
            // enum values decide which cell feeds which field.
            val.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]);
            val.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]);
            val.m_AttackSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKSPEED]);
            val.m_CharmAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMATTACK]);
            val.m_CharmDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMDEF]);
            val.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEADD]);
            val.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEDEC]);
            val.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]);
            val.m_DamageDecValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEDECVALUE]);
            val.m_DamageIncValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEINCVALUE]);
            val.m_DeCritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]);
            val.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]);
            val.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYATTACK]);
            val.m_DizzyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYDEF]);
            val.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]);
            val.m_HaltAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTATTACK]);
            val.m_HaltDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTDEF]);
            val.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]);
            val.m_HpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HPRECOVER]);
            val.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            val.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYATTACK]);
            val.m_LethargyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYDEF]);
            val.m_MaxHp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);
            val.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]);
            val.m_MaxXP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXXP]);
            val.m_MoveSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOVESPEED]);
            val.m_MpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MPRECOVER]);
            val.m_WeakAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKATTACK]);
            val.m_WeakDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKDEF]);
            //主健要进行主键排重检查
            if (_hash.ContainsKey(skey))//反序列化，将val对象加入_hash集合。
            {
                // An existing key receives this row appended, so several rows can share one key in
                // the order of calls.
                var _val = _hash[skey];
                _val.Add(val);
            }
            else
            {
                // First row for the key starts a new list; elements are stored as object and must
                // be cast back by readers.
                var _val = new List<object>();
                _val.Add(val);
                _hash.Add(skey, _val);
            }
        }
    }
	#endregion

}
