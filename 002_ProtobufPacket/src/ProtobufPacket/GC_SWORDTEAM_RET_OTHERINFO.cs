/*
 * Holds one message record and converts it to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. The record has seven single values (two ulong ids, a name
 * string and four ints) and eighteen lists of per-member values. Each field is paired with a
 * has-flag that its property setter raises. Reading goes through three loops that differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives. The convenience overloads create an instance or wrap a byte array and hand off to those
 * loops. Writing emits every field in ascending field-number order, and the length-delimited
 * writer builds the body in memory first so that its size can go in front of it.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which covers the private fields below,
    /// has-flags included. The protobuf methods in this class neither use nor need this attribute.
    /// </summary>
    [global::System.Serializable]
    public class GC_SWORDTEAM_RET_OTHERINFO
    {
        /// <summary>
        /// Each m_isHave_ flag belongs to the field declared just after it and is set only by that
        /// field's property setter. Nothing in this class ever clears a flag, and Serialize writes
        /// fields without consulting any of them.
        /// </summary>
        private bool m_isHave_swordteamGuid;
        private ulong m_swordteamGuid;
        private bool m_isHave_swordteamName;
        /// <summary>
        /// Stays null until assigned. Because field 2 is written unconditionally, Serialize throws
        /// if the name is still null.
        /// </summary>
        private string m_swordteamName;
        private bool m_isHave_swordteamChiefGuid;
        private ulong m_swordteamChiefGuid;
        private bool m_isHave_creatDay;
        /// <summary>
        /// Sent as a varint of the value cast to ulong. A negative number therefore takes ten
        /// bytes, and the readers' int cast restores it.
        /// </summary>
        private int m_creatDay;
        private bool m_isHave_memberGuid;
        /// <summary>
        /// Lists start out empty rather than null, so a fresh instance can be read into or written
        /// at once. The matching has-flag stays false, because a field initializer assigns the
        /// field directly and skips the setter.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_memberGuid = new global::System.Collections.Generic.List<ulong>();
        private bool m_isHave_memberName;
        /// <summary>
        /// Elements are read and written in list order, with one key per element. Nothing here
        /// checks that this list and the other member lists have the same length.
        /// </summary>
        private global::System.Collections.Generic.List<string> m_memberName = new global::System.Collections.Generic.List<string>();
        private bool m_isHave_memberVIP;
        /// <summary>
        /// Every int list is written unpacked, one key per element, and each element is read back
        /// through a cast from a 64-bit varint.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_memberVIP = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_memberProf;
        private global::System.Collections.Generic.List<int> m_memberProf = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_memberLevel;
        private global::System.Collections.Generic.List<int> m_memberLevel = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_memberLastLogout;
        private global::System.Collections.Generic.List<int> m_memberLastLogout = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_memberState;
        private global::System.Collections.Generic.List<int> m_memberState = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_memberJob;
        private global::System.Collections.Generic.List<int> m_memberJob = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_combatval;
        private global::System.Collections.Generic.List<int> m_combatval = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_BodyId;
        private global::System.Collections.Generic.List<int> m_BodyId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_FaceId;
        private global::System.Collections.Generic.List<int> m_FaceId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_WeaponId;
        private global::System.Collections.Generic.List<int> m_WeaponId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_TalismanId;
        private global::System.Collections.Generic.List<int> m_TalismanId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_PlayerSex;
        private global::System.Collections.Generic.List<int> m_PlayerSex = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_WeaponRefineVisual;
        private global::System.Collections.Generic.List<int> m_WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_HairId;
        private global::System.Collections.Generic.List<int> m_HairId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_swordteamScore;
        /// <summary>
        /// Written as field 21 even when it was never set, so the output always carries a value,
        /// zero by default.
        /// </summary>
        private int m_swordteamScore;
        private bool m_isHave_nGroup;
        /// <summary>
        /// Field 22; like the score, it is written on every Serialize call whether or not
        /// has_nGroup is true.
        /// </summary>
        private int m_nGroup;
        private bool m_isHave_nPlaceInGroup;
        /// <summary>
        /// Field 23, written unconditionally in the same way as fields 21 and 22.
        /// </summary>
        private int m_nPlaceInGroup;
        private bool m_isHave_WeaponPolishVisual;
        /// <summary>
        /// Fields 24 and 25 come after the three scalars above, both in field numbering and in
        /// write order.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_WeaponPolishVisual = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_BodyColorEffectVisual;
        private global::System.Collections.Generic.List<int> m_BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Leaves every scalar at its default value and every list empty, with all has-flags false.
        /// </summary>
        public GC_SWORDTEAM_RET_OTHERINFO()
        {
        }
        
        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold exactly one message with
        /// nothing after it. Any trailing bytes would be parsed as more fields.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO Deserialize(global::System.IO.Stream stream)
        {
            GC_SWORDTEAM_RET_OTHERINFO instance = new GC_SWORDTEAM_RET_OTHERINFO();
            GC_SWORDTEAM_RET_OTHERINFO.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count in front of the message body and stops at that count. Bytes
        /// after the body are left unread for the caller.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SWORDTEAM_RET_OTHERINFO instance = new GC_SWORDTEAM_RET_OTHERINFO();
            GC_SWORDTEAM_RET_OTHERINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For callers that already know the body size from elsewhere. No prefix is read from the
        /// stream.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SWORDTEAM_RET_OTHERINFO instance = new GC_SWORDTEAM_RET_OTHERINFO();
            GC_SWORDTEAM_RET_OTHERINFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message, and the MemoryStream is disposed once the read
        /// returns. Every byte is parsed as part of the message, so padding or trailing data would
        /// be misread as fields.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO Deserialize(byte[] buffer)
        {
            GC_SWORDTEAM_RET_OTHERINFO instance = new GC_SWORDTEAM_RET_OTHERINFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_SWORDTEAM_RET_OTHERINFO.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance rather than a new one. Scalars found in the buffer
        /// overwrite their current values, and list entries are appended after any already present.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO Deserialize(byte[] buffer, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return GC_SWORDTEAM_RET_OTHERINFO.Deserialize(ms, instance);
        }
        
        /// <summary>
        /// Core reader. It scans key bytes until the end of the stream. One-byte keys for fields 1
        /// to 15 with their expected wire type take a fast path, and every other key takes a
        /// general path. A scalar keeps the last value seen for its field, while a repeated field
        /// appends, so reading into a used instance grows its lists instead of replacing them.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO Deserialize(global::System.IO.Stream stream, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            // Replaces any list a caller set to null. Because this goes through the setter, it
            // also raises that list's has-flag, which the Add calls further down never do.
            if (instance.memberGuid == null)
                instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
            if (instance.memberName == null)
                instance.memberName = new global::System.Collections.Generic.List<string>();
            if (instance.memberVIP == null)
                instance.memberVIP = new global::System.Collections.Generic.List<int>();
            if (instance.memberProf == null)
                instance.memberProf = new global::System.Collections.Generic.List<int>();
            if (instance.memberLevel == null)
                instance.memberLevel = new global::System.Collections.Generic.List<int>();
            if (instance.memberLastLogout == null)
                instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
            if (instance.memberState == null)
                instance.memberState = new global::System.Collections.Generic.List<int>();
            if (instance.memberJob == null)
                instance.memberJob = new global::System.Collections.Generic.List<int>();
            if (instance.combatval == null)
                instance.combatval = new global::System.Collections.Generic.List<int>();
            if (instance.BodyId == null)
                instance.BodyId = new global::System.Collections.Generic.List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new global::System.Collections.Generic.List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new global::System.Collections.Generic.List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
            if (instance.HairId == null)
                instance.HairId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponPolishVisual == null)
                instance.WeaponPolishVisual = new global::System.Collections.Generic.List<int>();
            if (instance.BodyColorEffectVisual == null)
                instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
            // The loop ends only when ReadByte returns -1 at the point where a key is expected.
            while (true)
            {
                // A key below 128 fits in one varint byte, so the byte itself is the whole key:
                // the field number times 8, plus the wire type.
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    // 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
                    case 8:
                        instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is field 2 with wire type 2, a length-prefixed run of bytes that
                    // ReadString decodes as a string.
                    case 18:
                        instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.swordteamChiefGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // The varint is read as 64 bits and then narrowed. The unchecked cast
                        // keeps the low 32 bits, so a ten-byte encoding of a negative value comes
                        // back negative: -1, written as 0xFFFFFFFFFFFFFFFF, returns as -1.
                        instance.creatDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Each occurrence of key 40 (field 5) adds one element. A repeated field
                        // arrives as many separate keys, not as one packed block.
                        instance.memberGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        // 50 is field 6 with wire type 2. Each name arrives as its own
                        // length-prefixed string.
                        instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        // Keys 56 to 120, in steps of 8, are fields 7 to 15. All of them are
                        // varints appended to their lists.
                        instance.memberVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.memberProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.memberLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.memberLastLogout.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.memberState.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.memberJob.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.combatval.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.BodyId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 120 (field 15) is the last field whose varint key fits in one byte. Field 16
                    // would need 128, which sets the continuation bit.
                    case 120:
                        instance.FaceId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Reached for any byte not matched above. It is either the first byte of a
                    // multi-byte key, or a one-byte key whose wire type differs from the one
                    // expected for its field, such as 10 (field 1, wire type 2).
                    default:
                        int x = key;
                        // ReadKey takes the first byte, which has already been consumed, reads the
                        // rest of the varint from the stream, and splits the result into a field
                        // number and a wire type. For the bytes 128, 1 the varint is 128, which is
                        // field 16 with wire type 0.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)x, stream);
                        switch (k.Field)
                        {
                            // 0 is not a valid protobuf field number, so this usually means the
                            // reader has lost its place in the data.
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // A field number from the message only counts when it arrives as a
                                // varint. With any other wire type, control leaves the inner
                                // switch, and the value is skipped before the outer break.
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            // Fields 17 to 25 follow the same pattern as field 16, and each is
                            // accepted only as a varint.
                            case 17:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.TalismanId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.PlayerSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponRefineVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.HairId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 21:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                // Fields 21 to 23 hold single values, so a later occurrence
                                // replaces an earlier one instead of appending.
                                instance.swordteamScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nPlaceInGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponPolishVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 25:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.BodyColorEffectVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            // Skips unknown field numbers, and fields 1 to 15 that arrive with an
                            // unexpected wire type. SkipKey steps over the value according to its
                            // wire type, so parsing resumes at the next key.
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                continue;
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        // Ends the handling of this key; the while loop then reads the next key
                        // byte.
                        break;
                }
            }

            // Returns the same object it was given, so the caller's reference and the result are
            // one instance.
            return instance;
        }
        
        /// <summary>
        /// Same field handling as the end-of-stream reader, but bounded. A varint length prefix is
        /// read first, and parsing stops when the stream position reaches the end of that body. The
        /// stream must support Position.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            // Same null repair as in Deserialize, with the same side effect on the has-flags.
            if (instance.memberGuid == null)
                instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
            if (instance.memberName == null)
                instance.memberName = new global::System.Collections.Generic.List<string>();
            if (instance.memberVIP == null)
                instance.memberVIP = new global::System.Collections.Generic.List<int>();
            if (instance.memberProf == null)
                instance.memberProf = new global::System.Collections.Generic.List<int>();
            if (instance.memberLevel == null)
                instance.memberLevel = new global::System.Collections.Generic.List<int>();
            if (instance.memberLastLogout == null)
                instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
            if (instance.memberState == null)
                instance.memberState = new global::System.Collections.Generic.List<int>();
            if (instance.memberJob == null)
                instance.memberJob = new global::System.Collections.Generic.List<int>();
            if (instance.combatval == null)
                instance.combatval = new global::System.Collections.Generic.List<int>();
            if (instance.BodyId == null)
                instance.BodyId = new global::System.Collections.Generic.List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new global::System.Collections.Generic.List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new global::System.Collections.Generic.List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
            if (instance.HairId == null)
                instance.HairId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponPolishVisual == null)
                instance.WeaponPolishVisual = new global::System.Collections.Generic.List<int>();
            if (instance.BodyColorEffectVisual == null)
                instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
            // The prefix is read as a 32-bit varint; adding the position just after it gives the
            // absolute end offset. For a prefix of 5 read at position 0, the position becomes 1
            // and the limit 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit is the normal way out. Going past it means a
                // value's encoding ran beyond the declared length, and this is reported as an
                // error.
                if (stream.Position >= limit)
                     if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                // Reaching the end of the stream before the limit means the body is shorter than
                // its prefix claimed. The method throws here instead of returning a partial
                // message.
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    // From here, key handling matches Deserialize case for case. A change to how
                    // one field is decoded must be made in all three readers.
                    case 8:
                        instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.swordteamChiefGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.creatDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.memberGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.memberVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.memberProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.memberLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.memberLastLogout.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.memberState.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.memberJob.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.combatval.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.BodyId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 120:
                        instance.FaceId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        int x = key;
                        // Multi-byte keys and keys with a mismatched wire type go through ReadKey
                        // exactly as in the unbounded reader.
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)x, stream);
                        switch (k.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.TalismanId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.PlayerSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponRefineVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.HairId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 21:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.swordteamScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nPlaceInGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponPolishVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 25:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.BodyColorEffectVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                continue;
                        }
                        // A skipped value can also run past the limit; the check at the top of the
                        // next pass catches that.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        break;
                }
            }

            // On success the stream sits exactly at the limit, ready for whatever follows the
            // message.
            return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, except that the body length comes from the caller
        /// instead of from a prefix. A length of 0 returns at once with nothing read; the only
        /// change to the instance is any null list being replaced.
        /// </summary>
        public static GC_SWORDTEAM_RET_OTHERINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            if (instance.memberGuid == null)
                instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
            if (instance.memberName == null)
                instance.memberName = new global::System.Collections.Generic.List<string>();
            if (instance.memberVIP == null)
                instance.memberVIP = new global::System.Collections.Generic.List<int>();
            if (instance.memberProf == null)
                instance.memberProf = new global::System.Collections.Generic.List<int>();
            if (instance.memberLevel == null)
                instance.memberLevel = new global::System.Collections.Generic.List<int>();
            if (instance.memberLastLogout == null)
                instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
            if (instance.memberState == null)
                instance.memberState = new global::System.Collections.Generic.List<int>();
            if (instance.memberJob == null)
                instance.memberJob = new global::System.Collections.Generic.List<int>();
            if (instance.combatval == null)
                instance.combatval = new global::System.Collections.Generic.List<int>();
            if (instance.BodyId == null)
                instance.BodyId = new global::System.Collections.Generic.List<int>();
            if (instance.FaceId == null)
                instance.FaceId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponId == null)
                instance.WeaponId = new global::System.Collections.Generic.List<int>();
            if (instance.TalismanId == null)
                instance.TalismanId = new global::System.Collections.Generic.List<int>();
            if (instance.PlayerSex == null)
                instance.PlayerSex = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponRefineVisual == null)
                instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
            if (instance.HairId == null)
                instance.HairId = new global::System.Collections.Generic.List<int>();
            if (instance.WeaponPolishVisual == null)
                instance.WeaponPolishVisual = new global::System.Collections.Generic.List<int>();
            if (instance.BodyColorEffectVisual == null)
                instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
            // A negative length puts the limit behind the current position, so the first check
            // throws "Read past max limit".
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                     if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                // The case table below is the same one used by the other two readers.
                switch (key)
                {
                    case 8:
                        instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.swordteamChiefGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.creatDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.memberGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.memberVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 64:
                        instance.memberProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.memberLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.memberLastLogout.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.memberState.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.memberJob.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.combatval.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.BodyId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 120:
                        instance.FaceId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        int x = key;
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)x, stream);
                        switch (k.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.TalismanId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 18:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.PlayerSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 19:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponRefineVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 20:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.HairId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 21:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.swordteamScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.nPlaceInGroup = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.WeaponPolishVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 25:
                                if (k.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
                                instance.BodyColorEffectVisual.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                continue;
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                        break;
                }
            }

            // Returns the instance passed in, with the fields from the given range merged into it.
            return instance;
        }
        
        /// <summary>
        /// Writes fields in ascending field-number order, with a separate key for each list
        /// element. The seven scalar fields are written whether or not their has-flags are set.
        /// Null lists are skipped, so a null list and an empty list produce the same bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            // Key 8 for field 1, followed by the value as a varint. An unset id is written as 0,
            // which takes a single byte.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamGuid);
            // Only the name is checked. Field 1 is already in the stream when this throws, so a
            // failed call leaves a partial message behind.
            if (instance.swordteamName == null)
                throw new global::System.ArgumentNullException("swordteamName", "Required by proto specification.");
            stream.WriteByte(18);
            // The string is encoded as UTF-8, and WriteBytes puts its byte count in front of it,
            // matching ReadString on the way in. A three-character ASCII name takes one length
            // byte plus three data bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.swordteamName));
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamChiefGuid);
            stream.WriteByte(32);
            // Casting a negative int to ulong sign-extends it, so -1 is written as ten varint
            // bytes. The readers' int cast undoes this.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.creatDay);
            // A null list writes nothing for its field. A reader then sees no keys for that field
            // and leaves its own list as it was.
            if (instance.memberGuid != null)
                foreach (ulong nn0 in instance.memberGuid)
                {
                    stream.WriteByte(40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, nn0);
                }
            if (instance.memberName != null)
                foreach (string nn1 in instance.memberName)
                {
                    // A null element in memberName makes UTF8.GetBytes throw, after all earlier
                    // fields have been written.
                    stream.WriteByte(50);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(nn1));
                }
            if (instance.memberVIP != null)
                foreach (int nn2 in instance.memberVIP)
                {
                    stream.WriteByte(56);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn2);
                }
            if (instance.memberProf != null)
                foreach (int nn3 in instance.memberProf)
                {
                    stream.WriteByte(64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn3);
                }
            if (instance.memberLevel != null)
                foreach (int nn4 in instance.memberLevel)
                {
                    stream.WriteByte(72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn4);
                }
            if (instance.memberLastLogout != null)
                foreach (int nn5 in instance.memberLastLogout)
                {
                    stream.WriteByte(80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn5);
                }
            if (instance.memberState != null)
                foreach (int nn6 in instance.memberState)
                {
                    stream.WriteByte(88);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn6);
                }
            if (instance.memberJob != null)
                foreach (int nn7 in instance.memberJob)
                {
                    stream.WriteByte(96);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn7);
                }
            if (instance.combatval != null)
                foreach (int nn8 in instance.combatval)
                {
                    stream.WriteByte(104);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn8);
                }
            if (instance.BodyId != null)
                foreach (int nn9 in instance.BodyId)
                {
                    stream.WriteByte(112);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn9);
                }
            if (instance.FaceId != null)
                foreach (int nn10 in instance.FaceId)
                {
                    stream.WriteByte(120);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn10);
                }
            if (instance.WeaponId != null)
                foreach (int nn11 in instance.WeaponId)
                {
                    // Field 16 needs a two-byte key: 16 << 3 is 128, which as a varint is 0x80
                    // 0x01, written here as 128, 1.
                    stream.Write(new byte[]{128, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn11);
                }
            if (instance.TalismanId != null)
                foreach (int nn12 in instance.TalismanId)
                {
                    // Each later field adds 8 to the first key byte: 136 is field 17, 144 is field
                    // 18, and so on up to 200 for field 25. The second byte stays 1 throughout.
                    stream.Write(new byte[]{136, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn12);
                }
            if (instance.PlayerSex != null)
                foreach (int nn13 in instance.PlayerSex)
                {
                    stream.Write(new byte[]{144, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn13);
                }
            if (instance.WeaponRefineVisual != null)
                foreach (int nn14 in instance.WeaponRefineVisual)
                {
                    stream.Write(new byte[]{152, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn14);
                }
            if (instance.HairId != null)
                foreach (int nn15 in instance.HairId)
                {
                    stream.Write(new byte[]{160, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn15);
                }
            // Because output follows field numbers, the scalars in fields 21 to 23 sit between the
            // HairId list and the last two lists.
            stream.Write(new byte[]{168, 1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.swordteamScore);
            stream.Write(new byte[]{176, 1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGroup);
            stream.Write(new byte[]{184, 1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nPlaceInGroup);
            if (instance.WeaponPolishVisual != null)
                foreach (int nn16 in instance.WeaponPolishVisual)
                {
                    stream.Write(new byte[]{192, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn16);
                }
            if (instance.BodyColorEffectVisual != null)
                foreach (int nn17 in instance.BodyColorEffectVisual)
                {
                    stream.Write(new byte[]{200, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)nn17);
                }
        }
        
        /// <summary>
        /// Collects the output of Serialize in a MemoryStream and returns a copy of its contents.
        /// If Serialize throws, the exception propagates and no array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_SWORDTEAM_RET_OTHERINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is serialized into a buffer first, because its length must be known before the
        /// prefix can be written. A 300-byte body gets the two-byte prefix 0xAC 0x02 (300 = 2 × 128
        /// + 44, with the low seven bits first and the continuation bit set).
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SWORDTEAM_RET_OTHERINFO instance)
        {
            byte[] buffer = GC_SWORDTEAM_RET_OTHERINFO.SerializeToBytes(instance);
            // Written as a 32-bit varint, the same width that DeserializeLengthDelimited reads
            // back.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// True once the setter has run, whether called by a caller or by a reader. It is never
        /// reset here, so it does not follow later changes to the value.
        /// </summary>
        public bool has_swordteamGuid
        {
            get { return this.m_isHave_swordteamGuid; }
        }
        /// <summary>
        /// Filled from field 1 varints. Assigning any value, 0 included, marks it present.
        /// </summary>
        public ulong swordteamGuid
        {
            get { return this.m_swordteamGuid; }
            set
            {
                this.m_swordteamGuid = value;
                this.m_isHave_swordteamGuid = true;
            }
        }

        public bool has_swordteamName
        {
            get { return this.m_isHave_swordteamName; }
        }
        /// <summary>
        /// Assigning null still raises has_swordteamName, yet Serialize throws on a null name. The
        /// flag alone therefore does not show that the instance can be written.
        /// </summary>
        public string swordteamName
        {
            get { return this.m_swordteamName; }
            set
            {
                this.m_swordteamName = value;
                this.m_isHave_swordteamName = true;
            }
        }

        public bool has_swordteamChiefGuid
        {
            get { return this.m_isHave_swordteamChiefGuid; }
        }
        /// <summary>
        /// Field 3. A reader sets it through this setter, so has_swordteamChiefGuid turns true
        /// whenever field 3 appears in the input.
        /// </summary>
        public ulong swordteamChiefGuid
        {
            get { return this.m_swordteamChiefGuid; }
            set
            {
                this.m_swordteamChiefGuid = value;
                this.m_isHave_swordteamChiefGuid = true;
            }
        }

        public bool has_creatDay
        {
            get { return this.m_isHave_creatDay; }
        }
        /// <summary>
        /// Field 4. Readers assign it through this setter, so has_creatDay reflects whether field 4
        /// appeared.
        /// </summary>
        public int creatDay
        {
            get { return this.m_creatDay; }
            set
            {
                this.m_creatDay = value;
                this.m_isHave_creatDay = true;
            }
        }

        /// <summary>
        /// Stays false after a read that only appends items with Add. It becomes true only when the
        /// list object itself is assigned, for example when a reader replaces a null list.
        /// </summary>
        public bool has_memberGuid
        {
            get { return this.m_isHave_memberGuid; }
        }
        /// <summary>
        /// The getter returns the live list, so edits made through it reach Serialize directly
        /// without touching has_memberGuid.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> memberGuid
        {
            get { return this.m_memberGuid; }
            set
            {
                this.m_memberGuid = value;
                this.m_isHave_memberGuid = true;
            }
        }

        public bool has_memberName
        {
            get { return this.m_isHave_memberName; }
        }
        /// <summary>
        /// Null may be assigned. Serialize then skips field 6, and a later read replaces the null
        /// with an empty list.
        /// </summary>
        public global::System.Collections.Generic.List<string> memberName
        {
            get { return this.m_memberName; }
            set
            {
                this.m_memberName = value;
                this.m_isHave_memberName = true;
            }
        }

        public bool has_memberVIP
        {
            get { return this.m_isHave_memberVIP; }
        }
        public global::System.Collections.Generic.List<int> memberVIP
        {
            get { return this.m_memberVIP; }
            set
            {
                this.m_memberVIP = value;
                this.m_isHave_memberVIP = true;
            }
        }

        public bool has_memberProf
        {
            get { return this.m_isHave_memberProf; }
        }
        public global::System.Collections.Generic.List<int> memberProf
        {
            get { return this.m_memberProf; }
            set
            {
                this.m_memberProf = value;
                this.m_isHave_memberProf = true;
            }
        }

        public bool has_memberLevel
        {
            get { return this.m_isHave_memberLevel; }
        }
        /// <summary>
        /// Like the other member lists, items can be appended to it without raising its has-flag.
        /// </summary>
        public global::System.Collections.Generic.List<int> memberLevel
        {
            get { return this.m_memberLevel; }
            set
            {
                this.m_memberLevel = value;
                this.m_isHave_memberLevel = true;
            }
        }

        public bool has_memberLastLogout
        {
            get { return this.m_isHave_memberLastLogout; }
        }
        public global::System.Collections.Generic.List<int> memberLastLogout
        {
            get { return this.m_memberLastLogout; }
            set
            {
                this.m_memberLastLogout = value;
                this.m_isHave_memberLastLogout = true;
            }
        }

        public bool has_memberState
        {
            get { return this.m_isHave_memberState; }
        }
        public global::System.Collections.Generic.List<int> memberState
        {
            get { return this.m_memberState; }
            set
            {
                this.m_memberState = value;
                this.m_isHave_memberState = true;
            }
        }

        public bool has_memberJob
        {
            get { return this.m_isHave_memberJob; }
        }
        public global::System.Collections.Generic.List<int> memberJob
        {
            get { return this.m_memberJob; }
            set
            {
                this.m_memberJob = value;
                this.m_isHave_memberJob = true;
            }
        }

        public bool has_combatval
        {
            get { return this.m_isHave_combatval; }
        }
        /// <summary>
        /// Field 13, key 104; it works the same way as the other int lists, one varint per element.
        /// </summary>
        public global::System.Collections.Generic.List<int> combatval
        {
            get { return this.m_combatval; }
            set
            {
                this.m_combatval = value;
                this.m_isHave_combatval = true;
            }
        }

        public bool has_BodyId
        {
            get { return this.m_isHave_BodyId; }
        }
        public global::System.Collections.Generic.List<int> BodyId
        {
            get { return this.m_BodyId; }
            set
            {
                this.m_BodyId = value;
                this.m_isHave_BodyId = true;
            }
        }

        public bool has_FaceId
        {
            get { return this.m_isHave_FaceId; }
        }
        public global::System.Collections.Generic.List<int> FaceId
        {
            get { return this.m_FaceId; }
            set
            {
                this.m_FaceId = value;
                this.m_isHave_FaceId = true;
            }
        }

        public bool has_WeaponId
        {
            get { return this.m_isHave_WeaponId; }
        }
        /// <summary>
        /// Stored as field 16, the first field whose key takes two bytes on the wire. It is
        /// therefore always read through ReadKey rather than the one-byte fast path.
        /// </summary>
        public global::System.Collections.Generic.List<int> WeaponId
        {
            get { return this.m_WeaponId; }
            set
            {
                this.m_WeaponId = value;
                this.m_isHave_WeaponId = true;
            }
        }

        public bool has_TalismanId
        {
            get { return this.m_isHave_TalismanId; }
        }
        /// <summary>
        /// Field 17, read only when it arrives as a varint; any other wire type is skipped.
        /// </summary>
        public global::System.Collections.Generic.List<int> TalismanId
        {
            get { return this.m_TalismanId; }
            set
            {
                this.m_TalismanId = value;
                this.m_isHave_TalismanId = true;
            }
        }

        public bool has_PlayerSex
        {
            get { return this.m_isHave_PlayerSex; }
        }
        public global::System.Collections.Generic.List<int> PlayerSex
        {
            get { return this.m_PlayerSex; }
            set
            {
                this.m_PlayerSex = value;
                this.m_isHave_PlayerSex = true;
            }
        }

        public bool has_WeaponRefineVisual
        {
            get { return this.m_isHave_WeaponRefineVisual; }
        }
        public global::System.Collections.Generic.List<int> WeaponRefineVisual
        {
            get { return this.m_WeaponRefineVisual; }
            set
            {
                this.m_WeaponRefineVisual = value;
                this.m_isHave_WeaponRefineVisual = true;
            }
        }

        public bool has_HairId
        {
            get { return this.m_isHave_HairId; }
        }
        public global::System.Collections.Generic.List<int> HairId
        {
            get { return this.m_HairId; }
            set
            {
                this.m_HairId = value;
                this.m_isHave_HairId = true;
            }
        }

        /// <summary>
        /// Raised when a reader sees field 21. Serialize writes the score whether or not this flag
        /// is set.
        /// </summary>
        public bool has_swordteamScore
        {
            get { return this.m_isHave_swordteamScore; }
        }
        public int swordteamScore
        {
            get { return this.m_swordteamScore; }
            set
            {
                this.m_swordteamScore = value;
                this.m_isHave_swordteamScore = true;
            }
        }

        public bool has_nGroup
        {
            get { return this.m_isHave_nGroup; }
        }
        /// <summary>
        /// Field 22, a single value; when several occurrences arrive, the last one read wins.
        /// </summary>
        public int nGroup
        {
            get { return this.m_nGroup; }
            set
            {
                this.m_nGroup = value;
                this.m_isHave_nGroup = true;
            }
        }

        public bool has_nPlaceInGroup
        {
            get { return this.m_isHave_nPlaceInGroup; }
        }
        /// <summary>
        /// Field 23, handled exactly like field 22.
        /// </summary>
        public int nPlaceInGroup
        {
            get { return this.m_nPlaceInGroup; }
            set
            {
                this.m_nPlaceInGroup = value;
                this.m_isHave_nPlaceInGroup = true;
            }
        }

        public bool has_WeaponPolishVisual
        {
            get { return this.m_isHave_WeaponPolishVisual; }
        }
        /// <summary>
        /// Field 24, key bytes 192, 1; appended one element per key.
        /// </summary>
        public global::System.Collections.Generic.List<int> WeaponPolishVisual
        {
            get { return this.m_WeaponPolishVisual; }
            set
            {
                this.m_WeaponPolishVisual = value;
                this.m_isHave_WeaponPolishVisual = true;
            }
        }

        public bool has_BodyColorEffectVisual
        {
            get { return this.m_isHave_BodyColorEffectVisual; }
        }
        /// <summary>
        /// Last field, number 25. Its key is written as 200, 1 and is recognised on input only
        /// after ReadKey decodes it.
        /// </summary>
        public global::System.Collections.Generic.List<int> BodyColorEffectVisual
        {
            get { return this.m_BodyColorEffectVisual; }
            set
            {
                this.m_BodyColorEffectVisual = value;
                this.m_isHave_BodyColorEffectVisual = true;
            }
        }
    }
}
