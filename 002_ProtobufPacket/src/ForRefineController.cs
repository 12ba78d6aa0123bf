/*
 * Drives the refine panel in one of two modes chosen by the static mIsOperator flag: the operator
 * sub-panel or the viewer sub-panel. ShowForRefine sets the flag before UIManager opens the panel,
 * and OnForRefineShow enables and initialises the matching sub-panel. Sync methods forward lists,
 * silver, progress and results to whichever sub-panel is assigned. Each result passes through
 * ResultRet, which plays the immediate sound and effect and arms timers that FixedUpdate counts
 * down for the follow-up sound, the scene effect and, in operator mode, a centre notice. Pressing
 * the selected equipment fills the attribute tips panel.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using Games.Chat;
using ProtobufPacket;

using System;
using System.Collections.Generic;

public class ForRefineController : MonoBehaviour
{
    #region 变量

    public KnapsackItem m_SelectEquip;

    public GameObject m_ReffineEffect;
    public GameObject m_EffectSuc;
    public GameObject m_EffectFail;

    public RefineProgress m_Progress;
    public ForRefineViewer m_Viewer;
    public ForRefineOperator m_Operator;
    public GameObject m_RefineTips;
    public UILabel m_EquipName;
    public UILabel m_EquipDescLabel;
    public UILabel[] m_MainAttrLabel;
    public GameObject[] m_MainAttrShow;
    public UILabel[] m_AssistAttrLabel;
    public UIGrid m_RefineTipGrid;

    /// <summary>
    /// Ticks left before the follow-up result sound and scene effect play; ResultRet sets it and
    /// each FixedUpdate lowers it by 0.1.
    /// </summary>
    float mEffectPlayDiffTime = 0.0f;
    bool mCurResult = false;
    /// <summary>
    /// Countdown that starts when the follow-up effect fires; when it runs out in operator mode,
    /// mDicNotice is shown and then cleared.
    /// </summary>
    float mDelayNoticeTime = 0.0f;
    private string mDicNotice = string.Empty;

    #endregion

    #region 单一实体

    static ForRefineController m_Instance;
    public static ForRefineController Instance()
    {
        return m_Instance;
    }

    #endregion

    #region static 函数
    
    /// <summary>
    /// The flag is static so the static show callback can read it. It also decides which sub-panel
    /// OnDisable and CloseButtonClick talk to.
    /// </summary>
    static bool mIsOperator = false;
    public static void SetIsOperator(bool val)
    {
        mIsOperator = val;
    }

    public static void ShowForRefine(bool isOperator)
    {
        SetIsOperator(isOperator);
        UIManager.ShowUI(UIInfo.ForRefine, OnForRefineShow);
    }

    /// <summary>
    /// Callback from UIManager.ShowUI. It returns early if showing failed or no instance is
    /// enabled. The controller's own InitInfo runs after the sub-panel's, so the selected-equip
    /// slot, effects, progress bar, timers and tips are reset last.
    /// </summary>
    public static void OnForRefineShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (Instance() == null)
        {
            // 这里没有考虑界面弹出过程中点击了关闭按钮的情况
            return;
        }

        if (mIsOperator)
        {
            Instance().m_Viewer.gameObject.SetActive(false);
            Instance().m_Operator.gameObject.SetActive(true);
            Instance().m_Operator.InitInfo();
        }
        else
        {
            Instance().m_Operator.gameObject.SetActive(false);
            Instance().m_Viewer.gameObject.SetActive(true);
            Instance().m_Viewer.InitInfo(Instance());
        }

        Instance().InitInfo();
    }
    #endregion

    #region 内部函数

    /// <summary>
    /// Zeroing both timers stops a pending follow-up effect or notice from an earlier session from
    /// firing in FixedUpdate.
    /// </summary>
    public void InitInfo()
    {
        m_SelectEquip.Init_Empty();
        m_ReffineEffect.SetActive(false);
        m_EffectSuc.SetActive(false);
        m_EffectFail.SetActive(false);
        m_Progress.gameObject.SetActive(false);
        mDelayNoticeTime = 0.0f;
        mEffectPlayDiffTime = 0.0f;
        mCurResult = false;
        mDicNotice = string.Empty;
        m_RefineTips.SetActive(false);
    }


    public void ShowEffect(bool isShow)
    {
        if (!isShow)
        {
            m_ReffineEffect.SetActive(false);
        }
        else
        {
            m_ReffineEffect.SetActive(m_Progress.IsGo());
        }
    }
    #endregion

    #region 响应函数
    void OnEnable()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Lets the active sub-panel run FinishOk before the instance is cleared. The m_Progress check
    /// uses Unity's object truthiness, which is false for destroyed objects as well as for null.
    /// </summary>
    void OnDisable()
    {
        if (mIsOperator && m_Operator != null)
        {
            m_Operator.FinishOk();
        }
        else if (!mIsOperator && m_Viewer != null)
        {
            m_Viewer.FinishOk();
        }
        m_Instance = null;
        if (m_Progress)
        {
            m_Progress.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Only asks the active sub-panel to finish; this method does not close the panel.
    /// </summary>
    public void CloseButtonClick()
    {
        if (mIsOperator && m_Operator != null)
        {
            m_Operator.FinishForRefine();
        }
        else if (!mIsOperator && m_Viewer != null)
        {
            m_Viewer.FinishForRefine();
        }
    }

    #endregion 

    #region 数据接口

    #region 自己打开界面的接口

    /// <summary>
    /// isEquip routes the same list type to either the operator's equipment list or its tool list.
    /// Nothing happens while no operator is assigned.
    /// </summary>
    public void SyncDataToOperator(List<_ITEM_FORREFINE1> item_list, bool isEquip)
    {
        if (m_Operator == null)
        {
            return;
        }

        if (isEquip)
        {
            m_Operator.SyncEquipList(item_list);
        }
        else
        {
            m_Operator.SyncToolList(item_list);
        }
    }

    public void SyncSilver(long val)
    {
        if (m_Operator != null)
        {
            m_Operator.SetSilver(val);
        }
    }

    public void ShowSelectEquip(Item equip)
    {
        m_SelectEquip.Init_Item(equip);
    }

    public void SetEffectFalse()
    {
        m_ReffineEffect.gameObject.SetActive(false);
    }

    #endregion

    #region 别人打开界面的接口

    /// <summary>
    /// Starts the progress bar with 2.0 and the callback to run when it ends. The refine effect is
    /// shown in operator mode. In viewer mode it is shown too, unless the viewer's equipment or
    /// tool chooser is open.
    /// </summary>
    public void RefineBeginProgress(RefineProgress.OnProgressOver func)
    {
        m_Progress.OnShow(2.0f, func);

        if (!mIsOperator)
        {
            if (m_Viewer != null)
            {
                if (m_Viewer.m_ChooseEquip.activeSelf || m_Viewer.m_ChooseTool.activeSelf)
                {
                    m_ReffineEffect.gameObject.SetActive(false);
                }
                else
                {
                    m_ReffineEffect.gameObject.SetActive(true);
                }
            }
            else
            {
                m_ReffineEffect.gameObject.SetActive(true);
            }
        }
        else
        {
            m_ReffineEffect.gameObject.SetActive(true);
        }
    }

    public void RefineStopProgress()
    {
        m_Progress.OnFadeOutPlay();
        m_ReffineEffect.gameObject.SetActive(false);
    }

    /// <summary>
    /// The viewer looks up the equipment by guid and makes it current. With no viewer, null is
    /// passed on to the selected-equip slot.
    /// </summary>
    public void SyncCurEquipShow(ulong equip_tuid)
    {
        Item new_equip = null;
        if (m_Viewer != null)
        {
            new_equip = m_Viewer.GetEquipByGuid(equip_tuid);
            m_Viewer.SetCurEquip(new_equip);
        }

        ShowSelectEquip(new_equip);
    }

    public void SyncAddMsg(bool ismoney, bool istool, int blessid)
    {
        if (m_Viewer != null)
        {
            m_Viewer.SyncAddMsg(ismoney, istool, blessid);
        }
    }

    #endregion

    #endregion

    /// <summary>
    /// Counts down in fixed steps of 0.1 per FixedUpdate call, not scaled by elapsed time. After a
    /// success, 0.5 lasts about five calls before the success sound and scene effect play. A
    /// failure's 0.3 lasts about three calls. Either branch then sets a notice delay of 1.0, which
    /// is about ten more calls.
    /// </summary>
    void FixedUpdate()
    {
        if (mEffectPlayDiffTime > 0.0f)
        {
            mEffectPlayDiffTime -= 0.1f;
            if (mEffectPlayDiffTime <= 0.0f)
            {
                if (mCurResult)
                {
                    if (GameManager.SoundManager != null)
                    {
                        GameManager.SoundManager.PlaySoundEffect(40);
                    }

                    if (EffectCameraLogic.Instance() != null)
                    {
                        EffectCameraLogic.Instance().PlaySceneEffect(91);
                    }
                }
                else
                {
                    if (GameManager.SoundManager != null)
                    {
                        GameManager.SoundManager.PlaySoundEffect(39);
                    }

                    if (EffectCameraLogic.Instance() != null)
                    {
                        EffectCameraLogic.Instance().PlaySceneEffect(93);
                    }
                }
                mDelayNoticeTime = 1.0f;
            }
        }

        // The notice countdown only runs in operator mode, so in viewer mode no notice is shown
        // and mDelayNoticeTime stays positive until InitInfo resets it.
        if (mDelayNoticeTime > 0.0f && mIsOperator)
        {
            mDelayNoticeTime -= 0.1f;
            if (mDelayNoticeTime <= 0.0f)
            {
                Utils.CentreNotice(mDicNotice, false);
                mDicNotice = string.Empty;
            }
        }
    }

    /// <summary>
    /// Plays the immediate result sound, stops both follow-up scene effects and restarts the
    /// matching success or failure effect object; it touches those effects only when
    /// EffectCameraLogic exists. It then arms mEffectPlayDiffTime for FixedUpdate. In operator
    /// mode, with an equipment selected, it also builds the notice text from the item name and the
    /// new level for later display.
    /// </summary>
    private void ResultRet(bool issucc, int _level)
    {
        m_ReffineEffect.gameObject.SetActive(false);
        mCurResult = issucc;
        if (issucc)
        {
            if (GameManager.SoundManager != null)
            {
                GameManager.SoundManager.PlaySoundEffect(126);
            }

            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(91, false);
                EffectCameraLogic.Instance().StopSceneEffect(93, false);

                // Switching both objects off before enabling one re-activates the chosen object,
                // so its OnEnable runs again even if it was already showing.
                m_EffectSuc.SetActive(false);
                m_EffectFail.SetActive(false);
                m_EffectSuc.SetActive(true);
            }

            mEffectPlayDiffTime = 0.5f;

            if (m_SelectEquip.GetGameItem() != null && mIsOperator)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{391}", m_SelectEquip.GetGameItem().GetName(),
                    _level);
            }
        }
        else
        {
            if (GameManager.SoundManager != null)
            {
                GameManager.SoundManager.PlaySoundEffect(125);
            }

            if (EffectCameraLogic.Instance() != null)
            {
                EffectCameraLogic.Instance().StopSceneEffect(91, false);
                EffectCameraLogic.Instance().StopSceneEffect(93, false);

                m_EffectSuc.SetActive(false);
                m_EffectFail.SetActive(false);
                m_EffectFail.SetActive(true);
            }

            mEffectPlayDiffTime = 0.3f;
            mCurResult = false;

            if (m_SelectEquip.GetGameItem() != null && mIsOperator)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{392}", m_SelectEquip.GetGameItem().GetName(),
                    _level);
            }
        }

    }

    /// <summary>
    /// Both result entry points share ResultRet for the local effects and timers, then pass every
    /// value unchanged to their own sub-panel.
    /// </summary>
    public void SyncResultToOperator(UInt64 equip_guid, bool issucc, int cur_level,
        UInt64 toolguid, int toolcount, UInt64 blessguid, int blesscount, int coincost)
    {
        ResultRet(issucc, cur_level);

        if (m_Operator!= null)
        {
            m_Operator.ResultRet(equip_guid, issucc, cur_level, toolguid, toolcount, blessguid, blesscount, coincost);
        }
    }

    public void SyncResultToViwer(UInt64 equip_guid, bool issucc, int cur_level,
        UInt64 toolguid, int toolcount, UInt64 blessguid, int blesscount, int coincost)
    {
        ResultRet(issucc, cur_level);

        if (m_Viewer != null)
        {
            m_Viewer.ResultRet(equip_guid, issucc, cur_level, toolguid, toolcount, blessguid, blesscount, coincost);
        }
    }

    /// <summary>
    /// Stops the progress bar and the refine effect. On the viewer it then calls SetFinish, adds a
    /// finish record taken from the dictionary and calls PostFinish, in that order.
    /// </summary>
    public void ShowRefineFinish()
    {
        RefineStopProgress();
        if (m_Viewer != null)
        {
            m_Viewer.SetFinish();
            string str = StrDictionary.GetClientDictionaryString("#{3215}");
            m_Viewer.AddRecord(str);
            m_Viewer.PostFinish();
        }
    }

    public void ShowTipsByLink(UInt64 item_guid)
    {
        if (m_Viewer != null)
        {
            m_Viewer.ShowTipsByLink(item_guid);
        }
    }

    public void OnPressEquip()
    {
        Item item = m_SelectEquip.GetGameItem();
        if (item == null)
        {
            return;
        }

        string _tempStr = item.GetName();
        if (item.RefineLevel > 0)
        {
            _tempStr = _tempStr + item.GetRefineLevelColor() + "+" + item.RefineLevel.ToString();
        }

        m_EquipName.text = _tempStr;

        m_EquipDescLabel.text = item.GetDesc();

        // All main attribute rows are hidden first, so rows from a previous item do not stay
        // visible when this item has fewer.
        for (int i = 0; i < m_MainAttrShow.Length; i++)
        {
            m_MainAttrShow[i].gameObject.SetActive(false);
        }

        int j = 0;
        // Scans attribute indices 0 to 28 and packs the positive ones into consecutive rows. j is
        // the next free row, and attributes beyond the last row are dropped.
        for (int i = 0; i < 29; i++)
        {
            int temp_val = item.GetMainAttr(i);
            if (temp_val > 0 && j < m_MainAttrLabel.Length && j < m_MainAttrShow.Length)
            {
                string attr_str = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[i]);
                string str = string.Format("{0} +{1}", attr_str, temp_val);

                if (item.RefineLevel > 0)
                {
                    Tab_RefineLevel _tempRefineLevel = TableManager.GetRefineLevelByID(item.GetRefineId(), 0);
                    if (_tempRefineLevel != null)
                    {
                        // The bonus rate comes from the refine table entry at RefineLevel - 1. For
                        // example, a base of 100 with a rate of 0.2 appends a green +20; the int
                        // cast truncates the product.
                        if (_tempRefineLevel.GetAddValuebyIndex(item.RefineLevel - 1) > 0.0)
                        {
                            float _val = temp_val * _tempRefineLevel.GetAddValuebyIndex(item.RefineLevel - 1);
                            str = str + "[2aff00]+" + ((int)_val).ToString();
                        }
                    }
                }

                m_MainAttrLabel[j].text = str;
                m_MainAttrShow[j].gameObject.SetActive(true);
                j++;
            }

        }

        // Assist attributes use the refine table of the item's EquipAttr row, with one label per
        // table level; labels beyond the array are skipped. An entry shows only when its attribute
        // index is valid and its required level is positive. If the item's refine level is below
        // that level, say 3 against 5, the entry shows in gray as "(+5)" followed by the attribute
        // and value; otherwise it shows in normal color.
        Tab_EquipAttr _temp1 = TableManager.GetEquipAttrByID(item.DataID, 0);
        if (_temp1 != null)
        {
            Tab_RefineLevel basic_table = TableManager.GetRefineLevelByID(_temp1.RefineId, 0);
            if (basic_table != null)
            {
                for (int i = 0; i < basic_table.getLevelCount(); i++)
                {
                    if (i < m_AssistAttrLabel.Length)
                    {
                        bool active_show = false;
                        int rate_index = basic_table.GetAddAttrbyIndex(i);
                        if (rate_index >= 0 && rate_index < GlobeVar.CombatAttrDic.Length && basic_table.GetLevelbyIndex(i) > 0)
                        {
                            string attr_str = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[rate_index]);
                            if (item.RefineLevel < basic_table.GetLevelbyIndex(i))
                            {
                                m_AssistAttrLabel[i].text =
                                    string.Format("{3}(+{0}){1}+{2}", basic_table.GetLevelbyIndex(i),
                                    attr_str, basic_table.GetAddAttrValbyIndex(i), "[8c8c8c]");
                            }
                            else
                            {
                                m_AssistAttrLabel[i].text = string.Format("{0} +{1}", attr_str, basic_table.GetAddAttrValbyIndex(i));
                            }
                            active_show = true;
                        }

                        m_AssistAttrLabel[i].gameObject.SetActive(active_show);
                    }
                }
            }
        }

        // Asks the grid to lay out again, because the number of active rows has changed.
        m_RefineTipGrid.repositionNow = true;
        m_RefineTips.SetActive(true);
    }

    public void OnRelaseEquip()
    {
        m_RefineTips.SetActive(false);
    }

    public void UpRefineScore()
    {
        if (m_Operator != null)
        {
            m_Operator.SetRefineScore();
        }
    }

    public void UpRefineLuckyVal(int val)
    {
        if (m_Viewer != null)
        {
            m_Viewer.UpRefineLucky(val);
        }
    }
}
