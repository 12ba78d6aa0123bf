/*
 * Reads and writes a message carrying an int type, a ulong targetguid and a targetname string in
 * the protocol buffer wire format. Each Deserialize overload creates or takes an instance and runs
 * one of three loops, which stop at end of stream, after a varint length prefix, or after a
 * caller-given byte count. Serialize writes all three fields in order, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Property setters mark has_ flags as they store values.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_MARRIAGE_PROCESS
    {

        /// <summary>
        /// Each value is paired with an m_isHave_ flag that only its setter sets. The flags start
        /// false and nothing resets them.
        /// </summary>
        private bool m_isHave_type = false;
        private int m_type = default(int);
        private bool m_isHave_targetguid = false;
        private ulong m_targetguid = default(ulong);
        private bool m_isHave_targetname = false;
        private string m_targetname = default(string);

        public GC_MARRIAGE_PROCESS()
        {
        }
        #region Quick DeSerialize Members

        #region DeSerialize Function
        /// <summary>
        /// Reads until the stream ends, so anything after this message in the stream would be
        /// parsed as more of its fields.
        /// </summary>
        public static ProtobufPacket.GC_MARRIAGE_PROCESS Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_MARRIAGE_PROCESS();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint length first and then exactly that many bytes.
        /// </summary>
        public static ProtobufPacket.GC_MARRIAGE_PROCESS DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_MARRIAGE_PROCESS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_MARRIAGE_PROCESS DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ProtobufPacket.GC_MARRIAGE_PROCESS();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket.GC_MARRIAGE_PROCESS Deserialize(byte[] buffer)
        {
            var instance = new ProtobufPacket.GC_MARRIAGE_PROCESS();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ProtobufPacket.GC_MARRIAGE_PROCESS Deserialize(byte[] buffer, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Each known key replaces the previous value, so a field repeated in the stream keeps its
        /// last value.
        /// </summary>
        public static ProtobufPacket.GC_MARRIAGE_PROCESS Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            while (true)
            {
                int fieldIdActual = stream.ReadByte();
                if (fieldIdActual == -1)
                    break;
                switch (fieldIdActual)
                {
                    // Key 8 is (1 << 3) | 0: field 1 as a varint. The 64-bit value is truncated to
                    // int, so a negative type written sign-extended comes back unchanged.
                    case 8:
                        instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Key 16 is field 2. The cast to ulong changes nothing, so the full 64-bit
                        // value is kept.
                        instance.targetguid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 26 is (3 << 3) | 2: field 3, a length-prefixed UTF-8 string.
                    case 26:
                        instance.targetname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        {
                            // Other bytes start a possibly multi-byte key that ReadKey completes
                            // from the byte already read. A field number of 0 aborts decoding, and
                            // any other unknown field is skipped by its wire type.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static ProtobufPacket.GC_MARRIAGE_PROCESS DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            // The limit is the position after the prefix plus its value. Landing exactly on it
            // ends the loop; passing it, or reaching end of stream first, throws.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                int fieldIdActual = stream.ReadByte();
                if (fieldIdActual == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (fieldIdActual)
                {
                    case 8:
                        instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.targetname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static ProtobufPacket.GC_MARRIAGE_PROCESS DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            // Bounds the loop by a caller-supplied byte count from the current position. A count
            // of 0 reads nothing.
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
                int fieldIdActual = stream.ReadByte();
                if (fieldIdActual == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (fieldIdActual)
                {
                    case 8:
                        instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.targetname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        #endregion

        #region Serialize Function
        /// <summary>
        /// type and targetguid are written whether or not they were set, so unset ones go out as 0.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            stream.WriteByte(8);
            // A negative type is sign-extended to 64 bits and written as a ten-byte varint, and
            // reading truncates it back.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetguid);
            // This check follows the two writes above, so on a null targetname the exception
            // leaves those bytes already in the stream. An empty string is accepted and written
            // with a zero length.
            if (instance.targetname == null)
                throw new global::System.ArgumentNullException("targetname", "Required by proto specification.");
            stream.WriteByte(26);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.targetname));
        }

        /// <summary>
        /// Returns only the bytes written to the scratch stream, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes (ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its varint length, matching what DeserializeLengthDelimited
        /// reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_MARRIAGE_PROCESS instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #endregion

        /// <summary>
        /// True once type has been assigned, by caller or decoder, and never reset.
        /// </summary>
        public bool has_type
        {
            get { return m_isHave_type; }
        }
        public int type
        {
            get 
            { 
                return m_type;
            }
            set 
            { 
                m_type = value;
                m_isHave_type = true;
            }

        }

        public bool has_targetguid
        {
            get { return m_isHave_targetguid; }
        }
        public ulong targetguid
        {
            get 
            { 
                return m_targetguid;
            }
            set 
            { 
                m_targetguid = value;
                m_isHave_targetguid = true;
            }

        }

        public bool has_targetname
        {
            get { return m_isHave_targetname; }
        }
        public string targetname
        {
            get 
            { 
                return m_targetname;
            }
            set 
            { 
                // The flag becomes true even if null is assigned, so has_targetname does not
                // guarantee a non-null name.
                m_targetname = value;
                m_isHave_targetname = true;
            }

        }

    }
}
