/*
 * Encodes and decodes a one-field protocol buffers message, a 64-bit guildguid carried as field 1
 * in varint form, using SilentOrbit ProtocolParser. Decoding enters through overloads that either
 * create a new instance or fill one passed in. Each then runs one of three loops: until end of
 * stream, until a length read from a varint prefix, or until a byte count the caller gives. The
 * guildguid setter raises has_guildguid, which is how callers can tell whether the field arrived.
 * Serialize always writes the field, and SerializeLengthDelimited prefixes that output with its
 * byte count.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// A new instance holds guildguid 0 with has_guildguid false.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILDWAR_REQ_PRACTICE
    {
        public CG_GUILDWAR_REQ_PRACTICE()
        {
            
        }
        
        /// <summary>
        /// Only the setter sets this flag and nothing here resets it, so reusing an instance for
        /// decoding keeps a true flag from earlier data.
        /// </summary>
        private bool m_isHave_guildguid;
        private ulong m_guildguid;
        public bool has_guildguid
        {
            get {
                return m_isHave_guildguid;
            }
        }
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
        public static CG_GUILDWAR_REQ_PRACTICE Deserialize(Stream stream)
        {
            CG_GUILDWAR_REQ_PRACTICE instance = new CG_GUILDWAR_REQ_PRACTICE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_GUILDWAR_REQ_PRACTICE DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILDWAR_REQ_PRACTICE instance = new CG_GUILDWAR_REQ_PRACTICE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_GUILDWAR_REQ_PRACTICE DeserializeLength(Stream stream, int length)
        {
            CG_GUILDWAR_REQ_PRACTICE instance = new CG_GUILDWAR_REQ_PRACTICE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the entire array as one message: bytes 08 2A give guildguid 42, while an empty
        /// array leaves the field unset.
        /// </summary>
        public static CG_GUILDWAR_REQ_PRACTICE Deserialize(byte[] buffer)
        {
            CG_GUILDWAR_REQ_PRACTICE instance = new CG_GUILDWAR_REQ_PRACTICE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_GUILDWAR_REQ_PRACTICE Deserialize(byte[] buffer, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// End of stream is the only normal exit, so all remaining bytes are taken as part of this
        /// message.
        /// </summary>
        public static CG_GUILDWAR_REQ_PRACTICE Deserialize(Stream stream, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                Key key;
                switch (num)
                {
                    // 8 is (field 1 << 3) | varint wire type 0, fitting in a single byte.
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // The key is rebuilt from the byte already consumed plus any further
                        // varint bytes, so tags for higher field numbers are handled here too.
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        // A field number of 0 is not valid protocol buffers, so the stream is
                        // treated as corrupt instead of being skipped.
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        // Skipping by wire type lets messages that carry extra fields still
                        // decode.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        
        public static CG_GUILDWAR_REQ_PRACTICE DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            // lim becomes an absolute position: for prefix 2 read at the start of a stream,
            // Position is 1 and lim is 3, covering exactly the bytes 08 2A.
            long lim = ProtocolParser.ReadUInt32(stream);
            lim += stream.Position;
            while (true)
            {
                // Checking before each tag means a message of length 0 ends at once with nothing
                // set.
                if (stream.Position >= lim)
                {
                    // A value that ran past lim is reported as an error rather than accepted.
                    if (stream.Position == lim)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                Key key;
                switch (num)
                {
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        public static CG_GUILDWAR_REQ_PRACTICE DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            // Needs a stream whose Position can be read; a length of 0 returns without reading
            // anything.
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
                Key key;
                switch (num)
                {
                    case 8:
                        instance.guildguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        key = ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        /// <summary>
        /// Does not check has_guildguid, so an unset field is still written as 08 00.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.guildguid);
        }
        
        public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_PRACTICE instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The length written is the byte count from SerializeToBytes, which is 2 for guildguid 42,
        /// giving 02 08 2A.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_PRACTICE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
