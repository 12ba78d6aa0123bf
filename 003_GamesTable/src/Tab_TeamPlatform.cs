namespace Games.Table
{
    
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Raw Data from File Table/TeamPlatform.txt
    /// </summary>
    [System.Serializable()]
    public class Tab_TeamPlatform
    {
        
        /// <summary>
        /// file name of this instance
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TeamPlatform.txt";
        
        /// <summary>
        /// 玩法列表 [Activity]
        /// </summary>
        private string m_Activity;
        
        /// <summary>
        /// 是否允许雇佣 [CanMercenary]
        /// </summary>
        private int m_CanMercenary;
        
        /// <summary>
        /// 战斗力指数 [CombatIndex]
        /// </summary>
        private int m_CombatIndex;
        
        /// <summary>
        /// 鬼王需要等级 [GuiWangLv]
        /// </summary>
        private int m_GuiWangLv;
        
        /// <summary>
        /// 合欢需要等级 [HeHuanLv]
        /// </summary>
        private int m_HeHuanLv;
        
        /// <summary>
        /// ID [Id]
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// 是否要全队同时需要达到要求 [IsAll]
        /// </summary>
        private int m_IsAll;
        
        /// <summary>
        /// 是否帮会活动(0不是，1帮会活动2帮会战3神殿降魔）。 [IsGuildAct]
        /// </summary>
        private int m_IsGuildAct;
        
        /// <summary>
        /// 是否等级匹配。 [IsLevel]
        /// </summary>
        private int m_IsLevel;
        
        /// <summary>
        /// 青云需要等级 [QingYunLv]
        /// </summary>
        private int m_QingYunLv;
        
        /// <summary>
        /// 是否在组队副本显示“进入”按钮（0不显示，1显示）。 [ShowEnterScene]
        /// </summary>
        private int m_ShowEnterScene;
        
        /// <summary>
        /// 天音需要等级 [TianYinLv]
        /// </summary>
        private int m_TianYinLv;
        
        /// <summary>
        /// 玩法限制 [ActLimit]
        /// </summary>
        private string m_ActLimit;
        
        /// <summary>
        /// 玩法时间 [ActTime]
        /// </summary>
        private string m_ActTime;
        
        /// <summary>
        /// 玩法需求次数1为每周二五次，2在时间内有限制 [ActTimes]
        /// </summary>
        private int m_ActTimes;
        
        /// <summary>
        /// 玩法评级（兼容帮会的开放时间） [Grade]
        /// </summary>
        private int m_Grade;
        
        /// <summary>
        /// 玩法最低等级 [MinLevel]
        /// </summary>
        private int m_MinLevel;
        
        /// <summary>
        /// 场景ID [SceneID]
        /// </summary>
        private int m_SceneID;
        
        /// <summary>
        /// 玩法名字 [SubActName]
        /// </summary>
        private string m_SubActName;
        
        /// <summary>
        /// 活动ID [SubActivity]
        /// </summary>
        private int m_SubActivity;
        
        /// <summary>
        /// Init Instance
        /// </summary>
        public Tab_TeamPlatform()
        {
        }
        
        /// <summary>
        /// return The File name of This Class Instance
        /// </summary>
        public static string GetInstanceFile()
        {
            // LoadTable passes this path to ReaderPList.
            return Tab_TeamPlatform.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// get 玩法列表 of Instance
        /// </summary>
        public string Activity
        {
            get
            {
                // This is stored exactly as the raw column 2 text, with no conversion.
                return this.m_Activity;
            }
        }
        
        /// <summary>
        /// get 是否允许雇佣 of Instance
        /// </summary>
        public int CanMercenary
        {
            get
            {
                // This is read from column 11.
                return this.m_CanMercenary;
            }
        }
        
        /// <summary>
        /// get 战斗力指数 of Instance
        /// </summary>
        public int CombatIndex
        {
            get
            {
                // This is read from column 20, the last column of the row.
                return this.m_CombatIndex;
            }
        }
        
        /// <summary>
        /// get 鬼王需要等级 of Instance
        /// </summary>
        public int GuiWangLv
        {
            get
            {
                // This is read from column 16.
                return this.m_GuiWangLv;
            }
        }
        
        /// <summary>
        /// get 合欢需要等级 of Instance
        /// </summary>
        public int HeHuanLv
        {
            get
            {
                // This is read from column 15.
                return this.m_HeHuanLv;
            }
        }
        
        /// <summary>
        /// get ID of Instance
        /// </summary>
        public int Id
        {
            get
            {
                // Id comes from column 0. The record is keyed by skey in the hash.
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// get 是否要全队同时需要达到要求 of Instance
        /// </summary>
        public int IsAll
        {
            get
            {
                // This is read from column 12.
                return this.m_IsAll;
            }
        }
        
        /// <summary>
        /// get 是否帮会活动(0不是，1帮会活动2帮会战3神殿降魔）。 of Instance
        /// </summary>
        public int IsGuildAct
        {
            get
            {
                // This is read from column 18. The per-value meanings are listed in the existing
                // summary.
                return this.m_IsGuildAct;
            }
        }
        
        /// <summary>
        /// get 是否等级匹配。 of Instance
        /// </summary>
        public int IsLevel
        {
            get
            {
                // This is read from column 13.
                return this.m_IsLevel;
            }
        }
        
        /// <summary>
        /// get 青云需要等级 of Instance
        /// </summary>
        public int QingYunLv
        {
            get
            {
                // This is read from column 14, the first of the four per-school level columns at
                // 14 to 17.
                return this.m_QingYunLv;
            }
        }
        
        /// <summary>
        /// get 是否在组队副本显示“进入”按钮（0不显示，1显示）。 of Instance
        /// </summary>
        public int ShowEnterScene
        {
            get
            {
                // This is read from column 19. The values 0 and 1 are described in the existing
                // summary.
                return this.m_ShowEnterScene;
            }
        }
        
        /// <summary>
        /// get 天音需要等级 of Instance
        /// </summary>
        public int TianYinLv
        {
            get
            {
                return this.m_TianYinLv;
            }
        }
        
        /// <summary>
        /// get 玩法限制 of Instance
        /// </summary>
        public string ActLimit
        {
            get
            {
                // This is raw text from column 6, stored without parsing.
                return this.m_ActLimit;
            }
        }
        
        /// <summary>
        /// get 玩法时间 of Instance
        /// </summary>
        public string ActTime
        {
            get
            {
                // This is raw text from column 5, stored without parsing.
                return this.m_ActTime;
            }
        }
        
        /// <summary>
        /// get 玩法需求次数1为每周二五次，2在时间内有限制 of Instance
        /// </summary>
        public int ActTimes
        {
            get
            {
                // This is read from column 7 as an integer.
                return this.m_ActTimes;
            }
        }
        
        /// <summary>
        /// get 玩法评级（兼容帮会的开放时间） of Instance
        /// </summary>
        public int Grade
        {
            get
            {
                // This is read from column 9.
                return this.m_Grade;
            }
        }
        
        /// <summary>
        /// get 玩法最低等级 of Instance
        /// </summary>
        public int MinLevel
        {
            get
            {
                // This is read from column 10.
                return this.m_MinLevel;
            }
        }
        
        /// <summary>
        /// get 场景ID of Instance
        /// </summary>
        public int SceneID
        {
            get
            {
                // This is read from column 8.
                return this.m_SceneID;
            }
        }
        
        /// <summary>
        /// get 玩法名字 of Instance
        /// </summary>
        public string SubActName
        {
            get
            {
                // This is raw text from column 4.
                return this.m_SubActName;
            }
        }
        
        /// <summary>
        /// get 活动ID of Instance
        /// </summary>
        public int SubActivity
        {
            get
            {
                // This is read from column 3 as an integer, even though Activity at column 2 is
                // kept as a string.
                return this.m_SubActivity;
            }
        }
        
        /// <summary>
        /// 读基本表 PList 格式
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // ReaderPList calls SerializableTable once per row. A failed read becomes an
            // exception, so true is the only return value.
            if ((!TableManager.ReaderPList(Tab_TeamPlatform.GetInstanceFile(), new SerializableTable(Tab_TeamPlatform.SerializableTable), _tab)))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                            Tab_TeamPlatform.GetInstanceFile()});
            }
            return true;
        }
        
        /// <summary>
        /// PList序列化函数
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Each row must have exactly 21 columns. Any other width aborts the load and reports
            // both counts.
            if ((valuesList.Length != ((int)(Tab_TeamPlatform._ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            Tab_TeamPlatform.GetInstanceFile(), 
                            Tab_TeamPlatform._ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_TeamPlatform val = new Tab_TeamPlatform();
            // Four columns (2, 4, 5 and 6) are copied as strings with no conversion. All the other
            // columns go through ConvertToInt32.
            val.m_Activity = valuesList[2];
            val.m_CanMercenary = TableManager.ConvertToInt32(valuesList[11]);
            val.m_CombatIndex = TableManager.ConvertToInt32(valuesList[20]);
            val.m_GuiWangLv = TableManager.ConvertToInt32(valuesList[16]);
            val.m_HeHuanLv = TableManager.ConvertToInt32(valuesList[15]);
            // Column 1 is never read.
            val.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            val.m_IsAll = TableManager.ConvertToInt32(valuesList[12]);
            val.m_IsGuildAct = TableManager.ConvertToInt32(valuesList[18]);
            val.m_IsLevel = TableManager.ConvertToInt32(valuesList[13]);
            val.m_QingYunLv = TableManager.ConvertToInt32(valuesList[14]);
            val.m_ShowEnterScene = TableManager.ConvertToInt32(valuesList[19]);
            val.m_TianYinLv = TableManager.ConvertToInt32(valuesList[17]);
            val.m_ActLimit = valuesList[6];
            val.m_ActTime = valuesList[5];
            val.m_ActTimes = TableManager.ConvertToInt32(valuesList[7]);
            val.m_Grade = TableManager.ConvertToInt32(valuesList[9]);
            val.m_MinLevel = TableManager.ConvertToInt32(valuesList[10]);
            val.m_SceneID = TableManager.ConvertToInt32(valuesList[8]);
            val.m_SubActName = valuesList[4];
            val.m_SubActivity = TableManager.ConvertToInt32(valuesList[3]);
            // Several rows with the same key accumulate in one list in file order.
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
        /// Each value is a column position. The enum order is the file's column order, and column 1
        /// has no entry.
        /// </summary>
        enum _ID
        {
		    
		    INVLAID_INDEX = -1,
		    
		    /// <summary>
		    /// Column:ID Type:INT Ref Attribute:Id
		    /// </summary>
		    ID_ID = 0,
		    
		    /// <summary>
		    /// Column:Activity Type:STRING Ref Attribute:Activity
		    /// </summary>
		    ID_ACTIVITY = 2,
		    
		    /// <summary>
		    /// Column:SubActivity Type:INT Ref Attribute:SubActivity
		    /// </summary>
		    ID_SUBACTIVITY = 3,
		    
		    /// <summary>
		    /// Column:SubActName Type:STRING Ref Attribute:SubActName
		    /// </summary>
		    ID_SUBACTNAME = 4,
		    
		    /// <summary>
		    /// Column:ActTime Type:STRING Ref Attribute:ActTime
		    /// </summary>
		    ID_ACTTIME = 5,
		    
		    /// <summary>
		    /// Column:ActLimit Type:STRING Ref Attribute:ActLimit
		    /// </summary>
		    ID_ACTLIMIT = 6,
		    
		    /// <summary>
		    /// Column:ActTimes Type:INT Ref Attribute:ActTimes
		    /// </summary>
		    ID_ACTTIMES = 7,
		    
		    /// <summary>
		    /// Column:SceneID Type:INT Ref Attribute:SceneID
		    /// </summary>
		    ID_SCENEID = 8,
		    
		    /// <summary>
		    /// Column:Grade Type:INT Ref Attribute:Grade
		    /// </summary>
		    ID_GRADE = 9,
		    
		    /// <summary>
		    /// Column:MinLevel Type:INT Ref Attribute:MinLevel
		    /// </summary>
		    ID_MINLEVEL = 10,
		    
		    /// <summary>
		    /// Column:CanMercenary Type:INT Ref Attribute:CanMercenary
		    /// </summary>
		    ID_CANMERCENARY = 11,
		    
		    /// <summary>
		    /// Column:IsAll Type:INT Ref Attribute:IsAll
		    /// </summary>
		    ID_ISALL = 12,
		    
		    /// <summary>
		    /// Column:IsLevel Type:INT Ref Attribute:IsLevel
		    /// </summary>
		    ID_ISLEVEL = 13,
		    
		    /// <summary>
		    /// Column:QingYunLv Type:INT Ref Attribute:QingYunLv
		    /// </summary>
		    ID_QINGYUNLV = 14,
		    
		    /// <summary>
		    /// Column:HeHuanLv Type:INT Ref Attribute:HeHuanLv
		    /// </summary>
		    ID_HEHUANLV = 15,
		    
		    /// <summary>
		    /// Column:GuiWangLv Type:INT Ref Attribute:GuiWangLv
		    /// </summary>
		    ID_GUIWANGLV = 16,
		    
		    /// <summary>
		    /// Column:TianYinLv Type:INT Ref Attribute:TianYinLv
		    /// </summary>
		    ID_TIANYINLV = 17,
		    
		    /// <summary>
		    /// Column:IsGuildAct Type:INT Ref Attribute:IsGuildAct
		    /// </summary>
		    ID_ISGUILDACT = 18,
		    
		    /// <summary>
		    /// Column:ShowEnterScene Type:INT Ref Attribute:ShowEnterScene
		    /// </summary>
		    ID_SHOWENTERSCENE = 19,
		    
		    /// <summary>
		    /// Column:CombatIndex Type:INT Ref Attribute:CombatIndex
		    /// </summary>
		    ID_COMBATINDEX = 20,
		    
		    /// <summary>
		    /// This is the row width for columns 0 to 20. It must be raised together with any new
		    /// read in SerializableTable.
		    /// </summary>
		    MAX_RECORD = 21,
        }
    }
}
