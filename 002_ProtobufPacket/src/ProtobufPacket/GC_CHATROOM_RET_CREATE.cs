/*
 * Encodes and decodes a one-field message, result (field 1, a varint int), in protocol buffer wire
 * format through SilentOrbit's ProtocolParser. The Deserialize family either creates a new
 * instance or fills a given one, reading to end of stream, to a varint length prefix, or to a
 * length the caller gives. Serialize, SerializeToBytes and SerializeLengthDelimited are the
 * writing counterparts, each built on the one before. Setting result, directly or by decoding,
 * marks has_result true.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CHATROOM_RET_CREATE
    {
      
        /// <summary>
        /// Stays false until the result setter runs; decoding input with no field 1 leaves it false
        /// and result at 0.
        /// </summary>
        private bool m_isHave_result =  false;
        private int m_result;
        public GC_CHATROOM_RET_CREATE() {}
        
   
        /// <summary>
        /// Consumes the stream to its end, so nothing may follow the message in it.
        /// </summary>
        public static GC_CHATROOM_RET_CREATE Deserialize(Stream stream)
        {
            GC_CHATROOM_RET_CREATE instance = new GC_CHATROOM_RET_CREATE();
            GC_CHATROOM_RET_CREATE.Deserialize(stream, instance);
            return instance;
        }
        
        
        public static GC_CHATROOM_RET_CREATE DeserializeLengthDelimited(Stream stream)
        {
            GC_CHATROOM_RET_CREATE instance = new GC_CHATROOM_RET_CREATE();
            GC_CHATROOM_RET_CREATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_CHATROOM_RET_CREATE DeserializeLength(Stream stream, int length)
        {
            GC_CHATROOM_RET_CREATE instance = new GC_CHATROOM_RET_CREATE();
            GC_CHATROOM_RET_CREATE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_CHATROOM_RET_CREATE Deserialize(byte[] buffer)
        {
            GC_CHATROOM_RET_CREATE instance = new GC_CHATROOM_RET_CREATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reuses the given instance; if the buffer has no field 1, the instance keeps its previous
        /// result.
        /// </summary>
        public static GC_CHATROOM_RET_CREATE Deserialize(byte[] buffer, GC_CHATROOM_RET_CREATE instance)
        {
            using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_RET_CREATE.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key byte 8 is field 1 with varint wire type, (1 &lt;&lt; 3) | 0; a repeated field 1
        /// overwrites the earlier value, so the last one wins.
        /// </summary>
        public static GC_CHATROOM_RET_CREATE Deserialize(Stream stream, GC_CHATROOM_RET_CREATE instance)
        {
           
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;				
                switch (keyByte)
                {

                    case 8:
                        
                          instance.result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
									
                    default:
                        // Other keys are parsed in full and skipped, so extra fields in the input
                        // are ignored; field number 0 is invalid in protobuf and stops decoding
                        // with an exception.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            
            
            return instance;
        }
        
       public static GC_CHATROOM_RET_CREATE DeserializeLengthDelimited(Stream stream, GC_CHATROOM_RET_CREATE instance)
        {
            // Example: a prefix of 2 read when Position becomes 1 gives limit 3, room for key 08
            // and a one-byte value.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Stopping exactly at the limit ends the message; passing it means the last value
                // ran beyond the declared length, and that is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                //inlined ReadKey
                int keyByte = stream.ReadByte();
                // End of stream inside the declared length is an error here, not a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();				
                switch (keyByte)
                {

                    case 8:
                        
                          instance.result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
									
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            
            
            return instance;
        }

       /// <summary>
       /// Like DeserializeLengthDelimited but without reading a prefix; a length of 0 returns the
       /// instance untouched.
       /// </summary>
       public static GC_CHATROOM_RET_CREATE DeserializeLength(Stream stream, int length, GC_CHATROOM_RET_CREATE instance)
        {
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
                //inlined ReadKey
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();				
                switch (keyByte)
                {

                    case 8:
                        
                          instance.result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
									
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            
            
            return instance;
        }
        
        /// <summary>
        /// result is written even when has_result is false, so an unset result is sent as 0. A
        /// result of 1 gives bytes 08 01; -1 gives 08 followed by ten varint bytes because the int
        /// is sign-extended to ulong.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHATROOM_RET_CREATE instance)
        {

            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
        }
    
        public static byte[] SerializeToBytes(GC_CHATROOM_RET_CREATE instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CHATROOM_RET_CREATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Buffers the body to learn its size, then writes that size as a varint followed by the
        /// body; for result 1 the output is 02 08 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_RET_CREATE instance)
        {
            byte[] buffer = GC_CHATROOM_RET_CREATE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  	

        public bool has_result
        {
            get{ return m_isHave_result; }
        }  
        /// <summary>
        /// The setter also raises has_result; nothing returns it to the unset state.
        /// </summary>
        public int result
        {
            get
            {
                return m_result;
            }
            set
            {
                m_result = value;
                m_isHave_result = true;
            }
        }  
     
    }
}
