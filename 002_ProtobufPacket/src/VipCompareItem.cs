/*
 * Sets the text of a single row in the VIP comparison lists.
 */
using UnityEngine;

public class VipCompareItem : MonoBehaviour
{
    public UILabel m_ContentLabel;

    public void InitInfo(string content)
    {
        m_ContentLabel.text = content;
    }
}
