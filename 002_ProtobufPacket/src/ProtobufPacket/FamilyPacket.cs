/*
 * Defines five protocol buffer message classes, each holding one or two fields with a presence
 * flag per field, and static methods that read and write them through the SilentOrbit
 * ProtocolParser helpers. In every class the convenience overloads create a new instance or wrap a
 * byte array in a MemoryStream, then call the overload that takes a stream and an instance. There
 * are three read modes: read to the end of the stream, read after a varint length prefix, or read
 * a length the caller supplies. Serialize writes each field as a key byte followed by its value.
 * SerializeToBytes captures that output in a MemoryStream, and SerializeLengthDelimited puts the
 * byte count in front of it. No static state is shared; the only state is each instance's field
 * values and their flags.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Message with one string field, field number 1, sent under wire key 10. m_isHave_familyName
    /// records whether the setter has ever run, which is separate from whether the string is null.
    /// </summary>
    [System.Serializable]
    public class CG_FAMILY_CREATE
    {
        /// <summary>
        /// Becomes true on the first assignment to familyName, including an assignment of null, and
        /// nothing in the class sets it back to false.
        /// </summary>
        private bool m_isHave_familyName = false;
        private string m_familyName;
        public CG_FAMILY_CREATE()
        {
        }

        /// <summary>
        /// Builds a fresh instance and reads the stream to its end. With an empty stream the result
        /// has familyName null and has_familyName false.
        /// </summary>
        public static CG_FAMILY_CREATE Deserialize(System.IO.Stream stream)
        {
            CG_FAMILY_CREATE instance = new CG_FAMILY_CREATE();
            CG_FAMILY_CREATE.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body. The stream must support Position,
        /// because the delegate compares positions against that count.
        /// </summary>
        public static CG_FAMILY_CREATE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_FAMILY_CREATE instance = new CG_FAMILY_CREATE();
            CG_FAMILY_CREATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller gives the body size instead of a prefix being read, so the stream must
        /// already sit at the first key byte of the body.
        /// </summary>
        public static CG_FAMILY_CREATE DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_FAMILY_CREATE instance = new CG_FAMILY_CREATE();
            CG_FAMILY_CREATE.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message, so any trailing bytes are parsed as further
        /// fields rather than ignored.
        /// </summary>
        public static CG_FAMILY_CREATE Deserialize(byte[] buffer)
        {
            CG_FAMILY_CREATE instance = new CG_FAMILY_CREATE();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields absent from the buffer keep their old values
        /// and flags, and fields present overwrite them.
        /// </summary>
        public static CG_FAMILY_CREATE Deserialize(byte[] buffer, CG_FAMILY_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until ReadByte reports -1, so this form consumes everything after the
        /// current position. It cannot be used when another message follows on the same stream.
        /// </summary>
        public static CG_FAMILY_CREATE Deserialize(System.IO.Stream stream, CG_FAMILY_CREATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // Only single-byte keys are matched directly. A protobuf key is (field << 3) |
                // wire type, so 10 is field 1 with wire type 2, a length-prefixed value.
                switch (keyByte)
                {
                    case 10:
                        // If field 1 occurs twice, the later string overwrites the earlier one, so
                        // the last occurrence wins.
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Any other key, including keys longer than one byte, is decoded by
                        // ReadKey starting from the byte already consumed. It is then skipped
                        // according to its wire type, so unknown fields do not stop the parse.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid in protobuf. A zero here means the stream
                        // is misaligned or corrupt, and parsing stops with an exception.
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// The limit is taken after the prefix has been read. If the prefix byte 05 sits at
        /// position 0, Position becomes 1 and the limit is 6, so bytes 1 through 5 form the body.
        /// </summary>
        public static CG_FAMILY_CREATE DeserializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_CREATE instance)
        {
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // A field that ends past the limit, such as a string whose length overruns the
                // declared size, is caught on the next pass. It throws here instead of the loop
                // reading on into the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, running out of data before the limit is an
                // error, because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FAMILY_CREATE DeserializeLength(System.IO.Stream stream, int length, CG_FAMILY_CREATE instance)
        {
            // A length of 0 makes the limit equal to Position, so the loop exits at once and the
            // instance comes back unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                // With a negative length the limit starts below Position, so the first pass finds
                // Position greater than the limit and throws InvalidOperationException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_FAMILY_CREATE instance)
        {
            // familyName is required. A null name throws before any byte is written, so the stream
            // is left untouched.
            if (instance.familyName == null)
                throw new System.ArgumentNullException("familyName", "Required by proto specification.");
            // Key 10, then the UTF-8 bytes with their length in front. For example, "abc" is
            // written as 0A 03 61 62 63.
            stream.WriteByte(10);
            // The prefix counts encoded bytes, not characters, so a non-ASCII name takes more than
            // one byte per character.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.familyName));
        }

        /// <summary>
        /// If Serialize throws, the MemoryStream is disposed and no array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(CG_FAMILY_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_FAMILY_CREATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is serialized into a buffer first because its byte count must be known
        /// before the prefix is written. For "abc" the output is 05 followed by the five body
        /// bytes, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_CREATE instance)
        {
            byte[] buffer = CG_FAMILY_CREATE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once familyName has been assigned, either by a caller or by a parse that met key
        /// 10. Serialize does not check it.
        /// </summary>
        public bool has_familyName
        {
            get
            {
                return m_isHave_familyName;
            }
        }

        /// <summary>
        /// The setter stores the value and marks the field present in one step.
        /// </summary>
        public string familyName
        {
            get
            {
                return m_familyName;
            }
            set
            {
                m_familyName = value;
                m_isHave_familyName = true;
            }
        }

    }

}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with two fields: familyGuid, an unsigned varint in field 1 (key 8), and familyName,
    /// a string in field 2 (key 18).
    /// </summary>
    [System.Serializable]
    public class GC_FAMILY_CREATE
    {
        /// <summary>
        /// Each field has its own flag. The matching setter raises it, and nothing clears it.
        /// </summary>
        private bool m_isHave_familyGuid = false;
        private ulong m_familyGuid;
        private bool m_isHave_familyName = false;
        private string m_familyName;
        public GC_FAMILY_CREATE()
        {
        }

        /// <summary>
        /// Reads to the end of the stream. Fields may arrive in either order, and absent ones stay
        /// 0 and null with their flags false.
        /// </summary>
        public static GC_FAMILY_CREATE Deserialize(System.IO.Stream stream)
        {
            GC_FAMILY_CREATE instance = new GC_FAMILY_CREATE();
            GC_FAMILY_CREATE.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first, then exactly that many body bytes.
        /// </summary>
        public static GC_FAMILY_CREATE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_FAMILY_CREATE instance = new GC_FAMILY_CREATE();
            GC_FAMILY_CREATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current Position without a prefix.
        /// </summary>
        public static GC_FAMILY_CREATE DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_FAMILY_CREATE instance = new GC_FAMILY_CREATE();
            GC_FAMILY_CREATE.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is one message. An empty array yields default values with both flags
        /// false.
        /// </summary>
        public static GC_FAMILY_CREATE Deserialize(byte[] buffer)
        {
            GC_FAMILY_CREATE instance = new GC_FAMILY_CREATE();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_FAMILY_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only fields found in the buffer are overwritten on the given instance.
        /// </summary>
        public static GC_FAMILY_CREATE Deserialize(byte[] buffer, GC_FAMILY_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_FAMILY_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Same unbounded loop as the single-field messages, with two recognized keys.
        /// </summary>
        public static GC_FAMILY_CREATE Deserialize(System.IO.Stream stream, GC_FAMILY_CREATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0, a varint decoded into a 64-bit unsigned
                    // value.
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2, since (2 << 3) | 2 = 18.
                    case 18:
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Keys other than 8 and 18 are skipped by wire type after the field-0
                        // check.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// The limit is the prefix value plus the Position just after the prefix, so the body must
        /// end exactly there.
        /// </summary>
        public static GC_FAMILY_CREATE DeserializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_CREATE instance)
        {
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                // End of stream inside the declared body throws instead of returning a partial
                // message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Bounded by the caller's length instead of a prefix; a length of 0 returns the instance
        /// untouched.
        /// </summary>
        public static GC_FAMILY_CREATE DeserializeLength(System.IO.Stream stream, int length, GC_FAMILY_CREATE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.familyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// familyGuid is always written, even when has_familyGuid is false, so an unset guid goes
        /// out as 08 00. A guid of 300 is written as 08 AC 02.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_FAMILY_CREATE instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyGuid);
            // The guid has already been written when this check runs. A null name therefore throws
            // with key 8 and its varint already on the stream. SerializeToBytes discards its
            // buffer in that case, but a caller's own stream keeps those bytes.
            if (instance.familyName == null)
                throw new System.ArgumentNullException("familyName", "Required by proto specification.");
            // Key 18 marks field 2. The name follows as length-prefixed UTF-8, so a guid of 300
            // with "ab" gives 08 AC 02 12 02 61 62.
            stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.familyName));
        }

        /// <summary>
        /// Returns the complete encoding; it is empty only if Serialize wrote nothing, which cannot
        /// happen here because the guid is always written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_FAMILY_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_FAMILY_CREATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For a guid of 300 and the name "ab", the body is 7 bytes, so the output starts with 07.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_CREATE instance)
        {
            byte[] buffer = GC_FAMILY_CREATE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether familyGuid was assigned. A guid of 0 that was explicitly set reads as
        /// present.
        /// </summary>
        public bool has_familyGuid
        {
            get
            {
                return m_isHave_familyGuid;
            }
        }

        /// <summary>
        /// Setting the value also marks it present, so a parse that meets key 8 raises the flag.
        /// </summary>
        public ulong familyGuid
        {
            get
            {
                return m_familyGuid;
            }
            set
            {
                m_familyGuid = value;
                m_isHave_familyGuid = true;
            }
        }
        /// <summary>
        /// Reports whether familyName was assigned, which can be true while the value is null.
        /// </summary>
        public bool has_familyName
        {
            get
            {
                return m_isHave_familyName;
            }
        }

        /// <summary>
        /// Assigning null still marks the field present, yet Serialize rejects a null name.
        /// </summary>
        public string familyName
        {
            get
            {
                return m_familyName;
            }
            set
            {
                m_familyName = value;
                m_isHave_familyName = true;
            }
        }

    }

}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with a single unsigned 64-bit field, familyGuid, in field 1 under key 8.
    /// </summary>
    [System.Serializable]
    public class CG_FAMILY_JOIN
    {
        /// <summary>
        /// Stays false until familyGuid is set by a caller or by a parse that reads key 8.
        /// </summary>
        private bool m_isHave_familyGuid = false;
        private ulong m_familyGuid;
        public CG_FAMILY_JOIN()
        {
        }

        /// <summary>
        /// Reads to the end of the stream. An empty stream gives familyGuid 0 and has_familyGuid
        /// false.
        /// </summary>
        public static CG_FAMILY_JOIN Deserialize(System.IO.Stream stream)
        {
            CG_FAMILY_JOIN instance = new CG_FAMILY_JOIN();
            CG_FAMILY_JOIN.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// The stream must be seekable, because both the limit and the loop test use Position.
        /// </summary>
        public static CG_FAMILY_JOIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_FAMILY_JOIN instance = new CG_FAMILY_JOIN();
            CG_FAMILY_JOIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller gives the body size; the stream must be at the first key byte.
        /// </summary>
        public static CG_FAMILY_JOIN DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_FAMILY_JOIN instance = new CG_FAMILY_JOIN();
            CG_FAMILY_JOIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Bytes after the message in the array are parsed as more fields, not ignored.
        /// </summary>
        public static CG_FAMILY_JOIN Deserialize(byte[] buffer)
        {
            CG_FAMILY_JOIN instance = new CG_FAMILY_JOIN();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_JOIN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An existing instance keeps its familyGuid when the buffer holds no key 8.
        /// </summary>
        public static CG_FAMILY_JOIN Deserialize(byte[] buffer, CG_FAMILY_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_JOIN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only when ReadByte returns -1; a second key 8 overwrites the first value.
        /// </summary>
        public static CG_FAMILY_JOIN Deserialize(System.IO.Stream stream, CG_FAMILY_JOIN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    case 8:
                        // ReadUInt64 reads continuation bytes until a byte without its top bit
                        // set, so AC 02 decodes to 300.
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys are decoded in full and skipped, so added fields from other
                        // senders are tolerated.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FAMILY_JOIN DeserializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_JOIN instance)
        {
            // The prefix is read as an unsigned 32-bit varint and widened to long before Position
            // is added, so a large prefix cannot overflow an int.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing beyond the limit means the last varint overran the declared size.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // A truncated body throws EndOfStreamException instead of returning a partial
                // message.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FAMILY_JOIN DeserializeLength(System.IO.Stream stream, int length, CG_FAMILY_JOIN instance)
        {
            // The limit is Position plus length, so a negative length throws on the first pass.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes key 8 and the varint whether or not has_familyGuid is set. A value of 300 gives
        /// 08 AC 02, 0 gives 08 00, and ulong.MaxValue takes ten varint bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_FAMILY_JOIN instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyGuid);
        }

        /// <summary>
        /// Returns only what Serialize wrote, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_FAMILY_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_FAMILY_JOIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A guid of 300 gives a 3-byte body, so the output is 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_JOIN instance)
        {
            byte[] buffer = CG_FAMILY_JOIN.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Not consulted by Serialize, which always emits the guid.
        /// </summary>
        public bool has_familyGuid
        {
            get
            {
                return m_isHave_familyGuid;
            }
        }

        /// <summary>
        /// The setter stores the value and raises the presence flag together.
        /// </summary>
        public ulong familyGuid
        {
            get
            {
                return m_familyGuid;
            }
            set
            {
                m_familyGuid = value;
                m_isHave_familyGuid = true;
            }
        }

    }

}

namespace ProtobufPacket
{
    /// <summary>
    /// Same wire layout as CG_FAMILY_JOIN: a single varint familyGuid in field 1 under key 8.
    /// </summary>
    [System.Serializable]
    public class GC_FAMILY_JOIN
    {
        /// <summary>
        /// Raised by the familyGuid setter, including during parsing, and never lowered.
        /// </summary>
        private bool m_isHave_familyGuid = false;
        private ulong m_familyGuid;
        public GC_FAMILY_JOIN()
        {
        }

        /// <summary>
        /// Reads until end of stream into a new instance.
        /// </summary>
        public static GC_FAMILY_JOIN Deserialize(System.IO.Stream stream)
        {
            GC_FAMILY_JOIN instance = new GC_FAMILY_JOIN();
            GC_FAMILY_JOIN.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix, then a body of exactly that size.
        /// </summary>
        public static GC_FAMILY_JOIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_FAMILY_JOIN instance = new GC_FAMILY_JOIN();
            GC_FAMILY_JOIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a body of the caller's length without a prefix.
        /// </summary>
        public static GC_FAMILY_JOIN DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_FAMILY_JOIN instance = new GC_FAMILY_JOIN();
            GC_FAMILY_JOIN.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty array yields familyGuid 0 with its flag false.
        /// </summary>
        public static GC_FAMILY_JOIN Deserialize(byte[] buffer)
        {
            GC_FAMILY_JOIN instance = new GC_FAMILY_JOIN();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_FAMILY_JOIN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance; values already present survive if the buffer lacks key 8.
        /// </summary>
        public static GC_FAMILY_JOIN Deserialize(byte[] buffer, GC_FAMILY_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_FAMILY_JOIN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Unbounded read that treats end of stream as the normal end of the message.
        /// </summary>
        public static GC_FAMILY_JOIN Deserialize(System.IO.Stream stream, GC_FAMILY_JOIN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    case 8:
                        // Field 1 varint. Because the layout matches CG_FAMILY_JOIN, the bytes of
                        // either message parse as the other.
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Field 0 throws; any other unknown field is skipped by wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_FAMILY_JOIN DeserializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_JOIN instance)
        {
            // Prefix plus the current Position gives the absolute end offset of the body.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Exactly at the limit ends the message; past it throws
                    // InvalidOperationException.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Data that runs out before the limit throws.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_FAMILY_JOIN DeserializeLength(System.IO.Stream stream, int length, GC_FAMILY_JOIN instance)
        {
            // No prefix is read; the caller's length alone sets the end offset.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.familyGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Always emits key 8 and the guid varint, so even a fresh instance produces 08 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_FAMILY_JOIN instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyGuid);
        }

        /// <summary>
        /// Collects Serialize output into a new array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_FAMILY_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_FAMILY_JOIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is buffered first so its length can precede it; a guid of 0 gives 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_JOIN instance)
        {
            byte[] buffer = GC_FAMILY_JOIN.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True after any assignment to familyGuid, including one made while parsing.
        /// </summary>
        public bool has_familyGuid
        {
            get
            {
                return m_isHave_familyGuid;
            }
        }

        /// <summary>
        /// Assigning stores the guid and marks it present.
        /// </summary>
        public ulong familyGuid
        {
            get
            {
                return m_familyGuid;
            }
            set
            {
                m_familyGuid = value;
                m_isHave_familyGuid = true;
            }
        }

    }

}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with one unsigned 64-bit field, requester, in field 1 under key 8. Its bytes match
    /// the JOIN messages, so the receiver must already know which class to parse with.
    /// </summary>
    [System.Serializable]
    public class CG_FAMILY_LEAVE
    {
        /// <summary>
        /// Set by the requester setter and never reset.
        /// </summary>
        private bool m_isHave_requester = false;
        private ulong m_requester;
        public CG_FAMILY_LEAVE()
        {
        }

        /// <summary>
        /// Reads to the end of the stream; an empty stream leaves requester 0 and has_requester
        /// false.
        /// </summary>
        public static CG_FAMILY_LEAVE Deserialize(System.IO.Stream stream)
        {
            CG_FAMILY_LEAVE instance = new CG_FAMILY_LEAVE();
            CG_FAMILY_LEAVE.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Requires a varint byte count before the body and a stream that reports Position.
        /// </summary>
        public static CG_FAMILY_LEAVE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_FAMILY_LEAVE instance = new CG_FAMILY_LEAVE();
            CG_FAMILY_LEAVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length; no prefix is consumed.
        /// </summary>
        public static CG_FAMILY_LEAVE DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_FAMILY_LEAVE instance = new CG_FAMILY_LEAVE();
            CG_FAMILY_LEAVE.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The entire array is parsed as one message.
        /// </summary>
        public static CG_FAMILY_LEAVE Deserialize(byte[] buffer)
        {
            CG_FAMILY_LEAVE instance = new CG_FAMILY_LEAVE();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_LEAVE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance; a buffer without key 8 keeps the old requester.
        /// </summary>
        public static CG_FAMILY_LEAVE Deserialize(byte[] buffer, CG_FAMILY_LEAVE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_FAMILY_LEAVE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until -1; repeated key 8 keeps the last value.
        /// </summary>
        public static CG_FAMILY_LEAVE Deserialize(System.IO.Stream stream, CG_FAMILY_LEAVE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    case 8:
                        // Decodes field 1 as a varint, so 08 AC 02 sets requester to 300.
                        instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Multi-byte and unknown keys are decoded, checked for field 0, then
                        // skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FAMILY_LEAVE DeserializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_LEAVE instance)
        {
            // The limit is the prefix value plus the Position after the prefix.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // An exact landing ends the message; an overrun throws.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // A truncated body throws EndOfStreamException.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FAMILY_LEAVE DeserializeLength(System.IO.Stream stream, int length, CG_FAMILY_LEAVE instance)
        {
            // A zero length returns at once, and a negative length throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes key 8 and requester even when has_requester is false, so an unset requester is
        /// written as 0.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_FAMILY_LEAVE instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);
        }

        /// <summary>
        /// Returns the unprefixed encoding; requester 300 gives 08 AC 02.
        /// </summary>
        public static byte[] SerializeToBytes(CG_FAMILY_LEAVE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_FAMILY_LEAVE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Length-prefixed form; requester 300 gives 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAMILY_LEAVE instance)
        {
            byte[] buffer = CG_FAMILY_LEAVE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether requester was assigned by a caller or by a parse that met key 8.
        /// </summary>
        public bool has_requester
        {
            get
            {
                return m_isHave_requester;
            }
        }

        /// <summary>
        /// Storing a value also raises has_requester.
        /// </summary>
        public ulong requester
        {
            get
            {
                return m_requester;
            }
            set
            {
                m_requester = value;
                m_isHave_requester = true;
            }
        }

    }

}
