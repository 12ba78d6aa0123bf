/*
 * Numeric keypad popup that collects an integer for a caller. ShowGameNumKeyBoard opens it and
 * stores the range, default text and submit callback in static fields. Digit buttons append to the
 * result label, clamped to the maximum. Submit checks the minimum before passing the value to the
 * callback and closing the window.
 */
using UnityEngine;
using Games.GlobeDefine;


public class NumericKeyboardWindow : MonoBehaviour
{
    #region parame
    private static NumericKeyboardWindow m_Instance = null;
    public UILabel m_ResultLabel = null;
    private static int m_minValue = 1;
    private static int m_maxValue = 999;
    private static string m_defaultText = string.Empty;
    private static OnSubmitClick m_delOnSubmit = null;
    public delegate void OnSubmitClick(int value);
    /// <summary>
    /// True while the label still shows the default text; the first digit, or the first
    /// SetResultLabel call, clears it.
    /// </summary>
    private bool m_bFirstInput = true;
    #endregion
    #region MonoBehaviour
    void Awake()
    {
        m_Instance = this;
    }
    void OnDestroy()
    {
        m_Instance = null;
    }
    void Start()
    {
        m_ResultLabel.text  = m_defaultText;
        // The default text is shown half transparent as a placeholder until the first input.
        m_ResultLabel.alpha = 0.5f;
        m_bFirstInput       = true;
    }
    #endregion
    // 为单例准备Instance
    public static NumericKeyboardWindow Instance()
    {
        return m_Instance;
    }
    // 显示键盘界面
    public static void ShowGameNumKeyBoard(OnSubmitClick delOnSubmitClick, int minValue = 1, int maxValue = 999, string defaultText = "")
    {
        // The settings are static, so they stay in place until the next call and are read by
        // whichever window instance handles the input.
        UIManager.ShowUI(UIInfo.NumberKeyBoard);
        NumericKeyboardWindow.m_minValue    = minValue;
        NumericKeyboardWindow.m_maxValue    = maxValue;
        NumericKeyboardWindow.m_delOnSubmit = delOnSubmitClick;
        NumericKeyboardWindow.m_defaultText = defaultText;
    }
    // 对界面上的按钮进行处理
    public void OnClickNumber(GameObject gameObj)
    {
        if (null == gameObj)
        {
            return;
        }
        if (m_bFirstInput)
        {
            m_ResultLabel.text  = string.Empty;
            m_bFirstInput       = false;
            m_ResultLabel.alpha = 1.0f;
        }
        // Buttons are told apart by GameObject name, "Number0" to "Number9"; any other name only
        // clears the placeholder.
        if (gameObj.name == "Number1")
        {
            OnInputNumber('1');
        }
        else if (gameObj.name == "Number2")
        {
            OnInputNumber('2');
        }
        else if (gameObj.name == "Number3")
        {
            OnInputNumber('3');
        }
        else if (gameObj.name == "Number4")
        {
            OnInputNumber('4');
        }
        else if (gameObj.name == "Number5")
        {
            OnInputNumber('5');
        }
        else if (gameObj.name == "Number6")
        {
            OnInputNumber('6');
        }
        else if (gameObj.name == "Number7")
        {
            OnInputNumber('7');
        }
        else if (gameObj.name == "Number8")
        {
            OnInputNumber('8');
        }
        else if (gameObj.name == "Number9")
        {
            OnInputNumber('9');
        }
        else if (gameObj.name == "Number0")
        {
            OnInputNumber('0');
        }
    }

    #region input
    /// <summary>
    /// Example with maximum 999: "99" plus '9' gives 999 and stays. "999" plus '5' gives 9995, so
    /// the label is reset to "999" and a centre notice appears. Leading zeros stay in the text but
    /// parse away, so "05" reads as 5.
    /// </summary>
    private void OnInputNumber(char c) // c = 0~9
    {
        if (c < '0' || c > '9')
        {
            return;
        }
        if (null != m_ResultLabel)
        {
            m_ResultLabel.text = m_ResultLabel.text + c;
        }
        int resultValue = 0;
        if (int.TryParse(m_ResultLabel.text, out resultValue))
        {
            if (resultValue > m_maxValue)
            {
                m_ResultLabel.text = m_maxValue.ToString();
                Utils.CentreNotice(1032);
            }
        }
    }

    /// <summary>
    /// Drops the last character. On the placeholder, the shortened default text becomes real input
    /// at full opacity.
    /// </summary>
    public void OnClickUnDo()
    {
        if (null != m_ResultLabel)
        {
            string strCur = m_ResultLabel.text;
            if (strCur.Length > 0)
            {
                SetResultLabel(strCur.Substring(0, strCur.Length - 1));
            }
        }
    }

    /// <summary>
    /// An empty, unparseable or too-small value is replaced by the minimum and the window stays
    /// open; with minimum 1, an empty label becomes "1". Only a valid value reaches the callback,
    /// after which the window closes.
    /// </summary>
    public void OnClickSumbit()
    {
        int resultValue = 0;
        if (!int.TryParse(m_ResultLabel.text, out resultValue) || resultValue < m_minValue)
        {
            SetResultLabel(m_minValue.ToString());
            Utils.CentreNotice(1033);
            return;
        }

        if (m_delOnSubmit != null)
        {
            m_delOnSubmit(resultValue);
        }
        UIManager.CloseUI(UIInfo.NumberKeyBoard);
    }

    public void OnMaxClick()
    {
        SetResultLabel(m_maxValue.ToString());
    }

    /// <summary>
    /// Closes without calling the submit callback.
    /// </summary>
    public void OnCloseUI()
    {
        UIManager.CloseUI(UIInfo.NumberKeyBoard);
    }
    #endregion
    private void SetResultLabel(string curText)
    {
        if (m_bFirstInput)
        {
            m_ResultLabel.text  = string.Empty;
            m_bFirstInput       = false;
            m_ResultLabel.alpha = 1.0f;
        }
        m_ResultLabel.text = curText;
    }
}
