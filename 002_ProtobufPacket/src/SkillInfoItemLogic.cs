using UnityEngine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// One skill of the skill window's list: the player's current rung of that skill (or its first
/// rung when not learned yet), the points spent on it, and whether it can level up now. A click
/// makes it the window's selected skill.
/// </summary>
public class SkillInfoItemLogic : MonoBehaviour
{
    public UISprite m_SkillIcon;
    public UILabel m_SkillName;
    public UILabel m_SkillLevel;
    public GameObject m_SelectHight;
    public GameObject m_CanLevelUpObj;

    private Tab_SkillEx m_SkillExTab = null;
    public Tab_SkillEx SkillExTab { get { return m_SkillExTab; } }

    private Tab_SkillBase m_SkillBaseTab = null;
    public Tab_SkillBase SkillBaseTab { get { return m_SkillBaseTab; } }

    private int m_nSkillAddPoint = 0;
    public int SkillAddPoint { get { return m_nSkillAddPoint; } }

    // nSkillExId is the skill's first rung (level 0).
    public void InitInfo(int nSkillExId)
    {
        m_SkillExTab = TableManager.GetSkillExByID(nSkillExId, 0);
        m_SkillBaseTab = null;
        m_nSkillAddPoint = 0;
        if (m_SkillExTab == null)
        {
            return;
        }
        m_SkillBaseTab = TableManager.GetSkillBaseByID(m_SkillExTab.SkillBaseId, 0);

        MainPlayerSkillStruct[] skills = GameManager.PlayerDataPool.MainPlayerSkillList;
        for (int i = 0; i < skills.Length; i++)
        {
            if (!skills[i].IsValid()) continue;
            Tab_SkillEx owned = TableManager.GetSkillExByID(skills[i].SkillExId, 0);
            if (owned != null && owned.SkillBaseId == m_SkillExTab.SkillBaseId)
            {
                m_SkillExTab = owned;
                m_nSkillAddPoint = skills[i].SkillAddPoint;
                break;
            }
        }

        if (m_SkillBaseTab != null)
        {
            m_SkillIcon.spriteName = m_SkillBaseTab.Icon;
            m_SkillName.text = m_SkillBaseTab.Name;
        }
        m_SkillLevel.text = m_nSkillAddPoint.ToString();
        m_CanLevelUpObj.SetActive(IsSkillCanLevelUp());
    }

    // The checks of the skill window's level-up panel: the next rung exists, its layer is open, no
    // mutually exclusive skill is learned, the level cap isn't reached, the player's level is high
    // enough and a skill point remains.
    public bool IsSkillCanLevelUp()
    {
        if (m_SkillExTab == null || ObjManager.MainPlayer == null)
        {
            return false;
        }
        int nSkillId = (m_nSkillAddPoint == m_SkillExTab.SkillLev) ? m_SkillExTab.Id
            : Obj_MainPlayer.FindSkillExIdByLev(m_SkillExTab.SkillBaseId, m_nSkillAddPoint, m_SkillExTab.Id);
        Tab_SkillLevelUp tabSkillLevelUp = TableManager.GetSkillLevelUpByID(nSkillId, 0);
        if (tabSkillLevelUp == null) return false;
        Tab_SkillEx tabSkillEx = TableManager.GetSkillExByID(tabSkillLevelUp.NextSkillId, 0);
        if (tabSkillEx == null) return false;
        Tab_SkillLevelUp nextTabSkillLevelUp = TableManager.GetSkillLevelUpByID(tabSkillLevelUp.NextSkillId, 0);
        if (nextTabSkillLevelUp == null) return false;

        int nNeedSamsara = 0;
        int nAddLevel = 0;
        Utils.CalcSamsara(ObjManager.MainPlayer.Level, ref nNeedSamsara, ref nAddLevel);
        int nNeedLevel = nNeedSamsara > 0 ? tabSkillLevelUp.MaxLevSamsara : tabSkillLevelUp.MaxLevBeforeSamsara;

        return nextTabSkillLevelUp.NeedMinLayer <= GameManager.PlayerDataPool.SkillLayer
            && !IsHaveMutexSkill(nextTabSkillLevelUp.MutexId, tabSkillEx.SkillBaseId)
            && m_nSkillAddPoint < nNeedLevel
            && nextTabSkillLevelUp.NeedMinLevel <= ObjManager.MainPlayer.Level
            && GameManager.PlayerDataPool.SkillRemaimPoint > 0;
    }

    // True when the player has learned another skill of the same mutex group (-1 is no group).
    public bool IsHaveMutexSkill(int nMutexId, int nSkillBaseId)
    {
        if (nMutexId == -1)
        {
            return false;
        }
        MainPlayerSkillStruct[] skills = GameManager.PlayerDataPool.MainPlayerSkillList;
        for (int i = 0; i < skills.Length; i++)
        {
            if (!skills[i].IsValid()) continue;
            Tab_SkillEx owned = TableManager.GetSkillExByID(skills[i].SkillExId, 0);
            Tab_SkillLevelUp ownedLevelUp = TableManager.GetSkillLevelUpByID(skills[i].SkillExId, 0);
            if (owned != null && owned.SkillBaseId != nSkillBaseId
                && ownedLevelUp != null && ownedLevelUp.MutexId == nMutexId)
            {
                return true;
            }
        }
        return false;
    }

    public void ShowSelectHight(bool bShow)
    {
        m_SelectHight.SetActive(bShow);
    }

    void OnClick()
    {
        SkillInfoLogic logic = SkillInfoLogic.Instance();
        if (logic != null)
        {
            logic.CurSelItem = this;
            logic.UpdateRightViewInfo();
        }
    }
}
