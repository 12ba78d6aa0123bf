/*
 * Encodes and decodes three protocol-buffer messages with the SilentOrbit ProtocolParser helpers:
 * one holds six parallel integer lists and a page count, one holds two integers, and one holds a
 * single integer. Each class has the same set of static methods. The overloads that take no
 * instance create one and pass it on. The byte-array overloads wrap the buffer in a MemoryStream.
 * Reading works in one of three modes: up to end of stream, up to a varint length prefix, or up to
 * a length the caller gives. Writing emits fields in field-number order, and the length-delimited
 * writer builds its body through SerializeToBytes, so the reader and writer of each mode must be
 * used as a pair.
 */
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
        /// <summary>
        /// Message with six repeated integer fields (field numbers 1 to 6) whose lists are read and
        /// written independently, so nothing keeps them the same length, plus a scalar MaxPage as
        /// field 7.
        /// </summary>
        [global::System.Serializable]
                public class GC_RET_BLACKMARKETITEMINFO
                {
                        
                        /// <summary>
                        /// Presence flags are set only by property setters. Deserialization appends
                        /// to the repeated lists through their getters, so on a fresh instance
                        /// these flags stay false even after items are read; only MaxPage's flag
                        /// reflects what was decoded.
                        /// </summary>
                        private bool m_isHave_ItemIndex;
                        private bool m_isHave_ItemDataId;
                        private bool m_isHave_ItemCount;
                        private bool m_isHave_ItemPrice;
                        private bool m_isHave_ItemMoneyType;
                        private bool m_isHave_IsBind;
                        private bool m_isHave_MaxPage;
                        public GC_RET_BLACKMARKETITEMINFO() {}
                        
                        /// <summary>
                        /// Holds 0 until field 7 is read or MaxPage is set, and Serialize writes it
                        /// in either case.
                        /// </summary>
                        private int m_MaxPage = default(int);
                        /// <summary>
                        /// Each list starts empty and not null, so callers can Add to it at once.
                        /// Because the lists are not null, the null guards in the Deserialize
                        /// methods do nothing on a new instance.
                        /// </summary>
                        private global::System.Collections.Generic.List<int> _ItemIndex = new global::System.Collections.Generic.List<int>();
            
                        private global::System.Collections.Generic.List<int> _ItemDataId = new global::System.Collections.Generic.List<int>();
            
                        private global::System.Collections.Generic.List<int> _ItemCount = new global::System.Collections.Generic.List<int>();
            
                        private global::System.Collections.Generic.List<int> _ItemPrice = new global::System.Collections.Generic.List<int>();
            
                        private global::System.Collections.Generic.List<int> _ItemMoneyType = new global::System.Collections.Generic.List<int>();
            
                        private global::System.Collections.Generic.List<int> _IsBind = new global::System.Collections.Generic.List<int>();
                
                        
                        /// <summary>
                        /// True only after ItemIndex has been assigned through its setter; Add
                        /// calls on the returned list leave it false.
                        /// </summary>
                        public bool has_ItemIndex
                        {
                            get
                            {
                                  return m_isHave_ItemIndex;
                            }
                        }
                        
                        public bool has_ItemDataId
                        {
                            get
                            {
                                  return m_isHave_ItemDataId;
                            }
                        }
                        
                        public bool has_ItemCount
                        {
                            get
                            {
                                  return m_isHave_ItemCount;
                            }
                        }
                        
                        public bool has_ItemPrice
                        {
                            get
                            {
                                  return m_isHave_ItemPrice;
                            }
                        }
                        
                        public bool has_ItemMoneyType
                        {
                            get
                            {
                                  return m_isHave_ItemMoneyType;
                            }
                        }
                        
                        public bool has_IsBind
                        {
                            get
                            {
                                  return m_isHave_IsBind;
                            }
                        }
                        
                        public bool has_MaxPage
                        {
                            get
                            {
                                  return m_isHave_MaxPage;
                            }
                        }

            /// <summary>
            /// Assigning any value, including 0, marks the field present. Serialize ignores the
            /// flag.
            /// </summary>
            public int MaxPage
            {
                get { return m_MaxPage; }
                set { m_MaxPage = value;m_isHave_MaxPage=true; }
            }

            /// <summary>
            /// The setter keeps the caller's list reference as it is, so later changes to that list
            /// show up here. It marks the field present even when null is assigned; Serialize then
            /// skips the field.
            /// </summary>
            public List<int> ItemIndex
            {
                get { return this._ItemIndex; }set { this._ItemIndex = value; m_isHave_ItemIndex= true; }
            }

            public List<int> ItemDataId
            {
                get { return this._ItemDataId; }set { this._ItemDataId = value; m_isHave_ItemDataId=true; }
            }

            public List<int> ItemCount
            {
                get { return this._ItemCount; }set { this._ItemCount = value; m_isHave_ItemCount=true; }
            }

            public List<int> ItemPrice
            {
                get { return this._ItemPrice; }set { this._ItemPrice = value; m_isHave_ItemPrice=true; }
            }

            public List<int> ItemMoneyType
            {
                get { return this._ItemMoneyType; }set { this._ItemMoneyType = value; m_isHave_ItemMoneyType=true; }
            }

            public List<int> IsBind
            {
                get { return this._IsBind; }set { this._IsBind = value; m_isHave_IsBind=true; }
            }

      
        
        
        /// <summary>
        /// Treats the whole rest of the stream as one message body with no length prefix, so the
        /// stream must end right after the message.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GC_RET_BLACKMARKETITEMINFO();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length prefix, as written by SerializeLengthDelimited, and stops at the
        /// end of that length, so several messages can share one stream.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_BLACKMARKETITEMINFO instance = new GC_RET_BLACKMARKETITEMINFO();
            GC_RET_BLACKMARKETITEMINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For a body whose byte length is known from elsewhere; no prefix is read.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_BLACKMARKETITEMINFO instance = new GC_RET_BLACKMARKETITEMINFO();
            GC_RET_BLACKMARKETITEMINFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream is disposed when decoding ends; the returned instance does not refer to
        /// the buffer.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO Deserialize(byte[] buffer)
        {
            GC_RET_BLACKMARKETITEMINFO instance = new GC_RET_BLACKMARKETITEMINFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes into the given instance. Repeated values are appended after any elements its
        /// lists already hold, and MaxPage is overwritten only if field 7 appears.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO Deserialize(byte[] buffer, GC_RET_BLACKMARKETITEMINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads keys until ReadByte returns -1 at a key boundary. A stream that ends inside a
        /// value is left to ProtocolParser to report. The given instance is filled and also
        /// returned.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO Deserialize(global::System.IO.Stream stream, GC_RET_BLACKMARKETITEMINFO instance)
        {
            // These guards assign through the setters, so a list replaced here also sets its
            // presence flag.
            if(instance.ItemIndex == null)
                instance.ItemIndex = new List<int>();
            
            if(instance.ItemDataId == null)
                instance.ItemDataId = new List<int>();
            
            if(instance.ItemCount == null)
                instance.ItemCount = new List<int>();
            
            if(instance.ItemPrice == null)
                instance.ItemPrice = new List<int>();
            
            if(instance.ItemMoneyType == null)
                instance.ItemMoneyType = new List<int>();
            
            if(instance.IsBind == null)
                instance.IsBind = new List<int>();
            
            while (true)
            {
                // Each known key fits in one byte: (field << 3) | wire type 0, which gives 8 for
                // field 1 up to 56 for field 7. Any other byte goes to the general key path below.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    
                    // Each varint is read as 64 bits and cast to int, which keeps the low 32 bits.
                    // For example, -1 written as the 10-byte varint of 0xFFFFFFFFFFFFFFFF decodes
                    // back to -1, and 300 arrives as the bytes AC 02.
                    case 8:
                        instance.ItemIndex.Add((int)ProtocolParser.ReadUInt64(stream));
                        // continue goes back to reading the next key, so the general key handling
                        // after this switch is bypassed for known fields.
                        continue;
                    case 16:
                        instance.ItemDataId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.ItemPrice.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.IsBind.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // MaxPage is scalar: if field 7 appears more than once, the last value wins.
                    case 56:
                        instance.MaxPage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                // A key byte that matches no case, such as an unknown field, a field number of 16
                // or more that needs a multi-byte key, or a known field sent with another wire
                // type (a packed list with key byte 10, for example), is decoded in full here from
                // the byte already read.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    // A field number of 0 can't be valid in protobuf, so it is taken to mean the
                    // reader has lost its place in the stream, and decoding stops with an
                    // exception.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        // Skips the value according to the key's wire type, so messages with extra
                        // fields still decode.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Same field handling as the stream overload, but bounded by a varint length prefix read
        /// first. Stream.Position is used, so the stream must support it.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_BLACKMARKETITEMINFO instance)
        {
            if(instance.ItemIndex == null)
                instance.ItemIndex = new List<int>();
            
            if(instance.ItemDataId == null)
                instance.ItemDataId = new List<int>();
            
            if(instance.ItemCount == null)
                instance.ItemCount = new List<int>();
            
            if(instance.ItemPrice == null)
                instance.ItemPrice = new List<int>();
            
            if(instance.ItemMoneyType == null)
                instance.ItemMoneyType = new List<int>();
            
            if(instance.IsBind == null)
                instance.IsBind = new List<int>();
            
            // The limit is an absolute stream position. Example: a prefix byte 06 read at position
            // 0 leaves Position at 1, so the limit becomes 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Within the declared length, running out of data is an error. Without a limit,
                // end of stream marks a normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ItemIndex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ItemDataId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.ItemPrice.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.IsBind.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.MaxPage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // The loop stops once Position reaches or passes the limit. Ending beyond it means the
            // last value ran past the declared body, for example a varint that starts at byte 6 of
            // a 7-byte window and takes three bytes.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Works like the length-delimited reader, but the caller supplies the length. A length of
        /// 0 reads nothing and returns the instance unchanged.
        /// </summary>
        public static GC_RET_BLACKMARKETITEMINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_BLACKMARKETITEMINFO instance)
        {
            if(instance.ItemIndex == null)
                instance.ItemIndex = new List<int>();
            
            if(instance.ItemDataId == null)
                instance.ItemDataId = new List<int>();
            
            if(instance.ItemCount == null)
                instance.ItemCount = new List<int>();
            
            if(instance.ItemPrice == null)
                instance.ItemPrice = new List<int>();
            
            if(instance.ItemMoneyType == null)
                instance.ItemMoneyType = new List<int>();
            
            if(instance.IsBind == null)
                instance.IsBind = new List<int>();
            
            // Example: with Position at 20 and length 5, keys are read while Position is below 25.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ItemIndex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ItemDataId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.ItemPrice.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemMoneyType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.IsBind.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.MaxPage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes fields in order 1 to 7. The repeated fields are written unpacked, with one key
        /// byte before each element, which matches the single-byte cases the readers expect.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_BLACKMARKETITEMINFO instance)
        {
            // A null list writes nothing, just like an empty one, so after decoding the field
            // comes back as an empty list.
            if (instance.ItemIndex != null)
            {
                foreach (var element in instance.ItemIndex)
                {
        stream.WriteByte((byte)8);
        // The int is widened to ulong with sign extension, so a negative value takes 10 bytes.
        // Example: ItemIndex [3, 5] writes 08 03 08 05.
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if (instance.ItemDataId != null)
            {
                foreach (var element in instance.ItemDataId)
                {
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if (instance.ItemCount != null)
            {
                foreach (var element in instance.ItemCount)
                {
        stream.WriteByte((byte)24);
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if (instance.ItemPrice != null)
            {
                foreach (var element in instance.ItemPrice)
                {
        stream.WriteByte((byte)32);
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if (instance.ItemMoneyType != null)
            {
                foreach (var element in instance.ItemMoneyType)
                {
        stream.WriteByte((byte)40);
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if (instance.IsBind != null)
            {
                foreach (var element in instance.IsBind)
                {
        stream.WriteByte((byte)48);
        ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
      
        // MaxPage is written every time, even when it is 0 and has_MaxPage is false, so every
        // encoded message ends with key 56. With all lists empty and MaxPage 2, the output is 38
        // 02.
        stream.WriteByte((byte)56);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.MaxPage);
        
        }
        
        /// <summary>
        /// Serializes into a fresh in-memory buffer; ToArray returns a copy of exactly the bytes
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_BLACKMARKETITEMINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in full first so its length can be written as a varint before it.
        /// Example: a 6-byte body goes out as 06 followed by those 6 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_BLACKMARKETITEMINFO instance)
        {
            byte[] buffer = GC_RET_BLACKMARKETITEMINFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}


namespace ProtobufPacket
{    
        /// <summary>
        /// Message with two scalar integer fields: ItemIndex as field 1 (key byte 8) and curpage as
        /// field 2 (key byte 16).
        /// </summary>
        [global::System.Serializable]
                public class CG_BUY_BLACKMARKETITEM
                {
                        
                        /// <summary>
                        /// As in the other messages, these flags turn true only through the
                        /// setters. Decoding uses the setters for scalar fields, so here a decoded
                        /// field does set its flag.
                        /// </summary>
                        private bool m_isHave_ItemIndex;
                        private bool m_isHave_curpage;
                        public CG_BUY_BLACKMARKETITEM() {}
                        
                        /// <summary>
                        /// Both values default to 0 when their fields are absent from the input.
                        /// </summary>
                        private int m_ItemIndex = default(int);
                        private int m_curpage = default(int);
                
                        
                        public bool has_ItemIndex
                        {
                            get
                            {
                                  return m_isHave_ItemIndex;
                            }
                        }
                        
                        public bool has_curpage
                        {
                            get
                            {
                                  return m_isHave_curpage;
                            }
                        }

            /// <summary>
            /// ItemIndex is a single int here, unlike the list of the same name in
            /// GC_RET_BLACKMARKETITEMINFO.
            /// </summary>
            public int ItemIndex
            {
                get { return m_ItemIndex; }
                set { m_ItemIndex = value;m_isHave_ItemIndex=true; }
            }
            public int curpage
            {
                get { return m_curpage; }
                set { m_curpage = value;m_isHave_curpage=true; }
            }


      
        
        
        /// <summary>
        /// Reads to the end of the stream; see Deserialize(Stream, instance) for the rules.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CG_BUY_BLACKMARKETITEM();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix and then exactly that many body bytes.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_BUY_BLACKMARKETITEM instance = new CG_BUY_BLACKMARKETITEM();
            CG_BUY_BLACKMARKETITEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_BUY_BLACKMARKETITEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_BUY_BLACKMARKETITEM instance = new CG_BUY_BLACKMARKETITEM();
            CG_BUY_BLACKMARKETITEM.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream that is disposed after decoding.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM Deserialize(byte[] buffer)
        {
            CG_BUY_BLACKMARKETITEM instance = new CG_BUY_BLACKMARKETITEM();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields absent from the buffer keep the values, and the presence flags, that the given
        /// instance already had.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM Deserialize(byte[] buffer, CG_BUY_BLACKMARKETITEM instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// If a field repeats, each occurrence overwrites the last, so the final value in the
        /// stream is kept.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM Deserialize(global::System.IO.Stream stream, CG_BUY_BLACKMARKETITEM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ItemIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                // Unmatched key bytes are decoded in full and skipped, except field number 0,
                // which throws.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The limit is the prefix value plus the stream position after the prefix. Reading stops
        /// there, and any overrun throws InvalidOperationException.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BUY_BLACKMARKETITEM instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ItemIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Bounded by a length the caller gives rather than by a prefix. A stream that ends early
        /// throws EndOfStreamException.
        /// </summary>
        public static CG_BUY_BLACKMARKETITEM DeserializeLength(global::System.IO.Stream stream, int length, CG_BUY_BLACKMARKETITEM instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.ItemIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Both fields are written whether or not they were set. Example: ItemIndex 4 and curpage 1
        /// give 08 04 10 01, and a new instance gives 08 00 10 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_BUY_BLACKMARKETITEM instance)
        {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.ItemIndex);
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.curpage);
        }
        
        /// <summary>
        /// Returns only the message body, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_BUY_BLACKMARKETITEM instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The prefix is the body's byte count as a varint, which DeserializeLengthDelimited reads
        /// back to set its limit.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BUY_BLACKMARKETITEM instance)
        {
            byte[] buffer = CG_BUY_BLACKMARKETITEM.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}


namespace ProtobufPacket
{    
        /// <summary>
        /// Message with one integer field, noparam, as field 1 (key byte 8). Every other field is
        /// skipped when reading.
        /// </summary>
        [global::System.Serializable]
                public class GC_CLOSE_BLACKMARKET
                {
                        
                        /// <summary>
                        /// Set by the noparam setter, which decoding calls when field 1 is present.
                        /// </summary>
                        private bool m_isHave_noparam;
                        public GC_CLOSE_BLACKMARKET() {}
                        
                        private int m_noparam = default(int);
                
                        
                        /// <summary>
                        /// False on a new instance, and after decoding input that had no field 1,
                        /// such as an empty buffer.
                        /// </summary>
                        public bool has_noparam
                        {
                            get
                            {
                                  return m_isHave_noparam;
                            }
                        }

            public int noparam
            {
                get { return m_noparam; }
                set { m_noparam = value;m_isHave_noparam=true; }
            }


      
        
        
        /// <summary>
        /// Stops at end of stream, so an empty stream yields an instance with noparam 0 and
        /// has_noparam false.
        /// </summary>
        public static GC_CLOSE_BLACKMARKET Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GC_CLOSE_BLACKMARKET();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_CLOSE_BLACKMARKET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CLOSE_BLACKMARKET instance = new GC_CLOSE_BLACKMARKET();
            GC_CLOSE_BLACKMARKET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_CLOSE_BLACKMARKET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CLOSE_BLACKMARKET instance = new GC_CLOSE_BLACKMARKET();
            GC_CLOSE_BLACKMARKET.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream; an empty array decodes to a default instance.
        /// </summary>
        public static GC_CLOSE_BLACKMARKET Deserialize(byte[] buffer)
        {
            GC_CLOSE_BLACKMARKET instance = new GC_CLOSE_BLACKMARKET();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_CLOSE_BLACKMARKET Deserialize(byte[] buffer, GC_CLOSE_BLACKMARKET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Only key byte 8 is read directly. If field 1 repeats, the last value wins, and any other
        /// key is skipped by its wire type.
        /// </summary>
        public static GC_CLOSE_BLACKMARKET Deserialize(global::System.IO.Stream stream, GC_CLOSE_BLACKMARKET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    
                    case 8:
                        instance.noparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Needs a stream that reports Position. The prefix value is turned into an absolute end
        /// position before reading begins.
        /// </summary>
        public static GC_CLOSE_BLACKMARKET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CLOSE_BLACKMARKET instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.noparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Position can only be past the limit here, which means a value ran beyond the
            // declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Example: length 2 with bytes 08 07 sets noparam to 7 and ends exactly at the limit.
        /// </summary>
        public static GC_CLOSE_BLACKMARKET DeserializeLength(global::System.IO.Stream stream, int length, GC_CLOSE_BLACKMARKET instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.noparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
               
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Field 1 is written even when it is unset, so a default instance encodes as the two bytes
        /// 08 00, and decoding those bytes sets has_noparam to true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CLOSE_BLACKMARKET instance)
        {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.noparam);
        }
        
        /// <summary>
        /// The disposed MemoryStream is not needed once ToArray has copied its contents.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CLOSE_BLACKMARKET instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Produces a varint length followed by the body, for example 02 08 00 for a default
        /// instance.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CLOSE_BLACKMARKET instance)
        {
            byte[] buffer = GC_CLOSE_BLACKMARKET.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
