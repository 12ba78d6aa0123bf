/*
 * Holds an integer spiritsID and two lists of nested messages, SpiritsTrainAttr and
 * SpiritsTrainLove, as protocol buffer fields 1, 2 and 3. Each list element is its own
 * length-delimited field. Decoding passes the stream to the element type's
 * DeserializeLengthDelimited and appends the result. Encoding serializes each element into a
 * scratch MemoryStream so its length can be written before its bytes. The decoding entry points
 * first replace a null list with an empty one, then run the same tag switch as the other packets
 * here. Decoding appends to whatever the lists already hold, so a reused instance keeps its
 * earlier elements.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SPIRITS_REPELACEATTR
    {
        public GC_SPIRITS_REPELACEATTR() {}
        
        /// <summary>
        /// Only the spiritsID setter sets this flag, including when decoding assigns the field.
        /// </summary>
        private bool m_isHave_spiritsID = false;
        public bool has_spiritsID
        {
            get { return m_isHave_spiritsID; }
        }
        private int m_spiritsID;
        public int spiritsID
        {
            get { return m_spiritsID; }
            set { m_spiritsID = value; m_isHave_spiritsID = true;}
        }
        /// <summary>
        /// The lists start empty. has_trainAttr and has_additionLoveList change only when a whole
        /// list is assigned through the setter. Appending elements during decoding leaves them
        /// false, so they do not show whether any elements arrived.
        /// </summary>
        private bool m_isHave_trainAttr = false;
        public bool has_trainAttr
        {
            get { return m_isHave_trainAttr; }
        }
        /// <summary>
        /// A list created here is shared with any caller that reads trainAttr, so changes made
        /// through the getter change this message.
        /// </summary>
        private global::System.Collections.Generic.List<SpiritsTrainAttr> m_trainAttr = new global::System.Collections.Generic.List<SpiritsTrainAttr>();
        public global::System.Collections.Generic.List<SpiritsTrainAttr> trainAttr
        {
            get { return m_trainAttr; }
            set { m_trainAttr = value; m_isHave_trainAttr = true;}
        }
        private bool m_isHave_additionLoveList = false;
        public bool has_additionLoveList
        {
            get { return m_isHave_additionLoveList; }
        }
        private global::System.Collections.Generic.List<SpiritsTrainLove> m_additionLoveList = new global::System.Collections.Generic.List<SpiritsTrainLove>();
        public global::System.Collections.Generic.List<SpiritsTrainLove> additionLoveList
        {
            get { return m_additionLoveList; }
            set { m_additionLoveList = value; m_isHave_additionLoveList = true;}
        }
        
        
        public static GC_SPIRITS_REPELACEATTR Deserialize(global::System.IO.Stream stream)
        {
            GC_SPIRITS_REPELACEATTR instance = new GC_SPIRITS_REPELACEATTR();
            GC_SPIRITS_REPELACEATTR.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SPIRITS_REPELACEATTR DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SPIRITS_REPELACEATTR instance = new GC_SPIRITS_REPELACEATTR();
            GC_SPIRITS_REPELACEATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SPIRITS_REPELACEATTR DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SPIRITS_REPELACEATTR instance = new GC_SPIRITS_REPELACEATTR();
            GC_SPIRITS_REPELACEATTR.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_SPIRITS_REPELACEATTR Deserialize(byte[] buffer)
        {
            GC_SPIRITS_REPELACEATTR instance = new GC_SPIRITS_REPELACEATTR();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_SPIRITS_REPELACEATTR.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SPIRITS_REPELACEATTR Deserialize(byte[] buffer, GC_SPIRITS_REPELACEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return  GC_SPIRITS_REPELACEATTR.Deserialize(ms, instance);
        }
        public static GC_SPIRITS_REPELACEATTR Deserialize(global::System.IO.Stream stream, GC_SPIRITS_REPELACEATTR instance)
        {
            // The setter accepts null, so a null list is replaced before Add is called on it.
            // Assigning through the setter also sets the matching has_ flag to true.
            if(instance.trainAttr == null)
                instance.trainAttr = new global::System.Collections.Generic.List<SpiritsTrainAttr>();
            if(instance.additionLoveList == null)
                instance.additionLoveList = new global::System.Collections.Generic.List<SpiritsTrainLove>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                
                switch (num)
                {
                    case 8:
                    {
                        // The varint is cast to int, keeping its low 32 bits, so negative IDs
                        // written sign-extended come back unchanged.
                        instance.spiritsID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    }
                    // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), a length-delimited value.
                    // Each occurrence adds one element, so a list of n elements arrives as n
                    // separate tag-and-body entries.
                    case 18:
                    {
                        instance.trainAttr.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    // Tag 26 is field 3 with wire type 2 (3 << 3 | 2). Each entry becomes one
                    // SpiritsTrainLove appended in the order read.
                    case 26:
                    {
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        switch (key.Field)
                        {
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    }
                        
                }
            }
            return instance;
            
        }
        
        public static GC_SPIRITS_REPELACEATTR DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPIRITS_REPELACEATTR instance)
        {
            // DeserializeLength repeats this check, so any entry point works on an instance whose
            // lists were set to null.
            if(instance.trainAttr == null)
                instance.trainAttr = new global::System.Collections.Generic.List<SpiritsTrainAttr>();
            if(instance.additionLoveList == null)
                instance.additionLoveList = new global::System.Collections.Generic.List<SpiritsTrainLove>();
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_SPIRITS_REPELACEATTR DeserializeLength(global::System.IO.Stream stream, int length, GC_SPIRITS_REPELACEATTR instance)
        {
            if(instance.trainAttr == null)
                instance.trainAttr = new global::System.Collections.Generic.List<SpiritsTrainAttr>();
            if(instance.additionLoveList == null)
                instance.additionLoveList = new global::System.Collections.Generic.List<SpiritsTrainLove>();
            // The stream must report Position. Nested elements move Position forward as they are
            // read. If an element's bytes run past this message's limit, the next check throws
            // InvalidOperationException. A stream ending early throws EndOfStreamException.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                
                switch (num)
                {
                    case 8:
                    {
                        instance.spiritsID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
                    }
                    case 18:
                    {
                        instance.trainAttr.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 26:
                    {
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        switch (key.Field)
                        {
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                    }
                        
                }
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_SPIRITS_REPELACEATTR instance)
        {
            
            // spiritsID is always written, even when has_spiritsID is false. An unset ID goes out
            // as 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers
            
            .ProtocolParser.WriteUInt64(stream, (ulong)instance.spiritsID);
            
            // Null lists are skipped. An empty list also writes nothing, so a reader cannot tell
            // the two apart and gets an empty list either way.
            if(instance.trainAttr != null)
            {
                foreach(var element in instance.trainAttr)
                {
                    stream.WriteByte(18);
                    // Each element is encoded into its own scratch stream to learn its size before
                    // writing. GetBuffer returns the internal array, which may be longer than the
                    // data, so only sizeTrainAttr bytes are copied. Example: an element that
                    // encodes to 3 bytes produces 18, 3, then those 3 bytes.
                    using (var msTrainAttr = new global::System.IO.MemoryStream())
                    {
                        SpiritsTrainAttr.Serialize(msTrainAttr, element);
                        uint sizeTrainAttr = (uint)msTrainAttr.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeTrainAttr);
                        stream.Write(msTrainAttr.GetBuffer(), 0, (int)sizeTrainAttr);
                    }
                    
                    
                }
            }
            if(instance.additionLoveList != null)
            {
                foreach(var element in instance.additionLoveList)
                {
                    // Same layout as the trainAttr loop, but with tag 26. The elements are written
                    // in list order, which is the order a decoder appends them back.
                    stream.WriteByte(26);
                    using (var msAdditionLoveList = new global::System.IO.MemoryStream())
                    {
                        SpiritsTrainLove.Serialize(msAdditionLoveList, element);
                        uint sizeAdditionLoveList = (uint)msAdditionLoveList.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeAdditionLoveList);
                        stream.Write(msAdditionLoveList.GetBuffer(), 0, (int)sizeAdditionLoveList);
                    }
                    
                    
                }
            }
        }

        public static byte[] SerializeToBytes(GC_SPIRITS_REPELACEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_SPIRITS_REPELACEATTR.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPIRITS_REPELACEATTR instance)
        {
            // The whole message is encoded first, because its byte count has to be written as a
            // varint before the body.
            byte[] buffer = GC_SPIRITS_REPELACEATTR.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
