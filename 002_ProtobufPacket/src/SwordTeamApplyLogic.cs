/*
 * Shows pending join applications for the player's sword team in a fixed array of slot widgets,
 * and forwards approve or reject clicks to the main player. Each time the panel is enabled, or a
 * controller asks for a refresh, every slot is hidden and then filled in order from the reserve
 * member list, skipping invalid entries. Slot items reach this panel through the static Instance,
 * which is set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class SwordTeamApplyLogic : MonoBehaviour
{
    public SwordTeamMemberItem[] m_SwordTeamMember;

    /// <summary>
    /// Single live instance. It is null before Awake and after destruction, so callers test it
    /// first.
    /// </summary>
    static SwordTeamApplyLogic m_Instance = null;
    public static SwordTeamApplyLogic Instance()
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
        UpdateSwordTeamMemberData();
    }

    public void UpdateSwordTeamMemberData()
    {
        // Hides every slot first, so slots used by a longer earlier list do not stay visible. Null
        // array entries are skipped.
        for (int i = 0; i < m_SwordTeamMember.Length; i++)
        {
            if (null != m_SwordTeamMember[i])
            {
                m_SwordTeamMember[i].gameObject.SetActive(false);
            }
        }

        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null == MainPlayer)
        {
            return;
        }

        // Pos counts only valid members. For example, with 3 slots and 5 valid applicants, the 4th
        // and 5th still advance Pos but get no slot.
        int Pos = 0;
        foreach (var pair in GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamReserveMemberList)
        {
            SwordTeamMember v = pair.Value;
            if (v.IsValid())
            {
                if (Pos < m_SwordTeamMember.Length)
                {
                    showSwordTeamMember(m_SwordTeamMember[Pos], v, Pos);
                }

                Pos++;
            }
        }
    }

    public void showSwordTeamMember(SwordTeamMemberItem swordteamMemberItem, SwordTeamMember swordteamMember, int index)
    {
        // Also stops at GlobeVar.SWORDTEAM_MAX_MEMBER, so array slots past that limit stay hidden.
        if (swordteamMemberItem == null || swordteamMember == null || index >= GlobeVar.SWORDTEAM_MAX_MEMBER)
        {
            return;
        }

        swordteamMemberItem.UpdateInfo(swordteamMember, index);
    }

    public void OnClickAgreeReserveMember(SwordTeamMemberItem swordteamMemberItem)
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        // The flag 1 approves the applicant in that slot by its Guid; the same call with 0 rejects
        // it.
        ObjManager.MainPlayer.ReqApproveSwordTeamMember(swordteamMemberItem.Guid, 1);
    }

    public void OnClickDisagreeReserveMember(SwordTeamMemberItem swordteamMemberItem)
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        ObjManager.MainPlayer.ReqApproveSwordTeamMember(swordteamMemberItem.Guid, 0);
    }
}
