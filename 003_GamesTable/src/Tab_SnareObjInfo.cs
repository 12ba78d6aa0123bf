/*
 * Holds one row of the snare object table read from a text table file: visibility flags, effect
 * and sound ids for the not-yet-active, activated and dead states, timing values, activation model
 * and radius, target type, impact indices and dynamic range effect settings. LoadTable passes
 * GetInstanceFile's path and SerializableTable to TableManager.ReaderPList. ReaderPList then calls
 * SerializableTable once per row, giving it that row's split columns and a key. SerializableTable
 * checks the column count, parses every read column into a new instance and appends it to the list
 * stored under the key in the shared dictionary. Once loaded, instances expose their values only
 * through read-only properties and bounded index getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SnareObjInfo
    {
        /// <summary>
        /// Path given to TableManager.ReaderPList by LoadTable through GetInstanceFile, and also
        /// inserted into both error messages.
        /// </summary>
        const string TAB_FILE_DATA = "Table/SnareObjInfo.txt";

        /// <summary>
        /// Maps each field to its zero-based column in a row. Column 1 has no entry and is never
        /// read, but it still counts toward MAX_RECORD, so a row must have 35 columns: ID_ID is at
        /// 0 and ID_DYNAEFFECTTIME is at 34.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_STEALTHLEV = 2,
            ID_ISOWNERCANSEE = 3,
            ID_ISACTIVATECANSEE = 4,
            ID_ISDELOWNERLEAVE = 5,
            ID_ISDELAFTEREFFECT = 6,
            ID_ISEFFECTMUSTSHOW = 7,
            ID_NOACTIVEEFFECTID1 = 8,
            ID_NOACTIVEEFFECTID2 = 9,
            ID_NOACTIVEEFFECTID3 = 10,
            ID_NOACTIVESOUNDID = 11,
            ID_ACTIVATEEFFECTID1 = 12,
            ID_ACTIVATEEFFECTID2 = 13,
            ID_ACTIVATEEFFECTID3 = 14,
            ID_ACTIVATESOUNDID = 15,
            ID_DEADEFFECTID1 = 16,
            ID_DEADEFFECTID2 = 17,
            ID_DEADEFFECTID3 = 18,
            ID_DEADSOUNDID = 19,
            ID_LIFETIME = 20,
            ID_DELAYTIME = 21,
            ID_ACTIVATEMODEL = 22,
            ID_ACTIVATERADIUS = 23,
            ID_TARGETTYPE = 24,
            ID_IMPACTINDEX1 = 25,
            ID_IMPACTINDEX2 = 26,
            ID_IMPACTINDEX3 = 27,
            ID_IMPACTINDEX4 = 28,
            ID_IMPACTINDEX5 = 29,
            ID_IMPACTINDEX6 = 30,
            ID_DYNARANGEFFECTTYPE = 31,
            ID_DYNARANGEEFFECTPARA1 = 32,
            ID_DYNARANGEEFFECTPARA2 = 33,
            ID_DYNAEFFECTTIME = 34,
            MAX_RECORD = 35,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_ActivateModel;
        int m_ActivateRadius;
        int m_ActivateSoundId;
        int m_DeadSoundId;
        int m_DelayTime;
        /// <summary>
        /// The only field parsed as float, through TableManager.ConvertToSingle; every other column
        /// goes through ConvertToInt32.
        /// </summary>
        float m_DynaEffectTime;
        int m_DynaRangEffectType;
        int m_Id;
        int m_IsActivateCanSee;
        int m_IsDelAfterEffect;
        int m_IsDelOwnerLeave;
        int m_IsEffectMustShow;
        int m_IsOwnerCanSee;
        int m_LifeTime;
        int m_NoActiveSoundId;
        int m_StealthLev;
        int m_TargetType;
        /// <summary>
        /// Fixed-size arrays filled from numbered column groups, with index 0 taken from the column
        /// ending in 1. Their lengths must match the constants returned by the matching get...Count
        /// methods and the bounds checked in the get...byIndex methods.
        /// </summary>
        int[] m_ActivateEffectId = new int[3];
        int[] m_DeadEffectId = new int[3];
        int[] m_DynaRangeEffectPara = new int[2];
        int[] m_ImpactIndex = new int[6];
        int[] m_NoActiveEffectId = new int[3];
        /// <summary>
        /// Left empty because only SerializableTable sets the fields, and it can reach the private
        /// members because it is in the same class.
        /// </summary>
        public Tab_SnareObjInfo()
        {
        }

        /// <summary>
        /// Returns a fixed 3, equal to the length of m_ActivateEffectId, so callers can loop idx
        /// from 0 to 2 with GetActivateEffectIdbyIndex.
        /// </summary>
        public int getActivateEffectIdCount()
        {
            return 3;
        }
        /// <summary>
        /// Returns -1 for any idx outside 0..2 instead of throwing; for example, idx 3 gives -1. A
        /// column that stores -1 reads the same as an out-of-range index.
        /// </summary>
        public int GetActivateEffectIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_ActivateEffectId[idx];
            }
            return -1;
        }
        public int ActivateModel
        {
            get
            {
                return m_ActivateModel;
            }
        }
        public int ActivateRadius
        {
            get
            {
                return m_ActivateRadius;
            }
        }
        public int ActivateSoundId
        {
            get
            {
                return m_ActivateSoundId;
            }
        }
        public int getDeadEffectIdCount()
        {
            return 3;
        }
        public int GetDeadEffectIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_DeadEffectId[idx];
            }
            return -1;
        }
        public int DeadSoundId
        {
            get
            {
                return m_DeadSoundId;
            }
        }
        public int DelayTime
        {
            get
            {
                return m_DelayTime;
            }
        }
        public float DynaEffectTime
        {
            get
            {
                return m_DynaEffectTime;
            }
        }
        public int DynaRangEffectType
        {
            get
            {
                return m_DynaRangEffectType;
            }
        }
        public int getDynaRangeEffectParaCount()
        {
            return 2;
        }
        /// <summary>
        /// The valid range here is 0..1, matching the two parameter columns 32 and 33.
        /// </summary>
        public int GetDynaRangeEffectParabyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_DynaRangeEffectPara[idx];
            }
            return -1;
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int getImpactIndexCount()
        {
            return 6;
        }
        /// <summary>
        /// Accepts idx 0..5, where idx 0 maps to the ID_IMPACTINDEX1 column and idx 5 maps to
        /// ID_IMPACTINDEX6.
        /// </summary>
        public int GetImpactIndexbyIndex(int idx)
        {
            if (idx >= 0 && idx < 6)
            {
                return m_ImpactIndex[idx];
            }
            return -1;
        }
        public int IsActivateCanSee
        {
            get
            {
                return m_IsActivateCanSee;
            }
        }
        public int IsDelAfterEffect
        {
            get
            {
                return m_IsDelAfterEffect;
            }
        }
        public int IsDelOwnerLeave
        {
            get
            {
                return m_IsDelOwnerLeave;
            }
        }
        public int IsEffectMustShow
        {
            get
            {
                return m_IsEffectMustShow;
            }
        }
        public int IsOwnerCanSee
        {
            get
            {
                return m_IsOwnerCanSee;
            }
        }
        public int LifeTime
        {
            get
            {
                return m_LifeTime;
            }
        }
        public int getNoActiveEffectIdCount()
        {
            return 3;
        }
        public int GetNoActiveEffectIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_NoActiveEffectId[idx];
            }
            return -1;
        }
        public int NoActiveSoundId
        {
            get
            {
                return m_NoActiveSoundId;
            }
        }
        public int StealthLev
        {
            get
            {
                return m_StealthLev;
            }
        }
        public int TargetType
        {
            get
            {
                return m_TargetType;
            }
        }

        /// <summary>
        /// Passes SerializableTable as the per-row callback, so _tab is filled through it. A false
        /// result from ReaderPList is turned into a TableException, so this method only ever
        /// returns true.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// skey comes from the caller and is used as the dictionary key. m_Id is parsed separately
        /// from column 0, and this code never compares the two.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Rejects any row whose column count is not exactly 35 before parsing anything. A
            // 34-column row, for example, throws with CodeSize 35 and DataSize 34, so an added or
            // dropped column fails the whole load.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                                 GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_SnareObjInfo item = new Tab_SnareObjInfo();
            // Each column is converted through TableManager. The assignment order does not follow
            // the column order, and it does not need to, because every write goes to a distinct
            // field or array slot.
            item.m_ActivateEffectId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATEEFFECTID1]);
            item.m_ActivateEffectId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATEEFFECTID2]);
            item.m_ActivateEffectId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATEEFFECTID3]);
            item.m_ActivateModel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATEMODEL]);
            item.m_ActivateRadius = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATERADIUS]);
            item.m_ActivateSoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVATESOUNDID]);
            item.m_DeadEffectId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADEFFECTID1]);
            item.m_DeadEffectId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADEFFECTID2]);
            item.m_DeadEffectId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADEFFECTID3]);
            item.m_DeadSoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADSOUNDID]);
            // DelayTime and LifeTime are stored as the raw integers from the file, with no unit
            // conversion here.
            item.m_DelayTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DELAYTIME]);
            item.m_DynaEffectTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DYNAEFFECTTIME]);
            item.m_DynaRangEffectType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DYNARANGEFFECTTYPE]);
            item.m_DynaRangeEffectPara[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DYNARANGEEFFECTPARA1]);
            item.m_DynaRangeEffectPara[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DYNARANGEEFFECTPARA2]);
            item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            item.m_ImpactIndex[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX1]);
            item.m_ImpactIndex[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX2]);
            item.m_ImpactIndex[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX3]);
            item.m_ImpactIndex[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX4]);
            item.m_ImpactIndex[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX5]);
            item.m_ImpactIndex[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTINDEX6]);
            item.m_IsActivateCanSee = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISACTIVATECANSEE]);
            item.m_IsDelAfterEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDELAFTEREFFECT]);
            item.m_IsDelOwnerLeave = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDELOWNERLEAVE]);
            item.m_IsEffectMustShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISEFFECTMUSTSHOW]);
            item.m_IsOwnerCanSee = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISOWNERCANSEE]);
            item.m_LifeTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIFETIME]);
            item.m_NoActiveEffectId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOACTIVEEFFECTID1]);
            item.m_NoActiveEffectId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOACTIVEEFFECTID2]);
            item.m_NoActiveEffectId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOACTIVEEFFECTID3]);
            item.m_NoActiveSoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOACTIVESOUNDID]);
            item.m_StealthLev = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEALTHLEV]);
            item.m_TargetType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETTYPE]);

            // Rows that share one skey are kept together: the first row creates the list, and
            // later rows append in read order. A key therefore maps to one or more records, and a
            // later row never replaces an earlier one.
            if (_hash.ContainsKey(skey))
            {
                List<object> listTab = _hash[skey];
                listTab.Add(item);
            }
            else
            {
                List<object> listTab = new List<object>();
                listTab.Add(item);
                _hash.Add(skey, listTab);
            }
        }
    }
}
