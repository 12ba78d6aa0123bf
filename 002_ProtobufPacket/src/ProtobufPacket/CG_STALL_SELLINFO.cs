/*
 * Encodes and decodes a two-field message in the protocol buffer wire format, carrying two
 * unsigned 64-bit values as varint fields 1 and 2. Every read path fills either a fresh instance
 * or one supplied by the caller through the property setters, which also mark each field as
 * present. The overloads without an instance argument only create one and delegate. Reads differ
 * only in where they stop: at end of stream, at a varint length prefix, or at a length given by
 * the caller. Writes go straight to a stream, or through a byte array when a length prefix must
 * come first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Field 1 is itemid and field 2 is fellowid; both are plain varints with no narrowing on read
    /// or write.
    /// </summary>
    [Serializable]
    public class CG_STALL_SELLINFO
    {
        public CG_STALL_SELLINFO() { }
        
        /// <summary>
        /// Presence flags start false and are set only by the property setters, so has_itemid tells
        /// "never assigned or read" apart from an explicit 0.
        /// </summary>
        private bool m_isHave_itemid;
        private bool m_isHave_fellowid;
        /// <summary>
        /// Each overload without an instance argument creates a new instance, delegates to the
        /// matching instance-taking overload, and returns that same object.
        /// </summary>
        public static CG_STALL_SELLINFO Deserialize(Stream stream)
        {
            CG_STALL_SELLINFO instance = new CG_STALL_SELLINFO();
            CG_STALL_SELLINFO.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_STALL_SELLINFO DeserializeLengthDelimited(Stream stream)
        {
            CG_STALL_SELLINFO instance = new CG_STALL_SELLINFO();
            CG_STALL_SELLINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_STALL_SELLINFO DeserializeLength(Stream stream, int length)
        {
            CG_STALL_SELLINFO instance = new CG_STALL_SELLINFO();
            CG_STALL_SELLINFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The buffer is wrapped in a MemoryStream, so the unbounded read takes all of it as one
        /// message; the stream is disposed before the method returns.
        /// </summary>
        public static CG_STALL_SELLINFO Deserialize(byte[] buffer)
        {
            CG_STALL_SELLINFO instance = new CG_STALL_SELLINFO();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_STALL_SELLINFO.Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_STALL_SELLINFO Deserialize(byte[] buffer, CG_STALL_SELLINFO instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_STALL_SELLINFO.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reading stops only when ReadByte returns -1, so everything after the current position is
        /// treated as one message. A second message in the same stream would be merged in, and a
        /// field seen twice keeps its last value.
        /// </summary>
        public static CG_STALL_SELLINFO Deserialize(Stream stream, CG_STALL_SELLINFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Key byte 8 is field 1 with wire type 0 (1<<3|0), and 16 is field 2 with type 0,
                // so the expected keys are matched as single bytes without parsing a key.
                switch ((byte)keyByte)
                {
                    case 8:
                        instance.itemid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.fellowid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte, including the first byte of a multi-byte key, is
                        // completed into a full key by ReadKey, and its value is skipped according
                        // to its wire type. Field number 0 never occurs in valid protobuf, so it
                        // aborts the read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static CG_STALL_SELLINFO DeserializeLengthDelimited(Stream stream, CG_STALL_SELLINFO instance)
        {
            // The prefix is a varint byte count measured from just after itself. For example, a
            // stream at position 0 holding 05 08 05 10 AC 02 gives length 5 and position 1 after
            // the prefix, so the limit is 6. The stream's Position must be readable.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means the last
                // value ran across the boundary, for example a two-byte varint that started at
                // position 5 of a message with limit 6.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded overload, running out of bytes before the limit is an
                // error, because the prefix promised more data.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch ((byte)keyByte)
                {
                    case 8:
                        instance.itemid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.fellowid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }

        public static CG_STALL_SELLINFO DeserializeLength(Stream stream, int length, CG_STALL_SELLINFO instance)
        {
            // Works like the length-delimited read, but the byte count comes from the caller and
            // starts at the current Position, with no prefix consumed.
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
                    throw new System.IO.EndOfStreamException();
                
                switch ((byte)keyByte)
                {
                    case 8:
                        instance.itemid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.fellowid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Both fields are written whatever the has_ flags say, so an unset field goes out as 0 and
        /// reads back as present. With itemid 5 and fellowid 300 the output is 08 05 10 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_STALL_SELLINFO instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.fellowid);
        }
        
        /// <summary>
        /// ToArray returns only the bytes written, not the MemoryStream's larger internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(CG_STALL_SELLINFO instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_STALL_SELLINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is built in memory first because its varint length must come before it. The
        /// five-byte example above is written as 05 followed by those bytes, which
        /// DeserializeLengthDelimited reads back with a limit of 6.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_STALL_SELLINFO instance)
        {
            byte[] buffer = CG_STALL_SELLINFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_itemid
        {
            get { return m_isHave_itemid; }
        }

        private ulong m_itemid;
        public ulong itemid
        {
            get{ return m_itemid; }
            // Any assignment, 0 included, marks the field present; nothing in this class clears
            // the flag again.
            set 
            {
                m_itemid = value;
                m_isHave_itemid = true;
            }
        }

        public bool has_fellowid
        {
            get { return m_isHave_fellowid; }
        }

        private ulong m_fellowid;
        public ulong fellowid
        {
            get{ return m_fellowid; }
            set 
            {
                m_fellowid = value;
                m_isHave_fellowid = true;
            }
        }
    }
}
