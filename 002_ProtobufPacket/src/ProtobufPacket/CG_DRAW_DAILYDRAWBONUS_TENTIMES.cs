/*
 * Reads and writes a protocol buffers message that has no fields of its own. Each static
 * Deserialize overload creates an instance or takes one, then hands off to one of three read
 * loops. The loops differ only in where they stop: at the end of the stream, at a length read from
 * a varint prefix, or at a length the caller passes. Every key the loops meet is checked and then
 * skipped, so the instance comes back unchanged. Serializing writes no bytes, and the
 * length-delimited form just puts that empty body's length in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_DRAW_DAILYDRAWBONUS_TENTIMES
    {
        public CG_DRAW_DAILYDRAWBONUS_TENTIMES()
        {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message alone; any bytes that
        /// follow would be read as part of it.
        /// </summary>
        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES Deserialize(Stream stream)
        {
            CG_DRAW_DAILYDRAWBONUS_TENTIMES instance = new CG_DRAW_DAILYDRAWBONUS_TENTIMES();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES DeserializeLengthDelimited(Stream stream)
        {
            CG_DRAW_DAILYDRAWBONUS_TENTIMES instance = new CG_DRAW_DAILYDRAWBONUS_TENTIMES();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller gives the body length in bytes, so no prefix is read from the stream.
        /// </summary>
        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES DeserializeLength(Stream stream, int length)
        {
            CG_DRAW_DAILYDRAWBONUS_TENTIMES instance = new CG_DRAW_DAILYDRAWBONUS_TENTIMES();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is parsed as one message.
        /// </summary>
        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES Deserialize(byte[] buffer)
        {
            CG_DRAW_DAILYDRAWBONUS_TENTIMES instance = new CG_DRAW_DAILYDRAWBONUS_TENTIMES();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES Deserialize(byte[] buffer, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Field number 0 is never valid in protocol buffers, so a key that decodes to it means the
        /// stream is misaligned or corrupt, and parsing stops with an exception. Any other key is
        /// skipped together with its payload, so messages that carry extra fields still parse.
        /// </summary>
        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES Deserialize(Stream stream, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            while (true)
            {
                int stream_byte = stream.ReadByte();
                // -1 means end of stream; ending cleanly between keys is the normal way this loop
                // finishes.
                if (stream_byte == -1)
                    break;
                Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                uint field_id_ = key.Field;
                if (field_id_ == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES DeserializeLengthDelimited(Stream stream, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            // The varint prefix gives the body length, and adding the position after the prefix
            // gives the absolute end offset. For a prefix byte 0x00 the end equals the current
            // position, so the loop exits at once. The stream must support Position.
            long max_field_id_ = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // The loop must stop exactly on the end offset; going past it means a skipped
                // field ran beyond the declared body.
                if (stream.Position == max_field_id_)
                    break;
                else if (stream.Position > max_field_id_)
                    throw new System.InvalidOperationException("Read past max limit");
                int stream_byte = stream.ReadByte();
                // Running out of data before the declared end is an error here, unlike in the
                // unbounded loop above.
                if (stream_byte == -1)
                    throw new System.IO.EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                uint field_id_ = key.Field;
                if (field_id_ == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static CG_DRAW_DAILYDRAWBONUS_TENTIMES DeserializeLength(Stream stream, int length, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            // Same bounded loop as the length-delimited reader, but the end offset is the current
            // position plus the caller's length.
            long max_field_id_ = stream.Position + length;
            while (true)
            {
                if (stream.Position == max_field_id_)
                    break;
                else if (stream.Position > max_field_id_)
                    throw new System.InvalidOperationException("Read past max limit");
                int stream_byte = stream.ReadByte();
                if (stream_byte == -1)
                    throw new System.IO.EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)stream_byte, stream);
                uint field_id_ = key.Field;
                if (field_id_ == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Writes nothing because there are no fields, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(Stream stream, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
        }

        public static byte[] SerializeToBytes(CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary buffer first because the length must be written before the
        /// body; here that is a single 0x00 varint byte followed by no body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_DRAW_DAILYDRAWBONUS_TENTIMES instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
