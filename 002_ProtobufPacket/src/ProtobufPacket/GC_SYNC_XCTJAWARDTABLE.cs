/*
 * Holds one decoded message of six scalar numbers and eleven lists of ints, and converts it to and
 * from the protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Each
 * property setter stores its value and raises a matching presence flag. The three stream decoders
 * differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length. The convenience overloads create or wrap an instance and delegate to these
 * decoders. Serialize writes the fields in ascending field-number order, and
 * SerializeLengthDelimited adds a length prefix that DeserializeLengthDelimited reads back.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Field numbers on the wire run from 1 to 17 in declaration order: IsShow is 1, StartTime 2,
    /// EndTime 3, NeedLv 4, AwardDay 5, then the eleven lists from id (6) to itemRefineLv2 (16),
    /// and ShowLv is 17. A new instance has every scalar at zero with its flag false, and every
    /// list empty but non-null.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_XCTJAWARDTABLE
    {
        /// <summary>
        /// Presence flags start false and turn true only inside the matching setter. Nothing in the
        /// class sets one back to false, so once a value is assigned the flag stays raised even if
        /// the value is later set back to zero.
        /// </summary>
        private bool m_isHave_IsShow;
        private int m_IsShow;
        private bool m_isHave_StartTime;
        /// <summary>
        /// StartTime and EndTime are the only 64-bit scalars, so their decode keeps the full varint
        /// instead of truncating it to 32 bits.
        /// </summary>
        private long m_StartTime;
        private bool m_isHave_EndTime;
        private long m_EndTime;
        private bool m_isHave_NeedLv;
        private int m_NeedLv;
        private bool m_isHave_AwardDay;
        private int m_AwardDay;
        /// <summary>
        /// The list flags are declared here, while their lists are declared next to each property
        /// below. A list flag turns true only when a whole list is assigned through the property;
        /// adding elements to the existing list never touches it.
        /// </summary>
        private bool m_isHave_id;
        private bool m_isHave_lefttime;
        private bool m_isHave_bindYB;
        private bool m_isHave_BindGold;
        private bool m_isHave_BindSilver;
        private bool m_isHave_itemdataid1;
        private bool m_isHave_itemcount1;
        private bool m_isHave_itemRefineLv1;
        private bool m_isHave_itemdataid2;
        private bool m_isHave_itemcount2;
        private bool m_isHave_itemRefineLv2;
        private bool m_isHave_ShowLv;
        private int m_ShowLv;
        /// <summary>
        /// The field initializers for the eleven lists run before this empty body, so no list is
        /// null until a caller assigns null through a setter.
        /// </summary>
        public GC_SYNC_XCTJAWARDTABLE()
        {
        }
    
        /// <summary>
        /// Reports whether IsShow was ever assigned. This lets a caller tell an explicit zero apart
        /// from the default zero that a fresh instance holds.
        /// </summary>
        public bool has_IsShow
        {
            get {
                return this.m_isHave_IsShow;
            }
        }
        /// <summary>
        /// This is wire field 1, with key byte 8, which is (1 &lt;&lt; 3) with varint wire type 0.
        /// Decoding assigns it through this setter, so has_IsShow becomes true whenever the field
        /// is present in the input.
        /// </summary>
        public int IsShow
        {
            get {
                return this.m_IsShow;
            }
            set {
                this.m_IsShow = value;
                this.m_isHave_IsShow = true;
            }
        }
        
        public bool has_StartTime
        {
            get {
                return this.m_isHave_StartTime;
            }
        }
        /// <summary>
        /// This is wire field 2, with key byte 16. It is a different thing from the case 16 in the
        /// second switch of the decoders, which matches field number 16.
        /// </summary>
        public long StartTime
        {
            get {
                return this.m_StartTime;
            }
            set {
                this.m_StartTime = value;
                this.m_isHave_StartTime = true;
            }
        }
        
        public bool has_EndTime
        {
            get {
                return this.m_isHave_EndTime;
            }
        }
        /// <summary>
        /// This is wire field 3, with key byte 24. It is read and written as a full 64-bit varint,
        /// just like StartTime.
        /// </summary>
        public long EndTime
        {
            get {
                return this.m_EndTime;
            }
            set {
                this.m_EndTime = value;
                this.m_isHave_EndTime = true;
            }
        }
        
        public bool has_NeedLv
        {
            get {
                return this.m_isHave_NeedLv;
            }
        }
        /// <summary>
        /// This is wire field 4, with key byte 32. Serialize writes it even when has_NeedLv is
        /// false, so a receiver always gets a value for it.
        /// </summary>
        public int NeedLv
        {
            get {
                return this.m_NeedLv;
            }
            set {
                this.m_NeedLv = value;
                this.m_isHave_NeedLv = true;
            }
        }
        
        public bool has_AwardDay
        {
            get {
                return this.m_isHave_AwardDay;
            }
        }
        /// <summary>
        /// This is wire field 5, with key byte 40. It is the last scalar before the run of repeated
        /// list fields.
        /// </summary>
        public int AwardDay
        {
            get {
                return this.m_AwardDay;
            }
            set {
                this.m_AwardDay = value;
                this.m_isHave_AwardDay = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 6, with key byte 48. It is created here so that decoders and
        /// callers can Add to it without a null check.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_id = new global::System.Collections.Generic.List<int>();
        public bool has_id
        {
            get {
                return this.m_isHave_id;
            }
        }
        /// <summary>
        /// The getter returns the live list itself, so calling Add on it changes this instance
        /// directly. This is how the decoders fill it, which leaves has_id false for a fresh
        /// instance even when elements were read. The setter stores the caller's reference without
        /// copying, so later changes the caller makes to that list show up here. It also accepts
        /// null, which Serialize skips and the decoders replace.
        /// </summary>
        public global::System.Collections.Generic.List<int> id
        {
            get {
                return m_id;
            }
            set {
                m_id = value;
                m_isHave_id = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 7, with key byte 56 (7 &lt;&lt; 3).
        /// </summary>
        private global::System.Collections.Generic.List<int> m_lefttime = new global::System.Collections.Generic.List<int>();
        public bool has_lefttime
        {
            get {
                return this.m_isHave_lefttime;
            }
        }
        /// <summary>
        /// The getter returns the live list and the setter stores the caller's reference, following
        /// the same rules as id.
        /// </summary>
        public global::System.Collections.Generic.List<int> lefttime
        {
            get {
                return m_lefttime;
            }
            set {
                m_lefttime = value;
                m_isHave_lefttime = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 8, with key byte 64.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_bindYB = new global::System.Collections.Generic.List<int>();
        public bool has_bindYB
        {
            get {
                return this.m_isHave_bindYB;
            }
        }
        public global::System.Collections.Generic.List<int> bindYB
        {
            get {
                return m_bindYB;
            }
            set {
                m_bindYB = value;
                m_isHave_bindYB = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 9, with key byte 72.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_BindGold = new global::System.Collections.Generic.List<int>();
        public bool has_BindGold
        {
            get {
                return this.m_isHave_BindGold;
            }
        }
        public global::System.Collections.Generic.List<int> BindGold
        {
            get {
                return m_BindGold;
            }
            set {
                m_BindGold = value;
                m_isHave_BindGold = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 10, with key byte 80.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_BindSilver = new global::System.Collections.Generic.List<int>();
        public bool has_BindSilver
        {
            get {
                return this.m_isHave_BindSilver;
            }
        }
        public global::System.Collections.Generic.List<int> BindSilver
        {
            get {
                return m_BindSilver;
            }
            set {
                m_BindSilver = value;
                m_isHave_BindSilver = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 11, with key byte 88.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemdataid1 = new global::System.Collections.Generic.List<int>();
        public bool has_itemdataid1
        {
            get {
                return this.m_isHave_itemdataid1;
            }
        }
        public global::System.Collections.Generic.List<int> itemdataid1
        {
            get {
                return m_itemdataid1;
            }
            set {
                m_itemdataid1 = value;
                m_isHave_itemdataid1 = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 12, with key byte 96.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemcount1 = new global::System.Collections.Generic.List<int>();
        public bool has_itemcount1
        {
            get {
                return this.m_isHave_itemcount1;
            }
        }
        public global::System.Collections.Generic.List<int> itemcount1
        {
            get {
                return m_itemcount1;
            }
            set {
                m_itemcount1 = value;
                m_isHave_itemcount1 = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 13, with key byte 104.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemRefineLv1 = new global::System.Collections.Generic.List<int>();
        public bool has_itemRefineLv1
        {
            get {
                return this.m_isHave_itemRefineLv1;
            }
        }
        public global::System.Collections.Generic.List<int> itemRefineLv1
        {
            get {
                return m_itemRefineLv1;
            }
            set {
                m_itemRefineLv1 = value;
                m_isHave_itemRefineLv1 = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 14, with key byte 112.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemdataid2 = new global::System.Collections.Generic.List<int>();
        public bool has_itemdataid2
        {
            get {
                return this.m_isHave_itemdataid2;
            }
        }
        public global::System.Collections.Generic.List<int> itemdataid2
        {
            get {
                return m_itemdataid2;
            }
            set {
                m_itemdataid2 = value;
                m_isHave_itemdataid2 = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 15, with key byte 120. This is the highest field whose
        /// varint key still fits in a single byte.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemcount2 = new global::System.Collections.Generic.List<int>();
        public bool has_itemcount2
        {
            get {
                return this.m_isHave_itemcount2;
            }
        }
        public global::System.Collections.Generic.List<int> itemcount2
        {
            get {
                return m_itemcount2;
            }
            set {
                m_itemcount2 = value;
                m_isHave_itemcount2 = true;
            }
        }
        
        /// <summary>
        /// Backing list for wire field 16. Its key, (16 &lt;&lt; 3) = 128, does not fit in seven
        /// bits, so on the wire it takes the two bytes 0x80 0x01.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_itemRefineLv2 = new global::System.Collections.Generic.List<int>();
        public bool has_itemRefineLv2
        {
            get {
                return this.m_isHave_itemRefineLv2;
            }
        }
        public global::System.Collections.Generic.List<int> itemRefineLv2
        {
            get {
                return m_itemRefineLv2;
            }
            set {
                m_itemRefineLv2 = value;
                m_isHave_itemRefineLv2 = true;
            }
        }
        
        /// <summary>
        /// Reports whether ShowLv was assigned. Decoding sets it only if field 17 arrives with
        /// varint wire type.
        /// </summary>
        public bool has_ShowLv
        {
            get {
                return this.m_isHave_ShowLv;
            }
        }
        /// <summary>
        /// This is wire field 17, with the two-byte key 0x88 0x01 (136 as a varint). It is written
        /// last by Serialize.
        /// </summary>
        public int ShowLv
        {
            get {
                return this.m_ShowLv;
            }
            set {
                this.m_ShowLv = value;
                this.m_isHave_ShowLv = true;
            }
        }
    
        /// <summary>
        /// Builds a fresh instance and reads fields until the stream ends. Every remaining byte of
        /// the stream is treated as part of this message.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE Deserialize(global::System.IO.Stream stream)
        {
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance = new ProtobufPacket.GC_SYNC_XCTJAWARDTABLE();
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Builds a fresh instance and reads a varint length prefix first, so it stops at the
        /// message boundary and leaves any later data in the stream unread.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance = new ProtobufPacket.GC_SYNC_XCTJAWARDTABLE();
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Builds a fresh instance and reads exactly length bytes from the current position; the
        /// caller supplies the length instead of a prefix.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance = new ProtobufPacket.GC_SYNC_XCTJAWARDTABLE();
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and treats all of it as one message. The stream
        /// is disposed once decoding returns.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance = new ProtobufPacket.GC_SYNC_XCTJAWARDTABLE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an existing instance instead of a new one. Scalars present in the buffer
        /// overwrite the old values, list elements are appended after any entries already there,
        /// and the same instance is returned.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE Deserialize(byte[] buffer, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// This is the unbounded decoder that the other Stream and byte[] overloads build on. It
        /// merges into the given instance and ends cleanly only when end of stream falls exactly on
        /// a key boundary.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            // A list can only be null here if a caller assigned null through the setter. Replacing
            // it goes through the setter too, so in that case the list's has_ flag becomes true.
            if(instance.id == null)
                instance.id = new global::System.Collections.Generic.List<int>();
            if(instance.lefttime == null)
                instance.lefttime = new global::System.Collections.Generic.List<int>();
            if(instance.bindYB == null)
                instance.bindYB = new global::System.Collections.Generic.List<int>();
            if(instance.BindGold == null)
                instance.BindGold = new global::System.Collections.Generic.List<int>();
            if(instance.BindSilver == null)
                instance.BindSilver = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid1 == null)
                instance.itemdataid1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount1 == null)
                instance.itemcount1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv1 == null)
                instance.itemRefineLv1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid2 == null)
                instance.itemdataid2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount2 == null)
                instance.itemcount2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv2 == null)
                instance.itemRefineLv2 = new global::System.Collections.Generic.List<int>();
            // The only normal exit is ReadByte returning -1 where a key would start. Running out
            // of data in the middle of a value is handled inside ProtocolParser, not here.
            while (true)
            {
                // Every varint-typed field from 1 to 15 has a key of (field << 3) that fits in one
                // byte. The first switch can therefore match those keys as raw byte values without
                // fully decoding them; for example, byte 48 is 6 << 3, which is id.
                int num = stream.ReadByte();
                if(num == -1)
                    break;
                switch (num)
                {
                    case 8:
                    {
                        // ReadUInt64 decodes a varint, and the int cast keeps its low 32 bits. A
                        // value that Serialize wrote from -1 arrives as ulong.MaxValue and casts
                        // back to -1, while a value above int.MaxValue wraps around to negative.
                        instance.IsShow = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        // The long cast keeps all 64 bits, so a varint above long.MaxValue comes
                        // back negative. Negative values written by Serialize therefore round-trip
                        // exactly.
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.NeedLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.AwardDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        // Each occurrence of key 48 appends one element, so elements keep their
                        // wire order and duplicates are kept as-is.
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 56:
                    {
                        instance.lefttime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 64:
                    {
                        instance.bindYB.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 72:
                    {
                        instance.BindGold.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.BindSilver.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 88:
                    {
                        instance.itemdataid1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 96:
                    {
                        instance.itemcount1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 104:
                    {
                        instance.itemRefineLv1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 112:
                    {
                        instance.itemdataid2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 120:
                    {
                        instance.itemcount2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                }
                // A byte not matched above starts a key that needs full decoding. ReadKey finishes
                // the varint using this already-consumed byte plus any bytes that follow, and
                // yields the field number and wire type. Fields 16 and 17 always arrive here. So
                // do fields 1 to 15 sent with another wire type, such as a packed list for field 6
                // under key 50, and those fall to the default branch.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    // Field number 0 is not a legal protobuf field, so decoding stops here rather
                    // than reading whatever comes next.
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // This label matches the decoded field number 16, which is itemRefineLv2. It
                    // is not the raw byte 16 handled in the first switch, which is StartTime.
                    case 16:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.itemRefineLv2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    // Field 17 is ShowLv; it is assigned through its setter only when its wire
                    // type is varint.
                    case 17:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.ShowLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    default:
                        // SkipKey consumes the value according to its wire type, so unknown fields
                        // are ignored and the next read starts on a key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            // The instance passed in is returned, so callers can chain the call or ignore the
            // return value.
            return instance;
        }
        /// <summary>
        /// Same field handling as the unbounded decoder, but bounded by a varint length that
        /// precedes the body. It needs a stream whose Position can be read.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            if(instance.id == null)
                instance.id = new global::System.Collections.Generic.List<int>();
            if(instance.lefttime == null)
                instance.lefttime = new global::System.Collections.Generic.List<int>();
            if(instance.bindYB == null)
                instance.bindYB = new global::System.Collections.Generic.List<int>();
            if(instance.BindGold == null)
                instance.BindGold = new global::System.Collections.Generic.List<int>();
            if(instance.BindSilver == null)
                instance.BindSilver = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid1 == null)
                instance.itemdataid1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount1 == null)
                instance.itemcount1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv1 == null)
                instance.itemRefineLv1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid2 == null)
                instance.itemdataid2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount2 == null)
                instance.itemcount2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv2 == null)
                instance.itemRefineLv2 = new global::System.Collections.Generic.List<int>();
            // The prefix is read as a 32-bit varint and turned into an absolute end position. For
            // example, a one-byte prefix of 5 read starting at position 0 leaves Position at 1,
            // giving a limit of 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // Stops as soon as Position reaches the limit, so bytes after this message stay in the
            // stream for the caller.
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                // Inside a declared length, end of stream means the data is truncated, so this
                // throws instead of returning a partial message the way the unbounded decoder
                // does.
                if(num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.IsShow = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.NeedLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.AwardDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 56:
                    {
                        instance.lefttime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 64:
                    {
                        instance.bindYB.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 72:
                    {
                        instance.BindGold.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.BindSilver.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 88:
                    {
                        instance.itemdataid1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 96:
                    {
                        instance.itemcount1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 104:
                    {
                        instance.itemRefineLv1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 112:
                    {
                        instance.itemdataid2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 120:
                    {
                        instance.itemcount2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.itemRefineLv2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 17:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.ShowLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            // A varint that straddles the boundary leaves Position beyond the limit, and that case
            // is rejected here. For example, with a limit of 6, a final value that ends at 7 makes
            // this throw.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Bounded decoding with a length given by the caller, for messages framed by some outer
        /// structure rather than by their own prefix.
        /// </summary>
        public static ProtobufPacket.GC_SYNC_XCTJAWARDTABLE DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)        {
            if(instance.id == null)
                instance.id = new global::System.Collections.Generic.List<int>();
            if(instance.lefttime == null)
                instance.lefttime = new global::System.Collections.Generic.List<int>();
            if(instance.bindYB == null)
                instance.bindYB = new global::System.Collections.Generic.List<int>();
            if(instance.BindGold == null)
                instance.BindGold = new global::System.Collections.Generic.List<int>();
            if(instance.BindSilver == null)
                instance.BindSilver = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid1 == null)
                instance.itemdataid1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount1 == null)
                instance.itemcount1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv1 == null)
                instance.itemRefineLv1 = new global::System.Collections.Generic.List<int>();
            if(instance.itemdataid2 == null)
                instance.itemdataid2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemcount2 == null)
                instance.itemcount2 = new global::System.Collections.Generic.List<int>();
            if(instance.itemRefineLv2 == null)
                instance.itemRefineLv2 = new global::System.Collections.Generic.List<int>();
            // The end is measured from the current position, so a stream at position 10 with
            // length 4 stops at 14.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if(num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.IsShow = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.NeedLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.AwardDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 56:
                    {
                        instance.lefttime.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 64:
                    {
                        instance.bindYB.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 72:
                    {
                        instance.BindGold.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 80:
                    {
                        instance.BindSilver.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 88:
                    {
                        instance.itemdataid1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 96:
                    {
                        instance.itemcount1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 104:
                    {
                        instance.itemRefineLv1.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 112:
                    {
                        instance.itemdataid2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 120:
                    {
                        instance.itemcount2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.itemRefineLv2.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                        break;
                    case 17:
                        if(key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
                        {
                            instance.ShowLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            // As in the prefixed decoder, this rejects a final value that ran past the requested
            // length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field-number order. The six scalars are written every time,
        /// whatever their has_ flags say, so zeros appear on the wire and every scalar flag reads
        /// true after a round trip. Each list element is written as its own key and value, and
        /// lists are never packed. An empty or null list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            // Each scalar is a raw key byte followed by a varint value. IsShow = 1 produces 08 01,
            // and IsShow = 300 produces 08 AC 02.
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so -1 becomes ulong.MaxValue and is
            // written as a ten-byte varint. The decoder's int cast turns it back into -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsShow);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedLv);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardDay);
            // The null check covers a list that was set to null through its setter. In that case
            // the field is left off the wire entirely.
            if(instance.id != null)
            {
                foreach (var item in instance.id)
                {
                    stream.WriteByte(48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.lefttime != null)
            {
                foreach (var item in instance.lefttime)
                {
                    stream.WriteByte(56);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.bindYB != null)
            {
                foreach (var item in instance.bindYB)
                {
                    stream.WriteByte(64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.BindGold != null)
            {
                foreach (var item in instance.BindGold)
                {
                    stream.WriteByte(72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.BindSilver != null)
            {
                foreach (var item in instance.BindSilver)
                {
                    stream.WriteByte(80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemdataid1 != null)
            {
                foreach (var item in instance.itemdataid1)
                {
                    stream.WriteByte(88);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemcount1 != null)
            {
                foreach (var item in instance.itemcount1)
                {
                    stream.WriteByte(96);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemRefineLv1 != null)
            {
                foreach (var item in instance.itemRefineLv1)
                {
                    stream.WriteByte(104);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemdataid2 != null)
            {
                foreach (var item in instance.itemdataid2)
                {
                    stream.WriteByte(112);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemcount2 != null)
            {
                foreach (var item in instance.itemcount2)
                {
                    stream.WriteByte(120);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if(instance.itemRefineLv2 != null)
            {
                foreach (var item in instance.itemRefineLv2)
                {
                    // Field 16's key is 128, which as a varint becomes the two bytes 0x80 0x01. A
                    // new two-byte array is written for each element.
                    stream.Write(new byte[] {128, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            // Field 17's key is 136, which as a varint becomes 0x88 0x01. ShowLv is written even
            // when has_ShowLv is false.
            stream.Write(new byte[] {136, 1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowLv);
        }
        /// <summary>
        /// Encodes into an in-memory buffer and returns a copy of its contents. This is the form
        /// used when the encoded size must be known in advance.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// The body is encoded to bytes first because its length has to be written before it. A
        /// 20-byte body goes out as the prefix byte 0x14 followed by those 20 bytes, which is the
        /// framing DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_SYNC_XCTJAWARDTABLE instance)
        {
            var data = ProtobufPacket.GC_SYNC_XCTJAWARDTABLE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
