/*
 * Represents a request message with no fields of its own, read and written as Protocol Buffers
 * bytes through SilentOrbit's ProtocolParser. Each Deserialize overload creates or accepts an
 * instance and passes it to one of three readers. One reads to the end of the stream, one reads to
 * a length given by a varint prefix, and one reads to a length the caller supplies. Every key
 * these readers find is unknown, so every field is skipped. Serialize writes nothing, so a round
 * trip produces zero bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_REQ_GET_JUSTICEOREVIL_REWARD
    {
        public CG_REQ_GET_JUSTICEOREVIL_REWARD(){
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD Deserialize(Stream stream)
        {
            CG_REQ_GET_JUSTICEOREVIL_REWARD instance =  new CG_REQ_GET_JUSTICEOREVIL_REWARD();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_GET_JUSTICEOREVIL_REWARD instance =  new CG_REQ_GET_JUSTICEOREVIL_REWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD DeserializeLength(Stream stream, int length)
        {
            CG_REQ_GET_JUSTICEOREVIL_REWARD instance =  new CG_REQ_GET_JUSTICEOREVIL_REWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the buffer in a MemoryStream. An empty array yields a fresh instance because the
        /// first ReadByte returns -1.
        /// </summary>
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD Deserialize(byte[] buffer)
        {
            CG_REQ_GET_JUSTICEOREVIL_REWARD instance =  new CG_REQ_GET_JUSTICEOREVIL_REWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD Deserialize(byte[] buffer, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until the stream is exhausted, not to a length, so it consumes everything after
        /// the current position. Skipped payloads are sized by each key's wire type.
        /// </summary>
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD Deserialize(Stream stream, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        // ReadKey decodes the full varint key starting from the byte already read,
                        // so keys longer than one byte are handled here as well.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        // Field number 0 is never valid in protobuf, so a zero here means the
                        // stream is misaligned or corrupt.
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD DeserializeLengthDelimited(Stream stream, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            // The limit counts from just after the length varint. For a prefix of 3 read at
            // position 0, the position becomes 1 and the limit is 4.
            long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // A skipped field whose payload runs beyond the limit leaves the position past it, and
            // that overrun is reported here.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_REQ_GET_JUSTICEOREVIL_REWARD DeserializeLength(Stream stream, int length, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            // The caller supplies the byte count, so no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
        }
        public static byte[] SerializeToBytes(CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_GET_JUSTICEOREVIL_REWARD instance)
        {
            var data = SerializeToBytes(instance);
            // For this empty message the output is the single varint byte 0 followed by no data.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Getter / Setter
        #endregion
    }

}
