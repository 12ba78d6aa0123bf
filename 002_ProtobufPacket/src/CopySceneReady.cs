using UnityEngine;
using ProtobufPacket;

/// <summary>
/// The copy-scene ready view: OpenWithPacket keeps the invitation and opens the window, which
/// reads it from Packet.
/// </summary>
public class CopySceneReady : MonoBehaviour
{
	static GC_COPYSCENE_INVITEVIEW m_Packet = null;
	public static GC_COPYSCENE_INVITEVIEW Packet
	{
		get { return m_Packet; }
	}

	public static void OpenWithPacket(GC_COPYSCENE_INVITEVIEW packet)
	{
		m_Packet = packet;
		UIManager.ShowUI(UIInfo.CopySceneReadyRoot);
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.CopySceneReadyRoot);
	}
}
