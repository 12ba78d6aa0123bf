/*
 * Carries one optional int, presentID, as protobuf field 1 with varint wire type, and converts it
 * to and from streams and byte arrays. The setter records presence in m_isHave_presentID, which
 * has_presentID reports. The deserializers assign through that setter, so a decoded field marks
 * itself present. The readers match the single-byte key 8 directly and hand any other key to
 * ProtocolParser to be skipped. Serialize writes the field whether or not it was set. The three
 * stream readers differ only in their stop condition.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_LIVESHOW_PRESENT
    {
        private int m_presentID;

        public bool has_presentID
        {
            get { return m_isHave_presentID; }
        }

        public int presentID
        {
            get { return m_presentID; }
            // Assigning any value, 0 included, sets the presence flag, and nothing in this class
            // clears it again.
            set
            {
                m_presentID = value;
                m_isHave_presentID = true;
            }
        }

        private bool m_isHave_presentID;

        public CG_LIVESHOW_PRESENT()
        {
        }

        public static CG_LIVESHOW_PRESENT Deserialize(System.IO.Stream stream)
        {
            CG_LIVESHOW_PRESENT instance = new CG_LIVESHOW_PRESENT();
            CG_LIVESHOW_PRESENT.Deserialize(stream, instance);
            return instance;
        }

        public static CG_LIVESHOW_PRESENT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_LIVESHOW_PRESENT instance = new CG_LIVESHOW_PRESENT();
            CG_LIVESHOW_PRESENT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_LIVESHOW_PRESENT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_LIVESHOW_PRESENT instance = new CG_LIVESHOW_PRESENT();
            CG_LIVESHOW_PRESENT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_LIVESHOW_PRESENT Deserialize(byte[] buffer)
        {
            CG_LIVESHOW_PRESENT instance = new CG_LIVESHOW_PRESENT();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_LIVESHOW_PRESENT.Deserialize(ms, instance);
            return instance;
        }

        public static CG_LIVESHOW_PRESENT Deserialize(byte[] buffer, CG_LIVESHOW_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CG_LIVESHOW_PRESENT.Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads keys until end of stream. If field 1 appears more than once, each occurrence
        /// overwrites the one before, so the last one wins.
        /// </summary>
        public static CG_LIVESHOW_PRESENT Deserialize(System.IO.Stream stream, CG_LIVESHOW_PRESENT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key byte 8 is (field 1 << 3) | wire type 0. The varint is read as 64 bits
                    // and cast to int, which keeps the low 32 bits, so a negative value written as
                    // a ten-byte varint comes back as the same int.
                    case 8:
                        instance.presentID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Reached for any other key, including field 1 sent with a different wire type.
                // SkipKey discards the value according to its wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_LIVESHOW_PRESENT DeserializeLengthDelimited(System.IO.Stream stream, CG_LIVESHOW_PRESENT instance)
        {
            // Turns the varint length prefix into an absolute end offset, which needs a stream
            // that supports Position.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.presentID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Throws when the last field's value ran past the boundary the prefix declared.
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_LIVESHOW_PRESENT DeserializeLength(System.IO.Stream stream, int length, CG_LIVESHOW_PRESENT instance)
        {
            // length is counted from the current Position. A negative length makes the loop exit
            // at once and the check below throw.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.presentID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes the field even when has_presentID is false, so an unset message encodes as 08 00.
        /// For example, presentID 150 gives 08 96 01, and -1 widens to 0xFFFFFFFFFFFFFFFF and takes
        /// ten varint bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_LIVESHOW_PRESENT instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.presentID);
        }

        public static byte[] SerializeToBytes(CG_LIVESHOW_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_LIVESHOW_PRESENT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For presentID 150 this writes 03 08 96 01: the byte count as a varint, then the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_LIVESHOW_PRESENT instance)
        {
            byte[] data = CG_LIVESHOW_PRESENT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
