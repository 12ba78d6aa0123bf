/*
 * Holds one 64-bit team identifier as protocol-buffer field 1 and reads it from or writes it to a
 * stream in varint form. Deserialize reads until the stream runs dry. DeserializeLengthDelimited
 * and DeserializeLength stop at a computed end position and throw if they overshoot it or the data
 * ends early. Serialize writes key and value, and SerializeLengthDelimited prefixes that output
 * with its byte count so several messages can share one stream.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SWORDTEAM_JOIN
    {
        public GC_SWORDTEAM_JOIN()
        {
        }

        /// <summary>
        /// Tracks whether swordteamGuid was ever assigned, by code or by a decode. Serialize does
        /// not consult it.
        /// </summary>
        private bool m_isHave_swordteamGuid;
        private ulong m_swordteamGuid;
        public bool has_swordteamGuid
        {
            get
            {
                return m_isHave_swordteamGuid;
            }
        }
        public ulong swordteamGuid
        {
            get
            {
                return m_swordteamGuid;
            }
            set
            {
                m_swordteamGuid = value;
                m_isHave_swordteamGuid = true;
            }
        }

        /// <summary>
        /// Reads until end of stream, so the stream must contain this one message and nothing after
        /// it.
        /// </summary>
        public static GC_SWORDTEAM_JOIN Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_SWORDTEAM_JOIN();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SWORDTEAM_JOIN DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new GC_SWORDTEAM_JOIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SWORDTEAM_JOIN DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new GC_SWORDTEAM_JOIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SWORDTEAM_JOIN Deserialize(byte[] buffer)
        {
            var instance = new GC_SWORDTEAM_JOIN();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses instance, and anything the buffer leaves out stays as it was.
        /// </summary>
        public static GC_SWORDTEAM_JOIN Deserialize(byte[] buffer, GC_SWORDTEAM_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Byte 8 is the single-byte key for field 1 with varint encoding, and its value follows
        /// immediately. When several copies appear, the later one replaces the earlier.
        /// </summary>
        public static GC_SWORDTEAM_JOIN Deserialize(System.IO.Stream stream, GC_SWORDTEAM_JOIN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                case 8:
                    instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;

                default:
                    // Unrecognized keys are fully decoded and their payloads skipped, so
                    // additional fields in the data do not break decoding. Only field number 0
                    // aborts.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }

        public static GC_SWORDTEAM_JOIN DeserializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_JOIN instance)
        {
            // The varint prefix gives the body size, for example 0x02 for a body of 0x08 0x05.
            // limit then marks where this message stops, and later bytes stay unread.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            var limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ended before the prefixed length was reached.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                case 8:
                    instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;

                default:
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            // Overshooting limit means a value straddled the message boundary, so the result is
            // rejected.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_SWORDTEAM_JOIN DeserializeLength(System.IO.Stream stream, int length, GC_SWORDTEAM_JOIN instance)
        {
            // The length comes from the caller instead of a prefix. With a length of 0 the loop
            // never runs.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                case 8:
                    instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;

                default:
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes key 8 and the varint value even when the identifier was never set. 127 fits in
        /// one byte as 0x7F, and 128 needs two, 0x80 0x01.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SWORDTEAM_JOIN instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamGuid);
        }
        
        public static byte[] SerializeToBytes(GC_SWORDTEAM_JOIN instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// SerializeToBytes is called first to learn the body size, which is written as a varint
        /// ahead of the body. Identifier 128 produces 0x03 0x08 0x80 0x01.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_JOIN instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
