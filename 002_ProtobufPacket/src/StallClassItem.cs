/*
 * Shows a stall category name on its label.
 */
using UnityEngine;

public class StallClassItem : MonoBehaviour
{
    public UILabel m_MyClassName;

    public void Init(string strName)
    {
        m_MyClassName.text = strName;
    }
}
