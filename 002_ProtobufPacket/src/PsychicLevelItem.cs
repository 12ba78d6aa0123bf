/*
 * One level option in a level-up window: it shows the level from the attribute table and reports
 * its data id back to the window it was given.
 */
using UnityEngine;
using Games.Table;

public class PsychicLevelItem : MonoBehaviour
{
    public UILabel m_LevelLabel;

    PsychicLevelUpWindow m_LevelUpWindow;
    int m_DataId = -1;

    public void Init(int dataid, PsychicLevelUpWindow levelup)
    {
        if (levelup == null)
        {
            return;
        }

        Tab_PsychicAttr psychicInfo = TableManager.GetPsychicAttrByID(dataid, 0);
        if (null == psychicInfo)
        {
            return;
        }

        // The level is formatted into a client dictionary string.
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6815}", psychicInfo.Level);
        m_LevelUpWindow = levelup;
        m_DataId = dataid;
    }

    public void OnItemClick()
    {
        // Clicks do nothing until an init with a non-null window and a known data id succeeds.
        if (m_LevelUpWindow != null)
        {
            m_LevelUpWindow.HandlePsychicLevelItemClick(m_DataId);
        }
    }
}
