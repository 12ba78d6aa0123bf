/*
 * Holds a message of fifteen int32 fields numbered 1 to 15, int32 fields 16, 17 and 19, and a
 * repeated _STALLITEM list at field 18, and converts it to and from protocol buffer wire format
 * with SilentOrbit's ProtocolParser. Every value has a backing field plus a flag that its setter
 * raises. The three core Deserialize methods run the same key-dispatch loop and differ only in
 * where they stop: at end of stream, after a varint length prefix, or after a byte count given by
 * the caller. The other overloads create or wrap an instance and delegate to them. Serialize
 * writes fields 1 to 17 in number order without checking their flags, then each list item, then
 * field 19 only when set. SerializeToBytes and SerializeLengthDelimited build on it, and the
 * length-delimited writer produces the layout the length-delimited reader expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Mutable message object: properties can be read and written freely, and the static methods
    /// fill or encode an instance in place. Nothing in the class checks that fields marked required
    /// were ever set, so a field missing from the wire reads back as 0.
    /// </summary>
    [Serializable]
    public class GC_STALL_RETLOOK {
        public GC_STALL_RETLOOK() {}
        
        /// <summary>
        /// Each value field is paired with an m_isHave flag. The flag starts false, is raised only
        /// by the matching property setter and is never lowered again, so it means "assigned at
        /// least once", even when the value assigned was 0.
        /// </summary>
        private bool   m_isHave_page;
        private int    m_page;
        private bool   m_isHave_publictime;
        private int    m_publictime;
        private bool   m_isHave_order;
        private int    m_order;
        private bool   m_isHave_classid;
        private int    m_classid;
        private bool   m_isHave_subclassid;
        private int    m_subclassid;
        private bool   m_isHave_treasure;
        private int    m_treasure;
        private bool   m_isHave_quality;
        private int    m_quality;
        private bool   m_isHave_profession;
        private int    m_profession;
        private bool   m_isHave_minlevel;
        private int    m_minlevel;
        private bool   m_isHave_maxlevel;
        private int    m_maxlevel;
        private bool   m_isHave_otherclass;
        private int    m_otherclass;
        private bool   m_isHave_itemid;
        private int    m_itemid;
        private bool   m_isHave_attr;
        private int    m_attr;
        private bool   m_isHave_thirdclassid;
        private int    m_thirdclassid;
        private bool   m_isHave_rank;
        private int    m_rank;
        private bool   m_isHave_star;
        private int    m_star;
        private bool   m_isHave_color;
        private int    m_color;
        private bool   m_isHave_stallitems;
        /// <summary>
        /// Starts as an empty list while m_isHave_stallitems stays false. Deserialization appends
        /// to this list through Add, which does not raise the flag.
        /// </summary>
        private List<_STALLITEM>  m_stallitems = new List<_STALLITEM>();
        private bool   m_isHave_maxcount;
        private int    m_maxcount;
        
        //--page[TYPE = int32][PROPERTY = required]
        public bool has_page{
            get { return m_isHave_page; }
            }
        /// <summary>
        /// Like every property here, the setter stores the value and raises the flag in one step.
        /// The Deserialize methods go through these setters, so any field present on the wire
        /// reports has_ as true afterwards.
        /// </summary>
        public int  page{
            get { return m_page; }
            set {
                m_page = value;
                m_isHave_page = true;
            }
        }
        
        //--publictime[TYPE = int32][PROPERTY = required]
        public bool has_publictime{
            get { return m_isHave_publictime; }
            }
        public int  publictime{
            get { return m_publictime; }
            set {
                m_publictime = value;
                m_isHave_publictime = true;
            }
        }
        
        //--order[TYPE = int32][PROPERTY = required]
        public bool has_order{
            get { return m_isHave_order; }
            }
        public int  order{
            get { return m_order; }
            set {
                m_order = value;
                m_isHave_order = true;
            }
        }
        
        //--classid[TYPE = int32][PROPERTY = required]
        public bool has_classid{
            get { return m_isHave_classid; }
            }
        public int  classid{
            get { return m_classid; }
            set {
                m_classid = value;
                m_isHave_classid = true;
            }
        }
        
        //--subclassid[TYPE = int32][PROPERTY = required]
        public bool has_subclassid{
            get { return m_isHave_subclassid; }
            }
        public int  subclassid{
            get { return m_subclassid; }
            set {
                m_subclassid = value;
                m_isHave_subclassid = true;
            }
        }
        
        //--treasure[TYPE = int32][PROPERTY = required]
        public bool has_treasure{
            get { return m_isHave_treasure; }
            }
        public int  treasure{
            get { return m_treasure; }
            set {
                m_treasure = value;
                m_isHave_treasure = true;
            }
        }
        
        //--quality[TYPE = int32][PROPERTY = required]
        public bool has_quality{
            get { return m_isHave_quality; }
            }
        public int  quality{
            get { return m_quality; }
            set {
                m_quality = value;
                m_isHave_quality = true;
            }
        }
        
        //--profession[TYPE = int32][PROPERTY = required]
        public bool has_profession{
            get { return m_isHave_profession; }
            }
        public int  profession{
            get { return m_profession; }
            set {
                m_profession = value;
                m_isHave_profession = true;
            }
        }
        
        //--minlevel[TYPE = int32][PROPERTY = required]
        public bool has_minlevel{
            get { return m_isHave_minlevel; }
            }
        public int  minlevel{
            get { return m_minlevel; }
            set {
                m_minlevel = value;
                m_isHave_minlevel = true;
            }
        }
        
        //--maxlevel[TYPE = int32][PROPERTY = required]
        public bool has_maxlevel{
            get { return m_isHave_maxlevel; }
            }
        public int  maxlevel{
            get { return m_maxlevel; }
            set {
                m_maxlevel = value;
                m_isHave_maxlevel = true;
            }
        }
        
        //--otherclass[TYPE = int32][PROPERTY = required]
        public bool has_otherclass{
            get { return m_isHave_otherclass; }
            }
        public int  otherclass{
            get { return m_otherclass; }
            set {
                m_otherclass = value;
                m_isHave_otherclass = true;
            }
        }
        
        //--itemid[TYPE = int32][PROPERTY = required]
        public bool has_itemid{
            get { return m_isHave_itemid; }
            }
        public int  itemid{
            get { return m_itemid; }
            set {
                m_itemid = value;
                m_isHave_itemid = true;
            }
        }
        
        //--attr[TYPE = int32][PROPERTY = required]
        public bool has_attr{
            get { return m_isHave_attr; }
            }
        public int  attr{
            get { return m_attr; }
            set {
                m_attr = value;
                m_isHave_attr = true;
            }
        }
        
        //--thirdclassid[TYPE = int32][PROPERTY = required]
        public bool has_thirdclassid{
            get { return m_isHave_thirdclassid; }
            }
        public int  thirdclassid{
            get { return m_thirdclassid; }
            set {
                m_thirdclassid = value;
                m_isHave_thirdclassid = true;
            }
        }
        
        //--rank[TYPE = int32][PROPERTY = required]
        public bool has_rank{
            get { return m_isHave_rank; }
            }
        public int  rank{
            get { return m_rank; }
            set {
                m_rank = value;
                m_isHave_rank = true;
            }
        }
        
        //--star[TYPE = int32][PROPERTY = required]
        public bool has_star{
            get { return m_isHave_star; }
            }
        public int  star{
            get { return m_star; }
            set {
                m_star = value;
                m_isHave_star = true;
            }
        }
        
        //--color[TYPE = int32][PROPERTY = required]
        public bool has_color{
            get { return m_isHave_color; }
            }
        public int  color{
            get { return m_color; }
            set {
                m_color = value;
                m_isHave_color = true;
            }
        }
        
        //--stallitems[TYPE = msg][PROPERTY = repeated]
        public bool has_stallitems{
            get { return m_isHave_stallitems; }
            }
        /// <summary>
        /// Assigning replaces the list reference and raises the flag, but changing the returned
        /// list does not. Serialize ignores has_stallitems, writes whatever the list holds, and
        /// skips the list only when it is null.
        /// </summary>
        public List<_STALLITEM>  stallitems{
            get { return m_stallitems; }
            set {
                m_stallitems = value;
                m_isHave_stallitems = true;
            }
        }
        
        //--maxcount[TYPE = int32][PROPERTY = optional]
        public bool has_maxcount{
            get { return m_isHave_maxcount; }
            }
        /// <summary>
        /// Field 19 is the only value Serialize guards with its has_ flag, so it stays off the wire
        /// until assigned. The other int fields are always written and default to 0.
        /// </summary>
        public int  maxcount{
            get { return m_maxcount; }
            set {
                m_maxcount = value;
                m_isHave_maxcount = true;
            }
        }
        
        /// <summary>
        /// Creates a fresh instance and reads the stream to its end into it.
        /// </summary>
        public static GC_STALL_RETLOOK Deserialize(Stream stream){
            GC_STALL_RETLOOK instance = new GC_STALL_RETLOOK();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Creates a fresh instance and reads one message preceded by a varint byte length.
        /// </summary>
        public static GC_STALL_RETLOOK DeserializeLengthDelimited(Stream stream){
            GC_STALL_RETLOOK instance = new GC_STALL_RETLOOK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Creates a fresh instance and reads exactly length bytes from the current position.
        /// </summary>
        public static GC_STALL_RETLOOK DeserializeLength(Stream stream, int length){
            GC_STALL_RETLOOK instance = new GC_STALL_RETLOOK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so the entire array is parsed as one message.
        /// </summary>
        public static GC_STALL_RETLOOK Deserialize(byte[] buffer)
        {
            GC_STALL_RETLOOK instance = new GC_STALL_RETLOOK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance. Scalar fields present in the buffer
        /// overwrite current values, absent ones keep theirs, and list items are appended after any
        /// already held.
        /// </summary>
        public static GC_STALL_RETLOOK Deserialize(byte[] buffer, GC_STALL_RETLOOK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core reader: it loops over keys until end of stream, so the stream must hold this
        /// message only, because trailing bytes would be parsed as more fields. A field that
        /// appears more than once keeps its last value, except stallitems, which accumulates.
        /// </summary>
        public static GC_STALL_RETLOOK Deserialize(Stream stream, GC_STALL_RETLOOK instance)
        {
			 // Covers a list set to null by a caller so the Add calls below have a list to append
			 // to. Reassigning through the property also raises has_stallitems.
			 if (instance.stallitems == null)
                instance.stallitems = new List<_STALLITEM>();
            while (true)
            {
                // A clean end of stream between fields is the normal exit here, unlike in the
                // bounded readers below, where it throws.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Fast path: for field numbers 1 to 15 with varint wire type, the whole key fits
                // in one byte as field << 3 | 0. For example, field 1 gives 8 and field 15 gives
                // 120.
                switch (keyByte)
                {
                    case 8:
						// int32 values travel as 64-bit varints, and casting back to int keeps the
						// low 32 bits. So -1, written as ten bytes and read as 0xFFFFFFFFFFFFFFFF,
						// comes back as -1.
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
                    // Every other first byte is decoded as a full varint key starting with the
                    // byte already read. That includes keys of fields 16 and up, whose first byte
                    // has the continuation bit set, and fields 1 to 15 sent with a non-varint wire
                    // type.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Only fields 16 to 19 are matched by number here; fields 1 to 15 that
                        // reach this point fall to the default arm.
                        switch (key.Field){ 
							// Field 16 as a varint has key 16 << 3 = 128, encoded as the two bytes
							// 0x80 0x01, which is why it can never match the one-byte switch
							// above.
							case 16:
							
								if(key.WireType == Wire.Varint)
								{
									instance.star = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
            
							case 17:
							
								if(key.WireType == Wire.Varint)
								{
									instance.color = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
            
							case 18:
							
								if(key.WireType == Wire.LengthDelimited)
								{
									// Each occurrence of field 18 carries one length-prefixed
									// _STALLITEM. That type's own reader decodes it and it is
									// appended, so the list keeps wire order.
									instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
									continue;
								}
								break;
            
							case 19:
							
								if(key.WireType == Wire.Varint)
								{
									instance.maxcount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
            
                            // A field number of 0 is never valid in protocol buffers, so reading
                            // one means the stream is out of step, and parsing stops with an
                            // exception.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown field numbers are consumed according to their wire type
                                // and discarded, so messages carrying extra fields still parse.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix, then parses fields until the stream position reaches the
        /// end of that span. The stream must support Position, and bytes after the span are left
        /// for the caller.
        /// </summary>
        public static GC_STALL_RETLOOK DeserializeLengthDelimited(Stream stream, GC_STALL_RETLOOK instance)
        {
			 if (instance.stallitems == null)
                instance.stallitems = new List<_STALLITEM>();
            // The prefix counts message bytes only, so the limit is measured from the position
            // after the prefix. A prefix 0x05 read at position 0 leaves Position at 1 and gives
            // limit 6.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit){ 
                    int keyByte = stream.ReadByte();
                    // Inside a declared span, running out of data means the message was cut short,
                    // so this is an error rather than a normal stop.
                    if (keyByte == -1)
                        throw new EndOfStreamException();
				
                    switch (keyByte)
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
                        default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field){ 
								case 16:
								
									if(key.WireType == Wire.Varint)
									{
										instance.star = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
								case 17:
								
									if(key.WireType == Wire.Varint)
									{
										instance.color = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
								case 18:
								
									if(key.WireType == Wire.LengthDelimited)
									{
										instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
										continue;
									}
									break;
                
								case 19:
								
									if(key.WireType == Wire.Varint)
									{
										instance.maxcount = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            break;
                }
            }
            // A field whose value runs across the limit leaves Position beyond it. The loop only
            // tests between fields, so this final check rejects the overrun.
            if(stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        /// <summary>
        /// Same loop as the length-delimited reader, but the caller supplies the byte count, for
        /// when the length was already read elsewhere. Parsing starts at the current position.
        /// </summary>
        public static GC_STALL_RETLOOK DeserializeLength(Stream stream, int length, GC_STALL_RETLOOK instance)
        {
			 if (instance.stallitems == null)
                instance.stallitems = new List<_STALLITEM>();
            // With Position 10 and length 4, fields are read while Position is below 14, and the
            // method must finish exactly at 14.
            long limit = stream.Position + length;
            while(stream.Position < limit){ 
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new EndOfStreamException();
				
                    switch (keyByte)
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
                        default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field){ 
								case 16:
								
									if(key.WireType == Wire.Varint)
									{
										instance.star = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
								case 17:
								
									if(key.WireType == Wire.Varint)
									{
										instance.color = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
								case 18:
								
									if(key.WireType == Wire.LengthDelimited)
									{
										instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
										continue;
									}
									break;
                
								case 19:
								
									if(key.WireType == Wire.Varint)
									{
										instance.maxcount = (int)ProtocolParser.ReadUInt64(stream);
										continue;
									}
									break;
                
                                case 0:
                                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            break;
                }
            }
            if(stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Writes fields in ascending number order, with no length prefix of its own. Fields 1 to
        /// 17 are emitted even if never set, so an unset required field goes out as 0 rather than
        /// being omitted.
        /// </summary>
        public static void Serialize(Stream stream, GC_STALL_RETLOOK instance)
        {
			// One-byte keys are field << 3 with varint wire type 0, from 0x08 for field 1 up to
			// 0x78 for field 15. Each int is widened to ulong, so negative values sign-extend and
			// take ten varint bytes.
			stream.WriteByte(0x08);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.page);
			stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.publictime);
			stream.WriteByte(0x18);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.order);
			stream.WriteByte(0x20);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.classid);
			stream.WriteByte(0x28);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.subclassid);
			stream.WriteByte(0x30);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.treasure);
			stream.WriteByte(0x38);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.quality);
			stream.WriteByte(0x40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
			stream.WriteByte(0x48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.minlevel);
			stream.WriteByte(0x50);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.maxlevel);
			stream.WriteByte(0x58);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.otherclass);
			stream.WriteByte(0x60);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
			stream.WriteByte(0x68);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.attr);
			stream.WriteByte(0x70);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.thirdclassid);
			stream.WriteByte(0x78);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.rank);
			// Fields 16 and above need two-byte keys: 128 = 16 << 3 is written as varint 128, 1,
			// and 136, 1 is field 17 the same way.
			stream.Write(new byte[]{128, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.star);
			stream.Write(new byte[]{136, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.color);
			if (instance.stallitems != null)
            {
				
                foreach (var element in instance.stallitems)
                {
					// Key of field 18 with wire type 2 (length-delimited): 18 << 3 | 2 = 146,
					// written as 146, 1 before every element.
					stream.Write(new byte[]{146, 1}, 0, 2);
                    // Each element is encoded into a scratch stream first, because its byte length
                    // must be written before its content.
                    using (var msStallItems = new MemoryStream())
                    {
                        _STALLITEM.Serialize(msStallItems, element);
                        uint stallitemsSize = (uint)msStallItems.Length;
                        ProtocolParser.WriteUInt32(stream, stallitemsSize);
                        // GetBuffer exposes the stream's internal array, which can be longer than
                        // the data, so only the first stallitemsSize bytes are copied.
                        stream.Write(msStallItems.GetBuffer(), 0, (int)stallitemsSize);
                    }
                }
            }

			// Key 152, 1 is field 19 as a varint (19 << 3 = 152); it is written only after the
			// setter has been used.
			if (instance.has_maxcount){
				stream.Write(new byte[]{152, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxcount);
            }
        }
        
        /// <summary>
        /// Encodes into a growable MemoryStream and returns a copy of exactly the written bytes,
        /// without any length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_STALL_RETLOOK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes to a byte array first so the total size is known, then writes that size as a
        /// varint prefix followed by the body, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETLOOK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    	
}
