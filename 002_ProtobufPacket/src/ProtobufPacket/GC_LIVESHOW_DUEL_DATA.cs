/*
 * Holds two optional scalars, roomId as field 1 and FightGuid as field 2, both varint-encoded, and
 * converts them to and from protobuf bytes. Each property setter also raises a presence flag that
 * the matching has_ property reads, and the deserializers assign through those setters. Readers
 * dispatch on the single-byte keys 8 and 16 and skip every other key through ProtocolParser.
 * Serialize writes both fields in field order whether or not they were set. The convenience
 * overloads create an instance or wrap a byte array and forward to the stream readers.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_LIVESHOW_DUEL_DATA
    {
        private int m_roomId;

        public bool has_roomId
        {
            get { return m_isHave_roomId; }
        }

        public int roomId
        {
            get { return m_roomId; }
            // Setting any value marks roomId present. has_roomId is false only on an instance
            // whose roomId was never assigned.
            set
            {
                m_roomId = value;
                m_isHave_roomId = true;
            }
        }

        private bool m_isHave_roomId;
        /// <summary>
        /// Kept as ulong from wire to property, so unlike roomId it is never narrowed when read.
        /// </summary>
        private ulong m_FightGuid;

        public bool has_FightGuid
        {
            get { return m_isHave_FightGuid; }
        }

        public ulong FightGuid
        {
            get { return m_FightGuid; }
            set
            {
                m_FightGuid = value;
                m_isHave_FightGuid = true;
            }
        }

        private bool m_isHave_FightGuid;

        public GC_LIVESHOW_DUEL_DATA()
        {
        }

        public static GC_LIVESHOW_DUEL_DATA Deserialize(System.IO.Stream stream)
        {
            GC_LIVESHOW_DUEL_DATA instance = new GC_LIVESHOW_DUEL_DATA();
            GC_LIVESHOW_DUEL_DATA.Deserialize(stream, instance);
            return instance;
        }

        public static GC_LIVESHOW_DUEL_DATA DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_LIVESHOW_DUEL_DATA instance = new GC_LIVESHOW_DUEL_DATA();
            GC_LIVESHOW_DUEL_DATA.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_LIVESHOW_DUEL_DATA DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_LIVESHOW_DUEL_DATA instance = new GC_LIVESHOW_DUEL_DATA();
            GC_LIVESHOW_DUEL_DATA.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_LIVESHOW_DUEL_DATA Deserialize(byte[] buffer)
        {
            GC_LIVESHOW_DUEL_DATA instance = new GC_LIVESHOW_DUEL_DATA();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_LIVESHOW_DUEL_DATA.Deserialize(ms, instance);
            return instance;
        }

        public static GC_LIVESHOW_DUEL_DATA Deserialize(byte[] buffer, GC_LIVESHOW_DUEL_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return GC_LIVESHOW_DUEL_DATA.Deserialize(ms, instance);
        }

        /// <summary>
        /// Fields may arrive in any order and may repeat, and a later occurrence overwrites the
        /// earlier value. The loop ends only at end of stream.
        /// </summary>
        public static GC_LIVESHOW_DUEL_DATA Deserialize(System.IO.Stream stream, GC_LIVESHOW_DUEL_DATA instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 8 is field 1 with varint wire type. The 64-bit varint is cast to int, so
                    // a value above int.MaxValue keeps only its low 32 bits.
                    case 8:
                        instance.roomId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 with varint wire type, and its value is stored unchanged.
                    case 16:
                        instance.FightGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other key is skipped rather than read, including field 2 sent as a fixed
                // 64-bit value (key 17).
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Bounds the read by the varint prefix. It stops when Position reaches the end offset and
        /// throws EndOfStreamException if the stream runs out first.
        /// </summary>
        public static GC_LIVESHOW_DUEL_DATA DeserializeLengthDelimited(System.IO.Stream stream, GC_LIVESHOW_DUEL_DATA instance)
        {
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
                        instance.roomId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FightGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Position overshoots when a field value straddles the declared end.
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_LIVESHOW_DUEL_DATA DeserializeLength(System.IO.Stream stream, int length, GC_LIVESHOW_DUEL_DATA instance)
        {
            // For example, Position 10 and length 5 give an end of 15, and the loop reads until
            // Position reaches 15.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    case 8:
                        instance.roomId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.FightGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// For example, roomId 5 and FightGuid 300 produce 08 05 10 AC 02. A fresh instance still
        /// writes 08 00 10 00, because the has_ flags are not consulted.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_LIVESHOW_DUEL_DATA instance)
        {
            stream.WriteByte(8);
            // A negative roomId is sign-extended to 64 bits and takes ten varint bytes. The
            // reader's int cast restores it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.FightGuid);
        }

        public static byte[] SerializeToBytes(GC_LIVESHOW_DUEL_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_LIVESHOW_DUEL_DATA.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the body so its length can be written first. For the example above the prefix is
        /// 05.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LIVESHOW_DUEL_DATA instance)
        {
            byte[] data = GC_LIVESHOW_DUEL_DATA.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
