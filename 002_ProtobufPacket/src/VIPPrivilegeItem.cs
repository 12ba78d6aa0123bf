/*
 * Shows one privilege line with an optional description button; the title and content passed to
 * InitInfo are kept so that a later click can open them as a small help tip.
 */
using UnityEngine;

public class VIPPrivilegeItem : MonoBehaviour
{
    public UILabel m_PrivilegeLable;
    public UIButton m_DescButton;

    private string m_DescTitle;
    private string m_DescContent;

    /// <summary>
    /// Both description strings are stored even when showDesc is false, so OnClickDesc shows
    /// whatever the last InitInfo call passed in.
    /// </summary>
    public void InitInfo(string privilege, bool showDesc = false, string descTitle = "", string descContent = "")
    {
        m_PrivilegeLable.text = privilege;
        if (showDesc)
        {
            m_DescButton.gameObject.SetActive(true);
        }
        else
        {
            m_DescButton.gameObject.SetActive(false);
        }
        m_DescTitle = descTitle;
        m_DescContent = descContent;
    }

    public void OnClickDesc()
    {
        HelpTipsController.ShowTips(m_DescContent, m_DescTitle, HelpTipsInfo.Small);
    }
}
