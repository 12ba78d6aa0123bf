/*
 * Holds seventeen integer fields of one message and converts them to and from the protocol buffer
 * wire format with the ProtocolParser helpers. Each field pairs a value with a has_ flag that only
 * its setter raises, so a new object reports every field absent. The Deserialize,
 * DeserializeLengthDelimited and DeserializeLength overloads differ only in how they find the end
 * of the message: the end of the stream, a varint length prefix, or a length the caller gives. All
 * of them fill an instance through the same tag dispatch. Serialize writes all fields as varints
 * in field order 1 to 17, and SerializeLengthDelimited prefixes that output with its byte count so
 * DeserializeLengthDelimited can read it back.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Message object with fields 1 to 15 (page through rank) and fields 16 (star) and 17 (color),
    /// all carried as varints on the wire.
    /// </summary>
    [System.Serializable]
    public class CG_STALL_LOOK
    {
        public CG_STALL_LOOK() {
        }
        
        /// <summary>
        /// Presence flag for page; it starts false and no member clears it, so once the setter or a
        /// deserializer sets it, it stays true for the object's life.
        /// </summary>
        private bool m_isHave_page = false;
        public bool has_page
        {
            get { return m_isHave_page; }
        }
        private int m_page;
        public int page
        {
            get { return m_page; }
            // Writing the value also marks it present, even when the value is 0, so has_page can
            // tell an explicit zero from a value never assigned; every field below repeats this
            // pattern.
            set { m_page = value; m_isHave_page = true; }
        }
        
        private bool m_isHave_publictime = false;
        public bool has_publictime
        {
            get { return m_isHave_publictime; }
        }
        private int m_publictime;
        public int publictime
        {
            get { return m_publictime; }
            set { m_publictime = value; m_isHave_publictime = true; }
        }
        
        private bool m_isHave_order = false;
        public bool has_order
        {
            get { return m_isHave_order; }
        }
        private int m_order;
        public int order
        {
            get { return m_order; }
            set { m_order = value; m_isHave_order = true; }
        }
        
        private bool m_isHave_classid = false;
        public bool has_classid
        {
            get { return m_isHave_classid; }
        }
        private int m_classid;
        public int classid
        {
            get { return m_classid; }
            set { m_classid = value; m_isHave_classid = true; }
        }
        
        private bool m_isHave_subclassid = false;
        public bool has_subclassid
        {
            get { return m_isHave_subclassid; }
        }
        private int m_subclassid;
        public int subclassid
        {
            get { return m_subclassid; }
            set { m_subclassid = value; m_isHave_subclassid = true; }
        }
        
        private bool m_isHave_treasure = false;
        public bool has_treasure
        {
            get { return m_isHave_treasure; }
        }
        private int m_treasure;
        public int treasure
        {
            get { return m_treasure; }
            set { m_treasure = value; m_isHave_treasure = true; }
        }
        
        private bool m_isHave_quality = false;
        public bool has_quality
        {
            get { return m_isHave_quality; }
        }
        private int m_quality;
        public int quality
        {
            get { return m_quality; }
            set { m_quality = value; m_isHave_quality = true; }
        }
        
        private bool m_isHave_profession = false;
        public bool has_profession
        {
            get { return m_isHave_profession; }
        }
        private int m_profession;
        public int profession
        {
            get { return m_profession; }
            set { m_profession = value; m_isHave_profession = true; }
        }
        
        private bool m_isHave_minlevel = false;
        public bool has_minlevel
        {
            get { return m_isHave_minlevel; }
        }
        private int m_minlevel;
        public int minlevel
        {
            get { return m_minlevel; }
            set { m_minlevel = value; m_isHave_minlevel = true; }
        }
        
        private bool m_isHave_maxlevel = false;
        public bool has_maxlevel
        {
            get { return m_isHave_maxlevel; }
        }
        private int m_maxlevel;
        public int maxlevel
        {
            get { return m_maxlevel; }
            set { m_maxlevel = value; m_isHave_maxlevel = true; }
        }
        
        private bool m_isHave_otherclass = false;
        public bool has_otherclass
        {
            get { return m_isHave_otherclass; }
        }
        private int m_otherclass;
        public int otherclass
        {
            get { return m_otherclass; }
            set { m_otherclass = value; m_isHave_otherclass = true; }
        }
        
        private bool m_isHave_itemid = false;
        public bool has_itemid
        {
            get { return m_isHave_itemid; }
        }
        private int m_itemid;
        public int itemid
        {
            get { return m_itemid; }
            set { m_itemid = value; m_isHave_itemid = true; }
        }
        
        private bool m_isHave_attr = false;
        public bool has_attr
        {
            get { return m_isHave_attr; }
        }
        private int m_attr;
        public int attr
        {
            get { return m_attr; }
            set { m_attr = value; m_isHave_attr = true; }
        }
        
        private bool m_isHave_thirdclassid = false;
        public bool has_thirdclassid
        {
            get { return m_isHave_thirdclassid; }
        }
        private int m_thirdclassid;
        public int thirdclassid
        {
            get { return m_thirdclassid; }
            set { m_thirdclassid = value; m_isHave_thirdclassid = true; }
        }
        
        private bool m_isHave_rank = false;
        public bool has_rank
        {
            get { return m_isHave_rank; }
        }
        private int m_rank;
        public int rank
        {
            get { return m_rank; }
            set { m_rank = value; m_isHave_rank = true; }
        }
        
        private bool m_isHave_star = false;
        public bool has_star
        {
            get { return m_isHave_star; }
        }
        private int m_star;
        /// <summary>
        /// Field 16 is the first whose key no longer fits in one byte (16 &lt;&lt; 3 = 128), so the
        /// readers handle it through ProtocolParser.ReadKey rather than the single-byte tag switch.
        /// </summary>
        public int star
        {
            get { return m_star; }
            set { m_star = value; m_isHave_star = true; }
        }
        
        private bool m_isHave_color = false;
        public bool has_color
        {
            get { return m_isHave_color; }
        }
        private int m_color;
        /// <summary>
        /// Field 17, like star, travels with a two-byte key (17 &lt;&lt; 3 = 136, encoded as 136,
        /// 1).
        /// </summary>
        public int color
        {
            get { return m_color; }
            set { m_color = value; m_isHave_color = true; }
        }

        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold this message
        /// and nothing after it; a message embedded in a larger stream needs
        /// DeserializeLengthDelimited or DeserializeLength.
        /// </summary>
        public static CG_STALL_LOOK Deserialize(Stream stream)
        {
            CG_STALL_LOOK item = new CG_STALL_LOOK();
            Deserialize(stream, item);

            return item;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream that is disposed after parsing; an empty buffer
        /// yields an object with every has_ flag false.
        /// </summary>
        public static CG_STALL_LOOK Deserialize(byte[] buffer)
        {
            CG_STALL_LOOK item = new CG_STALL_LOOK();
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, item);
            }

            return item;
        }

        /// <summary>
        /// Merges the buffer into an existing object: fields absent from the buffer keep their
        /// earlier values and flags, while fields present overwrite them.
        /// </summary>
        public static CG_STALL_LOOK Deserialize(byte[] buffer, CG_STALL_LOOK instance)
        {
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, instance);
            }

            return instance;
        }

        /// <summary>
        /// Core reader behind the other read-to-end overloads. Each pass reads one key byte; known
        /// single-byte keys are decoded inline, and any other key goes through the general key
        /// parser. When a field appears more than once, the later value wins because each case
        /// simply assigns.
        /// </summary>
        public static CG_STALL_LOOK Deserialize(Stream stream, CG_STALL_LOOK instance)
        {
            while (true)
            {
                // ReadByte returns -1 only at end of stream, and that is the only normal exit from
                // this loop.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                // A key byte is (field << 3) | wire type, so 8, 16, ..., 120 are fields 1 to 15
                // with wire type 0 (varint); for example 24 = 3 << 3 | 0 selects order. A byte
                // such as 10 (field 1 with wire type 2) matches no case and falls through.
                switch (num)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits; a negative int that Serialize wrote as a sign-extended varint
                        // therefore comes back unchanged, so -1 round-trips through
                        // 0xFFFFFFFFFFFFFFFF.
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.publictime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.order = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.classid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.subclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.treasure = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.quality = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.profession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.minlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.maxlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.otherclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.attr = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.thirdclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.rank = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Decodes the full key from the byte already consumed, reading continuation bytes
                // when needed; for the bytes 128, 1 this gives field 16 with wire type varint.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    // Field number 0 is not valid in the wire format, so it is treated as corrupt
                    // input rather than skipped.
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        // Field 16 is taken only with wire type varint, and its value is read the
                        // same way as in the single-byte cases.
                        if (key.WireType == Wire.Varint)
                        {
                            instance.star = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 17:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.color = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    // Unknown fields are skipped according to their wire type so that the
                    // following key is read from the right position.
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

            // Returns the same object that was passed in, after filling it.
            return instance;
        }

        /// <summary>
        /// Creates a new object and fills it from a message that begins with its own varint byte
        /// count.
        /// </summary>
        public static CG_STALL_LOOK DeserializeLengthDelimited(Stream stream)
        {
            CG_STALL_LOOK instance = new CG_STALL_LOOK();
            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        public static CG_STALL_LOOK DeserializeLengthDelimited(Stream stream, CG_STALL_LOOK instance)
        {
            // The prefix is a varint byte count, and adding the position after the prefix gives
            // the absolute end. For example, a prefix byte 5 read at position 0 leaves Position at
            // 1, so the message ends at 6; the stream must therefore support Position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;

            while (true)
            {
                // Stops exactly at the computed end; if a field's value ran past it, Position lies
                // beyond the end, and the method throws rather than quietly consuming bytes that
                // belong to whatever follows.
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    
                    break;
                }

                int num2 = stream.ReadByte();
                // Unlike the read-to-end reader, running out of data here means the prefix
                // promised more bytes than exist, so it is an error.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (num2)
                {
                    case 8:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.publictime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.order = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.classid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.subclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.treasure = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.quality = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.profession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.minlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.maxlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.otherclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.attr = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.thirdclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.rank = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Same general key handling as the read-to-end reader: field 16 or 17 as varint,
                // field 0 rejected, other fields skipped.
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.star = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 17:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.color = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

            return instance;
        }

        /// <summary>
        /// Creates a new object from exactly length bytes at the current position, for callers that
        /// already know the message size.
        /// </summary>
        public static CG_STALL_LOOK DeserializeLength(Stream stream, int length)
        {
            CG_STALL_LOOK instance = new CG_STALL_LOOK();
            DeserializeLength(stream, length, instance);

            return instance;
        }

        public static CG_STALL_LOOK DeserializeLength(Stream stream, int length, CG_STALL_LOOK instance)
        {
            // The end is fixed before any reads; a length of 0 ends at once and leaves every field
            // unset.
            long finalPosition = stream.Position + length;

            while (true)
            {
                if (stream.Position >= finalPosition)
                {
                    if (stream.Position != finalPosition)
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                    
                    break;
                }

                // Reaching end of stream before finalPosition means fewer than length bytes were
                // available.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (num)
                {
                    case 8:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.publictime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.order = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.classid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.subclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.treasure = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.quality = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.profession = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.minlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.maxlevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.otherclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.attr = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.thirdclassid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.rank = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                Key key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.star = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    case 17:
                        if (key.WireType == Wire.Varint)
                        {
                            instance.color = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        break;
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes all seventeen fields in ascending field order whatever their has_ flags say, so
        /// an unset field goes out as 0 and a reader will then report it present. Nothing marks the
        /// end of the message; the framing comes from the caller or from SerializeLengthDelimited.
        /// </summary>
        public static void Serialize(Stream stream, CG_STALL_LOOK instance)
        {
            stream.WriteByte(8);
            // The cast to ulong sign-extends negatives: -1 becomes 0xFFFFFFFFFFFFFFFF and is
            // written as a ten-byte varint, while a small positive value such as 3 takes one byte.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.page);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.publictime);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.order);
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.classid);
            
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.subclassid);
            
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.treasure);
            
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.quality);
            
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
            
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.minlevel);
            
            stream.WriteByte(80);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.maxlevel);
            
            stream.WriteByte(88);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.otherclass);
            
            stream.WriteByte(96);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
            
            stream.WriteByte(104);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.attr);
            
            stream.WriteByte(112);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.thirdclassid);
            
            stream.WriteByte(120);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.rank);
            
            // The key value 128 does not fit in seven bits, so as a varint it becomes 0x80 (low
            // bits 0 with the continuation bit set) followed by 1, and 0 + 1 * 128 = 128.
            stream.Write(new byte[]{128, 1}, 0, 2); // Key.Field = 16, Wire type: 0
            ProtocolParser.WriteUInt64(stream, (ulong)instance.star);
            
            // 136 encodes as 0x88 (low seven bits 8 plus the continuation bit) followed by 1, and
            // 8 + 1 * 128 = 136.
            stream.Write(new byte[]{136, 1}, 0, 2); // Key.Field = 17, Wire type: 0
            ProtocolParser.WriteUInt64(stream, (ulong)instance.color);
        }

        /// <summary>
        /// Serializes into a growable MemoryStream and returns a new array; ToArray returns only
        /// the bytes written, not the stream's unused capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_STALL_LOOK instance)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Pairs with DeserializeLengthDelimited; the message is built in memory first because its
        /// byte count has to be written before its content.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_STALL_LOOK instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            // With every field 0 the body is 15 * 2 + 2 * 3 = 36 bytes, so the prefix is the
            // single byte 36; bodies of 128 bytes or more need a prefix of two bytes or more.
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
    
}
