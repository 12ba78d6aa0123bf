/*
 * Converts a message with two integer fields to and from the Protocol Buffers wire format. Each
 * static Deserialize variant creates an instance or takes one in, then passes it to one of three
 * read loops. The loops differ only in where they stop: at the end of the stream, at a length read
 * from a varint prefix, or at a length the caller gives. Field 1 fills FashionPart and field 2
 * fills FashionId, and any other field is skipped. Serialize writes both fields, SerializeToBytes
 * collects that output in memory, and SerializeLengthDelimited writes the output's length in front
 * of it.
 */
using System;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [System.SerializableAttribute()]
    public partial class GC_FASHION_CHANGE
    {

        public GC_FASHION_CHANGE()
        {
      
            // OnConstruction is a partial hook. If no other part of the class implements it, this
            // call does nothing.
            OnConstruction();
        }

        partial void OnConstruction();
        public static GC_FASHION_CHANGE Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_FASHION_CHANGE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_FASHION_CHANGE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_FASHION_CHANGE instance = new GC_FASHION_CHANGE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static GC_FASHION_CHANGE DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_FASHION_CHANGE instance = new GC_FASHION_CHANGE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static GC_FASHION_CHANGE Deserialize(byte[] buffer)
        {
            GC_FASHION_CHANGE instance = new GC_FASHION_CHANGE();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance rather than a new one, so any field missing from the buffer
        /// keeps its earlier value and has_ flag.
        /// </summary>
        public static GC_FASHION_CHANGE Deserialize(byte[] buffer, GC_FASHION_CHANGE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_FASHION_CHANGE Deserialize(System.IO.Stream stream, GC_FASHION_CHANGE instance)
        {
            // The loop stops only when ReadByte reports the end of the stream, so everything left
            // in the stream is read as one message. An empty stream returns an instance with both
            // has_ flags false.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
        
                switch (keyByte)
                {
                    // A key is the field number shifted left by three, plus the wire type. Key 8
                    // is field 1 as a varint (wire type 0). The 64-bit value is narrowed to int,
                    // which keeps its low 32 bits. If a field appears more than once, the later
                    // value wins.
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key is decoded from the byte already read plus the bytes that
                        // follow, and its value is skipped. This includes multi-byte keys for
                        // fields above 15. A key whose field number is zero stops the read with an
                        // exception.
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
    
        public static GC_FASHION_CHANGE DeserializeLengthDelimited(System.IO.Stream stream, GC_FASHION_CHANGE instance)
        {
            // The prefix gives the body length. Adding the position after the prefix gives the
            // absolute end, so the stream must report Position. Example: for 04 08 03 10 05, limit
            // = 1 + 4 = 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of bytes before the limit is an error, not
                // a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
        
                switch (keyByte)
                {
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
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
            // A value that crosses the limit leaves Position past it, and that case is rejected
            // here.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
      
            return instance;
        }
    
        public static GC_FASHION_CHANGE DeserializeLength(System.IO.Stream stream, int length, GC_FASHION_CHANGE instance )
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
        
                switch (keyByte)
                {
                    case 8:
                        instance.FashionPart = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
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
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
      
            return instance;
        }
    
        /// <summary>
        /// Both fields are always written, even when a has_ flag is false, so an unset field is
        /// sent as 0. A negative int cast to ulong is sign-extended into a ten-byte varint, and
        /// narrowing it back to int restores the value. Example: FashionPart 3 and FashionId 5 give
        /// 08 03 10 05.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_FASHION_CHANGE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.FashionPart));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.FashionId));
        }
    
        public static byte[] SerializeToBytes(GC_FASHION_CHANGE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FASHION_CHANGE instance)
        {
            // The body is built in memory first because its length must be written before it. For
            // the example above the output is 04 08 03 10 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The setter turns this flag on and nothing turns it off. Assigning 0 still counts as
        /// present.
        /// </summary>
        private bool m_isHave_FashionPart = false;
        private int m_FashionPart;
        public bool has_FashionPart
        {
            get { return m_isHave_FashionPart; }
        }
        public int FashionPart
        {
            get { return m_FashionPart; }
            set { m_FashionPart = value; m_isHave_FashionPart = true; }
        }
        private bool m_isHave_FashionId = false;
        private int m_FashionId;
        public bool has_FashionId
        {
            get { return m_isHave_FashionId; }
        }
        public int FashionId
        {
            get { return m_FashionId; }
            set { m_FashionId = value; m_isHave_FashionId = true; }
        }
    }
	
}
