/*
 * Reads and writes a guild-list message in the protocol buffer wire format, keeping each of
 * thirteen repeated fields in its own list. Every Deserialize overload funnels into ReadField, one
 * tag at a time. Deserialize(Stream) stops at end of stream, while the length-bounded paths stop
 * at a computed position through ReadUntil. Serialize writes the lists in field-number order, and
 * SerializeLengthDelimited buffers that output so it can prefix the byte count. Each list has a
 * has_ flag that only its property setter turns on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message type with thirteen repeated fields, numbered 1 to 13 on the wire. Every field is
    /// stored as a List and encoded unpacked.
    /// </summary>
    [Serializable]
    public class GC_GUILD_RET_LIST
    {
        /// <summary>
        /// Presence flags, one per list. They start false and become true only when the matching
        /// property setter runs; adding items through a getter leaves them unchanged.
        /// </summary>
        private bool m_isHave_preserveGuildGuid;
        private bool m_isHave_guildGuid;
        private bool m_isHave_guildName;
        private bool m_isHave_guildChiefName;
        private bool m_isHave_guildChiefGuid;
        private bool m_isHave_guildChiefProf;
        private bool m_isHave_guildLevel;
        private bool m_isHave_guildMemberNum;
        private bool m_isHave_guildCombat;
        private bool m_isHave_isEnemyGuild;
        private bool m_isHave_guildApplyNum;
        private bool m_isHave_guildApplyMaxNum;
        private bool m_isHave_guildVitality;

        /// <summary>
        /// Lists start empty rather than null, so reading into a freshly constructed instance never
        /// needs EnsureLists to replace anything.
        /// </summary>
        private List<ulong> m_preserveGuildGuid = new List<ulong>();
        private List<ulong> m_guildGuid = new List<ulong>();
        private List<string> m_guildName = new List<string>();
        private List<string> m_guildChiefName = new List<string>();
        private List<ulong> m_guildChiefGuid = new List<ulong>();
        private List<int> m_guildChiefProf = new List<int>();
        private List<int> m_guildLevel = new List<int>();
        private List<int> m_guildMemberNum = new List<int>();
        private List<long> m_guildCombat = new List<long>();
        private List<int> m_isEnemyGuild = new List<int>();
        private List<int> m_guildApplyNum = new List<int>();
        private List<int> m_guildApplyMaxNum = new List<int>();
        private List<int> m_guildVitality = new List<int>();

        public GC_GUILD_RET_LIST()
        {
        }

        /// <summary>
        /// Consumes the whole stream, treating end of stream at a tag boundary as the end of the
        /// message.
        /// </summary>
        public static GC_GUILD_RET_LIST Deserialize(Stream stream)
        {
            var instance = new GC_GUILD_RET_LIST();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte-count prefix before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_GUILD_RET_LIST DeserializeLengthDelimited(Stream stream)
        {
            var instance = new GC_GUILD_RET_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position. The stream must report Position.
        /// </summary>
        public static GC_GUILD_RET_LIST DeserializeLength(Stream stream, int length)
        {
            var instance = new GC_GUILD_RET_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the entire array is taken as one message.
        /// </summary>
        public static GC_GUILD_RET_LIST Deserialize(byte[] buffer)
        {
            var instance = new GC_GUILD_RET_LIST();
            using (var memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the supplied instance rather than a new one. Lists are never cleared, so values
        /// read here are appended after any items already present.
        /// </summary>
        public static GC_GUILD_RET_LIST Deserialize(byte[] buffer, GC_GUILD_RET_LIST instance)
        {
            using (var memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        public static GC_GUILD_RET_LIST Deserialize(Stream stream, GC_GUILD_RET_LIST instance)
        {
            // Null lists must be replaced before ReadField calls Add on them. A list replaced here
            // also has its has_ flag set, because the replacement goes through the property
            // setter.
            EnsureLists(instance);
            while (true)
            {
                // A -1 from ReadByte is the only exit, so a message can end only between fields. A
                // value cut short would fail inside ProtocolParser instead.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, instance, keyByte);
            }
            return instance;
        }

        public static GC_GUILD_RET_LIST DeserializeLengthDelimited(Stream stream, GC_GUILD_RET_LIST instance)
        {
            EnsureLists(instance);
            // The prefix is read as a varint. Adding the current position turns the byte count
            // into an absolute end offset, which requires a stream that supports Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            // Example: prefix 5 read with the stream at position 1 gives a limit of 6.
            limit += stream.Position;
            ReadUntil(stream, instance, limit);
            return instance;
        }

        public static GC_GUILD_RET_LIST DeserializeLength(Stream stream, int length, GC_GUILD_RET_LIST instance)
        {
            EnsureLists(instance);
            // Same absolute-limit scheme as the length-delimited path, but the caller supplies the
            // byte count instead of reading it from the stream.
            long limit = stream.Position + length;
            ReadUntil(stream, instance, limit);
            return instance;
        }

        /// <summary>
        /// Each list that is null gets an empty list through its property setter, which also marks
        /// that field as present. Lists that are already non-null are left as they are.
        /// </summary>
        private static void EnsureLists(GC_GUILD_RET_LIST instance)
        {
            if (instance.preserveGuildGuid == null)
            {
                instance.preserveGuildGuid = new List<ulong>();
            }
            if (instance.guildGuid == null)
            {
                instance.guildGuid = new List<ulong>();
            }
            if (instance.guildName == null)
            {
                instance.guildName = new List<string>();
            }
            if (instance.guildChiefName == null)
            {
                instance.guildChiefName = new List<string>();
            }
            if (instance.guildChiefGuid == null)
            {
                instance.guildChiefGuid = new List<ulong>();
            }
            if (instance.guildChiefProf == null)
            {
                instance.guildChiefProf = new List<int>();
            }
            if (instance.guildLevel == null)
            {
                instance.guildLevel = new List<int>();
            }
            if (instance.guildMemberNum == null)
            {
                instance.guildMemberNum = new List<int>();
            }
            if (instance.guildCombat == null)
            {
                instance.guildCombat = new List<long>();
            }
            if (instance.isEnemyGuild == null)
            {
                instance.isEnemyGuild = new List<int>();
            }
            if (instance.guildApplyNum == null)
            {
                instance.guildApplyNum = new List<int>();
            }
            if (instance.guildApplyMaxNum == null)
            {
                instance.guildApplyMaxNum = new List<int>();
            }
            if (instance.guildVitality == null)
            {
                instance.guildVitality = new List<int>();
            }
        }

        /// <summary>
        /// Reads fields until the stream position reaches limit exactly. Every field is consumed in
        /// full, so the position is checked only between fields.
        /// </summary>
        private static void ReadUntil(Stream stream, GC_GUILD_RET_LIST instance, long limit)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit is a clean finish. Landing past it means the
                    // last field ran across the message boundary, which is an error.
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the body is shorter than the length
                // it declared.
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, instance, keyByte);
            }
        }

        /// <summary>
        /// keyByte is a tag's first byte, already consumed by the caller. Protocol buffer tags are
        /// (field number &lt;&lt; 3) | wire type, so every tag here fits in one byte for fields 1
        /// to 13.
        /// </summary>
        private static void ReadField(Stream stream, GC_GUILD_RET_LIST instance, int keyByte)
        {
            switch (keyByte)
            {
                // 8 is field 1 with wire type 0 (varint). Each match appends one element, so a
                // repeated field grows by one item per tag seen.
                case 8:
                    instance.preserveGuildGuid.Add(ProtocolParser.ReadUInt64(stream));
                    return;
                case 16:
                    instance.guildGuid.Add(ProtocolParser.ReadUInt64(stream));
                    return;
                // 26 is field 3 with wire type 2 (length-delimited), which ReadString uses as a
                // length prefix followed by the text bytes.
                case 26:
                    instance.guildName.Add(ProtocolParser.ReadString(stream));
                    return;
                case 34:
                    instance.guildChiefName.Add(ProtocolParser.ReadString(stream));
                    return;
                case 40:
                    instance.guildChiefGuid.Add(ProtocolParser.ReadUInt64(stream));
                    return;
                case 48:
                    // Every int field is read as a 64-bit varint and cast down to 32 bits. A
                    // negative int written by Serialize as a 10-byte varint comes back to the same
                    // value, because the cast keeps only the low 32 bits.
                    instance.guildChiefProf.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 56:
                    instance.guildLevel.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 64:
                    instance.guildMemberNum.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 72:
                    // The long field keeps all 64 bits, so negative values round-trip through the
                    // ulong cast unchanged.
                    instance.guildCombat.Add((long)ProtocolParser.ReadUInt64(stream));
                    return;
                case 80:
                    instance.isEnemyGuild.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 88:
                    instance.guildApplyNum.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 96:
                    instance.guildApplyMaxNum.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
                case 104:
                    instance.guildVitality.Add((int)ProtocolParser.ReadUInt64(stream));
                    return;
            }

            // Any other tag is an unknown or multi-byte key. ReadKey completes the key from the
            // byte already read plus any further bytes in the stream.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is invalid in protocol buffers, so it signals corrupt or misaligned
            // input rather than an unknown field.
            if (key.Field == 0u)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // Unknown fields are skipped according to their wire type and never stored, so they
            // are lost when the message is written back out.
            ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Writes the lists in field-number order, each element with its own tag. A message read
        /// with fields interleaved is therefore written back grouped by field, with order kept only
        /// within each list.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_RET_LIST instance)
        {
            // A null list writes nothing, the same as an empty one. Nothing here checks the has_
            // flags.
            if (instance.preserveGuildGuid != null)
            {
                foreach (ulong value in instance.preserveGuildGuid)
                {
                    // One tag per element (unpacked encoding). Example: preserveGuildGuid holding
                    // {5} emits the bytes 8 and 5.
                    stream.WriteByte((byte)8);
                    ProtocolParser.WriteUInt64(stream, value);
                }
            }
            if (instance.guildGuid != null)
            {
                foreach (ulong value in instance.guildGuid)
                {
                    stream.WriteByte((byte)16);
                    ProtocolParser.WriteUInt64(stream, value);
                }
            }
            if (instance.guildName != null)
            {
                foreach (string value in instance.guildName)
                {
                    stream.WriteByte((byte)26);
                    // Each string is encoded as UTF-8 and written with a byte-length prefix.
                    // Example: "ab" becomes 26, 2, then the two character bytes.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(value));
                }
            }
            if (instance.guildChiefName != null)
            {
                foreach (string value in instance.guildChiefName)
                {
                    stream.WriteByte((byte)34);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(value));
                }
            }
            if (instance.guildChiefGuid != null)
            {
                foreach (ulong value in instance.guildChiefGuid)
                {
                    stream.WriteByte((byte)40);
                    ProtocolParser.WriteUInt64(stream, value);
                }
            }
            if (instance.guildChiefProf != null)
            {
                foreach (int value in instance.guildChiefProf)
                {
                    stream.WriteByte((byte)48);
                    // Casting a negative int to ulong sign-extends it, so -1 becomes
                    // 0xFFFFFFFFFFFFFFFF and takes the full 10-byte varint. Non-negative values
                    // keep their short encoding.
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildLevel != null)
            {
                foreach (int value in instance.guildLevel)
                {
                    stream.WriteByte((byte)56);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildMemberNum != null)
            {
                foreach (int value in instance.guildMemberNum)
                {
                    stream.WriteByte((byte)64);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildCombat != null)
            {
                foreach (long value in instance.guildCombat)
                {
                    stream.WriteByte((byte)72);
                    // Writing guildCombat uses the same sign-extended varint as the int fields,
                    // with no zigzag encoding.
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.isEnemyGuild != null)
            {
                foreach (int value in instance.isEnemyGuild)
                {
                    stream.WriteByte((byte)80);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildApplyNum != null)
            {
                foreach (int value in instance.guildApplyNum)
                {
                    stream.WriteByte((byte)88);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildApplyMaxNum != null)
            {
                foreach (int value in instance.guildApplyMaxNum)
                {
                    stream.WriteByte((byte)96);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
            if (instance.guildVitality != null)
            {
                foreach (int value in instance.guildVitality)
                {
                    stream.WriteByte((byte)104);
                    ProtocolParser.WriteUInt64(stream, (ulong)value);
                }
            }
        }

        /// <summary>
        /// Builds the body in memory so callers get a standalone array. This array carries no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_RET_LIST instance)
        {
            using (var memory = new MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_RET_LIST instance)
        {
            // The body is serialized first because the prefix must hold its byte count before the
            // body is written.
            byte[] data = SerializeToBytes(instance);
            // Example: a 3-byte body is written as a varint 3 followed by the three bytes.
            // DeserializeLengthDelimited reads back exactly this layout.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True only after preserveGuildGuid has been assigned through its setter, including by
        /// EnsureLists on a null list. Deserializing into a new instance leaves it false even when
        /// elements arrive.
        /// </summary>
        public bool has_preserveGuildGuid
        {
            get { return m_isHave_preserveGuildGuid; }
        }

        /// <summary>
        /// Assigning stores the given list itself and marks the field present, even when the value
        /// is null. Serialize skips a null list and EnsureLists replaces it on the next read.
        /// </summary>
        public List<ulong> preserveGuildGuid
        {
            get { return m_preserveGuildGuid; }
            set
            {
                m_preserveGuildGuid = value;
                m_isHave_preserveGuildGuid = true;
            }
        }

        /// <summary>
        /// Each remaining has_ and list pair follows the same rules as preserveGuildGuid.
        /// </summary>
        public bool has_guildGuid
        {
            get { return m_isHave_guildGuid; }
        }

        public List<ulong> guildGuid
        {
            get { return m_guildGuid; }
            set
            {
                m_guildGuid = value;
                m_isHave_guildGuid = true;
            }
        }

        public bool has_guildName
        {
            get { return m_isHave_guildName; }
        }

        public List<string> guildName
        {
            get { return m_guildName; }
            set
            {
                m_guildName = value;
                m_isHave_guildName = true;
            }
        }

        public bool has_guildChiefName
        {
            get { return m_isHave_guildChiefName; }
        }

        public List<string> guildChiefName
        {
            get { return m_guildChiefName; }
            set
            {
                m_guildChiefName = value;
                m_isHave_guildChiefName = true;
            }
        }

        public bool has_guildChiefGuid
        {
            get { return m_isHave_guildChiefGuid; }
        }

        public List<ulong> guildChiefGuid
        {
            get { return m_guildChiefGuid; }
            set
            {
                m_guildChiefGuid = value;
                m_isHave_guildChiefGuid = true;
            }
        }

        public bool has_guildChiefProf
        {
            get { return m_isHave_guildChiefProf; }
        }

        public List<int> guildChiefProf
        {
            get { return m_guildChiefProf; }
            set
            {
                m_guildChiefProf = value;
                m_isHave_guildChiefProf = true;
            }
        }

        public bool has_guildLevel
        {
            get { return m_isHave_guildLevel; }
        }

        public List<int> guildLevel
        {
            get { return m_guildLevel; }
            set
            {
                m_guildLevel = value;
                m_isHave_guildLevel = true;
            }
        }

        public bool has_guildMemberNum
        {
            get { return m_isHave_guildMemberNum; }
        }

        public List<int> guildMemberNum
        {
            get { return m_guildMemberNum; }
            set
            {
                m_guildMemberNum = value;
                m_isHave_guildMemberNum = true;
            }
        }

        public bool has_guildCombat
        {
            get { return m_isHave_guildCombat; }
        }

        /// <summary>
        /// guildCombat is the only list of long values; ReadField and Serialize both keep all 64
        /// bits of each element.
        /// </summary>
        public List<long> guildCombat
        {
            get { return m_guildCombat; }
            set
            {
                m_guildCombat = value;
                m_isHave_guildCombat = true;
            }
        }

        public bool has_isEnemyGuild
        {
            get { return m_isHave_isEnemyGuild; }
        }

        public List<int> isEnemyGuild
        {
            get { return m_isEnemyGuild; }
            set
            {
                m_isEnemyGuild = value;
                m_isHave_isEnemyGuild = true;
            }
        }

        public bool has_guildApplyNum
        {
            get { return m_isHave_guildApplyNum; }
        }

        public List<int> guildApplyNum
        {
            get { return m_guildApplyNum; }
            set
            {
                m_guildApplyNum = value;
                m_isHave_guildApplyNum = true;
            }
        }

        public bool has_guildApplyMaxNum
        {
            get { return m_isHave_guildApplyMaxNum; }
        }

        public List<int> guildApplyMaxNum
        {
            get { return m_guildApplyMaxNum; }
            set
            {
                m_guildApplyMaxNum = value;
                m_isHave_guildApplyMaxNum = true;
            }
        }

        public bool has_guildVitality
        {
            get { return m_isHave_guildVitality; }
        }

        /// <summary>
        /// guildVitality is field 13 (tag 104), the last field handled. Tags for higher field
        /// numbers fall through to the skip path in ReadField.
        /// </summary>
        public List<int> guildVitality
        {
            get { return m_guildVitality; }
            set
            {
                m_guildVitality = value;
                m_isHave_guildVitality = true;
            }
        }
    }
}
