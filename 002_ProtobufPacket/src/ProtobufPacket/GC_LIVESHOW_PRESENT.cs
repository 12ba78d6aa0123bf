/*
 * Carries an optional roomId (field 1) and two repeated int lists, presentType (field 2) and
 * presentNum (field 3), all varint-encoded, together with protobuf read and write routines. Each
 * list is written as one key and value pair per element, not packed, and the readers append one
 * element per matching key, so entries keep their stream order. The setters raise presence flags
 * that the has_ properties read, but adding to a list leaves its flag alone. The byte[] and
 * parameterless overloads forward to the three stream readers, which differ only in where they
 * stop.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_LIVESHOW_PRESENT
    {
        private int m_roomId;

        public bool has_roomId
        {
            get { return m_isHave_roomId; }
        }

        public int roomId
        {
            get { return m_roomId; }
            set
            {
                m_roomId = value;
                m_isHave_roomId = true;
            }
        }

        private bool m_isHave_roomId;
        /// <summary>
        /// Starts as an empty list, so reads and Add work without a prior set. has_presentType
        /// stays false until the setter runs.
        /// </summary>
        private System.Collections.Generic.List<int> m_presentType = new System.Collections.Generic.List<int>();

        public bool has_presentType
        {
            get { return m_isHave_presentType; }
        }

        public System.Collections.Generic.List<int> presentType
        {
            get { return m_presentType; }
            // Replacing the list raises has_presentType even when the new value is null or empty.
            set
            {
                m_presentType = value;
                m_isHave_presentType = true;
            }
        }

        private bool m_isHave_presentType;
        private System.Collections.Generic.List<int> m_presentNum = new System.Collections.Generic.List<int>();

        public bool has_presentNum
        {
            get { return m_isHave_presentNum; }
        }

        public System.Collections.Generic.List<int> presentNum
        {
            get { return m_presentNum; }
            set
            {
                m_presentNum = value;
                m_isHave_presentNum = true;
            }
        }

        private bool m_isHave_presentNum;

        public GC_LIVESHOW_PRESENT()
        {
        }

        public static GC_LIVESHOW_PRESENT Deserialize(System.IO.Stream stream)
        {
            GC_LIVESHOW_PRESENT instance = new GC_LIVESHOW_PRESENT();
            GC_LIVESHOW_PRESENT.Deserialize(stream, instance);
            return instance;
        }

        public static GC_LIVESHOW_PRESENT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_LIVESHOW_PRESENT instance = new GC_LIVESHOW_PRESENT();
            GC_LIVESHOW_PRESENT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_LIVESHOW_PRESENT DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_LIVESHOW_PRESENT instance = new GC_LIVESHOW_PRESENT();
            GC_LIVESHOW_PRESENT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_LIVESHOW_PRESENT Deserialize(byte[] buffer)
        {
            GC_LIVESHOW_PRESENT instance = new GC_LIVESHOW_PRESENT();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_LIVESHOW_PRESENT.Deserialize(ms, instance);
            return instance;
        }

        public static GC_LIVESHOW_PRESENT Deserialize(byte[] buffer, GC_LIVESHOW_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return GC_LIVESHOW_PRESENT.Deserialize(ms, instance);
        }

        /// <summary>
        /// Merges into the given instance. Lists are appended to and never cleared, so reading into
        /// a reused instance adds to the entries from earlier calls.
        /// </summary>
        public static GC_LIVESHOW_PRESENT Deserialize(System.IO.Stream stream, GC_LIVESHOW_PRESENT instance)
        {
            // A null list is replaced before reading because the loop calls Add on it directly.
            // Going through the setter here also sets the matching has_ flag.
            if (instance.presentType == null)
                instance.presentType = new System.Collections.Generic.List<int>();
            if (instance.presentNum == null)
                instance.presentNum = new System.Collections.Generic.List<int>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.roomId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Each key 16 adds one element. A packed encoding would start with key 18
                    // (field 2, wire type 2) and would be skipped by the code below, not read.
                    case 16:
                        instance.presentType.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 24 is field 3 with varint wire type. presentNum is filled separately
                    // from presentType, and nothing checks that the two lists end up the same
                    // length.
                    case 24:
                        instance.presentNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // Keys without a case are decoded here and their values skipped. This includes the
                // multi-byte keys of field numbers 16 and above.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_LIVESHOW_PRESENT DeserializeLengthDelimited(System.IO.Stream stream, GC_LIVESHOW_PRESENT instance)
        {
            if (instance.presentType == null)
                instance.presentType = new System.Collections.Generic.List<int>();
            if (instance.presentNum == null)
                instance.presentNum = new System.Collections.Generic.List<int>();
            // Converts the varint byte-count prefix into an absolute end offset. The stream must
            // expose Position.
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
                        instance.presentType.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.presentNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Throws when the last element's varint ran past the declared end.
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_LIVESHOW_PRESENT DeserializeLength(System.IO.Stream stream, int length, GC_LIVESHOW_PRESENT instance)
        {
            if (instance.presentType == null)
                instance.presentType = new System.Collections.Generic.List<int>();
            if (instance.presentNum == null)
                instance.presentNum = new System.Collections.Generic.List<int>();
            // A length of 0 leaves the instance unchanged, apart from the null-list replacement
            // above.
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
                        instance.presentType.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.presentNum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        /// For example, roomId 1, presentType [2, 3] and presentNum [4, 5] give 08 01 10 02 10 03
        /// 18 04 18 05. roomId is written even when unset, and every presentType entry comes before
        /// every presentNum entry.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_LIVESHOW_PRESENT instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
            // A null list, which the setter accepts, is written as no entries instead of throwing.
            if (instance.presentType != null)
            {
                foreach (int i in instance.presentType)
                {
                    stream.WriteByte(16);
                    // A negative entry widens to 64 bits and takes ten bytes. The reader narrows
                    // it back to the same int.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.presentNum != null)
            {
                foreach (int i in instance.presentNum)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_LIVESHOW_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_LIVESHOW_PRESENT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For the example above the body is 10 bytes, so the prefix is the single byte 0A.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LIVESHOW_PRESENT instance)
        {
            byte[] data = GC_LIVESHOW_PRESENT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
