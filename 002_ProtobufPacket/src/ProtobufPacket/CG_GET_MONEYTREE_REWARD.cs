/*
 * Defines a message with no fields that still has the full set of protobuf read and write entry
 * points. Every reader passes each key it finds to the library's SkipKey, so any field in the
 * input is thrown away and the result is always an empty instance. Serialize writes no payload
 * bytes, so the only byte this type can produce is a length prefix of zero. The overloads that
 * take a buffer or no instance create or accept one and forward to the stream-based readers.
 */
namespace ProtobufPacket{
    [System.Serializable]
    public class CG_GET_MONEYTREE_REWARD {
        public CG_GET_MONEYTREE_REWARD() {
        }
        
        /// <summary>
        /// Reads until the stream reports its end, so it takes in everything left in the stream;
        /// the length-based readers stop earlier when other data follows the message.
        /// </summary>
        public static CG_GET_MONEYTREE_REWARD Deserialize(System.IO.Stream stream) {
            CG_GET_MONEYTREE_REWARD instance = new CG_GET_MONEYTREE_REWARD();
            CG_GET_MONEYTREE_REWARD.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_GET_MONEYTREE_REWARD DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_GET_MONEYTREE_REWARD instance = new CG_GET_MONEYTREE_REWARD();
            CG_GET_MONEYTREE_REWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_GET_MONEYTREE_REWARD DeserializeLength(System.IO.Stream stream, int length) {
            CG_GET_MONEYTREE_REWARD instance = new CG_GET_MONEYTREE_REWARD();
            CG_GET_MONEYTREE_REWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// An empty array is valid input and gives an empty instance, because the first ReadByte
        /// returns -1 and the loop ends at once.
        /// </summary>
        public static CG_GET_MONEYTREE_REWARD Deserialize(byte[] buffer) {
            CG_GET_MONEYTREE_REWARD instance = new CG_GET_MONEYTREE_REWARD();
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the caller's instance instead of a new one; with no fields here, that
        /// instance comes back unchanged.
        /// </summary>
        public static CG_GET_MONEYTREE_REWARD Deserialize(byte[] buffer, CG_GET_MONEYTREE_REWARD instance) {
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GET_MONEYTREE_REWARD Deserialize(System.IO.Stream stream, CG_GET_MONEYTREE_REWARD instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Reaching -1 at a key position ends the message normally, because SkipKey always
                // reads a whole value before the next key is read.
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        // A key byte of 128 or more has its continuation bit set, so ReadKey reads
                        // the rest of the key's varint before the field number is known.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protobuf, so it means the stream is
                        // corrupt or the reader is out of step with it.
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_GET_MONEYTREE_REWARD DeserializeLengthDelimited(System.IO.Stream stream, CG_GET_MONEYTREE_REWARD instance) {
						// The varint prefix gives the body size, and adding the position just
						// after the prefix turns it into an absolute end offset. For example, a
						// prefix of 3 read from position 0 leaves position 1, so the body ends at
						// 4. The stream must support Position.
						long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length){
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If a skipped value runs past the end offset, the position ends up beyond it, and
            // that is rejected here.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_GET_MONEYTREE_REWARD DeserializeLength(System.IO.Stream stream, int length, CG_GET_MONEYTREE_REWARD instance) {
						// Works like the length-delimited reader, except that the caller gives the
						// body size instead of a prefix being read.
						long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes nothing, because the message has no fields to encode.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_GET_MONEYTREE_REWARD instance) {
        }

        public static byte[] SerializeToBytes(CG_GET_MONEYTREE_REWARD instance) {
            using (var ms = new System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With an empty body, this writes a single byte: the varint 0 as the length.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GET_MONEYTREE_REWARD instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
