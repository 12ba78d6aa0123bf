/*
 * Shows the ready-check window for a team PvP match from a GC_MULPVP_ANSWERLISTINFO packet.
 * OpenWindow stores the packet in the static m_PacketData, then either refreshes the open instance
 * or opens the UI, whose OnEnable calls Init. Because of that, the packet must be set before the
 * window is enabled. Init places members into own-team and opposing slots, up to five each, and
 * FixedUpdate counts the remaining time down. The leader can send ready or close commands.
 */
using UnityEngine;
using ProtobufPacket;

// 多人PVP准备和选择界面
public class MulPvPAnswerLogic : UIControllerBase<MulPvPAnswerLogic>
{
	/// <summary>
	/// Init indexes each of these arrays from 0 to MAXMEMNUM - 1, so every element must be
	/// assigned.
	/// </summary>
	public GameObject[]	m_TarMemGameObjList = new GameObject[5];
	public UISprite[]	m_TarMemProSpriList = new UISprite[5];
	public UISprite[]	m_TarMemStateSpriList = new UISprite[5];
	public UILabel[]	m_TarMemTipsLabelList = new UILabel[5];
	public UILabel[]	m_TarMemNameLabelList = new UILabel[5];

	public GameObject[]	m_SelfMemGameObjList = new GameObject[5];
	public UISprite[]	m_SelfMemProSpriList = new UISprite[5];
	public UISprite[]	m_SelfMemStateSpriList = new UISprite[5];
	public UILabel[]	m_SelfMemTipsLabelList = new UILabel[5];
	public UILabel[]	m_SelfMemNameLabelList = new UILabel[5];

	public UILabel m_RemainTimeLabel;

	public UILabel m_TarReadyLabel;
	public UILabel m_SelfReadyLabel;

	public UILabel m_ReadyBtLabe;
	public GameObject m_ReadyBtGameObj;


	/// <summary>
	/// Static so OpenWindow can store the packet before an instance exists; Init, FixedUpdate and
	/// the button handlers all read it.
	/// </summary>
	public static GC_MULPVP_ANSWERLISTINFO m_PacketData;

	private const int MAXMEMNUM = 5;
	private float m_fRemainTime;

	void Awake()
	{
		SetInstance( this );
	}

	void OnEnable()
	{
		Init();
	}

	//=================================================================================================
	public static void OpenWindow(GC_MULPVP_ANSWERLISTINFO pak)
	{
		m_PacketData = pak;
		if(MulPvPAnswerLogic.Instance() != null)
		{
			MulPvPAnswerLogic.Instance().Init();
		}
		else
		{
			UIManager.ShowUI(UIInfo.MulPvPReadyRoot, null, null);
		}
	}

	public void Init()
	{
		// Hides every slot and the ready button first, so members from an earlier packet do not
		// stay visible when the new list is shorter.
		for(int I = 0; I < MAXMEMNUM; I++)
		{
			m_TarMemGameObjList[I].SetActive(false);
			m_SelfMemGameObjList[I].SetActive(false);
		}

		m_ReadyBtGameObj.SetActive(false);

		m_SelfReadyLabel.text = StrDictionary.GetClientDictionaryString("#{4778}");
		m_TarReadyLabel.text  = StrDictionary.GetClientDictionaryString("#{4778}");

		m_fRemainTime = m_PacketData.remainTime;

		int nSelfArrayIndex = 0;
		int nTarArrayIndex = 0;

		bool isSelfReady = false;

		for(int I = 0; I < m_PacketData.memLev.Count  &&
		    		I < m_PacketData.memName.Count &&
		    		I < m_PacketData.proId.Count  &&
		    		I < m_PacketData.answerState.Count  &&
		    		I < m_PacketData.isSelfMem.Count; I++)
		{
			// isSelfMem picks the side, and each side fills its own next slot; members past the
			// fifth on a side are skipped. For example, three own members and two others fill self
			// slots 0–2 and target slots 0–1.
			if(m_PacketData.isSelfMem[I])
			{
				if( 0 <= nSelfArrayIndex && nSelfArrayIndex < MAXMEMNUM) 
				{
					m_SelfMemProSpriList[nSelfArrayIndex].spriteName = Utils.GetProfessionIconName(m_PacketData.proId[I]);

					m_SelfMemStateSpriList[nSelfArrayIndex].spriteName = string.Empty;
					m_SelfMemTipsLabelList[nSelfArrayIndex].text = string.Empty;
					// The state sprite and tip are cleared before this match, so an unlisted
					// answer state leaves both blank. AGREE and READY share one sprite; READY also
					// switches the team's ready label.
					if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_AGREE)
					{
						m_SelfMemStateSpriList[nSelfArrayIndex].spriteName = "JingJi06";
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_READY)
					{
						m_SelfMemStateSpriList[nSelfArrayIndex].spriteName = "JingJi06";

						m_SelfReadyLabel.text = StrDictionary.GetClientDictionaryString("#{4777}");	
						// Recorded so that the ready button is not offered once the own team is
						// already ready.
						isSelfReady = true;
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_WAIT)
					{
						m_SelfMemStateSpriList[nSelfArrayIndex].spriteName = "JingJi05";
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_HAVEINGTASK)
					{
						m_SelfMemTipsLabelList[nSelfArrayIndex].text = StrDictionary.GetClientDictionaryString("#{4779}");	
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_HAVEINGMULPVP)
					{
						m_SelfMemTipsLabelList[nSelfArrayIndex].text = StrDictionary.GetClientDictionaryString("#{4780}");	
					}

					m_SelfMemNameLabelList[nSelfArrayIndex].text = m_PacketData.memName[I];

					m_SelfMemGameObjList[nSelfArrayIndex].SetActive(true);

					nSelfArrayIndex++;
				}
			}
			else
			{
				if( 0 <= nTarArrayIndex && nTarArrayIndex < MAXMEMNUM) 
				{
					m_TarMemProSpriList[nTarArrayIndex].spriteName = Utils.GetProfessionIconName(m_PacketData.proId[I]);
					
					
					m_TarMemStateSpriList[nTarArrayIndex].spriteName = string.Empty;
					m_TarMemTipsLabelList[nTarArrayIndex].text = string.Empty;
					if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_AGREE)
					{
						m_TarMemStateSpriList[nTarArrayIndex].spriteName = "JingJi06";
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_READY)
					{
						m_TarMemStateSpriList[nTarArrayIndex].spriteName = "JingJi06";
												
						m_TarReadyLabel.text = StrDictionary.GetClientDictionaryString("#{4777}");	
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_WAIT)
					{
						m_TarMemStateSpriList[nTarArrayIndex].spriteName = "JingJi05";
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_HAVEINGTASK)
					{
						m_TarMemTipsLabelList[nTarArrayIndex].text = StrDictionary.GetClientDictionaryString("#{4779}");
					}
					else if(m_PacketData.answerState[I] == (byte)PVP_ACTION.ACTION_HAVEINGMULPVP)
					{
						m_TarMemTipsLabelList[nTarArrayIndex].text = StrDictionary.GetClientDictionaryString("#{4780}");
					}

					m_TarMemNameLabelList[nTarArrayIndex].text = m_PacketData.memName[I];

					m_TarMemGameObjList[nTarArrayIndex].SetActive(true);

					nTarArrayIndex++;
				}
			}
		}

		// 如果自己不是准备状态，并且自己是队长显示准备按钮
		if( !isSelfReady && m_PacketData.isLeader)
		{
			// The button label shows the remaining seconds truncated toward zero; for example, 9.8
			// shows as 9.
			m_ReadyBtLabe.text = StrDictionary.GetClientDictionaryString("#{4784}", (int)m_fRemainTime);
			m_ReadyBtGameObj.SetActive(true);
		}
	}

	// 点击叉叉按钮
	public void CloseWindow()
	{
		// Only a leader is asked to confirm, and confirming sends LEADEROPT_CLOSE; other members
		// just close the window.
		if(m_PacketData.isLeader)
		{
			MessageBoxController.OpenOKCancelBox(4781, -1, CloseOK, null);
		}
		else
		{
			UIManager.CloseUI(UIInfo.MulPvPReadyRoot);
		}
	}

	private void CloseOK()
	{
		CG_MULPVP_LEADEROPT_PAK pak = new CG_MULPVP_LEADEROPT_PAK();
		pak.data.inviterPlayerGuid = m_PacketData.inviterPlayerGuid;
		pak.data.optType = (byte)MUL_LEADEROPT.LEADEROPT_CLOSE;
		pak.SendPacket();

		UIManager.CloseUI(UIInfo.MulPvPReadyRoot);
	}

	// 点击准备按钮
	public void ClickReadyBt()
	{
		CG_MULPVP_LEADEROPT_PAK pak = new CG_MULPVP_LEADEROPT_PAK();
		pak.data.inviterPlayerGuid = m_PacketData.inviterPlayerGuid;
		pak.data.optType = (byte)MUL_LEADEROPT.LEADEROPT_READY;
		pak.SendPacket();

		// Hidden after sending. A later Init shows it again only if the packet still reports the
		// own team not ready and the player as leader.
		m_ReadyBtGameObj.SetActive(false);
	}

	void FixedUpdate()
	{
		// Decreases by the fixed time step and clamps at 0 once it would drop below.
		if(m_fRemainTime > 0)
		{
			m_fRemainTime -= UnityEngine.Time.fixedDeltaTime;
			if(m_fRemainTime < 0)
				m_fRemainTime = 0;
		}

		if(m_ReadyBtGameObj.activeSelf)
		m_ReadyBtLabe.text = StrDictionary.GetClientDictionaryString("#{4784}", (int)m_fRemainTime);

		// Non-leaders see the countdown in this label. For the leader it stays empty, since the
		// ready button text carries the time.
		if(!m_PacketData.isLeader)
		{
			m_RemainTimeLabel.text = ((int)m_fRemainTime).ToString();
		}
		else
		{
			m_RemainTimeLabel.text = string.Empty;
		}
	}
}
