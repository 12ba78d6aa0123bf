/// <summary>
/// GC_RET_CHUANGONG_TAKEMISSION_Handler 的摘要说明 。
/// </summary>
public class GC_RET_CHUANGONG_TAKEMISSION_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_CHUANGONG_TAKEMISSION packet)
	{
		// Only shows dictionary text 4570 in an OK box; the packet's contents are not read.
		MessageBoxController.OpenOKBox(StrDictionary.GetDicByID(4570));
	}

}
