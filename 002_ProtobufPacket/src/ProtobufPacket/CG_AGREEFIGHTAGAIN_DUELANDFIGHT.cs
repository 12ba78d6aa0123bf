/*
 * Reads and writes a protobuf message that has no fields, using the SilentOrbit ProtocolParser
 * helpers. Every Deserialize overload ends in one of two loops. The whole-stream loop stops at end
 * of stream, and the length-bounded loop stops at a computed end position. Both skip every key
 * they meet, since no field is known. Serialize writes nothing, so SerializeToBytes returns an
 * empty array and SerializeLengthDelimited writes only a zero length prefix.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [Serializable()]
    public class CG_AGREEFIGHTAGAIN_DUELANDFIGHT
    {
        #region implementation
        /// <summary>
        /// Convenience overloads either create a fresh instance or wrap a byte array in a
        /// MemoryStream, then forward to the two stream loops below. The array overloads dispose
        /// their MemoryStream once the read finishes.
        /// </summary>
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT Deserialize(Stream stream)
        {
            CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance = new CG_AGREEFIGHTAGAIN_DUELANDFIGHT();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT DeserializeLengthDelimited(Stream stream)
        {
            CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance = new CG_AGREEFIGHTAGAIN_DUELANDFIGHT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT DeserializeLength(Stream stream, int length)
        {
            CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance = new CG_AGREEFIGHTAGAIN_DUELANDFIGHT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT Deserialize(byte[] buffer)
        {
            CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance = new CG_AGREEFIGHTAGAIN_DUELANDFIGHT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT Deserialize(byte[] buffer, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT Deserialize(Stream stream, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            while (true)
            {
                // A -1 from ReadByte is the normal end of the message here, because this overload
                // treats all remaining bytes as one message and so consumes anything that follows
                // it.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // ReadKey finishes decoding the key varint from the byte already read, giving the
                // field number and wire type. SkipKey then uses the wire type to step over the
                // value, so unknown fields of any type are passed over. Field number 0 is not
                // valid in protobuf.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT DeserializeLengthDelimited(Stream stream, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            // The length prefix is a varint. A value above int.MaxValue turns negative in the
            // (int) cast, which puts endPosition behind the current position, so the bounded loop
            // throws at once.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_AGREEFIGHTAGAIN_DUELANDFIGHT DeserializeLength(Stream stream, int length, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            // Needs a stream that reports Position. A length of 0 makes endPosition equal the
            // start, so the loop exits before reading anything.
            long endPosition = stream.Position + length;
            while (true)
            {
                if(stream.Position >= endPosition)
                {
                    // Landing exactly on endPosition is the only clean exit. Overshooting it means
                    // the last value ran across the boundary.
                    if(stream.Position == endPosition)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the whole-stream loop, running out of bytes before endPosition is an
                // error here.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// With no fields, an empty body is the whole encoding.
        /// </summary>
        public static void Serialize(Stream stream, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
        }
        public static byte[] SerializeToBytes(CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// With an empty body the prefix is the varint 0, so this writes the single byte 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_AGREEFIGHTAGAIN_DUELANDFIGHT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
}
