/*
 * Shows a character model on the login screen and loads its parts in two stages. LoadModel loads
 * body, face and hair, and stores the weapon, talisman and effect ids in fields. Once that first
 * load finishes, a second load adds the stored parts. After each load the animation setup is
 * rebuilt on the "Model" part and animation 0 is played right away. A PlayAnim request made before
 * loading is done is held until the second stage finishes. Update turns the model smoothly toward
 * the angles set by ChangeModelOffset, and whenever no animation is playing it plays 18 and then 0
 * half a second later.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Animation_Modle;
using Games.Table;
using Avatar = Games.LogicObj.Avatar;

public class LoginAvatarItem : MonoBehaviour
{
	public AnimationLogic curAnimationLogic;
	public EffectLogic curEffectLogic;
	/// <summary>
	/// Reused across loads: LoadModel destroys all existing parts before it sets the avatar up
	/// again.
	/// </summary>
	private Avatar m_avatar = new Avatar();
	/// <summary>
	/// Stays -1 until the first LoadModel, so ChangeVisual and ChangeModelOffset before then look
	/// up tables with -1.
	/// </summary>
	private int m_Profession = -1;
	private int m_SexType = -1;
	/// <summary>
	/// Both paths come from the Tab_CharModel row of the body model, and they keep the previous
	/// load's values if no row is found.
	/// </summary>
	private string m_CommonAnimFilePath;
	private string m_AnimationFilePath;

    private Transform m_Trans
    {
        get
        {
            if (null == m_CacheTrans)
            {
                m_CacheTrans = this.transform;
            }
            return m_CacheTrans;
        }
    }
	/// <summary>
	/// Rotation tween state: the end angles, the time so far, the total Euler change to spread over
	/// MoveDuration, and whether a tween is running.
	/// </summary>
	private Vector3 m_TargetEuler = new Vector3();
	private float m_ChangeTimer = 0f;
	private Vector3 m_ChangeEuler = new Vector3();
    private const float MoveDuration = 0.5f;
	private bool m_PlayMove = false;
    private Transform m_CacheTrans;

    public bool LoadFinish
    {
        get { return m_bLoadFinish; }
    }

    public void LoadModel(int charModel, int profession, int sex, int bodyVisulaID, int weaponVisualID, int talismanVisualID, int faceVisualID, int hairVisualID, int weaponrefineVisualID, int weaponpolishVisualID, int bodyColorEffectVisual)
	{
        // Cleared first so that PlayAnim queues its request until the second-stage callback sets
        // this again.
        m_bLoadFinish = false;
		m_avatar.DestroyAll();
		m_avatar.Init(charModel, transform, curAnimationLogic, profession, sex);
		AvatarLoadInfo info = new AvatarLoadInfo();
		// Only body, face and hair go into this first load; weapon, talisman and effect ids are
		// kept in fields for OnLoadAvatarFinishFirst.
		info.m_BodyId = Obj_Char.GetModelID(bodyVisulaID, profession, sex, "Body");
		m_weaponID = Obj_Char.GetModelID(weaponVisualID, profession, sex, "Weapon");
		m_talismanID = Obj_Char.GetModelID(talismanVisualID, profession, sex, "Talisman");
		info.m_FaceId = Obj_Char.GetModelID(faceVisualID, profession, sex, "Face");
		info.m_HairId = Obj_Char.GetModelID(hairVisualID, profession, sex, "Hair");
		// The same refine visual is resolved twice, with true for the right hand and false for the
		// left.
		m_weaponRightHand = Obj_Char.GetEffectIdByVisual(weaponrefineVisualID, profession, sex, true);
		m_weaponLeftHand = Obj_Char.GetEffectIdByVisual(weaponrefineVisualID, profession, sex, false);
		m_weaponPolishRightHand = Obj_Char.GetEffectIdByVisual(weaponpolishVisualID, profession, sex, true);
		m_weaponPolishLeftHand = Obj_Char.GetEffectIdByVisual(weaponpolishVisualID, profession, sex, false);
		m_bodyColorEffectVisual = Obj_Char.GetEffectIdByVisual(bodyColorEffectVisual, profession, sex, true);

        Tab_CharModel charmodel = TableManager.GetCharModelByID(info.m_BodyId, 0);
        if (null != charmodel)
        {
            m_AnimationFilePath = charmodel.AnimPath;
            m_CommonAnimFilePath = charmodel.CommonAnimPath;
        }
		// OnLoadAvatarFinishFirst is the finish callback, and it starts the second load.
		m_avatar.ReloadAvatar(info, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinishFirst), AssetLoader.LoadQueueType.COMMON);
		m_Profession = profession;
		m_SexType = sex;
	}

    public void OnLoadAvatarFinishFirst(System.Collections.Generic.List<string> reloadName = null)
    {
        // Unity's overloaded == makes this true for a destroyed component, so a load that finishes
        // after destruction stops here.
        if (this == null)
        {
            return;
        }
        if (curAnimationLogic == null)
        {
            return;
        }

        curAnimationLogic.InitAnimInfo(m_avatar.GetAvatarModel("Model"), m_CommonAnimFilePath, m_AnimationFilePath);

        Utils.SetAllChildLayer(transform, gameObject.layer);
        curAnimationLogic.Stop();
        // Immediate play is switched on only around this Play call and switched off again, so
        // later plays are not affected.
        curAnimationLogic.SetPlayRightNow(true);
        curAnimationLogic.Play(0);
        curAnimationLogic.SetPlayRightNow(false);

        AvatarLoadInfo info = new AvatarLoadInfo();
        info.m_WeaponId = m_weaponID;
        info.m_TalismanId = m_talismanID;
        info.m_WeaponRefineEffect_LHand = m_weaponLeftHand;
        info.m_WeaponRefineEffect_RHand = m_weaponRightHand;
        info.m_WeaponPolishEffect_LHand = m_weaponPolishLeftHand;
        info.m_WeaponPolishEffect_RHand = m_weaponPolishRightHand;
        info.m_BodyColorEffect = m_bodyColorEffectVisual;
        m_avatar.ReloadAvatar(info, new Avatar.DelReloadAvatarFinish(OnLoadAvatarFinish), AssetLoader.LoadQueueType.COMMON);
    }

    /// <summary>
    /// Second-stage callback: it marks the load as finished before the null check, so PlayAnim
    /// stops queuing even when no animation logic is set.
    /// </summary>
    private void OnLoadAvatarFinish(System.Collections.Generic.List<string> reloadName = null)
    {
        m_bLoadFinish = true;

        if (curAnimationLogic == null)
        {
            return;
        }
		curAnimationLogic.InitAnimInfo(m_avatar.GetAvatarModel("Model"), m_CommonAnimFilePath, m_AnimationFilePath);

		Utils.SetAllChildLayer(transform, gameObject.layer);
		curAnimationLogic.Stop();
        curAnimationLogic.SetPlayRightNow(true);
		// Effects are initialised only here, once weapon and effect parts are attached.
		curEffectLogic.InitEffect(gameObject);
        // If PlayAnim was called during loading, it plays that id instead of 0 and clears the
        // request.
        if (-1 == m_WaitPlayAnim)
        {
		    curAnimationLogic.Play(0);
        }
        else 
        {
            curAnimationLogic.Play(m_WaitPlayAnim);
            m_WaitPlayAnim = -1;
        }
        curAnimationLogic.SetPlayRightNow(false);
    }

    public void PlayAnim(int animId)
    {
        if (curAnimationLogic == null)
        {
            return;
        }
        // Only the latest request is kept; an earlier queued id is overwritten.
        if (!m_bLoadFinish)
        {
            m_WaitPlayAnim = animId;
            return;
        }

        curAnimationLogic.Play(animId);
    }

	int m_weaponID = -1;
	int m_talismanID = -1;
	int m_weaponLeftHand = -1;
	int m_weaponRightHand = -1;
	int m_weaponPolishLeftHand = -1;
	int m_weaponPolishRightHand = -1;
	int m_bodyColorEffectVisual = -1;
    /// <summary>
    /// -1 means no animation is queued.
    /// </summary>
    int m_WaitPlayAnim = -1;
    bool m_bLoadFinish = false;
	void Update()
	{
		if (m_PlayMove)
		{
			m_ChangeTimer += Time.deltaTime;
            // Each frame turns by the share of the total change that matches the frame time. For
            // example, a 90° y change at a 0.02 s frame turns 3.6°.
            m_Trans.Rotate(new Vector3(m_ChangeEuler.x * Time.deltaTime / MoveDuration, m_ChangeEuler.y * Time.deltaTime / MoveDuration, m_ChangeEuler.z * Time.deltaTime / MoveDuration));
            if (m_ChangeTimer >= MoveDuration)
			{
				m_ChangeTimer = 0f;
				m_PlayMove = false;
                // The last frame can overrun 0.5 s, so the rotation is snapped to the exact
                // target.
                m_Trans.localRotation = Quaternion.Euler(m_TargetEuler);
			}
		}

        // When the current clip has stopped, it plays 18 and starts a half-second timer.
        if (curAnimationLogic != null && curAnimationLogic.Animation != null && 
            !curAnimationLogic.Animation.isPlaying)
        {
            curAnimationLogic.Play(18);
            m_AttackStandTime = Time.time;
        }
        // Half a second after 18 starts, it goes back to animation 0 and clears the timer.
        if (m_AttackStandTime != -1f && Time.time - m_AttackStandTime >= 0.5f)
        {
            m_AttackStandTime = -1f;
            curAnimationLogic.Play(0);
        }
	}

	private float m_AttackStandTime = -1f;
	/// <summary>
	/// "WeaponRefineVisual" is resolved to left and right effect ids; any other name is resolved as
	/// a model id. A result of -1 (both sides -1 for refine) destroys that part instead of loading
	/// it.
	/// </summary>
	public void ChangeVisual(string name, int visual)
	{
		if (name == "WeaponRefineVisual")
		{
			int right = Obj_Char.GetEffectIdByVisual(visual, m_Profession, m_SexType, true);
			int left = Obj_Char.GetEffectIdByVisual(visual, m_Profession, m_SexType, false);
			if (right == -1 && left == -1)
			{
				m_avatar.DestroyAvatarModel(name);
			}
			else
			{
				AvatarLoadInfo info = new AvatarLoadInfo();
				info.m_WeaponRefineEffect_RHand = right;
				info.m_WeaponRefineEffect_LHand = left;
				m_avatar.ReloadAvatar(info, new Avatar.DelReloadAvatarFinish(OnChangeVisualFinish), AssetLoader.LoadQueueType.COMMON);
			}
		}
		else
		{
			int id = Obj_Char.GetModelID(visual, m_Profession, m_SexType, name);
			if (id == -1)
			{
				m_avatar.DestroyAvatarModel(name);
			}
			else
			{
				AvatarLoadInfo info = new AvatarLoadInfo();
				switch (name)
				{
				case "Body":
					info.m_BodyId = id;
					break;
				case "Weapon":
					info.m_WeaponId = id;
					break;
				case "Talisman":
					info.m_TalismanId = id;
					break;
				case "Face":
					info.m_FaceId = id;
					break;
				case "Hair":
					info.m_HairId = id;
					break;
                // For a name not listed here, an empty AvatarLoadInfo is still sent to
                // ReloadAvatar.
                default:
                    break;
				}
				m_avatar.ReloadAvatar(info, new Avatar.DelReloadAvatarFinish(OnChangeVisualFinish), AssetLoader.LoadQueueType.COMMON);
			}
		}
	}

	/// <summary>
	/// After one part changes, it rebuilds the animation setup and restarts animation 0 without
	/// immediate play.
	/// </summary>
	private void OnChangeVisualFinish(System.Collections.Generic.List<string> reloadName = null)
	{
        if (curAnimationLogic == null)
        {
            return;
        }
		curAnimationLogic.InitAnimInfo(m_avatar.GetAvatarModel("Model"), m_CommonAnimFilePath, m_AnimationFilePath);

		Utils.SetAllChildLayer(transform, gameObject.layer);
		curAnimationLogic.Stop();
		curAnimationLogic.SetPlayRightNow(true);
		curAnimationLogic.Play(0);
		curAnimationLogic.SetPlayRightNow(false);
	}

    /// <summary>
    /// The login model applied last, compared with the next one to choose between snapping and
    /// tweening.
    /// </summary>
    private LoginController.LoginModel m_ModelState;
	public void ChangeModelOffset(LoginController.LoginModel loginmodel)
	{
		int offsetID = LoginController.GetLoginModelOffsetId(loginmodel, m_Profession, m_SexType);
		Tab_LoginModelOffset offset = TableManager.GetLoginModelOffsetByID(offsetID, 0);
		// With no offset row, nothing changes, m_ModelState included.
		if (null == offset)
		{
			return;
		}
        m_TargetEuler = new Vector3(offset.RotX, offset.RotY, offset.RotZ);

        // For the same state with no tween running, it snaps; otherwise it starts a tween from the
        // current angles.
        if (m_ModelState == loginmodel && !m_PlayMove)
		{
			m_Trans.localRotation = Quaternion.Euler(m_TargetEuler);
		}
		else
		{
            // Each axis is wrapped into -180..180 so that the model takes the short way. For
            // example, target y 10 and current 350 gives -340, which becomes 20.
            m_ChangeEuler = m_TargetEuler - m_Trans.localRotation.eulerAngles;

            if(m_ChangeEuler.x > 180f)
            {
                m_ChangeEuler = new Vector3(m_ChangeEuler.x - 360f, m_ChangeEuler.y, m_ChangeEuler.z);
            }
            else if (m_ChangeEuler.x < -180f)
            {
                m_ChangeEuler = new Vector3(360f + m_ChangeEuler.x, m_ChangeEuler.y, m_ChangeEuler.z);
            }
            if (m_ChangeEuler.y > 180f)
            {
                m_ChangeEuler = new Vector3(m_ChangeEuler.x, m_ChangeEuler.y - 360f, m_ChangeEuler.z);
            }
            else if (m_ChangeEuler.y < -180f)
            {
                m_ChangeEuler = new Vector3(m_ChangeEuler.x, 360f + m_ChangeEuler.y, m_ChangeEuler.z);
            }
            if (m_ChangeEuler.z > 180f)
            {
                m_ChangeEuler = new Vector3(m_ChangeEuler.x, m_ChangeEuler.y, m_ChangeEuler.z - 360f);
            }
            else if (m_ChangeEuler.z < -180f)
            {
                m_ChangeEuler = new Vector3(m_ChangeEuler.x, m_ChangeEuler.y, 360f + m_ChangeEuler.z);
            }
			m_ChangeTimer = 0f;
			m_PlayMove = true;
		}
        // Recorded after either branch, so a repeated call with the same state snaps unless a
        // tween is still running.
        m_ModelState = loginmodel;
    }
}
