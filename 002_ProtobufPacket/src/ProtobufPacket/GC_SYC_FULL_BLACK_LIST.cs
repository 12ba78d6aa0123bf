/*
 * Reads and writes a Protocol Buffers message made of eighteen repeated fields, each held in its
 * own list, using the SilentOrbit ProtocolParser helpers for varints, strings and keys. The static
 * Deserialize overloads end in one of three decoding loops: one reads to end of stream, one to a
 * varint length header, and one to a length the caller gives. The other overloads only create an
 * instance or wrap a byte array in a MemoryStream. Serialize writes every list element with its
 * own key, SerializeToBytes buffers that output, and SerializeLengthDelimited adds a length prefix
 * so DeserializeLengthDelimited can read it back. The has_ flags are raised only by property
 * setters, and every decoding loop calls those setters.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// The Serializable attribute matters only to .NET runtime serializers copying the lists and
    /// flags; the protobuf methods below do not depend on it.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYC_FULL_BLACK_LIST
    {
        /// <summary>
        /// Presence flags: each one becomes true when the matching property setter runs, and
        /// nothing in this class resets it to false. Every Deserialize loop assigns all eighteen
        /// properties, so all flags read true afterwards even when the stream held no element for a
        /// field. Serialize never reads them.
        /// </summary>
        private bool m_isHave_guid;
        private bool m_isHave_Name;
        private bool m_isHave_Level;
        private bool m_isHave_Prof;
        private bool m_isHave_Combat;
        private bool m_isHave_State;
        private bool m_isHave_TimeInfo;
        private bool m_isHave_RelationPoint;
        private bool m_isHave_LittleHeadPicName;
        private bool m_isHave_MediumHeadPicName;
        private bool m_isHave_LargeHeadPicName;
        private bool m_isHave_VoiceSignName;
        private bool m_isHave_TextSign;
        private bool m_isHave_Sex;
        private bool m_isHave_Birthday;
        private bool m_isHave_PersonalLocation;
        private bool m_isHave_Viplevel;
        private bool m_isHave_DelFriendTime;
        /// <summary>
        /// Each list starts empty, so a fresh instance serializes to zero bytes. The ?? guards in
        /// the decoders only matter after a setter has stored null.
        /// </summary>
        private List<ulong> m_guid = new List<ulong>();
        private List<string> m_Name = new List<string>();
        private List<int> m_Level = new List<int>();
        private List<int> m_Prof = new List<int>();
        private List<int> m_Combat = new List<int>();
        private List<int> m_State = new List<int>();
        private List<uint> m_TimeInfo = new List<uint>();
        private List<int> m_RelationPoint = new List<int>();
        private List<string> m_LittleHeadPicName = new List<string>();
        private List<string> m_MediumHeadPicName = new List<string>();
        private List<string> m_LargeHeadPicName = new List<string>();
        private List<string> m_VoiceSignName = new List<string>();
        private List<string> m_TextSign = new List<string>();
        private List<int> m_Sex = new List<int>();
        private List<string> m_Birthday = new List<string>();
        private List<string> m_PersonalLocation = new List<string>();
        private List<int> m_Viplevel = new List<int>();
        private List<uint> m_DelFriendTime = new List<uint>();

        /// <summary>
        /// Leaves every list empty and every has_ flag false until a setter runs.
        /// </summary>
        public GC_SYC_FULL_BLACK_LIST() { }

        /// <summary>
        /// Decodes until the stream reports end of data, so the stream must hold exactly one
        /// message and nothing after it. Use the length-delimited form when several messages are
        /// concatenated.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(Stream stream)
        { var instance = new GC_SYC_FULL_BLACK_LIST(); Deserialize(stream, instance); return instance; }
        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLengthDelimited(Stream stream)
        { var instance = new GC_SYC_FULL_BLACK_LIST(); DeserializeLengthDelimited(stream, instance); return instance; }
        /// <summary>
        /// The caller supplies the byte count instead of reading a header; on success the stream is
        /// left just after those bytes.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLength(Stream stream, int length)
        { var instance = new GC_SYC_FULL_BLACK_LIST(); DeserializeLength(stream, length, instance); return instance; }
        /// <summary>
        /// The whole array is treated as one message, so an empty array yields an instance whose
        /// lists are all empty.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(byte[] buffer)
        { var instance = new GC_SYC_FULL_BLACK_LIST(); using (var ms = new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
        /// <summary>
        /// Decodes into an existing instance. Elements are appended to the lists it already holds
        /// rather than replacing them, so reusing an instance accumulates entries across calls.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(byte[] buffer, GC_SYC_FULL_BLACK_LIST instance)
        { using (var ms = new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
        /// <summary>
        /// This loop has no end marker and stops only when ReadByte returns -1, so a message
        /// embedded in a longer stream would also consume the bytes that follow it.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST Deserialize(Stream stream, GC_SYC_FULL_BLACK_LIST instance)
        {
            // Each assignment goes through the property setter, which raises the has_ flag. A list
            // that is already present is kept, so new elements are appended to it.
            instance.guid = instance.guid ?? (new List<ulong>());// 用户GUID列表
            instance.Name = instance.Name ?? (new List<string>());// 用户名列表
            instance.Level = instance.Level ?? (new List<int>());// 等级列表
            instance.Prof = instance.Prof ?? (new List<int>());// 玩家职业列表
            instance.Combat = instance.Combat ?? (new List<int>());// 玩家的战力值列表
            instance.State = instance.State ?? (new List<int>());// 玩家的状态列表
            instance.TimeInfo = instance.TimeInfo ?? (new List<uint>());// 好友时间信息列表
            instance.RelationPoint = instance.RelationPoint ?? (new List<int>());// 友情点
            instance.LittleHeadPicName = instance.LittleHeadPicName ?? (new List<string>());// 3种头像图片
            instance.MediumHeadPicName = instance.MediumHeadPicName ?? (new List<string>());// 3种头像图片
            instance.LargeHeadPicName = instance.LargeHeadPicName ?? (new List<string>());// 3种头像图片
            instance.VoiceSignName = instance.VoiceSignName ?? (new List<string>());// 语音签名
            instance.TextSign = instance.TextSign ?? (new List<string>());
            instance.Sex = instance.Sex ?? (new List<int>());
            instance.Birthday = instance.Birthday ?? (new List<string>());
            instance.PersonalLocation = instance.PersonalLocation ?? (new List<string>());
            instance.Viplevel = instance.Viplevel ?? (new List<int>());// VIP等级
            instance.DelFriendTime = instance.DelFriendTime ?? (new List<uint>());// 对方将玩家删除时间
            // Each pass reads one key and one value. Unknown or mistyped fields are skipped rather
            // than rejected.
            while (true)
            {
                // Reads a single byte, not a full varint key; that is enough for fields 1 to 15,
                // and longer keys are finished by ReadKey in the default branch.
                int b = stream.ReadByte();
                // Reaching end of stream between fields is the normal exit, and this method has no
                // other way to finish.
                if (b == -1)
                    break;
                // For field numbers 1 to 15 the whole key, (field << 3) | wireType, fits in one
                // byte and can be matched directly. For example, 8 is field 1 with wire type 0
                // (varint), and 18 is field 2 with wire type 2 (length-delimited).
                switch (b)
                {
                    // guid is read as a full 64-bit varint, so values beyond the int range are
                    // kept intact.
                    case 8:
                        instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        // Int fields are read as 64-bit varints and then truncated. A negative
                        // value that Serialize wrote as ten bytes (for example -1 as
                        // 0xFFFFFFFFFFFFFFFF) casts back to -1 here.
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        // Key 56 is field 7 as a varint. It is read with the 32-bit reader to
                        // match the WriteUInt32 call in Serialize.
                        instance.TimeInfo.Add((uint)ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Keys 74, 82, 90 and 98 are fields 9 to 12 with wire type 2. Each string is
                    // read as a length followed by UTF-8 bytes.
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    // 112 is field 14 as a varint and 122 is field 15 as length-delimited. Field
                    // 15 is the last field whose key fits in one byte.
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    // This branch is reached for fields 16 and above, whose key varint needs a
                    // second byte. It is also reached for any known field that arrived with an
                    // unexpected wire type, because that byte matches none of the cases above.
                    default:
                        {
                            // ReadKey takes the first byte, which is already consumed, and reads
                            // any continuation bytes. For example, bytes 0x82 0x01 decode to 130,
                            // which gives field 16 and wire type 2.
                            var key = ProtocolParser.ReadKey((byte)b, stream);
                            // These cases are field numbers, not key bytes. Case 18 here is field
                            // 18 (DelFriendTime) and is unrelated to the outer case 18, which is
                            // the key byte of Name.
                            switch (key.Field)
                            {
                                // Unknown field numbers are skipped according to their wire type,
                                // so their value bytes are not mistaken for the next key. This
                                // also covers fields 1 to 15 that were sent with the wrong wire
                                // type.
                                default:
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                // A field number of 0 means the reader is out of step with the
                                // data, so decoding stops here. Whatever was already added to the
                                // instance stays in its lists.
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    // A wire-type mismatch breaks out of the inner switch to the
                                    // SkipKey below it, so the value is discarded instead of being
                                    // parsed as a string.
                                    if (key.WireType != Wire.LengthDelimited)
                                        break;
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                case 17:
                                    // Field 17 is accepted only as a varint; its value is
                                    // truncated to int like the one-byte int fields.
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                // The two-byte key 0x90 0x01 decodes to 144, which is 18 << 3 with
                                // wire type 0.
                                case 18:
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.DelFriendTime.Add((uint)ProtocolParser.ReadUInt32(stream));
                                    continue;
                            }
                            // Only the mismatched wire types of fields 16 to 18 reach this skip.
                            ProtocolParser.SkipKey(stream, key);
                        }
                        // Leaves the outer switch only; the while loop then reads the next key
                        // byte.
                        break;
                }
            }

            // Reached only through end of stream.
            return instance;
        }

        /// <summary>
        /// Handles fields the same way as Deserialize, but is bounded by a varint size header, so
        /// several messages can sit back to back in one stream. The stream must support Position.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLengthDelimited(Stream stream, GC_SYC_FULL_BLACK_LIST instance)
        {
            // Lists are prepared as in Deserialize, so the has_ flags rise here before any byte is
            // read.
            instance.guid = instance.guid ?? (new List<ulong>());// 用户GUID列表
            instance.Name = instance.Name ?? (new List<string>());// 用户名列表
            instance.Level = instance.Level ?? (new List<int>());// 等级列表
            instance.Prof = instance.Prof ?? (new List<int>());// 玩家职业列表
            instance.Combat = instance.Combat ?? (new List<int>());// 玩家的战力值列表
            instance.State = instance.State ?? (new List<int>());// 玩家的状态列表
            instance.TimeInfo = instance.TimeInfo ?? (new List<uint>());// 好友时间信息列表
            instance.RelationPoint = instance.RelationPoint ?? (new List<int>());// 友情点
            instance.LittleHeadPicName = instance.LittleHeadPicName ?? (new List<string>());// 3种头像图片
            instance.MediumHeadPicName = instance.MediumHeadPicName ?? (new List<string>());// 3种头像图片
            instance.LargeHeadPicName = instance.LargeHeadPicName ?? (new List<string>());// 3种头像图片
            instance.VoiceSignName = instance.VoiceSignName ?? (new List<string>());// 语音签名
            instance.TextSign = instance.TextSign ?? (new List<string>());
            instance.Sex = instance.Sex ?? (new List<int>());
            instance.Birthday = instance.Birthday ?? (new List<string>());
            instance.PersonalLocation = instance.PersonalLocation ?? (new List<string>());
            instance.Viplevel = instance.Viplevel ?? (new List<int>());// VIP等级
            instance.DelFriendTime = instance.DelFriendTime ?? (new List<uint>());// 对方将玩家删除时间
            // The header is the byte count of the body and does not include the header's own
            // bytes.
            long limit = ProtocolParser.ReadUInt32(stream);	// Read the size header
            // Turns the count into an absolute end position. For example, a header of 5 read from
            // position 0 leaves Position at 1, so limit becomes 6.
            limit += stream.Position;	// Calculate the deserialize limit

            // Position is checked before every key, so a message can only end on a field boundary.
            while (true)
            {
                //Check if we are forced to stop
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit is the only normal exit. Going past it means
                    // the last value ran across the message boundary, and an exception is thrown.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                // The key dispatch below matches Deserialize case for case. A change to one
                // field's handling has to be made in all three decoding loops.
                int b = stream.ReadByte();
                switch (b)
                {
                    // Unlike in Deserialize, end of stream is an error here, because the header
                    // promised more bytes than the stream holds.
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add((uint)ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        {
                            // Two-byte keys for fields 16 to 18, and mistyped known fields, are
                            // decoded and skipped exactly as in Deserialize.
                            var key = ProtocolParser.ReadKey((byte)b, stream);
                            switch (key.Field)
                            {
                                default:
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if (key.WireType != Wire.LengthDelimited)
                                        break;
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                case 17:
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                case 18:
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.DelFriendTime.Add((uint)ProtocolParser.ReadUInt32(stream));
                                    continue;
                            }
                            ProtocolParser.SkipKey(stream, key);
                        }
                        break;
                }
            }

            // Position equals limit at this point, so the next message's header can be read
            // straight after.
            return instance;
        }

        /// <summary>
        /// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller. A
        /// length of 0 returns at once; the lists are left untouched, but the has_ flags are still
        /// raised.
        /// </summary>
        public static GC_SYC_FULL_BLACK_LIST DeserializeLength(Stream stream, int length, GC_SYC_FULL_BLACK_LIST instance)
        {
            instance.guid = instance.guid ?? (new List<ulong>());// 用户GUID列表
            instance.Name = instance.Name ?? (new List<string>());// 用户名列表
            instance.Level = instance.Level ?? (new List<int>());// 等级列表
            instance.Prof = instance.Prof ?? (new List<int>());// 玩家职业列表
            instance.Combat = instance.Combat ?? (new List<int>());// 玩家的战力值列表
            instance.State = instance.State ?? (new List<int>());// 玩家的状态列表
            instance.TimeInfo = instance.TimeInfo ?? (new List<uint>());// 好友时间信息列表
            instance.RelationPoint = instance.RelationPoint ?? (new List<int>());// 友情点
            instance.LittleHeadPicName = instance.LittleHeadPicName ?? (new List<string>());// 3种头像图片
            instance.MediumHeadPicName = instance.MediumHeadPicName ?? (new List<string>());// 3种头像图片
            instance.LargeHeadPicName = instance.LargeHeadPicName ?? (new List<string>());// 3种头像图片
            instance.VoiceSignName = instance.VoiceSignName ?? (new List<string>());// 语音签名
            instance.TextSign = instance.TextSign ?? (new List<string>());
            instance.Sex = instance.Sex ?? (new List<int>());
            instance.Birthday = instance.Birthday ?? (new List<string>());
            instance.PersonalLocation = instance.PersonalLocation ?? (new List<string>());
            instance.Viplevel = instance.Viplevel ?? (new List<int>());// VIP等级
            instance.DelFriendTime = instance.DelFriendTime ?? (new List<uint>());// 对方将玩家删除时间
            // The length is added to the current position. For example, Position 10 and length 4
            // give a limit of 14, and the loop has to stop at exactly 14.
            var limit = stream.Position + length;
            while (true)
            {
                //Check if we are forced to stop
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int b = stream.ReadByte();
                switch (b)
                {
                    // A stream that ends before the given length is treated as truncated data.
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.guid.Add((ulong)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.TimeInfo.Add((uint)ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 64:
                        instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 74:
                        instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 82:
                        instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 90:
                        instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 98:
                        instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 106:
                        instance.TextSign.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 112:
                        instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 122:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
                        continue;
                    default:
                        {
                            var key = ProtocolParser.ReadKey((byte)b, stream);
                            switch (key.Field)
                            {
                                default:
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if (key.WireType != Wire.LengthDelimited)
                                        break;
                                    instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
                                    continue;
                                case 17:
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
                                    continue;
                                case 18:
                                    if (key.WireType != Wire.Varint)
                                        break;
                                    instance.DelFriendTime.Add((uint)ProtocolParser.ReadUInt32(stream));
                                    continue;
                            }
                            ProtocolParser.SkipKey(stream, key);
                        }
                        break;
                }
            }

            // Returns the same instance that was passed in.
            return instance;
        }

        /// <summary>
        /// Writes fields in field-number order with one key per element; repeated fields are not
        /// packed, so three guids produce three varints each keyed by 8. Null lists and empty lists
        /// both write nothing, and the has_ flags are ignored.
        /// </summary>
        public static void Serialize(Stream stream, GC_SYC_FULL_BLACK_LIST instance)
        {
            // The null check covers a setter having stored null; an empty list needs no check
            // because the foreach writes nothing.
            if (instance.guid != null)
            {
                foreach (var element in instance.guid)
                {
                    // 8 is field 1 with the varint wire type, the same byte Deserialize matches.
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Name != null)
            {
                foreach (var element in instance.Name)
                {
                    stream.WriteByte(18);
                    // Strings are encoded as UTF-8 and written with a length prefix. A null
                    // element makes Encoding.UTF8.GetBytes throw, which leaves the stream partly
                    // written.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.Level != null)
            {
                foreach (var element in instance.Level)
                {
                    stream.WriteByte(24);
                    // The int is sign-extended when cast to ulong, so a negative value always
                    // takes ten varint bytes, while 0 to 127 take one.
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Prof != null)
            {
                foreach (var element in instance.Prof)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Combat != null)
            {
                foreach (var element in instance.Combat)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.State != null)
            {
                foreach (var element in instance.State)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.TimeInfo != null)
            {
                foreach (var element in instance.TimeInfo)
                {
                    stream.WriteByte(56);
                    // TimeInfo goes through the 32-bit writer, so each element takes at most five
                    // bytes.
                    ProtocolParser.WriteUInt32(stream, (uint)element);
                }
            }
            if (instance.RelationPoint != null)
            {
                foreach (var element in instance.RelationPoint)
                {
                    stream.WriteByte(64);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.LittleHeadPicName != null)
            {
                foreach (var element in instance.LittleHeadPicName)
                {
                    stream.WriteByte(74);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.MediumHeadPicName != null)
            {
                foreach (var element in instance.MediumHeadPicName)
                {
                    stream.WriteByte(82);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.LargeHeadPicName != null)
            {
                foreach (var element in instance.LargeHeadPicName)
                {
                    stream.WriteByte(90);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.VoiceSignName != null)
            {
                foreach (var element in instance.VoiceSignName)
                {
                    stream.WriteByte(98);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.TextSign != null)
            {
                foreach (var element in instance.TextSign)
                {
                    stream.WriteByte(106);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.Sex != null)
            {
                foreach (var element in instance.Sex)
                {
                    stream.WriteByte(112);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Birthday != null)
            {
                foreach (var element in instance.Birthday)
                {
                    stream.WriteByte(122);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.PersonalLocation != null)
            {
                foreach (var element in instance.PersonalLocation)
                {
                    // Field 16 needs a two-byte key: (16 << 3) | 2 = 130. As a varint that is byte
                    // 130 (low seven bits 2, with the continuation bit set) followed by 1.
                    stream.WriteByte(130); stream.WriteByte(1);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.Viplevel != null)
            {
                foreach (var element in instance.Viplevel)
                {
                    // (17 << 3) | 0 = 136, whose varint form is 0x88 0x01. It must match the field
                    // 17 varint case in the decoders.
                    stream.WriteByte(136); stream.WriteByte(1);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.DelFriendTime != null)
            {
                foreach (var element in instance.DelFriendTime)
                {
                    // (18 << 3) | 0 = 144, whose varint form is 0x90 0x01. It is read back through
                    // the ReadUInt32 branch for field 18.
                    stream.WriteByte(144); stream.WriteByte(1);
                    ProtocolParser.WriteUInt32(stream, (uint)element);
                }
            }
        }

        /// <summary>
        /// Serializes into a growable MemoryStream and copies out only the bytes written. An
        /// instance whose lists are all empty or null gives an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYC_FULL_BLACK_LIST instance)
        { using (var ms = new MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); } }
        /// <summary>
        /// The body is buffered first because its length has to be written before it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYC_FULL_BLACK_LIST instance)
        {
            var data = SerializeToBytes(instance);
            // DeserializeLengthDelimited reads this varint length header with ReadUInt32 and adds
            // it to its position. For example, a 300-byte body gets the header bytes 0xAC 0x02.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reports whether the guid setter has ever run, not whether the list has elements.
        /// </summary>
        public bool has_guid { get { return m_isHave_guid; } }
        /// <summary>
        /// The setter stores the given reference as is, including null, and raises the flag. The
        /// getter returns the live list, so Add calls made through it do not raise the flag.
        /// </summary>
        public List<ulong> guid { get { return m_guid; } set { m_guid = value; m_isHave_guid = true; } }
        public bool has_Name { get { return m_isHave_Name; } }
        public List<string> Name { get { return m_Name; } set { m_Name = value; m_isHave_Name = true; } }
        public bool has_Level { get { return m_isHave_Level; } }
        public List<int> Level { get { return m_Level; } set { m_Level = value; m_isHave_Level = true; } }
        public bool has_Prof { get { return m_isHave_Prof; } }
        public List<int> Prof { get { return m_Prof; } set { m_Prof = value; m_isHave_Prof = true; } }
        public bool has_Combat { get { return m_isHave_Combat; } }
        public List<int> Combat { get { return m_Combat; } set { m_Combat = value; m_isHave_Combat = true; } }
        public bool has_State { get { return m_isHave_State; } }
        public List<int> State { get { return m_State; } set { m_State = value; m_isHave_State = true; } }
        public bool has_TimeInfo { get { return m_isHave_TimeInfo; } }
        /// <summary>
        /// TimeInfo and DelFriendTime are the only uint lists; their elements go through the 32-bit
        /// varint reader and writer.
        /// </summary>
        public List<uint> TimeInfo { get { return m_TimeInfo; } set { m_TimeInfo = value; m_isHave_TimeInfo = true; } }
        public bool has_RelationPoint { get { return m_isHave_RelationPoint; } }
        public List<int> RelationPoint { get { return m_RelationPoint; } set { m_RelationPoint = value; m_isHave_RelationPoint = true; } }
        public bool has_LittleHeadPicName { get { return m_isHave_LittleHeadPicName; } }
        public List<string> LittleHeadPicName { get { return m_LittleHeadPicName; } set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true; } }
        public bool has_MediumHeadPicName { get { return m_isHave_MediumHeadPicName; } }
        public List<string> MediumHeadPicName { get { return m_MediumHeadPicName; } set { m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true; } }
        public bool has_LargeHeadPicName { get { return m_isHave_LargeHeadPicName; } }
        public List<string> LargeHeadPicName { get { return m_LargeHeadPicName; } set { m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true; } }
        public bool has_VoiceSignName { get { return m_isHave_VoiceSignName; } }
        public List<string> VoiceSignName { get { return m_VoiceSignName; } set { m_VoiceSignName = value; m_isHave_VoiceSignName = true; } }
        public bool has_TextSign { get { return m_isHave_TextSign; } }
        public List<string> TextSign { get { return m_TextSign; } set { m_TextSign = value; m_isHave_TextSign = true; } }
        public bool has_Sex { get { return m_isHave_Sex; } }
        public List<int> Sex { get { return m_Sex; } set { m_Sex = value; m_isHave_Sex = true; } }
        public bool has_Birthday { get { return m_isHave_Birthday; } }
        public List<string> Birthday { get { return m_Birthday; } set { m_Birthday = value; m_isHave_Birthday = true; } }
        public bool has_PersonalLocation { get { return m_isHave_PersonalLocation; } }
        /// <summary>
        /// PersonalLocation, Viplevel and DelFriendTime are fields 16 to 18, whose keys take two
        /// bytes on the wire.
        /// </summary>
        public List<string> PersonalLocation { get { return m_PersonalLocation; } set { m_PersonalLocation = value; m_isHave_PersonalLocation = true; } }
        public bool has_Viplevel { get { return m_isHave_Viplevel; } }
        public List<int> Viplevel { get { return m_Viplevel; } set { m_Viplevel = value; m_isHave_Viplevel = true; } }
        public bool has_DelFriendTime { get { return m_isHave_DelFriendTime; } }
        /// <summary>
        /// As with every property here, setting null makes Serialize skip the field, and the next
        /// Deserialize call replaces the null with a new empty list.
        /// </summary>
        public List<uint> DelFriendTime { get { return m_DelFriendTime; } set { m_DelFriendTime = value; m_isHave_DelFriendTime = true; } }
    }
}
