/*
 * Holds a boolean and five integers, each with a has_ flag that records whether it was assigned,
 * and converts them to and from protocol buffer bytes as varint fields 1 to 6. isWin goes through
 * ReadBool and WriteBool. The integers go through 64-bit varints cast to and from int. Each
 * overload that returns an instance creates a new object and passes it to one of two decoding
 * loops: one reads to the end of the stream, the other stops after a given number of bytes.
 * Serialize always writes all six fields in field order, and SerializeLengthDelimited puts their
 * byte length in front.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_HEPTADUEL_RESULT
    {
        public GC_RET_HEPTADUEL_RESULT() {}
        
        /// <summary>
        /// Each m_isHave_ flag starts false, and only its property setter sets it. Decoding assigns
        /// fields through the setters, so after a read the flags show which fields were present in
        /// the input.
        /// </summary>
        private bool m_isHave_isWin = false;
        public bool has_isWin
        {
            get { return m_isHave_isWin; }
        }
        private bool m_isWin;
        public bool isWin
        {
            get { return m_isWin; }
            set { m_isWin = value; m_isHave_isWin = true;}
        }
        private bool m_isHave_nScore = false;
        public bool has_nScore
        {
            get { return m_isHave_nScore; }
        }
        private int m_nScore;
        public int nScore
        {
            get { return m_nScore; }
            set { m_nScore = value; m_isHave_nScore = true;}
        }
        private bool m_isHave_nAdd = false;
        public bool has_nAdd
        {
            get { return m_isHave_nAdd; }
        }
        private int m_nAdd;
        public int nAdd
        {
            get { return m_nAdd; }
            set { m_nAdd = value; m_isHave_nAdd = true;}
        }
        private bool m_isHave_nExp = false;
        public bool has_nExp
        {
            get { return m_isHave_nExp; }
        }
        private int m_nExp;
        public int nExp
        {
            get { return m_nExp; }
            set { m_nExp = value; m_isHave_nExp = true;}
        }
        private bool m_isHave_nHonour = false;
        public bool has_nHonour
        {
            get { return m_isHave_nHonour; }
        }
        private int m_nHonour;
        public int nHonour
        {
            get { return m_nHonour; }
            set { m_nHonour = value; m_isHave_nHonour = true;}
        }
        private bool m_isHave_nSilver = false;
        public bool has_nSilver
        {
            get { return m_isHave_nSilver; }
        }
        private int m_nSilver;
        public int nSilver
        {
            get { return m_nSilver; }
            set { m_nSilver = value; m_isHave_nSilver = true;}
        }
        
        
        /// <summary>
        /// Reads until the stream ends, so only use this when the stream holds exactly one message.
        /// </summary>
        public static GC_RET_HEPTADUEL_RESULT Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_HEPTADUEL_RESULT instance = new GC_RET_HEPTADUEL_RESULT();
            GC_RET_HEPTADUEL_RESULT.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_HEPTADUEL_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_HEPTADUEL_RESULT instance = new GC_RET_HEPTADUEL_RESULT();
            GC_RET_HEPTADUEL_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_HEPTADUEL_RESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_HEPTADUEL_RESULT instance = new GC_RET_HEPTADUEL_RESULT();
            GC_RET_HEPTADUEL_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_HEPTADUEL_RESULT Deserialize(byte[] buffer)
        {
            GC_RET_HEPTADUEL_RESULT instance = new GC_RET_HEPTADUEL_RESULT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_HEPTADUEL_RESULT.Deserialize(ms, instance);
            return instance;
        }

        public static GC_RET_HEPTADUEL_RESULT Deserialize(byte[] buffer, GC_RET_HEPTADUEL_RESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return  GC_RET_HEPTADUEL_RESULT.Deserialize(ms, instance);
        }
        /// <summary>
        /// Each tag byte is the field number times 8 plus wire type 0, so 8, 16, 24, 32, 40 and 48
        /// are fields 1 to 6. Any other byte goes to ReadKey and its value is skipped. That
        /// includes a known field number sent with a different wire type, which is dropped rather
        /// than decoded. A field seen twice keeps its last value.
        /// </summary>
        public static GC_RET_HEPTADUEL_RESULT Deserialize(global::System.IO.Stream stream, GC_RET_HEPTADUEL_RESULT instance)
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
                        instance.isWin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        
                        continue;
                    }
                    case 16:
                    {
                        // The 64-bit varint is cast to int, keeping the low 32 bits. A value of
                        // -5, written sign-extended, decodes back to -5. The same applies to nAdd,
                        // nExp, nHonour and nSilver.
                        instance.nScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    }
                    case 24:
                    {
                        instance.nAdd = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    }
                    case 32:
                    {
                        instance.nExp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    }
                    case 40:
                    {
                        instance.nHonour = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    }
                    case 48:
                    {
                        instance.nSilver = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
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
        
        /// <summary>
        /// The varint length is read as unsigned 32 bits, then cast to int for DeserializeLength.
        /// </summary>
        public static GC_RET_HEPTADUEL_RESULT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_HEPTADUEL_RESULT instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_RET_HEPTADUEL_RESULT DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_HEPTADUEL_RESULT instance)
        {
            // The stream must report Position. The loop stops only when Position equals limit
            // exactly. Overshooting it throws InvalidOperationException, and the stream ending
            // before it throws EndOfStreamException. The switch is the same as in Deserialize, so
            // both paths decode fields the same way.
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
                        instance.isWin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        
                        continue;;
                    }
                    case 16:
                    {
                        instance.nScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
                    }
                    case 24:
                    {
                        instance.nAdd = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
                    }
                    case 32:
                    {
                        instance.nExp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
                    }
                    case 40:
                    {
                        instance.nHonour = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;;
                    }
                    case 48:
                    {
                        instance.nSilver = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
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
        
        /// <summary>
        /// The has_ flags are not checked, so unset fields go out as false or 0. Tags are written
        /// in field order, matching the decoders' switch cases. Example: isWin true and nScore 300
        /// start the output with 8, 1, 16, 0xAC, 0x02. The first byte of 300 is its low seven bits
        /// (44, 0x2C) with the continuation bit set, and the second is 300 &gt;&gt; 7, which is 2.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_HEPTADUEL_RESULT instance)
        {
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWin);
            
            stream.WriteByte(16);
            // Casting a negative int to ulong sign-extends it, so a negative nScore takes ten
            // bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nScore);
            
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nAdd);
            
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nExp);
            
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nHonour);
            
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nSilver);
        }

        public static byte[] SerializeToBytes(GC_RET_HEPTADUEL_RESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_HEPTADUEL_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_HEPTADUEL_RESULT instance)
        {
            // The whole body is encoded first, because its byte count has to be written before it.
            byte[] buffer = GC_RET_HEPTADUEL_RESULT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
