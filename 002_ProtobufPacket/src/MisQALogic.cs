/*
 * Drives a multiple-choice quiz window tied to a mission. ShowMisQA asks UIManager to load the
 * window and passes the mission ID to OnShowMisQA, which calls Init on the instance registered in
 * OnEnable. Init loads the mission's question rows and shows the first one. A click maps the
 * button name to option 1 to 4, CalResult marks it right or wrong and locks input, and NextQA runs
 * after m_IntervalTime to show the next question. After the last question, NextQA completes the
 * mission and closes the window. Per-mission handlers then use the mission ID and the count of
 * correct answers to show an achievement, send a command packet, open the MisShiJu window or set
 * pass or fail.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// 任务问答 {1380}{279}{
public class MisQALogic : MonoBehaviour
{
    /// <summary>
    /// The option label and state arrays are sized from this, and UpdateQAUI indexes them by option
    /// index.
    /// </summary>
    private const int OPTION_NUM = 4;
    private const int MAX_QA_NUM = 5;//问答问题总数
    private const int CORRECT_COUNT_2 = 2;
    private const int CORRECT_COUNT_4 = 4;//分别为问答任务中的答对1/2/4题对应成就

    /// <summary>
    /// Achievement IDs that Mis_DaZhangMenWen passes to AchievementLogic.ShowAchievement.
    /// </summary>
    private enum ACHIEVEMENT
    {
        ID_SIX = 6,
        ID_FIVE = 5,
        ID_FOUR = 4,
    }
    static private MisQALogic m_Instance = null;
    static public MisQALogic Instance()
    {
        return m_Instance;
    }

    public float m_IntervalTime = 2.0f;
    public UILabel m_QuestionLabel;
    public UILabel[] m_OptionLabel = new UILabel[OPTION_NUM]; //下标从0开始
    public GameObject[] m_Right = new GameObject[OPTION_NUM];//下标从0开始
    public GameObject[] m_Wrong = new GameObject[OPTION_NUM];//下标从0开始
    public GameObject[] m_Nomal = new GameObject[OPTION_NUM];//下标从0开始
    public GameObject[] m_Press = new GameObject[OPTION_NUM];//下标从0开始


    private int m_MisID = 0;//当前任务ID
    private List<Games.Table.Tab_MisQA> m_MisQAList = new List<Games.Table.Tab_MisQA>();   //任务的所有问题表
    private int m_QAID = 0;//当前任务对应的问题ID
    private int m_CorrectCount = 0;	//问题正确个数
    /// <summary>
    /// Set true by CalResult and cleared by NextQA or Init; while it is true OptionClick ignores
    /// clicks, so one answer is taken per question.
    /// </summary>
    private bool m_bStateResult;//状态判断,判断选中正确选项后到转入下一题为止;
    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static void ShowMisQA(int nMisID)
    {
        UIManager.ShowUI(UIInfo.MisQA, OnShowMisQA,nMisID);
    }

    
    /// <summary>
    /// 加载出来的UI时调用
    /// </summary>
    /// <param name="bSuccess"></param>
    /// <param name="param">任务ID</param>
    public static void OnShowMisQA(bool bSuccess, object param)
    {
        // param must be the boxed int passed by ShowMisQA. bSuccess is not checked, and if no
        // instance is enabled nothing happens.
        int nMisID = (int)param;
        if (Instance())
            Instance().Init(nMisID);
    }


    private void Init(int nMisID)
    {
        m_MisID = nMisID;
        m_QAID = 0;
        m_bStateResult = false;
        m_CorrectCount = 0;
        m_MisQAList = Games.Table.TableManager.GetMisQAByID(m_MisID); //获取当前问题ID对应所有问题列表

        UpdateQAUI(m_QAID); //初始化为第一题
    }

    private void UpdateQAUI(int nQAID)
    {
        if (m_MisQAList == null)
            return;

        // An out-of-range index leaves the previous question on screen.
        if (nQAID < 0 || nQAID >= m_MisQAList.Count)
            return;

        Games.Table.Tab_MisQA mqItem = m_MisQAList[nQAID];
        if (mqItem == null)
            return;

        m_QuestionLabel.text = mqItem.Question;

        // The row's option count must not exceed the length of the option arrays; each option
        // shown is reset to its normal, unpressed state.
        for (int i = 0; i < mqItem.getOptionCount(); i++)
        {
            m_OptionLabel[i].text = mqItem.GetOptionbyIndex(i);

            m_Right[i].SetActive(false);
            m_Wrong[i].SetActive(false);
            m_Nomal[i].SetActive(true);
            m_Press[i].SetActive(false);
        }
    }

    public void OptionClick(GameObject gameobj)
    {
        if (gameobj == null)
            return;
        if (m_bStateResult == true)
            return;

        // A name outside Answer1 to Answer4 leaves 0. That lights no marker in CalResult and
        // counts as correct only if the row's CorrectAnswer is 0.
        int nOptionID = 0;
        switch (gameobj.name)
        {
            case "Answer1":
                nOptionID = 1;
                break;
            case "Answer2":
                nOptionID = 2;
                break;
            case "Answer3":
                nOptionID = 3;
                break;
            case "Answer4":
                nOptionID = 4;
                break;
            default:
                break;
        }

        CalResult(nOptionID); //计算并显示结果
    }
    private void CalResult(int nOptionID)
    {
        if (m_MisQAList == null)
            return;
        if (m_QAID < 0 || m_QAID >= m_MisQAList.Count)
            return;

        Games.Table.Tab_MisQA mqItem = m_MisQAList[m_QAID];
        if (mqItem == null)
            return;

        // Option IDs start at 1 while the marker arrays start at 0, hence the minus one and the
        // bounds checks.
        if (nOptionID - 1 >= 0 && nOptionID - 1 < m_Press.Length)
            m_Press[nOptionID - 1].SetActive(true);

        if (nOptionID == mqItem.CorrectAnswer)
        {
            m_CorrectCount++;

            if (nOptionID - 1 >= 0 && nOptionID - 1 < m_Right.Length)
                m_Right[nOptionID - 1].SetActive(true);
        }
        else
        {
            if (nOptionID - 1 >= 0 && nOptionID - 1 < m_Wrong.Length)
                m_Wrong[nOptionID - 1].SetActive(true);

            // For these two missions a wrong answer steps the index back one, so NextQA's
            // increment shows the same question again. For example, a wrong answer on question 0
            // sets -1, and NextQA brings it back to 0. Other missions move on after a wrong
            // answer.
            if (m_MisID == 179)//答对一次继续，只猜错一次的情况 {1381}
            {
                m_QAID--;
                Utils.CentreNotice("#{1381}");
            }
            else if (m_MisID == 2286)//答对一次继续，只猜错一次的情况 {5894}
            {
                m_QAID--;
                Utils.CentreNotice("#{5894}");
            }

        }

        m_bStateResult = true;
        // Invoke finds NextQA by its name as a string, so renaming the method breaks the quiz
        // flow.
        Invoke("NextQA", m_IntervalTime);
    }
    private void NextQA()
    {
        if (m_MisQAList == null)
            return;
        m_QAID++;

        // Past the last row, the mission is completed only if it is held, accepted and not
        // special. IsSpecialMis is evaluated last in the condition, and for its own mission it
        // sets the pass or fail state itself.
        if (m_QAID >= m_MisQAList.Count)
        {
            if (Games.Mission.MissionManager.IsHaveMis(m_MisID) && Games.Mission.MissionManager.GetMisState(m_MisID) == Games.GlobeDefine.MISSTATE.MISSTATE_ACCEPTED && !IsSpecialMis(m_MisID))
            {
                Games.Mission.MissionManager.AskSetMisParam(m_MisID, Games.GlobeDefine.MisRequireParamType.MISREQUIRE_MISCOMPLETE, 1);
                Games.Mission.MissionManager.AskSetMisState(m_MisID, Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED);

                // Each handler returns at once unless m_MisID is its own mission, so at most one
                // of them acts.
                Mis_DaZhangMenWen();
                Mis_AiShengTanQi2();
                Mis_SuiShiPinZi();
            }
           
            // The window closes whether or not the mission was completed; m_bStateResult stays
            // true until the next Init.
            UIManager.CloseUI(UIInfo.MisQA);

            return;
        }

        m_bStateResult = false;
        UpdateQAUI(m_QAID);
    }

    //判断特殊任务
    private bool IsSpecialMis(int nMisID)
    {
        // Called only from NextQA's completion check, so it both tests and acts: for its mission
        // it runs Mis_FuQiRiChang_3 before returning true.
        bool bSpecial = false;
        switch (nMisID)
        {
            case 2063: //附七日长包处理
                Mis_FuQiRiChang_3();
                bSpecial = true;
                break;
        }
        return bSpecial;
    }

    private void Mis_DaZhangMenWen()
    {
        if (m_MisID != 92)
            return;
        int achievementId = -1;
        // Fewer than 2 correct gives ID 6, 2 to 4 gives ID 5, and 5 or more gives ID 4. For
        // example, 3 correct lands in the middle branch and shows achievement 5.
        if (m_CorrectCount < CORRECT_COUNT_2)
        {
            achievementId = (int)ACHIEVEMENT.ID_SIX;
        }
        else if (m_CorrectCount >= CORRECT_COUNT_2 && m_CorrectCount < MAX_QA_NUM)
        {
            achievementId = (int)ACHIEVEMENT.ID_FIVE;
        }
        else
        {
            achievementId = (int)ACHIEVEMENT.ID_FOUR;
        }

        AchievementLogic.ShowAchievement(achievementId);
    }

    //唉声叹气2 跟客户端沟通层数{9135}
    private void Mis_AiShengTanQi2()
    {
        if (m_MisID != 1212) //跟客户端沟通层数
            return;
        // Four or more correct sends the success command, otherwise the failure command, so the
        // server gets exactly one command either way.
        if (m_CorrectCount >= CORRECT_COUNT_4)
        {
            CG_COMMONCOMMAND_PAK pak = new CG_COMMONCOMMAND_PAK();
            pak.data.type = (int)ProtobufCSharp.CG_COMMONCOMMAND.COMMONCOMMAND_TYPE.EM_COMMONCOMMAND_QA_FOG_SUCCEED;
            pak.SendPacket();
        }
        else
        {
            CG_COMMONCOMMAND_PAK pak = new CG_COMMONCOMMAND_PAK();
            pak.data.type = (int)ProtobufCSharp.CG_COMMONCOMMAND.COMMONCOMMAND_TYPE.EM_COMMONCOMMAND_QA_FOG_FAILED;
            pak.SendPacket();
        }

    }

    private void Mis_SuiShiPinZi()
    {
        if (m_MisID != 427) //神农试毒 {1741}
            return;
        if (m_CorrectCount >= CORRECT_COUNT_4)
        {
            CG_COMMONCOMMAND_PAK pak = new CG_COMMONCOMMAND_PAK();
            pak.data.type = (int)ProtobufCSharp.CG_COMMONCOMMAND.COMMONCOMMAND_TYPE.EM_COMMONCOMMAND_SHENNON_SHIDU_SUCCEED;
            pak.SendPacket();
        }
        // The MisShiJu window opens whatever the score; only the success command depends on it.
        UIManager.ShowUI(UIInfo.MisShiJu, null, null);
    }

    private void Mis_FuQiRiChang_3() //{4476}
    {
        // All MAX_QA_NUM (5) answers must be right to complete the mission; any fewer sets it to
        // failed.
        if (m_CorrectCount >= MAX_QA_NUM)
        {
            Games.Mission.MissionManager.AskSetMisParam(m_MisID, Games.GlobeDefine.MisRequireParamType.MISREQUIRE_MISCOMPLETE, 1);
            Games.Mission.MissionManager.AskSetMisState(m_MisID, Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED);
        }
        else
        {
            Games.Mission.MissionManager.AskSetMisState(m_MisID, Games.GlobeDefine.MISSTATE.MISSTATE_FAILED);
        }
    }

}
