/*
 * Holds one picker entry's text and shows it on its label.
 */
using UnityEngine;

public class NumberWheelItem : MonoBehaviour
{
    public UILabel m_NumberLabel;
    string m_Content;
    public void Init(string content)
    {
        m_Content = content;
        m_NumberLabel.text = content.ToString();
    }

    public int GetNumberContent()
    {
        int number = -1;
        // TryParse writes 0 to number on failure, so non-numeric content returns 0, not -1.
        int.TryParse(m_Content, out number);
        return number;
    }
    public string GetContent()
    {
        return m_Content;
    }
}
