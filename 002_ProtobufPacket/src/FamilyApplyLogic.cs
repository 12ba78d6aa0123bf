/*
 * Shows pending family join requests in a fixed set of row widgets and sends approve or reject
 * requests for them. Each time the panel is enabled, all rows are hidden and the valid reserve
 * members from the player data pool are placed into rows in dictionary enumeration order. The
 * agree and disagree handlers forward the row's Guid to the main player with 1 or 0 respectively.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Games;
using Games.Chat;
using Games.GlobeDefine;
using Games.LogicObj;


public class FamilyApplyLogic : MonoBehaviour
{
    public FamilyMemberItem[] m_FamilyMember;

    #region function
    public static FamilyApplyLogic Instance()
    {
        return m_Instance;
    }

    private static FamilyApplyLogic m_Instance = null;

    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
    }

    private void OnEnable()
    {
        UpdateFamilyMemberData();
    }

    /// <summary>
    /// Hides every row first, so rows left over from a longer earlier list do not linger; if there
    /// is no main player, every row stays hidden.
    /// </summary>
    public void UpdateFamilyMemberData()
    {
        for ( int i = 0; i < m_FamilyMember.Length; ++i )
        {
            if ( null != m_FamilyMember[i] )
            {
                m_FamilyMember[i].gameObject.SetActive(false);
            }
        }
        Obj_MainPlayer objSelf = ObjManager.MainPlayer;
        if ( null == objSelf )
        {
            return;
        }
        int index = 0;
        foreach(KeyValuePair<ulong, FamilyMember> kvp in GameManager.PlayerDataPool.FamilyInfo.FamilyReserveMemberList)
        {
            FamilyMember newbie = kvp.Value;
            if ( newbie.IsValid() == true )
            {
                // Members beyond the number of rows are still counted but not placed; with 5 rows
                // and 7 valid members, only the first 5 reach a row.
                if( index < m_FamilyMember.Length )
                {
                    showFamilyMember(m_FamilyMember[index], newbie, index);
                }
                index++;
            }
        }
    }

    public void showFamilyMember(FamilyMemberItem familyMemberItem, FamilyMember familyMember,int index)
    {
        // Also skips any index at or above GlobeVar.FAMILY_MAX_MEMBER, so a row array longer than
        // that limit is never filled past it.
        if ( null == familyMemberItem || null == familyMember || index >= GlobeVar.FAMILY_MAX_MEMBER )
        {
            return;
        }

        familyMemberItem.UpdateInfo(familyMember,index);
    }
    #endregion

    public void OnClickAgreeReserveMember( FamilyMemberItem familyMemberItem)
    {
        if ( null == ObjManager.MainPlayer )
        {
            return;
        }
        ObjManager.MainPlayer.ReqApproveFamilyMember(familyMemberItem.Guid, 1);
    }

    public void OnClickDisagreeReserveMember( FamilyMemberItem familyMemberItem)
    {
        if ( null == ObjManager.MainPlayer )
        {
            return;
        }
        ObjManager.MainPlayer.ReqApproveFamilyMember(familyMemberItem.Guid, 0);
    }
}
