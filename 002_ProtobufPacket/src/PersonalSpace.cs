/*
 * Runs the personal space panel. Init fills the profile labels from a Relation and uses dictionary
 * text for any empty field. It shows either a downloaded head image or a default sprite, and it
 * rebuilds the black list grid. Other handlers edit the signature, upload or delete a portrait by
 * sending sign packets, remove a black-listed friend, and build or update a 3D preview through one
 * reused fake object. When the input field gains or loses focus, the main module and function
 * window slide between fixed positions. SetTweenInfo sets those positions, and the two state
 * fields track where each panel is.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;

public class PersonalSpace : MonoBehaviour
{
    public UITexture m_mediumheadTex;
    public UISprite m_defaultHeadSp;
    public UISprite m_professionSp;
    public UILabel m_name;
    public UILabel m_playerLevel;
    public UILabel m_sex;
    public UILabel m_birthday;
    public UILabel m_location;
    public UILabel m_Textsign;
    public GameObject m_UploadingNow;
    public UIGrid m_blackListRoot;
    public FriendBlackListItem m_blackListItem;
    public UILabel m_signNatureShowLable;
    public UIInput m_signNatureInput;
    public GameObject m_signNatureInputWin;
    public GameObject m_EditPhotoPanel;
    public AdressAndBirthdayEditor m_editPanel;
    public UIToggle m_PersonAllow;
    public UIViewport m_ModelView;

    /// <summary>
    /// Created on the first CreateModelFakeObj call and reused after that, so later calls only swap
    /// the parts that changed.
    /// </summary>
    private Obj_Fake m_ModelFakeObj;
    /// <summary>
    /// Set when a black list item is selected and read by OnClickDelBlackFriend; deleting does not
    /// clear it.
    /// </summary>
    private Relation m_curSelectedBlackFrind;
    /// <summary>
    /// These five positions are all zero until SetTweenInfo fills them, so the tweens rely on
    /// OnInputSelect running it first.
    /// </summary>
    private Vector3 MainPos_Normal = new Vector3();
    private Vector3 MainPos_Function = new Vector3();
    private Vector3 MainPos_KeyBoard = new Vector3();
    private Vector3 FunctionPos_Normal = new Vector3();
    private Vector3 FunctionPos_MainModule = new Vector3();

    /// <summary>
    /// Both states start at the enum default and change only in OnInputSelect and OnInputDeselect,
    /// so they track where the tweens last sent each panel.
    /// </summary>
    private FriendChatLogic.MainModuleState m_MainModuleState;
    private FriendChatLogic.FunctionWindowState m_FunctionState;
   
    private void OnDisable()
    {
        // Closes the photo edit panel whenever this panel is disabled, so it is closed the next
        // time the space is shown.
        if (m_EditPhotoPanel)
        {
            m_EditPhotoPanel.SetActive(false);
        }
    }


    public void Init(Relation info)
    {                               //must not null
        // A null relation leaves every label unchanged; the self page and black list are not
        // rebuilt either.
        if (info == null)
        {
            return;
        }

        if (null != m_UploadingNow)
        {
            m_UploadingNow.SetActive(false);
        }

        // Runs before the labels are filled, so the edit panel is closed and the black list is
        // rebuilt on every Init.
        Init_selfPage();

        m_name.text = info.Name;
        SetSamsaraLevel(info.Level);

        // FriendSex 0 and 1 get their own dictionary keys, and any other value falls back to the
        // key also used for empty birthday and location.
        if (info.FriendSex == 0)
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{521}");
        }
        else if (info.FriendSex == 1)
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{522}");
        }
        else
        {
            m_sex.text = StrDictionary.GetClientDictionaryString("#{520}");
        }

        m_birthday.text = info.FriendBirthday.Length == 0 ? StrDictionary.GetClientDictionaryString("#{520}") : info.FriendBirthday;
        m_location.text = info.FriendLocation.Length == 0 ? StrDictionary.GetClientDictionaryString("#{520}") : info.FriendLocation;
        m_signNatureShowLable.text = info.PernalSign.Length == 0 ? StrDictionary.GetClientDictionaryString("#{500}") : info.PernalSign;
        
        // With a portrait URL, the default sprite is set first and the async loader then fills the
        // texture; the 3D model view is hidden. Without one, only the texture is hidden.
        if (info.PersonalLHPUrl.Length > 0)
        {
            m_defaultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);
            SetLocalPersonalHeadPic(info.PersonalLHPUrl);
            m_ModelView.gameObject.SetActive(false);
        }
        else
        {
            m_mediumheadTex.gameObject.SetActive(false);
            m_defaultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(info.Profession, info.m_AvatarInfo.PlayerSex);
        }

        // With no family the toggle is hidden. If the member info comes back null, the toggle
        // keeps whatever value it already had.
        if (!GameManager.PlayerDataPool.IsHaveFamily())
        {
            m_PersonAllow.gameObject.SetActive(false);
        }
        else
        {
            FamilyMember selfFamilyMemberinfo = GameManager.PlayerDataPool.FamilyInfo.GetMainPlayerFamilyInfo();
            if (selfFamilyMemberinfo != null)
            {
                // The toggle is on only when IsPersonAllow equals 1; every other value turns it
                // off.
                m_PersonAllow.value = selfFamilyMemberinfo.IsPersonAllow == 1 ? true : false;
            }
        }
    }

    public void OnPersonAllowChange()
    {
        // Sends the toggle's current value as it is; no local data is updated here.
        CG_ASK_CHANGE_ALLOWPERSON_PAK packet = new CG_ASK_CHANGE_ALLOWPERSON_PAK();
        packet.data.isallowperson = m_PersonAllow.value;
        packet.SendPacket();
    }

    private void Init_selfPage()
    {
        m_editPanel.gameObject.SetActive(false);

        // Sets the input filter before the user edits the signature.
        m_signNatureInput.onValidate = GameInputFilter.OnInputValidator;

        Init_BlackList();
    }

    public void OnClickSwitchViewStatus()
    {

    }
    public void OnClickPlayVoiceSign()
    {

    }

    public void OnClickRecordVoice()
    {

    }

    public void OnClickCheckPlayerInfo()
    {

    }

    public void OnClickEditPersonalSpace()
    {
        // Shows the editor and passes it the player's own relation data together with this panel.
        m_editPanel.gameObject.SetActive(true);
        m_editPanel.InitInfo(GameManager.PlayerDataPool.SelfRelationData, this);
    }

    

    public void OnClickDelBlackFriend()
    {
        // Deleting needs a selected entry, a main player, and a GUID still in the black list. The
        // last failure shows centre notice 107; the first two return silently.
        if (m_curSelectedBlackFrind == null)
        {
            return;
        }

        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.BlackList.IsExist(m_curSelectedBlackFrind.Guid))
        {
            Utils.CentreNotice(107);
            return;
        }
        mainPlayer.ReqDelBlack(m_curSelectedBlackFrind.Guid);
    }

    public void Init_BlackList()
    {
        // Clears the grid so that rebuilding never duplicates entries.
        Utils.CleanGrid(m_blackListRoot.gameObject);
        int count = 0;
        foreach (KeyValuePair<UInt64, Relation> blacklist in GameManager.PlayerDataPool.BlackList.RelationDataList)
        {
            if (blacklist.Value.IsValid())
            {
                // Only valid relations increment count, so the items are named "1000", "1001" and
                // so on, in the order the dictionary enumerates them.
                GameObject obj = AssetManager.InstantiateObjToParent(m_blackListItem.gameObject, m_blackListRoot.gameObject.transform, (count++ + 1000).ToString());
                if (obj != null && obj.GetComponent<FriendBlackListItem>() != null)
                {
                    obj.GetComponent<FriendBlackListItem>().Init(blacklist.Value, this);
                }
            }
        }
        // Asks the grid to lay out the new children again.
        m_blackListRoot.repositionNow = true;
    }

    public void OnBlackListItemBeSelected(Relation item)
    {
        // Stores the relation for OnClickDelBlackFriend; items receive this panel through their
        // Init.
        m_curSelectedBlackFrind = item;
    }

    public void OnTextSignSubmit()
    {
        // Spaces are filtered before the comparison. If the result matches the stored sign, the
        // method returns with the input window still open.
        m_signNatureInput.value = ChatFilter.StrFilter_Space(m_signNatureInput.value);
        if (GameManager.PlayerDataPool.SelfRelationData.PernalSign == m_signNatureInput.value)
        {
            return;
        }

        // The local sign and label change before the main-player check, so without a main player
        // they stay changed while no save is sent and the window stays open.
        GameManager.PlayerDataPool.SelfRelationData.PernalSign = m_signNatureInput.value;
        m_signNatureShowLable.text = m_signNatureInput.value;
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        mainPlayer.ReqSaveTextSign(m_signNatureInput.value);
        m_signNatureInputWin.SetActive(false);
    }


    public void SetSamsaraLevel(int level)
    {
        string strLevel;
        int oldcount = 0;
        int newlevel = 0;
        // CalcSamsara splits the raw level into a count and a displayed level. A count above zero
        // selects the other format key, and both keys receive newlevel.
        Utils.CalcSamsara(level, ref oldcount, ref newlevel);
        if (oldcount > 0)
        {
            strLevel = StrDictionary.GetClientDictionaryString("#{897}", newlevel);
        }
        else
        {
            strLevel = StrDictionary.GetClientDictionaryString("#{1506}", newlevel);
        }
        m_playerLevel.text = strLevel;
    }

    //编辑签名
    public void OnClickOpenSignNatureInputWin()
    {
        if (m_signNatureInputWin.activeInHierarchy)
        {
            m_signNatureInputWin.SetActive(false);
        }
        else
        {
            // The placeholder shows the current sign, or the shared dictionary text when the sign
            // is empty.
            m_signNatureInput.defaultText = GameManager.PlayerDataPool.SelfRelationData.PernalSign.Length == 0 ? StrDictionary.GetClientDictionaryString("#{500}") : GameManager.PlayerDataPool.SelfRelationData.PernalSign;
            m_signNatureInputWin.SetActive(true);
        }
    }

    //查看/修改自己肖像
    public void OnClickOpenEditPhotoBtn()
    {
        if (m_EditPhotoPanel.activeInHierarchy)
        {
            m_EditPhotoPanel.SetActive(false);
        }
        else if (!m_EditPhotoPanel.activeInHierarchy)
        {
            // Opening requires a main player level of at least 50. The check is skipped when there
            // is no main player, and the config flag must also be on.
            if (ObjManager.MainPlayer != null
                && ObjManager.MainPlayer.Level < 50)
            {
                Utils.CentreNotice("#{2371}");
                return;
            }
            if (!GlobeVar._GameConfig.m_bOpenSelfDefinitionPhoto)
            {
                Utils.CentreNotice("#{4205}");
                return;
            }
            m_EditPhotoPanel.SetActive(true);
        }
    }

    //上传肖像
    public void OnClickPickPhotoFromFold()
    {
        // 从服务器同步时间
        DateTime sysTime = Utils.GetServerDateTime();
        // The last upload time comes from common data, and the gap to server time is measured in
        // seconds.
        DateTime preUploadTime = Utils.GetAnsiDateTime(PlayerCommonData.GetCommonData(COMMONDATA.CD_UPLOADSELFPIC_CD_TIME));
        TimeSpan span = sysTime - preUploadTime;
        int relTime = (int)span.TotalSeconds;

        // 3 * 3600 = 10800 seconds, or three hours. A gap of 7200 seconds is at most 10800, so the
        // upload is blocked; the boundary itself is blocked too.
        if (relTime <= 3 * 3600)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1942}"));
            return;
        }

        PlatformHelper.PickImage("head");
        // This toggles the edit panel, so the panel closes if it was open.
        OnClickOpenEditPhotoBtn();
    }

    //Flash回调
    public void OnPhotoBePickedUp(string picrurePath)
    {
        LogModule.DebugLog("OnPhotoBePickedUp path: " + picrurePath);
        if (picrurePath == null)
        {
            Utils.CentreNotice("#{1944}");
            return;
        }
        
        // Sends the picked path with sign type 0, where deleting uses 1.
        CG_ASKFORPIC_SIGN_PAK askPickSignPacket = new CG_ASKFORPIC_SIGN_PAK();
        askPickSignPacket.data.filePath = picrurePath;
        askPickSignPacket.data.reqSignType = 0;
        askPickSignPacket.SendPacket();
    }

    public void OnClickDelPic()
    {
        CG_ASK_FORDEL_SIGN_PAK askDelSignPacket = new CG_ASK_FORDEL_SIGN_PAK();
        // The current portrait URL is sent as the file id to delete. The panel is then toggled
        // again.
        askDelSignPacket.data.fileId = GameManager.PlayerDataPool.SelfRelationData.PersonalLHPUrl;
        askDelSignPacket.data.reqSignType = 1;
        askDelSignPacket.SendPacket();

        OnClickOpenEditPhotoBtn();
    }

    public void DelSelfPhoto()
    {
        // Returns the head to the default sprite for the player's own profession and sex; the
        // downloaded texture is hidden, not cleared.
        m_mediumheadTex.gameObject.SetActive(false);
        m_defaultHeadSp.spriteName = Games.Chat.ChatTool.GetChatHeadPic(GameManager.PlayerDataPool.SelfRelationData.Profession, GameManager.PlayerDataPool.SelfRelationData.m_AvatarInfo.PlayerSex);
        m_defaultHeadSp.gameObject.SetActive(true);
        m_defaultHeadSp.enabled = true;
    }

    public void SetLocalPersonalHeadPic(string picurl)
    {
        // Creates the downloader singleton on demand and loads in MEDIUM style into the sprite and
        // texture passed in.
        if (AsyncImageDownload.Instance == null)
        {
            AsyncImageDownload.CreateSingleton();
        }
        AsyncImageDownload.Instance.LoadQcloudImage(picurl, m_defaultHeadSp, m_mediumheadTex, AsyncImageDownload.LoadImageStyle.MEDIUM, true);
    }

    public void CreateModelFakeObj(Relation data)
    {
        // Returns without doing anything when the viewport, active scene or data is missing.
        if (null == m_ModelView)
        {
            return;
        }
        if (null == GameManager.CurActiveScene)
        {
            return;
        }
        if (null == data)
        {
            return;
        }
        
        // The viewport renders through the UI camera of the active scene.
        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        AvatarLoadInfo info = new AvatarLoadInfo();
        // Each part ID is resolved from the raw avatar ID plus profession and sex, so it can be
        // compared with what the fake object shows.
        info.m_BodyId = Obj_Char.GetModelID(data.m_AvatarInfo.BodyId, data.Profession, data.m_AvatarInfo.PlayerSex, "Body");
        info.m_FaceId = Obj_Char.GetModelID(data.m_AvatarInfo.FaceId, data.Profession, data.m_AvatarInfo.PlayerSex, "Face");
        info.m_HairId = Obj_Char.GetModelID(data.m_AvatarInfo.HairId, data.Profession, data.m_AvatarInfo.PlayerSex, "Hair");
        info.m_WeaponId = Obj_Char.GetModelID(data.m_AvatarInfo.WeaponId, data.Profession, data.m_AvatarInfo.PlayerSex, "Weapon");
        info.m_TalismanId = Obj_Char.GetModelID(data.m_AvatarInfo.TalismanId, data.Profession, data.m_AvatarInfo.PlayerSex, "Talisman");
        info.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(data.m_AvatarInfo.WeaponRefineVisual, data.Profession, data.m_AvatarInfo.PlayerSex, true);
        info.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(data.m_AvatarInfo.WeaponRefineVisual, data.Profession, data.m_AvatarInfo.PlayerSex, false);

        int modelid = Obj_Char.GetSpacePlayerFakeObjId(data.Profession, data.m_AvatarInfo.PlayerSex);
        if (m_ModelFakeObj == null)
        {
            // The first call creates the fake object under the model view, passing 16 and -1 as
            // given.
            m_ModelFakeObj = ObjManager.CreateFakeObj(modelid, info, data.Profession, string.Empty, m_ModelView.transform, 16, -1, null, true);
        }
        else
        {
            // Later calls set profession and sex, then change only the parts whose resolved ID
            // differs from FakeAvatar. The Change methods receive the raw avatar IDs, not the
            // resolved ones.
            m_ModelFakeObj.Profession = data.Profession;
            m_ModelFakeObj.SexType = data.m_AvatarInfo.PlayerSex;
            if (info.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
            {
                m_ModelFakeObj.ChangeBodyVisual(data.m_AvatarInfo.BodyId);
            }
            if (info.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
            {
                m_ModelFakeObj.ChangeFaceVisual(data.m_AvatarInfo.FaceId);
            }
            if (info.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
            {
                m_ModelFakeObj.ChangeHairVisual(data.m_AvatarInfo.HairId);
            }
            if (info.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
            {
                m_ModelFakeObj.ChangeWeaponVisual(data.m_AvatarInfo.WeaponId);
            }
            if (info.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
            {
                m_ModelFakeObj.ChangeTalismanVisual(data.m_AvatarInfo.TalismanId);
            }
            // One refine call covers both hands and runs when either hand's effect differs.
            if (info.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand || info.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponRefineVisual(data.m_AvatarInfo.WeaponRefineVisual);
            }
        }
    }

    public void OnClickChangeModleOrTexture()
    {

    }

    public void OnInputSelect()
    {
        // Refreshes the positions first, since the tweens below read them.
        SetTweenInfo();
        if (SocialRootController.Instance() == null)
        {
            return;
        }

        // The main module slides to the keyboard position unless it is already there. Its start
        // point follows the state it was in.
        if (m_MainModuleState != FriendChatLogic.MainModuleState.Keyboard)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();
            if (m_MainModuleState == FriendChatLogic.MainModuleState.Normal)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Normal;
            }
            if (m_MainModuleState == FriendChatLogic.MainModuleState.Function)
            {
                SocialRootController.Instance().m_MainModuleTween.from = MainPos_Function;
            }
            SocialRootController.Instance().m_MainModuleTween.to = MainPos_KeyBoard;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = FriendChatLogic.MainModuleState.Keyboard;
        }

        // If the function window sat at the main module position, it slides back to its normal
        // position and its box is disabled.
        if (m_FunctionState == FriendChatLogic.FunctionWindowState.MainModule)
        {
            SocialRootController.Instance().m_FunctionWindowTween.ResetToBeginning();
            SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_MainModule;
            SocialRootController.Instance().m_FunctionWindowTween.to = FunctionPos_Normal;
            SocialRootController.Instance().m_FunctionWindowTween.PlayForward();
            m_FunctionState = FriendChatLogic.FunctionWindowState.Normal;
            SocialRootController.Instance().m_FunctionWindowBox.enabled = false;
        }
    }

    public void OnInputDeselect()
    {
        if (SocialRootController.Instance() == null)
        {
            return;
        }

        // Slides back only from the keyboard state, and reuses the positions from the last
        // SetTweenInfo call.
        if (m_MainModuleState == FriendChatLogic.MainModuleState.Keyboard)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();
            SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
            SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = FriendChatLogic.MainModuleState.Normal;
        }
    }

    private void SetTweenInfo(bool is_Leave = false)
    {
        MainPos_Normal = new Vector3(0, 0, 0);
        MainPos_KeyBoard = new Vector3(0, 350, 0);
        // With a logical height of 640 the function positions sit 100 higher, and the main
        // function position sits 99 higher, than at other heights.
        if (UIRootAdapter.GetLogicHeight() == 640)
        {
            MainPos_Function = new Vector3(0, 250, 0);
            FunctionPos_Normal = new Vector3(0, -790, 0);
            FunctionPos_MainModule = new Vector3(0, -390, 0);
            // Leaving moves the main-module target of the function window to its normal position,
            // so that tween does not move it.
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -790, 0);
            }
        }
        else
        {
            MainPos_Function = new Vector3(0, 250 - 99, 0);
            FunctionPos_Normal = new Vector3(0, -890, 0);
            FunctionPos_MainModule = new Vector3(0, -490, 0);
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -890, 0);
            }
        }

        if (SocialRootController.Instance() == null)
        {
            return;
        }

        // Snaps the function window to its normal position and sets it as the tween start, so
        // every tween begins from a known point.
        SocialRootController.Instance().m_FunctionWindowTween.gameObject.transform.localPosition = FunctionPos_Normal;
        SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_Normal;
    }
}
