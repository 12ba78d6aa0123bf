/*
 * Protocol Buffers codec for a message that carries no fields of its own. Every deserializer only
 * walks the keys it finds: it rejects field number 0 and skips everything else. Serialize writes
 * nothing, so the encoded body is always empty. The Deserialize overloads differ only in where
 * reading stops: at the end of the stream, at a varint length prefix read first, or at a length
 * the caller passes. The byte-array overloads wrap the buffer in a MemoryStream and call the
 * stream version.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_ASK_BUY_STAMINA 
    {

        public CG_ASK_BUY_STAMINA()
        {
        }


        /// <summary>
        /// Reads until the stream reports its end, so all remaining data is taken as one message; a
        /// length-bounded variant is needed when more data follows.
        /// </summary>
        public static CG_ASK_BUY_STAMINA Deserialize(System.IO.Stream stream)
        {
            CG_ASK_BUY_STAMINA instance = new CG_ASK_BUY_STAMINA();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_BUY_STAMINA DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_ASK_BUY_STAMINA instance = new CG_ASK_BUY_STAMINA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASK_BUY_STAMINA DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_ASK_BUY_STAMINA instance = new CG_ASK_BUY_STAMINA();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_BUY_STAMINA Deserialize(byte[] buffer)
        {
            CG_ASK_BUY_STAMINA instance = new CG_ASK_BUY_STAMINA();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASK_BUY_STAMINA Deserialize(byte[] buffer, CG_ASK_BUY_STAMINA instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields, every key goes to the default branch. There ReadKey finishes
        /// decoding the key from its first byte, and SkipKey discards the value according to its
        /// wire type, so unexpected fields are tolerated.
        /// </summary>
        public static CG_ASK_BUY_STAMINA Deserialize(System.IO.Stream stream, CG_ASK_BUY_STAMINA instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the normal finish here, whereas the bounded variants throw on
                // it.
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 cannot occur in a valid encoding, so a stray 0x00
                            // byte lands here and aborts the read; trailing zero padding in a
                            // buffer is one example.
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_ASK_BUY_STAMINA DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_BUY_STAMINA instance)
        {
            // The varint prefix is read before the body, and limit becomes an absolute stream
            // position, so the stream must support Position. Example: prefix 0x00 read at position
            // 10 leaves Position 11 and limit 11, so the loop exits at once.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit is the normal end; overshooting means a skipped
                    // value ran past the declared body.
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

        public static CG_ASK_BUY_STAMINA DeserializeLength(System.IO.Stream stream, int length, CG_ASK_BUY_STAMINA instance)
        {
            // No prefix is read here; the caller supplies the length, and a length of 0 returns
            // the instance untouched.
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

        public static void Serialize(System.IO.Stream stream, CG_ASK_BUY_STAMINA instance)
        {
        }
        

        public static byte[] SerializeToBytes(CG_ASK_BUY_STAMINA instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With an empty body the length written is 0, so the whole output is the single varint
        /// byte 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_BUY_STAMINA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
