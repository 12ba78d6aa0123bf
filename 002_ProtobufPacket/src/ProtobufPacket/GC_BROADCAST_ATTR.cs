/*
 * Encodes and decodes one Protocol Buffers message of broadcast character attributes, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and keys. Each field pairs a value with
 * a presence flag that only its property setter raises. Serialize checks most of those flags to
 * decide which fields to emit, and the decoders assign through the same setters, so every decoded
 * field reports as present. Decoding comes in three framings: read until the stream ends, read a
 * varint length prefix and then that many bytes, or read a byte count the caller supplies.
 * SerializeLengthDelimited and DeserializeLengthDelimited form the matching pair around the length
 * prefix.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// //广播人物属性
    /// </summary>
    [System.Serializable]
    public class GC_BROADCAST_ATTR
    {
        /// <summary>
        /// A new instance has every scalar at its default and every presence flag false, and only
        /// the two lists start non-null. Serialized as it is, it produces just field 1 with value
        /// 0, because ObjId is written without a presence check and empty lists emit nothing.
        /// </summary>
        public GC_BROADCAST_ATTR()
        {
        }

        /// <summary>
        /// Each m_isHave_ flag pairs with the value field declared after it and becomes true only
        /// in that value's property setter. Nothing in this class sets a flag back to false, so the
        /// only way to clear presence is to start from a new instance.
        /// </summary>
        private bool m_isHave_ObjId;
        /// <summary>
        /// Field 1 on the wire, with key byte 8 = 1 &lt;&lt; 3 | 0, where 0 is the varint wire
        /// type.
        /// </summary>
        private int m_ObjId;
        
        private bool m_isHave_CurProfession;
        private int m_CurProfession;
        
        private bool m_isHave_Name;
        /// <summary>
        /// Field 3, with key byte 26 = 3 &lt;&lt; 3 | 2, where 2 is the length-delimited wire type
        /// that carries the string's byte count before its UTF-8 bytes.
        /// </summary>
        private string m_Name;
        
        private bool m_isHave_CurForce;
        private int m_CurForce;
        
        private bool m_isHave_MoveSpeed;
        /// <summary>
        /// Field 5, with key byte 45 = 5 &lt;&lt; 3 | 5, where 5 is the fixed 32-bit wire type.
        /// This field alone is read and written as four raw bytes rather than as a varint.
        /// </summary>
        private float m_MoveSpeed;
        
        private bool m_isHave_bDie;
        private int m_bDie;
        
        private bool m_isHave_StealthLev;
        private int m_StealthLev;
        
        private bool m_isHave_BodyVisualId;
        private int m_BodyVisualId;
        
        private bool m_isHave_WeaponVisualId;
        private int m_WeaponVisualId;
        
        private bool m_isHave_TalismanVisualId;
        private int m_TalismanVisualId;
        
        private bool m_isHave_FaceVisualId;
        private int m_FaceVisualId;
        
        private bool m_isHave_IsInCombat;
        /// <summary>
        /// Field 12, key byte 96 = 12 &lt;&lt; 3, carried as a varint through ReadBool and
        /// WriteBool.
        /// </summary>
        private bool m_IsInCombat;
        
        private bool m_isHave_SexType;
        private int m_SexType;
        
        private bool m_isHave_bindparent;
        private int m_bindparent;
        
        private bool m_isHave_bindchildren;
        /// <summary>
        /// Field 15, key byte 120, the highest field number whose key still fits in one byte. The
        /// list is created here so callers can Add without a null check. Because this initializer
        /// bypasses the setter, has_bindchildren stays false while the list already exists.
        /// </summary>
        private List<int> m_bindchildren = new List<int>();
        
        private bool m_isHave_PkState;
        /// <summary>
        /// Field 16 is the first field whose key needs two varint bytes: 16 &lt;&lt; 3 = 128, which
        /// encodes as 0x80 0x01.
        /// </summary>
        private int m_PkState;
        
        private bool m_isHave_PKValue;
        private int m_PKValue;
        
        private bool m_isHave_GuildGuid;
        /// <summary>
        /// Fields typed ulong are written and read without any narrowing cast, so all 64 bits
        /// survive a round trip.
        /// </summary>
        private ulong m_GuildGuid;
        
        private bool m_isHave_FamilyGuid;
        private ulong m_FamilyGuid;
        
        private bool m_isHave_TransforId;
        private int m_TransforId;
        
        private bool m_isHave_Level;
        private int m_Level;
        
        private bool m_isHave_TeamId;
        private int m_TeamId;
        
        private bool m_isHave_TeamLeader;
        private int m_TeamLeader;
        
        private bool m_isHave_FollowMem;
        /// <summary>
        /// Field 24 is repeated. Serialize writes 0xC0 0x01 before each element, because 24
        /// &lt;&lt; 3 = 192. Like bindchildren, the list starts empty with its flag false.
        /// </summary>
        private List<int> m_FollowMem = new List<int>();
        
        private bool m_isHave_VipLevel;
        private int m_VipLevel;
        
        private bool m_isHave_VipCostLevel;
        private int m_VipCostLevel;
        
        private bool m_isHave_WeaponRefineVisual;
        private int m_WeaponRefineVisual;
        
        private bool m_isHave_ShowCombat;
        private int m_ShowCombat;
        
        private bool m_isHave_HairVisualId;
        private int m_HairVisualId;
        
        private bool m_isHave_Refine10Times;
        private int m_Refine10Times;
        
        private bool m_isHave_CombatEffectId;
        private int m_CombatEffectId;
        
        private bool m_isHave_DigUpTheHatchetGuildGuid;
        /// <summary>
        /// Field 32, where 32 &lt;&lt; 3 = 256 carries into the second key byte, giving 0x80 0x02
        /// on the wire.
        /// </summary>
        private ulong m_DigUpTheHatchetGuildGuid;
        
        private bool m_isHave_IsTeamLeader;
        private bool m_IsTeamLeader;
        
        private bool m_isHave_SwordTeamGuid;
        private ulong m_SwordTeamGuid;
        
        private bool m_isHave_WeaponPolishVisual;
        private int m_WeaponPolishVisual;
        
        private bool m_isHave_BodyColorEffectVisual;
        private int m_BodyColorEffectVisual;
        
        private bool m_isHave_TransStoneVisual;
        private int m_TransStoneVisual;
        
        private bool m_isHave_TransStoneId;
        /// <summary>
        /// Field 38 is the highest field number this class handles. Its key is 38 &lt;&lt; 3 = 304,
        /// whose low seven bits 48 with the continuation bit give 0xB0, and whose high part 304
        /// &gt;&gt; 7 = 2 follows.
        /// </summary>
        private int m_TransStoneId;

        /// <summary>
        /// Decodes a new instance from the stream's current position until the stream ends. A
        /// stream already at its end yields an instance whose only non-default state is the two
        /// empty lists.
        /// </summary>
        public static GC_BROADCAST_ATTR Deserialize(Stream stream)
        {
            GC_BROADCAST_ATTR instance = new GC_BROADCAST_ATTR();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body and stops exactly at the end of that
        /// body. Any data after the message stays unread, so consecutive prefixed messages can be
        /// read from one stream.
        /// </summary>
        public static GC_BROADCAST_ATTR DeserializeLengthDelimited(Stream stream)
        {
            GC_BROADCAST_ATTR instance = new GC_BROADCAST_ATTR();
            GC_BROADCAST_ATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Works like DeserializeLengthDelimited, but the caller gives the byte count and no prefix
        /// is read. A length of 0 returns an empty instance without reading from the stream.
        /// </summary>
        public static GC_BROADCAST_ATTR DeserializeLength(Stream stream, int length)
        {
            GC_BROADCAST_ATTR instance = new GC_BROADCAST_ATTR();
            GC_BROADCAST_ATTR.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole array in a MemoryStream, so decoding ends at the array's last byte. The
        /// using block disposes the MemoryStream whether decoding returns or throws.
        /// </summary>
        public static GC_BROADCAST_ATTR Deserialize(byte[] buffer)
        {
            GC_BROADCAST_ATTR instance = new GC_BROADCAST_ATTR();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance. Scalars present in the buffer overwrite the current
        /// values, and repeated elements are appended to the lists the instance already holds.
        /// Fields absent from the buffer keep their previous values and flags.
        /// </summary>
        public static GC_BROADCAST_ATTR Deserialize(byte[] buffer, GC_BROADCAST_ATTR instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The core decoder, called by the Stream and byte-array overloads. Finding the end of the
        /// stream is a normal stop only where a key would start, so a message ends cleanly between
        /// fields. Fields may arrive in any order, and a scalar key that repeats overwrites the
        /// earlier value.
        /// </summary>
        public static GC_BROADCAST_ATTR Deserialize(Stream stream, GC_BROADCAST_ATTR instance)
        {
        	// The reader serves only the fixed32 float. It reads from the same stream as the key
        	// and varint calls, so the position stays in step across all of them. It is left
        	// undisposed because disposing a BinaryReader closes the stream it wraps, which here
        	// belongs to the caller.
        	var reader = new BinaryReader(stream);
            // Lists set to null through the setters are replaced before any Add below can hit
            // them. The replacement also goes through the setter, so it raises that list's
            // presence flag even when no element follows.
            if(instance.bindchildren == null)
                instance.bindchildren = new List<int>();
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            // Each pass consumes one key and its value. Every matched case uses continue, so
            // control returns here with the stream positioned at the next key.
            while (true)
            {
                // Reading a single byte first lets the one-byte keys of fields 1 to 15 match
                // directly without decoding a full varint key. ReadByte returns -1 rather than
                // throwing at the end of the stream.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // The outer cases compare whole key bytes, not field numbers. Here 16 means field
                // 2 as a varint and 26 means field 3 as a string, while the inner switch's 16 and
                // 26 are field numbers.
                switch (keyByte)
                {
                    case 8:
                        // The value is read as a 64-bit varint and then cast to int. A negative
                        // int from Serialize arrives as a sign-extended ten-byte ulong. In the
                        // default unchecked context the cast keeps the low 32 bits, so
                        // 0xFFFFFFFFFFFFFFFF decodes back to -1.
                        instance.ObjId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurProfession = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // ReadString consumes the varint byte count and then that many UTF-8
                        // bytes. A zero-length string still goes through the setter and raises
                        // has_Name.
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.CurForce = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        // A fixed32 value is exactly four little-endian bytes, which is what
                        // BinaryReader.ReadSingle consumes. Reading a varint here instead would
                        // misalign every key after it.
                        instance.MoveSpeed = reader.ReadSingle();
                        continue;
                    case 48:
                        instance.bDie = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.StealthLev = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BodyVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.WeaponVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.TalismanVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.FaceVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        // A boolean field still uses the varint wire type, so its key byte 96 has
                        // wire-type bits 0.
                        instance.IsInCombat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.SexType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.bindparent = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        // Each occurrence of key byte 120 appends one element, so wire order
                        // becomes list order. A packed encoding of this field would use key byte
                        // 122, which falls to the default branch and is skipped as an unknown
                        // field.
                        instance.bindchildren.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Any byte not matched above lands here, including keys of fields 1 to 15
                        // with another wire type and the first byte of every two-byte key. ReadKey
                        // receives the byte already consumed, so for fields 16 and up it completes
                        // the multi-byte varint from that point.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Fields 16 to 38 are accepted only with the varint wire type, which is
                        // the type Serialize writes for each of them.
                        switch(key.Field)
                        {
                            
                            // Field 16 arrives as bytes 0x80 0x01. The first byte, 128, misses
                            // every outer case and reaches this case only after ReadKey has
                            // combined both bytes into field 16.
                            case 16:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PkState = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 17:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PKValue = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if(key.WireType == Wire.Varint)
                                {
                                    // The guild and team identifiers are stored as ulong and take
                                    // the varint as it is, so no narrowing cast applies.
                                    instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 20:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransforId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Level = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamLeader = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 24:
                                if(key.WireType == Wire.Varint)
                                {
                                    // Field 24 is repeated, so each occurrence appends to
                                    // FollowMem, the same way field 15 appends to bindchildren.
                                    instance.FollowMem.Add((int) ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 25:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Inner case 26 is field number 26, VipCostLevel. It is not key byte
                            // 26, which the outer switch already takes for Name.
                            case 26:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipCostLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 27:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 28:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.ShowCombat = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 29:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.HairVisualId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 30:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Refine10Times = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 31:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.CombatEffectId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 32:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 33:
                                if(key.WireType == Wire.Varint)
                                {
                                    // Field 33 is the second boolean and is read the same way as
                                    // IsInCombat, through ReadBool on a varint.
                                    instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 34:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 35:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 36:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 37:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 38:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Field number 0 is never valid in Protocol Buffers. A stray 0x00 byte
                            // where a key should start therefore stops decoding with an exception
                            // instead of being treated as data.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown field numbers are skipped using the wire type in their
                                // key, so messages that carry extra fields still decode. The
                                // skipped bytes are not stored anywhere and are lost if the
                                // instance is serialized again.
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        continue;
                }
            }
            
            
            
            // Returns the same object that was passed in, which lets the byte-array overloads pass
            // the result straight back to their callers.
            return instance;
        }
        /// <summary>
        /// Uses the same field handling as the unbounded decoder, limited by a varint length prefix
        /// that is read first. The stream must report Position, because both the limit and the end
        /// test are computed from it.
        /// </summary>
        public static GC_BROADCAST_ATTR DeserializeLengthDelimited(Stream stream, GC_BROADCAST_ATTR instance)
        {
        	// As in the unbounded decoder, this reader is used only for MoveSpeed and must stay
        	// undisposed to keep the caller's stream open.
        	var reader = new BinaryReader(stream);
            if(instance.bindchildren == null)
                instance.bindchildren = new List<int>();
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            // C# evaluates the left operand first, so Position is taken after the prefix has been
            // consumed. For example, if prefix 0x05 is read from position 0, Position becomes 1
            // and the limit is 6, the end of a five-byte body.
            long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. A value that reaches past the
                // limit is noticed only here, on the next pass after it has been read, and is
                // reported as an exception instead of being accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                // The key byte is read only after the limit check, so a message whose body ends
                // exactly at the limit never reads into the next message.
                int keyByte = stream.ReadByte();
                // Unlike the unbounded decoder, reaching the end of the stream before the limit is
                // an error, because the prefix promised more bytes than the stream holds.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ObjId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurProfession = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // The string's own byte count is not compared with the remaining limit before
                    // reading. An overrun shows up only as Position passing the limit at the top
                    // of the loop.
                    case 26:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.CurForce = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        // This read takes four bytes just like the unbounded decoder, and those
                        // bytes count toward the limit the same way varint bytes do.
                        instance.MoveSpeed = reader.ReadSingle();
                        continue;
                    case 48:
                        instance.bDie = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.StealthLev = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BodyVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.WeaponVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.TalismanVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.FaceVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.IsInCombat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.SexType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.bindparent = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        // Repeated elements append here too, so calling this overload with an
                        // existing instance adds to that instance's lists.
                        instance.bindchildren.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Two-byte keys for fields 16 to 38 pass through ReadKey here. Both key
                        // bytes count against the limit.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch(key.Field)
                        {
                            
                            case 16:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PkState = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 17:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PKValue = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 20:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransforId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Level = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamLeader = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 24:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.FollowMem.Add((int) ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 25:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // This inner 26 is again the field number VipCostLevel, not the outer
                            // key byte that selects Name.
                            case 26:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipCostLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 27:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 28:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.ShowCombat = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 29:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.HairVisualId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 30:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Refine10Times = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 31:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.CombatEffectId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 32:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 33:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 34:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 35:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 36:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 37:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 38:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // A zero field number within the declared length also stops decoding,
                            // in the same way as in the unbounded decoder.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Skipped bytes advance Position like any other read, so an
                                // unknown field that extends past the limit triggers the limit
                                // check on the next pass.
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        continue;
                }
            }
            
            
            
            // The caller's instance is returned once Position equals the limit.
            return instance;
        }
        /// <summary>
        /// Limits decoding to length bytes measured from the current Position, for callers that
        /// already know the message size from their own framing. No prefix is read.
        /// </summary>
        public static GC_BROADCAST_ATTR DeserializeLength(Stream stream, int length, GC_BROADCAST_ATTR instance)
        {
        	var reader = new BinaryReader(stream);
            if(instance.bindchildren == null)
                instance.bindchildren = new List<int>();
            if(instance.FollowMem == null)
                instance.FollowMem = new List<int>();
            // For example, at Position 10 with length 20, decoding stops at 30. A length of zero
            // makes the limit equal to Position, so the loop ends on its first check.
            long limit = stream.Position + length;
            while (true)
            {
                // Each pass first compares Position with the limit. Equality ends decoding, and
                // overshooting raises the same exception as in the prefixed decoder.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                // A key is read only while Position is still below the limit.
                int keyByte = stream.ReadByte();
                // If the stream ends before the caller's length is used up, the result is an
                // EndOfStreamException rather than a partial instance.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ObjId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurProfession = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // Name is length-prefixed inside the message, so its bytes are part of the
                        // caller's length like every other field.
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.CurForce = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        instance.MoveSpeed = reader.ReadSingle();
                        continue;
                    case 48:
                        instance.bDie = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.StealthLev = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BodyVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.WeaponVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.TalismanVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.FaceVisualId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.IsInCombat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.SexType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.bindparent = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        // Repeated children accumulate across keys, and across calls when an
                        // existing instance is reused.
                        instance.bindchildren.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Keys of fields 16 and up, and keys of fields 1 to 15 with an unexpected
                        // wire type, are decoded in full here.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch(key.Field)
                        {
                            
                            case 16:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PkState = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 17:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.PKValue = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.GuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.FamilyGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 20:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransforId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Level = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TeamLeader = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 24:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.FollowMem.Add((int) ProtocolParser.ReadUInt64(stream));
                                    continue;
                                }
                                break;
                            case 25:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // Inner case 26 is VipCostLevel here as well.
                            case 26:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.VipCostLevel = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 27:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 28:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.ShowCombat = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 29:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.HairVisualId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 30:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.Refine10Times = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 31:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.CombatEffectId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 32:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.DigUpTheHatchetGuildGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 33:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.IsTeamLeader = ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 34:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.SwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 35:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 36:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 37:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneVisual = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 38:
                                if(key.WireType == Wire.Varint)
                                {
                                    instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            // A zero field number aborts decoding with an exception in all three
                            // decoders.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are skipped, and their bytes still count toward
                                // the caller's length.
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        continue;
                }
            }
            
            
            
            // Returns the instance that was filled, which the DeserializeLength(Stream, int)
            // overload passes back.
            return instance;
        }
        
        /// <summary>
        /// Writes fields in ascending field-number order with no length prefix. Most fields are
        /// written only when their presence flag is true. ObjId is always written, Name is written
        /// when it is non-null, and each list element is written with its own key.
        /// </summary>
        public static void Serialize(Stream stream, GC_BROADCAST_ATTR instance)
        {
            // The writer serves only the float field. Like the reader in the decoders, it is left
            // undisposed because disposing a BinaryWriter closes the caller's stream.
            var writer = new BinaryWriter(stream);
            // ObjId is written without checking has_ObjId. A never-set ObjId therefore goes out as
            // 0, and every decoded copy reports has_ObjId as true.
            stream.WriteByte(8);
            // Casting an int to ulong sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes the
            // full ten varint bytes. Non-negative values keep their short encoding, for example 5
            // takes one byte.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjId);
            if(instance.has_CurProfession)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurProfession);
            }
            // Name is written based on whether it is null, not on has_Name. Assigning null raises
            // has_Name but writes nothing, while a non-null string of length zero writes key 26
            // followed by a zero count.
            if(instance.Name != null)
            {
                stream.WriteByte(26);
                // WriteBytes writes the UTF-8 byte count as a varint before the bytes, which is
                // the count ReadString consumes. The count is in bytes, so characters outside
                // ASCII make it larger than Name.Length.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
            }
            if(instance.has_CurForce)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurForce);
            }
            if(instance.has_MoveSpeed)
            {
                stream.WriteByte(45);
                // BinaryWriter.Write(float) emits four little-endian bytes, which matches the
                // fixed32 wire type announced by key byte 45.
                writer.Write(instance.MoveSpeed);
            }
            if(instance.has_bDie)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.bDie);
            }
            if(instance.has_StealthLev)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.StealthLev);
            }
            if(instance.has_BodyVisualId)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyVisualId);
            }
            if(instance.has_WeaponVisualId)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponVisualId);
            }
            if(instance.has_TalismanVisualId)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanVisualId);
            }
            if(instance.has_FaceVisualId)
            {
                stream.WriteByte(88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.FaceVisualId);
            }
            if(instance.has_IsInCombat)
            {
                stream.WriteByte(96);
                // The boolean goes out as a varint after key byte 96, the form that ReadBool reads
                // back.
                ProtocolParser.WriteBool(stream, instance.IsInCombat);
            }
            if(instance.has_SexType)
            {
                stream.WriteByte(104);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SexType);
            }
            if(instance.has_bindparent)
            {
                stream.WriteByte(112);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.bindparent);
            }
            // Repeated fields are written unpacked, with key byte 120 before every element, so
            // three children cost three keys plus their values. has_bindchildren is not consulted
            // here, and an empty list writes nothing at all.
            if (instance.bindchildren != null)
            {
                foreach(int element in instance.bindchildren)
                {
                    stream.WriteByte(120);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            // From field 16 onward, the two key bytes are written by hand instead of through a key
            // helper.
            if(instance.has_PkState)
            {
                // For field 16, 16 << 3 = 128 has low seven bits 0, written as 0x80 with the
                // continuation bit set, followed by the high part 128 >> 7 = 1.
                stream.WriteByte(128);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PkState);
            }
            if(instance.has_PKValue)
            {
                // Field 17: 17 << 3 = 136, whose low seven bits 8 with the continuation bit give
                // 136, followed by the high part 1.
                stream.WriteByte(136);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PKValue);
            }
            if(instance.has_GuildGuid)
            {
                stream.WriteByte(144);
                stream.WriteByte(1);
                // GuildGuid is already a ulong, so this cast changes nothing and all 64 bits are
                // written.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildGuid);
            }
            if(instance.has_FamilyGuid)
            {
                stream.WriteByte(152);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.FamilyGuid);
            }
            if(instance.has_TransforId)
            {
                stream.WriteByte(160);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TransforId);
            }
            if(instance.has_Level)
            {
                stream.WriteByte(168);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            }
            if(instance.has_TeamId)
            {
                stream.WriteByte(176);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamId);
            }
            if(instance.has_TeamLeader)
            {
                stream.WriteByte(184);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamLeader);
            }
            // FollowMem is written under the same rules as bindchildren: a null list is skipped,
            // and each element gets its own key.
            if (instance.FollowMem != null)
            {
                foreach(int element in instance.FollowMem)
                {
                    // Field 24: 24 << 3 = 192, whose low seven bits 64 with the continuation bit
                    // give 0xC0, followed by the high part 1.
                    stream.WriteByte(192);
                    stream.WriteByte(1);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if(instance.has_VipLevel)
            {
                stream.WriteByte(200);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.VipLevel);
            }
            if(instance.has_VipCostLevel)
            {
                stream.WriteByte(208);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.VipCostLevel);
            }
            if(instance.has_WeaponRefineVisual)
            {
                stream.WriteByte(216);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponRefineVisual);
            }
            if(instance.has_ShowCombat)
            {
                stream.WriteByte(224);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowCombat);
            }
            if(instance.has_HairVisualId)
            {
                stream.WriteByte(232);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HairVisualId);
            }
            if(instance.has_Refine10Times)
            {
                stream.WriteByte(240);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Refine10Times);
            }
            if(instance.has_CombatEffectId)
            {
                stream.WriteByte(248);
                stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CombatEffectId);
            }
            if(instance.has_DigUpTheHatchetGuildGuid)
            {
                // Field 32: 32 << 3 = 256, whose low seven bits are 0 and whose high part is 2,
                // giving 0x80 0x02. The first byte is the same as field 16's, and only the second
                // byte tells them apart.
                stream.WriteByte(128);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.DigUpTheHatchetGuildGuid);
            }
            if(instance.has_IsTeamLeader)
            {
                // Field 33: 33 << 3 = 264, whose low seven bits 8 with the continuation bit give
                // 136, followed by the high part 2. The boolean value follows as a varint.
                stream.WriteByte(136);
                stream.WriteByte(2);
                ProtocolParser.WriteBool(stream, instance.IsTeamLeader);
            }
            if(instance.has_SwordTeamGuid)
            {
                stream.WriteByte(144);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SwordTeamGuid);
            }
            if(instance.has_WeaponPolishVisual)
            {
                stream.WriteByte(152);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponPolishVisual);
            }
            if(instance.has_BodyColorEffectVisual)
            {
                stream.WriteByte(160);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyColorEffectVisual);
            }
            if(instance.has_TransStoneVisual)
            {
                stream.WriteByte(168);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TransStoneVisual);
            }
            if(instance.has_TransStoneId)
            {
                // Field 38, the last one written: 304 splits into 0xB0 and 2, which matches the
                // decoder's inner case 38.
                stream.WriteByte(176);
                stream.WriteByte(2);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TransStoneId);
            }
        }
        
        /// <summary>
        /// Encodes into a MemoryStream that grows as needed, so no size has to be computed in
        /// advance.
        /// </summary>
        public static byte[] SerializeToBytes(GC_BROADCAST_ATTR instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies exactly the bytes written and is called before the using block
                // disposes the stream.
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The whole message is encoded into an array first, because the varint length prefix must
        /// come before the body and the body's size is unknown until encoding finishes. For
        /// example, a 300-byte body gets the two-byte prefix 0xAC 0x02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_BROADCAST_ATTR instance)
        {
            byte[] buffer = GC_BROADCAST_ATTR.SerializeToBytes(instance);
            // The prefix counts body bytes only. This is the count DeserializeLengthDelimited adds
            // to its Position to find where the message ends.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        
        
        
        
        /// <summary>
        /// Serialize does not read this flag and writes field 1 regardless, so the flag matters
        /// only to callers that read it.
        /// </summary>
        public bool has_ObjId
        {
            get
            {
                return m_isHave_ObjId;
            }
        }
        public int ObjId
        {
            get
            {
                return m_ObjId;
            }
            // Every setter in this class stores the value and raises the matching flag, including
            // when the value equals the current one or is the type's default.
            set
            {
                m_ObjId = value;
                m_isHave_ObjId = true;
            }
        }
        
        public bool has_CurProfession
        {
            get
            {
                return m_isHave_CurProfession;
            }
        }
        public int CurProfession
        {
            get
            {
                return m_CurProfession;
            }
            set
            {
                m_CurProfession = value;
                m_isHave_CurProfession = true;
            }
        }
        
        /// <summary>
        /// True after any assignment, even an assignment of null. Serialize looks at Name itself
        /// instead of at this flag.
        /// </summary>
        public bool has_Name
        {
            get
            {
                return m_isHave_Name;
            }
        }
        /// <summary>
        /// The decoders set this property from ReadString, so a decoded Name is a new string built
        /// from the message's UTF-8 bytes.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
                m_isHave_Name = true;
            }
        }
        
        public bool has_CurForce
        {
            get
            {
                return m_isHave_CurForce;
            }
        }
        public int CurForce
        {
            get
            {
                return m_CurForce;
            }
            set
            {
                m_CurForce = value;
                m_isHave_CurForce = true;
            }
        }
        
        public bool has_MoveSpeed
        {
            get
            {
                return m_isHave_MoveSpeed;
            }
        }
        /// <summary>
        /// The speed travels as its four raw IEEE 754 bytes, so it round-trips exactly without
        /// passing through a varint.
        /// </summary>
        public float MoveSpeed
        {
            get
            {
                return m_MoveSpeed;
            }
            set
            {
                m_MoveSpeed = value;
                m_isHave_MoveSpeed = true;
            }
        }
        
        public bool has_bDie
        {
            get
            {
                return m_isHave_bDie;
            }
        }
        /// <summary>
        /// Because Serialize tests has_bDie, an explicit 0 is sent while an unset value is omitted.
        /// Both read back as 0, but only the first reports the flag as true.
        /// </summary>
        public int bDie
        {
            get
            {
                return m_bDie;
            }
            set
            {
                m_bDie = value;
                m_isHave_bDie = true;
            }
        }
        
        public bool has_StealthLev
        {
            get
            {
                return m_isHave_StealthLev;
            }
        }
        public int StealthLev
        {
            get
            {
                return m_StealthLev;
            }
            set
            {
                m_StealthLev = value;
                m_isHave_StealthLev = true;
            }
        }
        
        public bool has_BodyVisualId
        {
            get
            {
                return m_isHave_BodyVisualId;
            }
        }
        public int BodyVisualId
        {
            get
            {
                return m_BodyVisualId;
            }
            set
            {
                m_BodyVisualId = value;
                m_isHave_BodyVisualId = true;
            }
        }
        
        public bool has_WeaponVisualId
        {
            get
            {
                return m_isHave_WeaponVisualId;
            }
        }
        public int WeaponVisualId
        {
            get
            {
                return m_WeaponVisualId;
            }
            set
            {
                m_WeaponVisualId = value;
                m_isHave_WeaponVisualId = true;
            }
        }
        
        public bool has_TalismanVisualId
        {
            get
            {
                return m_isHave_TalismanVisualId;
            }
        }
        public int TalismanVisualId
        {
            get
            {
                return m_TalismanVisualId;
            }
            set
            {
                m_TalismanVisualId = value;
                m_isHave_TalismanVisualId = true;
            }
        }
        
        public bool has_FaceVisualId
        {
            get
            {
                return m_isHave_FaceVisualId;
            }
        }
        public int FaceVisualId
        {
            get
            {
                return m_FaceVisualId;
            }
            set
            {
                m_FaceVisualId = value;
                m_isHave_FaceVisualId = true;
            }
        }
        
        public bool has_IsInCombat
        {
            get
            {
                return m_isHave_IsInCombat;
            }
        }
        /// <summary>
        /// has_IsInCombat separates an explicit false, which Serialize writes, from an unset value,
        /// which Serialize omits.
        /// </summary>
        public bool IsInCombat
        {
            get
            {
                return m_IsInCombat;
            }
            set
            {
                m_IsInCombat = value;
                m_isHave_IsInCombat = true;
            }
        }
        
        public bool has_SexType
        {
            get
            {
                return m_isHave_SexType;
            }
        }
        public int SexType
        {
            get
            {
                return m_SexType;
            }
            set
            {
                m_SexType = value;
                m_isHave_SexType = true;
            }
        }
        
        public bool has_bindparent
        {
            get
            {
                return m_isHave_bindparent;
            }
        }
        public int bindparent
        {
            get
            {
                return m_bindparent;
            }
            set
            {
                m_bindparent = value;
                m_isHave_bindparent = true;
            }
        }
        
        /// <summary>
        /// Stays false for the list created by the field initializer. Decoding raises it only when
        /// it must replace a null list, because Add never touches the flag.
        /// </summary>
        public bool has_bindchildren
        {
            get
            {
                return m_isHave_bindchildren;
            }
        }
        /// <summary>
        /// Returns the live list, so a caller's Add or Remove changes what Serialize writes.
        /// Assigning null is allowed, and Serialize then writes no elements while the decoders
        /// create a new list before appending.
        /// </summary>
        public List<int> bindchildren
        {
            get
            {
                return m_bindchildren;
            }
            set
            {
                m_bindchildren = value;
                m_isHave_bindchildren = true;
            }
        }
        
        public bool has_PkState
        {
            get
            {
                return m_isHave_PkState;
            }
        }
        public int PkState
        {
            get
            {
                return m_PkState;
            }
            set
            {
                m_PkState = value;
                m_isHave_PkState = true;
            }
        }
        
        public bool has_PKValue
        {
            get
            {
                return m_isHave_PKValue;
            }
        }
        public int PKValue
        {
            get
            {
                return m_PKValue;
            }
            set
            {
                m_PKValue = value;
                m_isHave_PKValue = true;
            }
        }
        
        public bool has_GuildGuid
        {
            get
            {
                return m_isHave_GuildGuid;
            }
        }
        /// <summary>
        /// Held as ulong from end to end, so values above the int range round-trip unchanged.
        /// </summary>
        public ulong GuildGuid
        {
            get
            {
                return m_GuildGuid;
            }
            set
            {
                m_GuildGuid = value;
                m_isHave_GuildGuid = true;
            }
        }
        
        public bool has_FamilyGuid
        {
            get
            {
                return m_isHave_FamilyGuid;
            }
        }
        public ulong FamilyGuid
        {
            get
            {
                return m_FamilyGuid;
            }
            set
            {
                m_FamilyGuid = value;
                m_isHave_FamilyGuid = true;
            }
        }
        
        public bool has_TransforId
        {
            get
            {
                return m_isHave_TransforId;
            }
        }
        public int TransforId
        {
            get
            {
                return m_TransforId;
            }
            set
            {
                m_TransforId = value;
                m_isHave_TransforId = true;
            }
        }
        
        public bool has_Level
        {
            get
            {
                return m_isHave_Level;
            }
        }
        public int Level
        {
            get
            {
                return m_Level;
            }
            set
            {
                m_Level = value;
                m_isHave_Level = true;
            }
        }
        
        public bool has_TeamId
        {
            get
            {
                return m_isHave_TeamId;
            }
        }
        public int TeamId
        {
            get
            {
                return m_TeamId;
            }
            set
            {
                m_TeamId = value;
                m_isHave_TeamId = true;
            }
        }
        
        public bool has_TeamLeader
        {
            get
            {
                return m_isHave_TeamLeader;
            }
        }
        public int TeamLeader
        {
            get
            {
                return m_TeamLeader;
            }
            set
            {
                m_TeamLeader = value;
                m_isHave_TeamLeader = true;
            }
        }
        
        /// <summary>
        /// Behaves like has_bindchildren: false for the initial empty list, and true only after the
        /// setter runs.
        /// </summary>
        public bool has_FollowMem
        {
            get
            {
                return m_isHave_FollowMem;
            }
        }
        /// <summary>
        /// Also returns the live list, and a null assignment is handled the same way as for
        /// bindchildren in both Serialize and the decoders.
        /// </summary>
        public List<int> FollowMem
        {
            get
            {
                return m_FollowMem;
            }
            set
            {
                m_FollowMem = value;
                m_isHave_FollowMem = true;
            }
        }
        
        public bool has_VipLevel
        {
            get
            {
                return m_isHave_VipLevel;
            }
        }
        public int VipLevel
        {
            get
            {
                return m_VipLevel;
            }
            set
            {
                m_VipLevel = value;
                m_isHave_VipLevel = true;
            }
        }
        
        public bool has_VipCostLevel
        {
            get
            {
                return m_isHave_VipCostLevel;
            }
        }
        public int VipCostLevel
        {
            get
            {
                return m_VipCostLevel;
            }
            set
            {
                m_VipCostLevel = value;
                m_isHave_VipCostLevel = true;
            }
        }
        
        public bool has_WeaponRefineVisual
        {
            get
            {
                return m_isHave_WeaponRefineVisual;
            }
        }
        public int WeaponRefineVisual
        {
            get
            {
                return m_WeaponRefineVisual;
            }
            set
            {
                m_WeaponRefineVisual = value;
                m_isHave_WeaponRefineVisual = true;
            }
        }
        
        public bool has_ShowCombat
        {
            get
            {
                return m_isHave_ShowCombat;
            }
        }
        public int ShowCombat
        {
            get
            {
                return m_ShowCombat;
            }
            set
            {
                m_ShowCombat = value;
                m_isHave_ShowCombat = true;
            }
        }
        
        public bool has_HairVisualId
        {
            get
            {
                return m_isHave_HairVisualId;
            }
        }
        public int HairVisualId
        {
            get
            {
                return m_HairVisualId;
            }
            set
            {
                m_HairVisualId = value;
                m_isHave_HairVisualId = true;
            }
        }
        
        public bool has_Refine10Times
        {
            get
            {
                return m_isHave_Refine10Times;
            }
        }
        public int Refine10Times
        {
            get
            {
                return m_Refine10Times;
            }
            set
            {
                m_Refine10Times = value;
                m_isHave_Refine10Times = true;
            }
        }
        
        public bool has_CombatEffectId
        {
            get
            {
                return m_isHave_CombatEffectId;
            }
        }
        public int CombatEffectId
        {
            get
            {
                return m_CombatEffectId;
            }
            set
            {
                m_CombatEffectId = value;
                m_isHave_CombatEffectId = true;
            }
        }
        
        public bool has_DigUpTheHatchetGuildGuid
        {
            get
            {
                return m_isHave_DigUpTheHatchetGuildGuid;
            }
        }
        /// <summary>
        /// A ulong identifier written under the two-byte key 0x80 0x02 when its flag is set.
        /// </summary>
        public ulong DigUpTheHatchetGuildGuid
        {
            get
            {
                return m_DigUpTheHatchetGuildGuid;
            }
            set
            {
                m_DigUpTheHatchetGuildGuid = value;
                m_isHave_DigUpTheHatchetGuildGuid = true;
            }
        }
        
        public bool has_IsTeamLeader
        {
            get
            {
                return m_isHave_IsTeamLeader;
            }
        }
        /// <summary>
        /// The second boolean field. As with IsInCombat, an explicit false is written only when the
        /// setter has raised the flag.
        /// </summary>
        public bool IsTeamLeader
        {
            get
            {
                return m_IsTeamLeader;
            }
            set
            {
                m_IsTeamLeader = value;
                m_isHave_IsTeamLeader = true;
            }
        }
        
        public bool has_SwordTeamGuid
        {
            get
            {
                return m_isHave_SwordTeamGuid;
            }
        }
        public ulong SwordTeamGuid
        {
            get
            {
                return m_SwordTeamGuid;
            }
            set
            {
                m_SwordTeamGuid = value;
                m_isHave_SwordTeamGuid = true;
            }
        }
        
        public bool has_WeaponPolishVisual
        {
            get
            {
                return m_isHave_WeaponPolishVisual;
            }
        }
        public int WeaponPolishVisual
        {
            get
            {
                return m_WeaponPolishVisual;
            }
            set
            {
                m_WeaponPolishVisual = value;
                m_isHave_WeaponPolishVisual = true;
            }
        }
        
        public bool has_BodyColorEffectVisual
        {
            get
            {
                return m_isHave_BodyColorEffectVisual;
            }
        }
        public int BodyColorEffectVisual
        {
            get
            {
                return m_BodyColorEffectVisual;
            }
            set
            {
                m_BodyColorEffectVisual = value;
                m_isHave_BodyColorEffectVisual = true;
            }
        }
        
        public bool has_TransStoneVisual
        {
            get
            {
                return m_isHave_TransStoneVisual;
            }
        }
        public int TransStoneVisual
        {
            get
            {
                return m_TransStoneVisual;
            }
            set
            {
                m_TransStoneVisual = value;
                m_isHave_TransStoneVisual = true;
            }
        }
        
        public bool has_TransStoneId
        {
            get
            {
                return m_isHave_TransStoneId;
            }
        }
        /// <summary>
        /// Field 38, the highest number this class encodes. Setting it after decoding replaces the
        /// decoded value, and the flag stays raised.
        /// </summary>
        public int TransStoneId
        {
            get
            {
                return m_TransStoneId;
            }
            set
            {
                m_TransStoneId = value;
                m_isHave_TransStoneId = true;
            }
        }
    }
    
}
