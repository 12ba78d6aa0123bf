/*
 * PopMenuItemInfo pairs a button label, which may be a dictionary key, with a click callback.
 * PopMenuItem displays the label and, when clicked, runs the callback and then closes the PopMenu
 * UI.
 */
using UnityEngine;

//弹出式菜单

//弹出式菜单项信息
public class PopMenuItemInfo
{
    public string m_BtnName = string.Empty;
    public delegate void ItemOnClick();
    public ItemOnClick m_DelClick = null;

    public PopMenuItemInfo(string btnName, ItemOnClick delClick)
    {
        m_BtnName = btnName;
        m_DelClick = delClick;
    }
}

public class PopMenuItem : MonoBehaviour {

    public UILabel m_BtnLabel;
    PopMenuItemInfo m_Info;
	
    //初始化菜单项
    public void Init(PopMenuItemInfo info)
    {
        // Items with no callback or a name shorter than two characters are left uninitialised, so
        // clicking them only closes the menu.
        if (info == null || info.m_DelClick == null)
        {
            return;
        }

        string strBtnName = info.m_BtnName;
        if (strBtnName.Length < 2)
        {
            return;
        }
        // A leading "#{" marks a dictionary key to look up.
        if (strBtnName[0] == '#' && strBtnName[1] == '{')
        {
            strBtnName = StrDictionary.GetClientDictionaryString(strBtnName);
        }
        m_BtnLabel.text = strBtnName;

        m_Info = info;
    }

    public void OnBtnClick()
    {
        if (m_Info != null && m_Info.m_DelClick != null)
        {
            m_Info.m_DelClick();
        }

        // The menu closes after every click, whether or not a callback ran.
        UIManager.CloseUI(UIInfo.PopMenu);
    }
}
