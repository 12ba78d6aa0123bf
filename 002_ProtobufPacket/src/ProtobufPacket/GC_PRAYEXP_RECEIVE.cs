/*
 * Models a message with no fields: decoding reads and discards every field it meets, and encoding
 * yields zero bytes. It keeps the same overload set as the other packet types, so callers can
 * frame and parse it the same way. The unbounded reader stops at end of stream; the length-limited
 * one stops at Position plus the given count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
    //服务器推送领悟祈祷奖励s->c
    [global::System.Serializable]
    public class GC_PRAYEXP_RECEIVE {
        public GC_PRAYEXP_RECEIVE() {}

        public static GC_PRAYEXP_RECEIVE Deserialize(Stream stream) {
            GC_PRAYEXP_RECEIVE instance = new GC_PRAYEXP_RECEIVE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_PRAYEXP_RECEIVE DeserializeLengthDelimited(Stream stream) {
            GC_PRAYEXP_RECEIVE instance = new GC_PRAYEXP_RECEIVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_PRAYEXP_RECEIVE DeserializeLength(Stream stream, int length) {
            GC_PRAYEXP_RECEIVE instance = new GC_PRAYEXP_RECEIVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_PRAYEXP_RECEIVE Deserialize(byte[] buffer) {
            GC_PRAYEXP_RECEIVE instance = new GC_PRAYEXP_RECEIVE();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        public static GC_PRAYEXP_RECEIVE Deserialize(byte[] buffer, GC_PRAYEXP_RECEIVE instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The switch has only a default branch, so every key is decoded and its value skipped; an
        /// empty stream returns the instance at once.
        /// </summary>
        public static GC_PRAYEXP_RECEIVE Deserialize(Stream stream, GC_PRAYEXP_RECEIVE instance) {  
            while (true) 
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    break;
                }
                
                switch (keyByte)
                {
                    
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A key byte below 8 has field number 0, and decoding stops with an
                        // exception.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }   
        	
            return instance;
        }

        public static GC_PRAYEXP_RECEIVE DeserializeLengthDelimited(Stream stream, GC_PRAYEXP_RECEIVE instance) {
            // The varint byte count read here sets how far DeserializeLength may read.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_PRAYEXP_RECEIVE DeserializeLength(Stream stream, int length, GC_PRAYEXP_RECEIVE instance) {  
            // For the length this type writes itself, 0, the limit equals Position and the loop
            // ends before any read.
            long limit = stream.Position + length;
            while (true) 
            {
                if (stream.Position >= limit)
                {
                    // Landing past the limit means a skipped value ran beyond the declared length,
                    // which throws InvalidOperationException.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                {
                    // Reaching the end before the limit means the prefix claimed bytes that are
                    // not there.
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    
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
        /// Writes nothing, so SerializeToBytes returns an empty array for any instance.
        /// </summary>
        public static void Serialize(Stream stream, GC_PRAYEXP_RECEIVE instance) {
        }

        public static byte[] SerializeToBytes(GC_PRAYEXP_RECEIVE instance) {
            using (var ms = new MemoryStream()){
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole frame is one zero byte, the varint for a body length of 0.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_PRAYEXP_RECEIVE instance) 
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
