/*
 * Holds one optional integer, optType, and turns it into protocol buffer bytes and back with
 * SilentOrbit's ProtocolParser. Serialize writes it as field 1. Every decode overload ends in one
 * of two loops: one reads key bytes until the stream runs out, the other stops at the stream's
 * Position plus a given byte count. The byte-array and instance-less overloads only create a
 * MemoryStream or a fresh instance and forward to those loops.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
    //客户端主动请求更多明细c->g
    [global::System.Serializable]
    public class CG_POWERUPTIPS_OPT {
        /// <summary>
        /// Becomes true only through the optType setter, which both decode loops use when they meet
        /// field 1.
        /// </summary>
        private bool m_isHave_optType = false;
        private int _optType;
        public bool has_optType{
            get{return m_isHave_optType;}
        }		
        /// <summary>
        /// Nothing limits this to OPTTYPE values; callers store a member by casting, e.g.
        /// (int)OPTTYPE.Gem gives 7.
        /// </summary>
        public int optType{
            get{return _optType;}
            set{_optType = value; m_isHave_optType = true;}
        }
        public enum OPTTYPE{
            All = 0,
            Equipment = 1,
            Attach = 2,
            EquipRefine = 3,
            EquipPerfusion = 4,
            AttachRefine = 5,
            AttachPerfusion = 6,
            Gem = 7,
            Spirits = 8,
            SpiritsTrain = 9,
            TalismanJuQi = 10,
            TalismanBlood = 11,
            Gene = 12,
            FellowLevel = 13,
            FellowKiss = 14,
            FellowSkill = 15,
            FellowTrain = 16,
            FellowStar = 17,
            EquipPolish = 18,
            AttachPolish = 19,
            Psychic = 20,
            PeiYuan = 21,
            SpiritsMatrixLevelUp = 22,
            EquipGem = 23
        }
        public CG_POWERUPTIPS_OPT() {}

        public static CG_POWERUPTIPS_OPT Deserialize(Stream stream) {
            CG_POWERUPTIPS_OPT instance = new CG_POWERUPTIPS_OPT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_POWERUPTIPS_OPT DeserializeLengthDelimited(Stream stream) {
            CG_POWERUPTIPS_OPT instance = new CG_POWERUPTIPS_OPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_POWERUPTIPS_OPT DeserializeLength(Stream stream, int length) {
            CG_POWERUPTIPS_OPT instance = new CG_POWERUPTIPS_OPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_POWERUPTIPS_OPT Deserialize(byte[] buffer) {
            CG_POWERUPTIPS_OPT instance = new CG_POWERUPTIPS_OPT();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static CG_POWERUPTIPS_OPT Deserialize(byte[] buffer, CG_POWERUPTIPS_OPT instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold this message alone; an empty
        /// stream returns the instance unchanged with has_optType false.
        /// </summary>
        public static CG_POWERUPTIPS_OPT Deserialize(Stream stream, CG_POWERUPTIPS_OPT instance) {  
            while (true) 
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with varint wire type, (1 << 3) | 0; the ulong read is
                    // truncated to int, so the ten-byte encoding of -1 comes back as -1.
                    case 8:
                        instance.optType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    default:
                        // Any other key is decoded in full, which may take several bytes, and its
                        // value is skipped so the next read starts on a key.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Key bytes 0 to 7 carry field number 0, which no field uses, so decoding
                        // stops with an exception.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }   
        	
            return instance;
        }

        public static CG_POWERUPTIPS_OPT DeserializeLengthDelimited(Stream stream, CG_POWERUPTIPS_OPT instance) {
            // A count above int.MaxValue turns negative in the cast; the limit then lies behind
            // Position and the loop throws "Read past max limit" at once.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CG_POWERUPTIPS_OPT DeserializeLength(Stream stream, int length, CG_POWERUPTIPS_OPT instance) {  
            // The stream must report Position; a length of 0 ends the loop before anything is
            // read.
            long limit = stream.Position + length;
            while (true) 
            {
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
                    // Unlike the unbounded reader, running out before the limit is an error,
                    // because the prefix promised more bytes.
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.optType = (int)ProtocolParser.ReadUInt64(stream);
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
        /// optType is written even when has_optType is false, so an untouched instance encodes as
        /// 8, 0 and decodes with has_optType true.
        /// </summary>
        public static void Serialize(Stream stream, CG_POWERUPTIPS_OPT instance) {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.optType);
        }

        public static byte[] SerializeToBytes(CG_POWERUPTIPS_OPT instance) {
            using (var ms = new MemoryStream()){
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first because its length prefix must come before it; optType 7 gives
        /// body 8, 7 and output 2, 8, 7.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_POWERUPTIPS_OPT instance) 
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
