/*
 * Builds Tab_AttrAdditionLevelAttr records from Table/AttrAdditionLevelAttr.txt. LoadTable gives
 * the file path and SerializableTable to TableManager.ReaderPList, together with the dictionary
 * that will hold the results. SerializableTable rejects any row whose field count is not exactly
 * 31, parses 30 integer columns into one record and files that record under the caller's key. Each
 * record holds a full set of thirty integers, and nothing outside SerializableTable can change
 * them after loading.
 */
namespace Games.Table
{
    using System.Collections.Generic;    //For List<>

    [System.Serializable]
    public class Tab_AttrAdditionLevelAttr
    {
        /// <summary>
        /// Gives the column index each field is read from. MAX_RECORD is the row width that
        /// SerializableTable checks against.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX           = -1,
            ID_ID                   = 0,
            /// <summary>
            /// The indexes jump from ID_ID at 0 to 2, so column 1 is present in every row but no
            /// field reads it.
            /// </summary>
            ID_MAXHP                = 2,
            ID_MAXMP                = 3,
            ID_MAXXP                = 4,
            /// <summary>
            /// Columns 5 and 6 come right after the three maximum columns at 2 to 4. Moving a
            /// column in the text file means changing its index here, or values land in the wrong
            /// property.
            /// </summary>
            ID_HPRECOVER            = 5,
            ID_MPRECOVER            = 6,
            ID_ATTACK               = 7,
            ID_DEFENSE              = 8,
            ID_HIT                  = 9,
            ID_DODGE                = 10,
            ID_CRITICAL             = 11,
            ID_DECRITICAL           = 12,
            ID_CRITDAMAGEADD        = 13,
            ID_CRITDAMAGEDEC        = 14,
            ID_DAMAGEINCVALUE       = 15,
            /// <summary>
            /// Columns 7 to 18 hold the general combat stats, ending with the two speed columns.
            /// </summary>
            ID_DAMAGEDECVALUE       = 16,
            ID_ATTACKSPEED          = 17,
            ID_MOVESPEED            = 18,
            ID_DIZZYATTACK          = 19,
            ID_CHARMATTACK          = 20,
            ID_LETHARGYATTACK       = 21,
            ID_HALTATTACK           = 22,
            ID_WEAKATTACK           = 23,
            /// <summary>
            /// Columns 24 to 28 repeat the five effect names of columns 19 to 23 with a Def suffix
            /// instead of Attack.
            /// </summary>
            ID_DIZZYDEF             = 24,
            ID_CHARMDEF             = 25,
            ID_LETHARGYDEF          = 26,
            ID_HALTDEF              = 27,
            ID_WEAKDEF              = 28,
            ID_ALLDEBUFFATTACK      = 29,
            ID_ALLDEBUFFDEF         = 30,
            /// <summary>
            /// This is 31 because the highest index is 30 and columns start at 0. Adding a column
            /// means raising it, or every row of the new width fails the length check.
            /// </summary>
            MAX_RECORD              = 31,
        }

        /// <summary>
        /// The same path is used by the reader and in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA="Table/AttrAdditionLevelAttr.txt";

        /// <summary>
        /// The fields are declared alphabetically, not in column order. Only _ID links each field
        /// to its column.
        /// </summary>
        private int              m_AllDebuffAttack;
        private int              m_AllDebuffDef;
        private int              m_Attack;
        private int              m_AttackSpeed;
        private int              m_CharmAttack;
        private int              m_CharmDef;
        private int              m_CritDamageAdd;
        private int              m_CritDamageDec;
        private int              m_Critical;
        private int              m_DamageDecValue;
        private int              m_DamageIncValue;
        private int              m_DeCritical;
        private int              m_Defense;
        private int              m_DizzyAttack;
        private int              m_DizzyDef;
        private int              m_Dodge;
        private int              m_HaltAttack;
        private int              m_HaltDef;
        private int              m_Hit;
        private int              m_HpRecover;
        private int              m_Id;
        private int              m_LethargyAttack;
        private int              m_LethargyDef;
        private int              m_MaxHp;
        private int              m_MaxMP;
        private int              m_MaxXP;
        private int              m_MoveSpeed;
        private int              m_MpRecover;
        private int              m_WeakAttack;
        private int              m_WeakDef;
        
        /// <summary>
        /// Does nothing, so every field starts at 0. SerializableTable then assigns all thirty for
        /// each accepted row, so no loaded record keeps a default.
        /// </summary>
        public Tab_AttrAdditionLevelAttr()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Getter-only properties, so code outside this class can read a loaded record but never
        /// change it.
        /// </summary>
        public int                      AllDebuffAttack{ get{    return m_AllDebuffAttack;    }  }
        public int                      AllDebuffDef{ get{    return m_AllDebuffDef;    }  }
        public int                      Attack{ get{    return m_Attack;    }  }
        public int                      AttackSpeed{ get{    return m_AttackSpeed;    }  }
        public int                      CharmAttack{ get{    return m_CharmAttack;    }  }
        public int                      CharmDef{ get{    return m_CharmDef;    }  }
        public int                      CritDamageAdd{ get{    return m_CritDamageAdd;    }  }
        public int                      CritDamageDec{ get{    return m_CritDamageDec;    }  }
        public int                      Critical{ get{    return m_Critical;    }  }
        public int                      DamageDecValue{ get{    return m_DamageDecValue;    }  }
        public int                      DamageIncValue{ get{    return m_DamageIncValue;    }  }
        public int                      DeCritical{ get{    return m_DeCritical;    }  }
        public int                      Defense{ get{    return m_Defense;    }  }
        public int                      DizzyAttack{ get{    return m_DizzyAttack;    }  }
        public int                      DizzyDef{ get{    return m_DizzyDef;    }  }
        public int                      Dodge{ get{    return m_Dodge;    }  }
        public int                      HaltAttack{ get{    return m_HaltAttack;    }  }
        public int                      HaltDef{ get{    return m_HaltDef;    }  }
        public int                      Hit{ get{    return m_Hit;    }  }
        public int                      HpRecover{ get{    return m_HpRecover;    }  }
        public int                      Id{ get{    return m_Id;    }  }
        public int                      LethargyAttack{ get{    return m_LethargyAttack;    }  }
        public int                      LethargyDef{ get{    return m_LethargyDef;    }  }
        public int                      MaxHp{ get{    return m_MaxHp;    }  }
        public int                      MaxMP{ get{    return m_MaxMP;    }  }
        public int                      MaxXP{ get{    return m_MaxXP;    }  }
        public int                      MoveSpeed{ get{    return m_MoveSpeed;    }  }
        public int                      MpRecover{ get{    return m_MpRecover;    }  }
        public int                      WeakAttack{ get{    return m_WeakAttack;    }  }
        public int                      WeakDef{ get{    return m_WeakDef;    }  }

        
        public static bool LoadTable(Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            // SerializableTable is passed as a method group, so its signature must match what
            // ReaderPList expects. A false result ends the load with an exception instead of a
            // false return.
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }
            return true;
        }
        
        public static void SerializableTable(string[] valuesList,int skey, Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
            // For example, a 30-field row fails here and throws, and so does a 32-field row.
            // Because only exact matches pass, every index below 31 used afterwards is inside the
            // array.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
    	    {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), 
                    _ID.MAX_RECORD,
                    valuesList.Length);
            }

            // One new record is built for each row. Only this class can reach its private fields,
            // which is what keeps records read-only elsewhere.
            Tab_AttrAdditionLevelAttr _li = new Tab_AttrAdditionLevelAttr();





            // The assignments run in alphabetical order, not column order. Each one reads its own
            // index, so the order has no effect on the result.
            _li.m_AllDebuffAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATTACK]);

            _li.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]);

            _li.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]);

            _li.m_AttackSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKSPEED]);

            _li.m_CharmAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMATTACK]);

            _li.m_CharmDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMDEF]);

            _li.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEADD]);

            _li.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEDEC]);

            _li.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]);

            _li.m_DamageDecValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEDECVALUE]);

            _li.m_DamageIncValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEINCVALUE]);

            _li.m_DeCritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]);

            _li.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]);

            _li.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYATTACK]);

            _li.m_DizzyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYDEF]);

            _li.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]);

            _li.m_HaltAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTATTACK]);

            _li.m_HaltDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTDEF]);

            _li.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]);

            _li.m_HpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HPRECOVER]);

            // Id is parsed from column 0 like any other value. It is not the dictionary key; skey
            // is.
            _li.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            _li.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYATTACK]);

            _li.m_LethargyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYDEF]);

            _li.m_MaxHp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);

            _li.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]);

            _li.m_MaxXP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXXP]);

            _li.m_MoveSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOVESPEED]);

            _li.m_MpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MPRECOVER]);

            _li.m_WeakAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKATTACK]);

            // Column 28 is the last one assigned. Columns 29 and 30 were already read at the top
            // into the two AllDebuff fields.
            _li.m_WeakDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKDEF]);


            // A second row with the same skey is appended after the first rather than replacing
            // it, so one key can hold several records.
            if (_hash.ContainsKey(skey) == true)
            {
                System.Collections.Generic.List<object> _list = _hash[skey];
                _list.Add(_li);
            }
            else
            {
                // The first record for a new key gets a fresh list containing just itself.
                System.Collections.Generic.List<object> _list = new System.Collections.Generic.List<object>();
                _list.Add(_li);
                _hash.Add(skey, _list);
            }
        }
    }
}
