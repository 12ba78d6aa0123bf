/*
 * Displays a number and keeps it in mVal; with showSamsara set, the text comes from
 * Utils.GetLevelName instead of the digits.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class PickUpNumItemLogic : MonoBehaviour
{
    public UILabel m_numText;

    public int mVal = 0;

    //初始化屏幕拾取数量
    public void Init(int num, bool showSamsara = false)
    {
        mVal = num;
        if (showSamsara)
        {
            m_numText.text = Utils.GetLevelName(num);
        }
        else
        {
            m_numText.text = num.ToString();
        }
    }
}
