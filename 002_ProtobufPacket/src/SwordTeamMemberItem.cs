/*
 * One member slot, shared by the team member view and the applicant list. It shows a member's
 * profession icon, VIP icon, combat value, online or logout text, name, level and a 3D preview
 * model, and keeps the Guid, name, index and profession for click handlers. UpdateInfo stores the
 * slot index, fills everything through SetData and marks the slot non-empty. CleanUp blanks the
 * labels, destroys the preview and resets the identifiers to their empty values. Clicks are
 * forwarded to the SwordTeamViewLogic or SwordTeamApplyLogic singleton; empty slots ignore member
 * clicks and info toggles.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;

public class SwordTeamMemberItem : MonoBehaviour
{
    public GameObject m_InfoFrame;
    public UISprite m_PlayerProSp;              // 对象职业
    public UISprite m_SprVip;
    public UILabel m_Combat;					// 对象战斗力	
    public UILabel m_OfflineTime;				// 离线时间
    public UILabel m_Names;						// 名字
    public UILabel m_Level;						// 等级
    public GameObject m_OpenInfo;
    public GameObject m_CloseInfo;
    public UIViewport m_ModelView;
    /// <summary>
    /// The preview model is kept across updates. CreateModelFakeObj either creates it, patches its
    /// changed parts, or rebuilds it.
    /// </summary>
    private Obj_Fake m_ModelFakeObj;
    public GameObject m_Empty;
    /// <summary>
    /// Set by CleanUp and cleared by UpdateInfo. It gates member clicks and the info toggles.
    /// </summary>
    private bool m_IsEmpty = false;

    private int m_nIndex = 0;
    /// <summary>
    /// ulong.MaxValue means no member. CreateModelFakeObj builds no model for it.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private string m_PlayerName = string.Empty;
    private int m_nProfession;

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

    public void CleanUp()
    {
        // With an m_Empty placeholder, the placeholder is shown and the model view hidden. Without
        // one, the slot's own active state is left unchanged.
        if (m_Empty != null)
        {
            m_Empty.SetActive(true);
            m_ModelView.gameObject.SetActive(false);
        }
        m_IsEmpty = true;
        m_PlayerProSp.spriteName = string.Empty;
        m_SprVip.spriteName = string.Empty;
        m_Combat.text = string.Empty;
        m_OfflineTime.text = string.Empty;
        m_Names.text = string.Empty;
        m_Level.text = string.Empty;
        DestroyFakeObj();

        m_Guid = ulong.MaxValue;
        m_PlayerName = string.Empty;
        m_nIndex = 0;
        m_nProfession = -1;
    }

    public void UpdateInfo(SwordTeamMember swordteamMember, int index)
    {
        m_nIndex = index;

        // With a null member, SetData returns at once, keeping the earlier displayed data, yet the
        // slot is still marked non-empty below.
        SetData(swordteamMember);

        if (m_Empty != null)
        {
            m_Empty.SetActive(false);
            m_ModelView.gameObject.SetActive(true);
        }
        else
        {
            // Without a placeholder, the slot activates itself. This is the path that re-shows
            // slots hidden by SwordTeamApplyLogic; with a placeholder, the slot's own active state
            // is not touched.
            gameObject.SetActive(true);
        }

        m_IsEmpty = false;
    }

    public void SetData(SwordTeamMember swordteamMember)
    {
        if (swordteamMember == null)
            return;
        m_Guid = swordteamMember.Guid;
        m_PlayerName = swordteamMember.MemberName;
        // The raw profession is stored before clamping, so Profession can hold an out-of-range
        // value while the icon uses 0.
        m_nProfession = swordteamMember.Profession;

        // Clamping writes back into the passed member, so CreateModelFakeObj also sees 0. For
        // example, profession 5 gives icon PROFESSIONICON[0] and a model for profession 0, while
        // m_nProfession stays 5.
        if (swordteamMember.Profession < 0 || swordteamMember.Profession >= 4) swordteamMember.Profession = 0;
        m_PlayerProSp.spriteName = GlobeVar.PROFESSIONICON[swordteamMember.Profession];
        // VIP level v uses VipHeadPic[v - 1], so VIP 1 gives index 0. VIP 0 or a level past the
        // array end falls back to sprite "126". Both branches activate the sprite.
        if (swordteamMember.VIP - 1 < 0 || swordteamMember.VIP - 1 >= GlobeVar.VipHeadPic.Length)
        {
            m_SprVip.gameObject.SetActive(true);
            m_SprVip.spriteName = "126";
        }
        else
        {
            m_SprVip.gameObject.SetActive(true);
            m_SprVip.spriteName = GlobeVar.VipHeadPic[swordteamMember.VIP - 1];
        }

        m_Combat.text = StrDictionary.GetClientDictionaryString("#{2198}", swordteamMember.ComBatVal);

        // State 1 shows the fixed text 1177. Any other state formats LastLogout into text 2199.
        if (swordteamMember.State == 1)
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{1177}");
        }
        else
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{2199}", swordteamMember.LastLogout);
        }

        m_Names.text = swordteamMember.MemberName;

        //转生
        int rebirthLevel = 0;
        int curLevel = 0;
        // CalcSamsara splits the level into rebirthLevel and curLevel through ref. Only curLevel
        // is displayed, with format 2196 when rebirthLevel is above 0 and 2195 otherwise.
        Utils.CalcSamsara(swordteamMember.Level, ref rebirthLevel, ref curLevel);
        if (rebirthLevel > 0)
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2196}", curLevel);
        }
        else
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2195}", curLevel);
        }

        CreateModelFakeObj(swordteamMember);
    }

    public void CreateModelFakeObj(SwordTeamMember data)
    {
        if (data == null)
        {
            return;
        }

        // Returns without touching the preview when the Guid is MaxValue, there is no viewport, or
        // there is no active scene. Any existing model stays as it was.
        if ((data.Guid == ulong.MaxValue) || (null == m_ModelView) || (null == GameManager.CurActiveScene))
        {
            return;
        }
        // The viewport renders through the active scene's UI camera.
        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
        // Part ids are resolved from profession and sex. The comparisons below use these resolved
        // ids, while the Change calls receive the raw ids from data.
        avatarInfo.m_BodyId = Obj_Char.GetModelID(data.BodyId, data.Profession, data.Sex, "Body");
        avatarInfo.m_FaceId = Obj_Char.GetModelID(data.FaceId, data.Profession, data.Sex, "Face");
        avatarInfo.m_HairId = Obj_Char.GetModelID(data.HairId, data.Profession, data.Sex, "Hair");
        avatarInfo.m_WeaponId = Obj_Char.GetModelID(data.WeaponId, data.Profession, data.Sex, "Weapon");
        avatarInfo.m_TalismanId = Obj_Char.GetModelID(data.TalismanId, data.Profession, data.Sex, "Talisman");
        avatarInfo.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, true);
        avatarInfo.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, false);
        avatarInfo.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaonPolishEffect, data.Profession, data.Sex, true);
        avatarInfo.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaonPolishEffect, data.Profession, data.Sex, false);
        avatarInfo.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorEffectVisual, data.Profession, data.Sex, false);

        int FakeObjID = Obj_Char.GetTeamPlayerFakeObjId(data.Profession, data.Sex);

        if (null == m_ModelFakeObj)
        {
            m_ModelFakeObj = ObjManager.CreateFakeObj(FakeObjID,
                                                avatarInfo,
                                                data.Profession,
                                                string.Empty,
                                                m_ModelView.transform,
                                                16, data.Sex);
        }
        else
        {
            // The fake object id depends on profession and sex, so a change in either rebuilds the
            // whole model. Otherwise only the parts that differ are swapped.
            if (m_ModelFakeObj.Profession != data.Profession || m_ModelFakeObj.SexType != data.Sex)
            {
                DestroyFakeObj();
                m_ModelFakeObj = ObjManager.CreateFakeObj(FakeObjID,
                                avatarInfo,
                                data.Profession,
                                string.Empty,
                                m_ModelView.transform,
                                16, data.Sex);
            }
            else
            {
                if (avatarInfo.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
                {
                    m_ModelFakeObj.ChangeBodyVisual(data.BodyId);
                }

                if (avatarInfo.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
                {
                    m_ModelFakeObj.ChangeFaceVisual(data.FaceId);
                }

                if (avatarInfo.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
                {
                    m_ModelFakeObj.ChangeHairVisual(data.HairId);
                }

                if (avatarInfo.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
                {
                    m_ModelFakeObj.ChangeWeaponVisual(data.WeaponId);
                }

                if (avatarInfo.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
                {
                    m_ModelFakeObj.ChangeTalismanVisual(data.TalismanId);
                }

                // The refine effect is reapplied when either hand differs; the polish effect below
                // follows the same rule.
                if (avatarInfo.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand
                    ||
                    avatarInfo.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponRefineVisual(data.WeaponRefineEffect);
                }

                if (avatarInfo.m_WeaponPolishEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_RHand
                    ||
                    avatarInfo.m_WeaponPolishEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponPolishVisual(data.WeaonPolishEffect);
                }

                if (avatarInfo.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
                {
                    m_ModelFakeObj.ChangeBodyColorEffectVisual(data.BodyColorEffectVisual);
                }
            }
        }

    }
    public void OnSwordTeamMemberClick()
    {
        if (m_IsEmpty)
            return;
        if (SwordTeamViewLogic.Instance())
        {
            SwordTeamViewLogic.Instance().OnSwordTeamMemberClick(this);
        }
    }

    private void DestroyFakeObj()
    {
        // Unity's bool conversion is false for both null and destroyed objects.
        if (m_ModelFakeObj)
        {
            AssetManager.DestroyObj(m_ModelFakeObj.gameObject);
        }
    }

    public void EnableHighlight(bool bEnable)
    {
    }

    public void OnClickAgreeReserveMember()
    {
        if (SwordTeamApplyLogic.Instance())
        {
            SwordTeamApplyLogic.Instance().OnClickAgreeReserveMember(this);
        }
    }

    public void OnClickDisagreeReserveMember()
    {
        if (SwordTeamApplyLogic.Instance())
        {
            SwordTeamApplyLogic.Instance().OnClickDisagreeReserveMember(this);
        }
    }

    public void OnOpenInfo()
    {
        if (m_IsEmpty)
            return;
        // Showing the frame swaps the open and close buttons, so only the button that applies is
        // visible; OnCloseInfo reverses all three.
        m_InfoFrame.SetActive(true);
        m_OpenInfo.SetActive(false);
        m_CloseInfo.SetActive(true);
    }

    public void OnCloseInfo()
    {
        if (m_IsEmpty)
            return;
        m_InfoFrame.SetActive(false);
        m_OpenInfo.SetActive(true);
        m_CloseInfo.SetActive(false);
    }

}
