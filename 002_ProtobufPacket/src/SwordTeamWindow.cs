/*
 * Drives the sword team panels: SwordTeamViewLogic fills SwordTeamMemberItem slots from the local
 * player's team in PlayerDataPool, and SwordTeamTargetViewLogic fills SwordTeamTargetMemberItem
 * slots from a SwordTeam passed to ShowSwordTeamTargetUI. Both refill by clearing every slot and
 * then placing the chief first, followed by the other valid members. A SwordTeamTargetMemberItem
 * click reaches its view through the static instance. In both views the click handler toggles the
 * selection, moves the shared SwordTeamMemberMenu beside the slot, copies the member's guid, name
 * and profession into it and activates it. The menu's OnEnable then sets the team button text and
 * the chief-only buttons, and its handlers send requests through the main player.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

// 剑会队伍控制类(队员右键菜单)
public class SwordTeamMemberMenu : MonoBehaviour
{
    // 队员guid
    public ulong m_Guid = UInt64.MaxValue;

    // 队员名字
    public string m_PlayerName = string.Empty;

    // 队员职业
    public int m_Profession;

    // 邀请队伍按钮文字
    public UILabel m_TeamLabel;

    // 转让队长按钮
    public GameObject m_ChangeJob;

    // 踢出队伍
    public GameObject m_kickMember;

    /// <summary>
    /// Background behind the menu buttons; UpdateBtnBg resizes and shifts it to fit however many
    /// buttons remain visible.
    /// </summary>
    public UISprite m_bg;

    /// <summary>
    /// Snapshot of the target's scene object, taken on each enable; it is null when the member is
    /// not in the current scene.
    /// </summary>
    Obj_Player m_PlayerTarget = null;

    void OnEnable()
    {
        // Runs each time the menu is shown. The team button gets text 638 only when the target is
        // in the scene, has a team (TeamID not -1) and the local player has none; every other
        // case, including a target that was not found, gets 637.
        m_PlayerTarget = ObjManager.FindOtherPlayerInScene(m_Guid);

        if (null != m_PlayerTarget)
        {
            if (-1 != m_PlayerTarget.TeamID && !GameManager.PlayerDataPool.IsHaveTeam())
            {
                // 申请入队
                m_TeamLabel.text = StrDictionary.GetDicByID(638);
            }
            else
            {
                // 邀请队伍
                m_TeamLabel.text = StrDictionary.GetDicByID(637);
            }
        }
        else
        {
            m_TeamLabel.text = StrDictionary.GetDicByID(637);
        }

        // Re-enabled on every open because the menu object is reused, and a previous open by a
        // non-chief may have hidden it. The kick button is re-enabled here for the same
        // reason.
        m_ChangeJob.SetActive(true);
        m_kickMember.SetActive(true);

        // Only the sword team chief keeps the transfer and kick buttons; OnLeaderClick and
        // OnKickClick repeat this check before sending anything.
        if (!GameManager.PlayerDataPool.IsSwordTeamChief())
        {
            m_ChangeJob.SetActive(false);
            m_kickMember.SetActive(false);
        }

        UpdateBtnBg();
    }

    /// <summary>
    /// Sets the height to 60 per visible button, starting from five and subtracting one for each
    /// hidden optional button; a null button counts as visible. Example: a non-chief hides both, so
    /// num = 3, height = 180 and y = 55; one hidden gives 240 and y = 25; none hidden gives 300 and
    /// y = 0.
    /// </summary>
    private void UpdateBtnBg()
    {
        if (m_bg == null)
            return;

		int num = 5;

        if (m_kickMember != null && !m_kickMember.activeSelf)
            num--;
        if (m_ChangeJob != null && !m_ChangeJob.activeSelf)
            num--;

        m_bg.height = 60 * num;
        Vector3 v = m_bg.transform.localPosition;
        if (num == 4)
        {
            v.y = 25;
        }
        else if (num < 4)
        {
            v.y = 55;
        }
        else
        {
            v.y = 0;
        }
        m_bg.transform.localPosition = v;
    }

    // 显示队员菜单
    public void OnShowTeamMenu()
    {
        Obj_MainPlayer objMainPlayer = ObjManager.MainPlayer;

        // m_Guid must be set before this call, because activating the object runs OnEnable, which
        // looks up the target by it. The menu stays hidden when there is no main player, when the
        // guid is unset (MaxValue), or when it is the local player's own guid.
        if (null != objMainPlayer && UInt64.MaxValue != m_Guid && m_Guid != objMainPlayer.GUID)
        {
            this.gameObject.SetActive(true);
        }
    }

    // 交谈
    public void OnChatClick()
    {
        // The social UI loads asynchronously, so this member's details are applied later in
        // OnSocialLoaded.
        UIManager.ShowUI(UIInfo.SocialRoot, this.OnSocialLoaded, null);        
    }

    /// <summary>
    /// Load callback from UIManager.ShowUI; it does nothing if loading failed or the social root
    /// has no live instance.
    /// </summary>
    private void OnSocialLoaded(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        if (SocialRootController.Instance() != null)
        {
            // OpenRelation runs first and UpdateRelationPanel runs last, so the panel refreshes
            // with the static chat target already set to this member's guid, profession and name.
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = m_Guid;
            SocialRootController.RelationToFriend.Profession = m_Profession;
            SocialRootController.RelationToFriend.Name = m_PlayerName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    // 邀请入队
    public void OnTeamClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (UInt64.MaxValue == m_Guid || m_Guid == ObjManager.MainPlayer.GUID)
        {
            return;
        }

        // 目标是否有队伍
        if (null != m_PlayerTarget)
        {
            // The choice depends only on the target's team, as captured when the menu opened: a
            // target that is in a team gets a join request, and one that is not gets an invite.
            if (-1 != m_PlayerTarget.TeamID)
            {
                ObjManager.MainPlayer.ReqJoinTeam(m_Guid);                           
            }
            else            
            {
                ObjManager.MainPlayer.ReqInviteTeam(m_Guid, 0);
            }
        }
        else
        {
            // When the target is not in the scene its team cannot be read, so an invite is sent.
            ObjManager.MainPlayer.ReqInviteTeam(m_Guid, 0);
        }
    }

    // 转让队长
    public void OnLeaderClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // A non-chief gets centre notice 707 and no request is sent.
        if (!GameManager.PlayerDataPool.IsSwordTeamChief())
        {
            Utils.CentreNotice(707);
            return;
        }

        ObjManager.MainPlayer.ReqChangeSwordTeamMaster(m_Guid);
    }

    // 请出队伍
    public void OnKickClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (m_Guid == UInt64.MaxValue)
        {
            return;
        }        

        if (!GameManager.PlayerDataPool.IsSwordTeamChief())
        {
            Utils.CentreNotice(707);
            return;
        }

        // The kick is confirmed through an OK/Cancel box whose text includes the member's name;
        // the server request goes out only from MsgBoxOK.
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7114}", m_PlayerName), string.Empty, this.MsgBoxOK);
    }

    /// <summary>
    /// Reads m_Guid at the moment OK is pressed, so the member removed is the one the menu holds at
    /// that time.
    /// </summary>
    private void MsgBoxOK()
    {
        ObjManager.MainPlayer.ReqKickSwordTeamMember(m_Guid);
    }

    // 好友
    public void OnFriendClick()
    {
        if (null != ObjManager.MainPlayer && UInt64.MaxValue != m_Guid && m_Guid != ObjManager.MainPlayer.GUID)
        {
            // Sends a try-add friend request, skipping the local player and an unset guid.
            ObjManager.MainPlayer.ReqAddFriend(m_Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);            
        }
    }

    // 取消
    public void OnCancel()
    {
        // Hides the menu; both view classes also call this to close it before a new selection and
        // on their own disable.
        this.gameObject.SetActive(false);
    }
}

// 队员类
public class SwordTeamTargetMemberItem : MonoBehaviour
{
    // 成员信息帧
    public GameObject m_InfoFrame;

    // 职业特征
    public UISprite m_PlayerProSp;

    // VIP信息
    public UISprite m_SprVip;

    // 战斗力
    public UILabel m_Combat;

    // 离线时间
    public UILabel m_OfflineTime;

    // 名字
    public UILabel m_Names;

    // 等级
    public UILabel m_Level;

    // 展开按钮
    public GameObject m_OpenInfo;

    // 隐藏按钮
    public GameObject m_CloseInfo;

    // 模型界面
    public UIViewport m_ModelView;

    // 模型Obj
    Obj_Fake m_ModelFakeObj;

    // 空队员信息
    public GameObject m_Empty = null;

    //是否空队员
    bool m_IsEmpty = false;
        
    // 队员guid
    private UInt64 m_Guid = UInt64.MaxValue;

    // 队员guid
    public UInt64 Guid
    {
        get { return m_Guid; }
    }

    // 队员名字
    private string m_PlayerName = string.Empty;

    // 队员名字
    public string PlayerName
    {
        get { return m_PlayerName; }
    }

    // 队员索引
    private int m_nIndex = 0;

    // 队员索引
    public int Index
    {
        get { return m_nIndex; }
    }

    // 队员职业
    private int m_nProfession = 0;

    // 队员职业
    public int Profession
    {
        get { return m_nProfession; }
    }

    /// <summary>
    /// Marks the slot empty so that clicks and the info toggles are ignored. When an m_Empty
    /// placeholder exists, it is shown and the model viewport is hidden. The stored guid, name and
    /// model are left in place until the next UpdateInfo.
    /// </summary>
    public void CleanUp()
    {
        if (m_Empty != null)
        {
            m_Empty.SetActive(true);
            m_ModelView.gameObject.SetActive(false);
        }

        m_IsEmpty = true;
    }

    // 更新框体上信息
    public void UpdateInfo(SwordTeamMember swordteamMember, int index)
    {
        // The slot index is stored first so that the view logic can later place the menu relative
        // to this slot.
        m_nIndex = index;

        SetData(swordteamMember);

        // With a placeholder, the placeholder and the viewport are swapped; without one, the whole
        // slot object is activated instead.
        if (m_Empty != null)
        {
            m_Empty.SetActive(false);
            m_ModelView.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(true);
        }

        m_IsEmpty = false;
    }

    // 设置队员信息
    public void SetData(SwordTeamMember swordteamMember)
    {
        m_Guid = swordteamMember.Guid;
        m_PlayerName = swordteamMember.MemberName;
        m_nProfession = swordteamMember.Profession;
        // The raw profession is already stored in m_nProfession. A value below 0 or of 4 and above
        // is rewritten to 0 on the passed member itself, and the icon and the model below use that
        // rewritten value.
        if (swordteamMember.Profession < 0 || swordteamMember.Profession >= 4)
        {
            swordteamMember.Profession = 0;
        }

        // 显示职业状态栏的图片           
        m_PlayerProSp.spriteName = GlobeVar.PROFESSIONICON[swordteamMember.Profession];

        // 显示VIP图片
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

        // 战力
        m_Combat.text = StrDictionary.GetClientDictionaryString("#{2198}", swordteamMember.ComBatVal);

        // 在线状态
        if (swordteamMember.State == 1)
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{1177}");
        }
        else
        {
            m_OfflineTime.text = StrDictionary.GetClientDictionaryString("#{2199}", swordteamMember.LastLogout);
        }

        // 名字
        m_Names.text = swordteamMember.MemberName;

        // 等级
        int samsaraLevel = 0;
        int curLevel = 0;
        // CalcSamsara fills samsaraLevel and curLevel from the stored level. A positive
        // samsaraLevel selects format #{2196}, otherwise #{2195}; both display curLevel.
        Utils.CalcSamsara(swordteamMember.Level, ref samsaraLevel, ref curLevel);
        if (samsaraLevel > 0)
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2196}", curLevel);
        }
        else
        {
            m_Level.text = StrDictionary.GetClientDictionaryString("#{2195}", curLevel);
        }

        // 3D模型
        CreateModelFakeObj(swordteamMember);
    }

    // 创建模型Fake
    public void CreateModelFakeObj(SwordTeamMember data)
    {
        // Builds nothing for an unset guid, a missing viewport or no active scene.
        if (data.Guid == UInt64.MaxValue)
        {
            return;
        }

        if (m_ModelView == null)
            return;

        if (GameManager.CurActiveScene == null)
            return;

        // The viewport renders through the current scene's UI camera.
        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        // 创建主角视图对象所需的模型部件信息容器
        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
        // Each part and effect ID is resolved for this member's profession and sex so that it can
        // be compared with what the existing model already shows.
        avatarLoadInfo.m_BodyId = Obj_Char.GetModelID(data.BodyId, data.Profession, data.Sex, "Body");
        avatarLoadInfo.m_FaceId = Obj_Char.GetModelID(data.FaceId, data.Profession, data.Sex, "Face");
        avatarLoadInfo.m_HairId = Obj_Char.GetModelID(data.HairId, data.Profession, data.Sex, "Hair");
        avatarLoadInfo.m_WeaponId = Obj_Char.GetModelID(data.WeaponId, data.Profession, data.Sex, "Weapon");
        avatarLoadInfo.m_TalismanId = Obj_Char.GetModelID(data.TalismanId, data.Profession, data.Sex, "Talisman");
        avatarLoadInfo.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, true);
        avatarLoadInfo.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaponRefineEffect, data.Profession, data.Sex, false);
        avatarLoadInfo.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(data.WeaonPolishEffect, data.Profession, data.Sex, true);
        avatarLoadInfo.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(data.WeaonPolishEffect, data.Profession, data.Sex, false);
        avatarLoadInfo.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(data.BodyColorEffectVisual, data.Profession, data.Sex, false);
        int iObjID = Obj_Char.GetTeamPlayerFakeObjId(data.Profession, data.Sex);
        // One fake object is created per slot and reused on later updates.
        if (m_ModelFakeObj == null)
        {
            m_ModelFakeObj = ObjManager.CreateFakeObj(iObjID, avatarLoadInfo, data.Profession, string.Empty, m_ModelView.transform, 16, data.Sex);
        }
        else
        {
            // A change of profession or sex destroys the model and creates a new one, because the
            // base object ID depends on both. It then returns, since the new model was built with
            // every part already loaded.
            if (m_ModelFakeObj.Profession != data.Profession || m_ModelFakeObj.SexType != data.Sex)
            {
                DestroyFakeObj();
                m_ModelFakeObj = ObjManager.CreateFakeObj(iObjID, avatarLoadInfo, data.Profession, string.Empty, m_ModelView.transform, 16, data.Sex);
                return;
            }

            // 身体
            if (avatarLoadInfo.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
            {
                m_ModelFakeObj.ChangeBodyVisual(data.BodyId);
            }
   

            // 脸部
            if (avatarLoadInfo.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
            {
                m_ModelFakeObj.ChangeFaceVisual(data.FaceId);
            }
    
            // 头发
            if (avatarLoadInfo.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
            {
                m_ModelFakeObj.ChangeHairVisual(data.HairId);
            }


            // 武器
            if (avatarLoadInfo.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
            {
                m_ModelFakeObj.ChangeWeaponVisual(data.WeaponId);
            }

            // 符
            if (avatarLoadInfo.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
            {
                m_ModelFakeObj.ChangeTalismanVisual(data.TalismanId);
            }

            // 武器炼化特效
            if (avatarLoadInfo.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand
                || avatarLoadInfo.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponRefineVisual(data.WeaponRefineEffect);
            }

            // 武器打磨特效
            if (avatarLoadInfo.m_WeaponPolishEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_RHand
                || avatarLoadInfo.m_WeaponPolishEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponPolishVisual(data.WeaonPolishEffect);
            }

            // 身体特效
            if (avatarLoadInfo.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
            {
                m_ModelFakeObj.ChangeBodyColorEffectVisual(data.BodyColorEffectVisual);
            }            
        }
    }

    // 点击了队员位置展开队员详细信息
    public void OnSwordTeamMemberClick()
    {
        // Empty slots ignore clicks; a filled slot forwards the click to the target view's
        // singleton, which owns the selection and the menu.
        if(m_IsEmpty)
            return;

        if (SwordTeamTargetViewLogic.Instance())
        {
            SwordTeamTargetViewLogic.Instance().OnSwordTeamMemberClick(this);
        }
    }

    /// <summary>
    /// Destroys the model's GameObject through AssetManager; the only caller assigns a new model
    /// right afterwards.
    /// </summary>
    private void DestroyFakeObj()
	{
        if (m_ModelFakeObj)
        {
            AssetManager.DestroyObj(m_ModelFakeObj.gameObject);
        }
	}

    public void EnableHighlight(bool bEnable)
    {
    }

    // 展开队员详细信息
    public void OnOpenInfo()
    {
        // Shows the detail frame and swaps the open button for the close button; OnCloseInfo
        // reverses this. Both are ignored while the slot is empty.
        if(m_IsEmpty)
            return;

        m_InfoFrame.SetActive(true);
        m_OpenInfo.SetActive(false);
        m_CloseInfo.SetActive(true);
    }

    // 隐藏队员详细信息
    public void OnCloseInfo()
    {
        if(m_IsEmpty)
            return;

        m_InfoFrame.SetActive(false);
        m_OpenInfo.SetActive(true);
        m_CloseInfo.SetActive(false);
    }
}

// 剑会队伍控制类
public class SwordTeamTargetViewLogic : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it stays valid while the view is disabled; the
    /// static OnShowUI callback depends on it.
    /// </summary>
    private static SwordTeamTargetViewLogic m_Instance;

    /// <summary>
    /// Selects which rank window OnClick reopens after the view closes; OPEN_TYPE_INVALID reopens
    /// none.
    /// </summary>
    public enum OPEN_TYPE
    {
        OPEN_TYPE_INVALID = -1,

        TYPE_BWPVPP0 = 0,
        TYPE_BWPVPP1 = 1,
        TYPE_BWPVPP2 = 2,
        TYPE_BWPVPP3 = 3,
        TYPE_BWPVPP4 = 4,
        TYPE_BWPVPP5 = 5,
        TYPE_BWPVPFINAL = 6
    }

    // 成员信息数组
    public SwordTeamTargetMemberItem[] m_SwordTeamMember;

    // 剑会名字
    public UILabel m_SwordTeamName;

    // 剑会积分
    public UILabel m_SwordTeamScore;

    // 组内排名
    public UILabel m_PlaceInGroup;

    // 分组图标
    public UISprite m_GroupSprite;

    // 队伍右键菜单
    public SwordTeamMemberMenu m_Menu;

    // 当前被选中的队员
    private SwordTeamTargetMemberItem m_curSelectItem = null;

    public static SwordTeamTargetViewLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Blanks the header on each open; member slots are not cleared here but at the start of
    /// UpdateSwordTeamMemberData.
    /// </summary>
    void OnEnable()
    {
        m_curSelectItem = null;
        m_SwordTeamName.text = string.Empty;
        m_SwordTeamScore.text = string.Empty;
        m_GroupSprite.spriteName = string.Empty;
        m_PlaceInGroup.text = string.Empty;
    }

    /// <summary>
    /// Closes an open menu and drops the selection, so the next open starts with nothing selected.
    /// </summary>
    void OnDisable()
    {
        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }
    }

    // 关闭对话框
    public void OnClick()
    {
        UIManager.CloseUI(UIInfo.SwordTeamTargetRoot);
        // Types P0 to P5 and FINAL reopen rank windows 64 to 70 in that order; the type is then
        // reset, so a later close reopens nothing unless SetOpenType is called again.
        if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP0)
            RankWindow.ShowRankWindow(64);
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP1)
            RankWindow.ShowRankWindow(65);

        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP2)
            RankWindow.ShowRankWindow(66);

        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP3)
            RankWindow.ShowRankWindow(67);

        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP4)
            RankWindow.ShowRankWindow(68);

        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP5)
            RankWindow.ShowRankWindow(69);

        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPFINAL)
            RankWindow.ShowRankWindow(70);

        m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;
    }

    /// <summary>
    /// Static, so SetOpenType can record it before the UI instance exists.
    /// </summary>
    private static OPEN_TYPE m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;

    public static void SetOpenType(OPEN_TYPE opentype)
    {
        m_oPenType = opentype;
    }

    // 显示剑会对话框
    public static void ShowSwordTeamTargetUI(SwordTeam tarInfo)
    {
        // The team is passed as the load parameter and applied in OnShowUI once the UI has loaded.
        UIManager.ShowUI(UIInfo.SwordTeamTargetRoot, OnShowUI, tarInfo);
    }

    // 显示剑会对话框
    public static void OnShowUI(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        // A parameter that is not a SwordTeam, or a missing instance, leaves the view unfilled.
        SwordTeam info = param as SwordTeam;

        if (m_Instance != null && info != null)
        {
            m_Instance.UpdateSwordTeamMemberData(info);
        }

    }

    // 更新剑会成员信息
    public void UpdateSwordTeamMemberData(SwordTeam tarInfo)
    {

        // A null team leaves the current display untouched.
        if (tarInfo == null)
            return;
        // 空数据
        for (int i = 0; i < m_SwordTeamMember.Length; i++)
        {
            // Every slot is cleared first so that slots past the member count show as empty. An
            // open menu is closed because the slot contents are about to change.
            if (null != m_SwordTeamMember[i])
            {
                m_SwordTeamMember[i].CleanUp();
            }
        }

        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        // 剑会名字
        m_SwordTeamName.text = StrDictionary.GetClientDictionaryString("#{6857}", tarInfo.SwordTeamName); 
        
        // Score, group and placement are filled only when all three widgets exist.
        if(m_SwordTeamScore != null && m_GroupSprite != null && m_PlaceInGroup != null)
        {
            m_SwordTeamScore.text = StrDictionary.GetClientDictionaryString("#{2512}", tarInfo.SwordTeamScore); 
            m_GroupSprite.spriteName = BigWorldPVPData.GetBWPPGradeName(tarInfo.Group);
            // PlaceInGroup is zero-based, so 0 displays as 1; a value of -1 or below displays
            // nothing.
            m_PlaceInGroup.text = (tarInfo.PlaceInGroup > -1 ? StrDictionary.GetClientDictionaryString("#{7144}", tarInfo.PlaceInGroup + 1) : string.Empty);
        }
        // 剑会成员
        int indexno = 0;

        // A valid chief takes slot 0. Other valid members follow in dictionary order with the
        // chief skipped, and members beyond the slot count are dropped.
        ulong swordteamChiefguid = tarInfo.SwordTeamChiefGuid;

        // 剑会队长信息
        if (tarInfo.SwordTeamMemberList.ContainsKey(swordteamChiefguid))
        {
            SwordTeamMember swordteamMember = tarInfo.SwordTeamMemberList[swordteamChiefguid];
            if (swordteamMember.IsValid() && indexno >= 0 && indexno < m_SwordTeamMember.Length)
            {
                showSwordTeamMember(m_SwordTeamMember[indexno], swordteamMember, indexno);
                indexno++;
            }
        }

        // 其他队员
        foreach (KeyValuePair<ulong, SwordTeamMember> vicechiefMember in tarInfo.SwordTeamMemberList)
        {
            // 跳过队长
            if (vicechiefMember.Key == swordteamChiefguid)
                continue;

            SwordTeamMember swordteamMember = vicechiefMember.Value;
            if (swordteamMember.IsValid() && indexno >= 0 && indexno < m_SwordTeamMember.Length)
            {
                showSwordTeamMember(m_SwordTeamMember[indexno], swordteamMember, indexno);
                indexno++;
            }
        }
    }

    // 显示剑会成员信息
    public void showSwordTeamMember(SwordTeamTargetMemberItem swordteamMemberItem, SwordTeamMember swordteamMember, int index)
    {
        // Also rejects indices at or above GlobeVar.SWORDTEAM_MAX_MEMBER, so the number shown is
        // limited by both that constant and the slot array length.
        if (null == swordteamMemberItem || null == swordteamMember || GlobeVar.SWORDTEAM_MAX_MEMBER <= index)
        {
            return;
        }

        swordteamMemberItem.UpdateInfo(swordteamMember, index);
    }

    // 点击了剑会队员
    public void OnSwordTeamMemberClick(SwordTeamTargetMemberItem item)
    {
        if (null == m_Menu)
        {
            return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == item)
        {
            return;
        }

        // Any previous selection is unhighlighted and its menu closed first; clicking the already
        // selected slot ends there and leaves nothing selected.
        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
            m_Menu.OnCancel();
        }

        if (m_curSelectItem == item)
        {
            m_curSelectItem = null;
            return;
        }

        m_curSelectItem = item;
        m_curSelectItem.EnableHighlight(true);

        // The local player's own slot, or a slot with an unset guid, stays selected but opens no
        // menu.
        if (item.Guid == ObjManager.MainPlayer.GUID || item.Guid == UInt64.MaxValue)
        {
            return;
        }

        // The menu is placed over a neighbouring slot: the next one, or the previous one when the
        // last slot is clicked.
        int nMeneIndex = GetNextIndex(m_curSelectItem.Index);
        UpdateMenuPos(nMeneIndex);

        // These fields must be set before OnShowTeamMenu, because activating the menu runs its
        // OnEnable, which reads m_Guid.
        m_Menu.m_Guid = item.Guid;
        m_Menu.m_PlayerName = item.PlayerName;
        m_Menu.m_Profession = item.Profession;

        m_Menu.OnShowTeamMenu();
    }

    // 获得菜单所显示的相对作用物体的位置
    private int GetNextIndex(int curIndex)
    {
        // Example: with a five-slot array, index 1 gives 2 and index 4 gives 3.
        if (curIndex == m_SwordTeamMember.Length - 1)
        {
            curIndex--;
        }
        else
        {
            curIndex++;
        }

        return curIndex;
    }

    // 更新菜单位置
    private void UpdateMenuPos(int index)
    {
        Vector3 vPos = m_Menu.transform.localPosition;
        // Index 2 maps to x = 0 and each step moves 186 units, so index 0 gives -372 and index 4
        // gives 372.
        vPos.x = (index - 2) * 186;
        m_Menu.transform.localPosition = vPos;
    }

    // 剑会说明
    public void OnShowTipsClick()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(7128));
    }
}

// 剑会控制类
public class SwordTeamViewLogic : MonoBehaviour
{
    // 单件
    private static SwordTeamViewLogic m_Instance = null;

    // 成员信息数组
    public SwordTeamMemberItem[] m_SwordTeamMember;

    // 剑会名字
    public UILabel m_SwordTeamName;

    // 剑会积分
    public UILabel m_SwordTeamScore;

    // 组内排名
    public UILabel m_PlaceInGroup;

    // 分组图标
    public UISprite m_GroupSprite;

    // 队伍右键菜单
    public SwordTeamMemberMenu m_Menu;

    // 当前被选中的队员
    private SwordTeamMemberItem m_curSelectItem = null;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it stays valid while the view is disabled.
    /// </summary>
    public static SwordTeamViewLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Blanks the header on each open; slots are refilled by UpdateSwordTeamMemberData.
    /// </summary>
    void OnEnable()
    {
        m_curSelectItem = null;
        m_SwordTeamName.text = string.Empty;
        m_SwordTeamScore.text = string.Empty;
        m_GroupSprite.spriteName = string.Empty;
        m_PlaceInGroup.text = string.Empty;
    }

    /// <summary>
    /// Closes an open menu and clears the selection so that reopening starts fresh.
    /// </summary>
    void OnDisable()
    {
        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }
    }

    // 退出剑会
    public void OnExitSwordTeamClick()
    {
        if(ObjManager.MainPlayer!=null)
        {
            ObjManager.MainPlayer.ReqLeavSwordTeam();
        }
    }

    // 一键组队
    public void OnFastJoinTeamClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Sends one team invite to each valid member of the local player's sword team, skipping
        // the local player.
        foreach (KeyValuePair<ulong, SwordTeamMember> member in GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamMemberList)
        {
            // 不邀请自己
            SwordTeamMember swordteamMember = member.Value;
            if (ObjManager.MainPlayer.GUID == swordteamMember.Guid)
                continue;

            if (swordteamMember.IsValid())
            {
                ObjManager.MainPlayer.ReqInviteTeam(swordteamMember.Guid, 0);
            }
        }
    }

    // 更新剑会成员信息
    public void UpdateSwordTeamMemberData()
    {
        // 空数据
        for (int i = 0; i < m_SwordTeamMember.Length; i++)
        {
            if (null != m_SwordTeamMember[i])
            {
                m_SwordTeamMember[i].CleanUp();
            }
        }

        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        // 主角
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        // This check comes after the slots are cleared, so without a main player the slots remain
        // empty.
        if (null == mainPlayer)
        {
            return;
        }

        // 剑会名字
        m_SwordTeamName.text = StrDictionary.GetClientDictionaryString("#{6857}", GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamName);

        if (m_SwordTeamScore != null && m_GroupSprite != null && m_PlaceInGroup != null)
        {
            m_SwordTeamScore.text = StrDictionary.GetClientDictionaryString("#{2512}", GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamScore);
            m_GroupSprite.spriteName = BigWorldPVPData.GetBWPPGradeName(GameManager.PlayerDataPool.SwordTeamInfo.Group);
            m_PlaceInGroup.text = (GameManager.PlayerDataPool.SwordTeamInfo.PlaceInGroup > -1 ? StrDictionary.GetClientDictionaryString("#{7144}", GameManager.PlayerDataPool.SwordTeamInfo.PlaceInGroup + 1) : string.Empty);
        }

        // 剑会成员
        int indexno = 0;

        // Same layout as the target view, but read from the local player's own team in
        // PlayerDataPool: a valid chief goes in slot 0, then other valid members in dictionary
        // order until the slots run out.
        ulong swordteamChiefguid = GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamChiefGuid;

        // 队长信息
        if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamMemberList.ContainsKey(swordteamChiefguid))
        {
            SwordTeamMember swordteamMember = GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamMemberList[swordteamChiefguid];
            if (swordteamMember.IsValid() && indexno >= 0 && indexno < m_SwordTeamMember.Length)
            {
                showSwordTeamMember(m_SwordTeamMember[indexno], swordteamMember, indexno);
                indexno++;
            }
        }

        // 其他队员
        foreach (KeyValuePair<ulong, SwordTeamMember> propheterMember in GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamMemberList)
        {
            // 跳过队长
            if (propheterMember.Key == swordteamChiefguid)
                continue;

            SwordTeamMember swordteamMember = propheterMember.Value;
            if (swordteamMember.IsValid() && indexno >= 0 && indexno < m_SwordTeamMember.Length)
            {
                showSwordTeamMember(m_SwordTeamMember[indexno], swordteamMember, indexno);
                indexno++;
            }
        }
    }

    // 显示剑会成员信息
    public void showSwordTeamMember(SwordTeamMemberItem swordteamMemberItem, SwordTeamMember swordteamMember, int index)
    {
        // Also rejects indices at or above GlobeVar.SWORDTEAM_MAX_MEMBER.
        if (null == swordteamMemberItem || null == swordteamMember || GlobeVar.SWORDTEAM_MAX_MEMBER <= index)
        {
            return;
        }

        swordteamMemberItem.UpdateInfo(swordteamMember, index);
    }

    // 点击了剑会队员
    public void OnSwordTeamMemberClick(SwordTeamMemberItem item)
    {
        if (null == m_Menu)
        {
			return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == item)
        {
            return;
        }

        // A repeated click on the selected slot deselects it and closes the menu; a click on
        // another slot closes the menu and moves the selection there.
        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
            m_Menu.OnCancel();
        }

        if (m_curSelectItem == item)
        {
            m_curSelectItem = null;
            return;
        }

        m_curSelectItem = item;
        m_curSelectItem.EnableHighlight(true);

        // The local player's own slot, or an unset guid, is selected without opening the menu.
        if (item.Guid == ObjManager.MainPlayer.GUID || item.Guid == UInt64.MaxValue)
        {
            return;
        }

        int nMeneIndex = GetNextIndex(m_curSelectItem.Index);
        UpdateMenuPos(nMeneIndex);

        // These fields are copied before OnShowTeamMenu, because the menu's OnEnable looks up the
        // target by m_Guid.
        m_Menu.m_Guid = item.Guid;
        m_Menu.m_PlayerName = item.PlayerName;
        m_Menu.m_Profession = item.Profession;

        m_Menu.OnShowTeamMenu();
    }

    // 获得菜单所显示的相对作用物体的位置
    private int GetNextIndex(int curIndex)
    {
        // Steps to the next slot, or back one slot for the last slot, so that the menu sits beside
        // the clicked member.
        if (curIndex == m_SwordTeamMember.Length - 1)
        {
            curIndex--;
        }
        else
        {
            curIndex++;
        }

        return curIndex;
    }

    // 更新菜单位置
    private void UpdateMenuPos(int index)
    {
        Vector3 vPos = m_Menu.transform.localPosition;
        // Index 2 maps to x = 0, and each index step moves the menu 186 units.
        vPos.x = (index - 2) * 186;
        m_Menu.transform.localPosition = vPos;
    }

    // 剑会说明
    public void OnShowTipsClick()
    {
        // Shows help text 6923, which differs from the 7128 used by the target view.
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(6923));
    }
}
