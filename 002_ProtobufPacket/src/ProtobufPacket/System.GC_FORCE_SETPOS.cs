/*
 * Protocol Buffers codec for a message holding an int ServerID as varint field 1 and floats PosX
 * and PosZ as fixed 32-bit fields 2 and 3. Floats are read and written through a BinaryReader or
 * BinaryWriter wrapped around the same stream that carries the key bytes, so each float's four
 * bytes follow its key directly. The three deserializers share one switch and differ only in their
 * stopping rule. Properties raise has_ flags as fields arrive, and Serialize always emits all
 * three fields.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_FORCE_SETPOS 
    {
        /// <summary>
        /// Each value sits beside a flag that only its setter raises, so a flag means the field was
        /// assigned or decoded.
        /// </summary>
        private bool m_isHave_ServerID = false;
        private int m_ServerID;
        private bool m_isHave_PosX = false;
        private float m_PosX;
        private bool m_isHave_PosZ = false;
        private float m_PosZ;

        public GC_FORCE_SETPOS()
        {
        }


        public static GC_FORCE_SETPOS Deserialize(System.IO.Stream stream)
        {
            GC_FORCE_SETPOS instance = new GC_FORCE_SETPOS();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_FORCE_SETPOS DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_FORCE_SETPOS instance = new GC_FORCE_SETPOS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_FORCE_SETPOS DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_FORCE_SETPOS instance = new GC_FORCE_SETPOS();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_FORCE_SETPOS Deserialize(byte[] buffer)
        {
            GC_FORCE_SETPOS instance = new GC_FORCE_SETPOS();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding into an existing instance leaves fields that the buffer does not contain
        /// unchanged.
        /// </summary>
        public static GC_FORCE_SETPOS Deserialize(byte[] buffer, GC_FORCE_SETPOS instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FORCE_SETPOS Deserialize(System.IO.Stream stream, GC_FORCE_SETPOS instance)
        {
            // Created once per call over the caller's stream, so its reads advance the same
            // position that ReadByte uses.
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 8 is field 1 with wire type 0, holding ServerID as a varint cut to its low
                    // 32 bits.
                    case 8:
                        instance.ServerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 21 is (2 << 3) | 5, and wire type 5 is a fixed 32-bit value. ReadSingle
                    // consumes four little-endian bytes, which matches that layout; for example,
                    // 00 00 80 3F is 1.0.
                    case 21:
                        instance.PosX = br.ReadSingle();
                        continue;
                    // 29 is (3 << 3) | 5: field 3, fixed 32-bit.
                    case 29:
                        instance.PosZ = br.ReadSingle();
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_FORCE_SETPOS DeserializeLengthDelimited(System.IO.Stream stream, GC_FORCE_SETPOS instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The length prefix is a varint read through ProtocolParser, not through the
            // BinaryReader.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly at the limit is the normal stop; going past it means a float
                    // or skipped value crossed the body boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // The stream ended before the declared body was complete.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ServerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        instance.PosX = br.ReadSingle();
                        continue;
                    case 29:
                        // If the stream ends partway through a float, ReadSingle throws
                        // EndOfStreamException itself. If it reads past the limit into later data,
                        // the next limit check throws instead.
                        instance.PosZ = br.ReadSingle();
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_FORCE_SETPOS DeserializeLength(System.IO.Stream stream, int length, GC_FORCE_SETPOS instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // No prefix is read; the caller-given length alone sets where the body ends.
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
                        instance.ServerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 21:
                        instance.PosX = br.ReadSingle();
                        continue;
                    case 29:
                        instance.PosZ = br.ReadSingle();
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_FORCE_SETPOS instance)
        {
            // BinaryWriter writes each float as four little-endian bytes onto the same stream,
            // right after the key byte written by stream.WriteByte.
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            stream.WriteByte(8);
            // A negative ServerID is sign-extended to 64 bits and so always takes ten varint
            // bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ServerID);

            stream.WriteByte(21);
            bw.Write(instance.PosX);

            stream.WriteByte(29);
            // Example: ServerID 3, PosX 1.0, PosZ 0 encodes as 08 03 15 00 00 80 3F 1D 00 00 00
            // 00, twelve bytes.
            bw.Write(instance.PosZ);
        }
        

        public static byte[] SerializeToBytes(GC_FORCE_SETPOS instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FORCE_SETPOS instance)
        {
            // For the twelve-byte example the prefix written is 0C, followed by the body.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Distinguishes a ServerID that was never set from one set to 0.
        /// </summary>
        public bool has_ServerID
        {
            get{ return m_isHave_ServerID;}
        }

        public int ServerID
        {
            get{ return m_ServerID;}
            set
            {
                m_ServerID = value;
                m_isHave_ServerID = true;
            }
        }

        public bool has_PosX
        {
            get{ return m_isHave_PosX;}
        }

        /// <summary>
        /// Stored and sent as a raw 32-bit float, so any float value, including NaN, round-trips
        /// bit for bit.
        /// </summary>
        public float PosX
        {
            get{ return m_PosX;}
            set
            {
                m_PosX = value;
                m_isHave_PosX = true;
            }
        }

        public bool has_PosZ
        {
            get{ return m_isHave_PosZ;}
        }

        public float PosZ
        {
            get{ return m_PosZ;}
            set
            {
                m_PosZ = value;
                m_isHave_PosZ = true;
            }
        }
    }
}
