/*
 * Popup for choosing the loop start of the group selected in AutoSkillLogic. OnEnable copies that
 * group's LoopIndex into m_nLoopIndex and draws its six slots as loop-set items. UpdateLoopIndex
 * and ClickCleanUpLoopInfo change only this local index and the preview. ClickSaveLoopInfo checks
 * every looped skill's cooldown against the loop time and only then writes the index back and
 * closes, while CloseLoopSet closes without writing it. Times come from SkillEx rows in
 * milliseconds and are shown in seconds.
 */
using UnityEngine;
using Games.Table;

public class AutoSkillSetLoopLogic : UIControllerBase<AutoSkillSetLoopLogic>
{
    public UILabel m_LoopTimeLabel;                                     // 总执行时间

    public UILabel m_SeleSkillTimeLabel;                                // 选中技能执行时间
    public UILabel m_SeleSkillCDTimeLabel;                              // 选中技能CD时间

    public GameObject m_TipsGameObj;                                    // 信息提示对象

    public AutoSkillItemLogic[] m_LoopSetItemLogic = new AutoSkillItemLogic[6];  // 技能图表

    int m_nLoopIndex = -1;                                              // 当前选中的循环区域

	// Use this for initialization
	void Awake () {
        SetInstance(this);
	}

    void OnEnable()
    {
        // Reset first, so the popup shows no loop when the panel or group is missing.
        m_nLoopIndex = -1;
        m_TipsGameObj.SetActive(false);
        if (UIControllerBase<AutoSkillLogic>.Instance() != null)
        {
            AutoSkillInfo curAutoSkillInfo = UIControllerBase<AutoSkillLogic>.Instance().GetCurAutoSkillInfo();
            if (curAutoSkillInfo != null)
            {
                m_nLoopIndex = curAutoSkillInfo.LoopIndex;
                // Each item gets the slot id and the current loop index so it can draw its own
                // loop marker.
                for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
                {
                    int skillId = curAutoSkillInfo.SkillIdInfo[i];
                    m_LoopSetItemLogic[i].InitItemInfo(i,
                                                       m_nLoopIndex,
                                                       skillId, 
                                                       AutoSkillItemLogic.ITEMTYPE.TYPE_FORLOOPSET);
                }

                m_LoopTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", (GetCurLoopTime() / 1000.0f)));
            }
        }
    }

    // 更新循环区域
    public void UpdateLoopIndex(int nLoopIndex)
    {
        // The same index does nothing; otherwise the label and every item's marker are refreshed
        // from the new index.
        if (m_nLoopIndex != nLoopIndex)
        {
            m_nLoopIndex = nLoopIndex;

            m_LoopTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", (GetCurLoopTime() / 1000.0f)));

            for (int i = 0; i < UIControllerBase<AutoSkillSetLoopLogic>.Instance().m_LoopSetItemLogic.Length; i++)
            {
                if (m_LoopSetItemLogic[i] != null)
                    m_LoopSetItemLogic[i].ShowLoopFlag(m_nLoopIndex);
            }
        }
    }

    // 显示技能详细信息
    public void ShowSkillInfoTips(float fSkillTime, float fSkillCDTime)
    {
        m_SeleSkillTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillTime));
        m_SeleSkillCDTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillCDTime));
        m_TipsGameObj.SetActive(true);
    }

    // 隐藏技能详细信息
    public void HideSkillInfoTips()
    {
        m_TipsGameObj.SetActive(false);
    }

    // 清理所有循环区域
    public void ClickCleanUpLoopInfo()
    {
        for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
        {
            // Clears the markers and sets -1 only locally; the group keeps its loop until the
            // popup is saved.
            m_LoopSetItemLogic[i].ShowLoopFlag(-1);
        }

        m_nLoopIndex = -1;
        m_LoopTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", (GetCurLoopTime() / 1000.0f)));
    }

    // 保存循环区域
    // 检查合法性
    public void ClickSaveLoopInfo()
    {
        if (UIControllerBase<AutoSkillLogic>.Instance() != null)
        {
            AutoSkillInfo autoSkillInfo = UIControllerBase<AutoSkillLogic>.Instance().GetCurAutoSkillInfo();
            // With no loop (-1), the check is skipped and -1 is saved, which removes the loop from
            // the group.
            if (autoSkillInfo != null && m_nLoopIndex >= 0)
            {
                int loopTime = GetCurLoopTime();
                for (int i = m_nLoopIndex; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
                {
                    Tab_SkillEx Skillinfo = TableManager.GetSkillExByID(autoSkillInfo.SkillIdInfo[i], 0);
                    if (Skillinfo == null)
                        break;

                    Tab_CoolDownTimeInfo collDownInfo = TableManager.GetCoolDownTimeInfoByID(Skillinfo.CDTimeId, 0);
                    if (collDownInfo != null)
                    {
                        int nCDTime = collDownInfo.CDTime; // 技能CD时间
                        // Same rule as AutoSkillLogic.CheckCurAutoSkillInfo: a looped skill's CD
                        // must be strictly below the loop time in ms. On failure, the notice names
                        // the slot counting from 1 and the popup stays open without saving.
                        if ((nCDTime - loopTime) >= 0)
                        {
                            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2935}", i + 1), false);
                            return;
                        }
                    }
                }
            }

            // Only after the checks pass is the local index handed to
            // AutoSkillLogic.UpdateLoopIndex, which writes it into the working copy.
            UIControllerBase<AutoSkillLogic>.Instance().UpdateLoopIndex(m_nLoopIndex);
            gameObject.SetActive(false);
        }
    }

    // 获取当前执行总时间
    int GetCurLoopTime()
    {
        // Same sum as AutoSkillLogic.GetCurLoopTime, but taken from this popup's unsaved index, so
        // the preview shows the choice before it is saved.
        int loopTime = 0;
        AutoSkillInfo autoSkillInfo = UIControllerBase<AutoSkillLogic>.Instance().GetCurAutoSkillInfo();
        if (autoSkillInfo != null && m_nLoopIndex >= 0)
        {
            for (int i = m_nLoopIndex; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
            {
                int SkillId = autoSkillInfo.SkillIdInfo[i];
                Tab_SkillEx SkillExTab = TableManager.GetSkillExByID(SkillId, 0);
                if (SkillExTab == null)
                    break;

                loopTime += SkillExTab.SkillContinueTime;
            }
        }

        return loopTime;
    }

    // 关闭窗口
    public void CloseLoopSet()
    {
        gameObject.SetActive(false);
    }
}
