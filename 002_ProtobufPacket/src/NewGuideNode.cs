/*
 * Shows one step of the new-player guide over the UI element it sits on. Each FixedUpdate compares
 * this node's type and step with the global NewGuide.gType and gStep, runs per-type checks, and
 * opens the hint window once through NewGuideLogic.OpenWindow. A click, disabling the element, or
 * a timed auto-close then calls OnNewGuideClick, which moves the shared guide state forward with
 * NewGuide.NextStep or ends it with CleanUp. Nodes coordinate only through that static NewGuide
 * state, including gSameStepFlag.
 */
using UnityEngine;
using Module.Log;
using Games.GlobeDefine;
using Games.Item;

/// <summary>
/// 处理新手引导的脚本 挂在UI容器上
/// </summary>
public class NewGuideNode : MonoBehaviour
{
    public GameObject m_ParentObj;		//父对象
    /// <summary>
    /// Target handed to NewGuideLogic.OpenWindow for framing. m_ParentObj is the object whose name
    /// or components the checks inspect.
    /// </summary>
    public GameObject m_BindObj;
    public GUIDE_TYPE m_GuideType;		//新手引导类型
    public int m_Step;					//新手引导步骤
    public int m_Width;					//包围框的宽度
    public int m_Height;				//包围框的高度
    public int m_DecDicID;				//对话框文本
    public BOXTYPE m_boxType;			//提示框弹出的方向类型
    public MOTIONTYPE m_motionType;     //提示框动画类型
    public int m_offsetPosX;			//X轴位移
    public int m_offsetPosY;			//Y轴位移
    public bool m_IsMaskEnable; //提示框是否有底
    public int m_SoundID;
    private bool m_bIsOpenFlag;//打开提示框标识，避免重复打开，同一个提示内容在同一次触发下只允许打开一次
    /// <summary>
    /// Set once a check has refused this node, so it stops retrying until the element is enabled
    /// again.
    /// </summary>
    private bool m_bIsChecked;
    public bool IsOpenFlag
    {
        get
        {
            return m_bIsOpenFlag;
        }
        set
        {
            m_bIsOpenFlag = value;
        }
    }

    void OnEnable()
    {
        // Re-enabling the element lets a node that was refused earlier be checked again.
        m_bIsChecked = false;
    }
    void OnDisable()
    {
        // Disabling the element counts as a click for every guide type except the two mission-item
        // types. OnNewGuideClick still returns early unless this node actually opened its window.
        if (m_GuideType != GUIDE_TYPE.TYPE_MISITEM && m_GuideType != GUIDE_TYPE.TYPE_MISITEM_FIRST)
        {
            OnNewGuideClick();
        }
    }
    void FixedUpdate()
    {
        if (Check_OpenWindow())
        {
            string sDec = string.Empty;
            if (m_DecDicID > 0)
            {
                sDec = StrDictionary.GetDicByID(m_DecDicID);
            }

            Vector2 offsetPos = new Vector2(m_offsetPosX, m_offsetPosY);

            // Set before opening so that later FixedUpdate calls fail Check_OpenWindow and do not
            // reopen the window.
            m_bIsOpenFlag = true;
            NewGuideLogic.OpenWindow(m_BindObj, m_Width, m_Height, sDec, offsetPos, m_motionType
                , m_boxType, m_IsMaskEnable);

            //播放音效
            if (m_SoundID > 0)
            {
                NewGuide.PlayNewGuideSound(m_SoundID);
            }

            if (NewGuide.gType == GUIDE_TYPE.TYPE_CATCHFELLOW)
            {
                // Cancelling first leaves only one pending auto-close. After 5 seconds it fires
                // OnNewGuideClick, but only if the guide is still on the step it expects.
                CancelInvoke("AutoClose_CatchFellow");
                Invoke("AutoClose_CatchFellow", 5.0f);
            }
            else if (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_4)
            {
                CancelInvoke("AutoClose_SkillAddPoint_4");
                Invoke("AutoClose_SkillAddPoint_4", 5.0f);
            }
        }
    }

    public void OnNewGuideClick()
    {
        // The click only counts if this node opened the window and the global guide is still on
        // this node's type and step. Stale clicks and clicks from other nodes change nothing.
        if (!m_bIsOpenFlag || default(GUIDE_TYPE) == m_GuideType
           || m_GuideType != NewGuide.gType || m_Step != NewGuide.gStep ||
          null == NewGuideLogic.Instance())
        {
            return;
        }
        m_bIsOpenFlag = false;
        // Skill add-point step 4 parks the guide at step 0 instead of advancing.
        // NextStep_SkillAddPoint later resumes it at step 5, or CleanUp_SkillAddPoint ends it.
        if (m_GuideType == GUIDE_TYPE.TYPE_SKILLADDPOINT && m_Step == 4)
        {
            NewGuide.gStep = 0;
            return;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_HUANYUE || m_GuideType == GUIDE_TYPE.TYPE_CAOMIAO || m_GuideType == GUIDE_TYPE.TYPE_SILING)
        {
            // At step 2 of these dungeon guides, an active auto-team state ends the whole guide
            // instead of advancing it.
            if (m_Step == 2 && GameManager.PlayerDataPool.AutoTeamState)
            {
                NewGuide.CleanUp();
                return;
            }
        }
        NewGuide.NextStep();
    }

    /// <summary>
    /// 检测是否能够打开提示框
    /// </summary>
    private bool Check_OpenWindow()
    {
        // An open dialog postpones the hint without setting m_bIsChecked, so the node tries again
        // on a later FixedUpdate.
        if (DialogController.Instance())
            return false;

        if (m_bIsOpenFlag || m_bIsChecked)
            return false;

        if (default(GUIDE_TYPE) == m_GuideType || m_GuideType != NewGuide.gType ||
                m_Step != NewGuide.gStep)
            return false;

        bool bCanOpenWin = true;

        // Checks run in order and stop at the first failure. Most failures set m_bIsChecked, so
        // the node gives up until it is re-enabled. Check_Fly and Check_SkillInfoItem return at
        // once instead, so those conditions are retried every FixedUpdate.
        if (!Check_MisItem())
            bCanOpenWin = false;
        else if (!Check_MagicTogether())
            bCanOpenWin = false;
        else if (!Check_AutoFight())
            bCanOpenWin = false;
        else if (!Check_AutoFightClose())
            bCanOpenWin = false;
        else if (!Check_Fly())
            return false;
        else if (!Check_SkillInfoItem())
            return false;
        else if (!Check_MisCopyScene())
            bCanOpenWin = false;
        else if (!Check_MisFuRen())
            bCanOpenWin = false;
        else if (!Check_Fashion_Step3())
            bCanOpenWin = false;
        else if (!Check_Fashion_Step4())
            bCanOpenWin = false;
        else if (!Check_Fashion_Step5())
            bCanOpenWin = false;

        if (!bCanOpenWin)
        {
            m_bIsChecked = true;
        }
        return bCanOpenWin;
    }
    /******************检查绑定对象是否合法****************************BEGIN*/
    private bool Check_MisItem()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_MISITEM || m_GuideType == GUIDE_TYPE.TYPE_MISITEM_FIRST)
        {
            // At step 1 the hint attaches only to a mission item whose mission allows the guide. A
            // parent without a MissionItem passes.
            if (m_Step == 1)
            {
                if (m_ParentObj != null)
                {
                    MissionItem misItem = m_ParentObj.GetComponent<MissionItem>();
                    if (misItem)
                    {
                        if (!Games.Mission.MissionManager.IsPlayMisNewGuide(misItem.MisID))
                            return false;
                    }
                }
            }
        }
        return true;
    }

    private bool Check_MagicTogether()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_MAGICTOGETHER)
        {
            if (m_ParentObj != null)
            {
                // At steps 5 and 8 only the child named "1000" qualifies, which keeps sibling
                // nodes with the same type and step from opening.
                if (m_Step == 5 && m_ParentObj.name != "1000")
                {
                    return false;
                }
                else if (m_Step == 8 && m_ParentObj.name != "1000")
                {
                    return false;
                }
            }
        }
        return true;
    }

    private bool Check_EquipPerfusion()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_PERFUSION)
        {
            if (m_ParentObj != null)
            {
                if (m_Step == 3
                     && m_ParentObj.name != "2000")
                {
                    return false;
                }
            }
        }
        return true;
    }

    private bool Check_AutoFight()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_AUTOFIGHT)
        {
            // The auto-fight hint is shown only while auto combat is off.
            if (GameManager.PlayerDataPool.IsOpenAutoCombat)
            {
                return false;
            }
        }
        return true;
    }

    private bool Check_AutoFightClose()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_AUTOFIGHTCLOSE)
        {
            // Step 1 needs auto combat switched on. Step 2 needs the parent mission item to be a
            // completed main mission.
            if (!GameManager.PlayerDataPool.IsOpenAutoCombat
                && m_Step == 1)
            {
                return false;
            }
            else if (m_Step == 2
                && m_ParentObj != null)
            {
                MissionItem misItem = m_ParentObj.GetComponent<MissionItem>();
                if (misItem)
                {
                    if (Games.Mission.MissionManager.GetMisType(misItem.MisID) != Games.GlobeDefine.MISTYPE.MISTYPE_MAIN
                        || Games.Mission.MissionManager.GetMisState(misItem.MisID) != Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }

    private bool Check_Fly()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_FLY && m_Step == 2)
        {
            // While the mount skill cooldown is still running, the check fails without marking the
            // node, so the hint appears as soon as the cooldown ends.
            if (ObjManager.MainPlayer && ObjManager.MainPlayer.m_fUseSkillMountCD > Time.time)  //使用坐骑技能有CD
                return false;
        }

        return true;
    }

    private bool Check_SkillInfoItem()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_SKILLADDPOINT && m_Step == 3 && m_ParentObj != null)
        {
            // gSameStepFlag lets only the first skill item that can level up claim step 3. Every
            // other skill item at that step is refused afterward.
            if (NewGuide.gSameStepFlag)
                return false;

            var itemLogic = m_ParentObj.GetComponent<SkillInfoItemLogic>();
            if (itemLogic)
            {
                if (!itemLogic.IsSkillCanLevelUp())
                {
                    return false;
                }

                NewGuide.gSameStepFlag = true;
            }
        }
        return true;
    }


    public static void NextStep_SkillAddPoint()
    {
        // Resumes the skill add-point guide at step 5 only when OnNewGuideClick has parked it at
        // step 0.
        if (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADDPOINT && NewGuide.gStep == 0)
        {
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILLADDPOINT, 5);
        }
    }

    public static void CleanUp_SkillAddPoint()
    {
        // Steps 0 through 5 are covered, including the parked step 0.
        if (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADDPOINT && NewGuide.gStep <= 5)
        {
            NewGuide.CleanUp();
        }
    }

    public void AutoClose_CatchFellow()
    {
        if (NewGuide.gType == GUIDE_TYPE.TYPE_CATCHFELLOW && NewGuide.gStep == 1)
        {
            OnNewGuideClick();
        }
    }

    public void AutoClose_JoyStick()
    {
        if (NewGuide.gType == GUIDE_TYPE.TYPE_JOYSTICK && NewGuide.gStep == 1)
        {
            OnNewGuideClick();
        }
    }

    private bool Check_MisCopyScene()
    {
        // Maps each dungeon guide type and step to the activity ID it must point at. For example,
        // TYPE_CAOMIAO at step 2 requires a CopySceneItem with ActivityID 7. A value of -1 means
        // no restriction, and a parent without a CopySceneItem also passes.
        int nCopySceneID = -1;
        if (m_GuideType == GUIDE_TYPE.TYPE_HUANYUE && m_Step == 2)
        {
            nCopySceneID = 3;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_CAOMIAO && m_Step == 2)
        {
            nCopySceneID = 7;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_SILING && m_Step == 2)
        {
            nCopySceneID = 2;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_TIANDIBAOKU && m_Step == 2)
        {
            nCopySceneID = 23;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_MOSHEN && m_Step == 2)
        {
            nCopySceneID = 77;
        }
        else if (m_GuideType == GUIDE_TYPE.TYPE_BIGWORLDPVP && m_Step == 3)
        {
            nCopySceneID = 2012;
        }

        if (nCopySceneID != -1 && m_ParentObj != null)
        {
            CopySceneItem CopySceneitem = m_ParentObj.GetComponent<CopySceneItem>();
            if (CopySceneitem && nCopySceneID != CopySceneitem.ActivityID)
            {
                return false;
            }
        }
        return true;
    }

    public static void NextStep_EquipRefine()
    {
        // Advances the refine guide only while it waits at step 4.
        if (NewGuide.gType == GUIDE_TYPE.TYPE_REFINE && NewGuide.gStep == 4)
        {
            NewGuide.NextStep();
        }
    }

    private void OpenNewGuideSkill_1()
    {
        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILL_1, 1);
    }
    private void OpenNewGuideSkill_2()
    {
        NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SKILL_2, 1);
    }
    private bool Check_MisFuRen()
    {
        // Step 1 attaches only to the mission item with MisID 357.
        if (m_GuideType == GUIDE_TYPE.TYPE_FUREN && m_Step == 1)
        {
            if (m_ParentObj != null)
            {
                MissionItem missionitem = m_ParentObj.GetComponent<MissionItem>();
                if (missionitem)
                {
                    if (missionitem.MisID != 357)
                        return false;
                }
            }
        }
        return true;
    }

    public void AutoClose_SkillAddPoint_4()
    {
        if (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_4 && NewGuide.gStep == 3)
        {
            OnNewGuideClick();
        }
    }

    private int GetFirstFashion()
    {
        // Returns the FashionPart of the fashion stored in common data, or 0 when the table has no
        // matching row.
        int nFashionID = PlayerCommonData.GetCommonData(COMMONDATA.CD_FIRST_FASHIONID);
        var FashionData = Games.Table.TableManager.GetFashionDataByID(nFashionID, 0);
        if (null == FashionData)
        {
            return 0;
        }

        return FashionData.FashionPart;
    }

    private bool Check_Fashion_Step3()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_FASHION)
        {
            if (m_Step == 3 && m_ParentObj != null)
            {
                // Each tab qualifies only if it matches the part of the first fashion: Hair 1,
                // Face 0, Body 2, Weapon 3. For example, part 2 lets only "Tab03-Body" open. Tabs
                // with any other name pass unchecked.
                if (m_ParentObj.name == "Tab01-Hair" && GetFirstFashion() != 1)
                {
                    return false;
                }

                if (m_ParentObj.name == "Tab02-Face" && GetFirstFashion() != 0)
                {
                    return false;
                }

                if (m_ParentObj.name == "Tab03-Body" && GetFirstFashion() != 2)
                {
                    return false;
                }

                if (m_ParentObj.name == "Tab04-Weapon" && GetFirstFashion() != 3)
                {
                    return false;
                }
            }
        }

        return true;
    }

    private bool Check_Fashion_Step4()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_FASHION)
        {
            if (m_Step == 4 && m_ParentObj != null)
            {
                // Step 4 binds only to the child named "0".
                if (m_ParentObj.name != "0")
                {
                    return false;
                }
            }
        }

        return true;
    }

    private bool Check_Fashion_Step5()
    {
        if (m_GuideType == GUIDE_TYPE.TYPE_FASHION)
        {
            if (m_Step == 5 && m_ParentObj != null)
            {
                // Applies the same part mapping as step 3, but matches the plain names without the
                // tab prefix.
                if (m_ParentObj.name == "Hair" && GetFirstFashion() != 1)
                {
                    return false;
                }

                if (m_ParentObj.name == "Face" && GetFirstFashion() != 0)
                {
                    return false;
                }

                if (m_ParentObj.name == "Body" && GetFirstFashion() != 2)
                {
                    return false;
                }

                if (m_ParentObj.name == "Weapon" && GetFirstFashion() != 3)
                {
                    return false;
                }
            }
        }

        return true;
    }
}
