/*
 * A cutscene character whose appearance and name are chosen by the main player's profession. Every
 * array is indexed by Profession. Awake sets the avatar type to CustomPro so the base class reads
 * AvatarInfo, and OnEnable fills that info from the matching slot before building the model.
 * GetHeadInfoName uses this profession's fixed name or, failing that, a random name whose sex
 * comes from m_NameSex.
 */
using UnityEngine;

public class CutsceneCustomPro : CutscenePlayer
{
	public int[] m_NameSex;
	public string[] m_CharName;
	
	/// <summary>
	/// Each array defaults to length four, so only professions 0 through 3 pass the bounds check in
	/// OnEnable unless the arrays are resized in the inspector.
	/// </summary>
	public int[] m_BodyId = {-1, -1, -1, -1};
	public int[] m_WeaponId = {-1, -1, -1, -1};
	public int[] m_TalismanId = {-1, -1, -1, -1};
	public int[] m_FaceId = {-1, -1, -1, -1};
	public int[] m_HairId = {-1, -1, -1, -1};
	public int[] m_WeaponRefineEffect_RHand = {-1, -1, -1, -1};
	public int[] m_WeaponRefineEffect_LHand = {-1, -1, -1, -1};

	Games.LogicObj.AvatarLoadInfo m_AvatarInfo = new Games.LogicObj.AvatarLoadInfo();

	public Games.LogicObj.AvatarLoadInfo AvatarInfo { get {return m_AvatarInfo;}}
	
	void Awake()
	{
		m_AvatarType = AvatarType.CustomPro;
	}
	
	void OnEnable()
	{
		if (null == ObjManager.MainPlayer)
		{
			return ;
		}
		// If the profession is out of range for any array, nothing is created. For example,
		// Profession 4 with the default length-four arrays returns here, and neither avatar nor
		// head info is loaded.
		if (ObjManager.MainPlayer.Profession < 0 ||
			ObjManager.MainPlayer.Profession >= m_BodyId.Length ||
			ObjManager.MainPlayer.Profession >= m_WeaponId.Length ||
			ObjManager.MainPlayer.Profession >= m_TalismanId.Length ||
			ObjManager.MainPlayer.Profession >= m_FaceId.Length ||
			ObjManager.MainPlayer.Profession >= m_HairId.Length ||
			ObjManager.MainPlayer.Profession >= m_WeaponRefineEffect_RHand.Length ||
			ObjManager.MainPlayer.Profession >= m_WeaponRefineEffect_LHand.Length)
		{
			return ;
		}
		m_AvatarInfo.m_BodyId = m_BodyId[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_WeaponId = m_WeaponId[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_TalismanId = m_TalismanId[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_FaceId = m_FaceId[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_HairId = m_HairId[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_WeaponRefineEffect_RHand = m_WeaponRefineEffect_RHand[ObjManager.MainPlayer.Profession];
		m_AvatarInfo.m_WeaponRefineEffect_LHand = m_WeaponRefineEffect_LHand[ObjManager.MainPlayer.Profession];
		
		CreatePlayer();
	}

	
	void OnDisable()
	{
		if (null != m_CutsceneHeadInfo)
		{
			AssetManager.UnLoadHeadInfoPrefab(m_CutsceneHeadInfo.gameObject);
		}
	}
	
	public string GetHeadInfoName()
	{
		if (null == ObjManager.MainPlayer)
		{
			return string.Empty;
		}
		if (!m_ShowName)
		{
			return string.Empty;
		}
		if (0 <= ObjManager.MainPlayer.Profession && ObjManager.MainPlayer.Profession < m_CharName.Length)
		{
			if (!string.IsNullOrEmpty(m_CharName[ObjManager.MainPlayer.Profession]))
			{
				return m_CharName[ObjManager.MainPlayer.Profession];
			}
		}
		
		// This is reached when the fixed name is absent or empty. m_NameSex is bounds-checked on
		// its own because its length can differ from m_CharName.
		if (ObjManager.MainPlayer.Profession < 0 || 
			ObjManager.MainPlayer.Profession >= m_NameSex.Length)
		{
			return string.Empty;
		}
		// A value of 0 picks from the male list, and any other value picks from the female list.
		if (m_NameSex[ObjManager.MainPlayer.Profession] == 0)
		{
			int nRandom = UnityEngine.Random.Range(0, m_MaleRandomName.Length);
			while (m_MaleRandomName[nRandom] == ObjManager.MainPlayer.RoleName)
			{
				nRandom = UnityEngine.Random.Range(0, m_MaleRandomName.Length);
			}
			return StrDictionary.GetClientDictionaryString(m_MaleRandomName[nRandom]);	
		}
		else
		{
			int nRandom = UnityEngine.Random.Range(0, m_FemaleRandomName.Length);
			while (m_FemaleRandomName[nRandom] == ObjManager.MainPlayer.RoleName)
			{
				nRandom = UnityEngine.Random.Range(0, m_FemaleRandomName.Length);
			}
			return StrDictionary.GetClientDictionaryString(m_FemaleRandomName[nRandom]);	
		}

	}
}
