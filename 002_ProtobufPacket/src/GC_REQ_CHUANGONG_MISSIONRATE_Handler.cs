/// <summary>
/// GC_REQ_CHUANGONG_MISSIONRATE_Handler 的摘要说明 。
/// </summary>
public class GC_REQ_CHUANGONG_MISSIONRATE_Handler
{


	public static void ReceivePacket(ProtobufPacket.GC_REQ_CHUANGONG_MISSIONRATE packet)
	{



		// Stored before the comment UI is shown; each new request overwrites these public static
		// fields.
		m_Requester = packet.requester;
		m_RequesterSignCode = packet.requesterSignCode;
		m_Index = packet.index;

		UIManager.ShowUI(UIInfo.ChuanGongOrderCommentRoot);
	}

	public static ulong m_Requester = 0;
	public static int m_RequesterSignCode;
	public static int m_Index;

}
