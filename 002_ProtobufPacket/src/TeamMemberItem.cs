/*
 * Shows one team member in a slot: name, level, VIP label, leader and mercenary markers, the
 * SprLeave marker, profession and family icons, and a 3D avatar rendered into m_ModelView.
 * UpdateInfo checks the member and clamps the slot index, SetData copies the identity fields and
 * fills the widgets, and CreateModelFakeObj then builds or updates the avatar. The existing model
 * is kept when only look or equipment parts change. CleanUp resets the identity so the slot reads
 * as empty until the next UpdateInfo.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class TeamMemberItem : MonoBehaviour
{
    public UILabel LabelName;
    public UILabel LabelLevel;
    public UnityEngine.GameObject SprHightlight;
    public UISprite ProfessionIcon;
    public UISprite SprCaptain;
    public UnityEngine.GameObject SprMercenary;
	public UIViewport m_ModelView;
    /// <summary>
    /// Avatar model owned by this item; it is rebuilt only when profession or sex changes.
    /// </summary>
    private Obj_Fake m_ModelFakeObj;
    public UnityEngine.GameObject SprLeave;
    public UILabel   m_VipLevelLabel;
    public UISprite m_FamilyIcon;

    private int m_nIndex = 0;
    private int m_nProfession = 0;
    /// <summary>
    /// Member type copied from data; 1 marks a mercenary, which shows SprMercenary and ignores
    /// clicks.
    /// </summary>
    private int m_nMemType = 0;

    /// <summary>
    /// ulong.MaxValue means the slot holds no member, and CreateModelFakeObj then does nothing.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private string m_PlayerName = string.Empty;
    public ulong Guid
    {
        get { return m_Guid; }
    }

    public string PlayerName
    {
        get { return m_PlayerName; }
    }

    public int Index
    {
        get { return m_nIndex; }
    }

    public int Profession
    {
        get { return m_nProfession; }
    }


    /// <summary>
    /// Null members and members with an empty guid are ignored and leave the slot's previous state
    /// unchanged.
    /// </summary>
    public void UpdateInfo(TeamMember member, int index)
    {
        if (member == null)
        {
            return;
        }

        if (member.Guid == ulong.MaxValue)
        {
            return;
        }

        if (index < 0)
        {
            index = 0;
        }

        // The index is clamped to 0..4, so -1 becomes 0 and 7 becomes 4.
        if (index >= 5)
        {
            index = 4;
        }

        m_nIndex = index;

        SetData(member);

        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Clears only the guid, type and highlight; name, index, profession and model are kept until
    /// the next SetData.
    /// </summary>
    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_nMemType = 0;
        EnableHighlight(false);
    }

    void SetData(TeamMember data)
    {
        if (data == null)
        {
            return;
        }
        // Identity fields are stored before the widgets are filled, because CreateModelFakeObj at
        // the end checks m_Guid.
        m_Guid = data.Guid;
        m_PlayerName = data.MemberName;
        m_nMemType = data.MemType;
        m_nProfession = data.Profession;
        if (LabelName != null)
        {
            LabelName.text = data.MemberName;
        }
        if (LabelLevel != null)
        {
            LabelLevel.text = Utils.GetLevelName(data.Level);
        }

        if (m_VipLevelLabel != null)
        {
            if (data.VipLevel > 0)
            {
                // A VipLevel of 3 shows "VIP3"; zero or below leaves the label empty.
                m_VipLevelLabel.text = string.Format("VIP{0}",data.VipLevel);
            }
            else
            {
                m_VipLevelLabel.text = string.Empty;
            }
        }

        if ((null != ObjManager.MainPlayer) && (SprCaptain != null))
        {
            // Leadership is asked of the main player using this member's guid, so the captain mark
            // follows the current leader.
            SprCaptain.gameObject.SetActive(ObjManager.MainPlayer.IsTeamLeader(data.Guid));
        }

        if (SprMercenary != null)
        {
            SprMercenary.SetActive(data.MemType == 1);
        }

        // The index is checked against 0..3 before indexing the icon table; other values keep the
        // previous sprite.
        if ((null != ProfessionIcon) && (data.Profession >= 0 && data.Profession < 4))
        {
            ProfessionIcon.spriteName = GlobeVar.PROFESSIONICON[data.Profession];
        }

        if (SprLeave)
        {
            SprLeave.SetActive(data.MemberState == 2);
        }

        if (m_FamilyIcon)
        {
            m_FamilyIcon.spriteName = GameManager.PlayerDataPool.TeamInfo.GetFamilyPic(data.FamilyGuid);
        }
        
        CreateModelFakeObj(data);
    }

    /// <summary>
    /// Mercenary slots do not respond to clicks; other slots forward to the MyTeamController
    /// instance if one exists.
    /// </summary>
    public void OnItemClick()
    {
        if (m_nMemType == 1)
            return;

        if (MyTeamController.Instance() != null)
        {
            MyTeamController.Instance().OnItemClick(this);
        }
    }

    public void EnableHighlight(bool bEnable)
    {
        if (SprHightlight != null)
        {
            SprHightlight.SetActive(bEnable);
        }
    }

    private void DestroyFakeObj()
    {
        // The field is not set to null here; its only caller replaces it right after.
        if (m_ModelFakeObj)
        {
            AssetManager.DestroyObjImmediate(m_ModelFakeObj.gameObject);
        }
    }

    /// <summary>
    /// Updates the avatar in place when possible. Resolved part and effect IDs are compared with
    /// what the model currently shows, and only parts that differ are changed.
    /// </summary>
    public void CreateModelFakeObj(TeamMember data)
    {
        if (m_Guid == ulong.MaxValue || m_ModelView == null || GameManager.CurActiveScene == null)
        {
            return;
        }

		// The viewport's source camera is set from the active scene's UI camera on every call.
		m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();
		AvatarLoadInfo info = new AvatarLoadInfo();
		info.m_BodyId = Obj_Char.GetModelID( data.BodyId, data.Profession, data.Sex, "Body" );
		info.m_FaceId = Obj_Char.GetModelID( data.FaceId, data.Profession, data.Sex, "Face" );
		info.m_HairId = Obj_Char.GetModelID( data.HairId, data.Profession, data.Sex, "Hair" );
		info.m_WeaponId = Obj_Char.GetModelID( data.WeaponId, data.Profession, data.Sex, "Weapon" );
		info.m_TalismanId = Obj_Char.GetModelID( data.TalismanId, data.Profession, data.Sex, "Talisman" );
		info.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.Profession, data.Sex, true);
		info.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.Profession, data.Sex, false);
        info.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, true);
        info.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, false);
        info.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorVisuial, data.Profession, data.Sex, true);

		// The base model depends only on profession and sex, so a change to either needs a new
		// object rather than part swaps.
		int iModelId = Obj_Char.GetTeamPlayerFakeObjId( data.Profession, data.Sex );
		if( m_ModelFakeObj == null )
		{
			m_ModelFakeObj = ObjManager.CreateFakeObj( iModelId, info, data.Profession, string.Empty, m_ModelView.transform, 16, data.Sex, null, true );
		}
		else
		{
			if( m_ModelFakeObj.Profession != data.Profession || m_ModelFakeObj.SexType != data.Sex )
			{
				DestroyFakeObj();
				m_ModelFakeObj = ObjManager.CreateFakeObj( iModelId, info, data.Profession, string.Empty, m_ModelView.transform, 16, data.Sex, null, true );
			}
			else
			{
                // Comparisons use the resolved IDs in info, but the Change calls receive the raw
                // values from data.
                if (info.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
                {
                    m_ModelFakeObj.ChangeBodyVisual(data.BodyId);
                }
                if (info.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
                {
                    m_ModelFakeObj.ChangeFaceVisual(data.FaceId);
                }
                if (info.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
                {
                    m_ModelFakeObj.ChangeHairVisual(data.HairId);
                }
                if (info.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
                {
                    m_ModelFakeObj.ChangeWeaponVisual(data.WeaponId);
                }
                if (info.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
                {
                    m_ModelFakeObj.ChangeTalismanVisual(data.TalismanId);
                }

                // Refine and polish effects come in right and left hand pairs; a difference in
                // either hand reapplies the visual.
                if (info.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand ||
                    info.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponRefineVisual(data.WeaponRefineVisual);
                }

                if (info.m_WeaponPolishEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_RHand ||
                    info.m_WeaponPolishEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponPolishVisual(data.WeaponPolishVisual);
                }

                if (info.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
                {
                    m_ModelFakeObj.ChangeAvatarVisual("BodyColorEffect", data.BodyColorVisuial);
                }
			}
		}
    }
}
