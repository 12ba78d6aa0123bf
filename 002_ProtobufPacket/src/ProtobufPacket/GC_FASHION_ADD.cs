/*
 * Carries two repeated int fields, FashionId (field 1) and Deadline (field 2), and an optional
 * bool HideRed (field 3) in protocol buffer wire format through SilentOrbit's ProtocolParser.
 * Decoding appends each varint element to its list and sets HideRed from field 3. Encoding writes
 * every list element under its own key and writes HideRed only when has_HideRed is set. The
 * stream-based Deserialize loops share one body and differ in where they stop: end of stream, a
 * varint length prefix, or a caller-given length. FashionId and Deadline are separate lists, and
 * no code here keeps them the same length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_FASHION_ADD
    {
      
        /// <summary>
        /// has_FashionId and has_Deadline turn true only when a whole list is assigned through the
        /// setter; adding elements to the existing list leaves them false.
        /// </summary>
        private bool m_isHave_FashionId =  false;
        private bool m_isHave_Deadline =  false;
        private bool m_isHave_HideRed =  false;
        private bool m_HideRed;
        /// <summary>
        /// Both lists start empty rather than null, so the getters return a usable list even before
        /// decoding.
        /// </summary>
        private List<int> m_FashionId = new List<int>();
        private List<int> m_Deadline = new List<int>();
        public GC_FASHION_ADD() {}
        
   
        /// <summary>
        /// Reads to end of stream, so the stream must hold this message alone.
        /// </summary>
        public static GC_FASHION_ADD Deserialize(Stream stream)
        {
            GC_FASHION_ADD instance = new GC_FASHION_ADD();
            GC_FASHION_ADD.Deserialize(stream, instance);
            return instance;
        }
        
        
        public static GC_FASHION_ADD DeserializeLengthDelimited(Stream stream)
        {
            GC_FASHION_ADD instance = new GC_FASHION_ADD();
            GC_FASHION_ADD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_FASHION_ADD DeserializeLength(Stream stream, int length)
        {
            GC_FASHION_ADD instance = new GC_FASHION_ADD();
            GC_FASHION_ADD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_FASHION_ADD Deserialize(byte[] buffer)
        {
            GC_FASHION_ADD instance = new GC_FASHION_ADD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing instance; repeated fields append, so decoding the same bytes
        /// twice into one instance doubles the list contents.
        /// </summary>
        public static GC_FASHION_ADD Deserialize(byte[] buffer, GC_FASHION_ADD instance)
        {
            using (var ms = new MemoryStream(buffer))
            GC_FASHION_ADD.Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_FASHION_ADD Deserialize(Stream stream, GC_FASHION_ADD instance)
        {
            // A caller may have set a list to null; replacing it here lets the loop call Add, and
            // because it goes through the setter it also sets the matching has_ flag.
            if (instance.FashionId == null)
                instance.FashionId = new List<int>();
            if (instance.Deadline == null)
                instance.Deadline = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;				
                switch (keyByte)
                {

                    // Key 8 is field 1 with varint wire type, and each occurrence adds one
                    // element, so bytes 08 03 08 07 yield FashionId [3, 7]. A packed encoding of
                    // the same field, key 10, falls to default and is skipped, leaving the list
                    // empty.
                    case 8:
                          instance.FashionId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                          instance.Deadline.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 24 is field 3; ReadBool reads the value, and a later occurrence
                    // overwrites an earlier one.
                    case 24:
                        
                          instance.HideRed = ProtocolParser.ReadBool(stream);
                        continue;
									
                    default:
                        // Other keys are read whole and skipped; field 0 cannot appear in valid
                        // protobuf and raises an exception.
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
        
       public static GC_FASHION_ADD DeserializeLengthDelimited(Stream stream, GC_FASHION_ADD instance)
        {
            if (instance.FashionId == null)
                instance.FashionId = new List<int>();
            if (instance.Deadline == null)
                instance.Deadline = new List<int>();

            // The varint prefix gives the body size, and limit is an absolute position, so the
            // stream must report Position. Example: a prefix of 6 read when Position becomes 1
            // gives limit 7.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing on the limit exactly ends the message; running past it means the body
                // was longer than declared.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                //inlined ReadKey
                int keyByte = stream.ReadByte();
                // End of stream before the limit contradicts the prefix and is an error.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();				
                switch (keyByte)
                {

                    case 8:
                          instance.FashionId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                          instance.Deadline.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        
                          instance.HideRed = ProtocolParser.ReadBool(stream);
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
       /// Same bounded loop as DeserializeLengthDelimited but with a caller-supplied length; a
       /// length of 0 leaves the lists as they were, apart from the null checks above.
       /// </summary>
       public static GC_FASHION_ADD DeserializeLength(Stream stream, int length, GC_FASHION_ADD instance)
        {
            if (instance.FashionId == null)
                instance.FashionId = new List<int>();
            if (instance.Deadline == null)
                instance.Deadline = new List<int>();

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
                          instance.FashionId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                          instance.Deadline.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        
                          instance.HideRed = ProtocolParser.ReadBool(stream);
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
        /// Lists are written element by element in order, each with its own key, so an empty or
        /// null list produces no bytes. FashionId [3, 7] with HideRed never set gives 08 03 08 07.
        /// </summary>
        public static void Serialize(Stream stream, GC_FASHION_ADD instance)
        {

            if (instance.FashionId != null)
            {
                foreach (int i in instance.FashionId)
                {
                    stream.WriteByte(8);
                    // A negative int is sign-extended to ulong and takes ten varint bytes.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.Deadline != null)
            {
                foreach (int i in instance.Deadline)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }

            // Unlike the lists, HideRed is left out unless its setter has run, so a HideRed
            // explicitly set to false is still sent, while one never set is not.
            if(instance.has_HideRed)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.HideRed);
            }
        }
    
        public static byte[] SerializeToBytes(GC_FASHION_ADD instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_FASHION_ADD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is buffered first because its byte count must come before it; for the four-byte
        /// example above the output is 04 08 03 08 07.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_FASHION_ADD instance)
        {
            byte[] buffer = GC_FASHION_ADD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        		
        public bool has_FashionId
        {
            get{ return m_isHave_FashionId; }
        }


        /// <summary>
        /// Returns the live list, not a copy, so callers can change its contents without
        /// has_FashionId changing.
        /// </summary>
        public List<int> FashionId
        {
            get
            {
                return m_FashionId;
            }
            set
            {
                m_FashionId = value;
                m_isHave_FashionId = true;
            }
        }
        public bool has_Deadline
        {
            get{ return m_isHave_Deadline; }
        }


        public List<int> Deadline
        {
            get
            {
                return m_Deadline;
            }
            set
            {
                m_Deadline = value;
                m_isHave_Deadline = true;
            }
        }
        public bool has_HideRed
        {
            get{ return m_isHave_HideRed; }
        }


        public bool HideRed
        {
            get
            {
                return m_HideRed;
            }
            set
            {
                m_HideRed = value;
                m_isHave_HideRed = true;
            }
        } 
     
    }
}
