/*
 * Holds a message made of one integer, type, and six integer lists, and converts it to and from
 * the protocol buffers wire format with the SilentOrbit ProtocolParser helpers. Three readers
 * share the same per-key loop and differ only in where they stop: at the end of the stream, after
 * a varint length prefix's worth of bytes, or after a length the caller gives. The other
 * Deserialize overloads just create an instance or wrap a byte array in a MemoryStream and forward
 * to those readers. Decoded list values are appended, so reading into an existing instance merges
 * with what it already holds. Serialize writes field 1 and then each element of every non-null
 * list, and SerializeLengthDelimited builds that output in memory first so it can write the byte
 * count ahead of it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_POWERUP_LIST
    {
        /// <summary>
        /// Turns true only through the type setter, which the readers use for key 8, so has_type
        /// reports whether a value was assigned or decoded, not whether it is nonzero.
        /// </summary>
        private bool m_isHave_type;
        private int m_type;
        /// <summary>
        /// The six list flags turn true only when a list setter runs, as when a reader replaces a
        /// null list; appending decoded items through the getter leaves them false.
        /// </summary>
        private bool m_isHave_titleDict;
        private bool m_isHave_descDict;
        private bool m_isHave_btnDict1;
        private bool m_isHave_funcType1;
        private bool m_isHave_btnDict2;
        private bool m_isHave_funcType2;
        /// <summary>
        /// Lists start empty rather than null, so on a new instance the readers' null checks do
        /// nothing, and a message with no list keys still yields empty lists.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_titleDict = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_descDict = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_btnDict1 = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_funcType1 = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_btnDict2 = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_funcType2 = new global::System.Collections.Generic.List<int>();
        public GC_POWERUP_LIST() {}
        /// <summary>
        /// Consumes the stream up to its end, so the stream must hold this one message and nothing
        /// after it.
        /// </summary>
        public static GC_POWERUP_LIST Deserialize(global::System.IO.Stream stream)
        {
            GC_POWERUP_LIST returnVal = new GC_POWERUP_LIST();
            Deserialize(stream, returnVal);
            return returnVal;
        }
        /// <summary>
        /// Expects the layout SerializeLengthDelimited writes: a varint byte count followed by that
        /// many message bytes.
        /// </summary>
        public static GC_POWERUP_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_POWERUP_LIST instance = new GC_POWERUP_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position, with no prefix expected in the
        /// stream.
        /// </summary>
        public static GC_POWERUP_LIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_POWERUP_LIST instance = new GC_POWERUP_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Treats the whole array as one message.
        /// </summary>
        public static GC_POWERUP_LIST Deserialize(byte[] buffer)
        {
            GC_POWERUP_LIST instance = new GC_POWERUP_LIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance, so its existing list items stay and decoded ones are added
        /// after them; type is overwritten if key 8 appears.
        /// </summary>
        public static GC_POWERUP_LIST Deserialize(byte[] buffer, GC_POWERUP_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_POWERUP_LIST Deserialize(global::System.IO.Stream stream, GC_POWERUP_LIST instance)
        {
            // Lists a caller set to null are recreated here, and since this goes through the
            // setters the matching has_ flags become true.
            if(instance.titleDict == null)
                instance.titleDict = new global::System.Collections.Generic.List<int>();
            if(instance.descDict == null)
                instance.descDict = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict1 == null)
                instance.btnDict1 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType1 == null)
                instance.funcType1 = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict2 == null)
                instance.btnDict2 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType2 == null)
                instance.funcType2 = new global::System.Collections.Generic.List<int>();
            while(true)
            {
                // ReadByte returning -1 ends the loop, so reaching the end of the stream at a key
                // boundary counts as a complete message and is the only normal way out.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case is a one-byte key, (field number << 3) | wire type, with wire type 0
                // for varint: 8 is field 1, 16 is field 2, and so on up to 56 for field 7.
                switch(keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits in the default unchecked context; a value written from -1 reads
                        // back as ulong.MaxValue and casts to -1 again. If key 8 occurs twice, the
                        // later value wins.
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Every occurrence of key 16 appends one element, so items keep stream
                        // order; a packed list for field 2 would arrive under key 18 (wire type
                        // 2), which no case matches, so it goes to the default branch.
                        instance.titleDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.descDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.btnDict1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.funcType1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.btnDict2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.funcType2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Bytes not matched above start some other key: a different wire type, a
                        // field number above 15 whose key needs more than one byte, or a field
                        // this message does not define; ReadKey finishes decoding it from the byte
                        // already read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers, so seeing it means the
                        // reader is out of step with the data.
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                            // The value is skipped according to its wire type and not stored, so
                            // fields not defined here are dropped and a later Serialize will not
                            // write them.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }

            return instance;
        }
        public static GC_POWERUP_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_POWERUP_LIST instance)
        {
            if(instance.titleDict == null)
                instance.titleDict = new global::System.Collections.Generic.List<int>();
            if(instance.descDict == null)
                instance.descDict = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict1 == null)
                instance.btnDict1 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType1 == null)
                instance.funcType1 = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict2 == null)
                instance.btnDict2 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType2 == null)
                instance.funcType2 = new global::System.Collections.Generic.List<int>();
            // The prefix is a byte count measured from just after itself; adding Position makes it
            // an absolute end, e.g. at Position 10 a one-byte prefix of 5 leaves Position 11 and
            // limit 16. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each key: stopping exactly on limit ends the message, while being
                // past it means the last value ran over the boundary, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, running out of data before limit is an error
                // here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.titleDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.descDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.btnDict1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.funcType1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.btnDict2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.funcType2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        /// Same loop as DeserializeLengthDelimited, but the end comes from the length argument;
        /// with length 0 the loop exits at once and only the null-list repair runs.
        /// </summary>
        public static GC_POWERUP_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_POWERUP_LIST instance)
        {
            if(instance.titleDict == null)
                instance.titleDict = new global::System.Collections.Generic.List<int>();
            if(instance.descDict == null)
                instance.descDict = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict1 == null)
                instance.btnDict1 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType1 == null)
                instance.funcType1 = new global::System.Collections.Generic.List<int>();
            if(instance.btnDict2 == null)
                instance.btnDict2 = new global::System.Collections.Generic.List<int>();
            if(instance.funcType2 == null)
                instance.funcType2 = new global::System.Collections.Generic.List<int>();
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
                        instance.type = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.titleDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.descDict.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.btnDict1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.funcType1.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.btnDict2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.funcType2.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        public static void Serialize(global::System.IO.Stream stream, GC_POWERUP_LIST instance)
        {
            
            // type is written whatever has_type says, so an unset type goes out as 0x08 0x00 and a
            // reader then sees type 0 with has_type true.
            stream.WriteByte((byte) 8);
            
                // Casting a negative int to ulong sign-extends, so -1 becomes a ten-byte varint,
                // while 300 takes two bytes, 0xAC 0x02.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
                
            // Null lists are skipped; otherwise each element gets its own key byte and varint (the
            // unpacked form matched by case 16), e.g. titleDict {1, 2} becomes 0x10 0x01 0x10
            // 0x02.
            if(instance.titleDict != null)
            {
                foreach(var i2 in instance.titleDict)
                {
                    stream.WriteByte((byte) 16);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i2);
                }
            }

            if(instance.descDict != null)
            {
                foreach(var i3 in instance.descDict)
                {
                    stream.WriteByte((byte) 24);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i3);
                }
            }

            if(instance.btnDict1 != null)
            {
                foreach(var i4 in instance.btnDict1)
                {
                    stream.WriteByte((byte) 32);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i4);
                }
            }

            if(instance.funcType1 != null)
            {
                foreach(var i5 in instance.funcType1)
                {
                    stream.WriteByte((byte) 40);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i5);
                }
            }

            if(instance.btnDict2 != null)
            {
                foreach(var i6 in instance.btnDict2)
                {
                    stream.WriteByte((byte) 48);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i6);
                }
            }

            if(instance.funcType2 != null)
            {
                foreach(var i7 in instance.funcType2)
                {
                    stream.WriteByte((byte) 56);
                    
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) i7);
                }
            }

        }
        
        /// <summary>
        /// Serializes into a MemoryStream and returns a copy of its contents; the output carries no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_POWERUP_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The full size must be known before the prefix, so the message is first built as a byte
        /// array, then its length is written as a varint followed by the bytes;
        /// DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_POWERUP_LIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// Reports whether the type setter has run, either by the caller or by a reader decoding
        /// key 8.
        /// </summary>
        public bool has_type
        {
            get
            {
                return m_isHave_type;
            }
        }
        
        public int type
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
        
        public bool has_titleDict
        {
            get
            {
                return m_isHave_titleDict;
            }
        }
        
        /// <summary>
        /// The getter returns the live list, so items added through it are serialized but do not
        /// change has_titleDict; setting null is allowed, after which Serialize writes nothing for
        /// field 2 and the readers replace it with an empty list.
        /// </summary>
        public global::System.Collections.Generic.List<int> titleDict
        {
            get
            {
                return this.m_titleDict;
            }
            set
            {
                this.m_titleDict = value;
                m_isHave_titleDict = true;
            }
        }
        
        public bool has_descDict
        {
            get
            {
                return m_isHave_descDict;
            }
        }
        
        public global::System.Collections.Generic.List<int> descDict
        {
            get
            {
                return this.m_descDict;
            }
            set
            {
                this.m_descDict = value;
                m_isHave_descDict = true;
            }
        }
        
        public bool has_btnDict1
        {
            get
            {
                return m_isHave_btnDict1;
            }
        }
        
        public global::System.Collections.Generic.List<int> btnDict1
        {
            get
            {
                return this.m_btnDict1;
            }
            set
            {
                this.m_btnDict1 = value;
                m_isHave_btnDict1 = true;
            }
        }
        
        public bool has_funcType1
        {
            get
            {
                return m_isHave_funcType1;
            }
        }
        
        public global::System.Collections.Generic.List<int> funcType1
        {
            get
            {
                return this.m_funcType1;
            }
            set
            {
                this.m_funcType1 = value;
                m_isHave_funcType1 = true;
            }
        }
        
        public bool has_btnDict2
        {
            get
            {
                return m_isHave_btnDict2;
            }
        }
        
        public global::System.Collections.Generic.List<int> btnDict2
        {
            get
            {
                return this.m_btnDict2;
            }
            set
            {
                this.m_btnDict2 = value;
                m_isHave_btnDict2 = true;
            }
        }
        
        public bool has_funcType2
        {
            get
            {
                return m_isHave_funcType2;
            }
        }
        
        public global::System.Collections.Generic.List<int> funcType2
        {
            get
            {
                return this.m_funcType2;
            }
            set
            {
                this.m_funcType2 = value;
                m_isHave_funcType2 = true;
            }
        }
        
    }

}
