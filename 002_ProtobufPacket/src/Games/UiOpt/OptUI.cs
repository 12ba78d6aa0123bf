/*
 * Maps option indices to a UI path and an optional handler, and opens, closes or runs handlers for
 * them. OperateUI looks the index up in the static DicOptUI table, then either closes or shows
 * that UI through UIManager or passes nParam to the registered delegate.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;
namespace Games.UiOpt
{
    public class OptUI
    {
        /// <summary>
        /// These values are the keys used in DicOptUI.
        /// </summary>
        public enum OPTUI_INDEX
        {
            OPTUI_MIS_CHOOSE = 1,
            OPTUI_MIS_QA = 2,
            OPTUI_GETFLOWERBALL = 3,
            OPTUI_ZHUANGZHONGHESHANG = 4,
        }

        /// <summary>
        /// One table entry: the UI to open or close, and the handler run for OPT_OPTFUNC, which may
        /// be null.
        /// </summary>
        public class OptUIData
        {
            UIPathData m_uiPathData;
            public UIPathData PathData
            {
                get { return m_uiPathData; }
                set { m_uiPathData = value; }
            }

            OnDelegate m_delFunc;
            public OnDelegate DelFunc
            {
                get { return m_delFunc; }
                set { m_delFunc = value; }
            }

            public OptUIData(UIPathData pathData, OnDelegate delFunc)
            {
                m_uiPathData = pathData;
                m_delFunc = delFunc;
            }
        }

        public enum OPTTYPE
        {
            OPT_CLOSE = 0,
            OPT_OPEN = 1,
            OPT_OPTFUNC = 2,
        }

        public delegate void OnDelegate(int nParam);
        static OnDelegate m_delegate = null;

        // 所有选项功能对应关系
        public static Dictionary<int, OptUIData> DicOptUI = new Dictionary<int,OptUIData>()
        {
            // key值，1,表示选择,
            {(int)OPTUI_INDEX.OPTUI_MIS_CHOOSE , new OptUIData(UIInfo.MisChoose, new OnDelegate(MisChooseLogic.ShowMisChooseUI) )} ,
            //第一个参数，选项索引
            //第二个参数打开的ui名字
            //第三个参数，执行的函数
            {(int)OPTUI_INDEX.OPTUI_MIS_QA , new OptUIData(UIInfo.MisQA, new OnDelegate( MisQALogic.ShowMisQA) )},
			{(int)OPTUI_INDEX.OPTUI_GETFLOWERBALL , new OptUIData(UIInfo.PaoXiuQiuRoot,null)},
			{(int)OPTUI_INDEX.OPTUI_ZHUANGZHONGHESHANG , new OptUIData(UIInfo.MisZZHS,null)},
        };

        /// <summary>
        /// Unknown indices are ignored. Example: OperateUI(1, OPT_OPTFUNC, 7) calls
        /// MisChooseLogic.ShowMisChooseUI(7); the same call with index 3 or 4 does nothing because
        /// those entries have no handler.
        /// </summary>
        public static void OperateUI(int nIndex, OPTTYPE OptType, int nParam)
        {
            if (!DicOptUI.ContainsKey(nIndex))
            {
                return;
            }
            switch (OptType)
            {
                case OPTTYPE.OPT_CLOSE:
                    UIManager.CloseUI(DicOptUI[nIndex].PathData);
                    break;
                case OPTTYPE.OPT_OPEN:
                    UIManager.ShowUI(DicOptUI[nIndex].PathData);
                    break;
                case OPTTYPE.OPT_OPTFUNC:
                    // nParam is used only in this branch; open and close ignore it.
                    if (DicOptUI[nIndex].DelFunc != null)
                    {
                        DicOptUI[nIndex].DelFunc(nParam);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
