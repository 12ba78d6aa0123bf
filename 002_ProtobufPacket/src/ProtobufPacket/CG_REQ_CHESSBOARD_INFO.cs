/*
 * Represents a message with no fields. Serialization writes zero bytes, and every reader walks the
 * input only to skip whatever keys it finds. The static factory overloads build a new instance and
 * pass it to the matching fill overload, so the three reading loops are the only parsing code.
 * SerializeToBytes returns an empty array, and SerializeLengthDelimited writes just a length of 0.
 */
using System.IO;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_REQ_CHESSBOARD_INFO
    {

        public CG_REQ_CHESSBOARD_INFO()
        {

        }

        public static CG_REQ_CHESSBOARD_INFO Deserialize(Stream stream)
        {
            CG_REQ_CHESSBOARD_INFO instance = new CG_REQ_CHESSBOARD_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_CHESSBOARD_INFO instance = new CG_REQ_CHESSBOARD_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO DeserializeLength(Stream stream, int length)
        {
            CG_REQ_CHESSBOARD_INFO instance = new CG_REQ_CHESSBOARD_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO Deserialize(byte[] buffer)
        {
            CG_REQ_CHESSBOARD_INFO instance = new CG_REQ_CHESSBOARD_INFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO Deserialize(byte[] buffer, CG_REQ_CHESSBOARD_INFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// There are no known fields, so there is no tag switch; every key is read and skipped
        /// until the stream ends, and the instance comes back as it was.
        /// </summary>
        public static CG_REQ_CHESSBOARD_INFO Deserialize(Stream stream, CG_REQ_CHESSBOARD_INFO instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // A key with field number 0 cannot be valid, so the input is treated as corrupt
                // instead of skipped.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO DeserializeLengthDelimited(Stream stream, CG_REQ_CHESSBOARD_INFO instance)
        {
            // For a zero-length body the limit equals the current Position, so the loop exits on
            // its first check without reading a byte.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly at the limit is success; passing it means a skipped field
                    // claimed more bytes than the prefix allowed.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int num = stream.ReadByte();
                if (num == -1)
                {
                    // The stream ran out before the declared length was reached.
                    throw new System.IO.EndOfStreamException();
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_REQ_CHESSBOARD_INFO DeserializeLength(Stream stream, int length, CG_REQ_CHESSBOARD_INFO instance)
        {
            // length counts bytes from the current Position, so the stream must support Position.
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

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Writes nothing, so the encoded form of this message is always empty.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_CHESSBOARD_INFO instance)
        {
        }

        public static byte[] SerializeToBytes(CG_REQ_CHESSBOARD_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHESSBOARD_INFO instance)
        {
            // buffer is always empty here, so only the prefix value 0 reaches the stream.
            byte[] buffer = SerializeToBytes(instance);
            uint num = (uint)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
            stream.Write(buffer, 0, buffer.Length);
        }

    }


}
