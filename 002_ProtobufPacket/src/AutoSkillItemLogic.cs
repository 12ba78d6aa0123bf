/*
 * Drives one skill slot in an auto-skill list. InitItemInfo loads the skill rows, sets the icon,
 * tints it by whether the main player has learned the skill, and shows the loop marker. Later
 * press, release and click events go to one of two controller singletons, chosen by the item type
 * set at init. InitItemInfo must run before the event handlers, since they read the index, skill
 * row and type it stores.
 */
using UnityEngine;
using Games.Table;

public class AutoSkillItemLogic : MonoBehaviour {

    public UISprite m_SkillIconSprite;

    public GameObject m_LoopFlagGameObj;

    /// <summary>
    /// Selects which controller receives press and release events; only TYPE_FORLOOPSET items react
    /// to clicks.
    /// </summary>
    public enum ITEMTYPE
    {
        TYPE_FORINFO,
        TYPE_FORLOOPSET,
    }
    /// <summary>
    /// Position of this slot in the list; ShowLoopFlag compares it with the loop start and
    /// ClickItem passes it out.
    /// </summary>
    private int m_nIndex;
    private Tab_SkillEx m_tabSkillEx;
    private ITEMTYPE m_nType;
    
    public int Index
    {
        get
        {
            return m_nIndex;
        }
    }
	
	public Tab_SkillEx TabSkillEx
	{
		get{ return m_tabSkillEx;}
		set{ m_tabSkillEx = value;}
	}

    public void InitItemInfo(int nIndex, int nLoopIndex, int nSkillId, ITEMTYPE itemType)
    {
        m_nIndex = nIndex;
        // A null row hides both the icon and the loop flag in the else branch below.
        m_tabSkillEx = TableManager.GetSkillExByID(nSkillId, 0);

        m_nType = itemType;

        if( m_tabSkillEx != null )
        {
            Tab_SkillBase skillbase = TableManager.GetSkillBaseByID( m_tabSkillEx.SkillBaseId, 0 );

            if(skillbase != null)
            {
                m_SkillIconSprite.spriteName = skillbase.Icon;

                // Stays false when there is no main player, so the icon is drawn as unlearned.
                bool bLearned = false;
                if(ObjManager.MainPlayer != null)
                {
                    // When the bit valued 32 is set in SkillSubClass, the skill counts as learned
                    // only if this exact SkillEx id equals the player's GetFaBaoSkillExId;
                    // otherwise learning is checked by SkillBaseId.
                    if( ((int)skillbase.SkillSubClass & 32) != 0 )
                    {
                        if( m_tabSkillEx.Id == ObjManager.MainPlayer.GetFaBaoSkillExId() )
                        {
                            bLearned = true;
                        }
                    }
                    else
                    {
                        bLearned = ObjManager.MainPlayer.IsStudySkill(m_tabSkillEx.SkillBaseId);
                    }

                }

                // Only the red channel changes, 0 when unlearned and 1 when learned; green and
                // blue are kept, and the three-argument Color constructor sets alpha to 1.
                if( !bLearned )
                {
                    m_SkillIconSprite.color = new Color(0, m_SkillIconSprite.color.g, m_SkillIconSprite.color.b);
                }
                else
                {
                    m_SkillIconSprite.color = new Color(1, m_SkillIconSprite.color.g, m_SkillIconSprite.color.b);
                }

                m_SkillIconSprite.gameObject.SetActive(true);
            }
            else
            {
                m_SkillIconSprite.gameObject.SetActive(false);
            }

            // Runs even when the SkillBase row is missing and the icon is hidden.
            ShowLoopFlag(nLoopIndex);
        }
        else
        {
            m_SkillIconSprite.gameObject.SetActive(false);

            m_LoopFlagGameObj.SetActive(false);
        }
    }

    public void ShowLoopFlag(int nLoopIndex)
    {
        // The flag marks every slot from the loop start onward: with nLoopIndex 2, slots 2, 3 and
        // 4 show it while 0 and 1 do not; a negative index hides it on all slots.
        if( m_nIndex >= nLoopIndex && nLoopIndex >= 0 && m_tabSkillEx != null )
        {
            m_LoopFlagGameObj.SetActive(true);
        }
        else
        {
            m_LoopFlagGameObj.SetActive(false);
        }
    }

    /// <summary>
    /// Makes this slot the loop start, but only in loop-set mode and only when the set-loop
    /// controller and its m_LoopSetItemLogic exist.
    /// </summary>
    public void ClickItem()
    {
        if(m_nType == ITEMTYPE.TYPE_FORLOOPSET)
        {
            // 设置循环起点
            if(UIControllerBase<AutoSkillSetLoopLogic>.Instance() != null 
                && UIControllerBase<AutoSkillSetLoopLogic>.Instance().m_LoopSetItemLogic != null)
            {
                UIControllerBase<AutoSkillSetLoopLogic>.Instance().UpdateLoopIndex(m_nIndex);
            }
        }
    }

    public void PressItem()
    {
        float fContinuTime = 0.0f;
        float fCdTime = 0.0f;

        if( m_tabSkillEx != null)
        {
            // Table times are divided by 1000, so 2500 becomes 2.5; each value stays 0 when its
            // row is missing.
            fContinuTime = m_tabSkillEx.SkillContinueTime/1000.0f;

            Tab_CoolDownTimeInfo coolDwonTime = TableManager.GetCoolDownTimeInfoByID(m_tabSkillEx.CDTimeId, 0);
            if(coolDwonTime != null )
            {
                fCdTime = coolDwonTime.CDTime/1000.0f;
            }

            // The tip goes to the controller matching the item type; a null SkillEx row shows
            // nothing.
            if(m_nType == ITEMTYPE.TYPE_FORINFO)
            {
                if(UIControllerBase<AutoSkillLogic>.Instance() != null)
                {
                    UIControllerBase<AutoSkillLogic>.Instance().ShowSkillInfoTips(fContinuTime, fCdTime);
                }
            }
            else if(m_nType == ITEMTYPE.TYPE_FORLOOPSET)
            {
                if(UIControllerBase<AutoSkillSetLoopLogic>.Instance() != null )
                {
                    UIControllerBase<AutoSkillSetLoopLogic>.Instance().ShowSkillInfoTips(fContinuTime, fCdTime);
                }
            }

        }
    }

    /// <summary>
    /// Mirrors PressItem and hides the tip on the controller chosen by type, but does not need a
    /// SkillEx row.
    /// </summary>
    public void ReleseItem()
    {
        if(m_nType == ITEMTYPE.TYPE_FORINFO)
        {
            if(UIControllerBase<AutoSkillLogic>.Instance() != null)
            {
                UIControllerBase<AutoSkillLogic>.Instance().HideSkillInfoTips();
            }
        }
        else if(m_nType == ITEMTYPE.TYPE_FORLOOPSET)
        {
            if(UIControllerBase<AutoSkillSetLoopLogic>.Instance() != null)
            {
                UIControllerBase<AutoSkillSetLoopLogic>.Instance().HideSkillInfoTips();
            }
        }
    }
}
