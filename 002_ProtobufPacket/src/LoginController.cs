/*
 * Runs the login screen: registers itself with SetInstance, shows a version string, and switches
 * between server choice, role choice, role creation and appearance windows. Each Show method
 * activates one of those four windows along with the matching backdrop and scene-camera state.
 * Role-data loading runs as coroutines on AssetLoader.Instance and re-reads
 * LoginController.Instance() after loading, skipping the UI update when the screen is gone.
 * ChangeCameraOffset sets a camera move that Update steps each frame through UpdateCameraMove.
 * Static helpers map profession and sex to role base ids and offset table ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using LoginState = Games.GlobeDefine.GlobeVar.LoginState;
using LoginInFo =Games.GlobeDefine.GlobeVar.LoginInFo;

public class LoginController : UIControllerBase<LoginController>
{
    public ServerChooseWindow serverChooseWindow;
    public RoleChooseWindow roleChooseWindow;
    public RoleCreateWindow roleCreateWindow;
    public AppearanceCreateWindow appearanceCreateWindow;

	public GameObject objServerBack;
	public GameObject objRoleBack;

    public GameObject m_SceneCamera;
    public Transform m_CameraTrans;

    public UILabel version;

	public Camera m_Bottom;

	/// <summary>
	/// The value picks which band of ids GetLoginModelOffsetId returns; Invalid (0) falls through
	/// to -1.
	/// </summary>
	public enum LoginModel
	{
		Invalid,
		RoleCreate = 1,	
		RoleChoose,
		RoleCreateFar,
		RoleCreateNear,	
	};

	/// <summary>
	/// Static, so a value set before this object exists is read in Awake; it equals RoleChoose (2)
	/// when role choice should open directly.
	/// </summary>
	static public int m_LoginSelect=0;

    private void Awake()
    {
        SetInstance(this);
        // Joins game, program, build and resource versions with dots after the "Version:" prefix.
        version.text = "Version:" + PlatformHelper.GetGameVersion() + "." +
            PlatformHelper.GetProgramVersion() + "." + 
            PlatformHelper.GetBuildVersion() + "." +
            UpdateHelper.GetResVersion();

		// The static sex and profession selection is reset to 0 every time the login screen
		// awakes.
		RoleCreateWindow.m_sexType = 0;
		RoleCreateWindow.m_profession = 0;

		if(m_LoginSelect == (int)LoginModel.RoleChoose)           // 返回角色选择界面
			ShowChooseRole();

        if (serverChooseWindow != null)
        {
            serverChooseWindow.InitExistRoleList();
        }

        // SDK login is requested only when debug mode is off and LoginData reports no available
        // account; startLogin waits 0.5 seconds before calling it.
        if(!PlatformHelper.IsEnableDebugMode()&&!LoginData.IsAccountAvailabel())
        {
            PlatformHelper.RecordEvent("06_SDKlogin");
            StartCoroutine(startLogin());
        }
        if (m_Bottom != null)
        {
            // Example: a logic width of 1140 gives 2.06 - 1.0 = 1.06; a width of 1280 gives 2.06 -
            // 1.1228 ≈ 0.937, so wider screens get a smaller size.
            m_Bottom.orthographicSize = 206.0f / 100 - UIRootAdapter.GetLogicWidth() / 1140f;
        }


    }

    private IEnumerator startLogin()
    {
        yield return new WaitForSeconds(0.5f);
        PlatformHelper.SDKLogin();   
    }

    void Start()
    {
    }

    void Update()
    {
        UpdateCameraMove();
    }

	private static void MsgBoxLowDeviceQuitOK()
	{
	}

    public void HideServerChoose()
    {
        if (serverChooseWindow != null)
        {
            serverChooseWindow.gameObject.SetActive(false);
        }
    }

    public void ShowServerChoose()
    {
        if (serverChooseWindow != null)
        {
            serverChooseWindow.ShowFirstWindow();
            serverChooseWindow.gameObject.SetActive(true);
        }

        if (roleChooseWindow != null)
        {
            roleChooseWindow.gameObject.SetActive(false);
        }

	    if (roleCreateWindow != null)
	    {
		    roleCreateWindow.gameObject.SetActive(false);
	    }
	    if (appearanceCreateWindow != null)
	    {
		    appearanceCreateWindow.gameObject.SetActive(false);
	    }

		if (objServerBack != null)
		{
			objServerBack.SetActive(true);
		}

		if(objRoleBack != null)
		{
			objRoleBack.SetActive(false);
		}

        if (m_SceneCamera != null)
        {
            m_SceneCamera.SetActive(false);
        }
    }

    public void ShowChooseRole()
    {
	    PlatformHelper.RecordEvent("10_EnterRoleWindow");
	    PlatformHelper.RecordEvent("10_B_EnterChooseRole");
		if(objRoleBack != null)
		{
			objRoleBack.SetActive(true);
		}

        if (objServerBack != null)
        {
            objServerBack.SetActive(false);
        }

        if (m_SceneCamera != null)
        {
            m_SceneCamera.SetActive(true);
        }

		if (serverChooseWindow != null)
		{
			serverChooseWindow.gameObject.SetActive(false);
		}

		if (roleChooseWindow != null)
		{
			roleChooseWindow.gameObject.SetActive(true);
		}

	    if (roleCreateWindow != null)
	    {
		    roleCreateWindow.gameObject.SetActive(false);
	    }
	    if (appearanceCreateWindow != null)
	    {
		    appearanceCreateWindow.gameObject.SetActive(false);
	    }
    }


    public void ShowCreateRole()
    {
		PlatformHelper.RecordEvent("10_EnterRoleWindow");
		PlatformHelper.RecordEvent("10_A_EnterCreateRole");
        if (objRoleBack != null)
        {
            objRoleBack.SetActive(true);
        }

        if (objServerBack != null)
        {
            objServerBack.SetActive(false);
        }

        if (m_SceneCamera != null)
        {
            m_SceneCamera.SetActive(true);
        }

        if (serverChooseWindow != null)
        {
            serverChooseWindow.gameObject.SetActive(false);
        }

        if (roleChooseWindow != null)
        {
            roleChooseWindow.gameObject.SetActive(false);
        }

        if (roleCreateWindow != null)
        {
            roleCreateWindow.gameObject.SetActive(true);
        }

        if (appearanceCreateWindow != null)
        {
            appearanceCreateWindow.gameObject.SetActive(false);
        }
    }

    public void ShowAppearanceCreate()
    {
        if (objRoleBack != null)
        {
            objRoleBack.SetActive(true);
        }

        if (objServerBack != null)
        {
            objServerBack.SetActive(false);
        }

        if (m_SceneCamera != null)
        {
            m_SceneCamera.SetActive(true);
        }

        if (serverChooseWindow != null)
        {
            serverChooseWindow.gameObject.SetActive(false);
        }

        if (roleChooseWindow != null)
        {
            roleChooseWindow.gameObject.SetActive(false);
        }

        if (roleCreateWindow != null)
        {
            roleCreateWindow.gameObject.SetActive(false);
        }

        if (appearanceCreateWindow != null)
        {
            appearanceCreateWindow.gameObject.SetActive(true);
        }
    }




    public void ConnectLost()
    {
        // When the server window is showing, its enter-game button is restored and a plain OK box
        // appears; otherwise the OK box is given ShowServerChoose as its callback.
        if (serverChooseWindow != null && serverChooseWindow.gameObject.activeSelf)
        {
            serverChooseWindow.ResumeEnterGameButton();
            MessageBoxController.OpenOKBox(1599, -1);
        }
        else
        {
            MessageBoxController.OpenOKBox(4, 2,ShowServerChoose);
        }
    }

    public void ShowServerCloseTip(string tip = null)
    {
        // Requires serverChooseWindow to be assigned. A null or empty tip falls back to dictionary
        // text #{1599}.
        serverChooseWindow.ResumeEnterGameButton();
        MessageBoxController.OpenOKBox(string.IsNullOrEmpty(tip)? StrDictionary.GetClientDictionaryString("#{1599}"):tip);
    }

    public void ChangeCameraOffset(LoginModel loginmodel, int profession, int sextype)
    {
        int nOffsetId = GetLoginModelOffsetId(loginmodel, profession, sextype);
        Tab_LoginModelOffset tLoginModelOffset = TableManager.GetLoginModelOffsetByID(nOffsetId, 0);
        // No move starts if the id has no table row or the camera already sits exactly at the
        // target position.
        if (null == tLoginModelOffset)
        {
            return;
        }
        if (m_CameraTrans.localPosition ==new Vector3(tLoginModelOffset.CameraPosX,tLoginModelOffset.CameraPosY,tLoginModelOffset.CameraPosZ))
        {
            return;
        }
        m_TargetPos = new Vector3(tLoginModelOffset.CameraPosX, tLoginModelOffset.CameraPosY, tLoginModelOffset.CameraPosZ);
        // The displacement is taken from the current position, so a new call during a move still
        // ends on the new target.
        m_ChangePos = m_TargetPos - m_CameraTrans.localPosition;
        m_ChangeTimer = 0.0f;
        m_PlayMove = true;
    }

    private Vector3 m_TargetPos = Vector3.zero;
    private Vector3 m_ChangePos = Vector3.zero;
    private const float MoveDuration = 0.5f;
    private float m_ChangeTimer = 0.0f;
    private bool m_PlayMove = false;
    private void UpdateCameraMove()
    {
        if (!m_PlayMove)
        {
            return;
        }
        m_ChangeTimer += Time.deltaTime;
        // Each frame adds displacement × deltaTime / 0.5. Example: a displacement of (1,0,0) at 60
        // fps adds about 0.0333 per frame, reaching about 1 after 0.5 seconds.
        m_CameraTrans.localPosition += new Vector3(m_ChangePos.x * Time.deltaTime / MoveDuration, m_ChangePos.y * Time.deltaTime / MoveDuration, m_ChangePos.z * Time.deltaTime / MoveDuration);
        if (m_ChangeTimer >= MoveDuration)
        {
            m_ChangeTimer = 0.0f;
            m_PlayMove = false;
            // Frame steps rarely add up exactly to the displacement, so the position snaps to the
            // target when time runs out.
            m_CameraTrans.localPosition = m_TargetPos;
        }
    }
    /// <summary>
    /// Sex 0 maps professions 0..3 to 0..3, and any other sex value maps them to 25..28. A
    /// profession outside 0..3 returns -1.
    /// </summary>
    public static int GetRoleBaseID(int profession, int sex)
    {
            if (sex == 0)
            {
                if (profession == 0)
                {
					return 0;
                }
                else if (profession == 1)
                {
					return 1;
                }
                else if (profession == 2)
                {
					return 2;
                }
                else if (profession == 3)
                {
					return 3;
                }
            }
            else
            {
                if (profession == 0)
                {
					return 25;
                }
                else if (profession == 1)
                {
					return 26;
                }
                else if (profession == 2)
                {
					return 27;
                }
                else if (profession == 3)
                {
					return 28;
                }
            }
        return -1;
    }


    /// <summary>
    /// Each model has its own band of eight ids: RoleCreate 1..8, RoleChoose 9..16, RoleCreateFar
    /// 17..24, RoleCreateNear 25..32. Within a band the four professions take pairs in the order
    /// listed, with sex 0 on the odd id. Example: RoleChoose, TIANYIN, sex 1 gives 12. Unmatched
    /// models or professions give -1.
    /// </summary>
    public static int GetLoginModelOffsetId(LoginModel loginmodel, int profession, int sex)
	{
        if (loginmodel == LoginModel.RoleCreate)
        {
            switch ((PROFESSION)profession)
            {
                case PROFESSION.QINGYUN: return (sex == 0) ? 1 : 2;
                case PROFESSION.TIANYIN: return (sex == 0) ? 3 : 4;
                case PROFESSION.GUIWANG: return (sex == 0) ? 5 : 6;
                case PROFESSION.HEHUAN: return (sex == 0) ? 7 : 8;
            }
        }
        else if (loginmodel == LoginModel.RoleChoose)
        {
            switch ((PROFESSION)profession)
            {
                case PROFESSION.QINGYUN: return (sex == 0) ? 9 : 10;
                case PROFESSION.TIANYIN: return (sex == 0) ? 11 : 12;
                case PROFESSION.GUIWANG: return (sex == 0) ? 13 : 14;
                case PROFESSION.HEHUAN: return (sex == 0) ? 15 : 16;
            }
        }
        else if (loginmodel == LoginModel.RoleCreateFar)
        {
            switch ((PROFESSION)profession)
            {
                case PROFESSION.QINGYUN: return (sex == 0) ? 17 : 18;
                case PROFESSION.TIANYIN: return (sex == 0) ? 19 : 20;
                case PROFESSION.GUIWANG: return (sex == 0) ? 21 : 22;
                case PROFESSION.HEHUAN: return (sex == 0) ? 23 : 24;
            }
        }
        else if (loginmodel == LoginModel.RoleCreateNear)
        {
            switch ((PROFESSION)profession)
            {
                case PROFESSION.QINGYUN: return (sex == 0) ? 25 : 26;
                case PROFESSION.TIANYIN: return (sex == 0) ? 27 : 28;
                case PROFESSION.GUIWANG: return (sex == 0) ? 29 : 30;
                case PROFESSION.HEHUAN: return (sex == 0) ? 31 : 32;
            }
        }
        return -1;
    }

    public void UpdateQueueStatus(int pos)
    {
        // Applies only while the server window is active and enabled; an open message box is
        // closed before the queue position is passed on.
        if (serverChooseWindow!=null&& serverChooseWindow.isActiveAndEnabled)
        {
            if (null != MessageBoxController.Instance())
                MessageBoxController.Close();
            serverChooseWindow.UpdateQueue(pos);
        }
    }

    public void  EnterGame()
    {
		if(serverChooseWindow != null)
		{
        	serverChooseWindow.OnClickEnterGame();
		}
    }

    public void OnSDKLogin()
    {
        PlatformHelper.RecordEvent("07_SDKGetToken");
       // Runs on AssetLoader.Instance rather than this object, so it keeps running if the login
       // screen is destroyed.
       AssetLoader.Instance.StartCoroutine(BeginRequestLoginRoleData());
    }

    public static IEnumerator LoadTestServer ()
    {
        WWW retWWWServerList = null;
        // Reads ServerList.txt from the StreamingAssets folder through a file URL.
        string loadPath = "file://"+ Application.streamingAssetsPath +"/ServerList.txt";
        yield return AssetLoader.Instance.StartCoroutine(DownloadHelper.GetWWWRes(loadPath, delegate(WWW value) { retWWWServerList = value; }));
        
        // Stops quietly on a null result or a download error, and also if InitServerList returns
        // false.
        if (retWWWServerList == null || !string.IsNullOrEmpty(retWWWServerList.error))
        {
            yield break;
        }

        if (!LoginData.InitServerList(retWWWServerList.text))
        {
            yield break;
        }

        // The instance is rechecked after each yield because the login screen may have been
        // destroyed during the wait.
        if (null != LoginController.Instance())
            LoginController.Instance().serverChooseWindow.InitWindow();

        yield return AssetLoader.Instance.StartCoroutine(LoginData.SyncLoginRoleData());
        if (null != LoginController.Instance())
            LoginController.Instance().serverChooseWindow.InitExistRoleList();
    }

    private static IEnumerator BeginRequestLoginRoleData()
    {
        // Syncs role data, then refreshes the existing-role list only if a login screen instance
        // still exists.
        yield return AssetLoader.Instance.StartCoroutine(LoginData.SyncLoginRoleData());
        if (null != LoginController.Instance())
            LoginController.Instance().serverChooseWindow.InitExistRoleList();
    }
}
