/*
 * Reads and writes a two-integer message, SoundID and SoundType, in the protocol buffer wire
 * format. The Deserialize overloads run one of three loops, bounded by end of stream, a varint
 * length prefix or a caller-given byte count. Serialize always emits both fields. The nested
 * SOUNDTYPE enum names values for SoundType, but the message stores and transmits a plain int.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_PLAY_SOUND
    {


        /// <summary>
        /// Nothing in the class converts to or checks against this enum, so callers cast or compare
        /// SoundType themselves.
        /// </summary>
        public enum SOUNDTYPE
        {
            SOUND_EFFECT = 1,
            SOUND_SCENE = 2,
        }

        private bool m_isHave_SoundID = false;
        private int m_SoundID = default(int);
        private bool m_isHave_SoundType = false;
        /// <summary>
        /// Held as int rather than SOUNDTYPE, so any integer received is kept, including values
        /// with no enum member.
        /// </summary>
        private int m_SoundType = default(int);

        public GC_PLAY_SOUND()
        {
        }
        #region Quick DeSerialize Members

        #region DeSerialize Function
        /// <summary>
        /// Reads until end of stream. An empty stream gives an instance with both values 0 and both
        /// has_ flags false.
        /// </summary>
        public static ProtobufPacket.GC_PLAY_SOUND Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_PLAY_SOUND();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_PLAY_SOUND DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_PLAY_SOUND();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_PLAY_SOUND DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ProtobufPacket.GC_PLAY_SOUND();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket.GC_PLAY_SOUND Deserialize(byte[] buffer)
        {
            var instance = new ProtobufPacket.GC_PLAY_SOUND();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static ProtobufPacket.GC_PLAY_SOUND Deserialize(byte[] buffer, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Each known key overwrites its field, so when a field appears twice the last one wins.
        /// </summary>
        public static ProtobufPacket.GC_PLAY_SOUND Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            while (true)
            {
                int fieldIdActual = stream.ReadByte();
                if (fieldIdActual == -1)
                    break;
                switch (fieldIdActual)
                {
                    // Key 8 is (1 << 3) | 0: field 1 as a varint.
                    case 8:
                        instance.SoundID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is (2 << 3) | 0: field 2. The value is truncated to int with no check
                    // against SOUNDTYPE.
                    case 16:
                        instance.SoundType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            // Anything else is decoded as a full key by ReadKey, continuing from
                            // the byte already read. Field 0 throws, and other fields are skipped
                            // by wire type.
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
        public static ProtobufPacket.GC_PLAY_SOUND DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            // The limit is the position after the prefix plus the prefix value. For example, a
            // prefix of 4 that leaves the stream at 3 gives a limit of 7, and the loop must stop
            // exactly there.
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
                        instance.SoundID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SoundType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static ProtobufPacket.GC_PLAY_SOUND DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            // The length comes from the caller. Passing the limit throws, and so does reaching end
            // of stream before it.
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
                        instance.SoundID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SoundType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Both fields are written every time, so an instance that never set SoundType sends 0,
        /// which matches no SOUNDTYPE member.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SoundID);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SoundType);
        }

        /// <summary>
        /// Serializes to a fresh MemoryStream and returns its contents without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes (ProtobufPacket.GC_PLAY_SOUND instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body, the framing DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_PLAY_SOUND instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #endregion

        /// <summary>
        /// Reports whether SoundID was ever assigned. Serialize ignores it and always writes the
        /// value.
        /// </summary>
        public bool has_SoundID
        {
            get { return m_isHave_SoundID; }
        }
        public int SoundID
        {
            get 
            { 
                return m_SoundID;
            }
            set 
            { 
                m_SoundID = value;
                m_isHave_SoundID = true;
            }

        }

        public bool has_SoundType
        {
            get { return m_isHave_SoundType; }
        }
        public int SoundType
        {
            get 
            { 
                return m_SoundType;
            }
            set 
            { 
                // Setting a value also sets the has_ flag, and nothing clears it.
                m_SoundType = value;
                m_isHave_SoundType = true;
            }

        }
    }
}
