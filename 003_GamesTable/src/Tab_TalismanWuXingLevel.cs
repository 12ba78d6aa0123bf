namespace Games.Table
{
    
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Raw Data from File Table/TalismanWuXingLevel.txt
    /// </summary>
    [System.Serializable()]
    public class Tab_TalismanWuXingLevel
    {
        
        /// <summary>
        /// file name of this instance
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TalismanWuXingLevel.txt";
        
        /// <summary>
        /// 全体法术削弱 [AllDebuffAttack]
        /// </summary>
        private int m_AllDebuffAttack;
        
        /// <summary>
        /// 全体法术对抗 [AllDebuffDef]
        /// </summary>
        private int m_AllDebuffDef;
        
        /// <summary>
        /// 物理攻击 [Attack]
        /// </summary>
        private int m_Attack;
        
        /// <summary>
        /// 攻击速度 [AttackSpeed]
        /// </summary>
        private int m_AttackSpeed;
        
        /// <summary>
        /// 魅惑攻击 [CharmAttack]
        /// </summary>
        private int m_CharmAttack;
        
        /// <summary>
        /// 魅惑对抗 [CharmDef]
        /// </summary>
        private int m_CharmDef;
        
        /// <summary>
        /// 暴击伤害增加 [CritDamageAdd]
        /// </summary>
        private int m_CritDamageAdd;
        
        /// <summary>
        /// 暴击减免 [CritDamageDec]
        /// </summary>
        private int m_CritDamageDec;
        
        /// <summary>
        /// 暴击 [Critical]
        /// </summary>
        private int m_Critical;
        
        /// <summary>
        /// 固定伤害值便宜 [DamageDecValue]
        /// </summary>
        private int m_DamageDecValue;
        
        /// <summary>
        /// 固定伤害值增加 [DamageIncValue]
        /// </summary>
        private int m_DamageIncValue;
        
        /// <summary>
        /// 抗暴 [DeCritical]
        /// </summary>
        private int m_DeCritical;
        
        /// <summary>
        /// 物理防御 [Defense]
        /// </summary>
        private int m_Defense;
        
        /// <summary>
        /// 混乱攻击 [DizzyAttack]
        /// </summary>
        private int m_DizzyAttack;
        
        /// <summary>
        /// 混乱对抗 [DizzyDef]
        /// </summary>
        private int m_DizzyDef;
        
        /// <summary>
        /// 闪避 [Dodge]
        /// </summary>
        private int m_Dodge;
        
        /// <summary>
        /// 喋喋不休攻击 [HaltAttack]
        /// </summary>
        private int m_HaltAttack;
        
        /// <summary>
        /// 喋喋不休对抗 [HaltDef]
        /// </summary>
        private int m_HaltDef;
        
        /// <summary>
        /// 命中 [Hit]
        /// </summary>
        private int m_Hit;
        
        /// <summary>
        /// HP自动回复 [HpRecover]
        /// </summary>
        private int m_HpRecover;
        
        /// <summary>
        /// 自增ID [ID]
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// 昏睡攻击 [LethargyAttack]
        /// </summary>
        private int m_LethargyAttack;
        
        /// <summary>
        /// 昏睡对抗 [LethargyDef]
        /// </summary>
        private int m_LethargyDef;
        
        /// <summary>
        /// 升级消耗的物品数量 [LevelUpCostItemCount]
        /// </summary>
        private int m_LevelUpCostItemCount;
        
        /// <summary>
        /// 最大HP [MaxHp]
        /// </summary>
        private int m_MaxHp;
        
        /// <summary>
        /// 最大MP [MaxMP]
        /// </summary>
        private int m_MaxMP;
        
        /// <summary>
        /// 最大XP [MaxXP]
        /// </summary>
        private int m_MaxXP;
        
        /// <summary>
        /// 移动速度 [MoveSpeed]
        /// </summary>
        private int m_MoveSpeed;
        
        /// <summary>
        /// MP自动回复 [MpRecover]
        /// </summary>
        private int m_MpRecover;
        
        /// <summary>
        /// 虚弱攻击 [WeakAttack]
        /// </summary>
        private int m_WeakAttack;
        
        /// <summary>
        /// 虚弱对抗 [WeakDef]
        /// </summary>
        private int m_WeakDef;
        
        /// <summary>
        /// Init Instance
        /// </summary>
        public Tab_TalismanWuXingLevel()
        {
        }
        
        /// <summary>
        /// return The File name of This Class Instance
        /// </summary>
        public static string GetInstanceFile()
        {
            // LoadTable passes this path to ReaderPList.
            return Tab_TalismanWuXingLevel.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// get 全体法术削弱 of Instance
        /// </summary>
        public int AllDebuffAttack
        {
            get
            {
                // This is read from column 29.
                return this.m_AllDebuffAttack;
            }
        }
        
        /// <summary>
        /// get 全体法术对抗 of Instance
        /// </summary>
        public int AllDebuffDef
        {
            get
            {
                // This is read from column 30.
                return this.m_AllDebuffDef;
            }
        }
        
        /// <summary>
        /// get 物理攻击 of Instance
        /// </summary>
        public int Attack
        {
            get
            {
                // This is read from column 7.
                return this.m_Attack;
            }
        }
        
        /// <summary>
        /// get 攻击速度 of Instance
        /// </summary>
        public int AttackSpeed
        {
            get
            {
                // This is read from column 17.
                return this.m_AttackSpeed;
            }
        }
        
        /// <summary>
        /// get 魅惑攻击 of Instance
        /// </summary>
        public int CharmAttack
        {
            get
            {
                // This is read from column 20, in the attack block that spans columns 19 to 23.
                return this.m_CharmAttack;
            }
        }
        
        /// <summary>
        /// get 魅惑对抗 of Instance
        /// </summary>
        public int CharmDef
        {
            get
            {
                // This is read from column 25, in the defence block that spans columns 24 to 28.
                return this.m_CharmDef;
            }
        }
        
        /// <summary>
        /// get 暴击伤害增加 of Instance
        /// </summary>
        public int CritDamageAdd
        {
            get
            {
                // This is read from column 13.
                return this.m_CritDamageAdd;
            }
        }
        
        /// <summary>
        /// get 暴击减免 of Instance
        /// </summary>
        public int CritDamageDec
        {
            get
            {
                // This is read from column 14.
                return this.m_CritDamageDec;
            }
        }
        
        /// <summary>
        /// get 暴击 of Instance
        /// </summary>
        public int Critical
        {
            get
            {
                // This is read from column 11.
                return this.m_Critical;
            }
        }
        
        /// <summary>
        /// get 固定伤害值便宜 of Instance
        /// </summary>
        public int DamageDecValue
        {
            get
            {
                // This is read from column 16, which comes after DamageIncValue at column 15.
                return this.m_DamageDecValue;
            }
        }
        
        /// <summary>
        /// get 固定伤害值增加 of Instance
        /// </summary>
        public int DamageIncValue
        {
            get
            {
                // This is read from column 15.
                return this.m_DamageIncValue;
            }
        }
        
        /// <summary>
        /// get 抗暴 of Instance
        /// </summary>
        public int DeCritical
        {
            get
            {
                // This is read from column 12.
                return this.m_DeCritical;
            }
        }
        
        /// <summary>
        /// get 物理防御 of Instance
        /// </summary>
        public int Defense
        {
            get
            {
                // This is read from column 8.
                return this.m_Defense;
            }
        }
        
        /// <summary>
        /// get 混乱攻击 of Instance
        /// </summary>
        public int DizzyAttack
        {
            get
            {
                // This is read from column 19, the first column of the attack block.
                return this.m_DizzyAttack;
            }
        }
        
        /// <summary>
        /// get 混乱对抗 of Instance
        /// </summary>
        public int DizzyDef
        {
            get
            {
                // This is read from column 24, the first column of the defence block.
                return this.m_DizzyDef;
            }
        }
        
        /// <summary>
        /// get 闪避 of Instance
        /// </summary>
        public int Dodge
        {
            get
            {
                // This is read from column 10.
                return this.m_Dodge;
            }
        }
        
        /// <summary>
        /// get 喋喋不休攻击 of Instance
        /// </summary>
        public int HaltAttack
        {
            get
            {
                // This is read from column 22.
                return this.m_HaltAttack;
            }
        }
        
        /// <summary>
        /// get 喋喋不休对抗 of Instance
        /// </summary>
        public int HaltDef
        {
            get
            {
                // This is read from column 27.
                return this.m_HaltDef;
            }
        }
        
        /// <summary>
        /// get 命中 of Instance
        /// </summary>
        public int Hit
        {
            get
            {
                // This is read from column 9.
                return this.m_Hit;
            }
        }
        
        /// <summary>
        /// get HP自动回复 of Instance
        /// </summary>
        public int HpRecover
        {
            get
            {
                // This is read from column 5.
                return this.m_HpRecover;
            }
        }
        
        /// <summary>
        /// get 自增ID of Instance
        /// </summary>
        public int Id
        {
            get
            {
                // Id comes from column 0. The record is stored under skey, not under this value.
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// get 昏睡攻击 of Instance
        /// </summary>
        public int LethargyAttack
        {
            get
            {
                // This is read from column 21.
                return this.m_LethargyAttack;
            }
        }
        
        /// <summary>
        /// get 昏睡对抗 of Instance
        /// </summary>
        public int LethargyDef
        {
            get
            {
                // This is read from column 26.
                return this.m_LethargyDef;
            }
        }
        
        /// <summary>
        /// get 升级消耗的物品数量 of Instance
        /// </summary>
        public int LevelUpCostItemCount
        {
            get
            {
                // This is read from column 31, the last column of the row.
                return this.m_LevelUpCostItemCount;
            }
        }
        
        /// <summary>
        /// get 最大HP of Instance
        /// </summary>
        public int MaxHp
        {
            get
            {
                // This is read from column 2, the first data column after the unread column 1.
                return this.m_MaxHp;
            }
        }
        
        /// <summary>
        /// get 最大MP of Instance
        /// </summary>
        public int MaxMP
        {
            get
            {
                // This is read from column 3.
                return this.m_MaxMP;
            }
        }
        
        /// <summary>
        /// get 最大XP of Instance
        /// </summary>
        public int MaxXP
        {
            get
            {
                // This is read from column 4.
                return this.m_MaxXP;
            }
        }
        
        /// <summary>
        /// get 移动速度 of Instance
        /// </summary>
        public int MoveSpeed
        {
            get
            {
                // This is read from column 18.
                return this.m_MoveSpeed;
            }
        }
        
        /// <summary>
        /// get MP自动回复 of Instance
        /// </summary>
        public int MpRecover
        {
            get
            {
                // This is read from column 6.
                return this.m_MpRecover;
            }
        }
        
        /// <summary>
        /// get 虚弱攻击 of Instance
        /// </summary>
        public int WeakAttack
        {
            get
            {
                // This is read from column 23, the last column of the attack block.
                return this.m_WeakAttack;
            }
        }
        
        /// <summary>
        /// get 虚弱对抗 of Instance
        /// </summary>
        public int WeakDef
        {
            get
            {
                // This is read from column 28, the last column of the defence block.
                return this.m_WeakDef;
            }
        }
        
        /// <summary>
        /// 读基本表 PList 格式
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList calls SerializableTable once per row. A failure becomes an exception, so
            // the method returns true or throws.
            if ((!TableManager.ReaderPList(Tab_TalismanWuXingLevel.GetInstanceFile(), new SerializableTable(Tab_TalismanWuXingLevel.SerializableTable), _tab)))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                            Tab_TalismanWuXingLevel.GetInstanceFile()});
            }
            return true;
        }
        
        /// <summary>
        /// PList序列化函数
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Each row must have exactly 32 columns, 0 to 31. One missing or extra column aborts
            // the load.
            if ((valuesList.Length != ((int)(Tab_TalismanWuXingLevel._ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            Tab_TalismanWuXingLevel.GetInstanceFile(), 
                            Tab_TalismanWuXingLevel._ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_TalismanWuXingLevel val = new Tab_TalismanWuXingLevel();
            // The fields are assigned alphabetically, not by column. When adding a stat, set its
            // column index from the enum below, not from the line order here.
            val.m_AllDebuffAttack = TableManager.ConvertToInt32(valuesList[29]);
            val.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[30]);
            val.m_Attack = TableManager.ConvertToInt32(valuesList[7]);
            val.m_AttackSpeed = TableManager.ConvertToInt32(valuesList[17]);
            val.m_CharmAttack = TableManager.ConvertToInt32(valuesList[20]);
            val.m_CharmDef = TableManager.ConvertToInt32(valuesList[25]);
            val.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[13]);
            val.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[14]);
            val.m_Critical = TableManager.ConvertToInt32(valuesList[11]);
            val.m_DamageDecValue = TableManager.ConvertToInt32(valuesList[16]);
            val.m_DamageIncValue = TableManager.ConvertToInt32(valuesList[15]);
            val.m_DeCritical = TableManager.ConvertToInt32(valuesList[12]);
            val.m_Defense = TableManager.ConvertToInt32(valuesList[8]);
            val.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[19]);
            val.m_DizzyDef = TableManager.ConvertToInt32(valuesList[24]);
            val.m_Dodge = TableManager.ConvertToInt32(valuesList[10]);
            val.m_HaltAttack = TableManager.ConvertToInt32(valuesList[22]);
            val.m_HaltDef = TableManager.ConvertToInt32(valuesList[27]);
            val.m_Hit = TableManager.ConvertToInt32(valuesList[9]);
            val.m_HpRecover = TableManager.ConvertToInt32(valuesList[5]);
            // Column 1 is never read.
            val.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            val.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[21]);
            val.m_LethargyDef = TableManager.ConvertToInt32(valuesList[26]);
            val.m_LevelUpCostItemCount = TableManager.ConvertToInt32(valuesList[31]);
            val.m_MaxHp = TableManager.ConvertToInt32(valuesList[2]);
            val.m_MaxMP = TableManager.ConvertToInt32(valuesList[3]);
            val.m_MaxXP = TableManager.ConvertToInt32(valuesList[4]);
            val.m_MoveSpeed = TableManager.ConvertToInt32(valuesList[18]);
            val.m_MpRecover = TableManager.ConvertToInt32(valuesList[6]);
            val.m_WeakAttack = TableManager.ConvertToInt32(valuesList[23]);
            val.m_WeakDef = TableManager.ConvertToInt32(valuesList[28]);
            // A repeated key appends another record rather than overwriting the existing one.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(val);
                return;
            }
            List<object> list2 = new List<object>();
            list2.Add(val);
            _hash.Add(skey, list2);
        }

        /// <summary>
        /// The enum lists the columns in file order. The attack block at 19 to 23 and the defence
        /// block at 24 to 28 follow the same status order: Dizzy, Charm, Lethargy, Halt, Weak.
        /// </summary>
        enum _ID
        {
		    
		    INVLAID_INDEX = -1,
		    
		    /// <summary>
		    /// Column:ID Type:INT Ref Attribute:Id
		    /// </summary>
		    ID_ID = 0,
		    
		    /// <summary>
		    /// Column:MaxHp Type:INT Ref Attribute:MaxHp
		    /// </summary>
		    ID_MAXHP = 2,
		    
		    /// <summary>
		    /// Column:MaxMP Type:INT Ref Attribute:MaxMP
		    /// </summary>
		    ID_MAXMP = 3,
		    
		    /// <summary>
		    /// Column:MaxXP Type:INT Ref Attribute:MaxXP
		    /// </summary>
		    ID_MAXXP = 4,
		    
		    /// <summary>
		    /// Column:HpRecover Type:INT Ref Attribute:HpRecover
		    /// </summary>
		    ID_HPRECOVER = 5,
		    
		    /// <summary>
		    /// Column:MpRecover Type:INT Ref Attribute:MpRecover
		    /// </summary>
		    ID_MPRECOVER = 6,
		    
		    /// <summary>
		    /// Column:Attack Type:INT Ref Attribute:Attack
		    /// </summary>
		    ID_ATTACK = 7,
		    
		    /// <summary>
		    /// Column:Defense Type:INT Ref Attribute:Defense
		    /// </summary>
		    ID_DEFENSE = 8,
		    
		    /// <summary>
		    /// Column:Hit Type:INT Ref Attribute:Hit
		    /// </summary>
		    ID_HIT = 9,
		    
		    /// <summary>
		    /// Column:Dodge Type:INT Ref Attribute:Dodge
		    /// </summary>
		    ID_DODGE = 10,
		    
		    /// <summary>
		    /// Column:Critical Type:INT Ref Attribute:Critical
		    /// </summary>
		    ID_CRITICAL = 11,
		    
		    /// <summary>
		    /// Column:DeCritical Type:INT Ref Attribute:DeCritical
		    /// </summary>
		    ID_DECRITICAL = 12,
		    
		    /// <summary>
		    /// Column:CritDamageAdd Type:INT Ref Attribute:CritDamageAdd
		    /// </summary>
		    ID_CRITDAMAGEADD = 13,
		    
		    /// <summary>
		    /// Column:CritDamageDec Type:INT Ref Attribute:CritDamageDec
		    /// </summary>
		    ID_CRITDAMAGEDEC = 14,
		    
		    /// <summary>
		    /// Column:DamageIncValue Type:INT Ref Attribute:DamageIncValue
		    /// </summary>
		    ID_DAMAGEINCVALUE = 15,
		    
		    /// <summary>
		    /// Column:DamageDecValue Type:INT Ref Attribute:DamageDecValue
		    /// </summary>
		    ID_DAMAGEDECVALUE = 16,
		    
		    /// <summary>
		    /// Column:AttackSpeed Type:INT Ref Attribute:AttackSpeed
		    /// </summary>
		    ID_ATTACKSPEED = 17,
		    
		    /// <summary>
		    /// Column:MoveSpeed Type:INT Ref Attribute:MoveSpeed
		    /// </summary>
		    ID_MOVESPEED = 18,
		    
		    /// <summary>
		    /// Column:DizzyAttack Type:INT Ref Attribute:DizzyAttack
		    /// </summary>
		    ID_DIZZYATTACK = 19,
		    
		    /// <summary>
		    /// Column:CharmAttack Type:INT Ref Attribute:CharmAttack
		    /// </summary>
		    ID_CHARMATTACK = 20,
		    
		    /// <summary>
		    /// Column:LethargyAttack Type:INT Ref Attribute:LethargyAttack
		    /// </summary>
		    ID_LETHARGYATTACK = 21,
		    
		    /// <summary>
		    /// Column:HaltAttack Type:INT Ref Attribute:HaltAttack
		    /// </summary>
		    ID_HALTATTACK = 22,
		    
		    /// <summary>
		    /// Column:WeakAttack Type:INT Ref Attribute:WeakAttack
		    /// </summary>
		    ID_WEAKATTACK = 23,
		    
		    /// <summary>
		    /// Column:DizzyDef Type:INT Ref Attribute:DizzyDef
		    /// </summary>
		    ID_DIZZYDEF = 24,
		    
		    /// <summary>
		    /// Column:CharmDef Type:INT Ref Attribute:CharmDef
		    /// </summary>
		    ID_CHARMDEF = 25,
		    
		    /// <summary>
		    /// Column:LethargyDef Type:INT Ref Attribute:LethargyDef
		    /// </summary>
		    ID_LETHARGYDEF = 26,
		    
		    /// <summary>
		    /// Column:HaltDef Type:INT Ref Attribute:HaltDef
		    /// </summary>
		    ID_HALTDEF = 27,
		    
		    /// <summary>
		    /// Column:WeakDef Type:INT Ref Attribute:WeakDef
		    /// </summary>
		    ID_WEAKDEF = 28,
		    
		    /// <summary>
		    /// Column:AllDebuffAttack Type:INT Ref Attribute:AllDebuffAttack
		    /// </summary>
		    ID_ALLDEBUFFATTACK = 29,
		    
		    /// <summary>
		    /// Column:AllDebuffDef Type:INT Ref Attribute:AllDebuffDef
		    /// </summary>
		    ID_ALLDEBUFFDEF = 30,
		    
		    /// <summary>
		    /// Column:LevelUpCostItemCount Type:INT Ref Attribute:LevelUpCostItemCount
		    /// </summary>
		    ID_LEVELUPCOSTITEMCOUNT = 31,
		    
		    /// <summary>
		    /// This is one past the highest column, 31. It must be raised whenever a column is
		    /// appended.
		    /// </summary>
		    MAX_RECORD = 32,
        }
    }
}
