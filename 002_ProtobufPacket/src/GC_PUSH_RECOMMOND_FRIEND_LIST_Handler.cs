/// <summary>
/// UE引导：服务器推给客户端好友信息Handler
/// </summary>
public class GC_PUSH_RECOMMOND_FRIEND_LIST_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_PUSH_RECOMMOND_FRIEND_LIST packet) 
	{
		// Only caches the pushed tag infos in TagPushInfosContainer; nothing is shown from here.
		TagPushInfosContainer.CacheNewTagInfos(packet);
	}
}
