/*
 * Turns one text row of the skill base table into a read-only Tab_SkillBase record and files it in
 * a dictionary the caller supplies. LoadTable hands the data file path, SerializableTable as the
 * row handler and the dictionary to TableManager.ReaderPList, and throws if that call reports
 * failure. SerializableTable checks that the row has 39 fields, reads each field by fixed position
 * into the private fields, and appends the record to the list stored under the row key. Outside
 * code reads the values through the getters, and the three grouped columns are kept in fixed-size
 * arrays behind count and by-index methods.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    public partial class Tab_SkillBase
    {
        /// <summary>
        /// Within this code only SerializableTable writes these fields, each from one column of the
        /// row, and the getters below offer no way to change them.
        /// </summary>
        private string m_CameraAnimName;
        private int m_CanFly;
        private int m_ClassForTalent;
        private float m_DynaEffectTime;
        private int m_DynaRangEffectType;
        private string m_Icon;
        private int m_Id;
        private int m_IsAttackAddtionSound;
        private int m_IsAutoSelectTar;
        private int m_IsBreakBeAttacked;
        private int m_IsBreakByMove;
        private int m_IsBreakByOtherSkill;
        private int m_IsCanLevelUp;
        private int m_IsCanUseWhenDisableSkill;
        private int m_IsClientPlayFirst;
        private int m_IsDisableMove;
        private int m_IsDisableWhenDS;
        private int m_IsProFinalSkill;
        private int m_IsRemoveImpactWhenBreak;
        private int m_IsSeleForAutoFight;
        private int m_IsShowSkillName;
        private int m_LightningEffectId;
        private string m_Name;
        private float m_NameBoradHeightRefix;
        private int m_NameBoradNormalTime;
        private int m_PriorityForAutoFight;
        private int m_ProfessionId;
        private int m_SkillClass;
        private int m_SkillLayer;
        private int m_SkillSubClass;
        private int m_TargetType;

        /// <summary>
        /// Holds columns 23 to 25 in order; the length 3 must stay equal to getBulletIDCount and to
        /// the bound in GetBulletIDbyIndex.
        /// </summary>
        private int[] m_BulletID = new int[3];

        /// <summary>
        /// Holds columns 28 and 29; its length matches the literal 2 in the matching count and
        /// by-index methods.
        /// </summary>
        private int[] m_DynaRangeEffectPara = new int[2];

        /// <summary>
        /// Holds columns 18 and 19, so index 0 is the first of the pair.
        /// </summary>
        private int[] m_IsNeedStopEffectId = new int[2];

        /// <summary>
        /// Each member's value is the zero-based column position that SerializableTable reads for
        /// that field, for example ID_BULLETID1 is 23 and ID_CANFLY is 33. The parser uses literal
        /// indices rather than these members, so the two must be kept in step by hand.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            /// <summary>
            /// Setting 2 here leaves position 1 without a member, and the parser never reads column
            /// 1.
            /// </summary>
            ID_NAME = 2,
            ID_ISSHOWSKILLNAME,
            ID_ISAUTOSELECTTAR,
            ID_ICON,
            ID_PROFESSIONID,
            ID_SKILLLAYER,
            ID_SKILLCLASS,
            ID_SKILLSUBCLASS,
            ID_CLASSFORTALENT,
            ID_ISDISABLEMOVE,
            ID_ISBREAKBYOTHERSKILL,
            ID_ISBREAKBEATTACKED,
            ID_ISBREAKBYMOVE,
            ID_ISREMOVEIMPACTWHENBREAK,
            ID_TARGETTYPE,
            ID_ISCANLEVELUP,
            ID_ISNEEDSTOPEFFECTID1,
            ID_ISNEEDSTOPEFFECTID2,
            ID_NAMEBORADHEIGHTREFIX,
            ID_NAMEBORADNORMALTIME,
            ID_CAMERAANIMNAME,
            ID_BULLETID1,
            ID_BULLETID2,
            ID_BULLETID3,
            ID_LIGHTNINGEFFECTID,
            ID_DYNARANGEFFECTTYPE,
            ID_DYNARANGEEFFECTPARA1,
            ID_DYNARANGEEFFECTPARA2,
            ID_DYNAEFFECTTIME,
            ID_ISATTACKADDTIONSOUND,
            ID_ISCLIENTPLAYFIRST,
            ID_CANFLY,
            ID_ISSELEFORAUTOFIGHT,
            ID_PRIORITYFORAUTOFIGHT,
            ID_ISPROFINALSKILL,
            ID_ISDISABLEWHENDS,
            ID_ISCANUSEWHENDISABLESKILL,
            /// <summary>
            /// Comes to 39, one past the last column index 38, which is the same field count
            /// SerializableTable demands of every row.
            /// </summary>
            MAX_RECORD
        }

        /// <summary>
        /// Returns the fixed length of m_BulletID, so callers can loop over indices 0 to 2.
        /// </summary>
        public int getBulletIDCount ()
        {
            return 3;
        }

        /// <summary>
        /// Any index outside 0 to 2 gives -1 instead of throwing. Because a column may itself hold
        /// -1, bound loops with the count rather than by testing for -1. For example, idx 2 returns
        /// the value parsed from column 25, and idx 3 returns -1.
        /// </summary>
        public int GetBulletIDbyIndex (int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_BulletID [idx];
            }
            return -1;
        }

        public string CameraAnimName {
            get {
                return m_CameraAnimName;
            }
        }

        public int CanFly {
            get {
                return m_CanFly;
            }
        }

        public int ClassForTalent {
            get {
                return m_ClassForTalent;
            }
        }

        public float DynaEffectTime {
            get {
                return m_DynaEffectTime;
            }
        }

        public int DynaRangEffectType {
            get {
                return m_DynaRangEffectType;
            }
        }

        public int getDynaRangeEffectParaCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 maps to column 28 and index 1 to column 29; any other index gives -1.
        /// </summary>
        public int GetDynaRangeEffectParabyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_DynaRangeEffectPara [idx];
            }
            return -1;
        }

        public string Icon {
            get {
                return m_Icon;
            }
        }

        public int Id {
            get {
                return m_Id;
            }
        }

        public int IsAttackAddtionSound {
            get {
                return m_IsAttackAddtionSound;
            }
        }

        public int IsAutoSelectTar {
            get {
                return m_IsAutoSelectTar;
            }
        }

        public int IsBreakBeAttacked {
            get {
                return m_IsBreakBeAttacked;
            }
        }

        public int IsBreakByMove {
            get {
                return m_IsBreakByMove;
            }
        }

        public int IsBreakByOtherSkill {
            get {
                return m_IsBreakByOtherSkill;
            }
        }

        public int IsCanLevelUp {
            get {
                return m_IsCanLevelUp;
            }
        }

        public int IsCanUseWhenDisableSkill {
            get {
                return m_IsCanUseWhenDisableSkill;
            }
        }

        public int IsClientPlayFirst {
            get {
                return m_IsClientPlayFirst;
            }
        }

        public int IsDisableMove {
            get {
                return m_IsDisableMove;
            }
        }

        public int IsDisableWhenDS {
            get {
                return m_IsDisableWhenDS;
            }
        }

        public int getIsNeedStopEffectIdCount ()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 is column 18 and index 1 is column 19; anything else yields -1 rather than an
        /// exception.
        /// </summary>
        public int GetIsNeedStopEffectIdbyIndex (int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_IsNeedStopEffectId [idx];
            }
            return -1;
        }

        public int IsProFinalSkill {
            get {
                return m_IsProFinalSkill;
            }
        }

        public int IsRemoveImpactWhenBreak {
            get {
                return m_IsRemoveImpactWhenBreak;
            }
        }

        public int IsSeleForAutoFight {
            get {
                return m_IsSeleForAutoFight;
            }
        }

        public int IsShowSkillName {
            get {
                return m_IsShowSkillName;
            }
        }

        public int LightningEffectId {
            get {
                return m_LightningEffectId;
            }
        }

        public string Name {
            get {
                return m_Name;
            }
        }

        public float NameBoradHeightRefix {
            get {
                return m_NameBoradHeightRefix;
            }
        }

        public int NameBoradNormalTime {
            get {
                return m_NameBoradNormalTime;
            }
        }

        public int PriorityForAutoFight {
            get {
                return m_PriorityForAutoFight;
            }
        }

        public int ProfessionId {
            get {
                return m_ProfessionId;
            }
        }

        public int SkillClass {
            get {
                return m_SkillClass;
            }
        }

        public int SkillLayer {
            get {
                return m_SkillLayer;
            }
        }

        public int SkillSubClass {
            get {
                return m_SkillSubClass;
            }
        }

        public int TargetType {
            get {
                return m_TargetType;
            }
        }

        /// <summary>
        /// A false result from TableManager.ReaderPList is turned into the exception built by
        /// TableException.ErrorReader, carrying the file path, so callers receive either true or an
        /// exception.
        /// </summary>
        public static bool LoadTable (Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab))
            {
                throw TableException.ErrorReader ("Load File{0} Fail!!!",
                                                  GetInstanceFile ());
            }
            return true;
        }

        /// <summary>
        /// valuesList is one row split into fields, skey is the key the built record is stored
        /// under, and _hash collects the records for the whole table.
        /// </summary>
        public static void SerializableTable (string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The length check runs before any indexing, so a short row fails with an error naming
            // the file and both sizes instead of an IndexOutOfRangeException at valuesList[38]. A
            // longer row is rejected too.
            if (valuesList.Length != 39)
            {
                throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                                                  GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
            }
            // A fresh instance per row keeps records independent, each with its own arrays from
            // the field initializers.
            Tab_SkillBase _info = new Tab_SkillBase ();

            // The three bullet columns sit next to each other, at 23, 24 and 25, and fill the
            // array in that order.
            _info.m_BulletID [0] = TableManager.ConvertToInt32 (valuesList [23]);
            _info.m_BulletID [1] = TableManager.ConvertToInt32 (valuesList [24]);
            _info.m_BulletID [2] = TableManager.ConvertToInt32 (valuesList [25]);
            // String columns are stored as given, with no conversion, unlike the numeric ones.
            _info.m_CameraAnimName = valuesList [22];
            _info.m_CanFly = TableManager.ConvertToInt32 (valuesList [33]);
            _info.m_ClassForTalent = TableManager.ConvertToInt32 (valuesList [10]);
            // Column 30 goes through the single-precision converter; column 20 is the only other
            // float in this row.
            _info.m_DynaEffectTime = TableManager.ConvertToSingle (valuesList [30]);
            _info.m_DynaRangEffectType = TableManager.ConvertToInt32 (valuesList [27]);
            _info.m_DynaRangeEffectPara [0] = TableManager.ConvertToInt32 (valuesList [28]);
            _info.m_DynaRangeEffectPara [1] = TableManager.ConvertToInt32 (valuesList [29]);
            _info.m_Icon = valuesList [5];
            _info.m_Id = TableManager.ConvertToInt32 (valuesList [0]);
            _info.m_IsAttackAddtionSound = TableManager.ConvertToInt32 (valuesList [31]);
            _info.m_IsAutoSelectTar = TableManager.ConvertToInt32 (valuesList [4]);
            _info.m_IsBreakBeAttacked = TableManager.ConvertToInt32 (valuesList [13]);
            _info.m_IsBreakByMove = TableManager.ConvertToInt32 (valuesList [14]);
            _info.m_IsBreakByOtherSkill = TableManager.ConvertToInt32 (valuesList [12]);
            _info.m_IsCanLevelUp = TableManager.ConvertToInt32 (valuesList [17]);
            _info.m_IsCanUseWhenDisableSkill = TableManager.ConvertToInt32 (valuesList [38]);
            _info.m_IsClientPlayFirst = TableManager.ConvertToInt32 (valuesList [32]);
            _info.m_IsDisableMove = TableManager.ConvertToInt32 (valuesList [11]);
            _info.m_IsDisableWhenDS = TableManager.ConvertToInt32 (valuesList [37]);
            _info.m_IsNeedStopEffectId [0] = TableManager.ConvertToInt32 (valuesList [18]);
            _info.m_IsNeedStopEffectId [1] = TableManager.ConvertToInt32 (valuesList [19]);
            _info.m_IsProFinalSkill = TableManager.ConvertToInt32 (valuesList [36]);
            _info.m_IsRemoveImpactWhenBreak = TableManager.ConvertToInt32 (valuesList [15]);
            _info.m_IsSeleForAutoFight = TableManager.ConvertToInt32 (valuesList [34]);
            _info.m_IsShowSkillName = TableManager.ConvertToInt32 (valuesList [3]);
            _info.m_LightningEffectId = TableManager.ConvertToInt32 (valuesList [26]);
            _info.m_Name = valuesList [2];
            _info.m_NameBoradHeightRefix = TableManager.ConvertToSingle (valuesList [20]);
            _info.m_NameBoradNormalTime = TableManager.ConvertToInt32 (valuesList [21]);
            _info.m_PriorityForAutoFight = TableManager.ConvertToInt32 (valuesList [35]);
            _info.m_ProfessionId = TableManager.ConvertToInt32 (valuesList [6]);
            _info.m_SkillClass = TableManager.ConvertToInt32 (valuesList [8]);
            _info.m_SkillLayer = TableManager.ConvertToInt32 (valuesList [7]);
            _info.m_SkillSubClass = TableManager.ConvertToInt32 (valuesList [9]);
            _info.m_TargetType = TableManager.ConvertToInt32 (valuesList [16]);
            // Rows that share a key are all kept. The second row for key 5 is appended to the list
            // made for the first, in reading order, instead of replacing it or throwing.
            if (_hash.ContainsKey (skey))
            {
                List<object> _list = _hash [skey];
                _list.Add (_info);
            }
            else
            {
                // On the first row for this key, a new list is created and registered, so later
                // rows with the same key find it.
                List<object> _list = new List<object> ();
                _list.Add (_info);
                _hash.Add (skey, _list);
            }
        }
    }
}
