/*
 * Encodes and decodes a two-field message, bloodposition (field 1) and bloodwashret (field 2),
 * both varint ints, in protocol buffer wire format through SilentOrbit's ProtocolParser. The
 * static Deserialize overloads create or fill an instance and stop at end of stream, at a varint
 * length prefix, or at a caller-given length. Serialize writes both fields, SerializeToBytes
 * captures that as a byte array, and SerializeLengthDelimited adds the length prefix. The property
 * setters record presence in has_ flags. bloodposition is field 1 here, whereas
 * CG_TALISMANBLOODWASH_ATTR sends it as field 3, so the same name sits under different keys in the
 * two messages.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_TALISMANBLOODWASH_ATTR
    {
      
        /// <summary>
        /// Presence flags start false and only the setters raise them, so after decoding they tell
        /// which fields arrived.
        /// </summary>
        private bool m_isHave_bloodposition =  false;
        private bool m_isHave_bloodwashret =  false;
        private int m_bloodposition;
        private int m_bloodwashret;
        public GC_TALISMANBLOODWASH_ATTR() {}
        
   
        /// <summary>
        /// Reads until end of stream; any bytes after the message would be decoded as part of it.
        /// </summary>
        public static GC_TALISMANBLOODWASH_ATTR Deserialize(Stream stream)
        {
            GC_TALISMANBLOODWASH_ATTR instance = new GC_TALISMANBLOODWASH_ATTR();
            GC_TALISMANBLOODWASH_ATTR.Deserialize(stream, instance);
            return instance;
        }
        
        
        public static GC_TALISMANBLOODWASH_ATTR DeserializeLengthDelimited(Stream stream)
        {
            GC_TALISMANBLOODWASH_ATTR instance = new GC_TALISMANBLOODWASH_ATTR();
            GC_TALISMANBLOODWASH_ATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_TALISMANBLOODWASH_ATTR DeserializeLength(Stream stream, int length)
        {
            GC_TALISMANBLOODWASH_ATTR instance = new GC_TALISMANBLOODWASH_ATTR();
            GC_TALISMANBLOODWASH_ATTR.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_TALISMANBLOODWASH_ATTR Deserialize(byte[] buffer)
        {
            GC_TALISMANBLOODWASH_ATTR instance = new GC_TALISMANBLOODWASH_ATTR();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance; fields missing from buffer keep their earlier values and
        /// flags.
        /// </summary>
        public static GC_TALISMANBLOODWASH_ATTR Deserialize(byte[] buffer, GC_TALISMANBLOODWASH_ATTR instance)
        {
            using (var ms = new MemoryStream(buffer))
            GC_TALISMANBLOODWASH_ATTR.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key 8 is (1 &lt;&lt; 3) | 0 and key 16 is (2 &lt;&lt; 3) | 0, fields 1 and 2 as varints;
        /// a field seen twice keeps its last value.
        /// </summary>
        public static GC_TALISMANBLOODWASH_ATTR Deserialize(Stream stream, GC_TALISMANBLOODWASH_ATTR instance)
        {
           
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;				
                switch (keyByte)
                {

                    case 8:
                        
                          // The varint is read as 64 bits and narrowed to int; in an unchecked
                          // context a sign-extended -1 comes back as -1, and wider values keep
                          // only their low 32 bits.
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.bloodwashret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
									
                    default:
                        // Unrecognised keys, including multi-byte keys and known fields with
                        // another wire type, are skipped; field 0 is invalid protobuf and aborts
                        // decoding.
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
        
       public static GC_TALISMANBLOODWASH_ATTR DeserializeLengthDelimited(Stream stream, GC_TALISMANBLOODWASH_ATTR instance)
        {
            // Example: a prefix of 4 read when Position becomes 1 gives limit 5, which fits 08 01
            // 10 00 exactly.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // An exact hit on the limit ends the message; overshooting means a value crossed
                // the declared length, and that is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                //inlined ReadKey
                int keyByte = stream.ReadByte();
                // Here end of stream before the limit is an error, because the prefix promised
                // more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();				
                switch (keyByte)
                {

                    case 8:
                        
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.bloodwashret = (int)ProtocolParser.ReadUInt64(stream);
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
       /// The caller gives the length in place of a prefix; a length of 0 returns the instance
       /// unchanged.
       /// </summary>
       public static GC_TALISMANBLOODWASH_ATTR DeserializeLength(Stream stream, int length, GC_TALISMANBLOODWASH_ATTR instance)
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
                        
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.bloodwashret = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Both fields are written every time regardless of the has_ flags, so an unset one goes
        /// out as 0 and reads back as set. bloodposition 1 and bloodwashret 0 give 08 01 10 00.
        /// </summary>
        public static void Serialize(Stream stream, GC_TALISMANBLOODWASH_ATTR instance)
        {

            stream.WriteByte(8);
            // The int is sign-extended to ulong, so a negative value takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.bloodposition);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.bloodwashret);
        }
    
        public static byte[] SerializeToBytes(GC_TALISMANBLOODWASH_ATTR instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_TALISMANBLOODWASH_ATTR.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Buffers the body to know its size, writes that size as a varint, then the body; the
        /// example above becomes 04 08 01 10 00.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_TALISMANBLOODWASH_ATTR instance)
        {
            byte[] buffer = GC_TALISMANBLOODWASH_ATTR.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  	

        public bool has_bloodposition
        {
            get{ return m_isHave_bloodposition; }
        }  
        public int bloodposition
        {
            get
            {
                return m_bloodposition;
            }
            set
            {
                m_bloodposition = value;
                m_isHave_bloodposition = true;
            }
        }  
  	

        public bool has_bloodwashret
        {
            get{ return m_isHave_bloodwashret; }
        }  
        /// <summary>
        /// The setter raises has_bloodwashret, and nothing resets it.
        /// </summary>
        public int bloodwashret
        {
            get
            {
                return m_bloodwashret;
            }
            set
            {
                m_bloodwashret = value;
                m_isHave_bloodwashret = true;
            }
        }  
     
    }
}
