/*
 * Holds a message of three integer lists, type, value and level, and converts it to and from the
 * protocol buffers wire format with the SilentOrbit ProtocolParser helpers. The three readers
 * share one per-key loop and stop at the end of the stream, after a varint length prefix's worth
 * of bytes, or after a caller-given length; the other overloads create an instance or wrap a byte
 * array and forward to them. Decoded values are appended to the lists, and Serialize writes each
 * non-null list as a run of key-and-varint pairs, with SerializeLengthDelimited adding a
 * byte-count prefix in front.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RES_POWERUP
    {
        /// <summary>
        /// These flags turn true only when the matching setter runs, as when a reader replaces a
        /// null list; items appended while decoding do not set them.
        /// </summary>
        private bool m_isHave_type;
        private bool m_isHave_value;
        private bool m_isHave_level;
        /// <summary>
        /// The lists start empty, so a message with no keys at all decodes to three empty lists.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_type = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_value = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_level = new global::System.Collections.Generic.List<int>();
        public GC_RES_POWERUP() {}
        /// <summary>
        /// Reads until the stream ends, so the stream must contain only this message.
        /// </summary>
        public static GC_RES_POWERUP Deserialize(global::System.IO.Stream stream)
        {
            GC_RES_POWERUP returnVal = new GC_RES_POWERUP();
            Deserialize(stream, returnVal);
            return returnVal;
        }
        /// <summary>
        /// Expects a varint byte count followed by the message, as SerializeLengthDelimited writes
        /// it.
        /// </summary>
        public static GC_RES_POWERUP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RES_POWERUP instance = new GC_RES_POWERUP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_RES_POWERUP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RES_POWERUP instance = new GC_RES_POWERUP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole array is taken as one message.
        /// </summary>
        public static GC_RES_POWERUP Deserialize(byte[] buffer)
        {
            GC_RES_POWERUP instance = new GC_RES_POWERUP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into the given instance; items it already holds stay ahead of the decoded ones.
        /// </summary>
        public static GC_RES_POWERUP Deserialize(byte[] buffer, GC_RES_POWERUP instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_RES_POWERUP Deserialize(global::System.IO.Stream stream, GC_RES_POWERUP instance)
        {
            // Null lists are recreated through the setters, which also sets their has_ flags.
            if(instance.type == null)
                instance.type = new global::System.Collections.Generic.List<int>();
            if(instance.value == null)
                instance.value = new global::System.Collections.Generic.List<int>();
            if(instance.level == null)
                instance.level = new global::System.Collections.Generic.List<int>();
            while(true)
            {
                // An end of stream at a key boundary is the normal end of the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys are (field number << 3) | wire type 0: 8, 16 and 24 are fields 1, 2 and 3,
                // each a varint appended to its list; e.g. bytes 0x08 0x05 0x10 0x07 give type {5}
                // and value {7}.
                switch(keyByte)
                {
                    case 8:
                        // The 64-bit varint is cast to int, keeping its low 32 bits, so values
                        // Serialize wrote from negative ints come back unchanged.
                        instance.type.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.value.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.level.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Any other byte begins a key of another wire type, a multi-byte key, or
                        // an undefined field; ReadKey completes it, field 0 is rejected as a sign
                        // of misread data, and SkipKey drops the value.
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
        public static GC_RES_POWERUP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RES_POWERUP instance)
        {
            if(instance.type == null)
                instance.type = new global::System.Collections.Generic.List<int>();
            if(instance.value == null)
                instance.value = new global::System.Collections.Generic.List<int>();
            if(instance.level == null)
                instance.level = new global::System.Collections.Generic.List<int>();
            // The prefix counts bytes from just after itself, so adding Position gives the
            // absolute end, e.g. a prefix of 4 read at Position 1 leaves Position 2 and limit 6.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message; passing it means a value crossed the
                // boundary, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Data ending before limit is an error here, unlike in the unbounded reader.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.type.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.value.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.level.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

            return instance;
        }
        public static GC_RES_POWERUP DeserializeLength(global::System.IO.Stream stream, int length, GC_RES_POWERUP instance)
        {
            if(instance.type == null)
                instance.type = new global::System.Collections.Generic.List<int>();
            if(instance.value == null)
                instance.value = new global::System.Collections.Generic.List<int>();
            if(instance.level == null)
                instance.level = new global::System.Collections.Generic.List<int>();
            // Same bounded loop, but with the length supplied directly; length 0 returns straight
            // after the null-list repair.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.type.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.value.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.level.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

            return instance;
        }
        /// <summary>
        /// Writes all of type, then all of value, then all of level, so an input whose keys were
        /// interleaved comes out regrouped by field; with all lists empty or null the output is
        /// zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RES_POWERUP instance)
        {
            
                
            if(instance.type != null)
            {
                foreach(var i1 in instance.type)
                {
                    // Each element gets its own key byte and varint, the unpacked form the readers
                    // match; a negative int is sign-extended to a ten-byte varint.
                    stream.WriteByte((byte) 8);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i1);
                }
            }

            if(instance.value != null)
            {
                foreach(var i2 in instance.value)
                {
                    stream.WriteByte((byte) 16);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i2);
                }
            }

            if(instance.level != null)
            {
                foreach(var i3 in instance.level)
                {
                    stream.WriteByte((byte) 24);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i3);
                }
            }

        }
        
        public static byte[] SerializeToBytes(GC_RES_POWERUP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the message in memory first so its length can be written as a varint before the
        /// bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RES_POWERUP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_type
        {
            get
            {
                return m_isHave_type;
            }
        }
        
        /// <summary>
        /// The getter returns the live list; adding to it changes what Serialize writes but not
        /// has_type, and assigning null makes Serialize skip field 1.
        /// </summary>
        public global::System.Collections.Generic.List<int> type
        {
            get
            {
                return this.m_type;
            }
            set
            {
                this.m_type = value;
                m_isHave_type = true;
            }
        }
        
        public bool has_value
        {
            get
            {
                return m_isHave_value;
            }
        }
        
        public global::System.Collections.Generic.List<int> value
        {
            get
            {
                return this.m_value;
            }
            set
            {
                this.m_value = value;
                m_isHave_value = true;
            }
        }
        
        public bool has_level
        {
            get
            {
                return m_isHave_level;
            }
        }
        
        public global::System.Collections.Generic.List<int> level
        {
            get
            {
                return this.m_level;
            }
            set
            {
                this.m_level = value;
                m_isHave_level = true;
            }
        }
        
    }

}
