/*
 * Encodes and decodes a two-integer request message in the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers for varints and keys. Callers either fill an instance through
 * the property setters and pass it to Serialize, SerializeToBytes or SerializeLengthDelimited, or
 * hand a stream or byte array to a Deserialize overload. Those overloads create an instance or
 * fill a given one, then delegate to one of three stream readers. Each reader walks the key bytes,
 * reads field 1 (key 8) and field 2 (key 16) as varints, and skips any other field. The has_
 * properties only report whether a setter ran, and the readers trigger that for each field they
 * find.
 */
using System;

namespace ProtobufPacket
{
    //"请求开启宝石孔" id=1412

    [System.Serializable]
    public class CG_OPEN_GEM_SLOT
    {
        /// <summary>
        /// Each value is paired with a flag that its property setter raises. Nothing in the class
        /// lowers a flag again, so once raised it stays true for the life of the instance.
        /// </summary>
        private bool m_isHave_equipslot;
        private int m_equipslot;
        private bool m_isHave_index;
        private int m_index;

        

        public CG_OPEN_GEM_SLOT()
        {
           
        }

        public static CG_OPEN_GEM_SLOT Deserialize(global::System.IO.Stream stream)
        {
            CG_OPEN_GEM_SLOT instance = new CG_OPEN_GEM_SLOT();
            // Reads until the stream ends, so the stream must hold this one message and nothing
            // after it.
            CG_OPEN_GEM_SLOT.Deserialize(stream, instance);
            return instance;
        }

        public static CG_OPEN_GEM_SLOT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_OPEN_GEM_SLOT instance = new CG_OPEN_GEM_SLOT();
            CG_OPEN_GEM_SLOT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_OPEN_GEM_SLOT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_OPEN_GEM_SLOT instance = new CG_OPEN_GEM_SLOT();
            CG_OPEN_GEM_SLOT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_OPEN_GEM_SLOT Deserialize(byte[] buffer)
        {
            CG_OPEN_GEM_SLOT instance = new CG_OPEN_GEM_SLOT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_OPEN_GEM_SLOT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields missing from the buffer keep their
        /// earlier values and flags, and fields present overwrite them.
        /// </summary>
        public static CG_OPEN_GEM_SLOT Deserialize(byte[] buffer, CG_OPEN_GEM_SLOT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_OPEN_GEM_SLOT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Keeps reading until ReadByte reports end of stream. An empty stream yields an instance
        /// with both has_ flags false and both values 0, and a field that appears twice ends with
        /// the later value.
        /// </summary>
        public static CG_OPEN_GEM_SLOT Deserialize(global::System.IO.Stream stream, CG_OPEN_GEM_SLOT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The value is read
                    // as 64 bits and cast to int, which in the default unchecked context keeps the
                    // low 32 bits. So -1, which Serialize writes as the varint of
                    // 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    case 8:
                        
                        instance.equipslot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    // Key 16 is field 2 with wire type 0 (2 << 3 | 0).
                    case 16:
                        
                        instance.index = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                // Any other first byte is treated as the start of a key for a field this class
                // does not map, including field 1 or 2 sent with a different wire type. ReadKey
                // decodes the key starting from the byte already consumed.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // The wire format has no field number 0, so a key byte below 8 means the reader is
                // out of step with the data.
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Skipping lets a message that carries extra fields still decode.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_OPEN_GEM_SLOT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_OPEN_GEM_SLOT instance)
        {
            // A varint length prefix is read first, and the limit is that value plus the position
            // right after the prefix, so the stream's Position must be readable. Example: the
            // bytes 04 08 03 10 02 read from position 0 give a limit of 1 + 4 = 5. Then equipslot
            // becomes 3 and index becomes 2, and the loop stops at exactly position 5.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing past the limit means a field ran over the message boundary, and that
                // throws. Landing exactly on the limit ends the message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
    int keyByte = stream.ReadByte();
    // Unlike the unbounded reader, running out of bytes before the limit is an error here.
    if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
    switch (keyByte)
    {
                    case 8:
                        
                        instance.equipslot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.index = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_OPEN_GEM_SLOT DeserializeLength(global::System.IO.Stream stream, int length, CG_OPEN_GEM_SLOT instance)
        {
            // Works like the prefixed reader, but the caller supplies the length. A length of 0
            // returns at once with nothing set.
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
                    case 8:
                        
                        instance.equipslot = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.index = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes both fields every time, whatever their has_ flags say, so an unset value goes out
        /// as 0. With equipslot 3 and index 2 the output is 08 03 10 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_OPEN_GEM_SLOT instance)
        {
                    
            // 0x8 and 0x10 are the same keys the readers match, so both sides must change
            // together.
            stream.WriteByte(0x8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);
                    
            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
        }

        public static byte[] SerializeToBytes(CG_OPEN_GEM_SLOT instance)
        {
            // Serializing into memory first is what lets the length-delimited writer know the byte
            // count before it writes it.
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_OPEN_GEM_SLOT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_OPEN_GEM_SLOT instance)
        {
            byte[] buffer = CG_OPEN_GEM_SLOT.SerializeToBytes(instance);
            // The length goes out as a varint ahead of the body, which is what
            // DeserializeLengthDelimited reads. For the example above this adds 04 in front.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        //equipslot = 1 
        public bool has_equipslot
        {
            // True only after the equipslot setter has run, either from caller code or from a
            // reader that found field 1. A value of 0 with this flag false means the field was
            // never set.
            get
            {
                return m_isHave_equipslot;
            }
        }
        /// <summary>
        /// 装备slot；为0时表示开宝石的装备槽
        ///	vt_number
        ///	0 = None
        ///	装备slot；为0时表示开宝石的装备槽
        /// </summary>
        public int equipslot
        {
            get
            {
                return this.m_equipslot;
            }

            set
            {
                // Setting 0 still marks the field as present.
                this.m_equipslot = value;
                m_isHave_equipslot=true;
            }
        }
        
        //index = 2 
        public bool has_index
        {
            get
            {
                // True only after the index setter has run, by the caller or by a reader that
                // found field 2.
                return m_isHave_index;
            }
        }
        /// <summary>
        /// 孔序号
        ///	vt_number
        ///	0 = None
        ///	孔序号
        /// </summary>
        public int index
        {
            get
            {
                return this.m_index;
            }

            set
            {
                this.m_index = value;
                m_isHave_index=true;
            }
        }
        
    }
}
