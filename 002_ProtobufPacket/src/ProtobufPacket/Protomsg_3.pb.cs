/*
 * Encodes and decodes a one-field request carrying a 64-bit roleguid as protocol buffer bytes
 * through the SilentOrbit ProtocolParser. The static Deserialize overloads all fill an instance
 * through one of two key loops. One reads to the end of the stream, and the other stops after a
 * given byte count, which DeserializeLengthDelimited reaches after reading a varint length.
 * Serialize writes the field, and SerializeToBytes and SerializeLengthDelimited wrap it for arrays
 * and prefixed framing. The roleguid setter raises has_roleguid, which reading sets and writing
 * ignores.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_ASKOTHEROLE_VIEWINFO
    {
        /// <summary>
        /// has_roleguid comes from this flag, raised only by the roleguid setter; a fresh instance
        /// reads roleguid 0 with the flag false.
        /// </summary>
        bool _isHave_roleguid;
        ulong _roleguid = default(ulong);

        public CG_ASKOTHEROLE_VIEWINFO()
        {
        }

        public static CG_ASKOTHEROLE_VIEWINFO Deserialize(System.IO.Stream stream)
        {
            CG_ASKOTHEROLE_VIEWINFO instance = new CG_ASKOTHEROLE_VIEWINFO();
            CG_ASKOTHEROLE_VIEWINFO.Deserialize(stream, instance);
            return instance;
        }
        public static CG_ASKOTHEROLE_VIEWINFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_ASKOTHEROLE_VIEWINFO instance = new CG_ASKOTHEROLE_VIEWINFO();
            CG_ASKOTHEROLE_VIEWINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ASKOTHEROLE_VIEWINFO DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_ASKOTHEROLE_VIEWINFO instance = new CG_ASKOTHEROLE_VIEWINFO();
            CG_ASKOTHEROLE_VIEWINFO.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the buffer to its end; pass only the bytes of one message, without a length
        /// prefix, since any trailing bytes would be parsed as more fields.
        /// </summary>
        public static CG_ASKOTHEROLE_VIEWINFO Deserialize(byte[] buffer)
        {
            CG_ASKOTHEROLE_VIEWINFO instance = new CG_ASKOTHEROLE_VIEWINFO();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_ASKOTHEROLE_VIEWINFO.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the caller's instance: a roleguid already set survives when the buffer has
        /// no field 1.
        /// </summary>
        public static CG_ASKOTHEROLE_VIEWINFO Deserialize(byte[] buffer, CG_ASKOTHEROLE_VIEWINFO instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CG_ASKOTHEROLE_VIEWINFO.Deserialize(ms, instance);
        }
        /// <summary>
        /// Key 8 is field 1 with wire type 0 (varint). Any other key goes through ReadKey and
        /// SkipKey, so fields added later are skipped; a key that decodes to field 0 is not a valid
        /// protobuf field and throws.
        /// </summary>
        public static CG_ASKOTHEROLE_VIEWINFO Deserialize(System.IO.Stream stream, CG_ASKOTHEROLE_VIEWINFO instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 8:
                        instance.roleguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (k.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                continue;
                        }
                }
            }

            return instance;
        }
        /// <summary>
        /// The prefix is read as a varint and handed to DeserializeLength as the byte count; for
        /// input 03 08 AC 02 the length is 3 and roleguid becomes 300.
        /// </summary>
        public static CG_ASKOTHEROLE_VIEWINFO DeserializeLengthDelimited(System.IO.Stream stream, CG_ASKOTHEROLE_VIEWINFO instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return CG_ASKOTHEROLE_VIEWINFO.DeserializeLength(stream, (int)length, instance);
        }
        /// <summary>
        /// limit is an absolute position, so the stream must allow reading Position, as
        /// MemoryStream does. An end of data before the limit throws EndOfStreamException, and
        /// finishing a field beyond it throws InvalidOperationException.
        /// </summary>
        public static CG_ASKOTHEROLE_VIEWINFO DeserializeLength(System.IO.Stream stream, int length, CG_ASKOTHEROLE_VIEWINFO instance)
        {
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
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.roleguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (k.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                                continue;
                        }
                }
            }

            return instance;
        }

        /// <summary>
        /// Always writes field 1, even when has_roleguid is false, so an unset instance encodes as
        /// 08 00. Example: roleguid 300 gives 08 AC 02, that is, the low seven bits 0x2C with the
        /// continuation bit set, then 0x02.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_ASKOTHEROLE_VIEWINFO instance)
        {
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.roleguid);
        }

        public static byte[] SerializeToBytes(CG_ASKOTHEROLE_VIEWINFO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_ASKOTHEROLE_VIEWINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first so its length is known; roleguid 300 gives the prefix 03 followed
        /// by 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASKOTHEROLE_VIEWINFO instance)
        {
            byte[] buffer = CG_ASKOTHEROLE_VIEWINFO.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_roleguid
        {
            get { return _isHave_roleguid; }
        }

        public ulong roleguid
        {
            get { return _roleguid; }
            set { _roleguid = value; _isHave_roleguid = true; }
        }
    }

}
