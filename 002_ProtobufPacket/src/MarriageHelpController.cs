/*
 * Registers itself as the static instance while enabled, and on button click shows help tips built
 * from dictionary entries 6495 and 2, passing null as the third argument.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class MarriageHelpController : MonoBehaviour {

    private static MarriageHelpController m_Instance = null;
    public static MarriageHelpController Instance()
    {
        return m_Instance;
    }
    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnClickButton()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(6495), StrDictionary.GetDicByID(2), null);
    }
}
