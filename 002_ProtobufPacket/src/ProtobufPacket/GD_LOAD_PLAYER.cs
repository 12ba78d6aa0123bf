/*
 * Reads and writes a three-field protocol-buffer message: a nested length-delimited message as
 * field 1 and two varints as fields 2 and 3. The Deserialize overloads either consume the stream
 * to its end or, through ReadUntil, stop at an absolute byte limit. Both paths pass each key byte
 * to ReadField, which stores through setters that raise the has_ flags. Serialize always emits all
 * three fields in order and requires checkdata to be non-null.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GD_LOAD_PLAYER
    {
        /// <summary>
        /// Flag and value pairs; flags start false and only the setters raise them.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_playerguid;
        private ulong m_playerguid;
        private bool m_isHave_serialnumber;
        private int m_serialnumber;

        /// <summary>
        /// checkdata starts null, so Serialize throws until it is assigned.
        /// </summary>
        public GD_LOAD_PLAYER()
        {
        }

        public static GD_LOAD_PLAYER Deserialize(Stream stream)
        {
            GD_LOAD_PLAYER instance = new GD_LOAD_PLAYER();
            Deserialize(stream, instance);
            return instance;
        }

        public static GD_LOAD_PLAYER DeserializeLengthDelimited(Stream stream)
        {
            GD_LOAD_PLAYER instance = new GD_LOAD_PLAYER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_LOAD_PLAYER DeserializeLength(Stream stream, int length)
        {
            GD_LOAD_PLAYER instance = new GD_LOAD_PLAYER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_LOAD_PLAYER Deserialize(byte[] buffer)
        {
            GD_LOAD_PLAYER instance = new GD_LOAD_PLAYER();
            using (MemoryStream memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reuses instance, so fields not present in buffer keep their old values and flags.
        /// </summary>
        public static GD_LOAD_PLAYER Deserialize(byte[] buffer, GD_LOAD_PLAYER instance)
        {
            using (MemoryStream memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// End of stream is the only way out of the loop, so the message must be the last content
        /// of the stream.
        /// </summary>
        public static GD_LOAD_PLAYER Deserialize(Stream stream, GD_LOAD_PLAYER instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static GD_LOAD_PLAYER DeserializeLengthDelimited(Stream stream, GD_LOAD_PLAYER instance)
        {
            // Adding Position turns the relative prefix into an absolute end: a prefix of 5 read
            // leaving Position at 1 stops parsing at 6.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static GD_LOAD_PLAYER DeserializeLength(Stream stream, int length, GD_LOAD_PLAYER instance)
        {
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        /// <summary>
        /// Landing exactly on limit ends the message; passing it means a field crossed the boundary
        /// and throws, and running out before it throws EndOfStreamException.
        /// </summary>
        private static void ReadUntil(Stream stream, long limit, GD_LOAD_PLAYER instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                ReadField(stream, keyByte, instance);
            }
        }

        private static void ReadField(Stream stream, int keyByte, GD_LOAD_PLAYER instance)
        {
            // 10 is tag (1 << 3) | 2 for a length-delimited field 1, 16 and 24 are (2 << 3) | 0
            // and (3 << 3) | 0 for varint fields 2 and 3; any other byte falls through to generic
            // handling.
            switch (keyByte)
            {
                case 10:
                    // Repeated occurrences of field 1 merge into the same nested object instead of
                    // replacing it.
                    if (instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    return;
                case 16:
                    instance.playerguid = ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    // Reading 64 bits then casting to int restores negatives that Serialize wrote
                    // as ten-byte sign-extended varints.
                    instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }

            // Unknown or multi-byte tags are fully decoded and their values skipped, so extra
            // fields do not stop parsing; field number 0 is invalid in protobuf.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, GD_LOAD_PLAYER instance)
        {
            if (instance.checkdata == null)
                throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // The nested bytes go to a scratch stream so their length can be written first; only
            // Length bytes of the array from GetBuffer are copied.
            using (MemoryStream memory = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(memory, instance.checkdata);
                uint length = (uint)memory.Length;
                ProtocolParser.WriteUInt32(stream, length);
                stream.Write(memory.GetBuffer(), 0, (int)length);
            }
            // playerguid and serialnumber are written even when their has_ flags are false, as
            // zero by default.
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, instance.playerguid);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.serialnumber);
        }

        public static byte[] SerializeToBytes(GD_LOAD_PLAYER instance)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Serializing to an array first yields the length for the varint prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GD_LOAD_PLAYER instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_playerguid
        {
            get { return m_isHave_playerguid; }
        }

        public ulong playerguid
        {
            get { return m_playerguid; }
            set
            {
                m_playerguid = value;
                m_isHave_playerguid = true;
            }
        }

        public bool has_serialnumber
        {
            get { return m_isHave_serialnumber; }
        }

        public int serialnumber
        {
            get { return m_serialnumber; }
            set
            {
                m_serialnumber = value;
                m_isHave_serialnumber = true;
            }
        }
    }
}
