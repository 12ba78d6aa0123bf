/*
 * Encodes and decodes a message of eight scalar fields in the protocol buffer wire format through
 * SilentOrbit's ProtocolParser. Six fields are integers: a spirits id, a rest spirits id, and old
 * and new matrix ids and indexes. The other two are booleans for whether the old and new matrix
 * are active. Each field pairs a value with a presence flag that its setter raises. The three read
 * loops share one key-to-field switch and differ only in where they stop. Serialize writes every
 * field unconditionally except restSpiritsID, which it writes only when its flag is set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_SPIRITS_SETMATRIX
    {
        /// <summary>
        /// Each value field is paired with a flag like this one, false until the matching setter
        /// runs; Serialize consults only the restSpiritsID flag.
        /// </summary>
        private bool m_isHave_spiritsID = false;
        private int m_spiritsID = new int();
        private bool m_isHave_restSpiritsID = false;
        private int m_restSpiritsID = new int();
        private bool m_isHave_oldMatrixID = false;
        private int m_oldMatrixID = new int();
        private bool m_isHave_oldMatrixIndex = false;
        private int m_oldMatrixIndex = new int();
        private bool m_isHave_oldMatrixIsActive = false;
        private bool m_oldMatrixIsActive = new bool();
        private bool m_isHave_newMatrixID = false;
        private int m_newMatrixID = new int();
        private bool m_isHave_newMatrixIndex = false;
        private int m_newMatrixIndex = new int();
        private bool m_isHave_newMatrixIsActive = false;
        private bool m_newMatrixIsActive = new bool();
    
        public GC_SPIRITS_SETMATRIX()
        {
        }
    
        /// <summary>
        /// Fresh instance, so every flag starts false and only keys found in the stream raise them.
        /// </summary>
        public static GC_SPIRITS_SETMATRIX Deserialize(Stream stream)
        {
            GC_SPIRITS_SETMATRIX instance = new GC_SPIRITS_SETMATRIX();
            GC_SPIRITS_SETMATRIX.Deserialize(stream, instance);
            return instance;
        }
    
        /// <summary>
        /// Reads a varint length first and stops after that many bytes, so it can pull one message
        /// out of a stream that carries more after it.
        /// </summary>
        public static GC_SPIRITS_SETMATRIX DeserializeLengthDelimited(Stream stream)
        {
            GC_SPIRITS_SETMATRIX instance = new GC_SPIRITS_SETMATRIX();
            GC_SPIRITS_SETMATRIX.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static GC_SPIRITS_SETMATRIX DeserializeLength(Stream stream, int length)
        {
            GC_SPIRITS_SETMATRIX instance = new GC_SPIRITS_SETMATRIX();
            GC_SPIRITS_SETMATRIX.DeserializeLength(stream, length, instance);
            return instance;
        }
    
        /// <summary>
        /// The array is read to its end, so every byte in it is parsed as part of this one message.
        /// </summary>
        public static GC_SPIRITS_SETMATRIX Deserialize(byte[] buffer)
        {
            GC_SPIRITS_SETMATRIX instance = new GC_SPIRITS_SETMATRIX();
            using (var ms = new MemoryStream(buffer))
                GC_SPIRITS_SETMATRIX.Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// Reusing an instance overwrites only the fields present in the buffer; others keep their
        /// old values and flags.
        /// </summary>
        public static GC_SPIRITS_SETMATRIX Deserialize(byte[] buffer, GC_SPIRITS_SETMATRIX instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_SPIRITS_SETMATRIX.Deserialize(ms, instance);
            return instance;
        }
    
        public static GC_SPIRITS_SETMATRIX Deserialize(Stream stream, GC_SPIRITS_SETMATRIX instance)
        {
            // Reads to the very end of the stream, returning when ReadByte gives -1. With a
            // duplicate key, the later value overwrites the earlier.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
    
                switch (keyByte)
                {
                    // Each key byte is the field number shifted left by three, ORed with wire type
                    // 0 (varint): 8 is field 1, 16 is field 2, and so on up to 64 for field 8.
                    case 8:
                        // Integers come back as 64-bit varints cut to int, which keeps negative
                        // values that were sign-extended on write.
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.restSpiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.oldMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.oldMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Key 40 is field 5 (5 << 3); the boolean is carried as a varint.
                        instance.oldMatrixIsActive = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.newMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.newMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Field 8 is the last. Field numbers up to 15 fit in one key byte, which is
                    // why each case can match on a single byte.
                    case 64:
                        instance.newMatrixIsActive = ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Keys not in the switch, including known field numbers arriving with
                        // another wire type, are decoded in full and skipped. A field number of 0
                        // means the stream is out of step and aborts the read.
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
    
        public static GC_SPIRITS_SETMATRIX DeserializeLengthDelimited(Stream stream, GC_SPIRITS_SETMATRIX instance)
        {
            // ReadUInt32 consumes the varint length prefix, and adding Position gives the offset
            // where this message must end. For example, a prefix of 14 read at position 0 leaves
            // Position at 1, giving an end of 15.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before that offset is an error here, unlike in the unbounded
                // loop.
                if (keyByte == -1)
                    throw new EndOfStreamException();
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.restSpiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.oldMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.oldMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.oldMatrixIsActive = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.newMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.newMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.newMatrixIsActive = ProtocolParser.ReadBool(stream);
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
            // Reaching past the offset, because the last value straddled it, throws rather than
            // returning.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_SPIRITS_SETMATRIX DeserializeLength(Stream stream, int length, GC_SPIRITS_SETMATRIX instance)
        {
            // The caller supplies the body length, counted from the current Position, so no prefix
            // is read; a length of 0 returns the instance untouched.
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
                    case 16:
                        instance.restSpiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.oldMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.oldMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.oldMatrixIsActive = ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.newMatrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.newMatrixIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.newMatrixIsActive = ProtocolParser.ReadBool(stream);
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
        /// All fields other than restSpiritsID are written in field order whether set or not. A
        /// fresh instance serializes to 08 00 18 00 20 00 28 00 30 00 38 00 40 00, fourteen bytes,
        /// and reading those back raises seven flags but leaves has_restSpiritsID false.
        /// </summary>
        public static void Serialize(Stream stream, GC_SPIRITS_SETMATRIX instance)
        {
            stream.WriteByte((byte) 8);
            // The int is widened to ulong with sign extension, so a negative value takes ten
            // varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.spiritsID);
            // This is the one field whose flag decides whether it is written. Leaving it unset
            // omits key 16 entirely, and a reader then sees has_restSpiritsID false.
            if (instance.has_restSpiritsID)
            {
                stream.WriteByte((byte) 16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.restSpiritsID);
            }
            stream.WriteByte((byte) 24);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.oldMatrixID);
            stream.WriteByte((byte) 32);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.oldMatrixIndex);
            stream.WriteByte((byte) 40);
            ProtocolParser.WriteBool(stream, instance.oldMatrixIsActive);
            stream.WriteByte((byte) 48);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.newMatrixID);
            stream.WriteByte((byte) 56);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.newMatrixIndex);
            stream.WriteByte((byte) 64);
            // Field 8 is the last write; nothing marks the end, so a reader relies on end of
            // stream or a length to stop.
            ProtocolParser.WriteBool(stream, instance.newMatrixIsActive);
        }
        
        public static byte[] SerializeToBytes(GC_SPIRITS_SETMATRIX instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_SPIRITS_SETMATRIX.Serialize(ms, instance);
                // ToArray returns a copy holding exactly the bytes written.
                return ms.ToArray();
            }
        }
    
        public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_SETMATRIX instance)
        {
            // Serialized into a separate array first so its length is known for the varint prefix
            // written ahead of it, which DeserializeLengthDelimited then reads.
            byte[] buffer = GC_SPIRITS_SETMATRIX.SerializeToBytes(instance);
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
        /// <summary>
        /// True only after restSpiritsID was assigned, either by a caller or by a reader that met
        /// key 16; Serialize uses it to decide whether to emit the field.
        /// </summary>
        public bool has_restSpiritsID
        {
            get
            {
                return this.m_isHave_restSpiritsID;
            }
        }
    
        public int restSpiritsID
        {
            get
            {
                return this.m_restSpiritsID;
            }
            set
            {
                // Any assignment, zero included, counts as present, and no member clears the flag
                // again.
                this.m_restSpiritsID = value;
                this.m_isHave_restSpiritsID = true;
            }
        }
        public bool has_oldMatrixID
        {
            get
            {
                return this.m_isHave_oldMatrixID;
            }
        }
    
        public int oldMatrixID
        {
            get
            {
                return this.m_oldMatrixID;
            }
            set
            {
                this.m_oldMatrixID = value;
                this.m_isHave_oldMatrixID = true;
            }
        }
        public bool has_oldMatrixIndex
        {
            get
            {
                return this.m_isHave_oldMatrixIndex;
            }
        }
    
        public int oldMatrixIndex
        {
            get
            {
                return this.m_oldMatrixIndex;
            }
            set
            {
                this.m_oldMatrixIndex = value;
                this.m_isHave_oldMatrixIndex = true;
            }
        }
        public bool has_oldMatrixIsActive
        {
            get
            {
                return this.m_isHave_oldMatrixIsActive;
            }
        }
    
        /// <summary>
        /// Assigning false still marks the field present.
        /// </summary>
        public bool oldMatrixIsActive
        {
            get
            {
                return this.m_oldMatrixIsActive;
            }
            set
            {
                this.m_oldMatrixIsActive = value;
                this.m_isHave_oldMatrixIsActive = true;
            }
        }
        public bool has_newMatrixID
        {
            get
            {
                return this.m_isHave_newMatrixID;
            }
        }
    
        public int newMatrixID
        {
            get
            {
                return this.m_newMatrixID;
            }
            set
            {
                this.m_newMatrixID = value;
                this.m_isHave_newMatrixID = true;
            }
        }
        public bool has_newMatrixIndex
        {
            get
            {
                return this.m_isHave_newMatrixIndex;
            }
        }
    
        public int newMatrixIndex
        {
            get
            {
                return this.m_newMatrixIndex;
            }
            set
            {
                this.m_newMatrixIndex = value;
                this.m_isHave_newMatrixIndex = true;
            }
        }
        /// <summary>
        /// Raised by the setter only; Serialize writes newMatrixIsActive regardless of it.
        /// </summary>
        public bool has_newMatrixIsActive
        {
            get
            {
                return this.m_isHave_newMatrixIsActive;
            }
        }
    
        public bool newMatrixIsActive
        {
            get
            {
                return this.m_newMatrixIsActive;
            }
            set
            {
                this.m_newMatrixIsActive = value;
                this.m_isHave_newMatrixIsActive = true;
            }
        }
    }
}
