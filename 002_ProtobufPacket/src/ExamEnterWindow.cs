/*
 * Fills the exam entry panel from the shared ExamData state and switches among its category
 * selection, single-round entry and all-rounds panels. FreshWindow picks each round's texts by
 * where the state falls in the ExamState order. It enables the start button only in that round's
 * preparing or active states. Entering the exam either paths the player to the exam NPC inside
 * scene 5 or, from any other scene, asks the server for the exam state. Picking a category sends
 * the number parsed from the clicked object's name.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

public class ExamEnterWindow : MonoBehaviour
{
    public UIButton btnBeginExam;
    public UILabel labelDate;
    public UILabel labelQuestionCount;
    public UILabel labelDesc;
    public UILabel labelTitle;


    public GameObject selectWindow;
    public GameObject enterWindow;
    public GameObject enterAllWindow;

    void OnEnable()
    {
    }

    public void FreshWindow()
    {
        // Relies on ExamState ordering: any state up to FAILROUND1 counts as round 1, up to
        // FAILROUND2 as round 2, and anything later as round 3.
        if (ExamData.m_state <= ExamData.ExamState.FAILROUND1)
        {
            // 第一轮
            btnBeginExam.isEnabled  = (ExamData.m_state == ExamData.ExamState.PREPAREROUND1) ||
                                      (ExamData.m_state == ExamData.ExamState.ROUND1);

            labelTitle.text         = StrDictionary.GetDicByID(1664);
            labelDate.text          = StrDictionary.GetDicByID(2646);
            labelDesc.text          = StrDictionary.GetDicByID(2649);
            labelQuestionCount.text = "20";
        }
        else
            // 第二轮
        if (ExamData.m_state <= ExamData.ExamState.FAILROUND2)
        {
            btnBeginExam.isEnabled  = (ExamData.m_state == ExamData.ExamState.PREPAREROUND2) ||
                                      (ExamData.m_state == ExamData.ExamState.ROUND2);

            labelTitle.text         = StrDictionary.GetDicByID(1680);
            labelDate.text          = StrDictionary.GetDicByID(2646);
            labelDesc.text          = StrDictionary.GetDicByID(2650);
            labelQuestionCount.text = "20";
        }
        else
        {
            // 第三轮

            btnBeginExam.isEnabled = (ExamData.m_state == ExamData.ExamState.PREPAREROUND3) ||
                                     (ExamData.m_state == ExamData.ExamState.NOTIFYROUND3) ||
                                     (ExamData.m_state == ExamData.ExamState.ROUND3);

            labelTitle.text = StrDictionary.GetDicByID(1698);
            labelDate.text = StrDictionary.GetDicByID(2651);
            labelDesc.text = StrDictionary.GetDicByID(2652);
            // The question counts shown are fixed strings here, not read from ExamData.
            labelQuestionCount.text = "15";
        }
    }


    public void ShowEnterWindow()
    {
        selectWindow.SetActive(false);
        // States with no round to enter (not begun, all finished, or failed) show the all-rounds
        // panel; every other state shows the single-round panel.
        if ((ExamData.m_state == ExamData.ExamState.NOTBEGIN)   ||
            (ExamData.m_state == ExamData.ExamState.FINISHALL)  ||
            (ExamData.m_state == ExamData.ExamState.FAILROUND1) ||
            (ExamData.m_state == ExamData.ExamState.FAILROUND2) ||
            (ExamData.m_state == ExamData.ExamState.FAILROUND3))
        {
            enterAllWindow.SetActive(true);
            enterWindow.SetActive(false);
        }
        else
        {
            enterAllWindow.SetActive(false);
            enterWindow.SetActive(true);
        }
    }

    public void ShowCategoryWindow()
    {
        selectWindow.SetActive(true);
        enterWindow.SetActive(false);
        enterAllWindow.SetActive(false);

    }

    public void OnClickEnterExam()
    {
        // Pathing starts before the exam UI closes; in another scene only the state request is
        // sent.
        GoToExamNPC();
        UIManager.CloseUI(UIInfo.ExamRoot);
    }

    public static void GoToExamNPC()
    {
        // 如果是本场景则直接寻路
        if (GameManager.RunningScene == 5)
        {
            GameManager.AutoSearch.BuildPath(new AutoSearchPoint(5, 61.2f, 91.05f, false, 0f));
            Games.Table.Tab_NpcAttr data = Games.Table.TableManager.GetNpcAttrByID(1446, 0);
            if (data != null)
            {
                // The target name is set only when the table row exists and BuildPath produced a
                // path.
                if (GameManager.AutoSearch.Path != null)
                {
                    GameManager.AutoSearch.Path.AutoSearchTargetName = data.Name;
                }
            }
        }
        else
        {
            // 否则发请求去异地传送，
            CG_EXAM_ASKSTATE_PAK askExamStatePak = new CG_EXAM_ASKSTATE_PAK();
            // Outside scene 5 this request is the only action taken.
            askExamStatePak.SendPacket();
        }
    }

    public void OnClickCategoryItem(GameObject item)
    {
        int category = -1;
        // int.TryParse writes 0 when the name is not a number, so such an item sends category 0,
        // not -1.
        int.TryParse(item.name, out category);

        // 发送选择请求
        CG_EXAM_SELECTCATEGORY_PAK selectCategoryPak = new CG_EXAM_SELECTCATEGORY_PAK();
        selectCategoryPak.data.categoryType = category;
        selectCategoryPak.SendPacket();

    }



}
