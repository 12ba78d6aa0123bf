/*
 * Runs a five-second countdown before the get button becomes active; ClickGet calls
 * WeddingSceneData.AskGetFlowerBall and closes the window. Init runs on every enable, so reopening
 * restarts the count with the button disabled.
 */
using UnityEngine;

public class WeddingPaoXiuQiu : MonoBehaviour {

    private const float m_MaxClock = 5f;

    private static WeddingPaoXiuQiu m_Instance = null;
    public static WeddingPaoXiuQiu Instance()
    {
        return m_Instance;
    }

    private string m_buffString;
    public UILabel m_MyText;
    public UIButton m_MyButton;
    private float m_MyClock;

    void OnEnable()
    {
        m_Instance = this;
        Init();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.PaoXiuQiuRoot);
    }

	void Update () 
    {
        if (m_MyClock > 0.0f)
        {
            m_MyClock -= Time.deltaTime;
        }

        UpdateText();
	}

    void Init()
    {
        m_MyClock = m_MaxClock;
        m_MyButton.enabled = false;
        m_buffString = StrDictionary.GetDicByID(2093);
    }

    void UpdateText()
    {
        if (m_MyClock > 0.0f)
        {
            // Truncating and adding one shows whole seconds left: 4.3 shows 5 and 0.2 shows 1.
            int l_second = (int)m_MyClock + 1;
            m_MyText.text = l_second.ToString();
        }
        else
        {
            // Once time runs out the label shows dictionary text 2093 and the button is enabled,
            // and this repeats every frame after.
            m_MyText.text = m_buffString;
            m_MyButton.enabled = true;
        }
    }

    public void ClickGet()
    {
        WeddingSceneData.AskGetFlowerBall();
        OnClickClose();
    }
}
