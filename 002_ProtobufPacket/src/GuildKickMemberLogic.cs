/*
 * Kick confirmation dialog: Init stores the target member, the toggle objects act as radio buttons
 * and the active one gives the reason index, and the kick button sends the target and reason
 * through the main player.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildKickMemberLogic : MonoBehaviour 
{
    public GameObject[] m_KickReasonToggle;

    private UInt64 m_KickedMemberGUID = UInt64.MaxValue;

    /// <summary>
    /// Every toggle is cleared each time the dialog opens, so a reason must be picked again.
    /// </summary>
    void OnEnable()
    {
        for( int i=0; i<m_KickReasonToggle.Length; ++i )
        {
            m_KickReasonToggle[i].SetActive(false);
        }
    }

    public void Init( UInt64 kickMember )
    {
        m_KickedMemberGUID = kickMember;
    }

    int CheckReasonToggleChecked()
    {
        // Returns the index of the first active toggle, so an active toggle 2 gives reason 2; if
        // none is active the result is -1.
        int reason = -1;
        for( int i=0; i<m_KickReasonToggle.Length; ++i )
        {
            if( m_KickReasonToggle[i].activeInHierarchy )
            {
                reason = i;
                return reason;
            }
        }

        return reason;
    }

    public void OnToggleClicked( GameObject toggle )
    {
        for( int i=0; i<m_KickReasonToggle.Length; ++i )
        {
            if( m_KickReasonToggle[i].gameObject != toggle )
            {
                m_KickReasonToggle[i].SetActive(false);
            }
            else
            {
                m_KickReasonToggle[i].SetActive(true);
            }
        }
    }

    public void OnClickKickBtn()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        int kickReason = CheckReasonToggleChecked();

        // The checks run in order: a missing reason shows notice 1116, then a missing target
        // returns silently; the dialog closes only when the request returns true.
        if( kickReason == -1 )
        {
            Utils.CentreNotice(1116, false);
            return;
        }

        if (m_KickedMemberGUID == UInt64.MaxValue)
        {
            return;
        }

        if (ObjManager.MainPlayer.ReqKickGuildMember(m_KickedMemberGUID, kickReason))
        {
            OnClickCancelBtn();
        }
    }

    public void OnClickCancelBtn()
    {
        this.gameObject.SetActive(false);
    }
}
