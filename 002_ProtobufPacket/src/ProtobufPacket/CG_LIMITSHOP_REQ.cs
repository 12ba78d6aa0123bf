/*
 * Gives an empty request message its protobuf read and write routines. The message defines no
 * fields, so every reader walks the incoming keys and skips each field, and the writers emit no
 * payload. The Deserialize overloads without an instance create one and forward to the overloads
 * that take one, and the byte-array versions wrap the buffer in a MemoryStream. SerializeToBytes
 * and SerializeLengthDelimited build on Serialize, so a serialized instance has an empty body and
 * its length-delimited form is only a length prefix of 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_LIMITSHOP_REQ
    {
        public CG_LIMITSHOP_REQ() {}

        public static CG_LIMITSHOP_REQ Deserialize(Stream stream)
        {
            CG_LIMITSHOP_REQ instance = new CG_LIMITSHOP_REQ();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_LIMITSHOP_REQ DeserializeLengthDelimited(Stream stream)
        {
            CG_LIMITSHOP_REQ instance = new CG_LIMITSHOP_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_LIMITSHOP_REQ DeserializeLength(Stream stream, int length)
        {
            CG_LIMITSHOP_REQ instance = new CG_LIMITSHOP_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_LIMITSHOP_REQ Deserialize(byte[] buffer)
        {
            CG_LIMITSHOP_REQ instance = new CG_LIMITSHOP_REQ();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_LIMITSHOP_REQ Deserialize(byte[] buffer, CG_LIMITSHOP_REQ instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so it consumes the rest of the stream rather than one
        /// bounded message; use the length-based overloads when more data follows.
        /// </summary>
        public static CG_LIMITSHOP_REQ Deserialize(Stream stream, CG_LIMITSHOP_REQ instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                // ReadKey decodes the key into a field number and wire type. A field number of 0
                // cannot occur in valid protobuf, so it is treated as stream corruption, and any
                // other field is skipped.
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            return instance;
        }

        public static CG_LIMITSHOP_REQ DeserializeLengthDelimited(Stream stream, CG_LIMITSHOP_REQ instance)
        {
            // The varint prefix gives the body length, and adding the current Position turns it
            // into an absolute end offset, so the stream must support Position. Example: a prefix
            // of 5 read with Position then at 3 gives a limit of 8.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                // Running out of bytes before the limit means the prefix promised more than the
                // stream holds.
                if (key == -1)
                    throw new EndOfStreamException();
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            // The loop stops once Position reaches or passes the limit; ending beyond it means the
            // last skipped field crossed the declared boundary.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        public static CG_LIMITSHOP_REQ DeserializeLength(Stream stream, int length, CG_LIMITSHOP_REQ instance)
        {
            // Same as the length-delimited reader, but the caller supplies the length instead of a
            // prefix being read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        /// <summary>
        /// Nothing is written because the message has no fields.
        /// </summary>
        public static void Serialize(Stream stream, CG_LIMITSHOP_REQ instance)
        {
        }

        public static byte[] SerializeToBytes(CG_LIMITSHOP_REQ instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With an empty body, the prefix written is 0 and no body bytes follow it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_LIMITSHOP_REQ instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
