/*
 * Edits the player's five auto-skill groups on working copies held by this panel, not on the
 * player data; each group has six ordered skill slots, a loop start index, an icon index and a
 * name. OnEnable fills the copies from GameManager.PlayerDataPool and builds a grid of the
 * player's skills. Picking an item sets CurSeleItem, which shows a floating icon, and DragOver
 * drops that item into the slot under the icon. Tabs or the ClickAutoSkill buttons choose which
 * group m_nCurSeleAutoSkillIndex points at, and UpdateCurSeleAutoSkillInfo redraws everything from
 * that copy. The icon and loop popups change the same copy through GetCurAutoSkillInfo,
 * UpdateAutoSkillIcon and UpdateLoopIndex, and ClickSaveCurAutoSkillInfo sends the group to the
 * server only after CheckCurAutoSkillInfo passes.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

public class AutoSkillLogic : UIControllerBase<AutoSkillLogic>
{
    public TabController m_TabController;                           // 标签控制器
    public UISprite m_AutoSkillIconSprite;                          // 自动技能图标
    public UILabel m_AutoSkillNameLable;                            // 配方名称

    public UIGrid m_SkillInfoGird;                                  // 技能列表
    public GameObject m_SkillItemGameObject;                        // 技能对象

    public UILabel m_TotalSkillTimeLabel;                           // 全部技能时间总和
    public UILabel m_TotalSkillCDTimeLabel;                         // 全部技能CD时间总和
    public UILabel m_TotalLoopTimeLabel;                            // 循环执行时间总和

    public GameObject m_SeleIconGameObject;                         // 选择自动技能图标窗口

    public GameObject m_SetLoopInfoGameObject;                      // 设置循环区域

    public GameObject m_SkillInfoTips;                              // 技能详细信息提示

    public UILabel m_SeleSkillTimeLable;                            // 选中的技能时间
    public UILabel m_SeleSkillCDTimeLable;                          // 选中的技能CD时间

    // 技能信息列表
    public AutoSkillItemLogic[] m_ShowItemLogic = new AutoSkillItemLogic[6];

    // 技能快捷栏
    public ShowBarItemLogic[] m_ShowBarItemLogic = new ShowBarItemLogic[6];


    // 移动图标
    public Transform m_MoveBtTrans;                                 // 移动图标坐标
    public UISprite m_MoveSprite;                                   // 移动图标

    /// <summary>
    /// One working copy per group, created in Awake and kept across openings; edits stay here until
    /// saved, and the popups get references to these same objects.
    /// </summary>
    private AutoSkillInfo[] m_TmpAutoSkillInfoList = new AutoSkillInfo[5];       // 前台中转的5组信息

    /// <summary>
    /// Group being edited, 0 to 4, or -1 until a tab or button picks one; every method that touches
    /// a group first checks it against EGAUTOSKILLINDEX.ENUM_MAXSIZE and does nothing, or returns
    /// null or false, when it is out of range.
    /// </summary>
    private int m_nCurSeleAutoSkillIndex = -1;                      // 当前选择的自动技能组

    /// <summary>
    /// Remembers the last tab chosen so OnEnable reopens the panel on the same group.
    /// </summary>
    private string m_ChangeTabName = "ListButton01";                // 切换标签名

    private ShowBarItemLogic m_curSeleItem;                         // 当前选中图标
    /// <summary>
    /// Item picked up for dragging; DragOver reads it to learn which skill was dropped and which
    /// slot, if any, it came from.
    /// </summary>
    public ShowBarItemLogic CurSeleItem
    {
        get
        {
            return m_curSeleItem;
        }
        set
        {
            m_curSeleItem = value;
            // The floating icon is moved onto the picked item and shown only when every reference
            // is set; assigning null just clears the selection and leaves the icon as it was.
            if (m_MoveBtTrans != null &&
                m_MoveSprite != null &&
                m_curSeleItem != null &&
                m_curSeleItem.SkillBase != null)
            {
                m_MoveSprite.spriteName = m_curSeleItem.SkillBase.Icon;
                m_MoveSprite.MakePixelPerfect();

                m_MoveBtTrans.position = m_curSeleItem.m_itemTrans.position;
                m_MoveBtTrans.gameObject.SetActive(true);
            }
        }
    }


    #region 安卓统计

    static Dictionary<string, int> ih;

    #endregion






	// Use this for initialization
	void Awake () 
    {
        // Registers the singleton that both popups reach through
        // UIControllerBase<AutoSkillLogic>.Instance().
        SetInstance(this);

        m_TabController.delTabChanged = OnTabChange;
        // The copies are created only once, so their contents persist between openings of the
        // panel.
        for (int i = 0; i < 5; i++ )
        {
            m_TmpAutoSkillInfoList[i] = new AutoSkillInfo();
        }
	}

    void OnTabChange(TabButton tab)
    {
        // Maps the tab's GameObject name to a group index; an unknown name leaves the index and
        // the remembered tab unchanged, but the panel is still redrawn.
        switch (tab.name)
        {
            case "ListButton01":
                {
                    m_nCurSeleAutoSkillIndex = 0;
                    m_ChangeTabName = "ListButton01";
                }
                break; ;
            case "ListButton02":
                {
                    m_nCurSeleAutoSkillIndex = 1;
                    m_ChangeTabName = "ListButton02";
                }
                break; ;
            case "ListButton03":
                {
                    m_nCurSeleAutoSkillIndex = 2;
                    m_ChangeTabName = "ListButton03";
                }
                break; ;
            case "ListButton04":
                {
                    m_nCurSeleAutoSkillIndex = 3;
                    m_ChangeTabName = "ListButton04";
                }
                break; ;
            case "ListButton05":
                {
                    m_nCurSeleAutoSkillIndex = 4;
                    m_ChangeTabName = "ListButton05";
                }
                break; ;
            default: break;
        }

        UpdateCurSeleAutoSkillInfo();
    }

    void OnEnable()
    {
        // Hides the icon picker, loop popup, tip and drag icon so each opening starts without a
        // leftover popup or half-finished drag.
        m_SeleIconGameObject.SetActive(false);
        
        m_SetLoopInfoGameObject.SetActive(false);

        m_SkillInfoTips.SetActive(false);

        m_MoveBtTrans.gameObject.SetActive(false);

        for (int i = 0; i < 5; i++)
        {
            // Only copies for which IsVaild returns false are reloaded from player data, so
            // unsaved edits in a valid copy survive closing and reopening.
            if (!m_TmpAutoSkillInfoList[i].IsVaild())
            {
                m_TmpAutoSkillInfoList[i].AutoSkillName = GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].AutoSkillName;
                m_TmpAutoSkillInfoList[i].IconIndex = GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].IconIndex;
                m_TmpAutoSkillInfoList[i].LoopIndex = GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].LoopIndex;
                // Slot ids are copied one by one into the copy's own SkillIdInfo array.
                for (int j = 0; j < 6; j++)
                {
                    m_TmpAutoSkillInfoList[i].SkillIdInfo[j] = GameManager.PlayerDataPool.MainPlayerAutoSkillList[i].SkillIdInfo[j];
                }
            }
        }

        UpdateSkillInfo();

        // Re-selects the tab of the group that was being edited when the panel was last open.
        m_TabController.ChangeTab(m_ChangeTabName);
    }

    // 更新Skill表
    public void UpdateSkillInfo()
    {
        // Rebuilds the grid of draggable skills from the main player's skill list plus the FaBao
        // skill; with no main player it returns before clearing, so the old grid stays.
        if (ObjManager.MainPlayer == null)
            return;

        Utils.CleanGrid(m_SkillInfoGird.gameObject);

        for (int i = 0; i < ObjManager.MainPlayer.MainPlayerSkillList.Length; i++)
        {
            int nSkillExId = ObjManager.MainPlayer.MainPlayerSkillList[i].SkillExId;
            Tab_SkillEx SKillExTab = TableManager.GetSkillExByID(nSkillExId, 0);
            if (SKillExTab != null)
            {
                Tab_SkillBase SkillBaseTab = TableManager.GetSkillBaseByID(SKillExTab.SkillBaseId, 0);
                if (SkillBaseTab != null)
                {
                    // Skills with SkillClass 3, or with bit value 2 set in SkillSubClass, are left
                    // out of the grid.
                    if (SkillBaseTab.SkillClass == 3)
                        continue;

                    if ((SkillBaseTab.SkillSubClass & 2) != 0)
                        continue;

                    // Each grid entry is named after its SkillEx id and set up as
                    // TYPE_FORAUTOSKILL with slot index -1.
                    GameObject go = AssetManager.InstantiateObjToParent(m_SkillItemGameObject, m_SkillInfoGird.transform, SKillExTab.Id.ToString());

                    if (go != null && go.GetComponent<ShowBarItemLogic>() != null)
                        go.GetComponent<ShowBarItemLogic>().InitInfo(SkillBaseTab, SKillExTab, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORAUTOSKILL);
                }
            }
        }

        // The FaBao skill is added after the player's skills, without the class filters, and only
        // when its id is positive.
        int nPetSkillId = ObjManager.MainPlayer.GetFaBaoSkillExId();
        if (nPetSkillId > 0)
        {
            Tab_SkillEx SKillExTab = TableManager.GetSkillExByID(nPetSkillId, 0);
            if (SKillExTab != null)
            {
                Tab_SkillBase SkillBaseTab = TableManager.GetSkillBaseByID(SKillExTab.SkillBaseId, 0);
                if (SkillBaseTab != null)
                {
                    GameObject go = AssetManager.InstantiateObjToParent(m_SkillItemGameObject, m_SkillInfoGird.transform, nPetSkillId.ToString());

                    if (go != null && go.GetComponent<ShowBarItemLogic>() != null)
                        go.GetComponent<ShowBarItemLogic>().InitInfo(SkillBaseTab, SKillExTab, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORAUTOSKILL);
                }
            }
        }

        // Lays out all new children once, after every item is added.
        m_SkillInfoGird.Reposition();
    }

    // 自动技能拖动到信息框
    public void DragOver()
    {
        // 单个不合法
        bool Invali = false;
        int nDroppedSlot = -1;
        // Finds the first slot whose display lies within 0.1 world units of the floating icon;
        // only that slot can take the drop, and if none is that close, nDroppedSlot stays -1.
        for (int i = 0; i < 6; i++)
        {
            float nDistance = Vector3.Distance(m_MoveBtTrans.position, m_ShowItemLogic[i].transform.position);
            if (nDistance <= 0.1f)
            {
                if (m_nCurSeleAutoSkillIndex >= 0 &&
                    m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE &&
                    CurSeleItem != null &&
                    CurSeleItem.SkillEx != null)
                {
                    // A slot can be filled only when the slot before it already holds a skill (-1
                    // means empty), which keeps the filled slots contiguous from slot 0. For
                    // example, dropping into slot 3 while slot 2 is -1 shows notice #{2934} and
                    // cancels the whole drop, including the source clearing below.
                    if (i - 1 >= 0 && m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[i - 1] == -1)
                    {
                        Utils.CentreNotice("#{2934}", false);
                        Invali = true;
                        break;
                    }

                    // Stores the SkillEx id, not the SkillBase id; the info slot and the draggable
                    // bar item at the same index are both refreshed, and then the totals.
                    m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[i] = CurSeleItem.SkillEx.Id;
                    m_ShowItemLogic[i].InitItemInfo(i,
                                                    m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex,
                                                    CurSeleItem.SkillEx.Id,
                                                    AutoSkillItemLogic.ITEMTYPE.TYPE_FORINFO);

                    m_ShowBarItemLogic[i].InitInfo(CurSeleItem.SkillBase, CurSeleItem.SkillEx, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT);

                    UpdateAutoSkillTimeInfo();
                    // Remembers the target so the source-clearing step does not wipe the slot just
                    // filled when an item is dropped back onto its own slot.
                    nDroppedSlot = i;
                }

                break;
            }
        }

        // The drag ends here whether or not a slot took the drop.
        m_MoveBtTrans.gameObject.SetActive(false);

        // Dropping an item that came from a group slot anywhere other than that slot clears it
        // in the working copy.
        if (!Invali)
        {
            // 拖出自动技能槽
            if (CurSeleItem != null && CurSeleItem.ItemType == ShowBarItemLogic.ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT)
            {
                // Only items carrying an AutoSkillItemLogic component have a slot Index to clear;
                // grid items have type TYPE_FORAUTOSKILL and never reach this step.
                AutoSkillItemLogic nCurSeleAutoSkillIdex = CurSeleItem.GetComponent<AutoSkillItemLogic>();
                if (nCurSeleAutoSkillIdex != null)
                {
                    if (m_nCurSeleAutoSkillIndex >= 0 &&
                        m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE &&
                        nCurSeleAutoSkillIdex.Index >= 0 &&
                        nCurSeleAutoSkillIdex.Index < (int)EGAUTOSKILLINDEX.KEY_SUM &&
                        nCurSeleAutoSkillIdex.Index != nDroppedSlot)
                    {
                        // Example with slots 0 to 3 filled: dragging slot 1 onto slot 4 fills 4
                        // and then sets slot 1 to -1, while dropping it on empty space
                        // (nDroppedSlot -1) just removes it; a gap left this way is rejected by
                        // CheckCurAutoSkillInfo at save time.
                        m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[nCurSeleAutoSkillIdex.Index] = -1;
                        UpdateCurSeleAutoSkillInfo();
                    }
                }
            }
        }
    }

    // 更新技能执行时间
    void UpdateAutoSkillTimeInfo()
    {
        // Table times are in milliseconds and are divided by 1000 below to show seconds.
        float fSkillContinueTime = 0.0f; // 技能执行时间
        float fSkillCDTime = 0.0f;       // 技能CD时间
        float fLoopTime = 0.0f;          // 循环执行时间

        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            int nLoopIndex = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex;
            for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
            {
                int SkillId = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[i];
                // Ids of 0 or below, including the empty marker -1, are skipped; slots after an
                // empty one are still summed.
                if (SkillId > 0)
                {
                    Tab_SkillEx SkillExTab = TableManager.GetSkillExByID(SkillId, 0);
                    if (SkillExTab != null)
                    {
                        fSkillContinueTime += SkillExTab.SkillContinueTime / 1000.0f;

                        // Only slots at or after the loop start count toward the loop total, and
                        // LoopIndex -1 means no loop. Example: durations of 1500 and 2000 ms in
                        // slots 0 and 1 with LoopIndex 1 give a total of 3.5 s and a loop time of
                        // 2.0 s.
                        if (i >= nLoopIndex && nLoopIndex != -1)
                        {
                            fLoopTime += SkillExTab.SkillContinueTime / 1000.0f;
                        }

                        // The CD total is a plain sum of each slot's cooldown, repeats included; a
                        // skill with no cooldown row adds nothing.
                        Tab_CoolDownTimeInfo CollDownInfo = TableManager.GetCoolDownTimeInfoByID(SkillExTab.CDTimeId, 0);
                        if (CollDownInfo != null)
                        {
                            fSkillCDTime += CollDownInfo.CDTime / 1000.0f;
                        }
                    }
                }
            }
        }

        // All three labels use dictionary entry #{2872}, with the value formatted to one decimal
        // place.
        m_TotalSkillTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillContinueTime));
        m_TotalSkillCDTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillCDTime));
        m_TotalLoopTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fLoopTime));
    }

    // 换名称
    string GetCurAutoSkillName()
    {
        // Default name keys, one per group and picked by the group index; an index outside this
        // array returns an empty string.
        string[] strAutoSkillBaseNameList = new string[] { "#{2629}", "#{2630}", "#{2631}", "#{2632}", "#{2633}" };
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < strAutoSkillBaseNameList.Length)
        {
            return StrDictionary.GetClientDictionaryString(strAutoSkillBaseNameList[m_nCurSeleAutoSkillIndex]);
        }

        return string.Empty;
    }

    // 更新当前选择自动技能基本信息
    void UpdateCurSeleAutoSkillInfo()
    {
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            // A negative icon index is raised to 0 in the copy itself, so the value shown is also
            // the value saved.
            if (m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].IconIndex < 0)
            {
                m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].IconIndex = 0;
            }

            // Only an exactly empty name is replaced; the default is written into the copy and is
            // therefore sent on save.
            if (m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].AutoSkillName == string.Empty)
            {
                m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].AutoSkillName = GetCurAutoSkillName();
            }

            int IconIndex = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].IconIndex;
            int nLoopIndex = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex;

            m_AutoSkillIconSprite.spriteName = AutoSkillInfo.GetIconNameByIndex(IconIndex);
            m_AutoSkillIconSprite.MakePixelPerfect();
            m_AutoSkillNameLable.text = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].AutoSkillName;

            // For each of the six slots, the info display always gets the id, even -1, but the
            // draggable bar item is cleared when the id has no SkillEx or no SkillBase row.
            for (int i = 0; i < 6; i++)
            {
                int nSkillId = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[i];
                m_ShowItemLogic[i].InitItemInfo(i,
                                                nLoopIndex,
                                                nSkillId,
                                                AutoSkillItemLogic.ITEMTYPE.TYPE_FORINFO);

                Tab_SkillEx SkillExTab = TableManager.GetSkillExByID(nSkillId, 0);
                if (SkillExTab != null)
                {
                    Tab_SkillBase SkillBaseTab = TableManager.GetSkillBaseByID(SkillExTab.SkillBaseId, 0);
                    if (SkillBaseTab != null)
                    {
                        m_ShowBarItemLogic[i].InitInfo(SkillBaseTab, SkillExTab, -1, ShowBarItemLogic.ITEMTYPE.TYPE_FORAUTOSKILL_RIGHT);
                    }
                    else
                    {
                        m_ShowBarItemLogic[i].CleanUp();
                    }
                }
                else
                {
                    m_ShowBarItemLogic[i].CleanUp();
                }
            }

            UpdateAutoSkillTimeInfo();
        }
    }

    // 清理临时变量
    public void CleanUpTmpAutoSkillInfo()
    {
        // Resets all five copies whatever group is selected; nothing is redrawn here.
        for (int i = 0; i < 5; i++)
        {
            m_TmpAutoSkillInfoList[i].CleanUp();
        }
    }

    // 显示技能详细信息
    public void ShowSkillInfoTips(float fSkillTime, float fSkillCDTime)
    {
        m_SeleSkillTimeLable.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillTime));
        m_SeleSkillCDTimeLable.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", fSkillCDTime));
        m_SkillInfoTips.SetActive(true);
    }

    // 获取当前选中的自动技能组
    public AutoSkillInfo GetCurAutoSkillInfo()
    {
        // Returns the copy itself, not a clone, so the popups' edits change the group being
        // edited; returns null when no group is selected.
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            return m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex];
        }

        return null;
    }

    // 更新循环区域
    public void UpdateLoopIndex(int nNewLoopIndx)
    {
        // An unchanged index does nothing; otherwise only the loop flags and loop label are
        // refreshed, and the total and CD labels keep their old values.
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE &&
            m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex != nNewLoopIndx)
        {
            m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex = nNewLoopIndx;

            for (int i = 0; i < m_ShowItemLogic.Length; i++)
            {
                m_ShowItemLogic[i].ShowLoopFlag(nNewLoopIndx);
            }

            // GetCurLoopTime returns milliseconds, hence the division by 1000 for seconds.
            m_TotalLoopTimeLabel.text = StrDictionary.GetClientDictionaryString("#{2872}", string.Format("{0:f1}", (GetCurLoopTime() / 1000.0f)));
        }
    }

    // 更新自动技能图标
    public void UpdateAutoSkillIcon(int nIconIndex)
    {
        // Stores the index without a range check and updates only the large icon; the name and
        // slots are untouched.
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].IconIndex = nIconIndex;

            m_AutoSkillIconSprite.spriteName = AutoSkillInfo.GetIconNameByIndex(nIconIndex);
            m_AutoSkillIconSprite.MakePixelPerfect();
        }
    }


    // 隐藏技能详细信息
    public void HideSkillInfoTips()
    {
        m_SkillInfoTips.SetActive(false);
    }

    // 显示循环设置
    public void ClickShowLoopSet()
    {
        m_SetLoopInfoGameObject.SetActive(true);
    }

    // 点击显示所有图标
    public void ClickShowIconEdit()
    {
        m_SeleIconGameObject.SetActive(true);
    }

    /// <summary>
    /// Selects a group directly without switching tabs, so m_ChangeTabName keeps the last tab
    /// chosen.
    /// </summary>
    public void ClickAutoSkill_01()
    {
        m_nCurSeleAutoSkillIndex = 0;
        UpdateCurSeleAutoSkillInfo();
    }

    public void ClickAutoSkill_02()
    {
        m_nCurSeleAutoSkillIndex = 1;
        UpdateCurSeleAutoSkillInfo();
    }

    public void ClickAutoSkill_03()
    {
        m_nCurSeleAutoSkillIndex = 2;
        UpdateCurSeleAutoSkillInfo();
    }

    public void ClickAutoSkill_04()
    {
        m_nCurSeleAutoSkillIndex = 3;
        UpdateCurSeleAutoSkillInfo();
    }

    public void ClickAutoSkill_05()
    {
        m_nCurSeleAutoSkillIndex = 4;
        UpdateCurSeleAutoSkillInfo();
    }

    /// <summary>
    /// Resets only the selected group's copy, then redraws; with no group selected, the redraw does
    /// nothing.
    /// </summary>
    public void ClickCleanUpCurAutoSkill()
    {
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].CleanUp();
        }

        UpdateCurSeleAutoSkillInfo();
    }

    /// <summary>
    /// Sends the edited group to the server; neither the working copy nor the player data is
    /// changed here.
    /// </summary>
    public void ClickSaveCurAutoSkillInfo()
    {
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            AutoSkillInfo autoSkillInfo = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex];
            // Validation shows its own notice on failure, so a failed check simply sends nothing.
            if (CheckCurAutoSkillInfo())
            {
                CG_ASK_CHANGEAUTOSKILL_PAK protocol = new CG_ASK_CHANGEAUTOSKILL_PAK();
                protocol.data.ChangeIndex = m_nCurSeleAutoSkillIndex;
                protocol.data.loopIndex = autoSkillInfo.LoopIndex;
                protocol.data.skillIconIndex = autoSkillInfo.IconIndex;
                protocol.data.skillName = autoSkillInfo.AutoSkillName;
                // Ids are sent up to the first empty slot; the check above has already rejected
                // any filled slot that follows an empty one, so none is lost.
                for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
                {
                    if (autoSkillInfo.SkillIdInfo[i] == -1)
                        break;

                    protocol.data.skillId.Add(autoSkillInfo.SkillIdInfo[i]);
                }

                protocol.SendPacket();
            }
        }
    }

    // 获取当前执行总时间
    int GetCurLoopTime()
    {
        // Sums durations in milliseconds from the loop start to the end, stopping at the first
        // slot without a SkillEx row, and returns 0 when LoopIndex is negative. Example: LoopIndex
        // 2 with slots 2 and 3 lasting 1000 and 2000 ms and slot 4 empty gives 3000.
        int loopTime = 0;
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            int nLoopIndex = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].LoopIndex;
            if (nLoopIndex >= 0)
            {
                for (int i = nLoopIndex; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
                {
                    int SkillId = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex].SkillIdInfo[i];
                    Tab_SkillEx SkillExTab = TableManager.GetSkillExByID(SkillId, 0);
                    if (SkillExTab == null)
                        break;

                    loopTime += SkillExTab.SkillContinueTime;
                }
            }
        }

        return loopTime;
    }

    // 检查合法性
    bool CheckCurAutoSkillInfo()
    {
        // Returns true only when the selected group passes every rule, and shows a notice for the
        // first rule broken; with no group selected it shows #{2933} and fails.
        if (m_nCurSeleAutoSkillIndex >= 0 &&
            m_nCurSeleAutoSkillIndex < (int)EGAUTOSKILLINDEX.ENUM_MAXSIZE)
        {
            AutoSkillInfo autoSkillInfo = m_TmpAutoSkillInfoList[m_nCurSeleAutoSkillIndex];
            int nLoopIndex = autoSkillInfo.LoopIndex;
            // Slot 0 must hold a skill, or notice #{2937} is shown.
            if (autoSkillInfo.SkillIdInfo[0] == -1)
            {
                Utils.CentreNotice("#{2937}", false);
                return false;
            }

            // The loop time is computed once, before the per-slot checks.
            int loopTime = GetCurLoopTime();

            // 判断是否存在失效编号
            bool bContineF = false;
            // After the first empty slot, every later slot must also be empty; for example ids X,
            // -1, Y fail with #{2934}.
            for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
            {
                if (!bContineF && autoSkillInfo.SkillIdInfo[i] == -1)
                {
                    bContineF = true;
                    continue;
                }

                if (bContineF && autoSkillInfo.SkillIdInfo[i] != -1)
                {
                    Utils.CentreNotice("#{2934}", false);
                    return false;
                }
            }

            // Checks each filled slot in order and stops at the first empty one.
            for (int i = 0; i < (int)EGAUTOSKILLINDEX.KEY_SUM; i++)
            {
                if (autoSkillInfo.SkillIdInfo[i] == -1)
                    break;

                // 前提条件不合法
                if (i - 1 >= 0 && autoSkillInfo.SkillIdInfo[i - 1] == -1)
                {
                    Utils.CentreNotice("#{2934}", false);
                    return false;
                }

                // Every filled slot needs a SkillEx row, or notice #{2933} is shown.
                Tab_SkillEx Skillinfo = TableManager.GetSkillExByID(autoSkillInfo.SkillIdInfo[i], 0);
                if (Skillinfo == null)
                {
                    Utils.CentreNotice("#{2933}", false);
                    return false;
                }

                Tab_CoolDownTimeInfo collDownInfo = TableManager.GetCoolDownTimeInfoByID(Skillinfo.CDTimeId, 0);
                if (collDownInfo != null)
                {
                    int nCDTime = collDownInfo.CDTime; // 技能CD时间
                    // A skill inside the loop must have a cooldown strictly shorter than the
                    // loop's total time; for example, a loop time of 3000 ms rejects a CD of 3000
                    // and accepts 2999, and the notice names the slot counting from 1.
                    if (nLoopIndex >= 0 &&
                        i >= nLoopIndex &&
                        (nCDTime - loopTime) >= 0)
                    {
                        Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2935}", i + 1), false);
                        return false;
                    }

                    // 当前CD合法性判断
                    int CDTime = 0;
                    // Walks back from the slot before i, adding each earlier skill's duration, to
                    // find whether the same skill was used within its own cooldown.
                    for (int j = i - 1; j >= 0; j--)
                    {
                        Tab_SkillEx lastSkillInfo = TableManager.GetSkillExByID(autoSkillInfo.SkillIdInfo[j], 0);
                        if (lastSkillInfo != null)
                        {
                            CDTime += lastSkillInfo.SkillContinueTime;
                            // Once the summed time exceeds the cooldown, earlier slots are too far
                            // back to matter.
                            if (CDTime - nCDTime > 0)
                            {
                                break;
                            }

                            if (lastSkillInfo.Id == Skillinfo.Id)
                            {
                                // Example: skill A with CD 3000 sits in slots 0 and 2, A lasts
                                // 1500 and slot 1 lasts 1000. Walking back from slot 2 gives 1000
                                // and then 2500 at slot 0, which is A and not above 3000, so the
                                // check fails with #{2936} naming slot 3. The sum includes the
                                // earlier use's own duration.
                                if (nCDTime - CDTime >= 0)
                                {
                                    Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2936}", i + 1), false);
                                    return false;
                                }

                                break;
                            }
                        }
                    }

                }
            }

        }
        else
        {
            Utils.CentreNotice("#{2933}", false);
            return false;
        }

        return true;
    }
}
