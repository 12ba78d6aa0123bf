/*
 * Carries a 64-bit team identifier (field 1, varint) and a team name (field 2, length-delimited
 * UTF-8) and converts them to and from protocol-buffer bytes. Decoding reads one key byte at a
 * time, dispatches on the two known keys, and skips anything else. It assigns through the property
 * setters, which set the matching has_ flags. Serialize writes both fields in order and requires
 * the name to be non-null. SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SWORDTEAM_CREATE
    {
        public GC_SWORDTEAM_CREATE()
        {
        }

        /// <summary>
        /// Each field has its own presence flag, so a decoded message can report the name present
        /// and the identifier absent, or the other way round.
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
        /// Becomes true on any assignment, including null, so has_swordteamName being true does not
        /// guarantee a non-null name.
        /// </summary>
        private bool m_isHave_swordteamName;
        private string m_swordteamName;
        public bool has_swordteamName
        {
            get
            {
                return m_isHave_swordteamName;
            }
        }
        public string swordteamName
        {
            get
            {
                return m_swordteamName;
            }
            set
            {
                m_swordteamName = value;
                m_isHave_swordteamName = true;
            }
        }

        public static GC_SWORDTEAM_CREATE Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_SWORDTEAM_CREATE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SWORDTEAM_CREATE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new GC_SWORDTEAM_CREATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SWORDTEAM_CREATE DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new GC_SWORDTEAM_CREATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SWORDTEAM_CREATE Deserialize(byte[] buffer)
        {
            var instance = new GC_SWORDTEAM_CREATE();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing object. A field missing from buffer keeps its old value and
        /// flag rather than being cleared.
        /// </summary>
        public static GC_SWORDTEAM_CREATE Deserialize(byte[] buffer, GC_SWORDTEAM_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Key 8 is field 1 as a varint, and key 18 is (2 &lt;&lt; 3) | 2, field 2 with the
        /// length-delimited wire type. ReadString reads a varint byte count and then that many
        /// bytes as the name. Fields may arrive in either order, and the last occurrence of each
        /// wins.
        /// </summary>
        public static GC_SWORDTEAM_CREATE Deserialize(System.IO.Stream stream, GC_SWORDTEAM_CREATE instance)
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
                case 18:
                    instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;

                default:
                    // A field other than 1 or 2, or either one sent with a different wire type,
                    // lands here. It is skipped, except that field number 0 is treated as corrupt
                    // data.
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

        public static GC_SWORDTEAM_CREATE DeserializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_CREATE instance)
        {
            // The length prefix is consumed before limit is computed, so limit counts only message
            // bytes. With a prefix of 6, for example, exactly the six bytes after it are read.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            var limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The stream ended inside the declared length, so the message is incomplete.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                case 8:
                    instance.swordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
            
            // A name whose byte count points past limit would leave Position beyond it, and this
            // check turns that into an exception.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_SWORDTEAM_CREATE DeserializeLength(System.IO.Stream stream, int length, GC_SWORDTEAM_CREATE instance)
        {
            // Reads a message of a given size from the current position. The stream must report
            // Position, because both the loop and the final check depend on it.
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
                case 18:
                    instance.swordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        /// Identifier 1 and name "ab" encode as 0x08 0x01 0x12 0x02 0x61 0x62, six bytes in total.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SWORDTEAM_CREATE instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamGuid);
            // The null check comes after the identifier is written, so when Serialize targets a
            // caller's stream directly, a null name leaves two or more identifier bytes already in
            // it. SerializeToBytes keeps those bytes in its own buffer instead.
            if(instance.swordteamName == null)
                throw new System.ArgumentNullException("swordteamName", "Required by proto specification.");
            stream.WriteByte(18);
            // Names outside ASCII take more than one UTF-8 byte per character, so the length
            // written by WriteBytes is the byte count, not the string length.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.swordteamName));
        }
        
        public static byte[] SerializeToBytes(GC_SWORDTEAM_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole body is encoded first so its byte length can be written ahead of it. The
        /// six-byte example above goes out as 0x06 followed by those bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_CREATE instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
