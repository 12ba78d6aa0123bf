/*
 * Drives a friend-search panel where the player either searches by name or asks for a filtered
 * batch of recommended players. Each reply fills a fixed pool of result rows, and one row stays
 * selected as the target of the add-friend button. Search replies arrive through the
 * GUIData.delPlayerFindResult subscription made in OnEnable. Recommendation replies arrive through
 * a direct call to ShowCondationRecmmendResult. Request cooldowns are stored as timestamps in
 * AutoPlayerData, and a once-per-second coroutine turns them into button labels and gray-out
 * states. The input-field focus handlers slide the surrounding social panels with tweens owned by
 * SocialRootController, using positions computed in SetTweenInfo.
 */
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class PlayerFindLogic : MonoBehaviour
{
    public GameObject m_PlayerFindListGrid;
    public UIInput m_NameInput;
    /// <summary>
    /// Fixed pool of result rows; a reply with more entries than this array has slots shows only
    /// the first m_ShowFindItems.Length of them.
    /// </summary>
    public PlayerFindItemLogic[] m_ShowFindItems;
    public UIToggle m_LevelSimiler;
    public UIToggle m_CitySame;
    public UIToggle m_Male;
    public UIToggle m_Female;
    public UIButton m_ChangeBtchBtn;
    public UILabel m_ChangeBtchBtnLable;
    public UIButton m_SerchNameBtn;
    public UILabel m_SerchNameBtnLb;

    public UIScrollView m_ScrollView;


    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the panel is
    /// not enabled.
    /// </summary>
    private static PlayerFindLogic m_Instance = null;
    /// <summary>
    /// Row whose player the add-friend button targets; every clear of the list resets it to null.
    /// </summary>
    private PlayerFindItemLogic m_SelectItem = null;
    /// <summary>
    /// Set when a filter toggle changes after the batch cooldown has ended, and reset by each
    /// recommendation request; it chooses between the two idle labels of the batch button.
    /// </summary>
    private bool m_ToggleValuesChanged = false;
    public static PlayerFindLogic Instance()
    {
        return m_Instance;
    }

    #region Tween_Animation

    /// <summary>
    /// Tween positions; all stay zero until SetTweenInfo fills them on input focus.
    /// </summary>
    private Vector3 MainPos_Normal = new Vector3();
    private Vector3 MainPos_Function = new Vector3();
    private Vector3 MainPos_KeyBoard = new Vector3();

    private Vector3 FunctionPos_Normal = new Vector3();
    private Vector3 FunctionPos_MainModule = new Vector3();

    /// <summary>
    /// Tracked resting states of the two tweened panels, used to pick each tween's start point and
    /// to skip a tween when the panel is already in place.
    /// </summary>
    private FriendChatLogic.MainModuleState m_MainModuleState = FriendChatLogic.MainModuleState.Normal;
    private FriendChatLogic.FunctionWindowState m_FunctionState = FriendChatLogic.FunctionWindowState.Normal;
    #endregion

    void OnEnable()
    {
        m_Instance = this;
        // Subscribing here and unsubscribing in OnDisable keeps search replies from reaching a
        // disabled panel.
        GUIData.delPlayerFindResult += UpdatePlayerFindResult;

        SetSelectPlayerItem(null);

        m_NameInput.defaultText = StrDictionary.GetClientDictionaryString("#{1127}");

        UpdataChangeBatchBtnStatus();

        // Starts the one-second refresh loop; the direct call just above makes the buttons correct
        // before the first tick.
        StartCoroutine(UpdatePerSceond());
    }

    void OnDisable()
    {
        GUIData.delPlayerFindResult -= UpdatePlayerFindResult;
        m_Instance = null;
    }

    /// <summary>
    /// A Ret of 1 leaves the current list untouched; 0, any other value, or a packet without Ret
    /// all fall through to loading the rows.
    /// </summary>
    public void UpdatePlayerFindResult(ProtobufPacket.GC_FINDPLAYER packet)
    {
        if (packet.has_Ret)
        {
            if (packet.Ret == 1)
            {
                return;
            }
            else if (packet.Ret == 0)
            {

            }

            OnLoadPlayerFindItem(packet);
        }
        else
        {
            OnLoadPlayerFindItem(packet);
        }
    }

    void OnLoadPlayerFindItem(ProtobufPacket.GC_FINDPLAYER packet)
    {
        if (null == m_PlayerFindListGrid)
        {
            return;
        }

        ClearPleyrFindItem();

        // Every per-field list is read at the same index as guid, so each must hold at least as
        // many entries as guid. Example: 8 guids and 6 slots fill slots 0 to 5 and drop the rest.
        int num = packet.guid.Count;
        for (int count = 0; count < num && count < m_ShowFindItems.Length; count++)
        {
            Relation frdInfo = new Relation();
            frdInfo.Guid = packet.guid[count];
            frdInfo.Name = packet.Name[count];
            frdInfo.Level = packet.Level[count];
            frdInfo.Profession = packet.Prof[count];
            frdInfo.CombatNum = packet.Combat[count];
            frdInfo.FriendSex = packet.SpaceSex[count];
            frdInfo.FriendBirthday = packet.Birthday[count];
            frdInfo.FriendLocation = packet.Address[count];
            frdInfo.m_AvatarInfo.PlayerSex = packet.RealSex[count];

            frdInfo.PersonalLHPUrl = packet.headPicname[count];

            m_ShowFindItems[count].gameObject.SetActive(true);
            m_ShowFindItems[count].InitPlayerFindItem(frdInfo);

            // Only the first filled row is auto-selected; clearing the list also clears the
            // previous selection.
            if (m_SelectItem == null)
            {
                SetSelectPlayerItem(m_ShowFindItems[count]);
            }
        }

        // The scroll view is reset before the grid lays out the newly activated rows; without a
        // UIGrid the rows keep their positions and the scroll view is left as is.
        if (m_PlayerFindListGrid.GetComponent<UIGrid>() != null)
        {
            m_ScrollView.ResetPosition();
            m_PlayerFindListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    public void OnClickSearch()
    {
        if (null == m_NameInput)
        {
            return;
        }

        // Empty input shows a notice and sends nothing; the list is cleared only once a request is
        // actually made.
        if (m_NameInput.value.Length <= 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1802}"), false);
            return;
        }

        ClearPleyrFindItem();

        {
            CG_FINDPLAYER_PAK packet = new CG_FINDPLAYER_PAK();
            // Guid is set to ulong.MaxValue, the same value OnClickAddFriend refuses as a player,
            // so only the typed name carries the query.
            packet.data.Guid = ulong.MaxValue;
            packet.data.Name = m_NameInput.value;
            packet.SendPacket();
        }

        // This timestamp starts the 5-second search cooldown. The method itself never checks it;
        // the refresh loop disables the button instead.
        AutoPlayerData.LastSerchNameTime = Time.time;
    }

    #region Condition_Find

    public void OnClickChangeBatch()
    {


        // A zero timestamp means no batch has been requested yet. Otherwise a second request
        // within 20 seconds of the last one is dropped silently, and UpdataChangeBatchBtnStatus
        // also grays the button out for that span.
        if (AutoPlayerData.LastChangeBatchTime > 0 && (Time.time - AutoPlayerData.LastChangeBatchTime) <= 20.0f)
        {

            return;
        }
        // The list is cleared before the city check, so a rejected request still leaves the list
        // empty.
        ClearPleyrFindItem();

        // The same-city filter needs the player's own location. With none set, a notice is shown
        // and no timestamp is recorded, so the cooldown does not start.
        if (m_CitySame.value == true && GameManager.PlayerDataPool.SelfRelationData.FriendLocation.Length <= 0)
        {
            Utils.CentreNotice("#{5145}", false);
            return;
        }

        CG_RECOMMEND_FRIEND_PAK packet = new CG_RECOMMEND_FRIEND_PAK();
        // Differs from EnterFriendFrameRecommendPlayer only in this value (1 here, 0 there); each
        // filter flag is sent as 1 or 0 from its toggle.
        packet.data.recommendway = 1;
        packet.data.levelCondition = m_LevelSimiler.value ? 1 : 0;
        packet.data.addressCondition = m_CitySame.value ? 1 : 0;
        packet.data.maleCondition = m_Male.value ? 1 : 0;
        packet.data.femaleCondition = m_Female.value ? 1 : 0;
        packet.SendPacket();

        // Starting the cooldown also clears the toggle-changed flag, so the button shows the plain
        // #{526} label once the 20 seconds run out.
        AutoPlayerData.LastChangeBatchTime = Time.time;
        m_ToggleValuesChanged = false;
    }

    /// <summary>
    /// Uses the same guards and request as OnClickChangeBatch and shares its timestamp, so opening
    /// the friend frame within 20 seconds of any batch request sends nothing.
    /// </summary>
    public void EnterFriendFrameRecommendPlayer()
    {
        if (AutoPlayerData.LastChangeBatchTime > 0 && (Time.time - AutoPlayerData.LastChangeBatchTime) <= 20.0f)
        {

            return;
        }
        ClearPleyrFindItem();

        if (m_CitySame.value == true && GameManager.PlayerDataPool.SelfRelationData.FriendLocation.Length <= 0)
        {
            Utils.CentreNotice("#{5145}", false);
            return;
        }

        CG_RECOMMEND_FRIEND_PAK packet = new CG_RECOMMEND_FRIEND_PAK();
        packet.data.recommendway = 0;
        packet.data.levelCondition = m_LevelSimiler.value ? 1 : 0;
        packet.data.addressCondition = m_CitySame.value ? 1 : 0;
        packet.data.maleCondition = m_Male.value ? 1 : 0;
        packet.data.femaleCondition = m_Female.value ? 1 : 0;
        packet.SendPacket();

        AutoPlayerData.LastChangeBatchTime = Time.time;
        m_ToggleValuesChanged = false;
    }

    /// <summary>
    /// Fills the rows from a recommendation reply exactly as OnLoadPlayerFindItem does from a
    /// search reply, including auto-selecting the first row.
    /// </summary>
    public void ShowCondationRecmmendResult(ProtobufPacket.GC_RECOMMEND_FRIENDRET packet)
    {
        if (null == m_PlayerFindListGrid)
        {
            return;
        }

        ClearPleyrFindItem();

        int num = packet.guid.Count;
        for (int count = 0; count < num && count < m_ShowFindItems.Length; count++)
        {
            Relation frdInfo = new Relation();
            frdInfo.Guid = packet.guid[count];
            frdInfo.Name = packet.Name[count];
            frdInfo.Level = packet.Level[count];
            frdInfo.Profession = packet.Prof[count];
            frdInfo.CombatNum = packet.Combat[count];
            frdInfo.FriendSex = packet.SpaceSex[count];
            frdInfo.FriendBirthday = packet.Birthday[count];
            frdInfo.FriendLocation = packet.Address[count];
            frdInfo.m_AvatarInfo.PlayerSex = packet.RealSex[count];

            frdInfo.PersonalLHPUrl = packet.headPicname[count];

            m_ShowFindItems[count].gameObject.SetActive(true);
            m_ShowFindItems[count].InitPlayerFindItem(frdInfo);

            if (m_SelectItem == null)
            {
                SetSelectPlayerItem(m_ShowFindItems[count]);
            }
        }

        if (m_PlayerFindListGrid.GetComponent<UIGrid>() != null)
        {
            m_ScrollView.ResetPosition();
            m_PlayerFindListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    #endregion
    
    /// <summary>
    /// Hides every slot and drops the selection. The fill loops rely on this reset because they
    /// auto-select only while m_SelectItem is null.
    /// </summary>
    public void ClearPleyrFindItem()
    {
        foreach (PlayerFindItemLogic item in m_ShowFindItems)
        {
            item.gameObject.SetActive(false);
        }
        SetSelectPlayerItem(null);
    }

    public void OpenNearByTab()
    {
    }

    void SetSelectPlayerItem(PlayerFindItemLogic SelectItem)
    {
        m_SelectItem = SelectItem;
    }

    /// <summary>
    /// Called by a row when clicked; a null row is logged and leaves the current selection
    /// unchanged.
    /// </summary>
    public void OnClickPlayerItem(PlayerFindItemLogic SelectItem)
    {
        if (null == SelectItem)
        {
            LogModule.ErrorLog("OnClickPlayerItem::SelectItem id null");
            return;
        }

        SetSelectPlayerItem(SelectItem);
    }

    public void OnClickAddFriend()
    {
        if (null == m_SelectItem)
        {
            return;
        }

        // ulong.MaxValue marks a row without a real player, so no request is raised for it.
        if (m_SelectItem.Guid == ulong.MaxValue)
        {
            return;
        }

        ulong FriendMSGID = m_SelectItem.Guid;
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }
        if (FriendMSGID == ulong.MaxValue)
            return;
        // Hands the chosen player's guid to the main player to open the add-friend message editor.
        mainPlayer.PopEditAddFriendMsgLogic(FriendMSGID, AddFrienType.RETTYPE_TRYADD);
    }

    /// <summary>
    /// Loops until the coroutine is stopped, refreshing both button states every second so the
    /// countdown labels tick down.
    /// </summary>
    IEnumerator UpdatePerSceond()
    {
        while (true)
        {
            yield return new WaitForSeconds(1.0f);
            UpdataChangeBatchBtnStatus();
        }
    }


    /// <summary>
    /// Each button is in one of three states: never used, cooldown over (enabled and in normal
    /// colour), or cooling down (disabled, grayed, showing the remaining seconds). Example: a last
    /// batch at Time.time 100 with the clock now at 107.4 gives an elapsed time of 7.4. That is
    /// truncated to 7, so the label reads 13S.
    /// </summary>
    void UpdataChangeBatchBtnStatus()
    {
        if (AutoPlayerData.LastChangeBatchTime == 0)
        {
            m_ChangeBtchBtnLable.text = StrDictionary.GetClientDictionaryString("#{17}");
            m_ChangeBtchBtn.enabled = true;
            Utils.FadeToGray(false, m_ChangeBtchBtn.gameObject);
        }
        else if ((Time.time - AutoPlayerData.LastChangeBatchTime) > 20.0f)
        {
            // Label #{17} shows when the filters changed since the last batch, #{526} otherwise.
            if (m_ToggleValuesChanged)
            {
                m_ChangeBtchBtnLable.text = StrDictionary.GetClientDictionaryString("#{17}");
            }
            else
            {
                m_ChangeBtchBtnLable.text = StrDictionary.GetClientDictionaryString("#{526}");
            }
            m_ChangeBtchBtn.enabled = true;
            Utils.FadeToGray(false, m_ChangeBtchBtn.gameObject);
        }
        else
        {
            m_ChangeBtchBtn.enabled = false;
            // At exactly 20 seconds elapsed this branch still runs and shows 0S; the button
            // re-enables only once elapsed time exceeds 20.
            m_ChangeBtchBtnLable.text = string.Format("{0}S", 20 - (int)(Time.time - AutoPlayerData.LastChangeBatchTime));
            Utils.FadeToGray(true, m_ChangeBtchBtn.gameObject);
        }

        if (AutoPlayerData.LastSerchNameTime == 0)
        {
            m_SerchNameBtn.enabled = true;
            m_SerchNameBtnLb.text = StrDictionary.GetDicByID(524);

            Utils.FadeToGray(false, m_SerchNameBtn.gameObject);
        }
        else if ((Time.time - AutoPlayerData.LastSerchNameTime) > 5.0f)
        {
            m_SerchNameBtn.enabled = true;
            m_SerchNameBtnLb.text = StrDictionary.GetDicByID(524);

            Utils.FadeToGray(false, m_SerchNameBtn.gameObject);
        }
        else
        {
            m_SerchNameBtn.enabled = false;
            // Same countdown with a 5-second window: a search 2.6 seconds ago shows 3S.
            m_SerchNameBtnLb.text = string.Format("{0}S", 5 - (int)(Time.time - AutoPlayerData.LastSerchNameTime));

            Utils.FadeToGray(true, m_SerchNameBtn.gameObject);
        }
    }

    /// <summary>
    /// Toggle changes during the batch cooldown are not recorded, so after the cooldown the label
    /// falls back to #{526} even if the filters were altered. Before any batch the timestamp is
    /// zero, so the test compares against total game time.
    /// </summary>
    public void OnToggleValueChange()
    {
        if ((Time.time - AutoPlayerData.LastChangeBatchTime) > 20.0f)
        {
            m_ChangeBtchBtnLable.text = StrDictionary.GetClientDictionaryString("#{17}");
            m_ToggleValuesChanged = true;
        }
    }

    /// <summary>
    /// Makes the two sex filters mutually exclusive while still allowing both to be off.
    /// </summary>
    public void OnFemaleChange()
    {
        if (m_Female.value == true)
        {
            m_Male.value = false;
        }
    }

    public void OnMaleChange()
    {
        if (m_Male.value == true)
        {
            m_Female.value = false;
        }        
    }

    /// <summary>
    /// SetTweenInfo runs first because it fills the positions these tweens use and snaps the
    /// function window to its resting spot.
    /// </summary>
    public void OnInputSelect()
    {
        SetTweenInfo();

        if (SocialRootController.Instance() == null)
        {
            return;
        }

        // Slides the main module up to the keyboard position from whichever resting position it is
        // tracked at; if it is already in the keyboard state, no tween restarts.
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

        // If the function window was raised alongside the main module, it slides back down and its
        // collider is disabled so it stops taking input.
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

    /// <summary>
    /// Reverses only the main-module move; the function window stays where OnInputSelect left it.
    /// </summary>
    public void OnInputDeselect()
    {
        if (SocialRootController.Instance() == null)
        {
            return;
        }

        if (m_MainModuleState == FriendChatLogic.MainModuleState.Keyboard)
        {
            SocialRootController.Instance().m_MainModuleTween.ResetToBeginning();
            SocialRootController.Instance().m_MainModuleTween.from = MainPos_KeyBoard;
            SocialRootController.Instance().m_MainModuleTween.to = MainPos_Normal;
            SocialRootController.Instance().m_MainModuleTween.PlayForward();
            m_MainModuleState = FriendChatLogic.MainModuleState.Normal;
        }
    }

    /// <summary>
    /// Positions depend on the UI logic height: at 640 the function window rests at y -790 and
    /// rises to -390, otherwise it rests at -890 and rises to -490. With is_Leave the raised
    /// position equals the resting one, so a tween between them does not move the window. The
    /// keyboard position is always 220 above the normal main-module position.
    /// </summary>
    void SetTweenInfo(bool is_Leave = false)
    {
        MainPos_Normal = new Vector3(0, 0, 0);
        MainPos_KeyBoard = new Vector3(0, 220, 0);

        if (UIRootAdapter.GetLogicHeight() == 640)
        {
            MainPos_Function = new Vector3(0, 250, 0);

            FunctionPos_Normal = new Vector3(0, -790, 0);
            FunctionPos_MainModule = new Vector3(0, -390, 0);
            if (is_Leave)
            {
                FunctionPos_MainModule = new Vector3(0, -790, 0);
            }
        }
        else
        {
            MainPos_Function = new Vector3(0, 151, 0);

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
        // Positions are computed even without a SocialRootController, but they are applied to the
        // function window only when one exists.
        SocialRootController.Instance().m_FunctionWindowTween.transform.localPosition = FunctionPos_Normal;
        SocialRootController.Instance().m_FunctionWindowTween.from = FunctionPos_Normal;
    }
}
