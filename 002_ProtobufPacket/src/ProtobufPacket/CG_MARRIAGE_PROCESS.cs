/*
 * Protobuf message carrying an int type as field 1 and an unsigned 64-bit targetguid as field 2,
 * both varints, read and written with ProtocolParser. The static overloads that return an instance
 * construct an empty one and pass it to a fill method. That method switches on the key byte,
 * stores known fields through the property setters, and skips the rest. The fill methods differ
 * only in how they know the message is over: the end of the stream, a varint length prefix, or a
 * length from the caller. Writing always emits both fields, and the length-delimited writer
 * encodes into memory first to learn the size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_MARRIAGE_PROCESS
    {
        private bool m_isHave_type;
        private int m_type;
        /// <summary>
        /// Presence flag for targetguid, raised by its setter; it stays false after decoding unless
        /// field 2 appeared.
        /// </summary>
        private bool m_isHave_targetguid;
        private ulong m_targetguid;
        public CG_MARRIAGE_PROCESS()
        {
        }
        public static CG_MARRIAGE_PROCESS Deserialize(Stream stream)
        {
            CG_MARRIAGE_PROCESS instance = new CG_MARRIAGE_PROCESS();
            CG_MARRIAGE_PROCESS.Deserialize(stream, instance);
            return instance;
        }
        public static CG_MARRIAGE_PROCESS DeserializeLengthDelimited(Stream stream)
        {
            CG_MARRIAGE_PROCESS instance = new CG_MARRIAGE_PROCESS();
            CG_MARRIAGE_PROCESS.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_MARRIAGE_PROCESS DeserializeLength(Stream stream, int length)
        {
            CG_MARRIAGE_PROCESS instance = new CG_MARRIAGE_PROCESS();
            CG_MARRIAGE_PROCESS.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_MARRIAGE_PROCESS Deserialize(byte[] buffer)
        {
            CG_MARRIAGE_PROCESS instance = new CG_MARRIAGE_PROCESS();
            using (var ms = new MemoryStream(buffer))
                CG_MARRIAGE_PROCESS.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance in place, so a buffer with only field 1 leaves targetguid and
        /// has_targetguid as they were.
        /// </summary>
        public static CG_MARRIAGE_PROCESS Deserialize(byte[] buffer, CG_MARRIAGE_PROCESS instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Consumes the stream to its end with no length limit, so this suits a stream that holds
        /// exactly one message.
        /// </summary>
        public static CG_MARRIAGE_PROCESS Deserialize(Stream stream, CG_MARRIAGE_PROCESS instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Byte 16 is field 2 as a varint. targetguid is stored without a cast, so the
                    // full ulong range survives; type, by contrast, has its 64-bit read narrowed
                    // to int.
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Bytes 0 to 7 have field number 0 and throw. Other unknown keys, which may
                    // span several bytes, are parsed by ReadKey and skipped by SkipKey according
                    // to their wire type.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_MARRIAGE_PROCESS DeserializeLengthDelimited(Stream stream, CG_MARRIAGE_PROCESS instance)
        {
            // The varint prefix fixes where the message ends, counted from the position just after
            // the prefix. Example: 04 08 01 10 07 ends four bytes later with type 1 and targetguid
            // 7.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long length = position + num;
            while (true)
            {
                // The check runs before each key, so the message ends cleanly only when the last
                // field finishes exactly on the limit; overshooting throws
                // InvalidOperationException.
                if (stream.Position >= length)
                {
                    if (stream.Position != length)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    else
                    {
                        return instance;
                    }
                }
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream inside the declared length throws
                // EndOfStreamException rather than returning a partial message.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        /// <summary>
        /// Here the byte count is passed in instead of read, so the stream must already be
        /// positioned at the first key. A negative length puts the limit behind the current
        /// position, and the first check reports that as reading past the limit.
        /// </summary>
        public static CG_MARRIAGE_PROCESS DeserializeLength(Stream stream, int length, CG_MARRIAGE_PROCESS instance)
        {
            long position = stream.Position;
            long length1 = position + (long)length;
            while (true)
            {
                if (stream.Position >= length1)
                {
                    if (stream.Position != length1)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    else
                    {
                        return instance;
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        /// <summary>
        /// Field 1 and then field 2 are written regardless of the has_ flags. A negative type is
        /// widened to ulong and takes ten bytes; a targetguid of 300 goes out as 10 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_MARRIAGE_PROCESS instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, instance.targetguid);
        }
        public static byte[] SerializeToBytes(CG_MARRIAGE_PROCESS instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_MARRIAGE_PROCESS.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the body length as a varint ahead of the bytes built by SerializeToBytes, so the
        /// output can be read back with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_MARRIAGE_PROCESS instance)
        {
            byte[] bytes = CG_MARRIAGE_PROCESS.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        public bool has_type
        {
            get
            {
                return this.m_isHave_type;
            }

        }
        public int type
        {
            get
            {
                return this.m_type;
            }
            set
            {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        public bool has_targetguid
        {
            get
            {
                return this.m_isHave_targetguid;
            }

        }
        /// <summary>
        /// Setting targetguid, even to 0, marks it present, and nothing resets the flag.
        /// </summary>
        public ulong targetguid
        {
            get
            {
                return this.m_targetguid;
            }
            set
            {
                this.m_targetguid = value;
                this.m_isHave_targetguid = true;
            }
        }
    }
}
