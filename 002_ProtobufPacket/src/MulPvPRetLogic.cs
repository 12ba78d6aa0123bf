/*
 * Shows the win or loss result of a team PvP match. OpenWindow stores the GC_MULPVP_FIGHTSTATE
 * packet statically, then either refreshes the open window or opens it, and OnEnable calls Init to
 * choose between the win and fail objects.
 */
using UnityEngine;
using ProtobufPacket;

// 多人PVP战斗结果
public class MulPvPRetLogic : UIControllerBase<MulPvPRetLogic>
{
	public GameObject m_WinGameObj;
	public GameObject m_FailGameObj;

	public static  GC_MULPVP_FIGHTSTATE m_PacketData;


	void Awake()
	{
		SetInstance( this );
	}

	void OnEnable()
	{
		Init();
	}

	//=================================================================================================
	public static void OpenWindow(GC_MULPVP_FIGHTSTATE pak)
	{
		m_PacketData = pak;
		if(MulPvPRetLogic.Instance() != null)
		{
			MulPvPRetLogic.Instance().Init();
		}
		else
		{
			UIManager.ShowUI(UIInfo.MulPvPRetRoot, null, null);
		}
	}

	public void Init()
	{
		// Any stateType other than WIN shows the fail object.
		if(m_PacketData.stateType == (byte)PVP_RESULT.WIN)
		{
			m_WinGameObj.SetActive(true);
			m_FailGameObj.SetActive(false);
		}
		else
		{
			m_WinGameObj.SetActive(false);
			m_FailGameObj.SetActive(true);
		}
	}

	public void OnClikOk()
	{
		CG_LEAVE_COPYSCENE_PAK packet = new CG_LEAVE_COPYSCENE_PAK();

		packet.data.Param = 0;
		packet.SendPacket();

		UIManager.CloseUI(UIInfo.MulPvPRetRoot);
	}

	// 再次比武
	public void OnClikAgain()
	{
		// Only the leader sends the request to fight again; the window closes for every player
		// either way.
		if(m_PacketData.isLeader)
		{
			CG_MULPVP_AGREEAGAIN_PAK pak = new CG_MULPVP_AGREEAGAIN_PAK();
			pak.SendPacket();

		}

		UIManager.CloseUI(UIInfo.MulPvPRetRoot);
	}
}
