/*
 * Reads and writes a three-field message in protocol buffer wire format through the SilentOrbit
 * ProtocolParser helpers: talismanid (field 1), talismanGuid (field 2) and bloodposition (field
 * 3), each a varint. The byte[] Deserialize overloads wrap the array in a MemoryStream and hand it
 * to the end-of-stream loop. The two other loops stop at a varint length prefix or at a length the
 * caller gives, and the other Deserialize overloads each lead into one of the three loops.
 * Serialize writes the fields, SerializeToBytes captures that output as an array, and
 * SerializeLengthDelimited puts the array's length in front of it. Each property setter also
 * raises a has_ flag that nothing clears.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_TALISMANBLOODWASH_ATTR
    {
      
        /// <summary>
        /// Presence flags, one per field; they start false and only the property setters turn them
        /// true, so after decoding they show which fields the input actually carried.
        /// </summary>
        private bool m_isHave_talismanid =  false;
        private bool m_isHave_talismanGuid =  false;
        private bool m_isHave_bloodposition =  false;
        private int m_talismanid;
        private ulong m_talismanGuid;
        private int m_bloodposition;
        public CG_TALISMANBLOODWASH_ATTR() {}
        
   
        /// <summary>
        /// Decodes until the stream ends, so the stream must hold this message and nothing after
        /// it.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR Deserialize(Stream stream)
        {
            CG_TALISMANBLOODWASH_ATTR instance = new CG_TALISMANBLOODWASH_ATTR();
            CG_TALISMANBLOODWASH_ATTR.Deserialize(stream, instance);
            return instance;
        }
        
        
        /// <summary>
        /// Expects a varint byte count before the message body; the two-argument overload does the
        /// reading.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR DeserializeLengthDelimited(Stream stream)
        {
            CG_TALISMANBLOODWASH_ATTR instance = new CG_TALISMANBLOODWASH_ATTR();
            CG_TALISMANBLOODWASH_ATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes exactly length bytes from the current position; the stream must report Position.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR DeserializeLength(Stream stream, int length)
        {
            CG_TALISMANBLOODWASH_ATTR instance = new CG_TALISMANBLOODWASH_ATTR();
            CG_TALISMANBLOODWASH_ATTR.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream covers the whole array and is disposed once decoding finishes.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR Deserialize(byte[] buffer)
        {
            CG_TALISMANBLOODWASH_ATTR instance = new CG_TALISMANBLOODWASH_ATTR();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the caller's instance: fields absent from buffer keep whatever values and has_
        /// flags the instance already had.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR Deserialize(byte[] buffer, CG_TALISMANBLOODWASH_ATTR instance)
        {
            using (var ms = new MemoryStream(buffer))
            CG_TALISMANBLOODWASH_ATTR.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Each key handled here is one byte, (field number &lt;&lt; 3) | wire type, so 8, 16 and
        /// 24 are fields 1, 2 and 3 with wire type 0 (varint); a field seen twice keeps its last
        /// value.
        /// </summary>
        public static CG_TALISMANBLOODWASH_ATTR Deserialize(Stream stream, CG_TALISMANBLOODWASH_ATTR instance)
        {
           
            while (true)
            {
                // ReadByte returns -1 only at end of stream, which is the normal exit for this
                // unbounded form.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;				
                switch (keyByte)
                {

                    case 8:
                        
                          // The varint is read as 64 bits and cast down; in an unchecked context
                          // -1, written as the ten varint bytes of sign-extended
                          // 0xFFFFFFFFFFFFFFFF, comes back as -1, and larger values keep only
                          // their low 32 bits.
                          instance.talismanid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
									
                    default:
                        // Any other key byte is decoded as a full key and skipped, so unknown
                        // fields are ignored. This includes a known field sent with another wire
                        // type and a key longer than one byte. Field 0 is not a legal protobuf
                        // field number, so it aborts decoding.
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
        
       public static CG_TALISMANBLOODWASH_ATTR DeserializeLengthDelimited(Stream stream, CG_TALISMANBLOODWASH_ATTR instance)
        {
            // The prefix is a varint byte count and limit is an absolute stream position. Example:
            // a prefix of 7 read when Position becomes 1 gives limit 8.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly ends the message; overshooting it means a value ran
                // past the declared length, and that is raised as an error instead of taking bytes
                // that belong after this message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                //inlined ReadKey
                int keyByte = stream.ReadByte();
                // Unlike the unbounded form, end of stream before the limit is an error, because
                // the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();				
                switch (keyByte)
                {

                    case 8:
                        
                          instance.talismanid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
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

       public static CG_TALISMANBLOODWASH_ATTR DeserializeLength(Stream stream, int length, CG_TALISMANBLOODWASH_ATTR instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
            // count; a length of 0 makes the loop exit at once and leaves the instance unchanged.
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
                        
                          instance.talismanid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        
                          instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        
                          instance.bloodposition = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Writes all three fields on every call, whatever the has_ flags say, so an unset field
        /// goes out as 0 and comes back with its has_ flag set. Example: talismanid 5, talismanGuid
        /// 300, bloodposition 2 give 08 05 10 AC 02 18 02, seven bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_TALISMANBLOODWASH_ATTR instance)
        {

            stream.WriteByte(8);
            // The int is sign-extended to ulong, so a negative id costs ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanGuid);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.bloodposition);
        }
    
        public static byte[] SerializeToBytes(CG_TALISMANBLOODWASH_ATTR instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_TALISMANBLOODWASH_ATTR.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The whole message is built in memory first because its length must be written before its
        /// body; for the seven-byte example above the prefix is the single byte 07.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_TALISMANBLOODWASH_ATTR instance)
        {
            byte[] buffer = CG_TALISMANBLOODWASH_ATTR.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  	

        public bool has_talismanid
        {
            get{ return m_isHave_talismanid; }
        }  
        /// <summary>
        /// Assigning any value, 0 included, marks the field present.
        /// </summary>
        public int talismanid
        {
            get
            {
                return m_talismanid;
            }
            set
            {
                m_talismanid = value;
                m_isHave_talismanid = true;
            }
        }  
  	

        public bool has_talismanGuid
        {
            get{ return m_isHave_talismanGuid; }
        }  
        /// <summary>
        /// Held as ulong, so all 64 bits of the varint round-trip without narrowing.
        /// </summary>
        public ulong talismanGuid
        {
            get
            {
                return m_talismanGuid;
            }
            set
            {
                m_talismanGuid = value;
                m_isHave_talismanGuid = true;
            }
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
     
    }
}
