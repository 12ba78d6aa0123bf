/*
 * Defines a message type with no fields of its own, so it is recognised only by its type and
 * carries no data. Every read path decodes each protobuf key it finds and skips that key's value,
 * returning an instance that reads cannot change. The byte and length-limited overloads set up a
 * stream and a stop point, then loop the same way. Serializing writes no field bytes, so the
 * length-delimited form is only a zero length prefix.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASK_BIND_OLDACCOUNTPACKET
    {
        public CG_ASK_BIND_OLDACCOUNTPACKET()
        {
        }
        
        /// <summary>
        /// Reads until the stream reports end of data, so it consumes everything left on the
        /// stream. Use a length-limited overload when more data follows this message.
        /// </summary>
        public static CG_ASK_BIND_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream)
        {
            CG_ASK_BIND_OLDACCOUNTPACKET instance = new CG_ASK_BIND_OLDACCOUNTPACKET();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ASK_BIND_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASK_BIND_OLDACCOUNTPACKET instance = new CG_ASK_BIND_OLDACCOUNTPACKET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, so no length prefix is read here.
        /// </summary>
        public static CG_ASK_BIND_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASK_BIND_OLDACCOUNTPACKET instance = new CG_ASK_BIND_OLDACCOUNTPACKET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ASK_BIND_OLDACCOUNTPACKET Deserialize(byte[] buffer)
        {
            CG_ASK_BIND_OLDACCOUNTPACKET instance = new CG_ASK_BIND_OLDACCOUNTPACKET();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Works on an instance the caller already holds and returns that same object. This type
        /// has nothing to fill, so the result equals the input.
        /// </summary>
        public static CG_ASK_BIND_OLDACCOUNTPACKET Deserialize(byte[] buffer, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Any well-formed field data is accepted and thrown away. An empty stream returns the
        /// instance at once, because the first ReadByte gives -1.
        /// </summary>
        public static CG_ASK_BIND_OLDACCOUNTPACKET Deserialize(global::System.IO.Stream stream, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        // A key can be longer than one byte, for example for field numbers of 16
                        // or more. ReadKey takes the byte already read and pulls any further bytes
                        // from the stream. SkipKey then uses the key's wire type to skip exactly
                        // that field's value.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static CG_ASK_BIND_OLDACCOUNTPACKET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            // The prefix holds the body length, and it is made absolute by adding the position
            // just after the prefix. Example: a stream at position 10 reads the one-byte prefix 5,
            // moves to 11, and stops at limit 16. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping needs an exact landing on the limit. A skipped value that runs over it
                // throws, and so does a stream that ends before it.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static CG_ASK_BIND_OLDACCOUNTPACKET DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        /// <summary>
        /// No fields means no output bytes, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
        }
        
        public static byte[] SerializeToBytes(CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BIND_OLDACCOUNTPACKET instance)
        {
            var buffer = SerializeToBytes(instance);
            // The buffer here is always empty, so the prefix written is the length 0.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    }
    
}
