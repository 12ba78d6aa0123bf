/*
 * Holds one optional integer, RewardId, and converts it to and from the protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Each static reader that returns a new
 * object creates it and passes it to the matching overload that fills an existing instance. That
 * leaves three parsing loops: one reads until the stream ends, one is bounded by a varint length
 * prefix, and one is bounded by a length the caller gives. Serialize writes the tag and the value,
 * and SerializeLengthDelimited puts the byte count in front of that output.
 */
using System.IO;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_GET_SPIRITSPAIREDACTIVITY_REWARD
    {

        public CG_GET_SPIRITSPAIREDACTIVITY_REWARD()
        {

        }

        /// <summary>
        /// Only the RewardId setter sets this, and nothing clears it, so it records whether any
        /// value was ever assigned, even zero.
        /// </summary>
        private bool m_isHave_RewardId;
        private int m_RewardId;

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD Deserialize(Stream stream)
        {
            CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance = new CG_GET_SPIRITSPAIREDACTIVITY_REWARD();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance = new CG_GET_SPIRITSPAIREDACTIVITY_REWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD DeserializeLength(Stream stream, int length)
        {
            CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance = new CG_GET_SPIRITSPAIREDACTIVITY_REWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD Deserialize(byte[] buffer)
        {
            CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance = new CG_GET_SPIRITSPAIREDACTIVITY_REWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance instead of a new one, so a field missing from the buffer
        /// keeps its earlier value and has_ flag.
        /// </summary>
        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD Deserialize(byte[] buffer, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the message must be the last thing in the stream; an
        /// empty stream leaves the instance unchanged.
        /// </summary>
        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD Deserialize(Stream stream, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    // Tag 8 is field 1 with wire type 0, a varint (1 << 3 | 0 = 8); if the tag
                    // appears twice, the later value overwrites the earlier one.
                    case 8:
                        // The 64-bit value is cast down unchecked, so a negative RewardId written
                        // as 0xFFFFFFFFFFFFFFFF comes back as -1.
                        instance.RewardId = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        // Any other tag byte begins a key that may take more bytes, so ReadKey
                        // gets the byte already read and continues from the stream.
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in the wire format, so it signals corrupt
                        // or misaligned input rather than an unknown field.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Skipping by wire type lets input that carries extra fields still parse.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD DeserializeLengthDelimited(Stream stream, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            // Turns the length prefix into an absolute end position; for example, a prefix of 2
            // read at position 0 leaves Position at 1, so limit is 3.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message; going past it means a field
                    // ran beyond the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int num = stream.ReadByte();
                if (num == -1)
                {
                    // Running out of bytes before the limit is an error here, because the prefix
                    // promised more data.
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 8:
                        instance.RewardId = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static CG_GET_SPIRITSPAIREDACTIVITY_REWARD DeserializeLength(Stream stream, int length, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            // The caller supplies the length, so there is no prefix to read; a length of 0 returns
            // at once.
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

                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key;
                switch (num)
                {
                    case 8:
                        instance.RewardId = (int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }

            }

            return instance;
        }

        public static void Serialize(Stream stream, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            // The field is written every time, even when has_RewardId is false, so an unset
            // RewardId is sent as 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardId);

        }

        public static byte[] SerializeToBytes(CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_GET_SPIRITSPAIREDACTIVITY_REWARD instance)
        {
            // Serializes to a temporary array first, because the length prefix must be known
            // before the body is written.
            byte[] buffer = SerializeToBytes(instance);
            uint num = (uint)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool  has_RewardId
        {
            get
            {
                return this.m_isHave_RewardId;
            }
        }

        public int  RewardId
        {
            get
            {
                return this.m_RewardId;
            }

            // Assigning through this setter, including from the deserializers, is what marks the
            // field as present.
            set
            {
                this.m_RewardId = value;
                this.m_isHave_RewardId = true;
            }
        }

    }


}
