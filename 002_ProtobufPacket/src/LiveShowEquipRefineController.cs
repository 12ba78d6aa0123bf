/*
 * Drives the viewer-side panel of a live-show refine room by redrawing it from the refine-room
 * state in GameManager.PlayerDataPool and forwarding button presses to ObjManager.MainPlayer
 * requests. UpdateData reads the room's current refine frame into the toggles and item slots, then
 * calls UpdateAction. UpdateAction plays effects, sounds and history lines for the frame's action.
 * UpdateData stores the frame time and action only after that call, so the same frame is not
 * replayed. Incoming barrages from the delBarrageChanged subscription fill the first idle
 * scrolling label, and OnBarrageTweenFinish frees that label again. Every barrage is also appended
 * to the chat history list.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using Games.Table;
public class LiveShowEquipRefineController
    : MonoBehaviour {

    public UILabel m_RoomNameLabel;
    public UILabel m_HostNameLabel;
    public UISprite m_HostVIPSprite;

    public KnapsackItem m_RefineItem;
    public UILabel m_RefineItemLevel;
    public KnapsackItem m_ToolItem;
    public UILabel m_ToolItemNameLabel;
    public KnapsackItem m_BlessItem;
    public UILabel m_BlessItemNameLabel;

    public UIToggle m_ToolToggle;
    public UIToggle m_BlessToggle;
    public UIToggle m_ClickAtOnceToggle;

    public UILabel m_PresentRoseLabel;
    public UILabel m_PresentEggLabel;

    public UIInput m_BarrageInput;
    public UILabel m_RoomHotLabel;

    public GameObject m_PresentWnd;

    public GameObject m_ReffineEffect;
    public GameObject m_EffectSuc;
    public GameObject m_EffectFail;
    public RefineProgress m_Progress;
    public GameObject m_ButtonEffect;

    public UITextList m_ChatHistoryTextList;
    public UITextList m_RefieneHistoryTextList;

    public TweenPosition[] m_BarrageTween;

    /// <summary>
    /// Frame time of the last refine frame drawn, -1 before the first UpdateData. Together with
    /// m_nLastAction, UpdateAction compares it with the current frame to decide whether to replay
    /// effects.
    /// </summary>
    public int m_nLastFrameID = -1;
    public LIVESHOW_REFINE_ACTION m_nLastAction = LIVESHOW_REFINE_ACTION.INVALID;

    private static LiveShowEquipRefineController m_Instance = null;
    /// <summary>
    /// Set in Awake and cleared only in OnDestroy, so the instance stays reachable while the panel
    /// is disabled.
    /// </summary>
    public static LiveShowEquipRefineController Instance()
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

    void OnEnable()
    {
        
        // Effects and both history lists are reset on every enable, so a reopened panel starts
        // blank. History then grows only from new barrages, new refine results or OnLoadBarrage.
        m_ReffineEffect.SetActive(false);
        m_EffectSuc.SetActive(false);
        m_EffectFail.SetActive(false);

        m_RefieneHistoryTextList.Clear();
        m_ChatHistoryTextList.Clear();

        if (GameManager.PlayerDataPool.m_BarrageList != null)
        {
            // Paired with the removal in OnDisable, and both are skipped when the barrage list is
            // null. Without the removal, a hidden panel would keep receiving barrages.
            GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged += OnNewBarrage;
        }

        UpdateData();
    }

    void OnDisable()
    {
        if (GameManager.PlayerDataPool.m_BarrageList != null)
        {
            GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged -= OnNewBarrage;
        }
    }

    public void OnNewBarrage(Barrage barrage)
    {
        if (barrage == null)
            return;
        // Each scrolling label acts as a slot: an empty text means idle, and OnBarrageTweenFinish
        // empties it again. The barrage goes to the first idle slot only. If all slots are busy,
        // it is not shown on screen but still reaches the chat history below.
        for (int i = 0; i < m_BarrageTween.Length; ++i)
        {
            if (null == m_BarrageTween[i] || null == m_BarrageTween[i].gameObject)
                continue;
            UILabel label = m_BarrageTween[i].gameObject.GetComponent<UILabel>();
            if (null == label || label.text != string.Empty)
                continue;
            string content = StrDictionary.GetServerDictionaryFormatString(barrage.m_content);
            label.text = ChatFilter.StrFilter_Chat(content);
            m_BarrageTween[i].PlayForward();
            break;
        }

        //聊天历史记录
        if (null != m_ChatHistoryTextList)
        {
            // History lines use NGUI colour markup: the speaker name in one colour, then the
            // filtered, server-formatted content in another. Each [-] closes a colour. Setting
            // scrollValue to 1 keeps the newest line in view.
            string chat = "[163C56]" + barrage.m_speakerName + ":[-][8F3E13]" + ChatFilter.StrFilter_Chat(StrDictionary.GetServerDictionaryFormatString(barrage.m_content)) + "[-]";
            m_ChatHistoryTextList.Add(chat);
            m_ChatHistoryTextList.scrollValue = 1;
        }
    }

    //查看历史弹幕
    public void OnLoadBarrage()
    {
        if (null == m_ChatHistoryTextList)
            return;
        // Rebuilds the chat history from the whole stored barrage queue in queue order, replacing
        // whatever the incoming-barrage handler had appended. It uses the same line format as
        // OnNewBarrage.
        m_ChatHistoryTextList.Clear();
        Queue<Barrage> barrageQueue = GameManager.PlayerDataPool.m_BarrageList.m_BarrageList;
        foreach (Barrage barrage in barrageQueue)
        {
            m_ChatHistoryTextList.Add("[163C56]" + barrage.m_speakerName + ":[-][8F3E13]" + ChatFilter.StrFilter_Chat(StrDictionary.GetServerDictionaryFormatString(barrage.m_content)) + "[-]");
        }
        m_ChatHistoryTextList.scrollValue = 1;
    }

    public void UpdateData()
    {
        // Nothing is redrawn unless the current room exists, is of the REFINE type and casts to
        // LiveShowRefineRoomInfo.
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            return;
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != LIVESHOW_ROOM_TYPE.REFINE)
            return;
        LiveShowRefineRoomInfo refinRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowRefineRoomInfo;
        if (refinRoomInfo == null)
            return;
        m_RoomNameLabel.text = refinRoomInfo.m_szRoomName;
        m_HostNameLabel.text = refinRoomInfo.m_Host.m_szName;
        // The hot label shows the number of viewers in the room.
        m_RoomHotLabel.text = refinRoomInfo.m_ViewerList.Count.ToString();
        // The VIP sprite appears only for a host VIP level above zero; at 0 or below it is hidden.
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_Host.m_nVIP > 0)
        {
            m_HostVIPSprite.gameObject.SetActive(true);
            m_HostVIPSprite.spriteName = Games.GlobeDefine.VipHelper.GetIconString(GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_Host.m_nVIP, false);
        }
        else
        {
            m_HostVIPSprite.gameObject.SetActive(false);
        }

        //update present
        UpdatePresent();

        m_ToolToggle.value = refinRoomInfo.m_RefineFrameData.m_ToolToggled;
        m_BlessToggle.value = refinRoomInfo.m_RefineFrameData.m_BlessToolToggled;
        m_ClickAtOnceToggle.value = refinRoomInfo.m_RefineFrameData.m_ClickAtOnceToggled;

        //update refine item
        if (refinRoomInfo.m_RefineFrameData.m_RefineItemID != -1)
        {
            // An ID of -1 means an empty slot. Otherwise a fresh Item carrying only the DataID is
            // built so the slot can render its icon and name.
            Item refineItem = new Item();
            refineItem.DataID = refinRoomInfo.m_RefineFrameData.m_RefineItemID;
            m_RefineItem.Init_Item(refineItem, null, false, string.Empty, false, false, false);
            m_RefineItemLevel.text = "+" + refinRoomInfo.m_RefineFrameData.m_RefineItemLevel;
        }
        else
        {
            m_RefineItem.Init_Empty(null);
            m_RefineItemLevel.text = "+0";
        }

        if (refinRoomInfo.m_RefineFrameData.m_ToolItemID != -1)
        {
            Item toolItem = new Item();
            toolItem.DataID = refinRoomInfo.m_RefineFrameData.m_ToolItemID;
            m_ToolItem.Init_Item(toolItem, null, false, string.Empty, false, false, false);
            m_ToolItemNameLabel.text = toolItem.GetName();
        }
        else
        {
            m_ToolItem.Init_Empty(null);
            m_ToolItemNameLabel.text = string.Empty;
        }

        if (refinRoomInfo.m_RefineFrameData.m_BlessToolItemID != -1)
        {
            Item blessItem = new Item();
            blessItem.DataID = refinRoomInfo.m_RefineFrameData.m_BlessToolItemID;
            m_BlessItem.Init_Item(blessItem, null, false, string.Empty, false, false, false);
            m_BlessItemNameLabel.text = blessItem.GetName();
            // The button effect follows the bless slot: it is shown only while a bless item ID is
            // set.
            m_ButtonEffect.SetActive(true);
        }
        else
        {
            m_BlessItem.Init_Empty(null);
            m_BlessItemNameLabel.text = string.Empty;
            m_ButtonEffect.SetActive(false);
        }
        //update action
        UpdateAction();
        // These are stored after UpdateAction has run, so its comparison sees the previous frame.
        // For example, if frame time 5 with PUSH_REFINE_BUTTON arrives twice, the second call
        // matches and plays nothing new.
        m_nLastFrameID = refinRoomInfo.m_RefineFrameData.m_FrameTime;
        m_nLastAction = refinRoomInfo.m_RefineFrameData.m_Action;
    }

    void RefineItemStart()
    {
    }

    void UpdateAction()
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
            return;
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() != LIVESHOW_ROOM_TYPE.REFINE)
            return;
        LiveShowRefineRoomInfo refinRoomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowRefineRoomInfo;
        if (refinRoomInfo == null)
            return;

        // The refine effect is hidden and the progress bar fades on every call, even when the
        // frame is unchanged and the method returns early.
        m_ReffineEffect.SetActive(false);
        m_Progress.OnFadeOutPlay();

        // A frame counts as already handled only when both its time and its action equal the
        // stored ones.
        if (m_nLastFrameID == refinRoomInfo.m_RefineFrameData.m_FrameTime && m_nLastAction == refinRoomInfo.m_RefineFrameData.m_Action)
            return;

        switch (refinRoomInfo.m_RefineFrameData.m_Action)
        {
            case LIVESHOW_REFINE_ACTION.PUSH_REFINE_BUTTON:
                {
                    m_EffectSuc.SetActive(false);
                    m_EffectFail.SetActive(false);
                    m_ReffineEffect.SetActive(true);

                    m_Progress.gameObject.SetActive(true);
                    // Starts a 2-second progress display; RefineItemStart is handed over as its
                    // callback.
                    m_Progress.OnShow(2.0f, RefineItemStart);
                }
                break;
            case LIVESHOW_REFINE_ACTION.RELEASE_BUTTON:
                {
                    m_Progress.gameObject.SetActive(false);
                    m_Progress.OnFadeOutPlay();
                }
                break;
            case LIVESHOW_REFINE_ACTION.REFINE_SUCCESS:
                {
                    m_EffectSuc.SetActive(true);
                    m_EffectFail.SetActive(false);
                    m_Progress.gameObject.SetActive(false);

                    // If no table row exists for the refine item, the history line is skipped, but
                    // the effect and sound still play.
                    Tab_CommonItem commonItem = TableManager.GetCommonItemByID(refinRoomInfo.m_RefineFrameData.m_RefineItemID, 0);
                    if (null != commonItem)
                    {
                        string colorStr = ItemColorStr.GetItemColorStr(commonItem.Color) + commonItem.Name;
                        // The notice combines the item name, prefixed by its colour markup, with
                        // the refine level reached.
                        string strAddNotice = StrDictionary.GetClientDictionaryString("#{3459}", colorStr, refinRoomInfo.m_RefineFrameData.m_RefineItemLevel);
                        m_RefieneHistoryTextList.Add(strAddNotice);
                        m_RefieneHistoryTextList.scrollValue = 1;
                        
                    }

                    if (null != EffectCameraLogic.Instance())
                        EffectCameraLogic.Instance().PlaySceneEffect(91, null, null, null);
                    GameManager.SoundManager.PlaySoundEffect(40);

                    m_Progress.OnFadeOutPlay();
                }
                break;
            case LIVESHOW_REFINE_ACTION.REFINE_FAIL:
                {
                    m_EffectSuc.SetActive(false);
                    m_EffectFail.SetActive(true);
                    m_Progress.gameObject.SetActive(false);

                    Tab_CommonItem commonItem = TableManager.GetCommonItemByID(refinRoomInfo.m_RefineFrameData.m_RefineItemID, 0);
                    if (null != commonItem)
                    {
                        string colorStr = ItemColorStr.GetItemColorStr(commonItem.Color) + commonItem.Name;
                        // Same as the success branch but with the failure notice string, a
                        // different scene effect and a different sound.
                        string strAddNotice = StrDictionary.GetClientDictionaryString("#{3460}", colorStr, refinRoomInfo.m_RefineFrameData.m_RefineItemLevel);
                        m_RefieneHistoryTextList.Add(strAddNotice);
                        m_RefieneHistoryTextList.scrollValue = 1;
                        

                    }

                    //play effect and sound
                    if (null != EffectCameraLogic.Instance())
                        EffectCameraLogic.Instance().PlaySceneEffect(93, null, null, null);
                    GameManager.SoundManager.PlaySoundEffect(39);

                    m_Progress.OnFadeOutPlay();
                }
                break;              
        }
    }

    #region UI回调函数

    public void OnClickSendBarrageBtn()
    {
        // The text must be non-empty and its estimated UI length below 32. For example, 31 is sent
        // and 32 is rejected silently. The input is cleared only once a main player exists to send
        // it.
        if (m_BarrageInput.value.Length <= 0)
            return;
        if (Utils.GetUIStringProbableLength(m_BarrageInput.value) >= 32)
            return;
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.SendBarrage(m_BarrageInput.value, BARRAGE_TYPE.LIVESHOW);
            m_BarrageInput.value = string.Empty;
        }
    }

    public void OnClickSendPresentBtn()
    {
        // Opening or closing the present window also reloads the full chat history from the stored
        // queue.
        OnLoadBarrage();
        m_PresentWnd.SetActive(!m_PresentWnd.activeInHierarchy);
    }

    public void OnClickSendOneRoseBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqSendPresent(1);
        }
    }

    public void OnClickSendThreeRoseBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqSendPresent(2);
        }
    }

    public void OnClickSendSixRoseBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqSendPresent(3);
        }
    }

    public void OnClickSendEggBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqSendPresent(4);
        }
    }

    public void OnClickShareRoomBtn()
    {
        UIManager.ShowUI(UIInfo.LiveShowShareRoot);
    }


    public void OnClickLeaveRoomBtn()
    {
        if(null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqLeaveLiveShowRoom();
        }
    }

    #endregion

    public void UpdatePresent()
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
        {
            m_PresentRoseLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoseNum.ToString();
            m_PresentEggLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nEggNum.ToString();
        }
    }

    /// <summary>
    /// 弹幕动画结束回调函数
    /// </summary>
    public void OnBarrageTweenFinish(GameObject gameObject)
    {
        if (null == gameObject)
            return;
        TweenPosition tweenPosition = gameObject.GetComponent<TweenPosition>();
        if (null != tweenPosition)
        {
            tweenPosition.ResetToBeginning();
        }
        UILabel barrageLabel = gameObject.GetComponent<UILabel>();
        if (null != barrageLabel)
        {
            barrageLabel.text = string.Empty;
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.LiveShowEquipRefineRoot);
    }
}
