/*
 * Holds another player's spirit matrix: an id, a list of OtherPlayerSpiritsData records, and a
 * list of integer attribute levels. It reads and writes the matrix in protocol buffer wire format:
 * field 1 is a varint, field 2 is repeated length-delimited records, and field 3 is repeated
 * varints. Serialize writes the id, then each record through OtherPlayerSpiritsData.Serialize
 * behind a length prefix, then each level with its own tag. Reading goes through three loops that
 * stop at end of stream, at a read length prefix, or at a caller-given length. Each nested record
 * is handed to OtherPlayerSpiritsData.DeserializeLengthDelimited, which stops at that record's own
 * boundary.
 */
using System.Collections.Generic;
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;
namespace ProtobufPacket
{
    [Serializable]
    public class OtherPlayerSpiritsMatrix
    {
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
 
        private bool m_isHave_spiritsData = false;
        public bool has_spiritsData
        {
            get { return m_isHave_spiritsData; }
        }
 
        /// <summary>
        /// The list starts out empty, not null. Serialize writes one field-2 entry per element, and
        /// deserialization appends to it.
        /// </summary>
        private List<OtherPlayerSpiritsData> m_spiritsData = new List<OtherPlayerSpiritsData>();
        public List<OtherPlayerSpiritsData> spiritsData
        {
            get { return m_spiritsData; }
            set
            {
                m_spiritsData = value;
                m_isHave_spiritsData = true;
            }
        }
 
        private bool m_isHave_matrixAttrLevels = false;
        public bool has_matrixAttrLevels
        {
            get { return m_isHave_matrixAttrLevels; }
        }
 
        /// <summary>
        /// The levels keep their order. Duplicates are allowed, since each tag 24 on the wire
        /// appends one value.
        /// </summary>
        private List<int> m_matrixAttrLevels = new List<int>();
        public List<int> matrixAttrLevels
        {
            get { return m_matrixAttrLevels; }
            set
            {
                m_matrixAttrLevels = value;
                m_isHave_matrixAttrLevels = true;
            }
        }
 
        //Serialize
        public static void Serialize(System.IO.Stream stream, OtherPlayerSpiritsMatrix instance)
        {
            //Serializing id
            stream.WriteByte((byte)8);
            // Tag 8 is field 1 as a varint. The id is always written, so an unset id goes out as
            // 0.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
 
            //Serializing spiritsData
            if (instance.spiritsData != null)
            {
                // Tag 18 is field 2 with wire type 2. Each record is serialized on its own to
                // learn its size, then written as tag, length, and bytes.
                foreach(OtherPlayerSpiritsData spiritsDataItem in instance.spiritsData)
                {        stream.WriteByte((byte)18);
                    using(MemoryStream spiritsData_memstream_prefixed = new System.IO.MemoryStream())
                    {
                        OtherPlayerSpiritsData.Serialize(spiritsData_memstream_prefixed, spiritsDataItem);
                        uint spiritsData_prefix_size = (uint)spiritsData_memstream_prefixed.Length;
                        ProtocolParser.WriteUInt32(stream, spiritsData_prefix_size);
                        // Only the written portion of the scratch buffer is copied, because
                        // GetBuffer may be longer than Length.
                        stream.Write(spiritsData_memstream_prefixed.GetBuffer(), 0, (int)spiritsData_prefix_size);
                    }
                }
            }
 
            //Serializing matrixAttrLevels
            if (instance.matrixAttrLevels != null)
            {
                // Levels are written one by one rather than packed, each behind tag 24. For
                // example, [5, 7] becomes the bytes 24, 5, 24, 7, and an empty list writes
                // nothing.
                foreach(int matrixAttrLevelsItem in instance.matrixAttrLevels)
                {        stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)matrixAttrLevelsItem);
                        
                }
            }
        }
 
 
        //Serialize To Bytes
        public static byte[] SerializeToBytes(OtherPlayerSpiritsMatrix instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
 
        //Serialize To Bytes with Length Delimited
        public static void SerializeLengthDelimited(System.IO.Stream stream, OtherPlayerSpiritsMatrix instance)
        {
            // SerializeToBytes runs the full Serialize into memory, so the prefix equals the exact
            // encoded size.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
 
        //Deserialize
        public static OtherPlayerSpiritsMatrix Deserialize(System.IO.Stream stream)
        {
            OtherPlayerSpiritsMatrix instance = new OtherPlayerSpiritsMatrix();
            OtherPlayerSpiritsMatrix.Deserialize(stream, instance);
            return instance;
        }
 
        //Deserialize DeserializeLengthDelimited
        public static OtherPlayerSpiritsMatrix DeserializeLengthDelimited(System.IO.Stream stream)
        {
            OtherPlayerSpiritsMatrix instance = new OtherPlayerSpiritsMatrix();
            OtherPlayerSpiritsMatrix.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
 
        //Deserialize Length
        public static OtherPlayerSpiritsMatrix DeserializeLength(System.IO.Stream stream, int length)
        {
            OtherPlayerSpiritsMatrix instance = new OtherPlayerSpiritsMatrix();
            OtherPlayerSpiritsMatrix.DeserializeLength(stream, length, instance);
            return instance;
        }
 
        //Deserialize
        public static OtherPlayerSpiritsMatrix Deserialize(byte[] buffer)
        {
            OtherPlayerSpiritsMatrix instance = new OtherPlayerSpiritsMatrix();
            using (var ms = new System.IO.MemoryStream(buffer))
                OtherPlayerSpiritsMatrix.Deserialize(ms, instance);
            return instance;
        }
 
        /// <summary>
        /// The buffer is decoded into an existing instance, so any records and levels it already
        /// holds stay in front of the new ones.
        /// </summary>
        public static OtherPlayerSpiritsMatrix Deserialize(byte[] buffer, OtherPlayerSpiritsMatrix instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                OtherPlayerSpiritsMatrix.Deserialize(ms, instance);
            return instance;
        }
 
        public static OtherPlayerSpiritsMatrix Deserialize(System.IO.Stream stream, OtherPlayerSpiritsMatrix instance)
        {
            // Null lists are replaced through their setters, which also sets has_spiritsData or
            // has_matrixAttrLevels. Existing lists are reused.
            if (instance.spiritsData == null)
                instance.spiritsData = new List<OtherPlayerSpiritsData>();
            if (instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new List<int>();
 
            while (true)
            {
                // Reading stops only at end of stream, so this overload suits a stream or buffer
                // that holds exactly one matrix.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        // The varint is cut to 32 bits. A negative id written sign-extended comes
                        // back unchanged.
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 18:
                        // The nested reader consumes the record's length prefix and exactly that
                        // many bytes, so a malformed record throws inside it instead of
                        // desynchronizing this loop.
                        instance.spiritsData.Add(OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                                        continue;
                    case 24:
                        // Each tag 24 adds one level. Levels sent in packed form would arrive
                        // under key byte 26; that does not match here, so they go to the generic
                        // skip path below.
                        instance.matrixAttrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                
                // Unrecognized keys are decoded in full, since they may span more than one byte,
                // and then skipped by wire type. Only field number 0 is rejected outright.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field) {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
 
            
            return instance;
        }

        public static OtherPlayerSpiritsMatrix DeserializeLengthDelimited(System.IO.Stream stream, OtherPlayerSpiritsMatrix instance)
        {
            if (instance.spiritsData == null)
                instance.spiritsData = new List<OtherPlayerSpiritsData>();
            if (instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new List<int>();
 
            // The prefix counts the bytes that follow it. If the prefix is 30 and it ends at
            // position 2, the matrix occupies positions 2 through 31 and the limit is 32.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    // Stopping exactly at the limit leaves the stream at the next message. Going
                    // past it throws.
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    // The stream ending before the limit counts as truncated data.
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 18:
                        instance.spiritsData.Add(OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                                        continue;
                    case 24:
                        instance.matrixAttrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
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
        
        
        public static OtherPlayerSpiritsMatrix DeserializeLength(System.IO.Stream stream, int length, OtherPlayerSpiritsMatrix instance)
        {
            if (instance.spiritsData == null)
                instance.spiritsData = new List<OtherPlayerSpiritsData>();
            if (instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new List<int>();
 
            // The caller's length replaces the prefix, and the same exact-limit rule applies.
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
                    // End of stream inside the given length is treated as truncation, just as it
                    // is in DeserializeLengthDelimited.
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    
                
                    case 8:
                    
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                
                        continue;
                
                    case 18:
                        instance.spiritsData.Add(OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                                        continue;
                    case 24:
                        instance.matrixAttrLevels.Add((int)ProtocolParser.ReadUInt64(stream));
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
        
    }
 
}
