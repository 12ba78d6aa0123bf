/*
 * Shows one team applicant as a list row: name, level text, profession icon and a 3D preview model
 * drawn through a UI viewport, plus buttons to accept the applicant or ask the server for their
 * profile. SetData stores the member's guid and then builds or updates the preview. The guid
 * doubles as the row's "has data" flag, with ulong.MaxValue meaning empty, and the preview and
 * both buttons do nothing while it holds that value. The preview object is kept between calls and
 * patched piece by piece while profession and sex stay the same; otherwise it is destroyed and
 * recreated.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class TeamApplicantItem : MonoBehaviour {

    public UILabel LabelName;
    public UILabel LabelLevel;
    public UISprite ProfessionIcon;
    public UIViewport m_ModelView;
    /// <summary>
    /// Preview character owned by this row; created on the first CreateModelFakeObj call that gets
    /// past its checks and reused afterwards.
    /// </summary>
    Obj_Fake m_ModelFakeObj = null;
    /// <summary>
    /// ulong.MaxValue marks a row with no member; the preview and both click handlers check it
    /// before using the guid.
    /// </summary>
    ulong m_Guid = ulong.MaxValue;

    public void UpdateInfo(TeamMember member) {
        if (null == member) {
            return;
        }
        // A member whose guid is the sentinel counts as empty and leaves the row as it was.
        if (ulong.MaxValue == member.Guid) {
            return;
        }
        SetData(member);
    }
		
    public void SetData(TeamMember data) {
        if (null == data) {
            return;
        }
        // The guid must be stored before CreateModelFakeObj runs, because that method returns
        // early while m_Guid still holds ulong.MaxValue.
        m_Guid = data.Guid;
        if (null != LabelName) {
            LabelName.text = data.MemberName;
        }
        if (null != LabelLevel) {
            LabelLevel.text = Utils.GetLevelName(data.Level);
        }
        if (null != ProfessionIcon) {
            // Only profession values 0 to 3 pick an icon; any other value keeps whatever sprite
            // the row showed before.
            if(0 <= data.Profession && data.Profession < 4) {
                ProfessionIcon.spriteName = GlobeVar.PROFESSIONICON[data.Profession];
            }
        }
        CreateModelFakeObj(data);
    }

    private void DestroyFakeObj() {
        // Uses Unity's object truth test, so an already destroyed preview is skipped; the field is
        // not cleared here because the caller overwrites it right after.
        if (m_ModelFakeObj) {
            AssetManager.DestroyObjImmediate(m_ModelFakeObj.gameObject);
        }
    }

    public void CreateModelFakeObj(TeamMember data)
    {
        if (ulong.MaxValue == m_Guid || null == m_ModelView || null == GameManager.CurActiveScene)
        {
            return;
        }
        // The viewport renders from the active scene's UI camera, reassigned on each update.
        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        AvatarLoadInfo info = new AvatarLoadInfo();
        // LoadInfo
        info.m_BodyId = Obj_Char.GetModelID(data.BodyId, data.Profession, data.Sex, "Body");
        info.m_FaceId = Obj_Char.GetModelID(data.FaceId, data.Profession, data.Sex, "Face");
        info.m_HairId = Obj_Char.GetModelID(data.HairId, data.Profession, data.Sex, "Hair");
        info.m_WeaponId = Obj_Char.GetModelID(data.WeaponId, data.Profession, data.Sex, "Weapon");
        info.m_TalismanId = Obj_Char.GetModelID(data.TalismanId, data.Profession, data.Sex, "Talisman");
        info.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.Profession, data.Sex, true);
        info.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineVisual, data.Profession, data.Sex, false);
        info.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, true);
        info.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, false);
        info.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorVisuial, data.Profession, data.Sex, true);

        int fakeCharId = Obj_Char.GetTeamPlayerFakeObjId(data.Profession, data.Sex);
        if (null == m_ModelFakeObj){
            m_ModelFakeObj = ObjManager.CreateFakeObj(fakeCharId, info, data.Profession, string.Empty, m_ModelView.transform, 
                                                      16, data.Sex, null, true);
        }else{
            // Same profession and sex: keep the model and swap only the parts whose resolved id
            // differs from what the avatar shows. Each test compares the resolved id in info, but
            // the change call gets the raw id from data. Example: if only the hair resolves
            // differently, only ChangeHairVisual runs.
            if( m_ModelFakeObj.Profession == data.Profession && m_ModelFakeObj.SexType == data.Sex)
            {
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
                // Refine effects are tracked per hand, so a change on either hand reapplies the
                // whole refine visual.
                if (info.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand
                    || info.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponRefineVisual(data.WeaponRefineVisual);
                }
                if (info.m_WeaponPolishEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_RHand
                    || info.m_WeaponPolishEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponPolishVisual(data.WeaponPolishVisual);
                }
                if (info.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
                {
                    m_ModelFakeObj.ChangeAvatarVisual("BodyColorEffect", data.BodyColorVisuial);
                }
            }else{
                // A different profession or sex needs another base character, so the old preview
                // is destroyed before a new one is created under the viewport.
                DestroyFakeObj();
                m_ModelFakeObj = ObjManager.CreateFakeObj(fakeCharId, info, data.Profession, string.Empty, m_ModelView.transform, 
                                                          16, data.Sex, null, true);            
            }
        }
    }
		
    public void OnAcceptClick() {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        // Only the team leader may accept, and never for an empty row or for the leader's own
        // guid.
        if (null == mainPlayer || !mainPlayer.IsTeamLeader()) {
            return;
        }
        if (ulong.MaxValue == m_Guid || m_Guid == mainPlayer.GUID) {
            return;
        }
        mainPlayer.ReqAllowJoin(m_Guid);
    }

    public void OnClickViewCharInfo()
    {
        if (m_Guid != ulong.MaxValue)
        {
            // Asks the server for this member's role info; the open type is recorded so the view
            // that opens next knows it came from the applicant list.
            CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            packet.data.roleguid = m_Guid;
            packet.SendPacket();            
            OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_TEAMAPPLICANT);
        }
    }
}
