using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;

/// <summary>
/// The NPC dialog window (UIInfo.Dialog). ShowOptionUI opens it on an NpcDialog row: its text
/// and up to three options, each running OptionLogic.OnOpt_1..3 for the row; UpdateSubOptUI
/// swaps in another row while the window stays open. ShowMissionUI opens it on a mission: its
/// accept text, or its commit text when the mission is already held, and one button that
/// accepts or commits it. OwnerNpc is the NPC being talked to: the main player's selected NPC
/// when it is the dialog's NPC (none for an NPC-less dialog).
/// </summary>
public class DialogController : MonoBehaviour
{
	enum DialogMode
	{
		Option,
		Mission,
	}

	private static DialogController m_Instance = null;
	public static DialogController Instance()
	{
		return m_Instance;
	}

	static Obj_NPC m_OwnerNpc = null;
	public static Obj_NPC OwnerNpc
	{
		get { return m_OwnerNpc; }
	}

	static DialogMode m_Mode = DialogMode.Option;
	static int m_DialogID = -1;
	static int m_MisID = -1;

	public UILabel m_NpcNameLabel;
	public UILabel m_DialogLabel;
	public GameObject[] m_OptionButtons = new GameObject[3];
	public UILabel[] m_OptionLabels = new UILabel[3];
	public GameObject m_MissionButton;
	public UILabel m_MissionButtonLabel;

	public static void ShowOptionUI(int nDialogID, int nNpcDataID)
	{
		m_Mode = DialogMode.Option;
		m_DialogID = nDialogID;
		m_MisID = -1;
		m_OwnerNpc = FindOwnerNpc(nNpcDataID);
		UIManager.ShowUI(UIInfo.Dialog, OnDialogShow);
	}

	public static void ShowMissionUI(int nMisID, int nNpcDataID)
	{
		m_Mode = DialogMode.Mission;
		m_MisID = nMisID;
		m_DialogID = -1;
		m_OwnerNpc = FindOwnerNpc(nNpcDataID);
		UIManager.ShowUI(UIInfo.Dialog, OnDialogShow);
	}

	static Obj_NPC FindOwnerNpc(int nNpcDataID)
	{
		if (nNpcDataID < 0 || null == ObjManager.MainPlayer)
		{
			return null;
		}
		Obj_NPC npc = ObjManager.MainPlayer.SelectTarget as Obj_NPC;
		if (null != npc && npc.RoleBaseID == nNpcDataID)
		{
			return npc;
		}
		return null;
	}

	static void OnDialogShow(bool bSuccess, object param)
	{
		if (bSuccess && null != m_Instance)
		{
			m_Instance.UpdateUI();
		}
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateUI();
	}

	void OnDestroy()
	{
		if (m_Instance == this)
		{
			m_Instance = null;
			m_OwnerNpc = null;
		}
	}

	public void UpdateSubOptUI(int nDialogID)
	{
		m_Mode = DialogMode.Option;
		m_DialogID = nDialogID;
		UpdateUI();
	}

	void UpdateUI()
	{
		if (null != m_NpcNameLabel)
		{
			m_NpcNameLabel.text = null != m_OwnerNpc ? m_OwnerNpc.RoleName : "";
		}
		if (m_Mode == DialogMode.Option)
		{
			ShowOptions();
		}
		else
		{
			ShowMission();
		}
	}

	void ShowOptions()
	{
		SetMissionButton(false, "");
		Tab_NpcDialog dialog = TableManager.GetNpcDialogByID(m_DialogID, 0);
		SetText(null != dialog ? StrDictionary.GetClientDictionaryString(dialog.Dialog) : "");
		string[] texts = null != dialog ? new string[] { dialog.Option1Text, dialog.Option2Text, dialog.Option3Text } : new string[3];
		for (int i = 0; i < m_OptionButtons.Length; i++)
		{
			bool bShow = i < texts.Length && !string.IsNullOrEmpty(texts[i]) && texts[i] != "-1";
			if (null != m_OptionButtons[i])
			{
				m_OptionButtons[i].SetActive(bShow);
			}
			if (bShow && i < m_OptionLabels.Length && null != m_OptionLabels[i])
			{
				m_OptionLabels[i].text = StrDictionary.GetClientDictionaryString(texts[i]);
			}
		}
	}

	void ShowMission()
	{
		for (int i = 0; i < m_OptionButtons.Length; i++)
		{
			if (null != m_OptionButtons[i])
			{
				m_OptionButtons[i].SetActive(false);
			}
		}
		Tab_MisDictionary misDic = TableManager.GetMisDictionaryByID(m_MisID, 0);
		if (null == misDic)
		{
			SetText("");
			SetMissionButton(false, "");
			return;
		}
		bool bHave = MissionManager.IsHaveMis(m_MisID);
		string desc = bHave ? misDic.GetComitDescbyIndex(0) : misDic.GetAceptDescbyIndex(0);
		SetText(StrDictionary.GetClientDictionaryString(desc));
		SetMissionButton(true, misDic.Name);
	}

	void SetText(string text)
	{
		if (null != m_DialogLabel)
		{
			m_DialogLabel.text = text ?? "";
		}
	}

	void SetMissionButton(bool bShow, string text)
	{
		if (null != m_MissionButton)
		{
			m_MissionButton.SetActive(bShow);
		}
		if (null != m_MissionButtonLabel)
		{
			m_MissionButtonLabel.text = text ?? "";
		}
	}

	public void OnOption1Click()
	{
		OptionLogic.OnOpt_1(m_DialogID);
	}

	public void OnOption2Click()
	{
		OptionLogic.OnOpt_2(m_DialogID);
	}

	public void OnOption3Click()
	{
		OptionLogic.OnOpt_3(m_DialogID);
	}

	/// <summary>
	/// Accepts the mission, or commits it when it is held and completed; then closes.
	/// </summary>
	public void OnMissionClick()
	{
		if (m_MisID < 0)
		{
			return;
		}
		if (!MissionManager.IsHaveMis(m_MisID))
		{
			MissionManager.MisAccept(m_MisID);
		}
		else if (MissionManager.GetMisState(m_MisID) == MISSTATE.MISSTATE_COMPLETED)
		{
			MissionManager.MisCommit(m_MisID);
		}
		UIManager.CloseUI(UIInfo.Dialog);
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.Dialog);
	}
}
