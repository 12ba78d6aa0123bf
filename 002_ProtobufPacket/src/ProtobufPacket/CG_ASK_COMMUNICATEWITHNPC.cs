/*
 * Reads and writes one protobuf message that holds a single int, objid, as field 1 with varint
 * encoding, using the ProtocolParser helpers for varints, keys and skipping. Each overload that
 * returns an instance creates an empty object and passes it to a matching fill method. That method
 * loops over keys until the input ends or a length limit is reached. There are three ways to bound
 * the input: the end of the stream, a varint length prefix read from the stream, or a byte count
 * given by the caller. Serializing goes the other way, and the length-delimited form builds the
 * body in memory first so its size can be written ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_COMMUNICATEWITHNPC
    {
        /// <summary>
        /// Only the objid setter sets this flag, and nothing clears it, so it records whether objid
        /// was ever assigned, including by a decoded field 1.
        /// </summary>
        private bool m_isHave_objid;
        private int m_objid;
        public CG_ASK_COMMUNICATEWITHNPC()
        {
        }
        public static CG_ASK_COMMUNICATEWITHNPC Deserialize(Stream stream)
        {
            CG_ASK_COMMUNICATEWITHNPC instance = new CG_ASK_COMMUNICATEWITHNPC();
            CG_ASK_COMMUNICATEWITHNPC.Deserialize(stream, instance);
            return instance;
        }
        public static CG_ASK_COMMUNICATEWITHNPC DeserializeLengthDelimited(Stream stream)
        {
            CG_ASK_COMMUNICATEWITHNPC instance = new CG_ASK_COMMUNICATEWITHNPC();
            CG_ASK_COMMUNICATEWITHNPC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ASK_COMMUNICATEWITHNPC DeserializeLength(Stream stream, int length)
        {
            CG_ASK_COMMUNICATEWITHNPC instance = new CG_ASK_COMMUNICATEWITHNPC();
            CG_ASK_COMMUNICATEWITHNPC.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ASK_COMMUNICATEWITHNPC Deserialize(byte[] buffer)
        {
            CG_ASK_COMMUNICATEWITHNPC instance = new CG_ASK_COMMUNICATEWITHNPC();
            using (var ms = new MemoryStream(buffer))
                CG_ASK_COMMUNICATEWITHNPC.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the caller's instance rather than a new one, so a value already in objid survives
        /// when the buffer holds no field 1.
        /// </summary>
        public static CG_ASK_COMMUNICATEWITHNPC Deserialize(byte[] buffer, CG_ASK_COMMUNICATEWITHNPC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte reports the end of the stream, so the whole remaining stream is
        /// taken as one message; an empty stream yields an instance with has_objid false.
        /// </summary>
        public static CG_ASK_COMMUNICATEWITHNPC Deserialize(Stream stream, CG_ASK_COMMUNICATEWITHNPC instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is read as
                    // 64 bits and cut to int, which undoes the sign extension in Serialize: objid
                    // -1 goes out as a ten-byte varint of 0xFFFFFFFFFFFFFFFF and comes back as -1.
                    // A repeated field 1 overwrites the earlier value, so the last one wins.
                    case 8:
                        instance.objid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte is parsed as a full key and its value is skipped; this
                    // includes field 1 sent with another wire type and keys of field 16 and above,
                    // which need several bytes. Bytes 0 to 7 decode to field 0, which protobuf
                    // forbids, hence the throw.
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
        public static CG_ASK_COMMUNICATEWITHNPC DeserializeLengthDelimited(Stream stream, CG_ASK_COMMUNICATEWITHNPC instance)
        {
            // The prefix gives the body size. For example, 03 08 AC 02 sets the limit three bytes
            // past the prefix and yields objid 300. This relies on stream.Position, so the stream
            // must report its position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long length = position + num;
            while (true)
            {
                // Stopping exactly at the limit returns the instance; landing beyond it means a
                // field ran across the boundary, and that throws instead of returning a half-read
                // message.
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
                // Unlike the unbounded form, running out of input before the limit is an error.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.objid = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Same loop as the length-delimited form, but the byte count comes from the caller, so no
        /// prefix is read; a length of 0 returns the instance untouched.
        /// </summary>
        public static CG_ASK_COMMUNICATEWITHNPC DeserializeLength(Stream stream, int length, CG_ASK_COMMUNICATEWITHNPC instance)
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
                        instance.objid = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Writes field 1 whether or not has_objid is set, so a fresh instance goes out as 08 00.
        /// The int is widened to ulong first, so negative values take ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASK_COMMUNICATEWITHNPC instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.objid);
        }
        public static byte[] SerializeToBytes(CG_ASK_COMMUNICATEWITHNPC instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_ASK_COMMUNICATEWITHNPC.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is built in a separate MemoryStream because its length must be written before
        /// it; WriteUInt32 emits that length as a varint, so objid 300 frames as 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_COMMUNICATEWITHNPC instance)
        {
            byte[] bytes = CG_ASK_COMMUNICATEWITHNPC.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        public bool has_objid
        {
            get
            {
                return this.m_isHave_objid;
            }

        }
        /// <summary>
        /// Assigning any value, 0 included, marks the field present.
        /// </summary>
        public int objid
        {
            get
            {
                return this.m_objid;
            }
            set
            {
                this.m_objid = value;
                this.m_isHave_objid = true;
            }
        }
    }
}
