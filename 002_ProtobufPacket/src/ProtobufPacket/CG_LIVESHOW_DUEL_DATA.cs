/*
 * Reads and writes a message with no fields of its own. Every deserializer walks the protobuf key
 * stream, throws on a field number of 0 and skips every other field, while the serializer writes
 * nothing. The parameterless overloads create a fresh instance and forward to the matching
 * two-argument overload, and the byte[] overloads wrap the buffer in a MemoryStream. The three
 * stream readers differ only in where they stop: end of stream, a varint length prefix, or a
 * length the caller passes in.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_LIVESHOW_DUEL_DATA
    {

        public CG_LIVESHOW_DUEL_DATA()
        {
        }

        /// <summary>
        /// Consumes the stream all the way to its end, so it cannot be used when another message
        /// follows in the same stream.
        /// </summary>
        public static CG_LIVESHOW_DUEL_DATA Deserialize(System.IO.Stream stream)
        {
            CG_LIVESHOW_DUEL_DATA instance = new CG_LIVESHOW_DUEL_DATA();
            CG_LIVESHOW_DUEL_DATA.Deserialize(stream, instance);
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_LIVESHOW_DUEL_DATA instance = new CG_LIVESHOW_DUEL_DATA();
            CG_LIVESHOW_DUEL_DATA.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_LIVESHOW_DUEL_DATA instance = new CG_LIVESHOW_DUEL_DATA();
            CG_LIVESHOW_DUEL_DATA.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA Deserialize(byte[] buffer)
        {
            CG_LIVESHOW_DUEL_DATA instance = new CG_LIVESHOW_DUEL_DATA();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_LIVESHOW_DUEL_DATA.Deserialize(ms, instance);
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA Deserialize(byte[] buffer, CG_LIVESHOW_DUEL_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CG_LIVESHOW_DUEL_DATA.Deserialize(ms, instance);
        }

        /// <summary>
        /// Every key, whatever its field number or wire type, goes to SkipKey, so the instance
        /// passed in comes back unchanged. A key byte from 0 to 7 decodes to field 0 and throws.
        /// </summary>
        public static CG_LIVESHOW_DUEL_DATA Deserialize(System.IO.Stream stream, CG_LIVESHOW_DUEL_DATA instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA DeserializeLengthDelimited(System.IO.Stream stream, CG_LIVESHOW_DUEL_DATA instance)
        {
            // The prefix is the payload length as a varint. Adding the current Position turns it
            // into an absolute end offset, so the stream must report Position. A prefix of 0 means
            // the loop never runs.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Running out of bytes before the end offset is an error here, unlike the plain
                // Deserialize, which stops quietly at end of stream.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Position passes the end when a skipped value runs across the declared boundary, for
            // example a prefix of 2 followed by a field whose key and value take 3 bytes.
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_LIVESHOW_DUEL_DATA DeserializeLength(System.IO.Stream stream, int length, CG_LIVESHOW_DUEL_DATA instance)
        {
            // A length of 0 returns at once. A negative length puts the end before Position, so
            // the loop is skipped and the check below throws.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes no bytes, so SerializeToBytes yields an empty array and SerializeLengthDelimited
        /// writes only the one-byte prefix 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_LIVESHOW_DUEL_DATA instance)
        {
        }

        public static byte[] SerializeToBytes(CG_LIVESHOW_DUEL_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_LIVESHOW_DUEL_DATA.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in a MemoryStream first because its varint length prefix has to be
        /// written before it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_LIVESHOW_DUEL_DATA instance)
        {
            byte[] data = CG_LIVESHOW_DUEL_DATA.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
