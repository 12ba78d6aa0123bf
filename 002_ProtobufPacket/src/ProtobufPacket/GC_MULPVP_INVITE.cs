/*
 * Holds a message with a 64-bit id as field 1, a UTF-8 string as field 2 and a bool as field 3,
 * and converts it to and from protocol buffers wire format through the SilentOrbit ProtocolParser
 * helpers. Reading goes through one of three loops, which stop at end of stream, at a length read
 * from a varint prefix, or at a length the caller gives. The byte-array overloads wrap a
 * MemoryStream around the first loop. Serialize emits the three fields in field order and rejects
 * a null name, which the setter still accepts. Each setter raises its has_ flag, so fields read
 * from the wire report as present.
 */
using System;
using System.IO;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_MULPVP_INVITE
    {
        public GC_MULPVP_INVITE() {}
        
        private bool m_isHave_inviterPlayerGuid = false;
        private ulong m_inviterPlayerGuid;
        public bool has_inviterPlayerGuid
        {
            get{ return m_isHave_inviterPlayerGuid;}
        }
        public ulong inviterPlayerGuid
        {
            get{ return m_inviterPlayerGuid;}
            set { m_inviterPlayerGuid = value; m_isHave_inviterPlayerGuid = true; }
        }
        
        private bool m_isHave_inviterName = false;
        private string m_inviterName;
        public bool has_inviterName
        {
            get{ return m_isHave_inviterName;}
        }
        public string inviterName
        {
            get{ return m_inviterName;}
            // The setter accepts null and still marks the name present. Only Serialize rejects a
            // null name, so a null value surfaces at write time rather than here.
            set { m_inviterName = value; m_isHave_inviterName = true; }
        }
        
        private bool m_isHave_inviterIsTeam = false;
        private bool m_inviterIsTeam;
        public bool has_inviterIsTeam
        {
            get{ return m_isHave_inviterIsTeam;}
        }
        public bool inviterIsTeam
        {
            get{ return m_inviterIsTeam;}
            set { m_inviterIsTeam = value; m_isHave_inviterIsTeam = true; }
        }
        
        public static GC_MULPVP_INVITE Deserialize(Stream stream)
        {
            GC_MULPVP_INVITE instance = new GC_MULPVP_INVITE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_MULPVP_INVITE DeserializeLengthDelimited(Stream stream)
        {
            GC_MULPVP_INVITE instance = new GC_MULPVP_INVITE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_MULPVP_INVITE DeserializeLength(Stream stream, int length)
        {
            GC_MULPVP_INVITE instance = new GC_MULPVP_INVITE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty buffer gives an instance with all has_ flags false and a null inviterName.
        /// </summary>
        public static GC_MULPVP_INVITE Deserialize(byte[] buffer)
        {
            GC_MULPVP_INVITE instance = new GC_MULPVP_INVITE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_MULPVP_INVITE Deserialize(byte[] buffer, GC_MULPVP_INVITE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields absent from the input keep their previous values,
        /// and a key seen twice keeps the later value.
        /// </summary>
        public static GC_MULPVP_INVITE Deserialize(Stream stream, GC_MULPVP_INVITE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                case 8:
                    instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // Key 18 is field 2 with wire type 2, which is length-delimited. ReadString takes
                // a varint byte count, then reads that many bytes and decodes them as UTF-8.
                case 18:
                    instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                // Key 24 is field 3 as a varint, read back as a bool.
                case 24:
                    instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    // Protobuf never uses field number 0, so reaching it means the reader has lost
                    // its place in the data.
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
        public static GC_MULPVP_INVITE DeserializeLengthDelimited(Stream stream, GC_MULPVP_INVITE instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded body, running out of bytes before the limit means the data was
                // cut short. In the unbounded reader, by contrast, -1 is the normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                case 8:
                    instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        
        public static GC_MULPVP_INVITE DeserializeLength(Stream stream, int length, GC_MULPVP_INVITE instance)
        {
            // The caller supplies the body length. A length of 0 reads nothing and returns the
            // instance unchanged. A negative length puts the limit behind Position, so the loop
            // never runs and the check below throws: length -1 ends in InvalidOperationException.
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
                case 18:
                    instance.inviterName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.inviterIsTeam = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        /// With inviterPlayerGuid 5, inviterName "Al" and inviterIsTeam true, the output is 08 05
        /// 12 02 41 6C 18 01. Here 12 is key 18 in hex and 02 is the name's byte count. Every field
        /// is written whatever its has_ flag says, so an unset id or bool goes out as 0 or false.
        /// </summary>
        public static void Serialize(Stream stream, GC_MULPVP_INVITE instance)
        {
		    stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterPlayerGuid);
            // The check comes after field 1 is already written, so a caller's own stream already
            // holds those bytes when the exception is thrown. Through SerializeToBytes, the
            // partial MemoryStream is simply discarded.
            if(instance.inviterName == null)
                throw new ArgumentNullException("inviterName", "Required by proto specification.");
            stream.WriteByte(18);
            // WriteBytes prefixes the bytes with their count as a varint, and that count is of
            // UTF-8 bytes, not characters. "Aé" has two characters but three bytes, so its prefix
            // is 03.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
		    stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.inviterIsTeam);
        }
        
        public static byte[] SerializeToBytes(GC_MULPVP_INVITE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_MULPVP_INVITE instance)
        {
            // For the eight-byte example above the prefix is 08, giving nine bytes. The prefix is
            // a varint, so bodies of 128 bytes or more take a longer prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
	
}
