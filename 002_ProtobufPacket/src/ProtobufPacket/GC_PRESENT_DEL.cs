/*
 * Converts a message holding one unsigned 64-bit field, BillGuid, to and from the protocol buffers
 * wire format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads that take no
 * instance create one and forward to an overload that fills an instance. Reading ends in one of
 * three loops that differ only in where they stop: at end of stream, at a varint length prefix
 * read from the stream, or after a byte count the caller gives. Serialize writes key 0x08 and a
 * varint, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_PRESENT_DEL
    {
        /// <summary>
        /// Only the BillGuid setter sets this, including when a read assigns the field, and nothing
        /// clears it. Serialize does not look at it.
        /// </summary>
        private bool m_isHave_BillGuid;
        private ulong m_BillGuid;
        public GC_PRESENT_DEL()
        {
        }
        
        /// <summary>
        /// Reads until the stream reports its end. On a stream that carries more data after this
        /// message, every following byte is taken as fields of this one.
        /// </summary>
        public static ProtobufPacket.GC_PRESENT_DEL Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_PRESENT_DEL instance = new ProtobufPacket.GC_PRESENT_DEL();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_PRESENT_DEL instance = new ProtobufPacket.GC_PRESENT_DEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_PRESENT_DEL instance = new ProtobufPacket.GC_PRESENT_DEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_PRESENT_DEL instance = new ProtobufPacket.GC_PRESENT_DEL();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance instead of a new one, so a field absent from the buffer keeps
        /// its current value.
        /// </summary>
        public static ProtobufPacket.GC_PRESENT_DEL Deserialize(byte[] buffer, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL Deserialize(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Switching on the raw first byte works because the one known key fits in a single
                // byte. Any other key goes to the default branch.
                switch (keyByte)
                {
                    default:
                        // ReadKey finishes decoding a key that may span several varint bytes,
                        // starting from the byte already read. SkipKey then skips an undefined
                        // field by its wire type.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid on the wire, so seeing it means the stream
                        // is misaligned or corrupt.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    // 8 is (1 << 3) | 0, which is field 1 with varint wire type. If the field
                    // appears again, the later value overwrites the earlier one.
                    case 8:
                        instance.BillGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            // The limit is measured from the position after the prefix. For bytes 03 08 AC 02 read
            // from position 0, the prefix leaves position 1, so the limit is 4. Reading Position
            // needs a stream that supports it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error here, unlike in the unbounded
                // overload.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.BillGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            // A field whose encoding crosses the limit leaves the position past it. This check
            // turns that into an error instead of taking bytes that belong to what follows.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static ProtobufPacket.GC_PRESENT_DEL DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.BillGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            // The field is written even when has_BillGuid is false, so an unset instance encodes
            // as 0. For BillGuid 300 the output is 08 AC 02: 300 splits into the 7-bit groups 0x2C
            // and 0x02, and the first group carries the continuation bit.
            stream.WriteByte(0x08);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BillGuid);
        }
        
        public static byte[] SerializeToBytes(ProtobufPacket.GC_PRESENT_DEL instance)
        {
            using (var ms = new System.IO.MemoryStream())
	    {
                Serialize(ms, instance);
                return ms.ToArray();
	    }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_PRESENT_DEL instance)
        {
            byte[] buffer = ProtobufPacket.GC_PRESENT_DEL.SerializeToBytes(instance);
            // The prefix counts only the message bytes, so 300 gives 03 08 AC 02, which is the
            // layout DeserializeLengthDelimited reads.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_BillGuid { get { return m_isHave_BillGuid; } }

        public ulong BillGuid
        {
            get { return m_BillGuid; }
            // Assigning any value, including 0, marks the field present. This lets has_BillGuid
            // tell an explicit 0 from a value never set.
            set { m_BillGuid = value; m_isHave_BillGuid = true; }
        }
    }
}
