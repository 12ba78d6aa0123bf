/*
 * Carries a protobuf message with no fields. Writing it produces zero bytes, and every reading
 * path walks the keys in its input and skips their values. The stream-based Deserialize methods
 * that take an instance do the work; the byte-array overloads and the ones that create an instance
 * wrap them. SerializeToBytes and SerializeLengthDelimited build on the empty Serialize. Reading
 * into an existing instance leaves it unchanged, because no field is stored.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_LIVESHOW_REQ_ROOMLIST
    {
        public CG_LIVESHOW_REQ_ROOMLIST()
        {
        }
        
        public static CG_LIVESHOW_REQ_ROOMLIST Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CG_LIVESHOW_REQ_ROOMLIST();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_LIVESHOW_REQ_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_LIVESHOW_REQ_ROOMLIST instance = new CG_LIVESHOW_REQ_ROOMLIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    	
        public static CG_LIVESHOW_REQ_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_LIVESHOW_REQ_ROOMLIST instance = new CG_LIVESHOW_REQ_ROOMLIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is read as one message, and
        /// disposes the stream when reading ends.
        /// </summary>
        public static CG_LIVESHOW_REQ_ROOMLIST Deserialize(byte[] buffer)
        {
            var instance = new CG_LIVESHOW_REQ_ROOMLIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_LIVESHOW_REQ_ROOMLIST Deserialize(byte[] buffer, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes keys until ReadByte returns -1. ReadKey may read more bytes when the field
        /// number needs a multi-byte varint, and SkipKey then steps over the value, since this
        /// message keeps nothing.
        /// </summary>
        public static CG_LIVESHOW_REQ_ROOMLIST Deserialize(global::System.IO.Stream stream, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        	    switch (key.Field)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
        			// Field number 0 never occurs in valid protobuf, so it stops the read with an
        			// exception instead of being skipped.
        			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length prefix and then reads exactly that many bytes, so the stream
        /// must support Position. Example: a prefix of 0 read ending at position 10 gives limit 10,
        /// and the loop stops at once.
        /// </summary>
        public static CG_LIVESHOW_REQ_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on the limit ends the message. Passing it, as when a skipped
                // value runs across it, throws.
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        	    switch (key.Field)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
        			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        /// <summary>
        /// Uses the same bounded loop as DeserializeLengthDelimited, but the caller supplies the
        /// byte count and no prefix is read.
        /// </summary>
        public static CG_LIVESHOW_REQ_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        	    switch (key.Field)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
        			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }
        
        /// <summary>
        /// There are no fields, so nothing is written and SerializeToBytes always returns an empty
        /// array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
        }
        
        public static byte[] SerializeToBytes(CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the payload length as a varint ahead of the payload. For this message that is the
        /// one-byte varint for 0 with no payload after it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_LIVESHOW_REQ_ROOMLIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
