using UnityEngine;
using ProtobufPacket;

/// <summary>
/// The copy-scene result window. GC_COPYSCENE_RESULT_Handler stores the result in m_Packet
/// before opening it (CopySceneWin reads it from there); the rank statistics that follow are
/// kept for the window while it is open.
/// </summary>
public class CopySceneResultLogic : MonoBehaviour
{
	public static GC_COPYSCENE_RESULT m_Packet = null;

	private static CopySceneResultLogic m_Instance = null;
	public static CopySceneResultLogic Instance()
	{
		return m_Instance;
	}

	GC_COPYSCENE_STATISTICS m_RankInfo = null;
	public GC_COPYSCENE_STATISTICS RankInfo
	{
		get { return m_RankInfo; }
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void SyncRankInfo(GC_COPYSCENE_STATISTICS packet)
	{
		m_RankInfo = packet;
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.CopySceneResult);
	}
}
