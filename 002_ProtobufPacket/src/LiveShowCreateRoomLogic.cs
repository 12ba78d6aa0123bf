/*
 * Handles the dialog for creating a live-show room. Two toggles act as a mutually exclusive choice
 * between a refine room and a duel room. The create button checks the choice, host status, level
 * and room name before asking the main player to request the room. The dialog closes only when
 * that request call returns true.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class LiveShowCreateRoomLogic : MonoBehaviour
{
    public UIToggle m_RefineTypeToggle;
    public UIToggle m_DuelTypeToggle;
    public UIInput m_RoomNameInput;

    private Games.GlobeDefine.LIVESHOW_ROOM_TYPE m_CurType = Games.GlobeDefine.LIVESHOW_ROOM_TYPE.INVALID;

    void OnEnable()
    {
        m_RefineTypeToggle.value = false;
        m_DuelTypeToggle.value = false;
    }

    /// <summary>
    /// Turning one toggle on turns the other off. Turning a toggle off resets the type to INVALID.
    /// </summary>
    public void OnRefineRoomToggled()
    {
        if (m_RefineTypeToggle.value)
        {
            m_CurType = Games.GlobeDefine.LIVESHOW_ROOM_TYPE.REFINE;
            m_DuelTypeToggle.value = false;
        }
        else
        {
            m_CurType = Games.GlobeDefine.LIVESHOW_ROOM_TYPE.INVALID;
        }
    }

    /// <summary>
    /// Mirror of OnRefineRoomToggled for the duel toggle.
    /// </summary>
    public void OnDuelRoomToggled()
    {
        if (m_DuelTypeToggle.value)
        {
            m_CurType = Games.GlobeDefine.LIVESHOW_ROOM_TYPE.DUEL;
            m_RefineTypeToggle.value = false;
        }
        else
        {
            m_CurType = Games.GlobeDefine.LIVESHOW_ROOM_TYPE.INVALID;
        }
    }

    public void OnClickCreateRoomBtn()
    {
        // Checks run in order and stop at the first failure, each with its own notice. The order
        // is: type in range, not already a host, level at least 50, name not empty, name no longer
        // than 30 by GetUIStringProbableLength. The level check is skipped when there is no main
        // player.
        if (m_CurType <= Games.GlobeDefine.LIVESHOW_ROOM_TYPE.INVALID || m_CurType >= Games.GlobeDefine.LIVESHOW_ROOM_TYPE.MAX)
        {
            Utils.CentreNotice(3297);
            return;
        }

        if (GameManager.PlayerDataPool.IsLiveShowHost())
        {
            Utils.CentreNotice(3298);
            return;
        }

        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.Level < 50)
        {
            Utils.CentreNotice(3296);
            return;
        }

        if (m_RoomNameInput.value.Length <= 0)
        {
            Utils.CentreNotice(3299);
            return;
        }

        if (Utils.GetUIStringProbableLength(m_RoomNameInput.value) > 30)
        {
            Utils.CentreNotice(3300);
            return;
        }

        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.ReqCreateLiveShowRoom(m_CurType, m_RoomNameInput.value))
        {
            OnClose();
        }
    }

    public void OnClose()
    {
        this.gameObject.SetActive(false);
    }
}
