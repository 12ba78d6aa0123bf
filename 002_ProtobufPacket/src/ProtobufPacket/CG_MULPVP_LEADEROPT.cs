/*
 * Holds a two-field message, a 64-bit id as field 1 and an int operation code as field 2, and
 * converts it to and from protocol buffers wire format through the SilentOrbit ProtocolParser
 * helpers. Both fields are varints. Overloads that take no instance create one and pass it on, and
 * the byte-array overloads wrap a MemoryStream around the reader that runs to end of stream. The
 * other two readers stop at a limit, taken from a varint length prefix or from a count the caller
 * gives. Serialize writes the bare body, SerializeToBytes captures it in memory, and
 * SerializeLengthDelimited adds the prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_MULPVP_LEADEROPT
    {
        public CG_MULPVP_LEADEROPT() {}
        
        private bool m_isHave_inviterPlayerGuid = false;
        private ulong m_inviterPlayerGuid;
        public bool has_inviterPlayerGuid
        {
            get{ return m_isHave_inviterPlayerGuid;}
        }
        public ulong inviterPlayerGuid
        {
            get{ return m_inviterPlayerGuid;}
            // Every assignment, including those made while deserializing, sets the has_ flag, and
            // nothing in the class clears it, so a new instance reports false until a value
            // arrives.
            set { m_inviterPlayerGuid = value; m_isHave_inviterPlayerGuid = true; }
        }
        
        private bool m_isHave_optType = false;
        private int m_optType;
        public bool has_optType
        {
            get{ return m_isHave_optType;}
        }
        public int optType
        {
            get{ return m_optType;}
            set { m_optType = value; m_isHave_optType = true; }
        }
        
        /// <summary>
        /// The enum is separate from optType, which stays an int, so moving between them takes a
        /// cast: (int)OPTTYPE.OPT_READY is 1.
        /// </summary>
        public enum OPTTYPE
        {
            OPT_READY = 1, 
            OPT_CACEL = 2
        }
        
        public static CG_MULPVP_LEADEROPT Deserialize(Stream stream)
        {
            CG_MULPVP_LEADEROPT instance = new CG_MULPVP_LEADEROPT();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT DeserializeLengthDelimited(Stream stream)
        {
            CG_MULPVP_LEADEROPT instance = new CG_MULPVP_LEADEROPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT DeserializeLength(Stream stream, int length)
        {
            CG_MULPVP_LEADEROPT instance = new CG_MULPVP_LEADEROPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT Deserialize(byte[] buffer)
        {
            CG_MULPVP_LEADEROPT instance = new CG_MULPVP_LEADEROPT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT Deserialize(byte[] buffer, CG_MULPVP_LEADEROPT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until ReadByte returns -1, so it consumes the rest of the stream. It merges
        /// into the given instance: fields missing from the input keep their old values, and a
        /// repeated key overwrites the earlier one.
        /// </summary>
        public static CG_MULPVP_LEADEROPT Deserialize(Stream stream, CG_MULPVP_LEADEROPT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                // A protobuf key is the field number shifted left by 3, OR'd with the wire type,
                // so 8 is field 1 as a varint and 16 is field 2.
                case 8:
                    instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    // The varint is read as 64 bits and cast to int. A negative value written as a
                    // sign-extended ten-byte varint comes back intact under the default unchecked
                    // cast: -1 goes out as 0xFFFFFFFFFFFFFFFF and returns as -1.
                    instance.optType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Any other key, including field 1 or 2 with an unexpected wire type, is
                    // decoded in full here, pulling extra bytes when the key spans more than one.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT DeserializeLengthDelimited(Stream stream, CG_MULPVP_LEADEROPT instance)
        {
            // The prefix is the body's byte count as a varint. The loop then tracks
            // Stream.Position, so this reader needs a stream that reports its position.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                case 8:
                    instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.optType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            // A value whose bytes cross the limit leaves Position beyond it. That is rejected here
            // rather than letting the message absorb bytes that follow it.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_MULPVP_LEADEROPT DeserializeLength(Stream stream, int length, CG_MULPVP_LEADEROPT instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                case 8:
                    instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.optType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes both fields whatever their has_ flags say, so an unset field goes out as 0. For
        /// inviterPlayerGuid 300 and optType 1 the bytes are 08 AC 02 10 01. The value 300 splits
        /// into the 7-bit groups 0x2C and 0x02, and the first group carries the continuation bit
        /// 0x80.
        /// </summary>
        public static void Serialize(Stream stream, CG_MULPVP_LEADEROPT instance)
        {
		    stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterPlayerGuid);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optType);
        }
        
        public static byte[] SerializeToBytes(CG_MULPVP_LEADEROPT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_MULPVP_LEADEROPT instance)
        {
            // The body is built first because its length has to precede it. The five-byte example
            // above gets the prefix 05, six bytes in all.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
	
}
