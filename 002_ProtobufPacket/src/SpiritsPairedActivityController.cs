using System;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// The spirits pairing activity page of the welfare window. The activity is shown while the
/// config switch is on, the main player has reached the configured level and the server time is
/// strictly between the configured start and end (numeral date times, as the treasure system
/// reads its own). Its red dot stays on until the page has been opened once in this session.
/// </summary>
public class SpiritsPairedActivityController : MonoBehaviour
{
	static bool s_bViewed = false;

	void OnEnable()
	{
		s_bViewed = true;
	}

	public static bool IsShowSpiritsPairedActivity()
	{
		if (null == ObjManager.MainPlayer || ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_SpiritsPairedActivityLevelLimit)
		{
			return false;
		}
		if (!GlobeVar._GameConfig.m_bIsOpenSpiritsPairedActivity)
		{
			return false;
		}
		if (GlobeVar._GameConfig.m_SpiritsPairedActivityStartTime <= 0 || GlobeVar._GameConfig.m_SpiritsPairedActivityEndTime <= 0)
		{
			return false;
		}
		DateTime curTime = Utils.GetServerDateTime();
		DateTime startTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_SpiritsPairedActivityStartTime);
		DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_SpiritsPairedActivityEndTime);
		return curTime > startTime && curTime < endTime;
	}

	public static bool IsShowTreasureRedDot()
	{
		return IsShowSpiritsPairedActivity() && !s_bViewed;
	}
}
