/*
 * Draws the cooldown overlay of one skill-bar button, driven by a small state machine that runs
 * every frame. Init decides which cooldown the button follows: an auto-cast slot (the longest
 * remaining cooldown among its six skills), the FaBao cooldown held in the static
 * CurFaBaoSkillCDTime, or one main-player skill by index. Init also reads the total skill and
 * public durations from the cooldown table and resets the four sprites; Update stays idle until
 * Init has fully succeeded. Each frame, Tick_CDListen moves from ListenCD to PublicCD or SkillCD
 * once remaining time appears, and Tick_PlayCD fills the mask as remaining time over total time.
 * When a skill cooldown ends, Tick_PlayBright plays a FadeIn/FadeOut flash, then PlayCDOver
 * returns the button to ListenCD.
 */
using UnityEngine;
using System;

/// <summary>
/// 技能UI
///  1、技能CD公共源
///     CD时间，策划中，回调中阻止了技能释放，但是该值未修改
///     公共CD时间，技能释放成功后，该值修改，一切技能均可使用【有点问题,可能导致组队继承技能冷却】
///  2、tick
///     1、监听CD
///     2、播放CD
///     3、播放CD完成
/// </summary>


public class SkillBarCD : MonoBehaviour
{
    /// <summary>
    /// Expected flow: ListenCD, then PublicCD or SkillCD, then FadeIn and FadeOut after a skill
    /// cooldown, then ListenCD again. A public cooldown alone goes straight back to ListenCD.
    /// </summary>
    public enum CDState
    {
        ListenCD,
        PublicCD,
        SkillCD,
        FadeIn,
        FadeOut
    }
    
    /// <summary>
    /// The flash starts the scale sprite at 1.5x size and 0.8 alpha, and shrinks it toward 1.0.
    /// </summary>
    const float m_ScaleStart = 1.5f;
    const float m_ScaleAlphaStart = 0.8f;

    /// <summary>
    /// Per frame, the scale drops by 0.5/20 = 0.025 and the scale alpha by 0.8/20 = 0.04.
    /// </summary>
    const int m_BrightPlayCount = 20;   // XX帧播放时间

    public UISprite m_CDSprite;         // CD遮罩
    public UILabel m_CDLabel;           // CD文本
    public UISprite m_BrightSprite;     // 变亮部分
    public UISprite m_ScaleSprite;      // Scale部分

    /// <summary>
    /// Both totals are in seconds. They are the denominators of the mask fill ratio.
    /// </summary>
    float m_PublicCDTime;               // 公共CD时间
    float m_SkillCDTime;                // 技能CD时间
    CDState m_CDState;
    bool m_bInited = false;

    /// <summary>
    /// Used only for ordinary skills. FaBao buttons get -1, and auto-cast buttons keep whatever
    /// value it already had.
    /// </summary>
    int m_SkillIndex = -1;              // 若是技能，该值避免每次O(100)匹配SkillId
    bool m_bIsFaBaoSkill = false;		// 是否是法宝技能

    // 自动施法相关
    int m_nAutoSkillIndex = -1;         // 当前技能的序列号
    /// <summary>
    /// Static, so every SkillBarCD reads the same value. This class only reads it; another part of
    /// the program writes it through the setter.
    /// </summary>
    static float m_fCurFaBaoSkillCDTime = 0;    // 法宝技能CD时间
    public static float CurFaBaoSkillCDTime
    {
        get
        {
            return m_fCurFaBaoSkillCDTime;
        }
        set
        {
            m_fCurFaBaoSkillCDTime = value;
        }
    }

    public void Init(int skillexid, string scalesprite, bool bIsFabaoSkill, int nAutoSkillIndex)
    {
        // Every early return leaves m_bInited as it was, so a button that was never initialized
        // keeps doing nothing in Update.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        Games.Table.Tab_SkillEx tabSkillEx = Games.Table.TableManager.GetSkillExByID(skillexid, 0);
        if (tabSkillEx == null)
        {
            return;
        }
        Games.Table.Tab_SkillBase noUseSkillBase = Games.Table.TableManager.GetSkillBaseByID(tabSkillEx.SkillBaseId, 0);
        if (noUseSkillBase == null)
        {
            return;
        }

        m_nAutoSkillIndex = nAutoSkillIndex;

        // 是否是法宝技能
        m_bIsFaBaoSkill = bIsFabaoSkill;

        // 自动施法的技能 无视冷却时间 
        if (m_nAutoSkillIndex >= 0 && m_nAutoSkillIndex < (int)MainPlayerAutoSkill.AutoSkillType.INVALID)
        {
            // do nothing
        }
        else if (!m_bIsFaBaoSkill)
        {
            // 仅仅是技能，非物品
            m_SkillIndex = ObjManager.MainPlayer.GetSkillIndexById(skillexid);
        }
        else if (m_bIsFaBaoSkill)
        {
            // 法宝技能，无限时间的CD
            m_SkillIndex = -1;
        }

        // 技能CD
        Games.Table.Tab_CoolDownTimeInfo tab_SKillColdDownTime = Games.Table.TableManager.GetCoolDownTimeInfoByID(tabSkillEx.CDTimeId, 0);
        if (tab_SKillColdDownTime == null)
        {
            return;
        }
        // The table stores milliseconds. For example, 1500 becomes 1.5 seconds.
        m_SkillCDTime = (float)tab_SKillColdDownTime.CDTime / 1000.0f;

        // 公共CD
        Games.Table.Tab_CoolDownTimeInfo tab_GenericSkillColdDownTime = Games.Table.TableManager.GetCoolDownTimeInfoByID(5, 0);
        // The public cooldown total always comes from cooldown row 5, whatever the skill is.
        if (tab_GenericSkillColdDownTime == null)
        {
            return;
        }
        m_PublicCDTime = (float)tab_GenericSkillColdDownTime.CDTime / 1000.0f;

        m_CDState = CDState.ListenCD;

        // 遮罩置0
        m_CDSprite.fillAmount = 0.0f;
        m_CDSprite.gameObject.SetActive(true);
        // 文本置空
        m_CDLabel.text = String.Empty;
        m_CDLabel.gameObject.SetActive(true);
        // 变亮部分（一种图片）
        m_BrightSprite.alpha = 0.0f;
        m_BrightSprite.gameObject.SetActive(true);
        // ScaleAlpha（一种图片）
        m_ScaleSprite.spriteName = scalesprite;
        m_ScaleSprite.alpha = 0.0f;
        m_ScaleSprite.gameObject.SetActive(true);

        // Set last, so Update starts only after the totals and all four sprites are ready.
        m_bInited = true;
    }

    void Update()
    {
        if (!m_bInited)
        {
            return;
        }
        // The order matters. A state change made by the listener is drawn by Tick_PlayCD in the
        // same frame, and a flash started there begins in Tick_PlayBright right away.
        Tick_CDListen();
        Tick_PlayCD();
        Tick_PlayBright();
    }

    /// <summary>
    /// Only hides the four objects. m_CDState keeps advancing in Update.
    /// </summary>
    public void HideCDInfo()
    {
        m_CDSprite.gameObject.SetActive(false);
        m_CDLabel.gameObject.SetActive(false);
        m_BrightSprite.gameObject.SetActive(false);
        m_ScaleSprite.gameObject.SetActive(false);
    }

    void Tick_CDListen()
    {
        if (m_CDState != CDState.ListenCD)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        float skillCDTime = 0.0f;
        
        if (m_nAutoSkillIndex >= 0 && m_nAutoSkillIndex < (int)MainPlayerAutoSkill.AutoSkillType.INVALID)
        {
            // Takes the largest remaining time over the six slot entries. The FaBao entry uses the
            // static time, and the others use MainPlayerSkillList in milliseconds. For example,
            // 2000 ms, 3500 ms and FaBao 1.2 s give 3.5 s.
            float fMaxCDTime = 0.0f;
            // 最后是个多余位置，留待以后扩展
            int play_fabao_skillid = ObjManager.MainPlayer.GetFaBaoSkillExId();

            for (int i = 0; i < 6; i++)
            {  // 自动施法下所有技能的CD 码农根据感觉计算出来
                int nextend_skill_id = GameManager.PlayerDataPool.MainPlayerAutoSkillList[m_nAutoSkillIndex].SkillIdInfo[i];
                // Entries of 0 or less go to the else branch, where an index is used only if it
                // falls inside MainPlayerSkillList.
                if (nextend_skill_id > 0 && nextend_skill_id == play_fabao_skillid)
                {
                    if (CurFaBaoSkillCDTime - fMaxCDTime > 0.0f)
                    {
                        fMaxCDTime = CurFaBaoSkillCDTime;
                    }
                }
                else 
                {
                    int skillIndex = ObjManager.MainPlayer.GetSkillIndexById(nextend_skill_id);
                    if (skillIndex >= 0 && skillIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length)
                    {
                        float fShareCDTime = (float)ObjManager.MainPlayer.MainPlayerSkillList[skillIndex].CDTime / 1000.0f;
                        if (fShareCDTime - fMaxCDTime > 0.0f)
                        {
                            fMaxCDTime = fShareCDTime;
                        }
                    }
                }
            }
            skillCDTime = fMaxCDTime;
        }
        else if(m_bIsFaBaoSkill)
        {
            skillCDTime = CurFaBaoSkillCDTime;
        }
        else if (m_SkillIndex >= 0 && m_SkillIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length)
        {
            skillCDTime = (float)ObjManager.MainPlayer.MainPlayerSkillList[m_SkillIndex].CDTime / 1000.0f;
        }

        // Public cooldown is checked first. A running skill cooldown then overrides it, so SkillCD
        // wins when both are active.
        float publicCDTime = GameManager.PlayerDataPool.SkillPublicCDTime;

        if (publicCDTime > 0.0f)
        {
            m_CDState = CDState.PublicCD;
        }
        if (skillCDTime > 0.0f)
        {
            m_CDState = CDState.SkillCD;
        }
    }

    void Tick_PlayCD()
    {
        if (m_CDState != CDState.PublicCD && m_CDState != CDState.SkillCD)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        float skillCDTime = 0;
        // While the public cooldown runs, skillCDTime stays 0 and the public branch below drives
        // the mask.
        float publicCDTime = GameManager.PlayerDataPool.SkillPublicCDTime;

        if (publicCDTime <= 0.0f)
        {
            if (m_nAutoSkillIndex >= 0 && m_nAutoSkillIndex < (int)MainPlayerAutoSkill.AutoSkillType.INVALID)
            {
                float fMaxCDTime = 0.0f;
                // 最后是个多余位置，留待以后扩展
                int play_fabao_skillid = ObjManager.MainPlayer.GetFaBaoSkillExId();

                for (int i = 0; i < 6; i++)
                {  // 自动施法下所有技能的CD 码农根据感觉计算出来
                    int nextend_skill_id = GameManager.PlayerDataPool.MainPlayerAutoSkillList[m_nAutoSkillIndex].SkillIdInfo[i];
                    if (nextend_skill_id > 0 && nextend_skill_id == play_fabao_skillid)
                    {
                        if (CurFaBaoSkillCDTime - fMaxCDTime > 0.0f)
                        {
                            fMaxCDTime = CurFaBaoSkillCDTime;
                            // In auto-cast mode, the total is replaced with the table duration of
                            // the skill that currently has the longest remaining time, so the fill
                            // ratio uses that skill's full length. A missing cooldown row skips
                            // drawing for this frame.
                            Games.Table.Tab_SkillEx tabSkillEx = Games.Table.TableManager.GetSkillExByID(nextend_skill_id, 0);
                            if (tabSkillEx != null)
                            {
                                Games.Table.Tab_CoolDownTimeInfo tab_SKillColdDownTime = Games.Table.TableManager.GetCoolDownTimeInfoByID(tabSkillEx.CDTimeId, 0);
                                if (tab_SKillColdDownTime == null)
                                {
                                    return;
                                }
                                m_SkillCDTime = (float)tab_SKillColdDownTime.CDTime / 1000.0f;
                            }
                        }
                    }
                    else
                    {
                        int skillIndex = ObjManager.MainPlayer.GetSkillIndexById(nextend_skill_id);
                        if (skillIndex >= 0 && skillIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length)
                        {
                            float fShareCDTime = (float)ObjManager.MainPlayer.MainPlayerSkillList[skillIndex].CDTime / 1000.0f;
                            if (fShareCDTime - fMaxCDTime > 0.0f)
                            {
                                fMaxCDTime = fShareCDTime;
                                Games.Table.Tab_SkillEx tabSkillEx = Games.Table.TableManager.GetSkillExByID(nextend_skill_id, 0);
                                if (tabSkillEx != null)
                                {
                                    Games.Table.Tab_CoolDownTimeInfo tab_SKillColdDownTime = Games.Table.TableManager.GetCoolDownTimeInfoByID(tabSkillEx.CDTimeId, 0);
                                    if (tab_SKillColdDownTime == null)
                                    {
                                        return;
                                    }
                                    m_SkillCDTime = (float)tab_SKillColdDownTime.CDTime / 1000.0f;
                                }
                            }
                        }
                    }
                }
                skillCDTime = fMaxCDTime;
            }
            else if (m_bIsFaBaoSkill)
            {
                skillCDTime = CurFaBaoSkillCDTime;
            }
            else if (m_SkillIndex >= 0 && m_SkillIndex < ObjManager.MainPlayer.MainPlayerSkillList.Length)
            {
                skillCDTime = (float)ObjManager.MainPlayer.MainPlayerSkillList[m_SkillIndex].CDTime / 1000.0f;
            }
        }

        // 公共CD
        if (publicCDTime > 0.0f)
        {
            // The check on the total prevents a division by zero. No countdown text is shown
            // during the public cooldown.
            if (m_PublicCDTime > 0.0f)
            {
                m_CDSprite.fillAmount = publicCDTime / m_PublicCDTime;
                m_CDLabel.text = String.Empty;
            }
        }
        // 技能CD
        else if (skillCDTime > 0.0f)
        {
            if (m_SkillCDTime > 0.0f)
            {
                // For example, 2.3 s remaining of 5 s gives a fill of 0.46 and the label "3",
                // because the time is rounded up.
                m_CDSprite.fillAmount = skillCDTime / m_SkillCDTime;
                m_CDLabel.text = Mathf.CeilToInt(skillCDTime).ToString();
            }
        }
        // 播放完成 
        else
        {
            m_CDSprite.fillAmount = 0.0f;
            m_CDLabel.text = String.Empty;

            // 公共时间到0，CD时间未到0，播放变亮部分
            if (m_CDState == CDState.SkillCD)
            {
                // brightSprite alpha = 0.0f; scaleSprite localscale = 1.5
                m_BrightSprite.alpha = 0.0f;
                m_ScaleSprite.transform.localScale = m_ScaleStart * Vector3.one;
                m_ScaleSprite.alpha = m_ScaleAlphaStart;
                m_CDState = CDState.FadeIn;
            }

            // 技能时间到0 ， 停止播放
            else
            {
                PlayCDOver();
            }
        }
    }

    void Tick_PlayBright()
    {
        if (m_CDState != CDState.FadeIn && m_CDState != CDState.FadeOut)
        {
            return;
        }

        // brightSprite alpha = 1.0f,scaleSprite localscale = 1.0
        if (m_CDState == CDState.FadeIn)
        {
            // The bright sprite gains 0.1 alpha per frame and reaches 1 after about 10 frames.
            // Over the same frames the scale goes from 1.5 to about 1.25 and the scale alpha from
            // 0.8 to about 0.4.
            m_BrightSprite.alpha += 0.1f;
            m_ScaleSprite.transform.localScale -= 1.0f / 2.0f / m_BrightPlayCount * Vector3.one;
            m_ScaleSprite.alpha -= (m_ScaleAlphaStart / m_BrightPlayCount);
            if (m_BrightSprite.alpha >= 1.0f)
            {
                m_BrightSprite.alpha = 1.0f;
                m_CDState = CDState.FadeOut;
            }
        }

        // brightSprite alpha = 0.0,scaleSprite localscale = 1.5
        if (m_CDState == CDState.FadeOut)
        {
            m_BrightSprite.alpha -= 0.1f;
            m_ScaleSprite.transform.localScale -= 1.0f / 2.0f / m_BrightPlayCount * Vector3.one;
            m_ScaleSprite.alpha -= m_ScaleAlphaStart / m_BrightPlayCount;

            // Ends when the bright alpha reaches 0 or any axis of the scale is back to 1.0, after
            // about 10 fade-out frames, whichever comes first.
            if (m_BrightSprite.alpha <= 0.0f || 
                m_ScaleSprite.transform.localScale.x <= 1.0f ||
                m_ScaleSprite.transform.localScale.y <= 1.0f ||
                m_ScaleSprite.transform.localScale.z <= 1.0f)
            {
                PlayCDOver();
            }
        }
    }

    /// <summary>
    /// Leaves the scale sprite's localScale as it is. The next FadeIn sets it back to 1.5.
    /// </summary>
    void PlayCDOver()
    {
        // CD变黑置0
        m_CDSprite.fillAmount = 0.0f;
        // 文本置空
        m_CDLabel.text = String.Empty;
        // 变亮部分
        m_BrightSprite.alpha = 0.0f;
        m_ScaleSprite.alpha = 0.0f;

        // Returning to ListenCD lets the next tick pick up a new cooldown.
        m_CDState = CDState.ListenCD;
    }
}
