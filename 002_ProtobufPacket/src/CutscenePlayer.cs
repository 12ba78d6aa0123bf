using UnityEngine;

[RequireComponent(typeof(Animation))]
public class CutscenePlayer : MonoBehaviour
{
	/// <summary>
	/// These are keys passed to StrDictionary by the subclasses' GetHeadInfoName to pick random
	/// display names.
	/// </summary>
	protected static string[] m_MaleRandomName = 
	{
		"#{4240}",
		"#{4241}",
		"#{4242}",
		"#{4243}",
		"#{4244}",
		"#{4245}",
		"#{4246}",
	};

	protected static string[] m_FemaleRandomName = 
	{
		"#{4233}",
		"#{4234}",
		"#{4235}",
		"#{4236}",
		"#{4237}",
		"#{4238}",
		"#{4239}",
	};
	
	public enum AvatarType
	{
		Player,
		Custom,
		CustomPro,
	}
	
	public bool m_ShowName;
	public float m_HeightRefix;
	
	bool m_bInited;
	
	/// <summary>
	/// When false, OnEnable skips creation, and another component, such as CutsceneMount, must call
	/// CreatePlayer.
	/// </summary>
	public bool m_AutoCreate = true;
	Games.Animation_Modle.AnimationLogic m_AnimLogic;
	
	protected AvatarType m_AvatarType;

	Games.LogicObj.Avatar m_Avatar = new Games.LogicObj.Avatar();
	
	string m_CommonAnimPath = string.Empty;
	string m_SpecificAnimPath = string.Empty;
	
	protected CutsceneHeadInfo m_CutsceneHeadInfo;
	
	/// <summary>
	/// Holds the latest animation id requested before loading finished, with -1 meaning none.
	/// </summary>
	int m_AnimIdBuffer = -1;
	
	void Awake()
	{
		m_AvatarType = AvatarType.Player;
	}

	void OnEnable()
	{
		if (!m_AutoCreate)
		{
			return ;
		}
		CreatePlayer();
	}
	
	void OnDisable()
	{
		m_bInited = false;
		m_AnimIdBuffer = -1;
if (null != m_CutsceneHeadInfo)
		{
			AssetManager.UnLoadHeadInfoPrefab(m_CutsceneHeadInfo.gameObject);
		}
	}
	
	public void CreatePlayer()
	{

		CreateAvatar();
		
		CreateHeadInfo();
	}

	protected void CreateAvatar()
	{
		Games.LogicObj.AvatarLoadInfo avatarInfo = new Games.LogicObj.AvatarLoadInfo();
		// With no main player nothing is built, because the avatar init below uses its profession
		// and sex.
		if (null == ObjManager.MainPlayer)
		{
			return ;
		}
		if (m_AvatarType == AvatarType.Player)
		{
			avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
			avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
			avatarInfo.m_TalismanId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Talisman");
			avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
			avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
			avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
			avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
			avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
			avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
			avatarInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");
		}
		else if (m_AvatarType == AvatarType.Custom)
		{
			CutsceneCustomChar cc = this as CutsceneCustomChar;
			avatarInfo = cc.AvatarInfo;
		}
		else if (m_AvatarType == AvatarType.CustomPro)
		{
			CutsceneCustomPro cp = this as CutsceneCustomPro;
			avatarInfo = cp.AvatarInfo;
		}
		// The body id selects the character-model row that supplies both animation paths, and
		// without that row nothing is loaded.
		Games.Table.Tab_CharModel charModelData = Games.Table.TableManager.GetCharModelByID(avatarInfo.m_BodyId, 0);
		if (null == charModelData)
		{
			return ;
		}
		m_AnimLogic = Utils.TryAddComponent<Games.Animation_Modle.AnimationLogic>(gameObject);
		if (null == m_AnimLogic)
		{
			return ;
		}
		
		m_CommonAnimPath = charModelData.CommonAnimPath;
		m_SpecificAnimPath = charModelData.AnimPath;
		
		// Parts from any earlier build are cleared before the avatar is initialised and reloaded
		// with the new ids.
		m_Avatar.DestroyAll();
		m_Avatar.Init(avatarInfo.m_BodyId, transform, m_AnimLogic, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
		m_Avatar.ReloadAvatar(avatarInfo, OnLoadAvatarFinish, AssetLoader.LoadQueueType.KEYRES);
		
	}
	
	void OnLoadAvatarFinish(System.Collections.Generic.List<string> reloadName = null)
	{
		if (null == m_AnimLogic)
		{
			return ;
		}
		m_AnimLogic.InitAnimInfo(m_Avatar.GetAvatarModel("Model"), m_CommonAnimPath, m_SpecificAnimPath);
		// Newly loaded child objects take this object's layer.
		Utils.SetAllChildLayer(transform, gameObject.layer);
		m_AnimLogic.Stop();
		// Animation 0 starts with the play-right-now flag on, and the flag is turned off again
		// before any later PlayAnim call.
		m_AnimLogic.SetPlayRightNow(true);
		m_AnimLogic.Play(0);
		m_AnimLogic.SetPlayRightNow(false);
		m_bInited = true;
		
		// Replays a request made during loading. For example, PlayAnim(5) arriving mid-load is
		// stored and runs here after animation 0.
		if (-1 != m_AnimIdBuffer)
		{
			PlayAnim(m_AnimIdBuffer);
			m_AnimIdBuffer = -1;
		}
	}

	protected void CreateHeadInfo()
	{
		if (!m_ShowName)
		{
			return ;
		}
		AssetManager.LoadHeadInfoPrefab(UIInfo.CutsceneHeadInfo, gameObject, "CutsceneHeadInfo", OnLoadHeadInfo);
	}
	
	void OnLoadHeadInfo(GameObject resHeadInfo)
	{
		if (null == resHeadInfo)
		{
			return ;
		}
		m_CutsceneHeadInfo = resHeadInfo.GetComponent<CutsceneHeadInfo>();
		if (null == m_CutsceneHeadInfo)
		{
			return ;
		}
		// The label shows the main player's role name or the subclass's GetHeadInfoName result,
		// which may be empty.
		if (m_AvatarType == AvatarType.Player)
		{
			Games.LogicObj.Obj_MainPlayer op = ObjManager.MainPlayer;
			if (null == op)
			{
				return ;
			}
			m_CutsceneHeadInfo.ShowHeadInfo(ObjManager.MainPlayer.RoleName);
		}
		else if (m_AvatarType == AvatarType.CustomPro)
		{
			CutsceneCustomPro cp = this as CutsceneCustomPro;
			m_CutsceneHeadInfo.ShowHeadInfo(cp.GetHeadInfoName());
		}
		else if (m_AvatarType == AvatarType.Custom)
		{
			CutsceneCustomChar cc = this as CutsceneCustomChar;

			m_CutsceneHeadInfo.ShowHeadInfo(cc.GetHeadInfoName());
		}
	}

	
	
	public void PlayAnim(int nAnimId)
	{
		// Until loading finishes, only the last requested id is kept, and each new request
		// overwrites the previous one.
		if (m_bInited)
		{
			m_AnimLogic.Stop();
			m_AnimLogic.Play(nAnimId);
		}
		else
		{
			m_AnimIdBuffer = nAnimId;
		}
	}
}
