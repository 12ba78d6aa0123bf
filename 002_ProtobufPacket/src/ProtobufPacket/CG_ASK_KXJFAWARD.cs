/*
 * Holds one optional integer, AwardID, and converts it to and from protocol buffer bytes as field
 * 1 with the varint wire type, using the SilentOrbit ProtocolParser helpers. Each overload that
 * returns an instance creates a new object and passes it to the overload that fills an existing
 * one. All decoding therefore runs in two loops: Deserialize reads until the stream ends, and
 * DeserializeLength stops after a given byte count. Serialize writes the tag byte and the value.
 * SerializeLengthDelimited puts the byte length in front, so several messages can share one
 * stream.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_KXJFAWARD
    {
        public CG_ASK_KXJFAWARD() {}
        /// <summary>
        /// Only the AwardID setter sets this flag, and decoding goes through that setter. Nothing
        /// resets it to false.
        /// </summary>
        private bool m_isHave_AwardID = false;
        public bool has_AwardID
        {
            get { return m_isHave_AwardID; }
        }
        private int m_AwardID;
        public int AwardID
        {
            get { return m_AwardID; }
            set { m_AwardID = value; m_isHave_AwardID = true;}
        }
        
        
        /// <summary>
        /// Reads until ReadByte returns -1, so any bytes after this message in the stream are also
        /// taken as its fields.
        /// </summary>
        public static CG_ASK_KXJFAWARD Deserialize(global::System.IO.Stream stream)
        {
            CG_ASK_KXJFAWARD instance = new CG_ASK_KXJFAWARD();
            CG_ASK_KXJFAWARD.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ASK_KXJFAWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASK_KXJFAWARD instance = new CG_ASK_KXJFAWARD();
            CG_ASK_KXJFAWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_ASK_KXJFAWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASK_KXJFAWARD instance = new CG_ASK_KXJFAWARD();
            CG_ASK_KXJFAWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ASK_KXJFAWARD Deserialize(byte[] buffer)
        {
            CG_ASK_KXJFAWARD instance = new CG_ASK_KXJFAWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_ASK_KXJFAWARD.Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASK_KXJFAWARD Deserialize(byte[] buffer, CG_ASK_KXJFAWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return  CG_ASK_KXJFAWARD.Deserialize(ms, instance);
        }
        /// <summary>
        /// The byte just read is treated as the key. Tag 8 is field 1 with the varint wire type (1
        /// &lt;&lt; 3 | 0). Any other byte goes to ReadKey, which may read more key bytes, and the
        /// value is then skipped, so unknown fields are dropped. Field 0 never occurs in valid data
        /// and throws. A second field 1 overwrites the first.
        /// </summary>
        public static CG_ASK_KXJFAWARD Deserialize(global::System.IO.Stream stream, CG_ASK_KXJFAWARD instance)
        {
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
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. A negative value written sign-extended therefore comes back
                        // unchanged: -1 goes out as 0xFFFFFFFFFFFFFFFF and reads back as -1.
                        instance.AwardID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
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
        
        public static CG_ASK_KXJFAWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_KXJFAWARD instance)
        {
            // The prefix is read as unsigned 32 bits and then cast to int, so a prefix above
            // int.MaxValue becomes a negative length.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_ASK_KXJFAWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_KXJFAWARD instance)
        {
            // The stream must report Position. The loop ends only when Position lands exactly on
            // limit. If a value crossed the limit, InvalidOperationException is thrown. Running
            // out of bytes before the limit throws EndOfStreamException rather than ending
            // quietly.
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
                        instance.AwardID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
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
        
        public static void Serialize(global::System.IO.Stream stream, CG_ASK_KXJFAWARD instance)
        {
            
            // Field 1 is written even when has_AwardID is false. An unset value then goes out as
            // 0, and a reader sees has_AwardID true.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
        }

        public static byte[] SerializeToBytes(CG_ASK_KXJFAWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_ASK_KXJFAWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_KXJFAWARD instance)
        {
            byte[] buffer = CG_ASK_KXJFAWARD.SerializeToBytes(instance);
            // Example: AwardID 5 encodes as 8, 5, so the stream receives 2, 8, 5.
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
