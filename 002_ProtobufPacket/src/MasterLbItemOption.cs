/*
 * Backs the action panel shown for one player in the search list. InitOptionPlayerInfo must supply
 * the player data first; until then every handler returns without acting. The actions send a
 * view-info packet, make friend and team requests through the main player, open the social window
 * asynchronously with the chat target preset, or call back into FindMasterAndPupilLogic to show
 * labels or hide this panel.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class MasterLbItemOption : MonoBehaviour
{
    private MasterLbItemData m_PlayerMasterDataInfo;
    private FindMasterAndPupilLogic m_FindMasterAndPupilLogicIns;
    public void InitOptionPlayerInfo(MasterLbItemData dataInfo,FindMasterAndPupilLogic ins)
    {
        m_PlayerMasterDataInfo = dataInfo;
        m_FindMasterAndPupilLogicIns = ins;
    }


    public void OnClickCheckDetailInfo()
    {
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }
        CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
        packet.data.roleguid = m_PlayerMasterDataInfo.m_PlayerGuid;
        packet.SendPacket();
    }

    public void OnClickAddFriend()
    {
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }
        Obj_MainPlayer Self = ObjManager.MainPlayer;
        if (null == Self)
        {
            return;
        }
        // A GUID of ulong.MaxValue is left out, so no friend request is sent for it.
        if (m_PlayerMasterDataInfo.m_PlayerGuid == ulong.MaxValue)
        {
            return;
        }
        Self.ReqAddFriend(m_PlayerMasterDataInfo.m_PlayerGuid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
    }
    
    public void OnClickChatPersonal()
    {
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }
        GoToFriendChat();
    }

    private void GoToFriendChat()
    {
        // The social window may finish loading later, so the chat target is set in OnSocialLoaded
        // once that load reports success.
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    public void OnSocialLoaded(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        // Checked again because the data could have been replaced or set to null between the
        // request and this callback.
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.m_bOpenChatFromChatInfo = true;
            SocialRootController.Instance().OpenRelation();

            // The relation type and target player are filled in before UpdateRelationPanel, so the
            // refresh uses this player's GUID, profession and name.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = m_PlayerMasterDataInfo.m_PlayerGuid;
            SocialRootController.RelationToFriend.Profession = m_PlayerMasterDataInfo.m_PlayerProfession;
            SocialRootController.RelationToFriend.Name = m_PlayerMasterDataInfo.m_PlayerName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }
    
    public void OnClickInviteTeam()
    {
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        ObjManager.MainPlayer.ReqInviteTeam(m_PlayerMasterDataInfo.m_PlayerGuid, 0);
    }

    public void OnClickShowMasterLbs()
    {
        if (null == m_PlayerMasterDataInfo)
        {
            return;
        }

        if (null == m_FindMasterAndPupilLogicIns)
        {
            return;
        }

        // The parent opens the label tag panel from this same data record.
        m_FindMasterAndPupilLogicIns.InitMasterLbTagInfo(m_PlayerMasterDataInfo);
    }

    public void OnClickCancle()
    {
        if (null == m_FindMasterAndPupilLogicIns)
        {
            return;
        }
        m_FindMasterAndPupilLogicIns.SetOptionPanelShow(false);
    }

}
