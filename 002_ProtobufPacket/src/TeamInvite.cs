/*
 * Lists online friends or guild members that the team leader can invite, using a recycling list
 * controller. ShowUI sets the title and rebuilds m_ShowMemberList from the chosen source. It then
 * hands only the count and OnUpdateMemberItem to the controller, which calls back with each
 * visible item and its index into that list. The panel hides itself when the rebuilt list is
 * empty.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 使用组队好友邀请数据结构
/// </summary>
public struct TeamInviteData {
    public ulong    m_Guid;
    public int      m_Prof;
    public int      m_Sex;
    public string   m_szName;
    public int      m_Level;
    public int      m_VipLv;

    public TeamInviteData(ulong _guid, string _name, int _profession, int _sex,
        int _level, int _vipLv) {
        m_Guid = _guid;
        m_szName = _name;
        m_Prof = _profession;
        m_Sex = _sex;
        m_Level = _level;
        m_VipLv = _vipLv;
    }
}

/// <summary>
/// 组队邀请
/// </summary>
public class TeamInvite : MonoBehaviour {
    public enum InviteType {
        Friend,
        Guild,
    }

    public ListWrapController m_WrapController;
    public UILabel m_TitleLabel;

    /// <summary>
    /// Rebuilt on each ShowUI call; the indexes passed to OnUpdateMemberItem are positions in this
    /// list, so its order is the row order.
    /// </summary>
    private List<TeamInviteData> m_ShowMemberList = new List<TeamInviteData>();

    /// <summary>
    /// 界面展示
    /// </summary>
    /// <param name="type"> 邀请Tab类型 </param>
    public void ShowUI(InviteType type) {
        switch (type) {
            case InviteType.Friend: {
                    if (m_TitleLabel) {
                        m_TitleLabel.text = StrDictionary.GetDicByID(4631);
                    }
                    OnLoadFriendListItem();
                } break;
            case InviteType.Guild: {
                    if (m_TitleLabel) {
                        m_TitleLabel.text = StrDictionary.GetDicByID(4632);
                    }
                    OnLoadGuildListItem();
                } break;
        }
    }

    private void OnLoadFriendListItem() {
        if (null == ObjManager.MainPlayer) {
            return;
        }
        if (null == m_WrapController) {
            return;
        }
        if (null == m_ShowMemberList) {
            return;
        }
        m_ShowMemberList.Clear();

        foreach (Relation relation in GameManager.PlayerDataPool.FriendList.SortedList) {
            // Keeps only friends whose State is 1 and skips the player's own entry; rows follow
            // the order of SortedList.
            if (relation.State != 1 ||
                relation.Guid == ObjManager.MainPlayer.GUID) {
                continue;
            }
            TeamInviteData member = new TeamInviteData(relation.Guid, relation.Name,
                relation.Profession, relation.m_AvatarInfo.PlayerSex,
                relation.Level, relation.VipLevel);
            m_ShowMemberList.Add(member);
        }

        int nMemberCount = m_ShowMemberList.Count;
        // With no one to invite the panel is hidden instead of showing an empty list.
        if (nMemberCount > 0) {
            m_WrapController.InitList(nMemberCount, OnUpdateMemberItem, true);
            gameObject.SetActive(true);
        } else {
            gameObject.SetActive(false);
        }
    }

    private void OnLoadGuildListItem() {
        if (null == ObjManager.MainPlayer) {
            return;
        }
        if (null == m_WrapController) {
            return;
        }
        if (null == m_ShowMemberList) {
            return;
        }
        m_ShowMemberList.Clear();

        foreach (KeyValuePair<ulong, GuildMember> item in GameManager.PlayerDataPool.GuildInfo.GuildMemberList) {
            GuildMember member = item.Value;
            // Guild members must also pass IsValid; rows follow the dictionary's enumeration
            // order.
            if (!member.IsValid() ||
                member.State != 1 || member.Guid == ObjManager.MainPlayer.GUID) {
                continue;
            }
            TeamInviteData inviteMember = new TeamInviteData(member.Guid, member.MemberName,
                member.Profession, member.Sex, member.Level, member.VIP);
            m_ShowMemberList.Add(inviteMember);
        }

        int nMemberCount = m_ShowMemberList.Count;
        if (nMemberCount > 0) {
            m_WrapController.InitList(nMemberCount, OnUpdateMemberItem, true);
            gameObject.SetActive(true);
        } else {
            gameObject.SetActive(false);
        }
    }

    private void OnUpdateMemberItem(GameObject item, int index) {
        if (null == item || null == m_ShowMemberList) {
            return;
        }
        TeamFriendItem script = item.GetComponent<TeamFriendItem>();
        if (null == script) {
            return;
        }
        // Indexes outside the current list are ignored, leaving that item showing its previous
        // data.
        if (0 <= index && index < m_ShowMemberList.Count) {
            script.SetData(m_ShowMemberList[index]);
        }
    }

    public void OnClose() {
        this.gameObject.SetActive(false);
    }
}
