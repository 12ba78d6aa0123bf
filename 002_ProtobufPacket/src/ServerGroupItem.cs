using UnityEngine;

/// <summary>
/// One server group tab. A click passes this GameObject to the window, which works out which group
/// was chosen.
/// </summary>
public class ServerGroupItem : MonoBehaviour
{
    /// <summary>
    /// 子节点名称Label
    /// </summary>
    public UILabel labelName;
    /// <summary>
    /// 非高亮的对象
    /// </summary>
    public GameObject sprNormal;
    /// <summary>
    /// 高亮的对象
    /// </summary>
    public GameObject sprHighlight;

    /// <summary>
    /// 父窗口
    /// </summary>
    private ServerChooseWindow m_serverChooseWindow;

    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="parentWindow"></param>
    /// <param name="name"></param>
    public void InitData(ServerChooseWindow parentWindow, string name)
    {
        m_serverChooseWindow = parentWindow;
        labelName.text = name;
    }

    /// <summary>
    /// The normal and highlight objects are always toggled in opposite states.
    /// </summary>
    public void Highlight(bool bHighlight)
    {
        sprNormal.SetActive(!bHighlight);
        sprHighlight.SetActive(bHighlight);
    }

    /// <summary>
    /// 点击事件，传递至父窗口
    /// </summary>
    public void OnClickItem()
    {
        if (null != m_serverChooseWindow)
        {
            m_serverChooseWindow.OnGroupItemClick(gameObject);
        }
    }
}
