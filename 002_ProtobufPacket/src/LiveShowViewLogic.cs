/*
 * Drives the live-show room view: room name, host, VIP icon, viewer count, present totals, barrage
 * lanes and chat history. While enabled it listens to the player data pool's barrage list, placing
 * each new barrage in the first idle tween lane and appending it to the history.
 * OnBarrageTweenFinish frees a lane again by clearing its label. Button handlers send barrages,
 * present requests and leave requests through the main player. A PvP audience member in scene 23
 * leaves through a confirmation box that sends a leave-copy-scene packet.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;
using Games.Scene;
using Games.Events;
using Games.GlobeDefine;
using Games;

public class LiveShowViewLogic : MonoBehaviour
{
    public UILabel m_RoomNameLabel = null;
    public UILabel m_HostNameLabel = null;
    public UISprite m_HostVIPSprite = null;
    public UILabel m_PresentRoseLabel = null;
    public UILabel m_PresentEggLabel = null;
    public UIInput m_BarrageInput = null;
    public UILabel m_RoomHotLabel = null;
    public GameObject m_PresentWnd = null;
    public UITextList m_ChatHistoryTextList = null;
    /// <summary>
    /// Each tween lane counts as free while its UILabel text is empty.
    /// </summary>
    public TweenPosition[] m_BarrageTween;

    /// <summary>
    /// The history is cleared and the handler subscribed here, matching the unsubscribe in
    /// OnDisable, so repeated enabling does not add duplicate handlers.
    /// </summary>
    void OnEnable()
    {
        m_ChatHistoryTextList.Clear();
        if (null != GameManager.PlayerDataPool.m_BarrageList)
        {
            GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged += OnNewBarrage;
        }
        UpdateData();
    }
    void OnDisable()
    {
        if (null != GameManager.PlayerDataPool.m_BarrageList)
        {
            GameManager.PlayerDataPool.m_BarrageList.delBarrageChanged -= OnNewBarrage;
        }
    }

    public void OnNewBarrage(Barrage barrage)
    {
        if (barrage == null)
        {
            return;
        }
        
        // Only the first free lane takes the barrage; if every lane is busy it is not shown in a
        // lane, but it is still added to the history below.
        for (int i = 0; i < m_BarrageTween.Length; ++i)
        {
            if (null != m_BarrageTween[i] && null != m_BarrageTween[i].gameObject)
            {
                UILabel labelUI = m_BarrageTween[i].gameObject.GetComponent<UILabel>();
                if (null != labelUI && string.Empty == labelUI.text)
                {
                    string content = StrDictionary.GetServerDictionaryFormatString(barrage.m_content);
                    labelUI.text = ChatFilter.StrFilter_Chat(content);
                    m_BarrageTween[i].PlayForward();
                    break;
                }
            }
        }

        if (null != m_ChatHistoryTextList)
        {
            string content = "[163C56]" + barrage.m_speakerName + ":[-][8F3E13]" + ChatFilter.StrFilter_Chat(StrDictionary.GetServerDictionaryFormatString(barrage.m_content)) + "[-]";
            m_ChatHistoryTextList.Add(content);
            // A scroll value of 1 moves the list to its newest entry.
            m_ChatHistoryTextList.scrollValue = 1.0f;
        }
    }

    public void OnLoadBarrage()
    {
        if (null == m_ChatHistoryTextList)
        {
            return;
        }

        m_ChatHistoryTextList.Clear();

        // Rebuilds the whole history from the stored barrage queue in queue order, using the same
        // name and filtered-content format as OnNewBarrage.
        Queue<Barrage> queueBarrage = GameManager.PlayerDataPool.m_BarrageList.m_BarrageList;
        foreach (Barrage barrage in queueBarrage)
        {
            m_ChatHistoryTextList.Add("[163C56]" + barrage.m_speakerName + ":[-][8F3E13]" + ChatFilter.StrFilter_Chat(StrDictionary.GetServerDictionaryFormatString(barrage.m_content)) + "[-]");
        }

        m_ChatHistoryTextList.scrollValue = 1.0f;
    }

    public void UpdateData()
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
        {
            return;
        }

        m_RoomNameLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_szRoomName;
        m_HostNameLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_Host.m_szName;
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_Host.m_nVIP > 0)
        {
            m_HostVIPSprite.gameObject.SetActive(true);
            m_HostVIPSprite.spriteName = VipHelper.GetIconString(GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_Host.m_nVIP, false);
        }
        else
        {
            m_HostVIPSprite.gameObject.SetActive(false);
        }

        // The room heat label shows the viewer list count.
        m_RoomHotLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_ViewerList.Count.ToString();
        UpdatePresent();
    }

    public void OnClickSendBarrageBtn()
    {
        // Empty input, and text whose estimated UI length is 32 or more, is dropped silently; the
        // field is cleared only after a send request goes out.
        if (m_BarrageInput.value.Length <= 0)
        {
            return;
        }
        if (Utils.GetUIStringProbableLength(m_BarrageInput.value) >= 32)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.SendBarrage(m_BarrageInput.value, BARRAGE_TYPE.LIVESHOW);
            m_BarrageInput.value = string.Empty;
        }
    }

    public void OnClickSendPresentBtn()
    {
        // Reloads the history first, then flips the present window between shown and hidden on
        // each click.
        OnLoadBarrage();
        m_PresentWnd.SetActive(!m_PresentWnd.activeInHierarchy);
    }
    public void OnClickSendOneRoseBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            // Each present button passes its own fixed code to ReqSendPresent; nothing is sent
            // without a main player.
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
        UIManager.ShowUI(UIInfo.LiveShowShareRoot, null, null);
    }

	public void OnClickLeaveRoomBtn()
	{
	    if (null != ObjManager.MainPlayer)
	    {
	        // A PvP audience member in scene 23 must confirm before leaving; everyone else leaves
	        // the live-show room directly.
	        if (ObjManager.MainPlayer.IsPvPAudience && GameManager.RunningScene == 23)
	        {
	            MessageBoxController.OpenOKCancelBox(4569, -1, LeaveDuelRoomOK, null, -1, -1, MessageBoxController.PASSWORD.INVALID);
	        }
	        else
	        {
                ObjManager.MainPlayer.ReqLeaveLiveShowRoom();
	        }
	    }
	}

    // 离开决斗室需弹框
    private void LeaveDuelRoomOK()
    {
        // Sends the leave-copy-scene packet with Param 0 and closes the PvP viewer frame without
        // waiting for a reply.
        CG_LEAVE_COPYSCENE_PAK packet = new CG_LEAVE_COPYSCENE_PAK();
        packet.data.Param = 0;
        packet.SendPacket();
        UIManager.CloseUI(UIInfo.LiveShowPKViewerFrame);
    }

	public void UpdatePresent()
	{
		if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
		{
			m_PresentRoseLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoseNum.ToString();
			m_PresentEggLabel.text = GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nEggNum.ToString();
		}
	}
	
    /// <summary>
    /// Called when a lane tween ends; rewinding the tween and emptying its label makes the lane
    /// free for OnNewBarrage.
    /// </summary>
    public void OnBarrageTweenFinish(GameObject gameObject)
    {
        if (null == gameObject)
        {
            return;
        }

        TweenPosition tweenPosition = gameObject.GetComponent<TweenPosition>();
        if (null != tweenPosition)
        {
            tweenPosition.ResetToBeginning();
        }

        UILabel labelUI = gameObject.GetComponent<UILabel>();
        if (null != labelUI)
        {
            labelUI.text = string.Empty;
        }
    }

    public void OnClose()
    {
        // Without room info, only the PvP audience case in scene 23 opens the confirmation;
        // otherwise closing does nothing.
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
        {
            if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsPvPAudience && GameManager.RunningScene == 23)
            {
                MessageBoxController.OpenOKCancelBox(4569, -1, LeaveDuelRoomOK, null, -1, -1, MessageBoxController.PASSWORD.INVALID);
            }
            return;
        }

        // With room info, the same confirmation is used for a PvP audience member in scene 23, and
        // all other cases close the LiveShowEquipRefineRoot UI.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsPvPAudience && GameManager.RunningScene == 23)
        {
            MessageBoxController.OpenOKCancelBox(4569, -1, LeaveDuelRoomOK, null, -1, -1, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            UIManager.CloseUI(UIInfo.LiveShowEquipRefineRoot);
        }
    }
}
