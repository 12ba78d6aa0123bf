/*
 * Holds four repeated fields, three int lists and one bool list, and moves them to and from
 * protocol buffer bytes with SilentOrbit's ProtocolParser. Each element travels as its own key
 * plus varint, unpacked, so decoding adds one item per key to the matching list and encoding
 * writes all of one list before the next. The decoders first replace any null list, then read
 * either to end of stream or to a byte limit counted from the current Position. Nothing here ties
 * the lists' lengths or positions to each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
    //推送符印消耗体力花费经验相关信息给客户端s->c
    [global::System.Serializable]
    public class GC_SYNC_TALISMANCASTVIGOUR_LIST {
        /// <summary>
        /// Turns true only when a whole list is assigned through the setter; adding decoded
        /// elements through the getter leaves it false.
        /// </summary>
        private bool m_isHave_talismanid = false;
    /// <summary>
    /// Starts as an empty list, so the getter returns a list unless a caller assigned null.
    /// </summary>
    private List<int> _talismanid = new List<int>();
        public bool has_talismanid{
            get{return m_isHave_talismanid;}
        }		
        public List<int> talismanid{
            get{return _talismanid;}
            set{_talismanid = value; m_isHave_talismanid = true;}
        }
        private bool m_isHave_isactive = false;
    private List<bool> _isactive = new List<bool>();
        public bool has_isactive{
            get{return m_isHave_isactive;}
        }		
        public List<bool> isactive{
            get{return _isactive;}
            set{_isactive = value; m_isHave_isactive = true;}
        }
        private bool m_isHave_castexp = false;
    private List<int> _castexp = new List<int>();
        public bool has_castexp{
            get{return m_isHave_castexp;}
        }		
        public List<int> castexp{
            get{return _castexp;}
            set{_castexp = value; m_isHave_castexp = true;}
        }
        private bool m_isHave_castelevel = false;
    private List<int> _castelevel = new List<int>();
        public bool has_castelevel{
            get{return m_isHave_castelevel;}
        }		
        public List<int> castelevel{
            get{return _castelevel;}
            set{_castelevel = value; m_isHave_castelevel = true;}
        }
        public GC_SYNC_TALISMANCASTVIGOUR_LIST() {}

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST Deserialize(Stream stream) {
            GC_SYNC_TALISMANCASTVIGOUR_LIST instance = new GC_SYNC_TALISMANCASTVIGOUR_LIST();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST DeserializeLengthDelimited(Stream stream) {
            GC_SYNC_TALISMANCASTVIGOUR_LIST instance = new GC_SYNC_TALISMANCASTVIGOUR_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST DeserializeLength(Stream stream, int length) {
            GC_SYNC_TALISMANCASTVIGOUR_LIST instance = new GC_SYNC_TALISMANCASTVIGOUR_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST Deserialize(byte[] buffer) {
            GC_SYNC_TALISMANCASTVIGOUR_LIST instance = new GC_SYNC_TALISMANCASTVIGOUR_LIST();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static GC_SYNC_TALISMANCASTVIGOUR_LIST Deserialize(byte[] buffer, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST Deserialize(Stream stream, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {  
            // These checks matter only after a caller assigned null; the replacement goes through
            // the setter and so also sets that list's has_ flag.
            if(instance.talismanid == null)
                instance.talismanid = new List<int>();
            if(instance.isactive == null)
                instance.isactive = new List<bool>();
            if(instance.castexp == null)
                instance.castexp = new List<int>();
            if(instance.castelevel == null)
                instance.castelevel = new List<int>();
            // Decoding into an instance that already holds data appends rather than replaces:
            // talismanid [5] plus bytes 8, 7 becomes [5, 7].
            while (true) 
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Key bytes 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; each one
                    // adds a single element, and the fields may repeat any number of times in any
                    // order.
                    case 8:
                        instance.talismanid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // Reads the value with ReadBool, which pairs with WriteBool in Serialize.
                        instance.isactive.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 24:
                        instance.castexp.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.castelevel.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    
                    // Only the exact one-byte keys above are matched; 10, which is field 1 with
                    // length-delimited wire type, lands here and its bytes are skipped, not added
                    // to talismanid.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Key bytes 0 to 7 carry field number 0, and decoding stops with an
                        // exception.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }   
        	
            return instance;
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST DeserializeLengthDelimited(Stream stream, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {
            if(instance.talismanid == null)
                instance.talismanid = new List<int>();
            if(instance.isactive == null)
                instance.isactive = new List<bool>();
            if(instance.castexp == null)
                instance.castexp = new List<int>();
            if(instance.castelevel == null)
                instance.castelevel = new List<int>();
            // Reads the varint byte count and hands off to DeserializeLength, which bounds
            // decoding to that many bytes.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_SYNC_TALISMANCASTVIGOUR_LIST DeserializeLength(Stream stream, int length, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {
            if(instance.talismanid == null)
                instance.talismanid = new List<int>();
            if(instance.isactive == null)
                instance.isactive = new List<bool>();
            if(instance.castexp == null)
                instance.castexp = new List<int>();
            if(instance.castelevel == null)
                instance.castelevel = new List<int>();
            // The limit is absolute, so the stream must report Position and sit on the first body
            // byte; a length of 0 yields no elements.
            long limit = stream.Position + length;
            while (true) 
            {
                // Ending exactly on the limit is normal; overshooting means the last value crossed
                // the declared length, and decoding fails with InvalidOperationException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    // End of stream before the limit means the body is shorter than its prefix
                    // said.
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.talismanid.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.isactive.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 24:
                        instance.castexp.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.castelevel.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }   
        	
            return instance;
        }


        /// <summary>
        /// Null lists are skipped and empty lists write nothing, so an instance whose lists are all
        /// empty encodes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {
            if(instance.talismanid != null){
                // talismanid [3, 4] with isactive [true] gives 8, 3, 8, 4, 16, 1; decoding
                // restores each list's order but not how elements of different lists were mixed.
                foreach(int i in instance.talismanid){
                    stream.WriteByte(8);
                    // A negative int is sign-extended to ulong and takes ten bytes; the int cast
                    // on read brings back the same value.
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
            if(instance.isactive != null){
                foreach(bool b in instance.isactive){
                    stream.WriteByte(16);
                    ProtocolParser.WriteBool(stream, b);
                }
            }
            if(instance.castexp != null){
                foreach(int i in instance.castexp){
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
            if(instance.castelevel != null){
                foreach(int i in instance.castelevel){
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong) i);
                }
            }
        }

        /// <summary>
        /// ToArray copies the written bytes before the MemoryStream is disposed at the end of the
        /// using block.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_TALISMANCASTVIGOUR_LIST instance) {
            using (var ms = new MemoryStream()){
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix counts body bytes only; with all lists empty the output is a single 0 byte.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_TALISMANCASTVIGOUR_LIST instance) 
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
