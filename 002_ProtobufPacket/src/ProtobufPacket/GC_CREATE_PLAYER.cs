/*
 * Encodes and decodes one player-creation message in the protocol buffers wire format, using
 * SilentOrbit's ProtocolParser for varints, strings and keys. Each field is stored as a private
 * value plus a presence flag, and the flag is raised by the property setter, so has_X tells
 * whether X was assigned or decoded. The public Deserialize overloads all lead into three loop
 * bodies that differ only in where they stop: at the end of the stream, after a varint length
 * prefix's worth of bytes, or after a length the caller gives. Serialize writes fields in
 * ascending field-number order and throws when charBaseAttr or titlename is null. SerializeToBytes
 * and SerializeLengthDelimited wrap it to produce a byte array or prefixed framing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// The Serializable attribute is separate from the protobuf encoding. Serialize and the
    /// Deserialize methods below read and write the wire format themselves and do not consult it.
    /// </summary>
    [System.Serializable]
    public class GC_CREATE_PLAYER
    {
        /// <summary>
        /// Leaves every value at its default and every presence flag false. Numbers are 0, bools
        /// false and the nested message and strings null; only FollowMem starts as a non-null empty
        /// list.
        /// </summary>
        public GC_CREATE_PLAYER() {}
        /// <summary>
        /// Each field is a pair: an m_isHave_ flag, which only the matching property setter sets to
        /// true, and the stored value. Nothing in the class resets a flag to false, so once a
        /// property is assigned or decoded, its has_ accessor stays true for the life of the
        /// object.
        /// </summary>
        private bool m_isHave_charBaseAttr = false;
        /// <summary>
        /// Holds the nested message for field 1. It stays null until it is assigned or decoded, and
        /// Serialize refuses to run while it is null.
        /// </summary>
        private _CHARBASEATTR m_charBaseAttr = null;
        private bool m_isHave_sceneInst = false;
        private int m_sceneInst = default(int);
        private bool m_isHave_sceneClass = false;
        private int m_sceneClass = default(int);
        private bool m_isHave_guid = false;
        /// <summary>
        /// Fields declared as ulong keep the full 64-bit varint value with no cast. The int fields,
        /// by contrast, are narrowed from the decoded ulong.
        /// </summary>
        private ulong m_guid = default(ulong);
        private bool m_isHave_curProfession = false;
        private int m_curProfession = default(int);
        private bool m_isHave_titlename = false;
        /// <summary>
        /// Holds the string for field 6. It stays null until set, and Serialize throws
        /// ArgumentNullException while it is null.
        /// </summary>
        private string m_titlename = null;
        private bool m_isHave_MountID = false;
        private int m_MountID = default(int);
        private bool m_isHave_CurTitleID = false;
        private int m_CurTitleID = default(int);
        private bool m_isHave_GuildGuid = false;
        private ulong m_GuildGuid = default(ulong);
        private bool m_isHave_SexType = false;
        private int m_SexType = default(int);
        private bool m_isHave_BodyVisualId = false;
        private int m_BodyVisualId = default(int);
        private bool m_isHave_WeaponVisualId = false;
        private int m_WeaponVisualId = default(int);
        private bool m_isHave_TalismanVisualId = false;
        private int m_TalismanVisualId = default(int);
        private bool m_isHave_FaceVisualId = false;
        private int m_FaceVisualId = default(int);
        private bool m_isHave_interactState = false;
        private int m_interactState = default(int);
        private bool m_isHave_interactType = false;
        private int m_interactType = default(int);
        private bool m_isHave_interactPartnerID = false;
        private int m_interactPartnerID = default(int);
        private bool m_isHave_followState = false;
        private int m_followState = default(int);
        private bool m_isHave_PKState = false;
        private int m_PKState = default(int);
        private bool m_isHave_PKValue = false;
        private int m_PKValue = default(int);
        private bool m_isHave_FamilyGuid = false;
        private ulong m_FamilyGuid = default(ulong);
        private bool m_isHave_TransforId = false;
        private int m_TransforId = default(int);
        private bool m_isHave_TeamLeader = false;
        private int m_TeamLeader = default(int);
        private bool m_isHave_FollowMem = false;
        /// <summary>
        /// Holds repeated field 25. Because it starts as an empty list, decoding can append without
        /// a null check unless a caller assigns null through the setter. Adding elements through
        /// the getter does not raise m_isHave_FollowMem.
        /// </summary>
        private List<int> m_FollowMem = new List<int>();
        private bool m_isHave_VipLevel = false;
        private int m_VipLevel = default(int);
        private bool m_isHave_VipCostLevel = false;
        private int m_VipCostLevel = default(int);
        private bool m_isHave_WeaponRefineVisual = false;
        private int m_WeaponRefineVisual = default(int);
        private bool m_isHave_isInTargetfDuelList = false;
        /// <summary>
        /// Bool fields are varints on the wire. They are decoded with ProtocolParser.ReadBool and
        /// written with WriteBool.
        /// </summary>
        private bool m_isInTargetfDuelList = default(bool);
        private bool m_isHave_isInSelfDuelList = false;
        private bool m_isInSelfDuelList = default(bool);
        private bool m_isHave_HairVisualId = false;
        private int m_HairVisualId = default(int);
        private bool m_isHave_Refine10Times = false;
        private int m_Refine10Times = default(int);
        private bool m_isHave_CombatEffect = false;
        private int m_CombatEffect = default(int);
        private bool m_isHave_LoverEffect = false;
        private int m_LoverEffect = default(int);
        private bool m_isHave_isPvPAudience = false;
        private bool m_isPvPAudience = default(bool);
        private bool m_isHave_DigUpTheHatchetGuildGuid = false;
        private ulong m_DigUpTheHatchetGuildGuid = default(ulong);
        private bool m_isHave_TeamId = false;
        private int m_TeamId = default(int);
        private bool m_isHave_IsTeamLeader = false;
        private bool m_IsTeamLeader = default(bool);
        private bool m_isHave_IsPvPAudience_FightA = false;
        private bool m_IsPvPAudience_FightA = default(bool);
        private bool m_isHave_IsPvPAudience_FightB = false;
        private bool m_IsPvPAudience_FightB = default(bool);
        private bool m_isHave_OriginalWorldName = false;
        /// <summary>
        /// Holds the string for field 41. Unlike titlename it is optional in Serialize, which emits
        /// it when the value is not null and ignores has_OriginalWorldName.
        /// </summary>
        private string m_OriginalWorldName = null;
        private bool m_isHave_SwordTeamGuid = false;
        private ulong m_SwordTeamGuid = default(ulong);
        private bool m_isHave_WeaponPolishVisual = false;
        private int m_WeaponPolishVisual = default(int);
        private bool m_isHave_BodyColorEffectVisual = false;
        private int m_BodyColorEffectVisual = default(int);
        private bool m_isHave_worldId = false;
        private int m_worldId = default(int);
        private bool m_isHave_TransStoneVisual = false;
        private int m_TransStoneVisual = default(int);
        private bool m_isHave_TransStoneId = false;
        private int m_TransStoneId = default(int);
        /// <summary>
        /// Decodes a fresh instance from the current position to the end of the stream. The stream
        /// must hold only this message and no length prefix, because the loop stops only when
        /// ReadByte returns -1.
        /// </summary>
        public static GC_CREATE_PLAYER Deserialize(Stream stream)
        {
            var instance = new GC_CREATE_PLAYER();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and stops exactly that many bytes later. This lets
        /// several prefixed messages sit back to back in one stream; the instance overload performs
        /// the limit checks.
        /// </summary>
        public static GC_CREATE_PLAYER DeserializeLengthDelimited(Stream stream)
        {
            GC_CREATE_PLAYER instance = new GC_CREATE_PLAYER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Serves callers that have already consumed the length themselves. The next length bytes
        /// from the current position are taken as the message body.
        /// </summary>
        public static GC_CREATE_PLAYER DeserializeLength(Stream stream, int length)
        {
            GC_CREATE_PLAYER instance = new GC_CREATE_PLAYER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream, so the array must hold exactly one message with
        /// no prefix. The MemoryStream is disposed once decoding returns or throws.
        /// </summary>
        public static GC_CREATE_PLAYER Deserialize(byte[] buffer)
        {
            var instance = new GC_CREATE_PLAYER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Scalar fields found in the buffer overwrite old
        /// values, FollowMem values are appended to what the list already holds, and fields absent
        /// from the buffer keep their previous values. The same instance is returned.
        /// </summary>
        public static GC_CREATE_PLAYER Deserialize(byte[] buffer, GC_CREATE_PLAYER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads one key and its value on each pass of the loop. Dispatch happens first on the raw
        /// key byte and then on the decoded field number. Values are stored through the property
        /// setters, so every field read from the stream ends with its has_ flag raised.
        /// </summary>
        public static GC_CREATE_PLAYER Deserialize(Stream stream, GC_CREATE_PLAYER instance)
        {
            // Guards against a caller having assigned null to FollowMem, so that field 25 can be
            // appended below. The assignment goes through the setter and therefore also raises
            // has_FollowMem.
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            while(true)
            {
                // A -1 here is the only normal exit. Reaching end of stream between two fields
                // means the message is complete, and whatever was decoded so far is returned.
                int keyByte =  stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                // Handles fields 1 to 15 on a fast path. Their key, (field << 3) | wireType, fits
                // in one byte, so the raw byte selects field and expected wire type together. For
                // example, 50 = 6 << 3 | 2 is field 6 as a length-delimited string, and 120 = 15
                // << 3 | 0 is field 15 as a varint. A byte for one of these fields carrying any
                // other wire type matches no case and falls to the general path below.
                switch(keyByte)
                {
                    // Field 1 is a nested message read through _CHARBASEATTR's own
                    // length-delimited reader. A new object is created when none exists; otherwise
                    // the existing object is passed in to be filled.
                    case 10:
                        if(instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and then narrowed to int. In an unchecked
                        // context only the low 32 bits survive, which restores negative values
                        // that Serialize widened with sign extension. For example, -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF and comes back as -1.
                        instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // guid stays a full ulong, so no bits are dropped here, unlike the int
                        // fields around it.
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.curProfession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        // ReadString consumes both the length prefix and the bytes of field 6.
                        instance.titlename = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.MountID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.CurTitleID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SexType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BodyVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.WeaponVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.TalismanVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.FaceVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.interactState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // This is the general path: any byte not matched above is the first byte of a key.
                // ReadKey receives that byte so it can continue through the rest of a multi-byte
                // varint key. Fields 16 and up always take two bytes; field 16 as a varint is 128
                // = 16 << 3, encoded as 0x80 0x01.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // Case labels here are field numbers, not raw key bytes. A field from 1 to 15
                // reaches this switch only with an unexpected wire type, and it then lands in
                // default.
                switch(key.Field)
                {
                    // A field number this class does not know is skipped according to its wire
                    // type, so messages that carry extra fields still decode.
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Field number 0 is never valid in protobuf. It means the stream is not
                    // positioned at a key, for example after a length was misread, so decoding
                    // stops with an exception.
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    // For fields 16 and up, a wrong wire type breaks out of the switch to the
                    // SkipKey call after it rather than misreading the value. The right wire type
                    // reads the value and continues with the next key.
                    case 16:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactPartnerID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.followState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKValue = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransforId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // This 24 is field 24, TeamLeader. Byte 24 in the first switch is field 3,
                    // sceneClass, because that switch matches raw key bytes.
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamLeader = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // Field 25 is read unpacked: each occurrence carries one varint and
                        // appends one element, so N occurrences give N entries in wire order. An
                        // occurrence with wire type 2 fails the Varint check and is skipped whole,
                        // with nothing appended.
                        instance.FollowMem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipCostLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // ReadBool is used for the bool fields 29, 30, 35 and 38 to 40; they share
                        // the varint wire type with the integers.
                        instance.isInTargetfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isInSelfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // This is field 32, Refine10Times, not key byte 32 (field 4, guid) from the
                    // byte switch above.
                    case 32:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.Refine10Times = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.CombatEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.LoverEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 35:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isPvPAudience = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 36:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // This 64-bit identifier is assigned without a cast, like guid, GuildGuid,
                        // FamilyGuid and SwordTeamGuid.
                        instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 37:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 38:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 39:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightA = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 40:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightB = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 41:
                    {
                        // Field 41 is the only field above 15 expected as length-delimited,
                        // because it carries a string.
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OriginalWorldName = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 42:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 43:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 44:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 45:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 46:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 47:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Control reaches this line only through a break, when a known field number
                // arrived with an unexpected wire type. The value is skipped so the loop stays
                // aligned on the next key.
                ProtocolParser.SkipKey(stream, key);
            }
            
            // Returns the instance that was passed in, now updated in place.
            return instance;
        }

        /// <summary>
        /// Uses the same dispatch as the end-of-stream decoder, but a length prefix read from the
        /// stream itself bounds the message, so bytes after it are left unread for the caller.
        /// </summary>
        public static GC_CREATE_PLAYER DeserializeLengthDelimited(Stream stream, GC_CREATE_PLAYER instance)
        {
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            // The prefix is a varint read as uint32 and turned into an absolute end position by
            // adding the position reached after the prefix. For example, a prefix of 20 read with
            // the stream at position 5 gives a limit of 25. The stream must report its Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping requires landing exactly on the limit. If the last value read crossed
                // it, the prefix and the content disagree, and an InvalidOperationException is
                // thrown instead of returning the message.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                
                // Unlike the end-of-stream decoder, running out of data before the limit is an
                // error here, because the prefix promised more bytes.
                int keyByte =  stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();
                
                // This byte switch and the field switch below match Deserialize(Stream, instance)
                // case for case. Changing how one field is decoded means changing all three
                // decoder bodies.
                switch(keyByte)
                {
                    // The nested message reads its own prefix, so the outer limit is checked again
                    // only after the whole nested message has been consumed.
                    case 10:
                        if(instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    case 16:
                        instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.curProfession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.titlename = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.MountID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.CurTitleID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SexType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BodyVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.WeaponVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.TalismanVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.FaceVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.interactState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // ReadKey may consume more bytes after keyByte, so the limit check at the top of
                // the loop is the first point where an overrun is noticed.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    // An unknown field is skipped by wire type. If its skipped length runs past
                    // the limit, the check at the top of the next pass throws.
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Field 0 means the bytes at this position are not a valid key.
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactPartnerID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.followState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKValue = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransforId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Field 24 again, not key byte 24; see the matching comment in the
                    // end-of-stream decoder.
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamLeader = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // Values from repeated field 25 are appended, so decoding into a reused
                        // instance grows the list instead of replacing it.
                        instance.FollowMem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipCostLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isInTargetfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isInSelfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.Refine10Times = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.CombatEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.LoverEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 35:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isPvPAudience = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 36:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 37:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 38:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 39:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightA = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 40:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightB = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    // String field 41 requires wire type 2, because ReadString expects a length
                    // prefix.
                    case 41:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OriginalWorldName = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 42:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 43:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 44:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 45:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 46:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 47:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Skips a known field that arrived with the wrong wire type, keeping the reader on
                // key boundaries.
                ProtocolParser.SkipKey(stream, key);
            }
            
            // Control gets here only after landing exactly on the limit.
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes starting at the current position, and the caller must
        /// already have consumed any prefix. It behaves like DeserializeLengthDelimited except that
        /// the limit comes from the argument.
        /// </summary>
        public static GC_CREATE_PLAYER DeserializeLength(Stream stream, int length, GC_CREATE_PLAYER instance)
        {
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            // Computes the limit as an absolute position: position 100 with length 12 stops the
            // loop at 112. A length of 0 returns at once with the instance unchanged. A negative
            // length puts the limit behind the current position, so the first check throws
            // InvalidOperationException.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                
                // End of stream before the limit means the given length was larger than the data
                // that remained, and this is reported as EndOfStreamException.
                int keyByte =  stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();
                
                switch(keyByte)
                {
                    // Field 1 keeps its own inner prefix even inside a caller-bounded body. The
                    // nested reader consumes that inner prefix itself before the outer limit is
                    // checked again.
                    case 10:
                        if(instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    case 16:
                        instance.sceneInst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.sceneClass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.curProfession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.titlename = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.MountID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.CurTitleID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SexType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.BodyVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.WeaponVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.TalismanVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.FaceVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.interactState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Keys for fields 16 to 47 are two bytes long, and ReadKey finishes reading them
                // from keyByte onward.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // A field number of 0 aborts decoding; the stream position is then somewhere
                    // inside the body.
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.interactPartnerID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.followState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PKValue = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransforId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamLeader = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // Each entry read here is appended after whatever the list already held.
                        instance.FollowMem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.VipCostLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isInTargetfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isInSelfDuelList = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairVisualId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.Refine10Times = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.CombatEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.LoverEffect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 35:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.isPvPAudience = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 36:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 37:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TeamId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 38:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 39:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightA = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 40:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.IsPvPAudience_FightB = ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    // Field 41 is read as a length-delimited string, matching the 202, 2 key that
                    // Serialize writes.
                    case 41:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OriginalWorldName = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 42:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 43:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 44:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 45:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.worldId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 46:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneVisual = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 47:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TransStoneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // Skips a known field with an unexpected wire type, as in the other two decoder
                // bodies.
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// Writes the message body with no length prefix, in ascending field-number order. Some
        /// fields are written every time with their current value (0 or false when never set), some
        /// only when their has_ flag is true, and the two strings and the list are gated by null
        /// checks. A reader therefore sees, for example, has_PKState as true after a round trip
        /// even if the sender never set PKState.
        /// </summary>
        public static void Serialize(Stream stream, GC_CREATE_PLAYER instance)
        {
            // charBaseAttr and titlename are mandatory, and a null value aborts with
            // ArgumentNullException. The charBaseAttr check runs before anything is written, so
            // that failure leaves the stream untouched. A null titlename, however, is detected
            // only after fields 1 to 5 are already written.
            if(instance.charBaseAttr == null)
                throw new ArgumentNullException("charBaseAttr", "Required by proto specification.");
            // Key byte 10 is field 1 with wire type 2, that is 1 << 3 | 2.
            stream.WriteByte(10);
            // The nested message is serialized into a scratch MemoryStream first, because its byte
            // length has to be written before its content.
            using(var ms = new MemoryStream())
            {
                _CHARBASEATTR.Serialize(ms, instance.charBaseAttr);
                uint charBaseAttrLength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, charBaseAttrLength);
                // GetBuffer returns the MemoryStream's internal array, which can be longer than
                // the data. Only the first charBaseAttrLength bytes are copied out.
                stream.Write(ms.GetBuffer(), 0, (int)charBaseAttrLength);
            }
            // Fields 2 to 5 are written whether or not they were ever set. Each int is cast to
            // ulong, which sign-extends a negative value into a ten-byte varint.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneInst);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClass);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, instance.guid);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.curProfession);
            if(instance.titlename == null)
                throw new ArgumentNullException("titlename", "Required by proto specification.");
            // Key 50 is 6 << 3 | 2. The string is encoded to UTF-8 bytes before WriteBytes writes
            // them.
            stream.WriteByte(50);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.titlename));
            // Fields 7 to 10 are also written every time, keys 56, 64, 72 and 80. GuildGuid is
            // written as a ulong without a cast.
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.CurTitleID);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, instance.GuildGuid);
            stream.WriteByte(80);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.SexType);
            // Fields 11 to 15 are written only when their has_ flag is true. A field that was
            // never set adds no bytes, and a reader keeps its default.
            if(instance.has_BodyVisualId)
            {
                stream.WriteByte(88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyVisualId);
            }
            if(instance.has_WeaponVisualId)
            {
                stream.WriteByte(96);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponVisualId);
            }
            if(instance.has_TalismanVisualId)
            {
                stream.WriteByte(104);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanVisualId);
            }
            if(instance.has_FaceVisualId)
            {
                stream.WriteByte(112);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.FaceVisualId);
            }
            if(instance.has_interactState)
            {
                stream.WriteByte(120);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.interactState);
            }
            if(instance.has_interactType)
            {
                // From field 16 on, the key no longer fits in one byte and is written as a
                // two-byte varint literal. 16 << 3 = 128 encodes as 0x80 (low seven bits 0 plus
                // the continuation bit) followed by 0x01.
                stream.Write(new byte[]{128, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.interactType);
            }
            if(instance.has_interactPartnerID)
            {
                stream.Write(new byte[]{136, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.interactPartnerID);
            }
            if(instance.has_followState)
            {
                stream.Write(new byte[]{144, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.followState);
            }
            // PKState, field 19 with key 19 << 3 = 152, starts a run of fields written every time,
            // through TeamLeader.
            stream.Write(new byte[]{152, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PKState);
            stream.Write(new byte[]{160, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PKValue);
            stream.Write(new byte[]{168, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, instance.FamilyGuid);
            stream.Write(new byte[]{176, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.TransforId);
            // TeamLeader is field 24: 24 << 3 = 192 gives the two bytes 192 and 1.
            stream.Write(new byte[]{192, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamLeader);
            // FollowMem is written unpacked: one two-byte key (25 << 3 = 200) and one varint per
            // element. An empty or null list writes nothing, and a three-element list writes three
            // key/value pairs. has_FollowMem is not consulted.
            if(instance.FollowMem != null)
                foreach(var elem in instance.FollowMem)
                {
                    stream.Write(new byte[]{200, 1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            // Fields 26 to 28 are written only when their flags are set; keys 208, 216 and 224,
            // each followed by 1.
            if(instance.has_VipLevel)
            {
                stream.Write(new byte[]{208, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.VipLevel);
            }
            if(instance.has_VipCostLevel)
            {
                stream.Write(new byte[]{216, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.VipCostLevel);
            }
            if(instance.has_WeaponRefineVisual)
            {
                stream.Write(new byte[]{224, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponRefineVisual);
            }
            // Fields 29 and 30, the two duel-list bools, are always written, even when the value
            // is false.
            stream.Write(new byte[]{232, 1}, 0, 2);
            ProtocolParser.WriteBool(stream, instance.isInTargetfDuelList);
            stream.Write(new byte[]{240, 1}, 0, 2);
            ProtocolParser.WriteBool(stream, instance.isInSelfDuelList);
            if(instance.has_HairVisualId)
            {
                stream.Write(new byte[]{248, 1}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HairVisualId);
            }
            if(instance.has_Refine10Times)
            {
                // Field 32 is the first whose key needs a second byte of 2: 32 << 3 = 256 = 2 *
                // 128 + 0, giving 0x80 (0 with the continuation bit) and then 0x02. Each later
                // field adds 8 to the first byte.
                stream.Write(new byte[]{128, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Refine10Times);
            }
            if(instance.has_CombatEffect)
            {
                stream.Write(new byte[]{136, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CombatEffect);
            }
            if(instance.has_LoverEffect)
            {
                stream.Write(new byte[]{144, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LoverEffect);
            }
            if(instance.has_isPvPAudience)
            {
                // Field 35's key is 280 = 2 * 128 + 24, giving the bytes 24 + 128 = 152 and then
                // 2.
                stream.Write(new byte[]{152, 2}, 0, 2);
                ProtocolParser.WriteBool(stream, instance.isPvPAudience);
            }
            if(instance.has_DigUpTheHatchetGuildGuid)
            {
                stream.Write(new byte[]{160, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, instance.DigUpTheHatchetGuildGuid);
            }
            // TeamId, field 37 with key 296, is written unconditionally; 296 - 256 = 40, so the
            // first byte is 40 + 128 = 168.
            stream.Write(new byte[]{168, 2}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamId);
            // Fields 38 to 40 are bools written only when flagged, with keys 176, 184 and 192,
            // each followed by 2.
            if(instance.has_IsTeamLeader)
            {
                stream.Write(new byte[]{176, 2}, 0, 2);
                ProtocolParser.WriteBool(stream, instance.IsTeamLeader);
            }
            if(instance.has_IsPvPAudience_FightA)
            {
                stream.Write(new byte[]{184, 2}, 0, 2);
                ProtocolParser.WriteBool(stream, instance.IsPvPAudience_FightA);
            }
            if(instance.has_IsPvPAudience_FightB)
            {
                stream.Write(new byte[]{192, 2}, 0, 2);
                ProtocolParser.WriteBool(stream, instance.IsPvPAudience_FightB);
            }
            // OriginalWorldName is field 41 and length-delimited: 41 << 3 | 2 = 330 = 2 * 128 +
            // 74, giving the bytes 74 + 128 = 202 and 2.
            if(instance.OriginalWorldName != null)
            {
                stream.Write(new byte[]{202, 2}, 0, 2);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.OriginalWorldName));
            }
            // SwordTeamGuid, field 42, is always written as a full 64-bit varint.
            stream.Write(new byte[]{208, 2}, 0, 2);
            ProtocolParser.WriteUInt64(stream, instance.SwordTeamGuid);
            // Fields 43 and 44 are written only when flagged.
            if(instance.has_WeaponPolishVisual)
            {
                stream.Write(new byte[]{216, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponPolishVisual);
            }
            if(instance.has_BodyColorEffectVisual)
            {
                stream.Write(new byte[]{224, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyColorEffectVisual);
            }
            // worldId, field 45, is always written, even when it was never set.
            stream.Write(new byte[]{232, 2}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.worldId);
            if(instance.has_TransStoneVisual)
            {
                stream.Write(new byte[]{240, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TransStoneVisual);
            }
            if(instance.has_TransStoneId)
            {
                // Field 47 gives 376 = 2 * 128 + 120, so the key bytes are 248 and 2. This is the
                // highest field the class writes.
                stream.Write(new byte[]{248, 2}, 0, 2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TransStoneId);
            }
        }

        /// <summary>
        /// Serializes into a memory buffer and returns a copy of exactly the written bytes via
        /// ToArray. Exceptions from Serialize, such as a null required field, propagate, and no
        /// array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CREATE_PLAYER instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole body first so its length is known, then writes that length as a varint
        /// followed by the body. This is the framing DeserializeLengthDelimited reads back. The
        /// target stream receives nothing if Serialize throws.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CREATE_PLAYER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The has_ accessors are read-only. The flag can only be raised, through the matching
        /// setter or by decoding.
        /// </summary>
        public bool has_charBaseAttr
        {
            get{ return m_isHave_charBaseAttr; }
        }
        /// <summary>
        /// Assigning null still raises has_charBaseAttr. Serialize checks the value itself, not the
        /// flag.
        /// </summary>
        public _CHARBASEATTR charBaseAttr
        {
            get{ return m_charBaseAttr; }
            set
            {
                m_charBaseAttr = value;
                m_isHave_charBaseAttr = true;
            }
        }
        
        public bool has_sceneInst
        {
            get{ return m_isHave_sceneInst; }
        }
        /// <summary>
        /// Fields 2 to 5 and 7 to 10 are written by Serialize whatever has_ reports. Their flags
        /// show only whether a value was assigned or decoded.
        /// </summary>
        public int sceneInst
        {
            get{ return m_sceneInst; }
            set
            {
                m_sceneInst = value;
                m_isHave_sceneInst = true;
            }
        }
        
        public bool has_sceneClass
        {
            get{ return m_isHave_sceneClass; }
        }
        public int sceneClass
        {
            get{ return m_sceneClass; }
            set
            {
                m_sceneClass = value;
                m_isHave_sceneClass = true;
            }
        }
        
        public bool has_guid
        {
            get{ return m_isHave_guid; }
        }
        /// <summary>
        /// This 64-bit identifier stays a ulong from end to end, with no narrowing on the way in or
        /// out.
        /// </summary>
        public ulong guid
        {
            get{ return m_guid; }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }
        
        public bool has_curProfession
        {
            get{ return m_isHave_curProfession; }
        }
        public int curProfession
        {
            get{ return m_curProfession; }
            set
            {
                m_curProfession = value;
                m_isHave_curProfession = true;
            }
        }
        
        public bool has_titlename
        {
            get{ return m_isHave_titlename; }
        }
        /// <summary>
        /// Setting titlename to null raises has_titlename, yet Serialize will still throw.
        /// </summary>
        public string titlename
        {
            get{ return m_titlename; }
            set
            {
                m_titlename = value;
                m_isHave_titlename = true;
            }
        }
        
        public bool has_MountID
        {
            get{ return m_isHave_MountID; }
        }
        public int MountID
        {
            get{ return m_MountID; }
            set
            {
                m_MountID = value;
                m_isHave_MountID = true;
            }
        }
        
        public bool has_CurTitleID
        {
            get{ return m_isHave_CurTitleID; }
        }
        public int CurTitleID
        {
            get{ return m_CurTitleID; }
            set
            {
                m_CurTitleID = value;
                m_isHave_CurTitleID = true;
            }
        }
        
        public bool has_GuildGuid
        {
            get{ return m_isHave_GuildGuid; }
        }
        public ulong GuildGuid
        {
            get{ return m_GuildGuid; }
            set
            {
                m_GuildGuid = value;
                m_isHave_GuildGuid = true;
            }
        }
        
        public bool has_SexType
        {
            get{ return m_isHave_SexType; }
        }
        public int SexType
        {
            get{ return m_SexType; }
            set
            {
                m_SexType = value;
                m_isHave_SexType = true;
            }
        }
        
        public bool has_BodyVisualId
        {
            get{ return m_isHave_BodyVisualId; }
        }
        /// <summary>
        /// The visual ids in fields 11 to 14 reach the wire only when their flag is true. Assigning
        /// 0 explicitly therefore still sends a 0.
        /// </summary>
        public int BodyVisualId
        {
            get{ return m_BodyVisualId; }
            set
            {
                m_BodyVisualId = value;
                m_isHave_BodyVisualId = true;
            }
        }
        
        public bool has_WeaponVisualId
        {
            get{ return m_isHave_WeaponVisualId; }
        }
        public int WeaponVisualId
        {
            get{ return m_WeaponVisualId; }
            set
            {
                m_WeaponVisualId = value;
                m_isHave_WeaponVisualId = true;
            }
        }
        
        public bool has_TalismanVisualId
        {
            get{ return m_isHave_TalismanVisualId; }
        }
        public int TalismanVisualId
        {
            get{ return m_TalismanVisualId; }
            set
            {
                m_TalismanVisualId = value;
                m_isHave_TalismanVisualId = true;
            }
        }
        
        public bool has_FaceVisualId
        {
            get{ return m_isHave_FaceVisualId; }
        }
        public int FaceVisualId
        {
            get{ return m_FaceVisualId; }
            set
            {
                m_FaceVisualId = value;
                m_isHave_FaceVisualId = true;
            }
        }
        
        public bool has_interactState
        {
            get{ return m_isHave_interactState; }
        }
        /// <summary>
        /// interactState is field 15, the last field decoded on the single-byte key path.
        /// </summary>
        public int interactState
        {
            get{ return m_interactState; }
            set
            {
                m_interactState = value;
                m_isHave_interactState = true;
            }
        }
        
        public bool has_interactType
        {
            get{ return m_isHave_interactType; }
        }
        /// <summary>
        /// interactType is field 16, the first with a two-byte key. Like fields 17 and 18, it is
        /// written only when flagged.
        /// </summary>
        public int interactType
        {
            get{ return m_interactType; }
            set
            {
                m_interactType = value;
                m_isHave_interactType = true;
            }
        }
        
        public bool has_interactPartnerID
        {
            get{ return m_isHave_interactPartnerID; }
        }
        public int interactPartnerID
        {
            get{ return m_interactPartnerID; }
            set
            {
                m_interactPartnerID = value;
                m_isHave_interactPartnerID = true;
            }
        }
        
        public bool has_followState
        {
            get{ return m_isHave_followState; }
        }
        public int followState
        {
            get{ return m_followState; }
            set
            {
                m_followState = value;
                m_isHave_followState = true;
            }
        }
        
        public bool has_PKState
        {
            get{ return m_isHave_PKState; }
        }
        /// <summary>
        /// PKState is written on every Serialize call, regardless of has_PKState.
        /// </summary>
        public int PKState
        {
            get{ return m_PKState; }
            set
            {
                m_PKState = value;
                m_isHave_PKState = true;
            }
        }
        
        public bool has_PKValue
        {
            get{ return m_isHave_PKValue; }
        }
        public int PKValue
        {
            get{ return m_PKValue; }
            set
            {
                m_PKValue = value;
                m_isHave_PKValue = true;
            }
        }
        
        public bool has_FamilyGuid
        {
            get{ return m_isHave_FamilyGuid; }
        }
        public ulong FamilyGuid
        {
            get{ return m_FamilyGuid; }
            set
            {
                m_FamilyGuid = value;
                m_isHave_FamilyGuid = true;
            }
        }
        
        public bool has_TransforId
        {
            get{ return m_isHave_TransforId; }
        }
        public int TransforId
        {
            get{ return m_TransforId; }
            set
            {
                m_TransforId = value;
                m_isHave_TransforId = true;
            }
        }
        
        public bool has_TeamLeader
        {
            get{ return m_isHave_TeamLeader; }
        }
        /// <summary>
        /// TeamLeader, field 24, is an int written regardless of its flag. IsTeamLeader, field 38,
        /// is a bool that is written only when flagged.
        /// </summary>
        public int TeamLeader
        {
            get{ return m_TeamLeader; }
            set
            {
                m_TeamLeader = value;
                m_isHave_TeamLeader = true;
            }
        }
        
        public bool has_FollowMem
        {
            get{ return m_isHave_FollowMem; }
        }
        /// <summary>
        /// Replacing the list raises has_FollowMem, but changing the returned list does not. A null
        /// assigned here makes Serialize write nothing for field 25 and is replaced with a new list
        /// at the start of the next decode.
        /// </summary>
        public List<int> FollowMem
        {
            get{ return m_FollowMem; }
            set
            {
                m_FollowMem = value;
                m_isHave_FollowMem = true;
            }
        }
        
        public bool has_VipLevel
        {
            get{ return m_isHave_VipLevel; }
        }
        /// <summary>
        /// VipLevel is optional on the wire and is written only when has_VipLevel is true.
        /// </summary>
        public int VipLevel
        {
            get{ return m_VipLevel; }
            set
            {
                m_VipLevel = value;
                m_isHave_VipLevel = true;
            }
        }
        
        public bool has_VipCostLevel
        {
            get{ return m_isHave_VipCostLevel; }
        }
        public int VipCostLevel
        {
            get{ return m_VipCostLevel; }
            set
            {
                m_VipCostLevel = value;
                m_isHave_VipCostLevel = true;
            }
        }
        
        public bool has_WeaponRefineVisual
        {
            get{ return m_isHave_WeaponRefineVisual; }
        }
        public int WeaponRefineVisual
        {
            get{ return m_WeaponRefineVisual; }
            set
            {
                m_WeaponRefineVisual = value;
                m_isHave_WeaponRefineVisual = true;
            }
        }
        public bool has_isInTargetfDuelList
        {
            get{ return m_isHave_isInTargetfDuelList; }
        }
        /// <summary>
        /// isInTargetfDuelList is always serialized, so false is sent when it was never set.
        /// </summary>
        public bool isInTargetfDuelList
        {
            get{ return m_isInTargetfDuelList; }
            set
            {
                m_isInTargetfDuelList = value;
                m_isHave_isInTargetfDuelList = true;
            }
        }
        public bool has_isInSelfDuelList
        {
            get{ return m_isHave_isInSelfDuelList; }
        }
        public bool isInSelfDuelList
        {
            get{ return m_isInSelfDuelList; }
            set
            {
                m_isInSelfDuelList = value;
                m_isHave_isInSelfDuelList = true;
            }
        }
        
        public bool has_HairVisualId
        {
            get{ return m_isHave_HairVisualId; }
        }
        public int HairVisualId
        {
            get{ return m_HairVisualId; }
            set
            {
                m_HairVisualId = value;
                m_isHave_HairVisualId = true;
            }
        }
        
        public bool has_Refine10Times
        {
            get{ return m_isHave_Refine10Times; }
        }
        /// <summary>
        /// Refine10Times is field 32, the first field whose key has 2 as its second byte.
        /// </summary>
        public int Refine10Times
        {
            get{ return m_Refine10Times; }
            set
            {
                m_Refine10Times = value;
                m_isHave_Refine10Times = true;
            }
        }
        
        public bool has_CombatEffect
        {
            get{ return m_isHave_CombatEffect; }
        }
        public int CombatEffect
        {
            get{ return m_CombatEffect; }
            set
            {
                m_CombatEffect = value;
                m_isHave_CombatEffect = true;
            }
        }
        
        public bool has_LoverEffect
        {
            get{ return m_isHave_LoverEffect; }
        }
        public int LoverEffect
        {
            get{ return m_LoverEffect; }
            set
            {
                m_LoverEffect = value;
                m_isHave_LoverEffect = true;
            }
        }
        public bool has_isPvPAudience
        {
            get{ return m_isHave_isPvPAudience; }
        }
        /// <summary>
        /// This bool, field 35, is written only when flagged, unlike fields 29 and 30.
        /// </summary>
        public bool isPvPAudience
        {
            get{ return m_isPvPAudience; }
            set
            {
                m_isPvPAudience = value;
                m_isHave_isPvPAudience = true;
            }
        }
        
        public bool has_DigUpTheHatchetGuildGuid
        {
            get{ return m_isHave_DigUpTheHatchetGuildGuid; }
        }
        public ulong DigUpTheHatchetGuildGuid
        {
            get{ return m_DigUpTheHatchetGuildGuid; }
            set
            {
                m_DigUpTheHatchetGuildGuid = value;
                m_isHave_DigUpTheHatchetGuildGuid = true;
            }
        }
        
        public bool has_TeamId
        {
            get{ return m_isHave_TeamId; }
        }
        /// <summary>
        /// TeamId is always written, even when has_TeamId is false.
        /// </summary>
        public int TeamId
        {
            get{ return m_TeamId; }
            set
            {
                m_TeamId = value;
                m_isHave_TeamId = true;
            }
        }
        public bool has_IsTeamLeader
        {
            get{ return m_isHave_IsTeamLeader; }
        }
        public bool IsTeamLeader
        {
            get{ return m_IsTeamLeader; }
            set
            {
                m_IsTeamLeader = value;
                m_isHave_IsTeamLeader = true;
            }
        }
        public bool has_IsPvPAudience_FightA
        {
            get{ return m_isHave_IsPvPAudience_FightA; }
        }
        public bool IsPvPAudience_FightA
        {
            get{ return m_IsPvPAudience_FightA; }
            set
            {
                m_IsPvPAudience_FightA = value;
                m_isHave_IsPvPAudience_FightA = true;
            }
        }
        public bool has_IsPvPAudience_FightB
        {
            get{ return m_isHave_IsPvPAudience_FightB; }
        }
        public bool IsPvPAudience_FightB
        {
            get{ return m_IsPvPAudience_FightB; }
            set
            {
                m_IsPvPAudience_FightB = value;
                m_isHave_IsPvPAudience_FightB = true;
            }
        }
        public bool has_OriginalWorldName
        {
            get{ return m_isHave_OriginalWorldName; }
        }
        /// <summary>
        /// has_OriginalWorldName can be true while the value is null. Serialize relies on the null
        /// check instead of the flag.
        /// </summary>
        public string OriginalWorldName
        {
            get{ return m_OriginalWorldName; }
            set
            {
                m_OriginalWorldName = value;
                m_isHave_OriginalWorldName = true;
            }
        }
        
        public bool has_SwordTeamGuid
        {
            get{ return m_isHave_SwordTeamGuid; }
        }
        /// <summary>
        /// SwordTeamGuid is always serialized, with all 64 bits.
        /// </summary>
        public ulong SwordTeamGuid
        {
            get{ return m_SwordTeamGuid; }
            set
            {
                m_SwordTeamGuid = value;
                m_isHave_SwordTeamGuid = true;
            }
        }
        
        public bool has_WeaponPolishVisual
        {
            get{ return m_isHave_WeaponPolishVisual; }
        }
        public int WeaponPolishVisual
        {
            get{ return m_WeaponPolishVisual; }
            set
            {
                m_WeaponPolishVisual = value;
                m_isHave_WeaponPolishVisual = true;
            }
        }
        
        public bool has_BodyColorEffectVisual
        {
            get{ return m_isHave_BodyColorEffectVisual; }
        }
        public int BodyColorEffectVisual
        {
            get{ return m_BodyColorEffectVisual; }
            set
            {
                m_BodyColorEffectVisual = value;
                m_isHave_BodyColorEffectVisual = true;
            }
        }
        
        public bool has_worldId
        {
            get{ return m_isHave_worldId; }
        }
        /// <summary>
        /// worldId is written on every Serialize call, whatever has_worldId reports.
        /// </summary>
        public int worldId
        {
            get{ return m_worldId; }
            set
            {
                m_worldId = value;
                m_isHave_worldId = true;
            }
        }
        
        public bool has_TransStoneVisual
        {
            get{ return m_isHave_TransStoneVisual; }
        }
        public int TransStoneVisual
        {
            get{ return m_TransStoneVisual; }
            set
            {
                m_TransStoneVisual = value;
                m_isHave_TransStoneVisual = true;
            }
        }
        
        public bool has_TransStoneId
        {
            get{ return m_isHave_TransStoneId; }
        }
        /// <summary>
        /// TransStoneId is field 47, the highest field number. Decoding it goes through ReadKey's
        /// two-byte path, and it is written only when flagged.
        /// </summary>
        public int TransStoneId
        {
            get{ return m_TransStoneId; }
            set
            {
                m_TransStoneId = value;
                m_isHave_TransStoneId = true;
            }
        }
        
    }
}
