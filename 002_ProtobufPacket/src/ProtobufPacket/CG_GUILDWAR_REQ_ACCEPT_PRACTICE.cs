/*
 * Encodes and decodes a two-field protocol buffers message through the SilentOrbit ProtocolParser
 * helpers: a 64-bit guildguid as field 1 and a 32-bit agree as field 2, both as varints. Every
 * Deserialize overload leads into one of three loops, which differ only in where they stop: at end
 * of stream, at a varint length prefix, or at a byte count the caller gives. The property setters
 * record presence in has_ flags, so after decoding those flags show which fields the input
 * carried. Serialize writes both fields unconditionally, and the byte-array and length-delimited
 * writers build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// A new instance has both values at 0 and both has_ flags false until a setter runs.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILDWAR_REQ_ACCEPT_PRACTICE
    {
        public CG_GUILDWAR_REQ_ACCEPT_PRACTICE()
        {
            
        }
        
        /// <summary>
        /// Presence flag for guildguid; only the guildguid setter sets it, and nothing in this
        /// class clears it.
        /// </summary>
        private bool m_isHave_guildguid;
        private ulong m_guildguid;
        public bool has_guildguid
        {
            get {
                return m_isHave_guildguid;
            }
        }
        /// <summary>
        /// Setting any value, including 0, marks the field present, and the decoders rely on this
        /// to fill has_guildguid.
        /// </summary>
        public ulong guildguid
        {
            get {
                return m_guildguid;
            }
            set {
                m_guildguid = value;
                m_isHave_guildguid = true;
            }
        }
        private bool m_isHave_agree;
        private int m_agree;
        public bool has_agree
        {
            get {
                return m_isHave_agree;
            }
        }
        /// <summary>
        /// A signed value that travels as an unsigned varint; see the casts in the decoders and in
        /// Serialize.
        /// </summary>
        public int agree
        {
            get {
                return m_agree;
            }
            set {
                m_agree = value;
                m_isHave_agree = true;
            }
        }
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE Deserialize(Stream stream)
        {
            CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance = new CG_GUILDWAR_REQ_ACCEPT_PRACTICE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance = new CG_GUILDWAR_REQ_ACCEPT_PRACTICE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE DeserializeLength(Stream stream, int length)
        {
            CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance = new CG_GUILDWAR_REQ_ACCEPT_PRACTICE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads to its end, so the whole array must be one
        /// message; an empty array yields an instance with nothing set.
        /// </summary>
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE Deserialize(byte[] buffer)
        {
            CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance = new CG_GUILDWAR_REQ_ACCEPT_PRACTICE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance, so fields absent from the buffer keep whatever values
        /// and flags the instance already had.
        /// </summary>
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE Deserialize(byte[] buffer, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads tags until ReadByte reports end of stream, so it consumes everything left and
        /// cannot be used when another message follows on the same stream.
        /// </summary>
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE Deserialize(Stream stream, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Byte 8 is the one-byte key for field 1 with varint wire type, (1 << 3) | 0;
                    // a field 1 key with any other wire type falls to the default branch and is
                    // skipped.
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Byte 16 is field 2, varint; the cast keeps the low 32 bits, so a
                        // ten-byte varint written for a negative agree comes back as the same
                        // negative int.
                        instance.agree = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte keys for field numbers above 15, is
                        // decoded starting from the byte already read.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        // SkipKey consumes the value according to its wire type, so unknown fields
                        // are passed over instead of failing the decode.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            // The prefix is a varint counting the bytes after itself, and adding Position after
            // reading it gives the absolute end: prefix 5 read at the stream start leaves Position
            // 1, so lim is 6. The stream must support Position.
            long lim = ProtocolParser.ReadUInt32(stream);
            lim += stream.Position;
            while (true)
            {
                if (stream.Position >= lim)
                {
                    // Landing exactly on the limit ends the message; overshooting means a field
                    // ran across the boundary, and it is rejected.
                    if (stream.Position == lim)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                // Inside the length the stream must not end early, unlike the open-ended loop,
                // where end of stream is the normal stop.
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.agree = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        public static CG_GUILDWAR_REQ_ACCEPT_PRACTICE DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            // Same bounded loop as the length-delimited form, but the caller supplies the byte
            // count instead of it being read from the stream.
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
                
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.agree = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        /// <summary>
        /// Writes both keys and values even when a has_ flag is false, so an unset field goes out
        /// as 0; for guildguid 300 and agree 1 the bytes are 08 AC 02 10 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.guildguid);
            stream.WriteByte((byte)16);
            // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.agree);
        }
        
        public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Buffers the message first because the prefix needs its length; the five-byte example
        /// above goes out as 05 followed by those five bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_ACCEPT_PRACTICE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
