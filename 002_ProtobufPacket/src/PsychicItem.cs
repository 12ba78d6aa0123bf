/*
 * Shows one psychic entry's icon, level and color sprite from its attribute row. Clicks hand the
 * stored entry to the psychic window.
 */
using UnityEngine;
using Games.Psychic;
using Games.Table;

//灵根背包项
public class PsychicItem : MonoBehaviour
{
    public UISprite m_PsychicIcon;
    public GameObject m_ChoosePic;
    public UILabel m_LevelLabel;
    public UISprite m_PsychicColor;

    Psychic m_Psychic;
    bool m_bChoose = false;

    public void Init(Psychic psychic)
    {
        if (psychic == null || !psychic.IsValid())
        {
            return;
        }

        Tab_PsychicAttr psychicAttr = TableManager.GetPsychicAttrByID(psychic.DataId, 0);
        if (null == psychicAttr)
        {
            return;
        }

        // The entry is stored only after validity and table checks pass, so a click after a failed
        // init sends whatever was stored before, possibly null.
        m_Psychic = psychic;
        Games.Item.Item.SetIcon(m_PsychicIcon, psychicAttr.Atlas, psychicAttr.Icon);
        m_ChoosePic.SetActive(false);
        m_LevelLabel.text = psychicAttr.Level.ToString();
        m_PsychicColor.spriteName = PsychicTool.GetPsychicColorStr(psychicAttr.Color);
        m_bChoose = false;
    }

    public void OnItemClick()
    {
        if (PsychicWindow.Instance() != null)
        {
            PsychicWindow.Instance().HandlePsychicItemClick(m_Psychic);
        }
    }
}
