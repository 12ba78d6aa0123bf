/*
 * Reads and writes a protocol buffers message with one int32 field, nAwardId, encoded as field 1
 * with varint wire type. The Deserialize overloads differ only in how they find the end of the
 * message: the end of the stream, a varint length prefix, or a length the caller gives. The
 * overloads that return a new instance create it and pass it to the overload that fills a given
 * instance. Serialize writes the body, and SerializeLengthDelimited puts the body's byte count in
 * front of it, which matches what DeserializeLengthDelimited reads.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_ASK_BONUS_OLDACCOUNTPACKET
    {
        /// <summary>
        /// Only the nAwardId setter sets this, and every decode path goes through that setter, so
        /// it becomes true once field 1 is read or assigned; nothing resets it to false.
        /// </summary>
        private bool m_isHave_nAwardId;
        private int m_nAwardId;

        public bool has_nAwardId
        {
            get
            {
                return m_isHave_nAwardId;
            }
        }

        public int nAwardId
        {
            get
            {
                return m_nAwardId;
            }
            set
            {
                m_nAwardId = value;
                m_isHave_nAwardId = true;
            }
        }

        /// <summary>
        /// Reads from the current position to the end of the stream, so any bytes after this
        /// message would be parsed as more fields.
        /// </summary>
        public static CG_ASK_BONUS_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream)
        {
            CG_ASK_BONUS_OLDACCOUNTPACKET instance = new CG_ASK_BONUS_OLDACCOUNTPACKET();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_BONUS_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASK_BONUS_OLDACCOUNTPACKET instance = new CG_ASK_BONUS_OLDACCOUNTPACKET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ASK_BONUS_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASK_BONUS_OLDACCOUNTPACKET instance = new CG_ASK_BONUS_OLDACCOUNTPACKET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ASK_BONUS_OLDACCOUNTPACKET Deserialize(byte[] buffer)
        {
            CG_ASK_BONUS_OLDACCOUNTPACKET instance = new CG_ASK_BONUS_OLDACCOUNTPACKET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance, so a field absent from the buffer keeps the value and
        /// has flag the instance already had.
        /// </summary>
        public static CG_ASK_BONUS_OLDACCOUNTPACKET Deserialize(byte[] buffer, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASK_BONUS_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            while (true)
            {
                // A -1 from ReadByte at a key boundary is the normal end of the message here; the
                // bounded readers below treat it as an error instead.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Byte 8 is the single-byte key for field 1 with varint wire type (1 << 3 |
                    // 0). The varint is read as 64 bits and cast to int, so -1, which Serialize
                    // writes as 0xFFFFFFFFFFFFFFFF, comes back as -1. If field 1 appears twice,
                    // the later value wins.
                    case 8:
                        instance.nAwardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte starts a key that ReadKey may extend with more varint
                        // bytes. Unknown fields are skipped according to their wire type, and
                        // field number 0 aborts decoding.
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
            }
            return instance;
        }

        public static CG_ASK_BONUS_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            // The prefix counts bytes from just after itself, so adding Position gives an absolute
            // end offset; the stream must support Position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Decoding stops only when it lands exactly on the end. A prefix of 02 followed by
                // 08 96 01 puts the end two bytes past the prefix, but the varint ends one byte
                // later, so this throws.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Running out of data before the declared length is reached throws rather than
                // returning a partial message.
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nAwardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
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
            }
            return instance;
        }
        public static CG_ASK_BONUS_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            // Uses the same bounds checks as the length-delimited reader, but the byte count comes
            // from the caller and no prefix is read.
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
                switch (num)
                {
                    case 8:
                        instance.nAwardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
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
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            // Field 1 is written whether or not has_nAwardId is set, so an untouched instance
            // encodes as 08 00 and decodes with has_nAwardId true.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nAwardId);
        }

        public static byte[] SerializeToBytes(CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BONUS_OLDACCOUNTPACKET instance)
        {
            // The body is built first because its byte count has to come before it; for nAwardId =
            // 5 the body is 08 05 and the output is 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
}
