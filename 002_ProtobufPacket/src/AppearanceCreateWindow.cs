/*
 * Runs the appearance step that ends with a CG_CREATE_ROLE_PAK. The profession and sex come from
 * RoleCreateWindow's static fields. On enable it shows the matching icons, fills in a random name
 * and, once the LoginAvatar model has loaded, applies default hair, face and body tabs for that
 * profession and sex. The tab-change callbacks turn tab names "01" to "06" into indices into the
 * GlobeVar default visual arrays, put that visual on the avatar and keep the index. The
 * will-change callbacks report whether the avatar has finished loading. Creating a role checks the
 * name, may ask for an activation code, then sends the packet with the kept indices.
 */
using Games.GlobeDefine;
using System;
using UnityEngine;

public class AppearanceCreateWindow : MonoBehaviour
{
	public TabController tabHair;

	public TabController tabFace;

	public TabController tabModel;

	public UIInput inputName;

	public LoginAvatarItem m_LoginAvatar;

	public UnityEngine.GameObject[] m_MaleIcon;

	public UnityEngine.GameObject[] m_FemaleIcon;

	/// <summary>
	/// Indexed by RoleCreateWindow.m_profession, so professions 0 to 3 each need one entry here;
	/// OnEnable shows only the entry that matches.
	/// </summary>
	public UnityEngine.GameObject[] m_curProfession = new UnityEngine.GameObject[4];

	public UnityEngine.GameObject objActivationWindow;

	public UIInput inputActivationCode;

	/// <summary>
	/// The three m_DefaultVisualIndex fields hold 0-based indices into
	/// GlobeVar.DEFAULT_VISUALCHOOSE_BODY, FACE and HAIR, set by the last matching tab change, and
	/// DoCreateRole sends them as they are.
	/// </summary>
	private int m_DefaultVisualIndex_Body;

	private int m_DefaultVisualIndex_Face;

	private int m_DefaultVisualIndex_Hair;

	/// <summary>
	/// Set by OnEnable when the avatar is still loading, so Update applies the defaults later, once
	/// LoadFinish turns true, and then clears it.
	/// </summary>
	private bool m_bWaitLoadModel;

	/// <summary>
	/// Cleared on every enable and set only by OnFadePlayOver; OnClickBack does nothing while it is
	/// false.
	/// </summary>
	private bool m_bFadePlayOver;

	/// <summary>
	/// False until LoadDefaultAvatar has finished. While it is false the tab-change handlers skip
	/// the model and camera offset calls, and LoadDefaultAvatar makes those calls once at its end.
	/// </summary>
	private bool m_bInited;

	private static AppearanceCreateWindow m_Instance = null;

	public static AppearanceCreateWindow Instance()
	{
		return AppearanceCreateWindow.m_Instance;
	}

	private void Awake()
	{
		AppearanceCreateWindow.m_Instance = this;
		// The tab-changed callbacks are wired once per object here, while the will-change guards
		// are set in LoadDefaultAvatar and cleared in OnDisable.
		this.tabHair.delTabChanged = new TabController.TabChangedDelegate(this.OnHairTabChange);
		this.tabFace.delTabChanged = new TabController.TabChangedDelegate(this.OnFaceTabChange);
		this.tabModel.delTabChanged = new TabController.TabChangedDelegate(this.OnModelTabChange);
	}

	private void OnDestroy()
	{
		if (AppearanceCreateWindow.m_Instance == this)
		{
			AppearanceCreateWindow.m_Instance = null;
		}
	}

	private void Start()
	{
		// The name field runs its input through GameInputFilter.OnInputValidator as it is typed.
		this.inputName.onValidate = new UIInput.OnValidate(GameInputFilter.OnInputValidator);
	}

	private void Update()
	{
		// Polls once per frame, so the defaults are applied on the first frame after loading
		// finishes, and only once per enable.
		if (this.m_bWaitLoadModel && this.m_LoginAvatar.LoadFinish)
		{
			this.LoadDefaultAvatar();
			this.m_bWaitLoadModel = false;
		}
	}

	private void OnEnable()
	{
		this.m_bInited = false;
		this.m_bFadePlayOver = false;
		// Only the icon whose index equals m_profession is shown; a profession outside 0 to 3
		// hides all four.
		for (int i = 0; i < this.m_curProfession.Length; i++)
		{
			if (RoleCreateWindow.m_profession == i)
			{
				this.m_curProfession[i].SetActive(true);
			}
			else
			{
				this.m_curProfession[i].SetActive(false);
			}
		}
		// Stops at the shorter of the two arrays; sex 0 shows the male icons, 1 the female ones,
		// and any other value hides both.
		for (int i = 0; i < this.m_MaleIcon.Length && i < this.m_FemaleIcon.Length; i++)
		{
			this.m_MaleIcon[i].SetActive(RoleCreateWindow.m_sexType == 0);
			this.m_FemaleIcon[i].SetActive(RoleCreateWindow.m_sexType == 1);
		}
		// Runs on every enable, so a name typed earlier is replaced whenever a random name is
		// available.
		this.OnClickRandomName();
		if (this.m_LoginAvatar.LoadFinish)
		{
			this.LoadDefaultAvatar();
		}
		else
		{
			this.m_bWaitLoadModel = true;
		}
		this.m_LoginAvatar.ChangeModelOffset(LoginController.LoginModel.RoleCreateNear);
	}

	private void OnDisable()
	{
		// Unity's bool test on a component is false for a destroyed one, so tab objects torn down
		// before this window are skipped.
		if (this.tabHair)
		{
			this.tabHair.delTabWillChange = null;
		}
		if (this.tabFace)
		{
			this.tabFace.delTabWillChange = null;
		}
		if (this.tabModel)
		{
			this.tabModel.delTabWillChange = null;
		}
	}

	/// <summary>
	/// Picks the default tabs by profession and sex, then installs the will-change guards, sets the
	/// near model and camera offsets and marks the window ready.
	/// </summary>
	private void LoadDefaultAvatar()
	{
		// Tab names line up with the switch cases in the change handlers. For example, profession
		// 2 with sex 1 selects face "06", which is index 5, and hair "04", which is index 3. A
		// profession outside 0 to 3 leaves the face and hair tabs unchanged.
		if (RoleCreateWindow.m_profession == 0)
		{
			this.tabFace.ChangeTab("05");
			this.tabHair.ChangeTab("01");
		}
		if (RoleCreateWindow.m_profession == 1)
		{
			this.tabFace.ChangeTab("02");
			this.tabHair.ChangeTab("02");
		}
		if (RoleCreateWindow.m_profession == 2)
		{
			this.tabFace.ChangeTab((RoleCreateWindow.m_sexType == 0) ? "03" : "06");
			this.tabHair.ChangeTab("04");
		}
		if (RoleCreateWindow.m_profession == 3)
		{
			this.tabFace.ChangeTab("04");
			this.tabHair.ChangeTab("06");
		}
		// Body tab "01" (index 0) goes with sex 0 and "03" (index 2) goes with every other value;
		// tab "02" is never chosen by default.
		if (RoleCreateWindow.m_sexType == 0)
		{
			this.tabModel.ChangeTab("01");
		}
		else
		{
			this.tabModel.ChangeTab("03");
		}
		this.m_LoginAvatar.ChangeVisual("Weapon", -1);
		this.m_LoginAvatar.ChangeVisual("WeaponRefineVisual", -1);
		// The guards are installed only after the default tabs have been chosen, so the ChangeTab
		// calls above run with whatever guards were left from before, which OnDisable has cleared.
		this.tabHair.delTabWillChange = new TabController.TabWillChangeDelegate(this.OnHairTabWillChange);
		this.tabFace.delTabWillChange = new TabController.TabWillChangeDelegate(this.OnFaceTabWillChange);
		this.tabModel.delTabWillChange = new TabController.TabWillChangeDelegate(this.OnModelTabWillChange);
		this.m_LoginAvatar.ChangeModelOffset(LoginController.LoginModel.RoleCreateNear);
		// The camera offset depends on profession and sex, and is skipped when no LoginController
		// instance exists.
		if (null != UIControllerBase<LoginController>.Instance())
		{
			UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleCreateNear, RoleCreateWindow.m_profession, RoleCreateWindow.m_sexType);
		}
		this.m_bInited = true;
	}

	/// <summary>
	/// The three will-change callbacks return the avatar's LoadFinish, so each one answers false
	/// while the model is still loading.
	/// </summary>
	private bool OnHairTabWillChange(TabButton curButton)
	{
		return this.m_LoginAvatar.LoadFinish;
	}

	private bool OnFaceTabWillChange(TabButton curButton)
	{
		return this.m_LoginAvatar.LoadFinish;
	}

	private bool OnModelTabWillChange(TabButton curButton)
	{
		return this.m_LoginAvatar.LoadFinish;
	}

	private void OnHairTabChange(TabButton curButton)
	{
		string name;
		// The button name picks the index. For example, "03" puts DEFAULT_VISUALCHOOSE_HAIR[2] on
		// the avatar and keeps 2. Any other name changes nothing and keeps the previous index.
		switch (name = curButton.name)
		{
		case "01":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[0]);
			this.m_DefaultVisualIndex_Hair = 0;
			break;
		case "02":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[1]);
			this.m_DefaultVisualIndex_Hair = 1;
			break;
		case "03":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[2]);
			this.m_DefaultVisualIndex_Hair = 2;
			break;
		case "04":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[3]);
			this.m_DefaultVisualIndex_Hair = 3;
			break;
		case "05":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[4]);
			this.m_DefaultVisualIndex_Hair = 4;
			break;
		case "06":
			this.m_LoginAvatar.ChangeVisual("Hair", GlobeVar.DEFAULT_VISUALCHOOSE_HAIR[5]);
			this.m_DefaultVisualIndex_Hair = 5;
			break;
		}
		// Only user changes made after initialisation move the model and camera; the defaults
		// applied inside LoadDefaultAvatar skip this step.
		if (this.m_bInited)
		{
			this.m_LoginAvatar.ChangeModelOffset(LoginController.LoginModel.RoleCreateNear);
			if (null != UIControllerBase<LoginController>.Instance())
			{
				UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleCreateNear, RoleCreateWindow.m_profession, RoleCreateWindow.m_sexType);
			}
		}
	}

	private void OnFaceTabChange(TabButton curButton)
	{
		string name;
		switch (name = curButton.name)
		{
		case "01":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[0]);
			this.m_DefaultVisualIndex_Face = 0;
			break;
		case "02":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[1]);
			this.m_DefaultVisualIndex_Face = 1;
			break;
		case "03":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[2]);
			this.m_DefaultVisualIndex_Face = 2;
			break;
		case "04":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[3]);
			this.m_DefaultVisualIndex_Face = 3;
			break;
		case "05":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[4]);
			this.m_DefaultVisualIndex_Face = 4;
			break;
		case "06":
			this.m_LoginAvatar.ChangeVisual("Face", GlobeVar.DEFAULT_VISUALCHOOSE_FACE[5]);
			this.m_DefaultVisualIndex_Face = 5;
			break;
		}
		if (this.m_bInited)
		{
			this.m_LoginAvatar.ChangeModelOffset(LoginController.LoginModel.RoleCreateNear);
			if (null != UIControllerBase<LoginController>.Instance())
			{
				UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleCreateNear, RoleCreateWindow.m_profession, RoleCreateWindow.m_sexType);
			}
		}
	}

	/// <summary>
	/// Body has three options, and unlike hair and face it switches the model and camera to the far
	/// framing.
	/// </summary>
	private void OnModelTabChange(TabButton curButton)
	{
		string name;
		switch (name = curButton.name)
		{
		case "01":
			this.m_LoginAvatar.ChangeVisual("Body", GlobeVar.DEFAULT_VISUALCHOOSE_BODY[0]);
			this.m_DefaultVisualIndex_Body = 0;
			break;
		case "02":
			this.m_LoginAvatar.ChangeVisual("Body", GlobeVar.DEFAULT_VISUALCHOOSE_BODY[1]);
			this.m_DefaultVisualIndex_Body = 1;
			break;
		case "03":
			this.m_LoginAvatar.ChangeVisual("Body", GlobeVar.DEFAULT_VISUALCHOOSE_BODY[2]);
			this.m_DefaultVisualIndex_Body = 2;
			break;
		}
		if (this.m_bInited)
		{
			this.m_LoginAvatar.ChangeModelOffset(LoginController.LoginModel.RoleCreateFar);
			if (null != UIControllerBase<LoginController>.Instance())
			{
				UIControllerBase<LoginController>.Instance().ChangeCameraOffset(LoginController.LoginModel.RoleCreateFar, RoleCreateWindow.m_profession, RoleCreateWindow.m_sexType);
			}
		}
	}

	/// <summary>
	/// A server-supplied name is preferred and a client-side one is the fallback; each Pop call
	/// takes a name for the current sex. When both are empty the field keeps its current text.
	/// </summary>
	public void OnClickRandomName()
	{
		string text = LoginData.PopServerRandomName(RoleCreateWindow.m_sexType);
		if (text.Length > 0)
		{
			this.inputName.value = text;
			return;
		}
		string text2 = LoginData.PopClientRandomName(RoleCreateWindow.m_sexType);
		if (text2.Length > 0)
		{
			this.inputName.value = text2;
			return;
		}
	}

	public void OnClickCreateRole()
	{
		if (!this.CheckCurrentName())
		{
			return;
		}
		// The activation window is shown only when the account has no roles yet and
		// LoginData.bNeedActivation is set; otherwise the role is created at once with no code.
		if (LoginData.listRoleData.Count == 0 && LoginData.bNeedActivation)
		{
			this.objActivationWindow.SetActive(true);
		}
		else
		{
			this.DoCreateRole(null);
		}
	}

	/// <summary>
	/// An empty activation code shows message 1971 and sends nothing; any other text is passed on
	/// to the server without checks.
	/// </summary>
	public void OnClickActivation()
	{
		string text = this.inputActivationCode.value;
		if (string.IsNullOrEmpty(text))
		{
			MessageBoxController.OpenOKBox(1971, -1, null, MessageBoxController.PASSWORD.INVALID);
			return;
		}
		this.DoCreateRole(text);
	}

	public void OnClickCancelAvtivation()
	{
		this.objActivationWindow.SetActive(false);
	}

	/// <summary>
	/// Records two platform events, opens a wait box whose timeout calls LoginController's
	/// ConnectLost, sets the enter-scene flag, then builds and sends the role packet.
	/// </summary>
	private void DoCreateRole(string activationCode)
	{
		PlatformHelper.RecordEvent("10_A_CreateRole");
		PlatformHelper.RecordEvent("11_ClickEnterGame");
		MessageBoxController.OpenWaitBox(1849, 2, 30f, 0.5f, new MessageBoxController.OnWaitTimeOut(UIControllerBase<LoginController>.Instance().ConnectLost), MessageBoxController.PASSWORD.INVALID);
		GC_ENTER_SCENE_Handler.isNeedSubmitRoleData = true;
		CG_CREATE_ROLE_PAK cG_CREATE_ROLE_PAK = new CG_CREATE_ROLE_PAK();
		cG_CREATE_ROLE_PAK.data.name = this.inputName.value;
		cG_CREATE_ROLE_PAK.data.sex = RoleCreateWindow.m_sexType;
		cG_CREATE_ROLE_PAK.data.profession = RoleCreateWindow.m_profession;
		cG_CREATE_ROLE_PAK.data.defaultbodyvisual = this.m_DefaultVisualIndex_Body;
		cG_CREATE_ROLE_PAK.data.defaultfacevisual = this.m_DefaultVisualIndex_Face;
		cG_CREATE_ROLE_PAK.data.defaulthairvisual = this.m_DefaultVisualIndex_Hair;
		// The activation code field is filled only when a code was given; otherwise it keeps its
		// default value.
		if (!string.IsNullOrEmpty(activationCode))
		{
			cG_CREATE_ROLE_PAK.data.activationcode = activationCode;
		}
		cG_CREATE_ROLE_PAK.SendPacket();
	}

	/// <summary>
	/// The checks run in a fixed order: empty gives 1602, any whitespace 1645, any '*' 1646, a
	/// probable length over 12 gives 1648, and a filtered word 1649. The first failure shows its
	/// message and returns false.
	/// </summary>
	private bool CheckCurrentName()
	{
		string text = this.inputName.value;
		if (string.IsNullOrEmpty(text))
		{
			MessageBoxController.OpenOKBox(1602, -1, null, MessageBoxController.PASSWORD.INVALID);
			return false;
		}
		// The length is worked out first but tested only after the character scan, so a name that
		// is too long and also contains a space reports the space.
		int uIStringProbableLength = Utils.GetUIStringProbableLength(text);
		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			if (char.IsWhiteSpace(c))
			{
				MessageBoxController.OpenOKBox(1645, -1, null, MessageBoxController.PASSWORD.INVALID);
				return false;
			}
			if (c == '*')
			{
				MessageBoxController.OpenOKBox(1646, -1, null, MessageBoxController.PASSWORD.INVALID);
				return false;
			}
		}
		if (uIStringProbableLength > 12)
		{
			MessageBoxController.OpenOKBox(1648, -1, null, MessageBoxController.PASSWORD.INVALID);
			return false;
		}
		if (ChatFilter.IsStrFilter_Name(text))
		{
			MessageBoxController.OpenOKBox(1649, -1, null, MessageBoxController.PASSWORD.INVALID);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Going back is ignored until the fade has finished and the avatar has loaded.
	/// </summary>
	public void OnClickBack()
	{
		if (!this.m_bFadePlayOver || !this.m_LoginAvatar.LoadFinish)
		{
			return;
		}
		UIControllerBase<LoginController>.Instance().ShowCreateRole();
	}

	public void OnFadePlayOver()
	{
		this.m_bFadePlayOver = true;
	}
}
