/*
 * Reads and writes a protocol buffers message that declares no fields: decoding checks and skips
 * every key it meets, and encoding produces zero bytes. The Deserialize overloads differ only in
 * how they find the end of the message: the end of the stream, a varint length prefix, or a length
 * the caller gives. The overloads that return a new instance create it and delegate to the
 * overload that fills a given one. SerializeLengthDelimited matches DeserializeLengthDelimited by
 * writing a varint byte count before the empty body.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_ASK_CASHBACK_OLDACCOUNTPACKET
    {
        /// <summary>
        /// Reads until the end of the stream; an empty stream yields a fresh instance.
        /// </summary>
        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream)
        {
            CG_ASK_CASHBACK_OLDACCOUNTPACKET instance = new CG_ASK_CASHBACK_OLDACCOUNTPACKET();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASK_CASHBACK_OLDACCOUNTPACKET instance = new CG_ASK_CASHBACK_OLDACCOUNTPACKET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASK_CASHBACK_OLDACCOUNTPACKET instance = new CG_ASK_CASHBACK_OLDACCOUNTPACKET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET Deserialize(byte[] buffer)
        {
            CG_ASK_CASHBACK_OLDACCOUNTPACKET instance = new CG_ASK_CASHBACK_OLDACCOUNTPACKET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The instance comes back with the same state, since nothing is stored, but malformed
        /// input still throws.
        /// </summary>
        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET Deserialize(byte[] buffer, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            while (true)
            {
                // A -1 at a key boundary is the normal end; with an empty buffer the loop ends on
                // the first read.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Every key is parsed, which may take more varint bytes, and its payload is
                // skipped by wire type, so input that carries fields still decodes to an empty
                // instance; field number 0 throws.
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            // The end offset is the prefix value plus Position after the prefix. A prefix of 0,
            // which is what SerializeLengthDelimited writes, ends the loop at once.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Decoding must land exactly on the end: skipping a field that runs past it throws
                // InvalidOperationException, and data ending before it throws
                // EndOfStreamException.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_ASK_CASHBACK_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            // The caller supplies the byte count, so no prefix is read; a length of 0 reads
            // nothing.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// With no fields declared, nothing is written, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
        }

        public static byte[] SerializeToBytes(CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_CASHBACK_OLDACCOUNTPACKET instance)
        {
            // With an empty body, the output is the single varint byte 00.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
}
