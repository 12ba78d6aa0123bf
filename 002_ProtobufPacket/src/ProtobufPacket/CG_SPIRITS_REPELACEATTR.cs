/*
 * Defines a message with no fields. It encodes to zero bytes, and decoding reads the input and
 * throws away every field it finds. The overloads follow the same pattern as the other packet
 * classes here. Each form that returns an instance creates an empty object and passes it to one of
 * two loops: one reads to the end of the stream, the other stops after a given byte count. Since
 * nothing is ever stored, the instance returned is the same empty object whatever the input
 * contained.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_SPIRITS_REPELACEATTR
    {
        public CG_SPIRITS_REPELACEATTR() {}
        
        public static CG_SPIRITS_REPELACEATTR Deserialize(global::System.IO.Stream stream)
        {
            CG_SPIRITS_REPELACEATTR instance = new CG_SPIRITS_REPELACEATTR();
            CG_SPIRITS_REPELACEATTR.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_SPIRITS_REPELACEATTR DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_SPIRITS_REPELACEATTR instance = new CG_SPIRITS_REPELACEATTR();
            CG_SPIRITS_REPELACEATTR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_SPIRITS_REPELACEATTR DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_SPIRITS_REPELACEATTR instance = new CG_SPIRITS_REPELACEATTR();
            CG_SPIRITS_REPELACEATTR.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_SPIRITS_REPELACEATTR Deserialize(byte[] buffer)
        {
            CG_SPIRITS_REPELACEATTR instance = new CG_SPIRITS_REPELACEATTR();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_SPIRITS_REPELACEATTR.Deserialize(ms, instance);
            return instance;
        }

        public static CG_SPIRITS_REPELACEATTR Deserialize(byte[] buffer, CG_SPIRITS_REPELACEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return  CG_SPIRITS_REPELACEATTR.Deserialize(ms, instance);
        }
        /// <summary>
        /// No field is known, so there is no single-byte shortcut. Every byte read starts a key,
        /// and each value is skipped according to its wire type. The loop ends only when ReadByte
        /// returns -1, so it uses up the rest of the stream. A key with field 0 throws.
        /// </summary>
        public static CG_SPIRITS_REPELACEATTR Deserialize(global::System.IO.Stream stream, CG_SPIRITS_REPELACEATTR instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                switch (key.Field)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    
                }
            }
            return instance;
            
        }
        
        public static CG_SPIRITS_REPELACEATTR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SPIRITS_REPELACEATTR instance)
        {
            // The varint prefix is read as unsigned 32 bits and cast to int before the bounded
            // read.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_SPIRITS_REPELACEATTR DeserializeLength(global::System.IO.Stream stream, int length, CG_SPIRITS_REPELACEATTR instance)
        {
            // The stream must report Position. Skipping must stop exactly at limit: going past it
            // throws InvalidOperationException, and the stream ending first throws
            // EndOfStreamException. With length 0 the loop exits on its first check without
            // reading any byte.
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
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                switch (key.Field)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes nothing and never reads instance, so any instance, even null, gives empty output.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_SPIRITS_REPELACEATTR instance)
        {
        }

        public static byte[] SerializeToBytes(CG_SPIRITS_REPELACEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_SPIRITS_REPELACEATTR.Serialize(ms, instance);
                // Returns an empty array, because Serialize writes no bytes.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SPIRITS_REPELACEATTR instance)
        {
            byte[] buffer = CG_SPIRITS_REPELACEATTR.SerializeToBytes(instance);
            // The length is always 0, so the stream receives only the single varint byte 0.
            // DeserializeLengthDelimited reads that back as an empty message and reads nothing
            // more.
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
