/*
 * Shows one server in the server list: position and name labels, plus an icon and a text state
 * chosen independently of each other. Clicks are reported to the ServerChooseWindow as this
 * GameObject.
 */
using UnityEngine;

public class ServerListItem : MonoBehaviour
{
    /// <summary>
    /// 服务器ID文本
    /// </summary>
    public UILabel labelID;
    /// <summary>
    /// 服务器名称文本
    /// </summary>
    public UILabel labelName;
    /// <summary>
    /// 服务器状态图片
    /// </summary>
    public UISprite sprState;
    /// <summary>
    /// 服务器状态文本
    /// </summary>
    public UILabel labelTextState;

    /// <summary>
    /// 父窗口
    /// </summary>
    private ServerChooseWindow m_serverChooseWindow;

    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="parentWindow"></param>
    /// <param name="name"></param>
    public void InitData(ServerChooseWindow parentWindow, string name, string serverPos,int iconState ,int textState)
    {
        m_serverChooseWindow = parentWindow;
        labelName.text = name;
        labelID.text = serverPos;

        // Icon state 0 hides the sprite and states 1 to 3 select a sprite each; values outside 0
        // to 3 leave the sprite unchanged from a previous init.
        switch (iconState)
        {
            case 0:
                sprState.gameObject.SetActive(false);
                break;
            case 1:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "69";
                break;
            case 2:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "70";
                break;
            case 3:
                sprState.gameObject.SetActive(true);
                sprState.spriteName = "71";
                break;
        }

        // The text state works the same way, taking its text from dictionary entries: 0 hides the
        // label, and values outside 0 to 3 leave it as it was.
        switch (textState)
        {
            case 0:
                labelTextState.gameObject.SetActive(false);
                break;
            case 1:
                labelTextState.gameObject.SetActive(true);
                labelTextState.text = StrDictionary.GetDicByID(5120);
                break;
            case 2:
                labelTextState.gameObject.SetActive(true);
                labelTextState.text = StrDictionary.GetDicByID(5121);
                break;
            case 3:
                labelTextState.gameObject.SetActive(true);
                labelTextState.text = StrDictionary.GetDicByID(5122);
                break;
        }
    }

    /// <summary>
    /// 点击事件，传递至父窗口
    /// </summary>
    public void OnClickItem()
    {
        // Nothing happens if InitData was never called.
        if (null != m_serverChooseWindow)
        {
            m_serverChooseWindow.OnListItemClick(gameObject);
        }
    }
}
