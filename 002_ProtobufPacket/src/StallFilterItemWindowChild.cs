/*
 * One clickable entry in a filter window; it keeps its table row index and reports it to the
 * owning window when clicked.
 */
using UnityEngine;

public class StallFilterItemWindowChild : MonoBehaviour
{
    public UILabel m_MyNameText;

    private int m_SavedIndex;

    private StallFilterItemWindow m_Inst;

    public void Init(StallFilterItemWindow ins, string name, int index)
    {
        m_MyNameText.text = name;
        m_SavedIndex = index;

        m_Inst = ins;
    }

    public void OnClickFilterItemText()
    {
        if (m_Inst != null)
        {
            m_Inst.OnClickFilterWindowChild(m_SavedIndex);
        }
    }
}
