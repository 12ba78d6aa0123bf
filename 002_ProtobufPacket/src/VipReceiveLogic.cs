/*
 * Shows a popup that says the player received VIP from a sender, and lets them share that in a
 * chat channel. OpenUI stores the sender, level and duration in static fields, because the
 * UIManager.ShowUI callback gets only a success flag and a param; on success the callback fills
 * the live instance. InitInfo starts a 10-second countdown that FixedUpdate runs down before
 * closing the popup. The share handlers read the same static fields, so they reflect the latest
 * OpenUI call.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.Chat;

public class VipReceiveLogic : MonoBehaviour
{
	public UISprite m_VipIcon;
	public UILabel m_SenderName;
	public UILabel m_VipLabel;
	public GameObject m_ShareButton;

	static string s_SenderName = null;
	static int s_VipLevel;
	static int s_VipTime;
	
	/// <summary>
	/// Seconds left before auto-close; 0 or below means no countdown is running.
	/// </summary>
	float m_CloseTime = 0;

	static VipReceiveLogic m_Instance = null;
	
	public static void OpenUI(string senderName, int vipLevel, int vipTime)
	{
		s_SenderName = senderName;
		s_VipLevel = vipLevel;
		s_VipTime = vipTime;
		
		UIManager.ShowUI(UIInfo.VIPReceive, OnShowVipReceive);
	}
	
	static void OnShowVipReceive(bool bSuccess, System.Object param)
	{
		if (!bSuccess)
		{
			return ;
		}

		if (Instance() != null)
		{
			Instance().InitInfo(s_SenderName, s_VipLevel, s_VipTime);
		}
	}
	
	public static VipReceiveLogic Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	
	/// <summary>
	/// Counts down in fixed steps and closes the popup once, on the step where the value reaches 0
	/// or less.
	/// </summary>
	void FixedUpdate()
	{
		if (m_CloseTime > 0)
		{
			m_CloseTime -= Time.fixedDeltaTime;
			
			if (m_CloseTime <= 0)
			{
				UIManager.CloseUI(UIInfo.VIPReceive);
			}
		}
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}
	
	public void InitInfo(string senderName, int vipLevel, int vipTime)
	{
		m_SenderName.text = senderName;
		m_VipIcon.spriteName = VipHelper.GetIconString(vipLevel,false);
		m_VipLabel.text = StrDictionary.GetClientDictionaryString("#{2773}", vipLevel, vipTime);

		// Each InitInfo restarts the countdown at 10 seconds.
		m_CloseTime = 10;

	}

	/// <summary>
	/// Toggles the share options object on and off.
	/// </summary>
	public void OnClickShare()
	{
		if(m_ShareButton.activeSelf)
			m_ShareButton.gameObject.SetActive(false);
		else
			m_ShareButton.gameObject.SetActive(true);
	}

	public void OnClickShare_CurChannel()
	{
		string text = StrDictionary.GetClientDictionaryString("#{3152}", s_SenderName, s_VipLevel);
		ChatTool.SendChatPacket(text, "Normal", null);
	}
	
	public void OnClickShare_GuildChannel()
	{
		string text = StrDictionary.GetClientDictionaryString("#{3152}", s_SenderName, s_VipLevel);
		ChatTool.SendChatPacket(text, "Guild", null);
	}

	public void OnClickShare_WorldChannel()
	{
		string text = StrDictionary.GetClientDictionaryString("#{3152}", s_SenderName, s_VipLevel);
		ChatTool.SendChatPacket(text, "World", null);
	}
}
