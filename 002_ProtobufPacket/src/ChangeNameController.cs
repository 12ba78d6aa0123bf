/*
 * Runs the rename dialog for a player, guild or family name. ShowChangeName checks the type and
 * asks UIManager to show the window, passing the type through to OnShowChangeName. That callback
 * sets the title through the instance registered in Awake. OnChangeName validates the typed name
 * by its type and opens a confirmation box. The box's OK, DoChangeName, sends the rename packet
 * with the type as an int and closes the window, which resets the type.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using System;
using ProtobufPacket;

public class ChangeNameController : MonoBehaviour
{
    // 改名字的类型
    public enum ChangeNameType
    {
        ChangeNameType_Invalid = 0,
        ChangeNameType_PlayerName = 1,  // 人物名
        ChangeNameType_GuildName = 2,  // 帮派名
        ChangeNameType_FamilyName = 3,  // 家族名

        /// <summary>
        /// Upper bound for the range checks: only values strictly between Invalid and Max, which
        /// are 1 to 3, pass.
        /// </summary>
        ChangeNameType_Max,
    }

	public UILabel m_ChangeNameLable;
	public UILabel m_ChangeNameTitleLable;

    private static ChangeNameController m_Instance = null;
    public static ChangeNameController Instance() { return m_Instance; }

	private ChangeNameType m_NameType;

    void Awake() { m_Instance = this; }
    void OnDestroy() { m_Instance = null; }

	// 显示改名界面
    public static void ShowChangeName(ChangeNameType NameType)
    {
        if ( ChangeNameType.ChangeNameType_Invalid >= NameType || ChangeNameType.ChangeNameType_Max <= NameType)
        {
            LogModule.ErrorLog("ShowChangeName:NnameType is invalid");
            return;
        }

        // The type travels as the callback's object parameter and is unboxed in OnShowChangeName.
        UIManager.ShowUI(UIInfo.ChangeNameRoot, OnShowChangeName, NameType);
    }
    static void OnShowChangeName(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            LogModule.ErrorLog("load ChangeName error");
            return;
        }

        ChangeNameType NameType = (ChangeNameType)param;

        //  初始化界面信息
        if (null != ChangeNameController.Instance())
        {
            ChangeNameController.Instance().InitShowChangeName(NameType);
        }
    }

	// 初始化界面信息
    void InitShowChangeName(ChangeNameType NameType)
    {
		if( null != m_ChangeNameTitleLable)
		{
			// Cleared before the type check, so an invalid type leaves an empty title.
			m_ChangeNameTitleLable.text = string.Empty;
		}

        if (ChangeNameType.ChangeNameType_Invalid >= NameType || ChangeNameType.ChangeNameType_Max <= NameType)
        {
            LogModule.ErrorLog("OnShowChangeName::NameType is invalid");
            return;
        }

		m_NameType = NameType;

		// 根据改名的类型传入数据
        if (m_NameType == ChangeNameType.ChangeNameType_PlayerName)
        {
			// 人物名
			m_ChangeNameTitleLable.text = StrDictionary.GetClientDictionaryString("#{3942}");
        }
        else if (m_NameType == ChangeNameType.ChangeNameType_GuildName)
        {
			// 帮派名
			m_ChangeNameTitleLable.text = StrDictionary.GetClientDictionaryString("#{3943}");
        }
        else if (m_NameType == ChangeNameType.ChangeNameType_FamilyName)
        {
			// 家族名
			m_ChangeNameTitleLable.text = StrDictionary.GetClientDictionaryString("#{3944}");
        }
    }

	// 确认改名
	public void OnChangeName()
	{
		// 类型检验
		if( ChangeNameType.ChangeNameType_Invalid >= m_NameType || ChangeNameType.ChangeNameType_Max <= m_NameType)
		{
			return;
		}
		
		// 取得新名字
		if( null == m_ChangeNameLable)
		{
			LogModule.ErrorLog("OnChangeName m_ChangeNameLable is null");
			return;
		}
		
		Obj_MainPlayer mObjPlayer = ObjManager.MainPlayer;
		// Nothing is sent unless a main player exists; the player object itself is not used
		// further.
		if (null == mObjPlayer)
			return;
		
		// 合法性检验
		string szNameNew = m_ChangeNameLable.text;
		string szNameConfirm = string.Empty;
		
		if (m_NameType == ChangeNameController.ChangeNameType.ChangeNameType_PlayerName)
		{
			if(!CheckCurrentName_Player())
			{
				return;
			}
			
			szNameConfirm = StrDictionary.GetClientDictionaryString("#{3812}", szNameNew);
		}
		else if(m_NameType == ChangeNameController.ChangeNameType.ChangeNameType_GuildName)
		{
			if(!CheckCurrentName_Guild())
			{
				return ;
			}			
			szNameConfirm = StrDictionary.GetClientDictionaryString("#{3814}", szNameNew);
		}
		else if(m_NameType == ChangeNameController.ChangeNameType.ChangeNameType_FamilyName)
		{
			if( ! CheckCurrentName_Family())
			{
				return;
			}
			szNameConfirm = StrDictionary.GetClientDictionaryString("#{3813}", szNameNew);
		}
		else
		{
			return;
		}

		MessageBoxController.OpenOKCancelBox(szNameConfirm, string.Empty, DoChangeName);
	}

	// 确认改名
	public void DoChangeName()
	{
		// 取得新名字
		if( null == m_ChangeNameLable)
		{
			LogModule.ErrorLog("OnChangeName m_ChangeNameLable is null");
			return;
		}
		// The label is read again here rather than reusing the text from OnChangeName.
		string szNameNew = m_ChangeNameLable.text;

		// 发送协议
		CG_REQ_CHANGENAME_PAK mChangeName = new CG_REQ_CHANGENAME_PAK();
		mChangeName.data.changename = szNameNew;
		mChangeName.data.nametype = (int)m_NameType;
		mChangeName.SendPacket();

        CloseWindow();
	}

	// 取消
	public void CloseWindow()
	{
		// Resetting to Invalid makes any later OnChangeName return without acting until the window
		// is shown again.
		m_NameType = ChangeNameController.ChangeNameType.ChangeNameType_Invalid;
		UIManager.CloseUI(UIInfo.ChangeNameRoot);
	}

	// 检查改名的合法性
	private bool CheckCurrentName_Player()
    {
        // 合法性检验
        string szNameNew = m_ChangeNameLable.text;

        // 不为空
        if (string.IsNullOrEmpty(szNameNew))
        {
			
			MessageBoxController.OpenOKBox(1602);
			return false;
        }


        // The checks run in order, and the first failure shows its message box and returns false.
        // After the empty check, each character is tested for whitespace or '*', then the length
        // limit, then ChatFilter. E.g. "ab c" fails at the space even though it is short enough.
        int nProLength = Utils.GetUIStringProbableLength(szNameNew);
        for (int i = 0; i < szNameNew.Length; i++)
		{
			char c = szNameNew[i];

			// 空串
			if (char.IsWhiteSpace(c))
			{
				MessageBoxController.OpenOKBox(1645);
				return false;
			}
			
			// "*"
			if (c == '*')
			{
				MessageBoxController.OpenOKBox(1646);
				return false;
			}
		}

        // The limit of 12 applies to the probable UI length from GetUIStringProbableLength, not to
        // the string's Length.
        if (nProLength > 12)
        {
			MessageBoxController.OpenOKBox(1648);
			return false;
        }


        // 包含非法字符
        if (ChatFilter.IsStrFilter_Name(szNameNew))
        {
			MessageBoxController.OpenOKBox(1649);
			return false;
        }

        return true;
    }
	
	/// <summary>
	/// Same rules in the same order as the player check. Failures are reported with
	/// Utils.CentreNotice instead of a message box, and whitespace, '*' and filtered names share
	/// one message.
	/// </summary>
	private bool CheckCurrentName_Guild()
	{
		// 合法性检验
		string szNameNew = m_ChangeNameLable.text;
		
		// 不为空
		if (string.IsNullOrEmpty(szNameNew))
		{
			
			Utils.CentreNotice(563);
			return false;
		}
		
		
		int nProLength = Utils.GetUIStringProbableLength(szNameNew);
		for (int i = 0; i < szNameNew.Length; i++)
		{
			char c = szNameNew[i];
			
			// 空串
			if (char.IsWhiteSpace(c))
			{
				Utils.CentreNotice(565);
				return false;
			}
			
			// "*"
			if (c == '*')
			{
				Utils.CentreNotice(565);
				return false;
			}
		}
		
		if (nProLength > 12)
		{
			Utils.CentreNotice(1648);
			return false;
		}
		
		
		// 包含非法字符
		if (ChatFilter.IsStrFilter_Name(szNameNew))
		{
			Utils.CentreNotice(565);
			return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Same rules, order and message boxes as the player-name check.
	/// </summary>
	private bool CheckCurrentName_Family()
	{
		// 合法性检验
		string szNameNew = m_ChangeNameLable.text;
		
		// 不为空
		if (string.IsNullOrEmpty(szNameNew))
		{
			MessageBoxController.OpenOKBox(1602);
			return false;
		}
		
		int nProLength = Utils.GetUIStringProbableLength(szNameNew);
		for (int i = 0; i < szNameNew.Length; i++)
		{
			char c = szNameNew[i];
			
			// 空串
			if (char.IsWhiteSpace(c))
			{
				MessageBoxController.OpenOKBox(1645);
				return false;
			}
			
			// "*"
			if (c == '*')
			{
				MessageBoxController.OpenOKBox(1646);
				return false;
			}
		}
		
		if (nProLength > 12)
		{
			MessageBoxController.OpenOKBox(1648);
			return false;
		}
		
		
		// 包含非法字符
		if (ChatFilter.IsStrFilter_Name(szNameNew))
		{
			MessageBoxController.OpenOKBox(1649);
			return false;
		}
		
		return true;
	}
}
