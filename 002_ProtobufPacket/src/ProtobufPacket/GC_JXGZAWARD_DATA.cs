/*
 * Holds three integer fields of a protocol buffer message, each paired with a flag that records
 * whether it has been assigned, and converts the message to and from the protobuf wire format
 * using the SilentOrbit ProtocolParser helpers. Every deserialize overload ends in one of two
 * readers: one reads until the stream ends, the other stops at a byte limit. Either reader fills a
 * new or caller-supplied instance through the property setters. Serialization writes all three
 * fields as varints. The length-delimited form buffers the body first so its byte count can be
 * written ahead of it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_JXGZAWARD_DATA
    {
        public GC_JXGZAWARD_DATA() {}
        
        /// <summary>
        /// Only the AwardID setter turns this on. The deserializers assign through the setter, so
        /// any field read from the wire reports has_AwardID as true.
        /// </summary>
        private bool m_isHave_AwardID = false;
        public bool has_AwardID
        {
          get { return m_isHave_AwardID; }
        }
        private int m_AwardID = default(int);
        public int AwardID
        {
            get { return m_AwardID; }
            // Setting the field also marks it present, even when the value equals the default 0.
            set { m_AwardID = value; m_isHave_AwardID = true; }
        }
        private bool m_isHave_LeftTime = false;
        public bool has_LeftTime
        {
          get { return m_isHave_LeftTime; }
        }
        private int m_LeftTime = default(int);
        public int LeftTime
        {
            get { return m_LeftTime; }
            set { m_LeftTime = value; m_isHave_LeftTime = true; }
        }
        private bool m_isHave_IsStart = false;
        public bool has_IsStart
        {
          get { return m_isHave_IsStart; }
        }
        private int m_IsStart = default(int);
        public int IsStart
        {
            get { return m_IsStart; }
            set { m_IsStart = value; m_isHave_IsStart = true; }
        }
        
        public static GC_JXGZAWARD_DATA Deserialize(global::System.IO.Stream stream)
        {
            GC_JXGZAWARD_DATA instance = new GC_JXGZAWARD_DATA();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_JXGZAWARD_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_JXGZAWARD_DATA instance = new GC_JXGZAWARD_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_JXGZAWARD_DATA DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_JXGZAWARD_DATA instance = new GC_JXGZAWARD_DATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_JXGZAWARD_DATA Deserialize(byte[] buffer)
        {
            GC_JXGZAWARD_DATA instance = new GC_JXGZAWARD_DATA();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the caller's instance instead of a new one. Fields missing from the buffer keep
        /// whatever values and has_ flags the instance already had.
        /// </summary>
        public static GC_JXGZAWARD_DATA Deserialize(byte[] buffer, GC_JXGZAWARD_DATA instance) 
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_JXGZAWARD_DATA Deserialize(global::System.IO.Stream stream, GC_JXGZAWARD_DATA instance) 
        {
            // Reads key after key until ReadByte returns -1. A stream ending between fields is
            // treated as the normal end of the message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                
                switch (keyByte)
                {
                    
                    // Key byte 8 is field 1 with wire type 0 (varint), because 1 << 3 | 0 = 8.
                    // Likewise 16 is field 2 and 24 is field 3.
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. This restores negative values written by Serialize: -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF and comes back as -1.
                        instance.AwardID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.LeftTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.IsStart = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    default: 
                        // Any other first byte is decoded as a full key, which may span several
                        // bytes. Unknown fields are then skipped, so messages carrying extra
                        // fields still parse.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Protobuf field numbers start at 1, so a decoded 0 means the reader has
                        // lost its place in the byte stream.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static GC_JXGZAWARD_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_JXGZAWARD_DATA instance) 
        {
            // The prefix is a varint byte count for the message body that follows.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_JXGZAWARD_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_JXGZAWARD_DATA instance) 
        {
            // Needs a stream whose Position can be read. For example, starting at Position 10 with
            // length 6 gives a limit of 16.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. A value that runs past it,
                    // for instance ending at 17 with a limit of 16, is an error.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before the limit is an error
                // here, because the length promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                
                switch (keyByte)
                {
                    
                    case 8:
                        instance.AwardID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.LeftTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.IsStart = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    default: 
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes all three fields without checking the has_ flags. An unset field goes out as 0,
        /// and a reader will then mark it present.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_JXGZAWARD_DATA instance)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so the value is written as a
            // ten-byte varint.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
            
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LeftTime);
            
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsStart);
        }
        
        public static byte[] SerializeToBytes(GC_JXGZAWARD_DATA instance) 
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is serialized to a byte array first, because its length must be written before
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_JXGZAWARD_DATA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
