/*
 * Keeps the main player's mails in one dictionary keyed by mail guid. UpdateMailData inserts or
 * overwrites a mail from a packet, DelMail removes one, and CleanMailData empties the map and
 * forgets the latest mail without telling anyone. Adds, updates and deletes reach listeners
 * through Notify. The guid of the most recently added mail is remembered so that
 * UpdateFriendMailIcon can judge its sender again once friend data is in.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// The main player's mailbox, kept from GC_MAIL_UPDATE (add or change one mail) and
/// GC_MAIL_DELETE. Listeners of delMailUpdate hear every change with the mail's guid;
/// m_LastMailType says who sent the latest mail (shown on the mail button).
/// </summary>
public static class MailData
{
    public enum MailUpdateType
    {
        ADD = 0,
        UPDATE,
        DELETE,
        CLEAN,
    }

    public enum MailIcon
    {
        UNKNOWN = 0,
        FRIEND,
        SYSTEM,
        GUILD,
    }

    public class UserMail
    {
        public ulong m_MailGuid = ulong.MaxValue;
        public int m_MailType = (int)GC_MAIL_UPDATE.MTYPE.SYS;
        public ulong m_WriterGuid = ulong.MaxValue;
        public string m_WriterName = string.Empty;
        public ulong m_WriteTime = 0;
        public ulong m_ReaderGuid = ulong.MaxValue;
        public ulong m_ReadTime = 0;
        public string m_Content = string.Empty;
        public ulong m_Silver = 0;
        public ulong m_Gold = 0;
        public ulong m_Yuanbao = 0;
        public ulong m_BindYB = 0;
        public int m_Origin = 0;
        public _ITEM m_AttachedItem = null;
        public _FELLOW m_AttachedFellow = null;
        // a mail is read once the server gives it a read time
        public bool m_bRead = false;
    }

    public delegate void MailUpdateDelegate(MailUpdateType updateType, ulong mailGuid);
    public static MailUpdateDelegate delMailUpdate;

    /// <summary>
    /// UserMailMap hands out this same dictionary, so callers read, and could change, the live
    /// mailbox.
    /// </summary>
    private static Dictionary<ulong, UserMail> m_UserMailMap = new Dictionary<ulong, UserMail>();
    public static MailIcon m_LastMailType = MailIcon.UNKNOWN;
    /// <summary>
    /// ulong.MaxValue means no latest mail is tracked; only an ADD sets it.
    /// </summary>
    private static ulong m_LastMailGuid = ulong.MaxValue;

    public static Dictionary<ulong, UserMail> UserMailMap
    {
        get { return m_UserMailMap; }
    }

    public static void CleanMailData()
    {
        m_UserMailMap.Clear();
        m_LastMailType = MailIcon.UNKNOWN;
        m_LastMailGuid = ulong.MaxValue;
    }

    public static void UpdateMailData(GC_MAIL_UPDATE packet)
    {
        // A packet without a guid changes nothing and no listener hears of it.
        if (packet == null || !packet.has_MailGuid)
        {
            return;
        }
        UserMail mail;
        MailUpdateType type = MailUpdateType.UPDATE;
        // An unknown guid gets an empty mail inserted first and the event becomes ADD; a known
        // guid has every field overwritten in place and stays UPDATE.
        if (!m_UserMailMap.TryGetValue(packet.MailGuid, out mail))
        {
            mail = new UserMail();
            m_UserMailMap.Add(packet.MailGuid, mail);
            type = MailUpdateType.ADD;
        }
        mail.m_MailGuid = packet.MailGuid;
        mail.m_MailType = packet.MailType;
        mail.m_WriterGuid = packet.WriterGuid;
        mail.m_WriterName = packet.WriterName != null ? packet.WriterName : string.Empty;
        mail.m_WriteTime = packet.WriteTime;
        mail.m_ReaderGuid = packet.ReaderGuid;
        mail.m_ReadTime = packet.ReadTime;
        mail.m_Content = packet.Content != null ? packet.Content : string.Empty;
        mail.m_Silver = packet.Sliver;
        mail.m_Gold = packet.Gold;
        mail.m_Yuanbao = packet.Yuanbao;
        mail.m_BindYB = packet.BindYB;
        mail.m_Origin = packet.Origin;
        // Attachments are null unless the packet flags them, so an update without them clears
        // attachments the mail had before.
        mail.m_AttachedItem = packet.has_AttachedItem ? packet.AttachedItem : null;
        mail.m_AttachedFellow = packet.has_AttachedFellow ? packet.AttachedFellow : null;
        // For example ReadTime 0 leaves the mail unread, and any later nonzero time marks it read.
        mail.m_bRead = packet.ReadTime > 0;

        // Only a newly added mail becomes the latest, so an update to an older mail leaves the
        // icon as it was.
        if (type == MailUpdateType.ADD)
        {
            m_LastMailGuid = mail.m_MailGuid;
            m_LastMailType = GetMailIcon(mail);
        }
        Notify(type, mail.m_MailGuid);
    }

    public static void DelMail(ulong mailGuid)
    {
        // Remove returns false for a guid not in the map, and then no DELETE is sent.
        if (!m_UserMailMap.Remove(mailGuid))
        {
            return;
        }
        // Deleting the latest mail resets the icon to UNKNOWN; no other mail takes its place.
        if (mailGuid == m_LastMailGuid)
        {
            m_LastMailGuid = ulong.MaxValue;
            m_LastMailType = MailIcon.UNKNOWN;
        }
        Notify(MailUpdateType.DELETE, mailGuid);
    }

    /// <summary>
    /// The sender of the latest mail is judged again (the friend list has just arrived).
    /// </summary>
    public static void UpdateFriendMailIcon()
    {
        UserMail mail;
        // Nothing happens when no latest mail is tracked or it is no longer in the map.
        if (m_LastMailGuid == ulong.MaxValue || !m_UserMailMap.TryGetValue(m_LastMailGuid, out mail))
        {
            return;
        }
        m_LastMailType = GetMailIcon(mail);
        Notify(MailUpdateType.UPDATE, m_LastMailGuid);
    }

    // system mail; a player's mail from a friend, from a guild mate, or from someone else
    private static MailIcon GetMailIcon(UserMail mail)
    {
        if (mail.m_MailType == (int)GC_MAIL_UPDATE.MTYPE.SYS)
        {
            return MailIcon.SYSTEM;
        }
        // The friend check runs before the guild check, so a writer who is both counts as FRIEND;
        // without a player data pool the result is UNKNOWN.
        PlayerData pool = GameManager.PlayerDataPool;
        if (pool != null)
        {
            if (pool.FriendList != null && pool.FriendList.IsExist(mail.m_WriterGuid))
            {
                return MailIcon.FRIEND;
            }
            if (pool.GuildInfo != null && pool.GuildInfo.GuildMemberList.ContainsKey(mail.m_WriterGuid))
            {
                return MailIcon.GUILD;
            }
        }
        return MailIcon.UNKNOWN;
    }

    private static void Notify(MailUpdateType type, ulong mailGuid)
    {
        // The delegate is null while nobody listens.
        if (delMailUpdate != null)
        {
            delMailUpdate(type, mailGuid);
        }
    }
}
