/// <summary>
/// GC_REQ_CHUANGONG_COMMITMISSION_Handler 的摘要说明 。
/// </summary>
public class GC_REQ_CHUANGONG_COMMITMISSION_Handler
{


	public static void ReceivePacket(ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION packet)
	{
		// The stored requester is reset to ulong.MaxValue first. A packet whose requester is
		// MaxValue therefore leaves no pending request and opens no box.
		m_Requester = ulong.MaxValue;
		if (packet.requester == ulong.MaxValue)
		{
			return;
		}

		// Kept in static fields because the box callbacks take no arguments and must echo these
		// values back.
		m_Requester = packet.requester;
		m_RequesterSignCode = packet.requesterSignCode;

		// Without a main player no box opens, but the requester stays stored.
		if (null == ObjManager.MainPlayer)
		{
			return;
		}

		string contextText = StrDictionary.GetClientDictionaryString("#{3100}");
        MessageBoxController.OpenOKCancelBox(contextText, string.Empty, AgreeCommit, DisagreeCommit);		



	}

	/// <summary>
	/// ulong.MaxValue marks that no request is pending. AgreeCommit and DisagreeCommit differ only
	/// in isAgree (1 or 0), and both reset the requester after sending.
	/// </summary>
	private static ulong m_Requester = 0;
	private static int m_RequesterSignCode;

	public static void AgreeCommit()
	{
		CG_RET_CHUANGONG_COMMITMISSION_PAK packet = new CG_RET_CHUANGONG_COMMITMISSION_PAK();
		packet.data.requester = m_Requester;
		packet.data.isAgree = 1;
		packet.data.requesterSignCode = m_RequesterSignCode;
		packet.SendPacket();

		m_Requester = ulong.MaxValue;
	}

	public static void DisagreeCommit()
	{
		CG_RET_CHUANGONG_COMMITMISSION_PAK packet = new CG_RET_CHUANGONG_COMMITMISSION_PAK();
		packet.data.requester = m_Requester;
		packet.data.isAgree = 0;
		packet.data.requesterSignCode = m_RequesterSignCode;
		packet.SendPacket();

		m_Requester = ulong.MaxValue;
	}
}
