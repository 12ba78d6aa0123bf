/*
 * Keeps one set of relation entries in a dictionary keyed by player guid, and keeps m_SortedList
 * as a re-sorted copy of that dictionary's values. Each call that changes membership or a field
 * used for sorting ends with SortList. Entries come from three sources: whole-list server
 * messages, which clear the set and refill it; incremental update messages; and single add, update
 * and delete calls. The sort to use is held in m_bRecentContact. Most changing calls overwrite it,
 * either from their flag argument or by which rebuild overload runs, and every later sort reads
 * it. Packet fields arrive as parallel lists indexed like the guid list and are read through At,
 * so a shorter or missing list yields a default value.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// One social list of the main player (friends, black list or recent contacts), keyed by player
/// guid. SortedList is the display order: for friends online players first, then by friend points
/// and level; for recent contacts the latest contact first (the list is told which it is by the
/// bRecentContact flag of the calls that change it).
/// </summary>
public class RelationList
{
    /// <summary>
    /// The dictionary owns the entries. Updates copy new values into the stored object with
    /// CopyFrom instead of replacing it, so references held through SortedList keep seeing current
    /// data.
    /// </summary>
    private Dictionary<ulong, Relation> m_RelationDataList = new Dictionary<ulong, Relation>();
    /// <summary>
    /// This is the same list instance for the object's lifetime. It is cleared and refilled in
    /// place, so a caller holding it sees each re-sort and may see it change during iteration.
    /// </summary>
    private List<Relation> m_SortedList = new List<Relation>();
    /// <summary>
    /// This flag selects the comparison SortList uses. DelRelation and UpdateFriendRelationPoint do
    /// not set it, so they sort with whatever mode the last setting call left.
    /// </summary>
    private bool m_bRecentContact = false;

    public Dictionary<ulong, Relation> RelationDataList
    {
        get { return m_RelationDataList; }
    }

    public List<Relation> SortedList
    {
        get { return m_SortedList; }
    }

    public int GetRelationNum()
    {
        return m_RelationDataList.Count;
    }

    public bool IsExist(ulong guid)
    {
        return m_RelationDataList.ContainsKey(guid);
    }

    public Relation GetTargetFriendInfo(ulong guid)
    {
        Relation relation;
        if (m_RelationDataList.TryGetValue(guid, out relation))
        {
            return relation;
        }
        return null;
    }

    public int GetOnLinePlayerCount()
    {
        int count = 0;
        foreach (Relation relation in m_RelationDataList.Values)
        {
            // Only an exact match with the ONLINE state counts; every other state value is treated
            // as not online.
            if (relation.State == (int)RELATION_STATE_TYPE.ONLINE)
            {
                count++;
            }
        }
        return count;
    }

    public uint GetFriendPointByGuid(ulong guid)
    {
        Relation relation = GetTargetFriendInfo(guid);
        // An unknown guid returns 0, which cannot be told apart from a known entry with zero
        // points.
        return relation != null ? relation.RelationPoint : 0;
    }

    /// <summary>
    /// Whether the friend point reward of milestone index was already taken for this friend.
    /// </summary>
    public bool GetFriendPointRewardStatusByIndex(int index, ulong guid)
    {
        Relation relation = GetTargetFriendInfo(guid);
        // An unknown guid and an out-of-range index both return false, the same result as a reward
        // that has not been taken.
        if (relation == null || index < 0 || index >= relation.RelationPointRewards.Length)
        {
            return false;
        }
        return relation.RelationPointRewards[index];
    }

    /// <summary>
    /// Adds relation (invalid ones are refused). A friend or black list entry that is already
    /// there is refused; a recent contact that is already there takes the new values and moves to
    /// the top.
    /// </summary>
    public bool AddRelation(Relation relation, bool bRecentContact)
    {
        if (relation == null || !relation.IsValid())
        {
            return false;
        }
        // The flag is stored before the duplicate check, so a refused duplicate in friend mode
        // still changes the mode used by later sorts, although no sort runs here.
        m_bRecentContact = bRecentContact;
        Relation old;
        if (m_RelationDataList.TryGetValue(relation.Guid, out old))
        {
            if (!bRecentContact)
            {
                return false;
            }
            // The stored object is kept and overwritten, so its place in m_SortedList changes only
            // through the sort below.
            old.CopyFrom(relation);
        }
        else
        {
            m_RelationDataList.Add(relation.Guid, relation);
        }
        SortList();
        return true;
    }

    public bool DelRelation(ulong guid)
    {
        // Dictionary.Remove returns false for an absent guid, and then no re-sort happens.
        if (!m_RelationDataList.Remove(guid))
        {
            return false;
        }
        SortList();
        return true;
    }

    /// <summary>
    /// Replaces the stored values of an existing entry; unknown players are not added.
    /// </summary>
    public bool UpdateRelation(Relation relation, bool bRecentContact)
    {
        if (relation == null)
        {
            return false;
        }
        Relation old;
        if (!m_RelationDataList.TryGetValue(relation.Guid, out old))
        {
            return false;
        }
        // The mode flag is only set once the entry is known to exist, so an update for an unknown
        // player changes nothing at all.
        m_bRecentContact = bRecentContact;
        old.CopyFrom(relation);
        SortList();
        return true;
    }

    public void SetRelationState(ulong guid, int state, bool bRecentContact)
    {
        Relation relation = GetTargetFriendInfo(guid);
        if (relation == null)
        {
            return;
        }
        m_bRecentContact = bRecentContact;
        relation.State = state;
        SortList();
    }

    public void UpdateFriendRelationPoint(ulong guid, uint point)
    {
        Relation relation = GetTargetFriendInfo(guid);
        if (relation == null)
        {
            return;
        }
        relation.RelationPoint = point;
        SortList();
    }

    public void UpdateFriendRelationPoint(ulong guid, int point)
    {
        // A negative amount is clamped before the unsigned cast so it cannot wrap to a huge value.
        // For example, -5 is stored as 0 and 7 is stored as 7.
        UpdateFriendRelationPoint(guid, (uint)(point < 0 ? 0 : point));
    }

    public void UpdateFriendPointRewardStatus(GC_FRIENDPOINTVALUE_REWARDSTATUS_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }
        Relation relation = GetTargetFriendInfo(packet.friendGuid);
        if (relation == null)
        {
            return;
        }
        // Only reward flags change here, and they do not take part in either sort order, so no
        // re-sort is needed.
        SetRewards(relation, packet.rewardstatus);
    }

    /// <summary>
    /// out info is the list's own entry for relationInfo's player, or relationInfo itself when
    /// the player is not in the list (null stays null).
    /// </summary>
    public void TryUpdateFriendRelationInfo(Relation relationInfo, out Relation info)
    {
        info = relationInfo;
        if (relationInfo == null)
        {
            return;
        }
        Relation stored = GetTargetFriendInfo(relationInfo.Guid);
        if (stored != null)
        {
            info = stored;
        }
    }

    // ------------------------------------------------------------ whole lists from the server

    public void RebuildRelationList(GC_SYC_FULL_FRIEND_LIST packet, bool bRecentContact)
    {
        if (packet == null)
        {
            return;
        }
        m_bRecentContact = bRecentContact;
        // The old entries are dropped before the refill. Players missing from the packet
        // disappear, and references to the old Relation objects are no longer part of the list.
        m_RelationDataList.Clear();
        // The guid list sets how many rows there are. A row whose other lists are shorter gets the
        // default values given here, such as -1 for profession and avatar parts, ulong.MaxValue
        // for the lover guid, and an empty string for text.
        for (int i = 0; i < packet.guid.Count; i++)
        {
            Relation r = new Relation();
            r.Guid = packet.guid[i];
            r.Name = At(packet.Name, i, string.Empty);
            r.Level = At(packet.Level, i, 0);
            r.Profession = At(packet.Prof, i, -1);
            r.CombatNum = At(packet.Combat, i, 0);
            r.State = At(packet.State, i, 0);
            r.TimeInfo = At(packet.TimeInfo, i, 0u);
            // RelationPoint is read with an int default and then cast, and the cast is unchecked,
            // so a negative value would not be clamped the way UpdateFriendRelationPoint(int)
            // clamps it.
            r.RelationPoint = (uint)At(packet.RelationPoint, i, 0);
            r.PersonalLHPUrl = At(packet.LittleHeadPicName, i, string.Empty);
            r.MediumPersonalHPUrl = At(packet.MediumHeadPicName, i, string.Empty);
            r.LargePersonalHPUrl = At(packet.LargeHeadPicName, i, string.Empty);
            r.VoiceSignUrl = At(packet.VoiceSignName, i, string.Empty);
            r.PernalSign = At(packet.TextSign, i, string.Empty);
            r.FriendSex = At(packet.Sex, i, 0);
            r.FriendBirthday = At(packet.Birthday, i, string.Empty);
            r.FriendLocation = At(packet.PersonalLocation, i, string.Empty);
            r.VipLevel = At(packet.Viplevel, i, 0);
            r.DelfriendTime = At(packet.DelFriendTime, i, 0u);
            r.m_AvatarInfo.BodyId = At(packet.BodyId, i, -1);
            r.m_AvatarInfo.FaceId = At(packet.FaceId, i, -1);
            r.m_AvatarInfo.WeaponId = At(packet.WeaponId, i, -1);
            r.m_AvatarInfo.TalismanId = At(packet.TalismanId, i, -1);
            r.m_AvatarInfo.PlayerSex = At(packet.PlayerSex, i, 0);
            r.m_AvatarInfo.WeaponRefineVisual = At(packet.WeaponRefineVisual, i, -1);
            r.m_AvatarInfo.HairId = At(packet.HairId, i, -1);
            // A missing reward row leaves the new entry's reward flags at whatever a fresh
            // Relation starts with.
            _FRIENDREWARDSTATUS rewards = At<_FRIENDREWARDSTATUS>(packet.rewardstatus, i, null);
            if (rewards != null)
            {
                SetRewards(r, rewards.rewardstatus);
            }
            r.LoverName = At(packet.loverName, i, string.Empty);
            r.LoverGuid = At(packet.loverGuid, i, ulong.MaxValue);
            r.MasterMissionCount = At(packet.MasterMissionCount, i, 0);
            // Put skips rows that fail IsValid. A guid that appears twice keeps its last row,
            // because Put writes by indexer and not by Add.
            Put(r);
        }
        SortList();
    }

    public void RebuildRelationList(GC_SYC_FULL_BLACK_LIST packet)
    {
        if (packet == null)
        {
            return;
        }
        // Black list messages always sort in friend mode, whatever mode the list had before.
        m_bRecentContact = false;
        m_RelationDataList.Clear();
        for (int i = 0; i < packet.guid.Count; i++)
        {
            Relation r = new Relation();
            r.Guid = packet.guid[i];
            r.Name = At(packet.Name, i, string.Empty);
            r.Level = At(packet.Level, i, 0);
            r.Profession = At(packet.Prof, i, -1);
            r.CombatNum = At(packet.Combat, i, 0);
            r.State = At(packet.State, i, 0);
            r.TimeInfo = At(packet.TimeInfo, i, 0u);
            r.RelationPoint = (uint)At(packet.RelationPoint, i, 0);
            r.PersonalLHPUrl = At(packet.LittleHeadPicName, i, string.Empty);
            r.MediumPersonalHPUrl = At(packet.MediumHeadPicName, i, string.Empty);
            r.LargePersonalHPUrl = At(packet.LargeHeadPicName, i, string.Empty);
            r.VoiceSignUrl = At(packet.VoiceSignName, i, string.Empty);
            r.PernalSign = At(packet.TextSign, i, string.Empty);
            r.FriendSex = At(packet.Sex, i, 0);
            r.FriendBirthday = At(packet.Birthday, i, string.Empty);
            r.FriendLocation = At(packet.PersonalLocation, i, string.Empty);
            r.VipLevel = At(packet.Viplevel, i, 0);
            r.DelfriendTime = At(packet.DelFriendTime, i, 0u);
            // Black list rows fill only the profile fields above. Avatar parts, reward flags,
            // lover and mission count keep the defaults of a new Relation.
            Put(r);
        }
        SortList();
    }

    public void RebuildRelationList(GC_SYC_FULL_RECENTCONTACT_LIST packet)
    {
        if (packet == null)
        {
            return;
        }
        // Recent-contact rows never go through reward flags or MasterMissionCount, so those fields
        // keep their new-Relation defaults.
        m_bRecentContact = true;
        m_RelationDataList.Clear();
        for (int i = 0; i < packet.Guid.Count; i++)
        {
            Relation r = new Relation();
            r.Guid = packet.Guid[i];
            r.Name = At(packet.Name, i, string.Empty);
            r.Level = At(packet.Level, i, 0);
            r.Profession = At(packet.Prof, i, -1);
            r.CombatNum = At(packet.Combat, i, 0);
            r.State = At(packet.State, i, 0);
            r.TimeInfo = At(packet.TimeInfo, i, 0u);
            r.RelationPoint = (uint)At(packet.RelationPoint, i, 0);
            r.PersonalLHPUrl = At(packet.LittleHeadPicName, i, string.Empty);
            r.MediumPersonalHPUrl = At(packet.MediumHeadPicName, i, string.Empty);
            r.LargePersonalHPUrl = At(packet.LargeHeadPicName, i, string.Empty);
            r.VoiceSignUrl = At(packet.VoiceSignName, i, string.Empty);
            r.PernalSign = At(packet.TextSign, i, string.Empty);
            r.FriendSex = At(packet.Sex, i, 0);
            r.FriendBirthday = At(packet.Birthday, i, string.Empty);
            r.FriendLocation = At(packet.PersonalLocation, i, string.Empty);
            r.VipLevel = At(packet.Viplevel, i, 0);
            r.DelfriendTime = At(packet.DelFriendTime, i, 0u);
            r.m_AvatarInfo.BodyId = At(packet.BodyId, i, -1);
            r.m_AvatarInfo.FaceId = At(packet.FaceId, i, -1);
            r.m_AvatarInfo.WeaponId = At(packet.WeaponId, i, -1);
            r.m_AvatarInfo.TalismanId = At(packet.TalismanId, i, -1);
            r.m_AvatarInfo.PlayerSex = At(packet.PlayerSex, i, 0);
            r.m_AvatarInfo.WeaponRefineVisual = At(packet.WeaponRefineVisual, i, -1);
            r.m_AvatarInfo.HairId = At(packet.HairId, i, -1);
            r.LoverName = At(packet.loverName, i, string.Empty);
            r.LoverGuid = At(packet.loverGuid, i, ulong.MaxValue);
            Put(r);
        }
        SortList();
    }

    /// <summary>
    /// Updates the players the message names: known ones take the new values, unknown ones are
    /// added. The rest of the list stays.
    /// </summary>
    public void UpdateRelationList(GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST packet, bool bRecentContact)
    {
        if (packet == null)
        {
            return;
        }
        m_bRecentContact = bRecentContact;
        // Unlike the rebuilds, nothing is cleared here, so entries not named in the message are
        // kept unchanged.
        for (int i = 0; i < packet.guid.Count; i++)
        {
            Relation r = new Relation();
            r.Guid = packet.guid[i];
            r.Name = At(packet.Name, i, string.Empty);
            r.Level = At(packet.Level, i, 0);
            r.Profession = At(packet.Prof, i, -1);
            r.CombatNum = At(packet.Combat, i, 0);
            r.State = At(packet.State, i, 0);
            r.TimeInfo = At(packet.TimeInfo, i, 0u);
            r.RelationPoint = (uint)At(packet.RelationPoint, i, 0);
            r.PersonalLHPUrl = At(packet.LittleHeadPicName, i, string.Empty);
            r.MediumPersonalHPUrl = At(packet.MediumHeadPicName, i, string.Empty);
            r.LargePersonalHPUrl = At(packet.LargeHeadPicName, i, string.Empty);
            r.VoiceSignUrl = At(packet.VoiceSignName, i, string.Empty);
            r.PernalSign = At(packet.TextSign, i, string.Empty);
            r.FriendSex = At(packet.Sex, i, 0);
            r.FriendBirthday = At(packet.Birthday, i, string.Empty);
            r.FriendLocation = At(packet.PersonalLocation, i, string.Empty);
            r.VipLevel = At(packet.Viplevel, i, 0);
            r.DelfriendTime = At(packet.DelFriendTime, i, 0u);
            r.m_AvatarInfo.BodyId = At(packet.BodyId, i, -1);
            r.m_AvatarInfo.FaceId = At(packet.FaceId, i, -1);
            r.m_AvatarInfo.WeaponId = At(packet.WeaponId, i, -1);
            r.m_AvatarInfo.TalismanId = At(packet.TalismanId, i, -1);
            r.m_AvatarInfo.PlayerSex = At(packet.PlayerSex, i, 0);
            r.m_AvatarInfo.WeaponRefineVisual = At(packet.WeaponRefineVisual, i, -1);
            r.m_AvatarInfo.HairId = At(packet.HairId, i, -1);
            _FRIENDREWARDSTATUS rewards = At<_FRIENDREWARDSTATUS>(packet.rewardstatus, i, null);
            if (rewards != null)
            {
                SetRewards(r, rewards.rewardstatus);
            }
            r.LoverName = At(packet.loverName, i, string.Empty);
            r.LoverGuid = At(packet.loverGuid, i, ulong.MaxValue);
            // Validity is checked after every field is read, so an invalid row is built in full
            // and then dropped without touching an existing entry.
            if (!r.IsValid())
            {
                continue;
            }
            Relation old;
            if (m_RelationDataList.TryGetValue(r.Guid, out old))
            {
                // A known player keeps its stored object and takes all values from the freshly
                // built row, including the defaults of any lists that were too short.
                old.CopyFrom(r);
            }
            else
            {
                // Add cannot throw here, because TryGetValue has just shown the guid is absent. A
                // guid repeated within the same message is updated by its later row.
                m_RelationDataList.Add(r.Guid, r);
            }
        }
        SortList();
    }

    // ------------------------------------------------------------ helpers

    private void Put(Relation r)
    {
        if (r.IsValid())
        {
            m_RelationDataList[r.Guid] = r;
        }
    }

    private static void SetRewards(Relation r, List<int> status)
    {
        // A null status leaves the existing flags as they are. A non-null but shorter list clears
        // the flags it does not reach.
        if (status == null)
        {
            return;
        }
        for (int i = 0; i < r.RelationPointRewards.Length; i++)
        {
            // A flag is true only for a status value above zero at the same index. For example,
            // status {1, 0} on a four-flag array gives true, false, false, false.
            r.RelationPointRewards[i] = i < status.Count && status[i] > 0;
        }
    }

    private static T At<T>(List<T> list, int index, T defaultValue)
    {
        // A null list, a negative index or an index past the end returns the caller's default.
        // This lets packets carry optional columns of uneven length.
        if (list != null && index >= 0 && index < list.Count)
        {
            return list[index];
        }
        return defaultValue;
    }

    private void SortList()
    {
        m_SortedList.Clear();
        // The sorted list is rebuilt from scratch on every call, so the cost grows with the whole
        // list on each single change.
        m_SortedList.AddRange(m_RelationDataList.Values);
        if (m_bRecentContact)
        {
            // latest contact first
            m_SortedList.Sort(delegate (Relation a, Relation b)
            {
                // This compares b with a, so a larger TimeInfo sorts earlier. For example,
                // TimeInfo 200 comes before 100. Equal times fall back to ascending guid so the
                // order is stable between sorts.
                int c = b.TimeInfo.CompareTo(a.TimeInfo);
                return c != 0 ? c : a.Guid.CompareTo(b.Guid);
            });
        }
        else
        {
            // online first, then more friend points, then higher level
            m_SortedList.Sort(delegate (Relation a, Relation b)
            {
                // Each key compares b with a, so a higher State value, then more relation points,
                // then a higher level comes first. Ascending guid breaks the last tie.
                int c = b.State.CompareTo(a.State);
                if (c != 0) return c;
                c = b.RelationPoint.CompareTo(a.RelationPoint);
                if (c != 0) return c;
                c = b.Level.CompareTo(a.Level);
                return c != 0 ? c : a.Guid.CompareTo(b.Guid);
            });
        }
    }
}
