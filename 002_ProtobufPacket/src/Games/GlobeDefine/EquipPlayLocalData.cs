namespace Games.GlobeDefine
{
    /// <summary>
    /// Flags here are ints rather than bools, with 0 meaning off and 1 meaning on. Fields without
    /// an initializer start at 0, so a new instance has those automatic options off, while the
    /// fields initialized to 1 start on.
    /// </summary>
    public class EquipPlayLocalData
    {
        //自动强化
        public int AutoRefineUseGold; //自动强化是否使用金币
        public int AutoRefineUseBless; //自动强化是否幸运符 0 不使用幸运符         1使用幸运符
        /// <summary>
        /// The index picks a bless tier from 0 to 2, as the neighbouring comment lists. Values
        /// outside that range are not checked here.
        /// </summary>
        public int AutoRefineBlessIndex;                                           //好运符裁缝压力0--60   1--70   2--80
        public int AutoPerfusionLevel; //自动灌注等级
        public int AutoPerfusionUseGold; //自动灌注是否使用金币
        public int AutoRefineUseSupBless; //使用超级幸运符
        public int AutoPerfusionUseBless;

        public int AutoPolishUseBless;                //精炼使用本地幸运符   0 不使用幸运符  1使用幸运符
        public int AutoPolishUseSupBless;             //精炼使用超级幸运符   0 不使用    1 使用超级幸运符符
        public int AutoPolishBlessIndex;  //好运符裁缝压力0--60   1--70   2--80 
        public int PerfusionUseBless;     //灌注使用本地幸运符   0 不使用幸运符  1使用幸运符
        public int RefineIsUseBind = 1;  //强化免费使用绑定材料
        public int PerfusionIsUseBind = 1; //灌注免费使用绑定材料
        public int RefineIsUseBless = 1; //强化使用幸运符 
        public int LevelupUseBind = 1; //提升品质免费使用绑定材料

        //自动强化
        public int AutoRefineMinLevel = -1;  
        /// <summary>
        /// Together with AutoRefineMinLevel this bounds the automatic refine run. A minimum of -1
        /// means no lower level has been chosen yet.
        /// </summary>
        public int AutoRefineMaxLevel = 15; 
        public int RefineClickAtOnce = 1;     //点击强化按钮直接执行一次 

        public int PerfusionBlessBind = 1; //灌注使用绑定材料
    
        //精炼
        public int PolishIsUseBind = 1; //精炼免费使用绑定材料
        public int PolishIsUseBless = 1;//精炼使用幸运符

        //自动精炼
        public int AutoPolishMinLevel = -1;            //参考自动强化
    }
}
