/*
 * Encodes and decodes a two-field protocol buffer message holding two unsigned 64-bit values, with
 * flags recording which values were assigned. Each decode entry point creates or takes an instance
 * and hands the stream to one of three loops. One reads to end of stream, one reads a varint
 * length prefix and stops at that limit, and one stops at a length the caller gives. Each loop
 * matches the known tag bytes directly and skips any other field through ProtocolParser. Encoding
 * writes both fields unconditionally, and the length-delimited variant encodes into a memory
 * buffer first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
    [System.Serializable]
    public class CG_SWORDTEAM_REQ_OTHERINFO {
        public CG_SWORDTEAM_REQ_OTHERINFO(){
        }
        
        /// <summary>
        /// Presence flags start false and turn true only through the property setters, so after
        /// decoding a field reads as present only if its tag appeared in the input.
        /// </summary>
        private bool m_isHave_requester = false;
        private ulong m_requester = new ulong();
        private bool m_isHave_tarSwordTeamGuid = false;
        private ulong m_tarSwordTeamGuid = new ulong();
        public static CG_SWORDTEAM_REQ_OTHERINFO Deserialize(Stream stream)
        {
            CG_SWORDTEAM_REQ_OTHERINFO instance = new CG_SWORDTEAM_REQ_OTHERINFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SWORDTEAM_REQ_OTHERINFO DeserializeLengthDelimited(Stream stream)
        {
            CG_SWORDTEAM_REQ_OTHERINFO instance = new CG_SWORDTEAM_REQ_OTHERINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SWORDTEAM_REQ_OTHERINFO DeserializeLength(Stream stream, int length)
        {
            CG_SWORDTEAM_REQ_OTHERINFO instance = new CG_SWORDTEAM_REQ_OTHERINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SWORDTEAM_REQ_OTHERINFO Deserialize(byte[] buffer)
        {
            CG_SWORDTEAM_REQ_OTHERINFO instance = new CG_SWORDTEAM_REQ_OTHERINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one, and the instance is not reset first, so
        /// fields absent from the buffer keep their earlier values and presence flags.
        /// </summary>
        public static CG_SWORDTEAM_REQ_OTHERINFO Deserialize(byte[] buffer, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static CG_SWORDTEAM_REQ_OTHERINFO Deserialize(Stream stream, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            while (true)
            {
                // A -1 from ReadByte is the only exit here other than an exception, so the message
                // must end exactly where the stream ends; bytes that follow it would be read as
                // more fields of this message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Tag byte 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0, and
                    // tag 16 is field 2 in the same way, (2 << 3) | 0.
                    case 8:
                        instance.requester = ProtocolParser.ReadUInt64(stream);
                        continue;
                   
                    case 16:
                        instance.tarSwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                  
                    default:
                        // Any other tag byte, including the first byte of a multi-byte tag, is
                        // decoded into a key and its value is skipped by wire type, so messages
                        // carrying extra fields still decode.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field number 0 is invalid in protocol buffers, so a zero here means the
                        // stream is misaligned or corrupt.
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
    
        public static CG_SWORDTEAM_REQ_OTHERINFO DeserializeLengthDelimited(Stream stream, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            // The prefix is itself a varint, and the limit is taken from Position after the prefix
            // has been read, so it counts only body bytes; streams that cannot report Position
            // will throw here.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly ends the message, and passing it means the last field
                // ran past the declared length. Example: prefix 4 with body 08 01 10 05 stops
                // after four bytes with requester 1 and tarSwordTeamGuid 5.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, running out of stream before the limit is an
                // error here.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = ProtocolParser.ReadUInt64(stream);
                        continue;
                   
                    case 16:
                        instance.tarSwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                  
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_SWORDTEAM_REQ_OTHERINFO DeserializeLength(Stream stream, int length, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            // This is the same bounded loop as the length-delimited reader, but the caller
            // supplies the body length instead of a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.requester = ProtocolParser.ReadUInt64(stream);
                        continue;
                   
                    case 16:
                        instance.tarSwordTeamGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                  
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
    
        /// <summary>
        /// Both fields are written even when their presence flags are false, so unset fields go out
        /// as zero and a reader will mark them present. Example: requester 300 and tarSwordTeamGuid
        /// 1 encode as 08 AC 02 10 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.requester);
            
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.tarSwordTeamGuid);
        }
    
        public static byte[] SerializeToBytes(CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_SWORDTEAM_REQ_OTHERINFO instance)
        {
            // The body is encoded into its own buffer first because its byte length must be known
            // before the prefix is written.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
        public bool has_requester {
            get { return m_isHave_requester; }
        }
        
        public ulong requester {
            get { return m_requester; }
            // Assigning any value, 0 included, marks the field present.
            set {
                m_isHave_requester = true;
                m_requester = value;
            }
        }
        public bool has_tarSwordTeamGuid {
            get { return m_isHave_tarSwordTeamGuid; }
        }
        
        public ulong tarSwordTeamGuid {
            get { return m_tarSwordTeamGuid; }
            set {
                m_isHave_tarSwordTeamGuid = true;
                m_tarSwordTeamGuid = value;
            }
        }
    }
}
