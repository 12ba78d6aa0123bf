/*
 * Handles a message with no fields. The Deserialize variants read and discard every key they meet,
 * and Serialize writes nothing. It still offers the same stream, byte-array, length-delimited and
 * explicit-length overloads as the other packet types, so callers can use it the same way. The
 * object carries no state, so a decoded instance is indistinguishable from a newly constructed
 * one.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_REQ_SHOWRECHARGE
    {
        public CG_REQ_SHOWRECHARGE()
        {
        }

        public static CG_REQ_SHOWRECHARGE Deserialize(Stream stream)
        {
            CG_REQ_SHOWRECHARGE instance = new CG_REQ_SHOWRECHARGE();
            CG_REQ_SHOWRECHARGE.Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_REQ_SHOWRECHARGE();
            CG_REQ_SHOWRECHARGE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_REQ_SHOWRECHARGE();
            CG_REQ_SHOWRECHARGE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE Deserialize(byte[] buffer)
        {
            CG_REQ_SHOWRECHARGE instance = new CG_REQ_SHOWRECHARGE();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_REQ_SHOWRECHARGE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE Deserialize(byte[] buffer, CG_REQ_SHOWRECHARGE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CG_REQ_SHOWRECHARGE.Deserialize(ms, instance);
        }

        /// <summary>
        /// With no known fields, every byte falls to the default branch. ReadKey decodes the key,
        /// field 0 throws, and SkipKey discards the value by its wire type. An empty stream returns
        /// at once.
        /// </summary>
        public static CG_REQ_SHOWRECHARGE Deserialize(Stream stream, CG_REQ_SHOWRECHARGE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE DeserializeLengthDelimited(Stream stream, CG_REQ_SHOWRECHARGE instance)
        {
            // Reads the body length and turns it into an absolute end offset. Every field inside
            // that range is skipped as unknown.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            // A zero prefix makes the end offset equal the current position, so the loop never
            // runs and only the prefix byte is consumed.
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // A skipped value that ran past the declared end throws instead of returning quietly.
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static CG_REQ_SHOWRECHARGE DeserializeLength(Stream stream, int length, CG_REQ_SHOWRECHARGE instance)
        {
            // Bounds the skip loop by a caller-supplied length instead of a prefix. A length of 0
            // reads nothing.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// The message has no fields, so the stream is left untouched.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_SHOWRECHARGE instance)
        {
        }

        /// <summary>
        /// Returns an empty array, since Serialize writes no bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_SHOWRECHARGE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_REQ_SHOWRECHARGE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes only the length prefix, which for the empty body is the single varint byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_SHOWRECHARGE instance)
        {
            byte[] bytes = CG_REQ_SHOWRECHARGE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
