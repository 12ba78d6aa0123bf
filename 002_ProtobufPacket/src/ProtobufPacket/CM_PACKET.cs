/*
 * Reads and writes one message in the protocol buffer wire format, with ten fields: two single
 * values and eight repeated lists. Every Deserialize overload funnels into one of three readers.
 * The first reads to the end of the stream, the second reads a varint length prefix first, and the
 * third takes the byte count from the caller. All three share the same tag switch and fill the
 * instance through its property setters. Serialize writes the fields in field-number order.
 * SerializeToBytes and SerializeLengthDelimited build on it. Each property setter also raises a
 * matching m_isHave flag, which the has_ getters expose.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CM_PACKET
    {
        
        public CM_PACKET() {}
        
        /// <summary>
        /// Each value is paired with an m_isHave flag that only the property setter raises.
        /// Serialize never consults these flags, so they record assignment, not what gets written.
        /// </summary>
        private bool m_isHave_id;
        private int m_id;
        private bool m_isHave_id_string;
        private string m_id_string;
        private bool m_isHave_arr_int32;
        /// <summary>
        /// The lists start empty through field initializers, which bypass the setters, so a fresh
        /// instance reports has_arr_* as false even though every list is non-null.
        /// </summary>
        private List<int> m_arr_int32 = new List<int>();
        private bool m_isHave_arr_uint32;
        private List<uint> m_arr_uint32 = new List<uint>();
        private bool m_isHave_arr_int64;
        private List<long> m_arr_int64 = new List<long>();
        private bool m_isHave_arr_uint64;
        private List<ulong> m_arr_uint64 = new List<ulong>();
        private bool m_isHave_arr_string;
        private List<string> m_arr_string = new List<string>();
        private bool m_isHave_arr_float;
        private List<float> m_arr_float = new List<float>();
        private bool m_isHave_arr_uint64_01;
        private List<ulong> m_arr_uint64_01 = new List<ulong>();
        private bool m_isHave_arr_uint64_02;
        private List<ulong> m_arr_uint64_02 = new List<ulong>();
        
        /// <summary>
        /// Reads fields until the stream returns end-of-data, so the stream must hold this one
        /// message and nothing after it.
        /// </summary>
        public static CM_PACKET Deserialize(Stream stream)
        {
            CM_PACKET instance = new CM_PACKET();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count in front of the message and stops exactly at the end of it.
        /// </summary>
        public static CM_PACKET DeserializeLengthDelimited(Stream stream)
        {
            CM_PACKET instance = new CM_PACKET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, for a message whose size is already known.
        /// </summary>
        public static CM_PACKET DeserializeLength(Stream stream, int length)
        {
            CM_PACKET instance = new CM_PACKET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The buffer is wrapped in a MemoryStream that is disposed once reading finishes. The
        /// whole buffer is taken as one message.
        /// </summary>
        public static CM_PACKET Deserialize(byte[] buffer)
        {
            CM_PACKET instance = new CM_PACKET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance. Single fields missing from the buffer keep their old
        /// values, and the lists are appended to rather than cleared.
        /// </summary>
        public static CM_PACKET Deserialize(byte[] buffer, CM_PACKET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CM_PACKET Deserialize(Stream stream, CM_PACKET instance)
        {
            // The BinaryReader is used only for the fixed 4-byte floats; every other field goes
            // through ProtocolParser on the same stream.
            var br = new BinaryReader(stream);
            // A list set to null through a property would make the Add calls below throw, so null
            // lists are replaced first. Because this goes through the setter, it also sets that
            // list's has_ flag to true.
            if(instance.arr_int32 == null)
                instance.arr_int32 = new List<int>();
            if(instance.arr_uint32 == null)
                instance.arr_uint32 = new List<uint>();
            if(instance.arr_int64 == null)
                instance.arr_int64 = new List<long>();
            if(instance.arr_uint64 == null)
                instance.arr_uint64 = new List<ulong>();
            if(instance.arr_string == null)
                instance.arr_string = new List<string>();
            if(instance.arr_float == null)
                instance.arr_float = new List<float>();
            if(instance.arr_uint64_01 == null)
                instance.arr_uint64_01 = new List<ulong>();
            if(instance.arr_uint64_02 == null)
                instance.arr_uint64_02 = new List<ulong>();
            // With no length bound, the end of the stream is the end of the message. A field that
            // occurs twice overwrites single values, and each occurrence adds to the lists.
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    
                    
                    // A tag byte is (field number << 3) | wire type, so 8 is field 1 as a varint.
                    // The cast keeps the low 32 bits; a varint of 0xFFFFFFFFFFFFFFFF becomes -1.
                    case 8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    // 18 = (2 << 3) | 2: a length-delimited field, read as a string.
                    case 18:
                        instance.id_string = ProtocolParser.ReadString(stream);
                        continue;
                        
                        
                    // Each repeated element carries its own tag, here 24 = field 3 as a varint.
                    // Add does not touch has_arr_int32.
                    case 24:
                        instance.arr_int32.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    // 32 = field 4 as a varint, read directly as 32 bits to match WriteUInt32 in
                    // Serialize.
                    case 32:
                        instance.arr_uint32.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                        
                        
                    // 40 = field 5; the unsigned value is reinterpreted as long, so large values
                    // come back negative.
                    case 40:
                        instance.arr_int64.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 48:
                        instance.arr_uint64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    // 58 = (7 << 3) | 2: one length-prefixed string per occurrence.
                    case 58:
                        instance.arr_string.Add(ProtocolParser.ReadString(stream));
                        continue;
                        
                        
                    // 69 = (8 << 3) | 5, the fixed32 wire type. BinaryReader reads exactly 4
                    // little-endian bytes as an IEEE float.
                    case 69:
                        instance.arr_float.Add(br.ReadSingle());
                        continue;
                        
                        
                    // 72 and 80 are fields 9 and 10. Both are varints read as full 64-bit values.
                    case 72:
                        instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 80:
                        instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                    // Any other byte is treated as the first byte of a key. ReadKey can continue
                    // reading for field numbers above 15, whose keys take more than one byte;
                    // field 16 as a varint is 0x80 0x01. Unknown fields are skipped according to
                    // their wire type, and a decoded field number of 0 aborts the read.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            return instance;
        }
        /// <summary>
        /// Same switch as Deserialize, but the varint prefix fixes where the message ends. Anything
        /// after that point is left on the stream for the next reader.
        /// </summary>
        public static CM_PACKET DeserializeLengthDelimited(Stream stream, CM_PACKET instance)
        {
            var br = new BinaryReader(stream);
            if(instance.arr_int32 == null)
                instance.arr_int32 = new List<int>();
            if(instance.arr_uint32 == null)
                instance.arr_uint32 = new List<uint>();
            if(instance.arr_int64 == null)
                instance.arr_int64 = new List<long>();
            if(instance.arr_uint64 == null)
                instance.arr_uint64 = new List<ulong>();
            if(instance.arr_string == null)
                instance.arr_string = new List<string>();
            if(instance.arr_float == null)
                instance.arr_float = new List<float>();
            if(instance.arr_uint64_01 == null)
                instance.arr_uint64_01 = new List<ulong>();
            if(instance.arr_uint64_02 == null)
                instance.arr_uint64_02 = new List<ulong>();
            long length = ProtocolParser.ReadUInt32(stream);
            // With a prefix of 5 read when Position is 10, the limit is 15, and the loop must land
            // exactly on byte 15. This requires a stream whose Position can be read.
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly ends the message. Passing it means a field's value
                // ran over the declared length, so the read fails instead of consuming bytes that
                // belong to the next message.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int i = stream.ReadByte();
                // Running out of data before the limit means the message was truncated, so an
                // exception is thrown instead of returning a partial instance.
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    
                    case 8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 18:
                        instance.id_string = ProtocolParser.ReadString(stream);
                        continue;
                        
                        
                    case 24:
                        instance.arr_int32.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 32:
                        instance.arr_uint32.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                        
                        
                    case 40:
                        instance.arr_int64.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 48:
                        instance.arr_uint64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 58:
                        instance.arr_string.Add(ProtocolParser.ReadString(stream));
                        continue;
                        
                        
                    case 69:
                        instance.arr_float.Add(br.ReadSingle());
                        continue;
                        
                        
                    case 72:
                        instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 80:
                        instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Identical to DeserializeLengthDelimited except that the length comes from the caller
        /// instead of from the stream.
        /// </summary>
        public static CM_PACKET DeserializeLength(Stream stream, int length, CM_PACKET instance)
        {
            var br = new BinaryReader(stream);
            if(instance.arr_int32 == null)
                instance.arr_int32 = new List<int>();
            if(instance.arr_uint32 == null)
                instance.arr_uint32 = new List<uint>();
            if(instance.arr_int64 == null)
                instance.arr_int64 = new List<long>();
            if(instance.arr_uint64 == null)
                instance.arr_uint64 = new List<ulong>();
            if(instance.arr_string == null)
                instance.arr_string = new List<string>();
            if(instance.arr_float == null)
                instance.arr_float = new List<float>();
            if(instance.arr_uint64_01 == null)
                instance.arr_uint64_01 = new List<ulong>();
            if(instance.arr_uint64_02 == null)
                instance.arr_uint64_02 = new List<ulong>();
            // A length of 0 makes the limit equal the current Position, so nothing is read and the
            // instance is returned unchanged apart from the list null checks.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int i = stream.ReadByte();
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    
                    case 8:
                        instance.id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                        
                        
                    case 18:
                        instance.id_string = ProtocolParser.ReadString(stream);
                        continue;
                        
                        
                    case 24:
                        instance.arr_int32.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 32:
                        instance.arr_uint32.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                        
                        
                    case 40:
                        instance.arr_int64.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 48:
                        instance.arr_uint64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 58:
                        instance.arr_string.Add(ProtocolParser.ReadString(stream));
                        continue;
                        
                        
                    case 69:
                        instance.arr_float.Add(br.ReadSingle());
                        continue;
                        
                        
                    case 72:
                        instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                        
                    case 80:
                        instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                        
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field) {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes field 1 first, then field 2, then each list in field order. id is written even
        /// when has_id is false, so an unset id goes out as 0.
        /// </summary>
        public static void Serialize(Stream stream, CM_PACKET instance)
        {
            var bw = new BinaryWriter(stream);
            
            // id
            stream.WriteByte((byte)8);
            // A negative id is sign-extended by the cast: -1 becomes 0xFFFFFFFFFFFFFFFF and is
            // written as a 10-byte varint, which the readers truncate back to -1. These bytes are
            // already on the stream if id_string turns out to be null just below.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
            
            // id_string
            if(instance.id_string == null)
                throw new ArgumentNullException("id_string", "Required by proto specification.");
            stream.WriteByte((byte)18);
            // The string is written as UTF-8 bytes behind a varint length prefix, which matches
            // ReadString.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.id_string));
            
            // arr_int32
            if(instance.arr_int32 != null)
                foreach (int _arr_int32 in instance.arr_int32)
                {
                    // Null lists and empty lists both produce no bytes, so a reader cannot tell
                    // them apart.
                    stream.WriteByte((byte)24);
                    ProtocolParser.WriteUInt64(stream, (ulong) _arr_int32);
                }
            
            // arr_uint32
            if(instance.arr_uint32 != null)
                foreach (uint _arr_uint32 in instance.arr_uint32)
                {
                    stream.WriteByte((byte)32);
                    ProtocolParser.WriteUInt32(stream, _arr_uint32);
                }
            
            // arr_int64
            if(instance.arr_int64 != null)
                foreach (long _arr_int64 in instance.arr_int64)
                {
                    stream.WriteByte((byte)40);
                    // Casting long to ulong keeps the bit pattern, and the reader's cast back to
                    // long restores the original value.
                    ProtocolParser.WriteUInt64(stream, (ulong) _arr_int64);
                }
            
            // arr_uint64
            if(instance.arr_uint64 != null)
                foreach (ulong _arr_uint64 in instance.arr_uint64)
                {
                    stream.WriteByte((byte)48);
                    ProtocolParser.WriteUInt64(stream, _arr_uint64);
                }
            
            // arr_string
            if(instance.arr_string != null)
                foreach (string _arr_string in instance.arr_string)
                {
                    stream.WriteByte((byte)58);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(_arr_string));
                }
            
            // arr_float
            if(instance.arr_float != null)
                foreach (float _arr_float in instance.arr_float)
                {
                    // BinaryWriter writes the float as 4 little-endian bytes, matching the fixed32
                    // tag 69 and BinaryReader.ReadSingle.
                    stream.WriteByte((byte)69);
                    bw.Write(_arr_float);
                }
            
            // arr_uint64_01
            if(instance.arr_uint64_01 != null)
                foreach (ulong _arr_uint64_01 in instance.arr_uint64_01)
                {
                    stream.WriteByte((byte)72);
                    ProtocolParser.WriteUInt64(stream, _arr_uint64_01);
                }
            
            // arr_uint64_02
            if(instance.arr_uint64_02 != null)
                foreach (ulong _arr_uint64_02 in instance.arr_uint64_02)
                {
                    stream.WriteByte((byte)80);
                    ProtocolParser.WriteUInt64(stream, _arr_uint64_02);
                }
        }
        
        /// <summary>
        /// Serializes into a MemoryStream and copies out exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(CM_PACKET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Serializes first so the length is known. A 3-byte payload gets the single prefix byte 3;
        /// lengths of 128 or more take two or more varint bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CM_PACKET instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// True once id has been assigned, including by a deserializer. It is never reset to false.
        /// </summary>
        public bool has_id { get { return m_isHave_id; } }
        public int id
        {
            get {
                return m_id;
            }
            set {
                m_id = value;
                m_isHave_id = true;
            }
        }
        
        public bool has_id_string { get { return m_isHave_id_string; } }
        public string id_string
        {
            get {
                return m_id_string;
            }
            set {
                m_id_string = value;
                m_isHave_id_string = true;
            }
        }
        
        public bool has_arr_int32 { get { return m_isHave_arr_int32; } }
        /// <summary>
        /// Assigning any list, even null or the same list, marks it as present; Deserialize later
        /// replaces a null list with an empty one.
        /// </summary>
        public List<int> arr_int32
        {
            get {
                return m_arr_int32;
            }
            set {
                m_arr_int32 = value;
                m_isHave_arr_int32 = true;
            }
        }

        public bool has_arr_uint32 { get { return m_isHave_arr_uint32; } }
        public List<uint> arr_uint32
        {
            get {
                return m_arr_uint32;
            }
            set {
                m_arr_uint32 = value;
                m_isHave_arr_uint32 = true;
            }
        }

        public bool has_arr_int64 { get { return m_isHave_arr_int64; } }
        public List<long> arr_int64
        {
            get {
                return m_arr_int64;
            }
            set {
                m_arr_int64 = value;
                m_isHave_arr_int64 = true;
            }
        }

        public bool has_arr_uint64 { get { return m_isHave_arr_uint64; } }
        public List<ulong> arr_uint64
        {
            get {
                return m_arr_uint64;
            }
            set {
                m_arr_uint64 = value;
                m_isHave_arr_uint64 = true;
            }
        }

        public bool has_arr_string { get { return m_isHave_arr_string; } }
        public List<string> arr_string
        {
            get {
                return m_arr_string;
            }
            set {
                m_arr_string = value;
                m_isHave_arr_string = true;
            }
        }

        public bool has_arr_float { get { return m_isHave_arr_float; } }
        public List<float> arr_float
        {
            get {
                return m_arr_float;
            }
            set {
                m_arr_float = value;
                m_isHave_arr_float = true;
            }
        }

        public bool has_arr_uint64_01 { get { return m_isHave_arr_uint64_01; } }
        public List<ulong> arr_uint64_01
        {
            get {
                return m_arr_uint64_01;
            }
            set {
                m_arr_uint64_01 = value;
                m_isHave_arr_uint64_01 = true;
            }
        }

        public bool has_arr_uint64_02 { get { return m_isHave_arr_uint64_02; } }
        public List<ulong> arr_uint64_02
        {
            get {
                return m_arr_uint64_02;
            }
            set {
                m_arr_uint64_02 = value;
                m_isHave_arr_uint64_02 = true;
            }
        }
    }
}
