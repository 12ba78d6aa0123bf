/*
 * Fills a label and a help tip with localized text that includes the static m_ShowNumber. The
 * instance registers itself as the static singleton while enabled and clears it on disable.
 */
using UnityEngine;

/// <summary>
/// 大世界自动组队提示控制脚本。
/// </summary>
public class BigWorldAutoTeamController : MonoBehaviour
{
    // 单件
    private static BigWorldAutoTeamController m_Instance;

    public UILabel m_Desc;

    public static int m_ShowNumber = -1; //记录显示几人在线后不再显示

    public static BigWorldAutoTeamController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        UpdateNumber();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Runs on every enable; call it again after changing m_ShowNumber to refresh the label.
    /// </summary>
    public void UpdateNumber()
    {
        m_Desc.text = StrDictionary.GetClientDictionaryString("#{7420}", m_ShowNumber);
    }
    public void OnClickNumber()
    {
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{7421}", m_ShowNumber));
    }
}
