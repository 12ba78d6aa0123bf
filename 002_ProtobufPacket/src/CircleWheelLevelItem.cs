/*
 * Displays a level as its value within the cycle computed by CalcSamsara; past the first cycle it
 * uses a dictionary format string rather than the bare number.
 */
using UnityEngine;
using Games.GlobeDefine;

public class CircleWheelLevelItem : MonoBehaviour 
{
    public UILabel m_NumberLabel = null;

    private int m_Level;

    public void Init(int level)
    {
        m_Level = level;

        int roundIndex = 0;
        int delta = 0;
        Utils.CalcSamsara(m_Level, ref roundIndex,ref delta);

        // m_Level is already stored when the label is missing, so GetLevel still works.
        if (m_NumberLabel == null) { return; }

        if (roundIndex == 0)
        {
            m_NumberLabel.text = delta.ToString();
        }
        else
        {
            m_NumberLabel.text = StrDictionary.GetClientDictionaryString("#{1537}",delta);
        }
    }

    public int GetLevel()
    {
        return m_Level;
    }
}
