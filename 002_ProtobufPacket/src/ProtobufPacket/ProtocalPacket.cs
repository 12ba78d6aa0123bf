/*
 * Converts two message classes between C# objects and the Protocol Buffers wire format, using
 * SilentOrbit's ProtocolParser for varints and keys. Each class keeps a private value for every
 * field and a private presence flag, and a property setter raises that flag. Static Deserialize
 * methods build or fill an instance, and Serialize methods write one out. The convenience
 * overloads either create a fresh instance or wrap a byte array in a MemoryStream, then call one
 * of three stream readers: one reads to the end of the stream, one reads a varint length prefix
 * and then that many bytes, and one reads a length the caller gives. Serialization writes every
 * scalar field every time and writes each list element under its own tag; the length-delimited
 * writer serializes to a buffer first so it can prefix the byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket
{
    
    
    /// <summary>
    /// Message with four scalar fields (numbers 1 to 4) and eleven repeated int fields (numbers 5
    /// to 15), all varint-encoded. Each field number is its tag byte shifted right by three, so
    /// IsShow is 8 &gt;&gt; 3 = 1 and itemRefineLv2 is 120 &gt;&gt; 3 = 15.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_KXJFAWARDTABLE
    { 
        
        /// <summary>
        /// Raised only by the IsShow setter, including when a decoder assigns a decoded field 1.
        /// Nothing clears it, and Serialize does not consult it.
        /// </summary>
        private bool m_isHave_IsShow = false;
        
        /// <summary>
        /// Reports whether IsShow has ever been assigned, which lets a caller tell an explicit 0
        /// from the default 0.
        /// </summary>
        public bool has_IsShow
        {
            get
            {
                return m_isHave_IsShow;
            }
        }
        private int m_IsShow = default(int);
        
        /// <summary>
        /// Any assignment, even of 0, marks the field present.
        /// </summary>
        public int IsShow
        {
            get
            {
                return m_IsShow;
            }
            set
            {
                m_IsShow = value;
                m_isHave_IsShow = true;
            }
        }
        private bool m_isHave_StartTime = false;
        
        public bool has_StartTime
        {
            get
            {
                return m_isHave_StartTime;
            }
        }
        private long m_StartTime = default(long);
        
        /// <summary>
        /// Field 2, tag 16. Negative values survive a round trip: Serialize casts to ulong, and the
        /// decoders cast the 64-bit result back to long.
        /// </summary>
        public long StartTime
        {
            get
            {
                return m_StartTime;
            }
            set
            {
                m_StartTime = value;
                m_isHave_StartTime = true;
            }
        }
        private bool m_isHave_EndTime = false;
        
        public bool has_EndTime
        {
            get
            {
                return m_isHave_EndTime;
            }
        }
        private long m_EndTime = default(long);
        
        /// <summary>
        /// Field 3, tag 24, encoded and decoded the same way as StartTime.
        /// </summary>
        public long EndTime
        {
            get
            {
                return m_EndTime;
            }
            set
            {
                m_EndTime = value;
                m_isHave_EndTime = true;
            }
        }
        private bool m_isHave_NeedLv = false;
        
        public bool has_NeedLv
        {
            get
            {
                return m_isHave_NeedLv;
            }
        }
        private int m_NeedLv = default(int);
        
        /// <summary>
        /// Field 4, tag 32. The (int) cast on ReadUInt64 keeps only the low 32 bits, so a negative
        /// int written as a sign-extended 10-byte varint decodes back to the same value.
        /// </summary>
        public int NeedLv
        {
            get
            {
                return m_NeedLv;
            }
            set
            {
                m_NeedLv = value;
                m_isHave_NeedLv = true;
            }
        }
        /// <summary>
        /// For list fields the flag tracks only assignment of a whole list through the setter.
        /// Calling Add on the list returned by the getter leaves it false, and the decoders append
        /// through the getter.
        /// </summary>
        private bool m_isHave_id = false;
        /// <summary>
        /// Starts as an empty list so callers and decoders can Add without a null check. The setter
        /// can still replace it with null, which the decoders and Serialize both check for.
        /// </summary>
        private List<int> m_id = new List<int>();
        
        public bool has_id
        {
            get
            {
                return m_isHave_id;
            }
        }
        /// <summary>
        /// Field 5, tag 40 (5 &lt;&lt; 3 | 0). Serialize emits one tag-value pair per element, in
        /// list order.
        /// </summary>
        public List<int> id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
        private bool m_isHave_lefttime = false;
        private List<int> m_lefttime = new List<int>();
        
        public bool has_lefttime
        {
            get
            {
                return m_isHave_lefttime;
            }
        }
        /// <summary>
        /// Field 6, tag 48, handled like id.
        /// </summary>
        public List<int> lefttime
        {
            get
            {
                return m_lefttime;
            }
            set
            {
                m_lefttime = value;
                m_isHave_lefttime = true;
            }
        }
        private bool m_isHave_bindYB = false;
        private List<int> m_bindYB = new List<int>();
        
        public bool has_bindYB
        {
            get
            {
                return m_isHave_bindYB;
            }
        }
        /// <summary>
        /// Field 7, tag 56, handled like id.
        /// </summary>
        public List<int> bindYB
        {
            get
            {
                return m_bindYB;
            }
            set
            {
                m_bindYB = value;
                m_isHave_bindYB = true;
            }
        }
        private bool m_isHave_BindGold = false;
        private List<int> m_BindGold = new List<int>();
        
        public bool has_BindGold
        {
            get
            {
                return m_isHave_BindGold;
            }
        }
        /// <summary>
        /// Field 8, tag 64, handled like id.
        /// </summary>
        public List<int> BindGold
        {
            get
            {
                return m_BindGold;
            }
            set
            {
                m_BindGold = value;
                m_isHave_BindGold = true;
            }
        }
        private bool m_isHave_BindSilver = false;
        private List<int> m_BindSilver = new List<int>();
        
        public bool has_BindSilver
        {
            get
            {
                return m_isHave_BindSilver;
            }
        }
        /// <summary>
        /// Field 9, tag 72, handled like id.
        /// </summary>
        public List<int> BindSilver
        {
            get
            {
                return m_BindSilver;
            }
            set
            {
                m_BindSilver = value;
                m_isHave_BindSilver = true;
            }
        }
        private bool m_isHave_itemdataid1 = false;
        private List<int> m_itemdataid1 = new List<int>();
        
        public bool has_itemdataid1
        {
            get
            {
                return m_isHave_itemdataid1;
            }
        }
        /// <summary>
        /// Field 10, tag 80, handled like id.
        /// </summary>
        public List<int> itemdataid1
        {
            get
            {
                return m_itemdataid1;
            }
            set
            {
                m_itemdataid1 = value;
                m_isHave_itemdataid1 = true;
            }
        }
        private bool m_isHave_itemcount1 = false;
        private List<int> m_itemcount1 = new List<int>();
        
        public bool has_itemcount1
        {
            get
            {
                return m_isHave_itemcount1;
            }
        }
        /// <summary>
        /// Field 11, tag 88, handled like id.
        /// </summary>
        public List<int> itemcount1
        {
            get
            {
                return m_itemcount1;
            }
            set
            {
                m_itemcount1 = value;
                m_isHave_itemcount1 = true;
            }
        }
        private bool m_isHave_itemRefineLv1 = false;
        private List<int> m_itemRefineLv1 = new List<int>();
        
        public bool has_itemRefineLv1
        {
            get
            {
                return m_isHave_itemRefineLv1;
            }
        }
        /// <summary>
        /// Field 12, tag 96, handled like id.
        /// </summary>
        public List<int> itemRefineLv1
        {
            get
            {
                return m_itemRefineLv1;
            }
            set
            {
                m_itemRefineLv1 = value;
                m_isHave_itemRefineLv1 = true;
            }
        }
        private bool m_isHave_itemdataid2 = false;
        private List<int> m_itemdataid2 = new List<int>();
        
        public bool has_itemdataid2
        {
            get
            {
                return m_isHave_itemdataid2;
            }
        }
        /// <summary>
        /// Field 13, tag 104, handled like id.
        /// </summary>
        public List<int> itemdataid2
        {
            get
            {
                return m_itemdataid2;
            }
            set
            {
                m_itemdataid2 = value;
                m_isHave_itemdataid2 = true;
            }
        }
        private bool m_isHave_itemcount2 = false;
        private List<int> m_itemcount2 = new List<int>();
        
        public bool has_itemcount2
        {
            get
            {
                return m_isHave_itemcount2;
            }
        }
        /// <summary>
        /// Field 14, tag 112, handled like id.
        /// </summary>
        public List<int> itemcount2
        {
            get
            {
                return m_itemcount2;
            }
            set
            {
                m_itemcount2 = value;
                m_isHave_itemcount2 = true;
            }
        }
        private bool m_isHave_itemRefineLv2 = false;
        private List<int> m_itemRefineLv2 = new List<int>();
        
        public bool has_itemRefineLv2
        {
            get
            {
                return m_isHave_itemRefineLv2;
            }
        }
        /// <summary>
        /// Field 15, tag 120: the highest field number whose key still fits in a single byte, which
        /// is what lets the decoders dispatch on one ReadByte result.
        /// </summary>
        public List<int> itemRefineLv2
        {
            get
            {
                return m_itemRefineLv2;
            }
            set
            {
                m_itemRefineLv2 = value;
                m_isHave_itemRefineLv2 = true;
            }
        }

        /// <summary>
        /// Reads an object from the input stream.
        /// </summary> 
        public static GC_SYNC_KXJFAWARDTABLE Deserialize(Stream stream)
        {
            // Consumes the stream up to its end, so it fits a stream that holds exactly one
            // message. Use the length-based variants when more data follows.
            GC_SYNC_KXJFAWARDTABLE instance = new GC_SYNC_KXJFAWARDTABLE();
            Deserialize(stream, instance);
            return instance;
        } 
        
        public static GC_SYNC_KXJFAWARDTABLE DeserializeLengthDelimited(Stream stream)
        {
            // Expects a varint byte count before the message body, and on success leaves the
            // stream positioned just after the body.
            GC_SYNC_KXJFAWARDTABLE instance = new GC_SYNC_KXJFAWARDTABLE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        } 
        
        public static GC_SYNC_KXJFAWARDTABLE DeserializeLength(Stream stream, int length)
        {
            // The caller supplies the byte count, so no prefix is read. The stream must support
            // Position.
            GC_SYNC_KXJFAWARDTABLE instance = new GC_SYNC_KXJFAWARDTABLE();
            DeserializeLength(stream, length, instance);
            return instance;
        } 

        public static GC_SYNC_KXJFAWARDTABLE Deserialize(byte[] buffer)
        {
            GC_SYNC_KXJFAWARDTABLE instance = new GC_SYNC_KXJFAWARDTABLE();
            // The MemoryStream ends where the array ends, so the whole array is read as one
            // message.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYNC_KXJFAWARDTABLE Deserialize(byte[] buffer, GC_SYNC_KXJFAWARDTABLE instance)
        {
            // Merges into an existing instance rather than a new one. Scalars present in the
            // buffer overwrite the instance's values, and list elements are appended to what it
            // already holds.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }  

        /// <summary>
        /// Reads an object until the end of the stream, unknown fields are skipped
        /// </summary> 
        public static GC_SYNC_KXJFAWARDTABLE Deserialize(Stream stream, GC_SYNC_KXJFAWARDTABLE instance)
        {
            // Replaces null lists through the setters so the Add calls below cannot throw. This is
            // the only step in decoding that raises a list's has_ flag.
            if(instance.id == null) instance.id = new List<int>(); 
            if(instance.lefttime == null) instance.lefttime = new List<int>(); 
            if(instance.bindYB == null) instance.bindYB = new List<int>(); 
            if(instance.BindGold == null) instance.BindGold = new List<int>(); 
            if(instance.BindSilver == null) instance.BindSilver = new List<int>(); 
            if(instance.itemdataid1 == null) instance.itemdataid1 = new List<int>(); 
            if(instance.itemcount1 == null) instance.itemcount1 = new List<int>(); 
            if(instance.itemRefineLv1 == null) instance.itemRefineLv1 = new List<int>(); 
            if(instance.itemdataid2 == null) instance.itemdataid2 = new List<int>(); 
            if(instance.itemcount2 == null) instance.itemcount2 = new List<int>(); 
            if(instance.itemRefineLv2 == null) instance.itemRefineLv2 = new List<int>();
            // Each pass reads one tag byte and dispatches on it. The loop returns only when
            // ReadByte reports the end of the stream.
            while (true)
            {
                int t = stream.ReadByte(); 
                switch(t){
                    // Running out of data here, between fields, is the normal way out. A value
                    // that is cut short is left to ProtocolParser to handle.
                    case -1: 
                        return instance; 
                    // Tag 8 is field 1 << 3 | wire type 0 (varint). If the field appears more than
                    // once, each occurrence overwrites the last, so the final one wins.
                    case 8:
                        
                        instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 16:
                        
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 24:
                        
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 32:
                        
                        instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 40:
                        
                        // Repeated fields append one element per occurrence. Only the unpacked
                        // form with tag 40 per value is matched here, and that is also what
                        // Serialize writes.
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 48:
                        
                        instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 56:
                        
                        instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 64:
                        
                        instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 72:
                        
                        instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 80:
                        
                        instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 88:
                        
                        instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 96:
                        
                        instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 104:
                        
                        instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 112:
                        
                        instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 120:
                        
                        instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    default:
                        // Unknown tags, other wire types for known field numbers, and keys longer
                        // than one byte all land here. ReadKey receives the byte already consumed
                        // and reads any further key bytes from the stream.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        // Field number 0 is never valid in protobuf, so it points to a misaligned
                        // or corrupt stream rather than a field to skip.
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey moves past the value according to the key's wire type, which
                        // keeps the reader aligned on the next tag.
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
    
        } 
        
        /// <summary>
        /// Reads a length delimeted object from stream, using length as max limit
        /// </summary>
        public static GC_SYNC_KXJFAWARDTABLE DeserializeLengthDelimited(Stream stream, GC_SYNC_KXJFAWARDTABLE instance)
        {
            if(instance.id == null) instance.id = new List<int>(); 
            if(instance.lefttime == null) instance.lefttime = new List<int>(); 
            if(instance.bindYB == null) instance.bindYB = new List<int>(); 
            if(instance.BindGold == null) instance.BindGold = new List<int>(); 
            if(instance.BindSilver == null) instance.BindSilver = new List<int>(); 
            if(instance.itemdataid1 == null) instance.itemdataid1 = new List<int>(); 
            if(instance.itemcount1 == null) instance.itemcount1 = new List<int>(); 
            if(instance.itemRefineLv1 == null) instance.itemRefineLv1 = new List<int>(); 
            if(instance.itemdataid2 == null) instance.itemdataid2 = new List<int>(); 
            if(instance.itemcount2 == null) instance.itemcount2 = new List<int>(); 
            if(instance.itemRefineLv2 == null) instance.itemRefineLv2 = new List<int>();
            // The prefix is a varint byte count. Adding the current Position turns it into an
            // absolute end offset, which needs a stream that reports Position. Example: prefix 02
            // read at offset 0 leaves Position at 1, so limit becomes 3.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before every tag. Landing exactly on limit ends the message;
                // overshooting means a field straddled the boundary, and that is reported as an
                // error.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int t = stream.ReadByte(); 
                // Inside a declared length, running out of bytes is an error, unlike Deserialize,
                // where -1 is the normal end.
                if (t == -1)
                    throw new EndOfStreamException();
                // Uses the same tag-to-field mapping as Deserialize. All three switch blocks must
                // be kept in step when a field is added or renumbered.
                switch(t){
                    case 8:
                        
                        instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 16:
                        
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 24:
                        
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 32:
                        
                        instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 40:
                        
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 48:
                        
                        instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 56:
                        
                        instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 64:
                        
                        instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 72:
                        
                        instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 80:
                        
                        instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 88:
                        
                        instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 96:
                        
                        instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 104:
                        
                        instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 112:
                        
                        instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 120:
                        
                        instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    default:
                        // Skipped unknown fields still count toward limit, so the boundary check
                        // stays exact.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // The stream is left at limit, ready for whatever follows this message.
            return instance;
        } 
        
        public static GC_SYNC_KXJFAWARDTABLE DeserializeLength(Stream stream, int length, GC_SYNC_KXJFAWARDTABLE instance)
        {
            if(instance.id == null) instance.id = new List<int>(); 
            if(instance.lefttime == null) instance.lefttime = new List<int>(); 
            if(instance.bindYB == null) instance.bindYB = new List<int>(); 
            if(instance.BindGold == null) instance.BindGold = new List<int>(); 
            if(instance.BindSilver == null) instance.BindSilver = new List<int>(); 
            if(instance.itemdataid1 == null) instance.itemdataid1 = new List<int>(); 
            if(instance.itemcount1 == null) instance.itemcount1 = new List<int>(); 
            if(instance.itemRefineLv1 == null) instance.itemRefineLv1 = new List<int>(); 
            if(instance.itemdataid2 == null) instance.itemdataid2 = new List<int>(); 
            if(instance.itemcount2 == null) instance.itemcount2 = new List<int>(); 
            if(instance.itemRefineLv2 == null) instance.itemRefineLv2 = new List<int>();
            // Same bounded loop as DeserializeLengthDelimited, but the length comes from the
            // caller. A length of 0 returns the instance with only the null lists replaced, and a
            // negative length makes the first boundary check throw.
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
                int t = stream.ReadByte(); 
                if (t == -1)
                    throw new EndOfStreamException();
                // Tag mapping mirrors the other two decoders.
                switch(t){
                    case 8:
                        
                        instance.IsShow = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 16:
                        
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 24:
                        
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 32:
                        
                        instance.NeedLv = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    case 40:
                        
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 48:
                        
                        instance.lefttime.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 56:
                        
                        instance.bindYB.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 64:
                        
                        instance.BindGold.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 72:
                        
                        instance.BindSilver.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 80:
                        
                        instance.itemdataid1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 88:
                        
                        instance.itemcount1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 96:
                        
                        instance.itemRefineLv1.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 104:
                        
                        instance.itemdataid2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 112:
                        
                        instance.itemcount2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    case 120:
                        
                        instance.itemRefineLv2.Add((int)ProtocolParser.ReadUInt64(stream));
                        break; 
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        } 
        
        public static void Serialize(Stream stream, GC_SYNC_KXJFAWARDTABLE instance)
        {
            
            // Scalars are written whatever their has_ flags say, so a default instance still
            // produces 08 00 10 00 18 00 20 00.
            stream.WriteByte(8);
            // The cast to ulong sign-extends negative ints into a 10-byte varint. For example,
            // IsShow = -1 writes 08, then nine FF bytes, then 01.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.IsShow);
            
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
            
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedLv);
            // Null lists are skipped and empty lists write nothing, so both decode back as empty
            // lists.
            if (instance.id != null)
            {
                
                // Each element gets its own tag byte: id = [3, 7] writes 28 03 28 07.
                foreach (var item in instance.id)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.lefttime != null)
            {
                
                foreach (var item in instance.lefttime)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.bindYB != null)
            {
                
                foreach (var item in instance.bindYB)
                {
                    stream.WriteByte(56);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.BindGold != null)
            {
                
                foreach (var item in instance.BindGold)
                {
                    stream.WriteByte(64);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.BindSilver != null)
            {
                
                foreach (var item in instance.BindSilver)
                {
                    stream.WriteByte(72);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.itemdataid1 != null)
            {
                
                foreach (var item in instance.itemdataid1)
                {
                    stream.WriteByte(80);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.itemcount1 != null)
            {
                
                foreach (var item in instance.itemcount1)
                {
                    stream.WriteByte(88);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.itemRefineLv1 != null)
            {
                
                foreach (var item in instance.itemRefineLv1)
                {
                    stream.WriteByte(96);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.itemdataid2 != null)
            {
                
                foreach (var item in instance.itemdataid2)
                {
                    stream.WriteByte(104);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.itemcount2 != null)
            {
                
                foreach (var item in instance.itemcount2)
                {
                    stream.WriteByte(112);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            // Lists are written in field order 5 to 15 after the scalars. The decoders accept
            // fields in any order, so reading does not depend on this order.
            if (instance.itemRefineLv2 != null)
            {
                
                foreach (var item in instance.itemRefineLv2)
                {
                    stream.WriteByte(120);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }

        }
        
        public static byte[] SerializeToBytes(GC_SYNC_KXJFAWARDTABLE instance)
        {
            // ToArray copies the written bytes out before the using block disposes the
            // MemoryStream.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_KXJFAWARDTABLE instance)
        {
            // Serializes into a temporary buffer first because the varint length prefix must be
            // known before the body is written.
            byte[] buffer = SerializeToBytes(instance); 
            // Prefix followed by body is the layout DeserializeLengthDelimited reads back. A
            // 130-byte body gets the two-byte prefix 82 01.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }        
    }

	
    /// <summary>
    /// Request message with a single varint field, AwardID (field 1, tag 8). It uses the same
    /// presence-flag pattern and the same three decoding paths as the class above, but has no list
    /// fields.
    /// </summary>
    [global::System.Serializable]
    public class CG_ASK_JXGZAWARD
    { 
        
        /// <summary>
        /// Raised by the AwardID setter, which the decoders call whenever tag 8 appears.
        /// </summary>
        private bool m_isHave_AwardID = false;
        
        public bool has_AwardID
        {
            get
            {
                return m_isHave_AwardID;
            }
        }
        private int m_AwardID = default(int);
        
        public int AwardID
        {
            get
            {
                return m_AwardID;
            }
            set
            {
                m_AwardID = value;
                m_isHave_AwardID = true;
            }
        }

        /// <summary>
        /// Reads an object from the input stream.
        /// </summary> 
        public static CG_ASK_JXGZAWARD Deserialize(Stream stream)
        {
            CG_ASK_JXGZAWARD instance = new CG_ASK_JXGZAWARD();
            Deserialize(stream, instance);
            return instance;
        } 
        
        public static CG_ASK_JXGZAWARD DeserializeLengthDelimited(Stream stream)
        {
            // Reads a varint length prefix and then exactly that many bytes, leaving any later
            // data in the stream unread.
            CG_ASK_JXGZAWARD instance = new CG_ASK_JXGZAWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        } 
        
        public static CG_ASK_JXGZAWARD DeserializeLength(Stream stream, int length)
        {
            CG_ASK_JXGZAWARD instance = new CG_ASK_JXGZAWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        } 

        public static CG_ASK_JXGZAWARD Deserialize(byte[] buffer)
        {
            CG_ASK_JXGZAWARD instance = new CG_ASK_JXGZAWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_ASK_JXGZAWARD Deserialize(byte[] buffer, CG_ASK_JXGZAWARD instance)
        {
            // Merges into the given instance, so AwardID changes only if tag 8 appears in the
            // buffer.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }  

        /// <summary>
        /// Reads an object until the end of the stream, unknown fields are skipped
        /// </summary> 
        public static CG_ASK_JXGZAWARD Deserialize(Stream stream, CG_ASK_JXGZAWARD instance)
        {
            // With no list fields there is no null-list setup before the loop. A return of -1 from
            // ReadByte ends decoding.
            while (true)
            {
                int t = stream.ReadByte(); 
                switch(t){
                    case -1: 
                        return instance; 
                    case 8:
                        
                        // A later occurrence of tag 8 overwrites an earlier one.
                        instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    default:
                        // Any other key is completed by ReadKey and skipped, so a sender that
                        // includes extra fields is still readable here.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
    
        } 
        
        /// <summary>
        /// Reads a length delimeted object from stream, using length as max limit
        /// </summary>
        public static CG_ASK_JXGZAWARD DeserializeLengthDelimited(Stream stream, CG_ASK_JXGZAWARD instance)
        {
            // Limit becomes an absolute stream offset. For a message holding only AwardID = 5, the
            // prefix is 02, covering the bytes 08 05.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends decoding; going past it means the last field ran
                // over the declared length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int t = stream.ReadByte(); 
                if (t == -1)
                    throw new EndOfStreamException();
                switch(t){
                    case 8:
                        
                        instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        } 
        
        public static CG_ASK_JXGZAWARD DeserializeLength(Stream stream, int length, CG_ASK_JXGZAWARD instance)
        {
            // Caller-given length with no prefix read. A length of 0 returns the instance
            // unchanged.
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
                int t = stream.ReadByte(); 
                if (t == -1)
                    throw new EndOfStreamException();
                switch(t){
                    case 8:
                        
                        instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
                        break; 
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        } 
        
        public static void Serialize(Stream stream, CG_ASK_JXGZAWARD instance)
        {
            
            // AwardID is always written, so a fresh instance with has_AwardID false still sends 08
            // 00. The receiver then sees AwardID = 0 with its has_ flag raised.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);

        }
        
        public static byte[] SerializeToBytes(CG_ASK_JXGZAWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                // Serialize writes into the in-memory stream, and ToArray returns exactly those
                // bytes.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_JXGZAWARD instance)
        {
            // Example: AwardID = 5 serializes to 08 05, so the stream receives 02 08 05.
            byte[] buffer = SerializeToBytes(instance); 
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }        
    }
}
