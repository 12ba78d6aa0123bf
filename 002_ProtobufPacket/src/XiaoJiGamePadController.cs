/*
 * Each fixed step rewrites two labels from GamePadController.IsConnected(), and the button opens
 * an OK/Cancel box that passes ConnectGamePad or DisConnectGamePad as its callback, depending on
 * the current state.
 */
using UnityEngine;

public class XiaoJiGamePadController : MonoBehaviour {
    public UILabel m_LabelGamePadState;
    public UILabel m_LabelConnectBtn;

    /// <summary>
    /// Runs every fixed step, so the labels follow connection changes without any event hookup.
    /// </summary>
    void FixedUpdate()
    {
        if (GamePadController.IsConnected())
        {
            m_LabelGamePadState.text = StrDictionary.GetClientDictionaryString("#{4984}");
            m_LabelConnectBtn.text = StrDictionary.GetClientDictionaryString("#{4985}");
        }
        else
        {
            m_LabelGamePadState.text = StrDictionary.GetClientDictionaryString("#{4983}");
            m_LabelConnectBtn.text = StrDictionary.GetClientDictionaryString("#{4982}");
        }
    }
	
    public void OnClickBtnConnet()
    {
        // The current state picks both the message id and the callback, so the box always offers
        // the opposite action.
        if (GamePadController.IsConnected())
        {
            MessageBoxController.OpenOKCancelBox(6919, -1, GamePadController.DisConnectGamePad, null);
        }
        else
        {
            MessageBoxController.OpenOKCancelBox(6918, -1, GamePadController.ConnectGamePad, null);
        }
    }
    
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.XiaoJiGamePad);
    }
}
