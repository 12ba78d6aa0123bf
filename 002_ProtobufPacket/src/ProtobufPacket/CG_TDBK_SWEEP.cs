/*
 * Reads and writes a protobuf message that carries no fields, using the SilentOrbit ProtocolParser
 * helpers. The Deserialize overloads that take no instance create one and pass it to the overload
 * that does, and the byte-array overloads first wrap the buffer in a MemoryStream. Each reader
 * walks the keys, checks the field number and skips every value, so incoming bytes are consumed
 * but nothing is stored. Serialization writes no bytes, so a length-delimited write is only a zero
 * length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// There are no members to fill, so a decoded instance looks the same as a freshly constructed
    /// one.
    /// </summary>
    [Serializable]
    public class CG_TDBK_SWEEP
    {
        public CG_TDBK_SWEEP() {}

        public static CG_TDBK_SWEEP Deserialize(Stream stream)
        {
            CG_TDBK_SWEEP instance = new CG_TDBK_SWEEP();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_TDBK_SWEEP DeserializeLengthDelimited(Stream stream)
        {
            CG_TDBK_SWEEP instance = new CG_TDBK_SWEEP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_TDBK_SWEEP DeserializeLength(Stream stream, int length)
        {
            CG_TDBK_SWEEP instance = new CG_TDBK_SWEEP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_TDBK_SWEEP Deserialize(byte[] buffer)
        {
            CG_TDBK_SWEEP instance = new CG_TDBK_SWEEP();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_TDBK_SWEEP Deserialize(byte[] buffer, CG_TDBK_SWEEP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the rest of the stream counts as one message. An
        /// empty stream gives back the instance untouched.
        /// </summary>
        public static CG_TDBK_SWEEP Deserialize(Stream stream, CG_TDBK_SWEEP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // The first key byte is read separately so the end of the stream can be detected.
                // ReadKey then finishes the varint key and splits it into a field number and a
                // wire type.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Skips the value according to its wire type (a varint, a length-prefixed block,
                // or a fixed 4 or 8 bytes), which leaves the stream on the next key.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_TDBK_SWEEP DeserializeLengthDelimited(Stream stream, CG_TDBK_SWEEP instance)
        {
            // The prefix is a varint length. Adding the position after it gives the absolute end:
            // a prefix of 3 that ends at position 1 gives a limit of 4. The stream must support
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. A skipped value that runs past
                // the limit throws, because the prefix and the body disagree.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                // Unlike the unbounded overload, running out of bytes before the limit is an
                // error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_TDBK_SWEEP DeserializeLength(Stream stream, int length, CG_TDBK_SWEEP instance)
        {
            // Works like the length-delimited reader, but the caller supplies the length instead
            // of a prefix being read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(Stream stream, CG_TDBK_SWEEP instance)
        {
        }

        public static byte[] SerializeToBytes(CG_TDBK_SWEEP instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_TDBK_SWEEP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // With an empty body, this writes a single zero byte, which is the varint for length
            // 0.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
