/*
 * A cutscene character whose appearance comes from part ids set in the inspector rather than from
 * the main player's equipment. Awake sets the avatar type to Custom, which makes the base class
 * read AvatarInfo. OnEnable copies the fields into that info and then builds the model and head
 * info, so field edits take effect on the next enable. GetHeadInfoName supplies the label text
 * that the base class shows once the head info prefab loads.
 */
using UnityEngine;

public class CutsceneCustomChar : CutscenePlayer
{
	public int m_NameSex;
	public string m_CharName;
	
	public int m_BodyId = -1;
	public int m_WeaponId = -1;
	public int m_TalismanId = -1;
	public int m_FaceId = -1;
	public int m_HairId = -1;
	public int m_WeaponRefineEffect_RHand = -1;
	public int m_WeaponRefineEffect_LHand = -1;

	Games.LogicObj.AvatarLoadInfo m_AvatarInfo = new Games.LogicObj.AvatarLoadInfo();

	public Games.LogicObj.AvatarLoadInfo AvatarInfo { get {return m_AvatarInfo;}}
	
	void Awake()
	{
		m_AvatarType = AvatarType.Custom;
	}

	void OnEnable()
	{
		m_AvatarInfo.m_BodyId = m_BodyId;
		m_AvatarInfo.m_WeaponId = m_WeaponId;
		m_AvatarInfo.m_TalismanId = m_TalismanId;
		m_AvatarInfo.m_FaceId = m_FaceId;
		m_AvatarInfo.m_HairId = m_HairId;
		m_AvatarInfo.m_WeaponRefineEffect_RHand = m_WeaponRefineEffect_RHand;
		m_AvatarInfo.m_WeaponRefineEffect_LHand = m_WeaponRefineEffect_LHand;
		
		// The fields must be copied before this call, because CreateAvatar reads AvatarInfo at
		// once.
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
		if (!string.IsNullOrEmpty(m_CharName))
		{
			return m_CharName;
		}
		
		// With no fixed name, a random entry is drawn from the shared male list (sex 0) or female
		// list (any other value), and redrawn while it equals the main player's role name.
		if (m_NameSex == 0)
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
