/*
 * Carries one spirit record for another player: an id, a level, and two repeated nested lists. It
 * reads and writes the record in protocol buffer wire format. Fields 1 and 2 are varints, and
 * fields 3 and 4 are length-delimited SpiritsTrainLove and SpiritsTrainAttr messages. Serialize
 * emits the fields in ascending field order, with each list item carrying its own tag and length
 * prefix. The Deserialize overloads all end up in one of three loops that dispatch on the key
 * byte. OtherPlayerSpiritsMatrix nests these records: it writes them with Serialize behind a
 * length prefix and reads them back with DeserializeLengthDelimited.
 */
using System.Collections.Generic;
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;
namespace ProtobufPacket
{
    [Serializable]
    public class OtherPlayerSpiritsData
    {
        /// <summary>
        /// Only the id setter sets this flag. Deserialize sets id whenever key 8 appears, so the
        /// flag turns true even when the decoded id is 0.
        /// </summary>
        private bool m_isHave_id = false;
        public bool has_id
        {
            get { return m_isHave_id; }
        }
 
        private int m_id;
        public int id
        {
            get { return m_id; }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
 
        /// <summary>
        /// Works like has_id: it becomes true once level is assigned, whether by the caller or by
        /// the deserializers on key 16.
        /// </summary>
        private bool m_isHave_level = false;
        public bool has_level
        {
            get { return m_isHave_level; }
        }
 
        private int m_level;
        public int level
        {
            get { return m_level; }
            set
            {
                m_level = value;
                m_isHave_level = true;
            }
        }
 
        private bool m_isHave_additionLoveList = false;
        public bool has_additionLoveList
        {
            get { return m_isHave_additionLoveList; }
        }
 
        /// <summary>
        /// The list starts out empty, so the deserializers can Add items without allocating one. If
        /// null is assigned through the setter, Serialize leaves field 3 out entirely.
        /// </summary>
        private List<SpiritsTrainLove> m_additionLoveList = new List<SpiritsTrainLove>();
        public List<SpiritsTrainLove> additionLoveList
        {
            get { return m_additionLoveList; }
            set
            {
                m_additionLoveList = value;
                m_isHave_additionLoveList = true;
            }
        }
 
        private bool m_isHave_additionAttrList = false;
        public bool has_additionAttrList
        {
            get { return m_isHave_additionAttrList; }
        }
 
        /// <summary>
        /// Same arrangement as additionLoveList, but for field 4. A null list writes nothing, and
        /// the deserializers replace null with a new list.
        /// </summary>
        private List<SpiritsTrainAttr> m_additionAttrList = new List<SpiritsTrainAttr>();
        public List<SpiritsTrainAttr> additionAttrList
        {
            get { return m_additionAttrList; }
            set
            {
                m_additionAttrList = value;
                m_isHave_additionAttrList = true;
            }
        }
 
        //Serialize
        public static void Serialize(System.IO.Stream stream, OtherPlayerSpiritsData instance)
        {
            //Serializing id
            stream.WriteByte((byte)8);
            // Tag 8 is field 1 as a varint. The id is written whether or not has_id is set. For
            // example, id 300 is written as the bytes 8, 172, 2: 300 in varint form is 172
            // followed by 2.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
 
            //Serializing level
            stream.WriteByte((byte)16);
            // Tag 16 is field 2 as a varint. A negative level is sign-extended to 64 bits and
            // takes ten bytes; the (int) cast on read restores it.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
 
            //Serializing additionLoveList
            if (instance.additionLoveList != null)
            {
                // Tag 26 is field 3 with wire type 2, so every SpiritsTrainLove item is framed as
                // tag, length, then bytes.
                foreach(SpiritsTrainLove additionLoveListItem in instance.additionLoveList)
                {        stream.WriteByte((byte)26);
                    using(MemoryStream additionLoveList_memstream_prefixed = new System.IO.MemoryStream())
                    {
                        // The item is serialized into a scratch stream first, because the length
                        // prefix has to be written before the item's bytes.
                        SpiritsTrainLove.Serialize(additionLoveList_memstream_prefixed, additionLoveListItem);
                        uint additionLoveList_prefix_size = (uint)additionLoveList_memstream_prefixed.Length;
                        ProtocolParser.WriteUInt32(stream, additionLoveList_prefix_size);
                        // Only the first prefix_size bytes of GetBuffer are valid; the rest of the
                        // array is spare capacity.
                        stream.Write(additionLoveList_memstream_prefixed.GetBuffer(), 0, (int)additionLoveList_prefix_size);
                    }
                }
            }
 
            //Serializing additionAttrList
            if (instance.additionAttrList != null)
            {
                // Tag 34 is field 4 with wire type 2. These items follow all the love items, but
                // the readers below accept the two fields interleaved in any order.
                foreach(SpiritsTrainAttr additionAttrListItem in instance.additionAttrList)
                {        stream.WriteByte((byte)34);
                    using(MemoryStream additionAttrList_memstream_prefixed = new System.IO.MemoryStream())
                    {
                        SpiritsTrainAttr.Serialize(additionAttrList_memstream_prefixed, additionAttrListItem);
                        uint additionAttrList_prefix_size = (uint)additionAttrList_memstream_prefixed.Length;
                        ProtocolParser.WriteUInt32(stream, additionAttrList_prefix_size);
                        stream.Write(additionAttrList_memstream_prefixed.GetBuffer(), 0, (int)additionAttrList_prefix_size);
                    }
                }
            }
        }
 
 
        //Serialize To Bytes
        public static byte[] SerializeToBytes(OtherPlayerSpiritsData instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns exactly the bytes Serialize wrote, so bytes.Length in
                // SerializeLengthDelimited is the true message size.
                return ms.ToArray();
            }
        }
 
        //Serialize To Bytes with Length Delimited
        public static void SerializeLengthDelimited(System.IO.Stream stream, OtherPlayerSpiritsData instance)
        {
            // The whole message is built in memory first so that its length is known. The length
            // goes out as a prefix, followed by the bytes, which matches what
            // DeserializeLengthDelimited expects.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
 
        //Deserialize
        public static OtherPlayerSpiritsData Deserialize(System.IO.Stream stream)
        {
            OtherPlayerSpiritsData instance = new OtherPlayerSpiritsData();
            OtherPlayerSpiritsData.Deserialize(stream, instance);
            return instance;
        }
 
        //Deserialize DeserializeLengthDelimited
        public static OtherPlayerSpiritsData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            OtherPlayerSpiritsData instance = new OtherPlayerSpiritsData();
            OtherPlayerSpiritsData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
 
        //Deserialize Length
        public static OtherPlayerSpiritsData DeserializeLength(System.IO.Stream stream, int length)
        {
            OtherPlayerSpiritsData instance = new OtherPlayerSpiritsData();
            OtherPlayerSpiritsData.DeserializeLength(stream, length, instance);
            return instance;
        }
 
        //Deserialize
        public static OtherPlayerSpiritsData Deserialize(byte[] buffer)
        {
            OtherPlayerSpiritsData instance = new OtherPlayerSpiritsData();
            using (var ms = new System.IO.MemoryStream(buffer))
                OtherPlayerSpiritsData.Deserialize(ms, instance);
            return instance;
        }
 
        /// <summary>
        /// This overload fills a caller-supplied instance. Decoded list items are appended to
        /// whatever the lists already hold, and id and level are overwritten.
        /// </summary>
        public static OtherPlayerSpiritsData Deserialize(byte[] buffer, OtherPlayerSpiritsData instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                OtherPlayerSpiritsData.Deserialize(ms, instance);
            return instance;
        }
 
        public static OtherPlayerSpiritsData Deserialize(System.IO.Stream stream, OtherPlayerSpiritsData instance)
        {
            // A null list is replaced through its setter, which also sets the matching has_ flag.
            // A non-null list is kept and gets appended to.
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            if (instance.additionAttrList == null)
                instance.additionAttrList = new List<SpiritsTrainAttr>();
 
            while (true)
            {
                // The loop ends only at end of stream, so everything left in the stream is treated
                // as part of this record.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                // The fast path compares the raw first byte against the four single-byte tags this
                // type writes. Anything else drops through to the general key parser.
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        // ReadUInt64 returns the full varint, and the (int) cast keeps its low 32
                        // bits. This is how the ten-byte encoding of a negative id maps back to
                        // the same int.
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                    case 16:
                    
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 26:
                        // The nested reader takes its own length prefix from the stream, so it
                        // consumes exactly one love item's bytes and leaves the stream at the next
                        // tag.
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                                        continue;
                    case 34:
                        instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                }
                
                
                // Unknown fields are skipped according to their wire type. So are known field
                // numbers that arrive with a different wire type. Field 0 cannot occur in valid
                // data and is treated as corruption.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field) {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
 
            
            return instance;
        }

        public static OtherPlayerSpiritsData DeserializeLengthDelimited(System.IO.Stream stream, OtherPlayerSpiritsData instance)
        {
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            if (instance.additionAttrList == null)
                instance.additionAttrList = new List<SpiritsTrainAttr>();
 
            // The prefix counts the bytes after itself. If the prefix is 20 and the stream sits at
            // position 3 once it has been read, the record ends at 23.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    // A record has to end exactly at the limit. Overshooting means some field's
                    // length disagreed with the prefix, and that throws.
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    // Data that ends before the limit is truncated, so this throws instead of
                    // returning a partial record.
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                    case 16:
                    
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 26:
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                                        continue;
                    case 34:
                        // Field 4 items are appended in the order they appear, the same way field
                        // 3 items are.
                        instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                }
                
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field) {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
 
            
            return instance;
        }
        
        
        public static OtherPlayerSpiritsData DeserializeLength(System.IO.Stream stream, int length, OtherPlayerSpiritsData instance)
        {
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            if (instance.additionAttrList == null)
                instance.additionAttrList = new List<SpiritsTrainAttr>();
 
            // The limit comes from the caller's length instead of a prefix. For example, position
            // 40 with length 12 gives a limit of 52.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                    case 16:
                    
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 26:
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                                        continue;
                    case 34:
                        instance.additionAttrList.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                }
                
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field) {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Skipped fields still advance the position, so the limit check at the top of the
                // loop still applies to them.
                ProtocolParser.SkipKey(stream, key);
            }
 
            
            return instance;
        }
        
    }
 
}
