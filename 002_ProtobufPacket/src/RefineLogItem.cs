/*
 * Displays one refine log line by copying the given message into its content label.
 */
using UnityEngine;

using Games;
using Games.Item;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

public class RefineLogItem : MonoBehaviour
{
    private const int BGWidthMin = 300;

    /// <summary>
    /// 内容文本
    /// </summary>
    public UILabel m_ContentText;
    
    public void InitInfo(string msg)
    {
        m_ContentText.text = msg;
    }
}
