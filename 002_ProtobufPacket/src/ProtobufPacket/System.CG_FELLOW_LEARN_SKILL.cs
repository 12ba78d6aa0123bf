/*
 * Protocol Buffers codec for a message with an int skillid as field 1 and ulong itemguid and
 * fellowguid as fields 2 and 3, all encoded as varints. The three stream deserializers share one
 * loop: it matches the single-byte keys for these fields directly and sends any other key through
 * ReadKey and SkipKey. They differ only in how the end is found. Values are stored through the
 * property setters, which also raise the matching has_ flag, so after a read the flags show which
 * fields were present. Serialize writes the three fields in field order.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_FELLOW_LEARN_SKILL 
    {
        /// <summary>
        /// Each value is paired with a presence flag that only its property setter turns on;
        /// nothing in the class clears a flag again.
        /// </summary>
        private bool m_isHave_skillid = false;
        private int m_skillid;
        private bool m_isHave_itemguid = false;
        private ulong m_itemguid;
        private bool m_isHave_fellowguid = false;
        private ulong m_fellowguid;

        public CG_FELLOW_LEARN_SKILL()
        {
        }


        public static CG_FELLOW_LEARN_SKILL Deserialize(System.IO.Stream stream)
        {
            CG_FELLOW_LEARN_SKILL instance = new CG_FELLOW_LEARN_SKILL();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_FELLOW_LEARN_SKILL instance = new CG_FELLOW_LEARN_SKILL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_FELLOW_LEARN_SKILL instance = new CG_FELLOW_LEARN_SKILL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL Deserialize(byte[] buffer)
        {
            CG_FELLOW_LEARN_SKILL instance = new CG_FELLOW_LEARN_SKILL();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance, so fields absent from the buffer keep their earlier
        /// values and present ones overwrite them.
        /// </summary>
        public static CG_FELLOW_LEARN_SKILL Deserialize(byte[] buffer, CG_FELLOW_LEARN_SKILL instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL Deserialize(System.IO.Stream stream, CG_FELLOW_LEARN_SKILL instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // A key byte is the field number shifted left three bits, ORed with the wire
                    // type. So 8 is field 1 with wire type 0 (varint), and 16 and 24 are fields 2
                    // and 3 in the same way.
                    case 8:
                        // The varint is read as 64 bits and cut to int, keeping the low 32 bits.
                        // This undoes the sign-extending cast in Serialize, so -1, written as a
                        // ten-byte varint, reads back as -1.
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // A repeated key overwrites the earlier value, so the last occurrence
                        // wins.
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys for field numbers above 15, or with another wire type, do not match
                        // the cases above. The first byte is handed to ReadKey to finish decoding,
                        // and the value is then skipped, so unknown fields are dropped rather than
                        // kept.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL DeserializeLengthDelimited(System.IO.Stream stream, CG_FELLOW_LEARN_SKILL instance)
        {
            // Example: a 6-byte body whose one-byte prefix sits at position 0 leaves Position at 1
            // after the prefix, so limit is 7.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The limit is checked only between fields. A value that starts inside the body
                // but ends beyond it is therefore caught on the next pass, as an overshoot.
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

                switch (keyByte)
                {
                    case 8:
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_FELLOW_LEARN_SKILL DeserializeLength(System.IO.Stream stream, int length, CG_FELLOW_LEARN_SKILL instance)
        {
            // The caller gives the body length directly, so unlike DeserializeLengthDelimited no
            // prefix is consumed.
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

                switch (keyByte)
                {
                    case 8:
                        instance.skillid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.fellowguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Every field is written whether or not its has_ flag is set, so a fresh instance encodes
        /// three zeros. Example: skillid 5, itemguid 1, fellowguid 2 gives 08 05 10 01 18 02, six
        /// bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_FELLOW_LEARN_SKILL instance)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so any negative skillid takes the
            // full ten-byte varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillid);

            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.itemguid);

            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.fellowguid);
        }
        

        public static byte[] SerializeToBytes(CG_FELLOW_LEARN_SKILL instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first because the prefix needs its size; for the six-byte example the
        /// stream receives 06 followed by those bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FELLOW_LEARN_SKILL instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Becomes true once skillid is assigned, either by the setter or by reading field 1; until
        /// then skillid reads as 0.
        /// </summary>
        public bool has_skillid
        {
            get{ return m_isHave_skillid;}
        }

        public int skillid
        {
            get{ return m_skillid;}
            set
            {
                m_skillid = value;
                m_isHave_skillid = true;
            }
        }

        public bool has_itemguid
        {
            get{ return m_isHave_itemguid;}
        }

        public ulong itemguid
        {
            get{ return m_itemguid;}
            set
            {
                m_itemguid = value;
                m_isHave_itemguid = true;
            }
        }

        public bool has_fellowguid
        {
            get{ return m_isHave_fellowguid;}
        }

        public ulong fellowguid
        {
            get{ return m_fellowguid;}
            set
            {
                m_fellowguid = value;
                m_isHave_fellowguid = true;
            }
        }
    }
}
