/*
 * Shows the player an incoming guild request and sends back their answer. ReceiveRequest stores
 * the sender guild's guid and name in static fields and opens an OK/Cancel box, whose buttons send
 * a packet with that guid and AGREE or DISAGREE. A guid of ulong.MaxValue instead opens an OK-only
 * notice with no reply.
 */
using UnityEngine;

public class GuildDigUpTheHatchetOp
{
	static ulong m_LaunchGuildGuid;
	static string m_LaunchGuildName;

	public enum GuildDigUpTheHachet_InitiateType
	{
		LAUNCH = 0,
		AGREE,
		DISAGREE,
	}

	public static void ReceiveRequest(ulong launchGuildGuid, string launchGuildName)
	{
		// Both button handlers read this shared field later, so a newer request arriving before a
		// click replaces the guid the reply is sent for.
		m_LaunchGuildGuid = launchGuildGuid;
		m_LaunchGuildName = launchGuildName;
		string str = string.Empty;
		if(launchGuildGuid == ulong.MaxValue)
		{
			str = StrDictionary.GetClientDictionaryString("#{7871}", m_LaunchGuildName);
			MessageBoxController.OpenOKBox(str, null, null);
		}
		else
		{
			str = StrDictionary.GetClientDictionaryString("#{5268}",m_LaunchGuildName);
			MessageBoxController.OpenOKCancelBox(str, string.Empty, OnClickAccept, OnClickCancel);
		}
	}
	/// <summary>
	/// 同意
	/// </summary>
	static void OnClickAccept()
	{
		CG_GUILD_DIG_UP_THE_HATCHET_PAK pack = new CG_GUILD_DIG_UP_THE_HATCHET_PAK();
		pack.data.targetGuildGuid = m_LaunchGuildGuid;
		pack.data.initiateType = (byte)GuildDigUpTheHachet_InitiateType.AGREE;
		pack.SendPacket();
	}
	/// <summary>
	/// 拒绝
	/// </summary>
	static void OnClickCancel()
	{
		CG_GUILD_DIG_UP_THE_HATCHET_PAK pack = new CG_GUILD_DIG_UP_THE_HATCHET_PAK();
		pack.data.targetGuildGuid = m_LaunchGuildGuid;
		pack.data.initiateType = (byte)GuildDigUpTheHachet_InitiateType.DISAGREE;
		pack.SendPacket();
	}
}
