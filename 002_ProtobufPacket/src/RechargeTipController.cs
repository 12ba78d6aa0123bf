/*
 * Closes the ChongZhiTip window through UIManager when the button callback fires.
 */
using UnityEngine;

public class RechargeTipController : MonoBehaviour
{
    public void OnClickCloseWindow()
    {
        UIManager.CloseUI(UIInfo.ChongZhiTip);
    }
}
