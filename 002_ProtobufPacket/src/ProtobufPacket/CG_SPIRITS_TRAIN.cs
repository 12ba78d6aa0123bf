/*
 * Encodes and decodes a one-field message, an integer spiritsID, in the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The static Deserialize overloads either
 * create an instance or fill a given one. Each overload ends in one of three read loops that
 * differ only in where they stop: at end of stream, at the end of the span named by a varint
 * length prefix, or after a byte count the caller gives. Serialize writes the field, and
 * SerializeLengthDelimited puts the output's length in front of it in the form
 * DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_SPIRITS_TRAIN
    {
        /// <summary>
        /// Set to true by the spiritsID setter, which the readers also use, and never reset.
        /// </summary>
        private bool m_isHave_spiritsID = false;
        private int m_spiritsID = new int();
    
        public CG_SPIRITS_TRAIN()
        {
        }
    
        public static CG_SPIRITS_TRAIN Deserialize(Stream stream)
        {
            CG_SPIRITS_TRAIN instance = new CG_SPIRITS_TRAIN();
            CG_SPIRITS_TRAIN.Deserialize(stream, instance);
            return instance;
        }
    
        public static CG_SPIRITS_TRAIN DeserializeLengthDelimited(Stream stream)
        {
            CG_SPIRITS_TRAIN instance = new CG_SPIRITS_TRAIN();
            CG_SPIRITS_TRAIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static CG_SPIRITS_TRAIN DeserializeLength(Stream stream, int length)
        {
            CG_SPIRITS_TRAIN instance = new CG_SPIRITS_TRAIN();
            CG_SPIRITS_TRAIN.DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static CG_SPIRITS_TRAIN Deserialize(byte[] buffer)
        {
            CG_SPIRITS_TRAIN instance = new CG_SPIRITS_TRAIN();
            using (var ms = new MemoryStream(buffer))
                CG_SPIRITS_TRAIN.Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// Fills an existing instance, so any field missing from the buffer keeps whatever value it
        /// had.
        /// </summary>
        public static CG_SPIRITS_TRAIN Deserialize(byte[] buffer, CG_SPIRITS_TRAIN instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_SPIRITS_TRAIN.Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// Stops only when ReadByte returns -1, so it consumes the rest of the stream; when other
        /// data follows, a length-bounded overload is needed.
        /// </summary>
        public static CG_SPIRITS_TRAIN Deserialize(Stream stream, CG_SPIRITS_TRAIN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
    
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The value is read
                    // as 64 bits and cut to int, so -1, written as ten sign-extended bytes, reads
                    // back as -1.
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other keys are decoded in full, since a key may span more than one byte,
                        // and their values are skipped; field number 0 is invalid in the wire
                        // format.
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
    
        public static CG_SPIRITS_TRAIN DeserializeLengthDelimited(Stream stream, CG_SPIRITS_TRAIN instance)
        {
            // The varint prefix is the body length; adding Position makes it an absolute end
            // offset, so the stream must support Position.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that ran across the end offset leaves Position past it; this reports the
            // overrun instead of returning a message built partly from bytes beyond its span.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_SPIRITS_TRAIN DeserializeLength(Stream stream, int length, CG_SPIRITS_TRAIN instance)
        {
            // A length of 0 returns the instance unchanged; a negative one skips the loop and then
            // fails the end check.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
    
        /// <summary>
        /// Writes field 1 even when has_spiritsID is false, so a fresh instance becomes 08 00, and
        /// spiritsID 300 becomes 08 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_SPIRITS_TRAIN instance)
        {
            stream.WriteByte((byte) 8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.spiritsID);
        }
        
        public static byte[] SerializeToBytes(CG_SPIRITS_TRAIN instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_SPIRITS_TRAIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The body goes to an array first because its length must come before it: spiritsID 5
        /// gives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_TRAIN instance)
        {
            byte[] buffer = CG_SPIRITS_TRAIN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_spiritsID
        {
            get
            {
                return this.m_isHave_spiritsID;
            }
        }
    
        public int spiritsID
        {
            get
            {
                return this.m_spiritsID;
            }
            set
            {
                this.m_spiritsID = value;
                this.m_isHave_spiritsID = true;
            }
        }
    }
}
