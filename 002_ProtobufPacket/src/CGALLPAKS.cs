/*
 * Defines an abstract base for outgoing packets and one concrete wrapper per message type, each
 * pairing a message object from the ProtobufPacket namespace with a fixed 16-bit message ID. A
 * caller creates a wrapper, fills in the message through its data property, then calls SendPacket,
 * which hands the wrapper itself to Network.NetworkLogic.SendPacket. The receiver of that call
 * gets the whole wrapper, so both the ID and a way to produce the bytes travel together.
 * GetPacketArray serializes only when it is called, through the message type's static
 * SerializeToBytes. The only state is each wrapper's message instance, created with the wrapper
 * and never replaced, so whatever fields are set before serialization are the ones that go out.
 */
using ProtobufPacket;


/// <summary>
/// Base of every outgoing wrapper here; subclasses supply only the ID and the serialized body, and
/// sending is shared in one non-virtual method that no subclass can override.
/// </summary>
public abstract class ProtoPacket
{

    /// <summary>
    /// Each override in this file returns a literal; the values are distinct and rise in
    /// declaration order from 1 to 93 with gaps, so a new wrapper must pick a number that no
    /// override here already returns.
    /// </summary>
    public abstract System.Int16 GetMessageID();
    /// <summary>
    /// Overrides call the message type's SerializeToBytes on every call and keep nothing, so the
    /// result reflects the message as it is at that moment and two calls with an edit in between
    /// give different bytes.
    /// </summary>
    public abstract byte[] GetPacketArray();

    /// <summary>
    /// Should be called only after the message under data has been filled in, because nothing here
    /// copies or freezes the message when the wrapper is built.
    /// </summary>
    public void SendPacket()
    {
        // Passes the wrapper rather than bytes, so the ID and the message stay tied to one object
        // and serialization is left to whoever calls GetPacketArray.
        Network.NetworkLogic.SendPacket(this);
    }
}

/// <summary>
/// Returns ID 1, the lowest in this file. Every wrapper is used the same way: var p = new
/// CG_LOGIN_PAK(); set fields on p.data; p.SendPacket();
/// </summary>
public class CG_LOGIN_PAK : ProtoPacket
{
    /// <summary>
    /// Created together with the wrapper and never reassigned, so each wrapper owns exactly one
    /// message for its whole life; reusing a wrapper for a second send carries over every field set
    /// for the first.
    /// </summary>
    CG_LOGIN m_packet = new CG_LOGIN();

    /// <summary>
    /// Getter only: callers edit the returned message in place rather than swapping in another
    /// instance, and every call returns that same object.
    /// </summary>
    public CG_LOGIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 1;
    }

    /// <summary>
    /// Serializes m_packet as it stands at call time, through the static helper on the message type
    /// rather than a method on the instance.
    /// </summary>
    public override  byte[] GetPacketArray()
    {

        return CG_LOGIN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 10; the jump from 1 shows the IDs are sparse, so a free number cannot be found by counting
/// wrappers.
/// </summary>
public class CG_CREATE_ROLE_PAK : ProtoPacket
{
    CG_CREATE_ROLE m_packet = new CG_CREATE_ROLE();

    public CG_CREATE_ROLE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 10;
    }

    public override  byte[] GetPacketArray()
    {

        // The field type, the property type and the type whose SerializeToBytes is called must all
        // be the same in each wrapper; nothing checks that they agree, so a copied wrapper with
        // only one of the three changed would send a body that does not match its ID.
        return CG_CREATE_ROLE.SerializeToBytes(m_packet);
    }
}

public class CG_SELECT_ROLE_PAK : ProtoPacket
{
    CG_SELECT_ROLE m_packet = new CG_SELECT_ROLE();

    public CG_SELECT_ROLE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns 12; changing this literal changes only the ID handed along with the bytes, not the
    /// bytes themselves, which come from CG_SELECT_ROLE alone.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 12;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_SELECT_ROLE.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_CHANGE_SCENE_TELEPORT_PAK : ProtoPacket
{
    /// <summary>
    /// Like every wrapper, a new instance starts with a freshly constructed
    /// CG_REQ_CHANGE_SCENE_TELEPORT, so any field left unset goes out with that type's default
    /// value.
    /// </summary>
    CG_REQ_CHANGE_SCENE_TELEPORT m_packet = new CG_REQ_CHANGE_SCENE_TELEPORT();

    public CG_REQ_CHANGE_SCENE_TELEPORT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 15;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_CHANGE_SCENE_TELEPORT.SerializeToBytes(m_packet);
    }
}

public class CG_ENTER_SCENE_OK_PAK : ProtoPacket
{
    CG_ENTER_SCENE_OK m_packet = new CG_ENTER_SCENE_OK();

    public CG_ENTER_SCENE_OK data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// ID 17; a wrapper that needs no fields set can be sent in one expression, such as new
    /// CG_ENTER_SCENE_OK_PAK().SendPacket().
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 17;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_ENTER_SCENE_OK.SerializeToBytes(m_packet);
    }
}

public class CG_CHANGE_TITLE_PAK : ProtoPacket
{
    CG_CHANGE_TITLE m_packet = new CG_CHANGE_TITLE();

    public CG_CHANGE_TITLE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 23;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_CHANGE_TITLE.SerializeToBytes(m_packet);
    }
}

public class CG_LOCK_CURTITLE_PAK : ProtoPacket
{
    CG_LOCK_CURTITLE m_packet = new CG_LOCK_CURTITLE();

    public CG_LOCK_CURTITLE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 25;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_LOCK_CURTITLE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 27; the CG_GUILD wrappers from here through CG_GUILD_REQ_SET_QUICKJOIN_PAK use IDs 27 to 60,
/// each distinct.
/// </summary>
public class CG_GUILD_REQ_LIST_PAK : ProtoPacket
{
    CG_GUILD_REQ_LIST m_packet = new CG_GUILD_REQ_LIST();

    public CG_GUILD_REQ_LIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 27;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_LIST.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_INFO_PAK : ProtoPacket
{
    CG_GUILD_REQ_INFO m_packet = new CG_GUILD_REQ_INFO();

    public CG_GUILD_REQ_INFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 30;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_INFO.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// Wrappers keep no sent flag, so calling SendPacket twice on one instance passes the same wrapper
/// twice, and each time serialization sees the message's current state.
/// </summary>
public class CG_GUILD_REQ_CHANGE_NOTICE_PAK : ProtoPacket
{
    CG_GUILD_REQ_CHANGE_NOTICE m_packet = new CG_GUILD_REQ_CHANGE_NOTICE();

    public CG_GUILD_REQ_CHANGE_NOTICE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 32;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_CHANGE_NOTICE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE_PAK : ProtoPacket
{
    CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE m_packet = new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE();

    public CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 33;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_CREATE_PAK : ProtoPacket
{
    CG_GUILD_CREATE m_packet = new CG_GUILD_CREATE();

    public CG_GUILD_CREATE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns 34, one above the previous wrapper's 33; adjacent numbers here carry no meaning in
    /// this file beyond being distinct.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 34;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_CREATE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_JOIN_PAK : ProtoPacket
{
    CG_GUILD_JOIN m_packet = new CG_GUILD_JOIN();

    public CG_GUILD_JOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 36;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_JOIN.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_LEAVE_PAK : ProtoPacket
{
    CG_GUILD_LEAVE m_packet = new CG_GUILD_LEAVE();

    public CG_GUILD_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 38;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_LEAVE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_KICK_PAK : ProtoPacket
{
    CG_GUILD_KICK m_packet = new CG_GUILD_KICK();

    public CG_GUILD_KICK data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// ID 40; declaration order follows the numbers, but order has no effect on behaviour since
    /// each wrapper returns only its own literal.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 40;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_KICK.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_JOB_CHANGE_PAK : ProtoPacket
{
    CG_GUILD_JOB_CHANGE m_packet = new CG_GUILD_JOB_CHANGE();

    public CG_GUILD_JOB_CHANGE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 41;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_JOB_CHANGE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_APPROVE_RESERVE_PAK : ProtoPacket
{
    CG_GUILD_APPROVE_RESERVE m_packet = new CG_GUILD_APPROVE_RESERVE();

    public CG_GUILD_APPROVE_RESERVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 42;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_APPROVE_RESERVE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_LEVELUP_PAK : ProtoPacket
{
    CG_GUILD_REQ_LEVELUP m_packet = new CG_GUILD_REQ_LEVELUP();

    public CG_GUILD_REQ_LEVELUP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 43;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_LEVELUP.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_INVITE_PAK : ProtoPacket
{
    CG_GUILD_INVITE m_packet = new CG_GUILD_INVITE();

    public CG_GUILD_INVITE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 45;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_INVITE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_INVITE_CONFIRM_PAK : ProtoPacket
{
    CG_GUILD_INVITE_CONFIRM m_packet = new CG_GUILD_INVITE_CONFIRM();

    public CG_GUILD_INVITE_CONFIRM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 47;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_INVITE_CONFIRM.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 48, sandwiched between 47 and 49; inserting a new wrapper here would need a number none of
/// these three use.
/// </summary>
public class CG_GUILD_JOIN_OTHERPLAYER_PAK : ProtoPacket
{
    CG_GUILD_JOIN_OTHERPLAYER m_packet = new CG_GUILD_JOIN_OTHERPLAYER();

    public CG_GUILD_JOIN_OTHERPLAYER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 48;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_JOIN_OTHERPLAYER.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_CHANGEAUTHORITY_PAK : ProtoPacket
{
    CG_GUILD_REQ_CHANGEAUTHORITY m_packet = new CG_GUILD_REQ_CHANGEAUTHORITY();

    public CG_GUILD_REQ_CHANGEAUTHORITY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 49;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_CHANGEAUTHORITY.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_QUICKJOIN_PAK : ProtoPacket
{
    CG_GUILD_REQ_QUICKJOIN m_packet = new CG_GUILD_REQ_QUICKJOIN();

    public CG_GUILD_REQ_QUICKJOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 51;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_QUICKJOIN.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_STOP_DEMISE_PAK : ProtoPacket
{
    CG_GUILD_REQ_STOP_DEMISE m_packet = new CG_GUILD_REQ_STOP_DEMISE();

    public CG_GUILD_REQ_STOP_DEMISE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 53;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_STOP_DEMISE.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_CHANGE_JOBNAME_PAK : ProtoPacket
{
    CG_GUILD_REQ_CHANGE_JOBNAME m_packet = new CG_GUILD_REQ_CHANGE_JOBNAME();

    public CG_GUILD_REQ_CHANGE_JOBNAME data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 54;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_CHANGE_JOBNAME.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_RESET_ADDITION_ATTR_PAK : ProtoPacket
{
    CG_GUILD_REQ_RESET_ADDITION_ATTR m_packet = new CG_GUILD_REQ_RESET_ADDITION_ATTR();

    public CG_GUILD_REQ_RESET_ADDITION_ATTR data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns 55; the next wrapper skips to 57, and nothing in this file returns 56.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 55;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_RESET_ADDITION_ATTR.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_CONFIRM_ADDITION_ATTR_PAK : ProtoPacket
{
    CG_GUILD_CONFIRM_ADDITION_ATTR m_packet = new CG_GUILD_CONFIRM_ADDITION_ATTR();

    public CG_GUILD_CONFIRM_ADDITION_ATTR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 57;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_CONFIRM_ADDITION_ATTR.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_ENTER_GUILD_CITY_PAK : ProtoPacket
{
    CG_GUILD_REQ_ENTER_GUILD_CITY m_packet = new CG_GUILD_REQ_ENTER_GUILD_CITY();

    public CG_GUILD_REQ_ENTER_GUILD_CITY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 59;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_ENTER_GUILD_CITY.SerializeToBytes(m_packet);
    }
}

public class CG_GUILD_REQ_SET_QUICKJOIN_PAK : ProtoPacket
{
    CG_GUILD_REQ_SET_QUICKJOIN m_packet = new CG_GUILD_REQ_SET_QUICKJOIN();

    public CG_GUILD_REQ_SET_QUICKJOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 60;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_GUILD_REQ_SET_QUICKJOIN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 62; a caller sending many of these can either create a new wrapper per send or refill one
/// instance's data between sends, and with reuse any field not overwritten keeps its earlier value.
/// </summary>
public class CG_MOVE_PAK : ProtoPacket
{
    CG_MOVE m_packet = new CG_MOVE();

    public CG_MOVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 62;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_MOVE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 65; the CG_REQ_TEAM and related team wrappers run from here to ID 91.
/// </summary>
public class CG_REQ_TEAM_INVITE_PAK : ProtoPacket
{
    CG_REQ_TEAM_INVITE m_packet = new CG_REQ_TEAM_INVITE();

    public CG_REQ_TEAM_INVITE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 65;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_TEAM_INVITE.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_TEAM_JOIN_PAK : ProtoPacket
{
    CG_REQ_TEAM_JOIN m_packet = new CG_REQ_TEAM_JOIN();

    public CG_REQ_TEAM_JOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 66;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_TEAM_JOIN.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_TEAM_LEAVE_PAK : ProtoPacket
{
    CG_REQ_TEAM_LEAVE m_packet = new CG_REQ_TEAM_LEAVE();

    public CG_REQ_TEAM_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 67;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_TEAM_LEAVE.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_TEAM_KICK_MEMBER_PAK : ProtoPacket
{
    CG_REQ_TEAM_KICK_MEMBER m_packet = new CG_REQ_TEAM_KICK_MEMBER();

    public CG_REQ_TEAM_KICK_MEMBER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 68;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_TEAM_KICK_MEMBER.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_TEAM_CHANGE_LEADER_PAK : ProtoPacket
{
    CG_REQ_TEAM_CHANGE_LEADER m_packet = new CG_REQ_TEAM_CHANGE_LEADER();

    public CG_REQ_TEAM_CHANGE_LEADER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 69;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_TEAM_CHANGE_LEADER.SerializeToBytes(m_packet);
    }
}

public class CG_REQ_NEAR_LIST_PAK : ProtoPacket
{
    CG_REQ_NEAR_LIST m_packet = new CG_REQ_NEAR_LIST();

    public CG_REQ_NEAR_LIST data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns 70, the last in an unbroken run from 65; the next wrapper in this file jumps to 76.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 70;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_REQ_NEAR_LIST.SerializeToBytes(m_packet);
    }
}

public class CG_JOIN_TEAM_INVITE_RESULT_PAK : ProtoPacket
{
    CG_JOIN_TEAM_INVITE_RESULT m_packet = new CG_JOIN_TEAM_INVITE_RESULT();

    public CG_JOIN_TEAM_INVITE_RESULT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 76;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_JOIN_TEAM_INVITE_RESULT.SerializeToBytes(m_packet);
    }
}

public class CG_CLEAN_TEAM_APPLICANTLIST_PAK : ProtoPacket
{
    CG_CLEAN_TEAM_APPLICANTLIST m_packet = new CG_CLEAN_TEAM_APPLICANTLIST();

    public CG_CLEAN_TEAM_APPLICANTLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 77;
    }

    /// <summary>
    /// Same serialization path as every wrapper: the bytes come solely from
    /// CG_CLEAN_TEAM_APPLICANTLIST.SerializeToBytes with no ID or header added here.
    /// </summary>
    public override  byte[] GetPacketArray()
    {

        return CG_CLEAN_TEAM_APPLICANTLIST.SerializeToBytes(m_packet);
    }
}

public class CG_JOIN_TEAM_REQUEST_RESULT_PAK : ProtoPacket
{
    CG_JOIN_TEAM_REQUEST_RESULT m_packet = new CG_JOIN_TEAM_REQUEST_RESULT();

    public CG_JOIN_TEAM_REQUEST_RESULT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 78;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_JOIN_TEAM_REQUEST_RESULT.SerializeToBytes(m_packet);
    }
}

public class CG_ASK_TEAMPLATFORMINFO_PAK : ProtoPacket
{
    CG_ASK_TEAMPLATFORMINFO m_packet = new CG_ASK_TEAMPLATFORMINFO();

    public CG_ASK_TEAMPLATFORMINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 80;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_ASK_TEAMPLATFORMINFO.SerializeToBytes(m_packet);
    }
}

public class CG_ASK_AUTOTEAM_PAK : ProtoPacket
{
    CG_ASK_AUTOTEAM m_packet = new CG_ASK_AUTOTEAM();

    public CG_ASK_AUTOTEAM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 82;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_ASK_AUTOTEAM.SerializeToBytes(m_packet);
    }
}

public class CG_TEAM_INVITEFOLLOW_PAK : ProtoPacket
{
    CG_TEAM_INVITEFOLLOW m_packet = new CG_TEAM_INVITEFOLLOW();

    public CG_TEAM_INVITEFOLLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 84;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_TEAM_INVITEFOLLOW.SerializeToBytes(m_packet);
    }
}

public class CG_TEAM_TARGET_PAK : ProtoPacket
{
    CG_TEAM_TARGET m_packet = new CG_TEAM_TARGET();

    public CG_TEAM_TARGET data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 85;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_TEAM_TARGET.SerializeToBytes(m_packet);
    }
}

public class CG_ASK_FOLLOW_PAK : ProtoPacket
{
    CG_ASK_FOLLOW m_packet = new CG_ASK_FOLLOW();

    public CG_ASK_FOLLOW data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// ID 86, followed by 87 on the next wrapper; both keep the same one-message-per-wrapper
    /// ownership as every other class here.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return 86;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_ASK_FOLLOW.SerializeToBytes(m_packet);
    }
}

public class CG_ASK_QUITFOLLOW_PAK : ProtoPacket
{
    CG_ASK_QUITFOLLOW m_packet = new CG_ASK_QUITFOLLOW();

    public CG_ASK_QUITFOLLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 87;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_ASK_QUITFOLLOW.SerializeToBytes(m_packet);
    }
}

public class CG_TEAM_CALLMEMBER_PAK : ProtoPacket
{
    CG_TEAM_CALLMEMBER m_packet = new CG_TEAM_CALLMEMBER();

    public CG_TEAM_CALLMEMBER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 89;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_TEAM_CALLMEMBER.SerializeToBytes(m_packet);
    }
}

public class CG_TEAM_CALLMEMBER_RESULT_PAK : ProtoPacket
{
    CG_TEAM_CALLMEMBER_RESULT m_packet = new CG_TEAM_CALLMEMBER_RESULT();

    public CG_TEAM_CALLMEMBER_RESULT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // ID 91, the highest among the team-related wrappers in this file.
        return 91;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_TEAM_CALLMEMBER_RESULT.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 92; this and the following wrapper are the last in the file, so 93 is the highest ID in use.
/// </summary>
public class CG_STATICSYSTEMSHOP_BUY_PAK : ProtoPacket
{
    CG_STATICSYSTEMSHOP_BUY m_packet = new CG_STATICSYSTEMSHOP_BUY();

    public CG_STATICSYSTEMSHOP_BUY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 92;
    }

    public override  byte[] GetPacketArray()
    {

        return CG_STATICSYSTEMSHOP_BUY.SerializeToBytes(m_packet);
    }
}

public class CG_STATICSYSTEMSHOP_BUYBACK_PAK : ProtoPacket
{
    CG_STATICSYSTEMSHOP_BUYBACK m_packet = new CG_STATICSYSTEMSHOP_BUYBACK();

    public CG_STATICSYSTEMSHOP_BUYBACK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 93;
    }

    public override  byte[] GetPacketArray()
    {

        // Like every override, returns whatever SerializeToBytes returns with no check or try
        // block, so any exception thrown inside it reaches the caller of GetPacketArray unchanged.
        return CG_STATICSYSTEMSHOP_BUYBACK.SerializeToBytes(m_packet);
    }
}
