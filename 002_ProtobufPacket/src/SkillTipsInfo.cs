/*
 * Shows a skill tooltip either for one of the main player's auto-skill sets or for a single skill.
 * ShowSkillTip wraps the skill id and auto index in a parameter object passed through
 * UIManager.ShowUI, and the open callback hands both to the instance set in Awake. ShowTooltips
 * takes the auto-skill path whenever the index falls inside the player's auto-skill list, and
 * otherwise reads the skill's extended and base table rows.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class SkillTipsInfo : UIControllerBase<SkillTipsInfo>
{

    int m_nSkillId = -1;
    int m_nAutoIndex = -1;
    
    public UILabel m_Label_Name;
    public UILabel m_Label_Desc;
    public UISprite m_Sprite_Icon;

    void Awake()
    {
        SetInstance(this);
    }

    public void CloseWindow()
    {
		UIManager.CloseUI(UIInfo.SkillTips);
    }

    /// <summary>
    /// Carries both ids through the untyped callback parameter; the -1 defaults match the field
    /// defaults above.
    /// </summary>
    class SkillTipsPara
    {
        public SkillTipsPara()
        {
            m_nSkillId = -1;
            m_nAutoIndex = -1;
        }

        public int m_nSkillId;
        public int m_nAutoIndex;
    }

    static public void ShowSkillTip(int nSkillExId, int nAutoSkillIndex)
    {
        SkillTipsPara para = new SkillTipsPara();
        para.m_nSkillId = nSkillExId;
        para.m_nAutoIndex = nAutoSkillIndex;
		UIManager.ShowUI(UIInfo.SkillTips, OnShowSkillTip, para);
    }

    static void OnShowSkillTip(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        // A null or wrongly typed parameter ends the callback without touching the window.
        if (param == null)
            return;

        SkillTipsPara para = param as SkillTipsPara;

        if (SkillTipsInfo.Instance() != null && para!=null)
        {
            Instance().ShowTooltips(para.m_nSkillId, para.m_nAutoIndex);
        }
    }

    
    public void ShowTooltips(int nSkillId, int nAutoIndex)
    {
        m_nSkillId = nSkillId;
        m_nAutoIndex = nAutoIndex;

        // Any index from 0 to the list length minus one takes priority, and the skill id is then
        // ignored; -1 or an out-of-range index falls through to the single-skill path.
        if (m_nAutoIndex >= 0 && m_nAutoIndex < GameManager.PlayerDataPool.MainPlayerAutoSkillList.Length)
        {
            AutoSkillInfo skillInfo = GameManager.PlayerDataPool.MainPlayerAutoSkillList[m_nAutoIndex];
            if (skillInfo != null)
            {
                m_Sprite_Icon.spriteName = AutoSkillInfo.GetIconNameByIndex(skillInfo.IconIndex);
                m_Label_Name.text = skillInfo.AutoSkillName;
                // Starts the description with an NGUI color tag, then appends one line per
                // positive skill id in the set that has both table rows, as the base name with its
                // level in parentheses.
                m_Label_Desc.text = "[391007FF]";
                for (int i = 0; i < skillInfo.SkillIdInfo.Length; i++)
                {
                    int nSkillTmpId = skillInfo.SkillIdInfo[i];
                    if (nSkillTmpId > 0)
                    {
                        Tab_SkillEx skillEx_Tmp = TableManager.GetSkillExByID(nSkillTmpId, 0);
                        if (skillEx_Tmp != null)
                        {
                            Tab_SkillBase skillBase_Tmp = TableManager.GetSkillBaseByID(skillEx_Tmp.SkillBaseId, 0);
                            if (skillBase_Tmp != null)
                            {
                                m_Label_Desc.text += skillBase_Tmp.Name + "(" + StrDictionary.GetClientDictionaryString("#{2232}", skillEx_Tmp.SkillLev) + ")\n";
                            }
                        }
                    }
                }
            }
        }
        else
        {
            Tab_SkillEx skillEx = TableManager.GetSkillExByID(m_nSkillId, 0);
            if (skillEx != null)
            {
                Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0);
                if (skillBase != null )
                {
                    // Without a main player nothing is written, so the labels keep their previous
                    // contents.
                    if (ObjManager.MainPlayer != null)
                    {
                        int curpoint = ObjManager.MainPlayer.GetSkillAddPoint(skillEx.Id);
                        // At most one point is added: bit 1 set adds one and the else-if then
                        // skips the bit 2 test, so a SubClass of 3 still adds just one. The result
                        // feeds both cost descriptions below.
                        if ((skillBase.SkillSubClass & 1) != 0)
                        {
                            curpoint++;
                        }
                        else if ((skillBase.SkillSubClass & 2) != 0)
                        {
                            curpoint++;
                        }

                        m_Sprite_Icon.spriteName = skillBase.Icon;
                        m_Label_Name.text = skillBase.Name + "(" + StrDictionary.GetClientDictionaryString("#{2232}", skillEx.SkillLev) + ")";
                        m_Label_Desc.text = skillEx.SkillDesc + Obj_MainPlayer.GetSkillCostDec(0, skillEx, skillBase, curpoint) +
                                                Obj_MainPlayer.GetSkillCostDec(1, skillEx, skillBase, curpoint);
                    }
                }
            }
        }
    }

}
