/*
 * Drives an NPC's overhead display: name and title labels sharing one color prefix, a category
 * icon, a relation icon, a quest flag and a timed speech bubble. Init must run first, because it
 * stores the name, hides the bubble, binds the NPC that FixedUpdate polls and sets the icons once.
 * After that, FixedUpdate refreshes the quest flag and the relation icon about once per second,
 * each on its own timer. ShowPaoPao can be called at any time to lay out the bubble around new
 * text and restart its alpha tweens after a delay that grows with the text length.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;


public class NpcHeadInfoLogic : MonoBehaviour
{
    /// <summary>
    /// Refresh interval in seconds shared by the quest flag and relation icon timers; with a 0.02 s
    /// fixed step that is one refresh every 50 FixedUpdate calls.
    /// </summary>
    private const float TextTimeLength = 1f;

    /// <summary>
    /// The tween duration is added to the per-text delay before comparing against PaoPaoMaxTime, so
    /// the delay itself is capped at 58 seconds.
    /// </summary>
    private const float PaoPaoTweenDuration = 2f;
    private const float PaoPaoMaxTime = 60f;        //最多显示60秒
    private const float PaoPaoHeight = 67f;         //泡泡没有title的高度位置
    private const float PaoPaoTitleHeight = 85f;    //泡泡有title的高度位置

    public UILabel  m_NameLabel;    //NpcHeadInfoLogic::Init()时处理
    public GameObject m_OriginalHeadInfo;
    public UISprite m_TypeIcon;
    public UILabel m_TitleLabel;

    public GameObject m_PaoPaoObj;      //NpcHeadInfoLogic::Init()时处理
    public UILabel m_PaoPaoLabel;
    public UISprite[] m_PaoPaoBG;
    public TweenAlpha[] m_PaoPaoTween;

    /// <summary>
    /// The stored name and translated title let UpdateHeadInfoColor rebuild both labels with a new
    /// color prefix.
    /// </summary>
    string m_RoleName;
    string m_Title;

    /// <summary>
    /// Set only by InitMisBoard; while it is null, both periodic updates in FixedUpdate return
    /// early.
    /// </summary>
    Obj_NPC m_BindNpc;                          //绑定Npc
    float m_MisBoadTime = 0f;                   //任务面板更新时间

    public UISprite m_MisFlagSprite;            //任务旗子
    public UISprite m_MisFlagTweenTarget;       //任务旗子背景
    public UISprite m_ShowCombatSprite;         //显示关系图标

    //缓存transform组件，避免每次都查找组件
    private Transform m_PaoPaoObjTrans;

    //-----关系图标-----
    private float m_ShowCombatTime = 0f;        //关系图标更新时间

    /// <summary>
    /// Starts empty, so labels carry no color prefix until UpdateHeadInfoColor is called.
    /// </summary>
    string m_HeadColor = string.Empty;                  //NPC头顶颜色
    string m_CanAcceptedSprit     = "Head01";     //可以接取的图标
    string m_CanCompletedSprit    = "Head04";     //可以完成的图标
    string m_CompletedSprit       = "Head03";     //完成的图标
    //runtime---------------------
    void FixedUpdate()
    {
        //更新任务面板
        UpdateMissionBoard();

        //更新关系图标
        UpdateShowCombat();
    }
    //----------------------------

    //初始化NPC信息
    public void Init(string szRoleName, string szTitle, Obj_NPC rBindNpc)
    {
        // The name is stored before ShowRoleName reads it, and the bubble is hidden so that the
        // first ShowPaoPao takes the positioning branch.
        m_RoleName = szRoleName;
        m_PaoPaoObj.SetActive(false);

        ShowRoleName();
        UpdateTitle(szTitle);

        //初始化任务面板
        InitMisBoard(rBindNpc);
        //显示npc的归类类型
        ShowTypeIcon(rBindNpc);
        //显示npc关系类型
        ShowShowCombat(rBindNpc);

        // Cached last; ShowPaoPao fills it lazily if it is called before Init.
        m_PaoPaoObjTrans = m_PaoPaoObj.transform;
    }

    //显示NPC的名字
    void ShowRoleName()
    {
        m_NameLabel.text = m_HeadColor + m_RoleName;
    }

    public void UpdateTitle(string szTitle)
    {
        // Titles containing a "#{" key are looked up in the client dictionary, and the translated
        // text is what gets stored and shown.
        if (szTitle.Contains("#{"))
            szTitle = StrDictionary.GetClientDictionaryString(szTitle);
        m_Title = szTitle;
        m_TitleLabel.text = m_HeadColor + szTitle;
    }

    public void UpdateHeadInfoColor(string szColor)
    {
        m_HeadColor = szColor;
        m_NameLabel.text = m_HeadColor + m_RoleName;
        m_TitleLabel.text = m_HeadColor + m_Title;
    }

    public void ShowOriginalHeadInfo(bool bShow)
    {
        if (null != m_OriginalHeadInfo)
        {
            m_OriginalHeadInfo.SetActive(bShow);
        }
    }

    public void ShowPaoPao(string szPaoPao)
    {
        if (string.IsNullOrEmpty(szPaoPao))
        {
            return;
        }

        // Height is set only when the bubble goes from hidden to shown, based on whether a title
        // exists, so a later title change does not move a bubble that is already visible.
        if (!m_PaoPaoObj.activeInHierarchy)
        {
            m_PaoPaoObj.SetActive(true);

            if (m_PaoPaoObjTrans == null)
            {
                m_PaoPaoObjTrans = m_PaoPaoObj.transform;
            }

            if (string.IsNullOrEmpty(m_Title))
            {
                m_PaoPaoObjTrans.localPosition = new Vector3(m_PaoPaoObjTrans.localPosition.x, PaoPaoHeight, m_PaoPaoObjTrans.localPosition.z);
            }
            else
            {
                m_PaoPaoObjTrans.localPosition = new Vector3(m_PaoPaoObjTrans.localPosition.x, PaoPaoTitleHeight, m_PaoPaoObjTrans.localPosition.z);
            }
        }

        // First pass: lay the text out at a fixed 352 width with growing height, then size every
        // background to the printed height plus 38.
        m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
        m_PaoPaoLabel.pivot = UIWidget.Pivot.BottomLeft;
        m_PaoPaoLabel.transform.localPosition = new Vector3(-176f, 16f, 0f);
        m_PaoPaoLabel.width = 352;
        m_PaoPaoLabel.text = szPaoPao;

        for (int i = 0; i < m_PaoPaoBG.Length; i++)
        {
            m_PaoPaoBG[i].height = 38 + (int)m_PaoPaoLabel.printedSize.y;
            m_PaoPaoBG[i].width = 190;
        }

        // If the printed height is no more than one font size (a single line), switch to a
        // bottom-centered label that sizes freely and shrink the backgrounds to half the printed
        // width plus 14; the text is assigned again so the label lays out under the new settings.
        if (m_PaoPaoLabel.printedSize.y <= m_PaoPaoLabel.fontSize)
        {
            m_PaoPaoLabel.pivot = UIWidget.Pivot.Bottom;
            m_PaoPaoLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
            m_PaoPaoLabel.transform.localPosition = new Vector3(0f, 16f, 0f);

            for (int i = 0; i < m_PaoPaoBG.Length; i++)
            {
                m_PaoPaoBG[i].width = (int)(m_PaoPaoLabel.printedSize.x / 2f) + 14;
            }
            m_PaoPaoLabel.text = szPaoPao;
        }

        for (int i = 0; i < m_PaoPaoTween.Length; i++)
        {
            m_PaoPaoTween[i].ResetToBeginning();

            //计算相应的显示时间,每3个字节1秒
            float delayTimeLength = 1f * (System.Text.Encoding.UTF8.GetByteCount(szPaoPao)) / 3;

            if (delayTimeLength + PaoPaoTweenDuration > PaoPaoMaxTime)  //如果延长时间超过最大显示时间，则按PaoPaoMaxTime - PaoPaoTweenDuration显示
            {
                delayTimeLength = PaoPaoMaxTime - PaoPaoTweenDuration;
            }

            m_PaoPaoTween[i].delay = delayTimeLength;

            m_PaoPaoTween[i].duration = PaoPaoTweenDuration;
            m_PaoPaoTween[i].PlayForward();
        }
    }

    //初始化任务显示面板
    void InitMisBoard(Obj_NPC rBindNpc)
    {
        // A null NPC leaves the previous binding in place, which is null on first use.
        if (rBindNpc == null)
        {
            return;
        }

        m_BindNpc = rBindNpc;
        // Resetting the timer means the first flag refresh comes a full interval after binding.
        m_MisBoadTime = 0f;

        m_MisFlagSprite.gameObject.SetActive(false);
        m_MisFlagTweenTarget.gameObject.SetActive(false);
    }

    //更新任务面板
    void UpdateMissionBoard()
    {
        //没有绑定npc，或者Npc没有任务数据
        if (m_BindNpc == null || m_BindNpc.Dialog == null)
        {
            return;
        }
        
        // The elapsed time is accumulated from fixed steps and zeroed after each refresh, so the
        // NPC's dialog is queried at most once per interval.
        m_MisBoadTime += Time.fixedDeltaTime;
        //时间太短不更新
        if (m_MisBoadTime < TextTimeLength)
        {
            return;
        }
        m_MisBoadTime = 0f;

        MissionBoardState misBoardState = m_BindNpc.Dialog.GetMissionBoardState();
        bool bShow = false;
        // Each of the three states sets a flag sprite and its background sprite.
        switch (misBoardState)
        {
            case MissionBoardState.MISSION_ACCEPTED:        //可接的主线任务
                m_MisFlagSprite.spriteName = m_CanAcceptedSprit;
                m_MisFlagTweenTarget.spriteName = "84";
                bShow = true;
                break;

            case MissionBoardState.MISSION_CANCOMPLETED:    //可完成的任务
                m_MisFlagSprite.spriteName = m_CanCompletedSprit;
                m_MisFlagTweenTarget.spriteName = "85";
                bShow = true;
                break;

            case MissionBoardState.MISSION_COMPLETED:       //已完成的任务
                m_MisFlagSprite.spriteName = m_CompletedSprit;
                m_MisFlagTweenTarget.spriteName = "86";
                bShow = true;
                break;

            default:                                        //其他情况，不显示
                break;
        }

        if (bShow)
        {
            m_MisFlagSprite.gameObject.SetActive(true);
            m_MisFlagTweenTarget.gameObject.SetActive(true);
        }
        else
        {
            // When no state matches, the flag objects keep their active state and only their
            // sprite names are cleared.
            m_MisFlagSprite.spriteName = string.Empty;
            m_MisFlagTweenTarget.spriteName = string.Empty;
        }
    }

    public void UpdateDepth(int depth)
    {
        m_NameLabel.depth = depth;
        m_TitleLabel.depth = depth;
        for (int i = 0; i < m_PaoPaoBG.Length; i++)
        {
            m_PaoPaoBG[i].depth = depth;
        }

        // The bubble text sits one layer above its backgrounds. The flags use a scaled range where
        // the flag is above its background: for example, depth 3 puts the background at 30 and the
        // flag at 31.
        m_PaoPaoLabel.depth = depth + 1;
        m_MisFlagSprite.depth = depth * 10 + 1;
        m_MisFlagTweenTarget.depth = depth * 10;
    }

    //显示NPC的归类类型
    public void ShowTypeIcon(Obj_NPC rBindNpc)
    {
        if (null == rBindNpc)
        {
            return;
        }

        // The icon is hidden first and only re-shown by a matching branch, so an NPC that is
        // neither catchable nor a qualifying enemy ends with no icon.
        m_TypeIcon.gameObject.SetActive(false);
        // Catchable NPCs take priority over the enemy check and choose between two sprites based
        // on CanCatchSpecialFellow.
        if (rBindNpc.CanCatch())
        {
            if (rBindNpc.CanCatchSpecialFellow())
            {
                m_TypeIcon.spriteName = "56";
                m_TypeIcon.gameObject.SetActive(true);
            }
            else
            {
                m_TypeIcon.spriteName = "57";
                m_TypeIcon.gameObject.SetActive(true);
            }
        }
        //敌国显示点击鼠标，可战斗
        else if (Reputation.IsEnemy(rBindNpc) && rBindNpc.Force != 2)
        {
            m_TypeIcon.spriteName = "58";
            m_TypeIcon.gameObject.SetActive(true);
        }
    }

    //显示Npc关系类型
    void ShowShowCombat(Obj_NPC rBindNpc)
    {
        //Npc关系图标为空，直接不显示
        if (null == m_ShowCombatSprite)
        {
            return;
        }

        // Hidden by default; only ShowCombat values 1 and 2 turn it on, each with its own sprite.
        m_ShowCombatSprite.gameObject.SetActive(false);

        if (null == rBindNpc)
        {
            return;
        }

        if(rBindNpc.ShowCombat == 1)
        {
            //显示可攻击
            m_ShowCombatSprite.gameObject.SetActive(true);
            m_ShowCombatSprite.spriteName = "87";
        }
        else if(rBindNpc.ShowCombat == 2)
        {
            //显示禁止攻击
            m_ShowCombatSprite.gameObject.SetActive(true);
            m_ShowCombatSprite.spriteName = "88";
        }
    }

    //及时更新关系图标----如果npc有图标的话（对话状态的npc才会有）
    void UpdateShowCombat()
    {
        //Npc关系图标为空，直接不显示
        if (null == m_ShowCombatSprite)
        {
            return;
        }

        // Uses the binding from InitMisBoard, so this icon stops updating when no NPC was bound.
        if (null == m_BindNpc)
        {
            return;
        }

        m_ShowCombatTime += Time.fixedDeltaTime;
        //时间太短不更新
        if (m_ShowCombatTime < TextTimeLength)
        {
            return;
        }
        m_ShowCombatTime = 0f;

        //更新关系图标
        if (m_BindNpc.ShowCombat == 0)
        {
            //隐藏关系图标
            m_ShowCombatSprite.gameObject.SetActive(false);
        }
        else if (m_BindNpc.ShowCombat == 1)
        {
            //显示可攻击
            m_ShowCombatSprite.gameObject.SetActive(true);
            m_ShowCombatSprite.spriteName = "87";
        }
        else if (m_BindNpc.ShowCombat == 2)
        {
            //显示禁止攻击
            m_ShowCombatSprite.gameObject.SetActive(true);
            m_ShowCombatSprite.spriteName = "88";
        }
    }
}
