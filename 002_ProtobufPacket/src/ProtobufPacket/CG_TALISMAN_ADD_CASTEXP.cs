/*
 * Carries two optional integers as protocol buffer fields 1 and 2 and encodes or decodes them with
 * SilentOrbit's ProtocolParser. Every decode path ends in one of two loops: one reads key bytes
 * until the stream runs out, the other stops at Position plus a byte count, which the
 * length-prefixed reader takes from a leading varint. Fields may come in any order, and a repeated
 * field overwrites, so its last value wins. Serialize always writes both fields, field 1 first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
    //继续强化符印经验并提升符印等级   c->g
    [global::System.Serializable]
    public class CG_TALISMAN_ADD_CASTEXP {
        /// <summary>
        /// Set only by the costVigourCount setter; decoding field 1 goes through that setter.
        /// </summary>
        private bool m_isHave_costVigourCount = false;
        private int _costVigourCount;
        public bool has_costVigourCount{
            get{return m_isHave_costVigourCount;}
        }		
        public int costVigourCount{
            get{return _costVigourCount;}
            set{_costVigourCount = value; m_isHave_costVigourCount = true;}
        }
        /// <summary>
        /// Tracked apart from the other flag, so a message carrying only field 2 leaves
        /// has_costVigourCount false.
        /// </summary>
        private bool m_isHave_VigourItemId = false;
        private int _VigourItemId;
        public bool has_VigourItemId{
            get{return m_isHave_VigourItemId;}
        }		
        public int VigourItemId{
            get{return _VigourItemId;}
            set{_VigourItemId = value; m_isHave_VigourItemId = true;}
        }
        public CG_TALISMAN_ADD_CASTEXP() {}

        public static CG_TALISMAN_ADD_CASTEXP Deserialize(Stream stream) {
            CG_TALISMAN_ADD_CASTEXP instance = new CG_TALISMAN_ADD_CASTEXP();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_TALISMAN_ADD_CASTEXP DeserializeLengthDelimited(Stream stream) {
            CG_TALISMAN_ADD_CASTEXP instance = new CG_TALISMAN_ADD_CASTEXP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_TALISMAN_ADD_CASTEXP DeserializeLength(Stream stream, int length) {
            CG_TALISMAN_ADD_CASTEXP instance = new CG_TALISMAN_ADD_CASTEXP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_TALISMAN_ADD_CASTEXP Deserialize(byte[] buffer) {
            CG_TALISMAN_ADD_CASTEXP instance = new CG_TALISMAN_ADD_CASTEXP();
            // The using covers only the next statement, so the MemoryStream is disposed before the
            // instance is returned.
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static CG_TALISMAN_ADD_CASTEXP Deserialize(byte[] buffer, CG_TALISMAN_ADD_CASTEXP instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Passing an existing instance lets callers reuse it; fields missing from the stream keep
        /// their earlier values and flags.
        /// </summary>
        public static CG_TALISMAN_ADD_CASTEXP Deserialize(Stream stream, CG_TALISMAN_ADD_CASTEXP instance) {  
            while (true) 
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // 8 is field 1 and 16 is field 2, both varints; each value is read as ulong
                    // and cast to int.
                    case 8:
                        instance.costVigourCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.VigourItemId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    
                    // Any other key lands here, including field 2 sent with length-delimited wire
                    // type (byte 18); its key is decoded and its value skipped.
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

        public static CG_TALISMAN_ADD_CASTEXP DeserializeLengthDelimited(Stream stream, CG_TALISMAN_ADD_CASTEXP instance) {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CG_TALISMAN_ADD_CASTEXP DeserializeLength(Stream stream, int length, CG_TALISMAN_ADD_CASTEXP instance) {  
            // The limit is absolute in stream positions, so the stream must already sit on the
            // first body byte and must report Position.
            long limit = stream.Position + length;
            while (true) 
            {
                // Ending exactly on the limit is the normal exit; passing it means the last value
                // ran beyond the declared length.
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
                    // The prefix promised bytes that never came, so this is an error here, while
                    // the unbounded reader treats end of stream as done.
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.costVigourCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.VigourItemId = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Both fields are written even when their has_ flags are false; costVigourCount 3 and
        /// VigourItemId 0 give bytes 8, 3, 16, 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_TALISMAN_ADD_CASTEXP instance) {
            stream.WriteByte(8);
            // A negative int is sign-extended to ulong, so -1 takes ten varint bytes; the int cast
            // on read restores it.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.costVigourCount);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.VigourItemId);
        }

        public static byte[] SerializeToBytes(CG_TALISMAN_ADD_CASTEXP instance) {
            using (var ms = new MemoryStream()){
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix counts only body bytes, so DeserializeLengthDelimited on the other side reads
        /// exactly this message and leaves the stream at the next one.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_TALISMAN_ADD_CASTEXP instance) 
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
