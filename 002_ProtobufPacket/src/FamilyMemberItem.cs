/*
 * A single family member card. UpdateInfo fills it through SetData and marks it occupied, while
 * CleanUp marks it empty; the empty flag makes the member click and the info toggles do nothing.
 * SetData writes the labels and icons, then builds or updates a 3D preview model under
 * m_ModelView, reusing the existing model while profession and sex stay the same. Member clicks
 * hand the card to FamilyViewLogic and reserve buttons hand it to FamilyApplyLogic, which can read
 * Guid, PlayerName, Index and Profession from it.
 */
using UnityEngine;

using Games;
using Games.LogicObj;
using Games.GlobeDefine;

public class FamilyMemberItem : MonoBehaviour
{
    public GameObject m_InfoFrame;
    public UISprite m_PlayerProSp;
    public UISprite m_SprVip;
    public UILabel m_Combat;
    public UILabel m_OfflineTime;
    public UILabel m_Names;
    public UILabel m_Level;
    public UILabel m_personLocation;

    public GameObject m_OpenInfo;
    public GameObject m_CloseInfo;

    public UIViewport m_ModelView;

    /// <summary>
    /// Preview model owned by this card. It is created on the first CreateModelFakeObj call and
    /// destroyed only when profession or sex changes.
    /// </summary>
    private Obj_Fake m_ModelFakeObj = null;

    public GameObject m_Empty;
    public GameObject m_Temp;


    /// <summary>
    /// ulong.MaxValue means no member has been set yet.
    /// </summary>
    private ulong m_Guid = System.UInt64.MaxValue;
    public ulong Guid
    {
        get
        {
            return m_Guid;
        }
    }

    private string m_PlayerName = string.Empty;

    public string PlayerName
    {
        get
        {
            return m_PlayerName;
        }
    }

    public bool m_IsTemp = false;

    /// <summary>
    /// True after CleanUp and false after UpdateInfo; the click and info handlers return early
    /// while it is set.
    /// </summary>
    private bool m_IsEmpty = false;
    private int m_nIndex = 0;
    private int m_nProfession = 0;
    public int Index
    {
        get { return m_nIndex; }
    }
    /// <summary>
    /// Returns the profession as received, before SetData resets an out-of-range value to 0.
    /// </summary>
    public int Profession
    {
        get { return m_nProfession; }
    }

    public void CleanUp()
    {
        // Without an m_Empty object the whole card is hidden; UpdateInfo shows it again.
        if (null != m_Empty)
        {
            m_Empty.SetActive(true);
            m_ModelView.gameObject.SetActive(false);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
        m_IsEmpty = true;
    }

    /// <summary>
    /// 更新家族成员玩家信息
    /// </summary>
    public void UpdateInfo(FamilyMember familyMember, int index)
    {
        m_nIndex = index;

       SetData(familyMember);

        // Mirrors CleanUp: with m_Empty the placeholder is hidden and the model view shown,
        // otherwise the whole card is reactivated.
        if (null != m_Empty)
        {
            m_Empty.SetActive(false);
            m_ModelView.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(true);
        }
        m_IsEmpty = false;
        m_IsTemp = familyMember.IsTempMember;
    }
    public void SetData(FamilyMember familyMember)
    {
        m_Guid = familyMember.Guid;
        m_PlayerName = familyMember.MemberName;
        m_nProfession = familyMember.Profession;
        // The raw profession is kept in m_nProfession. An out-of-range value is reset to 0 on the
        // member object itself, so the icon lookup and the model built below both use profession
        // 0.
        if (familyMember.Profession < 0 || familyMember.Profession >= (int)Games.GlobeDefine.GlobeVar.PROFESSION.MAX)
        {
            familyMember.Profession = 0;
        }
        m_PlayerProSp.spriteName = Games.GlobeDefine.GlobeVar.PROFESSIONICON[familyMember.Profession];


        // VIP levels start at 1 and map to VipHeadPic[VIP - 1], so VIP 3 uses index 2. A level of
        // 0 or one past the table falls back to the fixed sprite name, and the sprite stays
        // visible in both cases.
        if(familyMember.VIP - 1 >=0 && familyMember.VIP - 1 < GlobeVar.VipHeadPic.Length)
        {
            m_SprVip.gameObject.SetActive(true);
            m_SprVip.spriteName = GlobeVar.VipHeadPic[familyMember.VIP - 1];
        }
        else
        {
            m_SprVip.gameObject.SetActive(true);
            m_SprVip.spriteName = "126";
        }
        m_Combat.text = StrDictionary.GetClientDictionaryString("#{2198}", familyMember.ComBatVal);
        // Online members show a fixed string; everyone else gets LastLogout formatted into the
        // dictionary entry.
        if (familyMember.State == (int)OnLineStateType.STATE_ONLINE)
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{1177}");
        }
        else
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{2199}", familyMember.LastLogout);
        }

        m_Names.text = familyMember.MemberName;
        // The location is written only when the member allows it and the label exists.
        if (familyMember.IsPersonAllow == 1 && m_personLocation)
        {
            m_personLocation.text = familyMember.PersonLocation;
        }
        int dstSubLevel = 0;
        int curSubLevel = 0;
        // CalcSamsara splits the raw level. A positive dstSubLevel selects the second format, and
        // both formats show curSubLevel rather than the raw level.
        Utils.CalcSamsara(familyMember.Level, ref dstSubLevel, ref curSubLevel);
        if (dstSubLevel > 0)
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2196}", curSubLevel);
        }
        else
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2195}", curSubLevel);
        }

		
	
        if (null != m_Temp)
        {
            m_Temp.SetActive(familyMember.IsTempMember);
        }
        CreateModelFakeObj(familyMember);

    }

    #region Click消息
    public void OnFamilyMemberClick()
    {
        if (m_IsEmpty)
        {
            return;
        }

        if (FamilyViewLogic.Instance())
        {
            FamilyViewLogic.Instance().OnFamilyMemberClick(this);
        }
    }
    #endregion


    #region 家族模型处理

    /// <summary>
    /// 删除FakeObj
    /// </summary>
    private void DestroyFakeObj()
    {
        if (m_ModelFakeObj)
        {
            AssetManager.DestroyObj(m_ModelFakeObj.gameObject);
        }
    }

    /// <summary>
    /// 填充FakeObj参数类
    /// </summary>
    public void CreateModelFakeObj(FamilyMember data)
    {
        // Nothing is built for an unset member, a card without a model view, or when no scene is
        // active, because the source camera comes from the scene's UI camera.
        if (data.Guid == System.UInt64.MaxValue || m_ModelView == null || GameManager.CurActiveScene == null)
        {
            return;
        }

        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();
        AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
        // Each part id is resolved from the member's visual id together with profession and sex.
        // The update branch compares these resolved ids against the existing avatar.
        avatarInfo.m_BodyId = Obj_Char.GetModelID(data.BodyId, data.Profession, data.Sex, "Body");
        avatarInfo.m_FaceId = Obj_Char.GetModelID(data.FaceId, data.Profession, data.Sex, "Face");
        avatarInfo.m_HairId = Obj_Char.GetModelID(data.HairId, data.Profession, data.Sex, "Hair");
        avatarInfo.m_WeaponId = Obj_Char.GetModelID(data.WeaponId, data.Profession, data.Sex, "Weapon");
        avatarInfo.m_TalismanId = Obj_Char.GetModelID(data.TalismanId, data.Profession, data.Sex, "Talisman");
        avatarInfo.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, true);
        avatarInfo.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, false);
        avatarInfo.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, true);
        avatarInfo.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponPolishVisual, data.Profession, data.Sex, false);
        avatarInfo.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorEffectVisual, data.Profession, data.Sex, false);


        // The fake object id depends only on profession and sex, which is why a change in either
        // forces a full rebuild below.
        int fakeObjID = Obj_Char.GetTeamPlayerFakeObjId(data.Profession, data.Sex);
        

        if (m_ModelFakeObj == null)
        {
            m_ModelFakeObj = ObjManager.CreateFakeObj(fakeObjID, avatarInfo, data.Profession, string.Empty, m_ModelView.transform, (int)GameLayer.LayerUI, data.Sex, null, true);
        }
        else
        {
            if (m_ModelFakeObj.Profession != data.Profession || m_ModelFakeObj.SexType != data.Sex)
            {
                // The old model is destroyed before the new one is created, so the card never
                // holds two previews.
                DestroyFakeObj();
                m_ModelFakeObj = ObjManager.CreateFakeObj(fakeObjID, avatarInfo, data.Profession, string.Empty, m_ModelView.transform, (int)GameLayer.LayerUI, data.Sex, null, true);
            }
            else
            {
                // With the same profession and sex, only parts whose resolved id differs are
                // changed. Each Change call receives the member's raw visual id, not the resolved
                // one.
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
                // Both hands share one refine visual, so a difference on either side reapplies it.
                if (avatarInfo.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand
                    || avatarInfo.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
                {
                    m_ModelFakeObj.ChangeWeaponRefineVisual(data.WeaponRefineEffect);
                }
                if (avatarInfo.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
                {
                    m_ModelFakeObj.ChangeBodyColorEffectVisual(data.BodyColorEffectVisual);
                }
            }
        }
    }
    #endregion

    public void EnableHighlight(bool bEnable)
    {
    }

    #region 处理预约消息
    /// <summary>
    /// Passes this card to FamilyApplyLogic when that panel exists; otherwise the click does
    /// nothing.
    /// </summary>
    public void OnClickAgreeReserveMember()
    {
        if (FamilyApplyLogic.Instance())
        {
            FamilyApplyLogic.Instance().OnClickAgreeReserveMember(this);
        }
    }

    public void OnClickDisagreeReserveMember()
    {
        if (FamilyApplyLogic.Instance())
        {
            FamilyApplyLogic.Instance().OnClickDisagreeReserveMember(this);
        }
    }
    #endregion

    public void OnOpenInfo()
    {
        if (m_IsEmpty)
        {
            return;
        }

        // Shows the detail frame and swaps which of the open and close buttons is visible;
        // OnCloseInfo reverses all three.
        m_InfoFrame.SetActive(true);
        m_OpenInfo.SetActive(false);
        m_CloseInfo.SetActive(true);
    }

    public void OnCloseInfo()
    {
        if (m_IsEmpty)
        {
            return;
        }

        m_InfoFrame.SetActive(false);
        m_OpenInfo.SetActive(true);
        m_CloseInfo.SetActive(false);
    }

}
