using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// The gathering page of the life-skill window: one entry per gathering skill (mining, hunting,
/// fishing) at the player's level of that skill, the skill levels and experience, and the stamina.
/// The type it is opened with is the one shown as chosen.
/// </summary>
public class LiveSkillCollect : MonoBehaviour
{
    public CollectItem[] m_CollectItems;
    public GameObject[] m_ChooseObj;
    public UILabel[] m_SkillLevel;
    public UILabel m_CurStamina;

    public void InitInfo(ECollectType cotype)
    {
        for (int i = 0; i < m_ChooseObj.Length; i++)
        {
            m_ChooseObj[i].SetActive(i == (int)cotype);
        }
        UpdateCollectInfo();
        UpStamina();
    }

    public void UpdateCollectInfo()
    {
        Games.GlobeDefine.CollectSkill[] skills = GameManager.PlayerDataPool.CollectSkills;
        for (int i = 0; i < m_CollectItems.Length; i++)
        {
            int level = (skills != null && i < skills.Length) ? skills[i].mLevel : 0;
            m_CollectItems[i].InitCollectInfo((ECollectType)i, GetCollectSkill(i, level));
            if (i < m_SkillLevel.Length)
            {
                m_SkillLevel[i].text = (skills != null && i < skills.Length) ? level + " (" + skills[i].mExp + ")" : "0";
            }
        }
    }

    public void UpStamina()
    {
        m_CurStamina.text = GameManager.PlayerDataPool.CurStamina.ToString();
    }

    // The row of a gathering skill type at a skill level; the first row of the type below level 1.
    static Tab_CollectSkill GetCollectSkill(int skillType, int skillLevel)
    {
        Tab_CollectSkill first = null;
        foreach (var kv in TableManager.GetCollectSkill())
        {
            Tab_CollectSkill tab = kv.Value[0];
            if (tab.SkillType != skillType) continue;
            if (tab.SkillLevel == skillLevel) return tab;
            if (first == null || tab.SkillLevel < first.SkillLevel) first = tab;
        }
        return first;
    }
}
