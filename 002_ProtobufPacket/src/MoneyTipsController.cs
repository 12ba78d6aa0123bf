/*
 * Shows a currency tooltip: ShowMoneyTooltip stores the type and amount in static fields and opens
 * the window, and the open callback has the instance registered in Awake read them back in
 * ShowTooltips. Types 0 to 3 each map to a name key, a description key and an icon sprite name.
 */
using System;
using UnityEngine;
using Games.Item;

public class MoneyTipsController : MonoBehaviour
{
    /// <summary>
    /// Written by ShowMoneyTooltip and read later in ShowTooltips, so a newer call made before the
    /// window opens replaces them.
    /// </summary>
    static int m_MoneyType = 0;
    static int m_MoneyCount = 0;
    
    public UILabel m_Label_Name;
    public UILabel m_Label_Desc;
    public UISprite m_Sprite_Icon;

	//-------------------------------------
	static MoneyTipsController m_Instance;
	public static MoneyTipsController Instance()
	{
		return m_Instance;
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	//显示窗口-----------------------------
	public void CloseWindow()
	{
		UIManager.CloseUI(UIInfo.MoneyTips);
	}

	static public void ShowMoneyTooltip(int moneyType, int moneyCount)
	{
		m_MoneyType = moneyType;
		m_MoneyCount = moneyCount;
		UIManager.ShowUI(UIInfo.MoneyTips, OnShowMoneyTip, null);
	}

	static void OnShowMoneyTip(bool bSuccess, object param)
	{
		if (!bSuccess)
			return;

		if (MoneyTipsController.Instance() != null)
		{
			Instance().ShowTooltips();
		}
	}

    public void ShowTooltips()
    {
        string strName = string.Empty;
        string strDesc = string.Empty;
        string strSprite = string.Empty;

        switch (m_MoneyType)
        {
            case 0:
                {
                    strName = "#{3898}";
                    strDesc = "#{3894}";
                    strSprite = "yinbi";
                } break;
            case 1:
                {
                    strName = "#{3897}";
                    strDesc = "#{3893}";
                    strSprite = "jinbi";
                } break;
            case 2:
                {
                    strName = "#{3899}";
                    strDesc = "#{3896}";
                    strSprite = "yuanbao";
                } break;
            case 3:
                {
                    strName = "#{3900}";
                    strDesc = "#{3895}";
                    strSprite = "bangdingyuanbao";
                } break;
            // An unknown type is only logged; the three strings stay empty and are still applied
            // to the labels and sprite below.
            default:
                {
                    LogModule.DebugLog("MoneyTipsController Type Wrong: " + m_MoneyType.ToString());
                } break;
        }

        // A negative count is only logged and is still displayed. For example, type 2 with count
        // 50 sets the name label to "50" followed by the dictionary text for type 2's name key.
        if (m_MoneyCount < 0)
        {
            LogModule.DebugLog("MoneyTipsController Count Wrong: " + m_MoneyCount.ToString());
        }

        m_Label_Name.text = m_MoneyCount.ToString() + StrDictionary.GetClientDictionaryString(strName);
        m_Label_Desc.text = StrDictionary.GetClientDictionaryString(strDesc);
        m_Sprite_Icon.spriteName = strSprite;
    }
};
