/*
 * Carries five fields (loverguid, lovername, marrytime, marryindex, marrydaily) and converts them
 * to and from protocol buffer wire format with SilentOrbit's ProtocolParser. The three stream
 * readers share one key-dispatch loop. They stop at the end of the stream, at a varint length
 * prefix, or at a byte count the caller gives. The overloads that create an instance or wrap a
 * byte array delegate to those readers. Each setter also raises its has_ flag, and the readers
 * assign through the setters. Serialize writes loverguid and marrydaily every time, lovername only
 * when it is non-null, and marrytime and marryindex only when their flags are set.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_MARRIAGE_SYNC
    {
        /// <summary>
        /// Each m_isHave_ flag is raised by the matching setter and never lowered. It therefore
        /// records that a value was assigned at some point, not that the value differs from its
        /// default.
        /// </summary>
        private bool m_isHave_loverguid;
        private ulong m_loverguid;
        private bool m_isHave_lovername;
        private string m_lovername;
        private bool m_isHave_marrytime;
        private ulong m_marrytime;
        private bool m_isHave_marryindex;
        private int m_marryindex;
        private bool m_isHave_marrydaily;
        private int m_marrydaily;
        public GC_MARRIAGE_SYNC()
        {
        }
        public static GC_MARRIAGE_SYNC Deserialize(global::System.IO.Stream stream)
        {
            GC_MARRIAGE_SYNC instance = new GC_MARRIAGE_SYNC();
            GC_MARRIAGE_SYNC.Deserialize(stream, instance);
            return instance;
        }
        public static GC_MARRIAGE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MARRIAGE_SYNC instance = new GC_MARRIAGE_SYNC();
            GC_MARRIAGE_SYNC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MARRIAGE_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MARRIAGE_SYNC instance = new GC_MARRIAGE_SYNC();
            GC_MARRIAGE_SYNC.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MARRIAGE_SYNC Deserialize(byte[] buffer)
        {
            GC_MARRIAGE_SYNC instance = new GC_MARRIAGE_SYNC();
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                GC_MARRIAGE_SYNC.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Fills a caller-owned instance, so fields absent from the buffer keep whatever that
        /// instance held before.
        /// </summary>
        public static GC_MARRIAGE_SYNC Deserialize(byte[] buffer, GC_MARRIAGE_SYNC instance)
        {
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
            {
                GC_MARRIAGE_SYNC.Deserialize(memoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Stops only when ReadByte returns -1. Any bytes after this message in the same stream are
        /// read as further fields of this instance.
        /// </summary>
        public static GC_MARRIAGE_SYNC Deserialize(global::System.IO.Stream stream, GC_MARRIAGE_SYNC instance)
        {
            while (true)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // A key byte is the field number shifted left three bits plus the wire type.
                    // 8, 24, 32 and 40 are fields 1, 3, 4 and 5 as varints; 18 is field 2 as
                    // length-delimited bytes.
                    case 8:
                        instance.loverguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Reads the length-prefixed UTF-8 bytes that Serialize writes with
                        // WriteBytes.
                        instance.lovername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.marrytime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // The varint is read as 64 bits and cast down to its low 32 bits, which
                        // undoes the sign extension Serialize applies to negative ints.
                        instance.marryindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.marrydaily = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Unknown fields are decoded as full keys and passed over with SkipKey. A zero
                // field number stops reading with an exception, because no valid message contains
                // it.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_MARRIAGE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MARRIAGE_SYNC instance)
        {
            // The varint prefix plus the current Position gives the end offset. Example: prefix 4
            // read with Position at 20 stops the loop at 24.
            long limit = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    // Reaching the end of the stream before the limit means the prefix promised
                    // more bytes than the stream holds.
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.loverguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.lovername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.marrytime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.marryindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.marrydaily = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A value that crosses the limit leaves Position past it and is reported here rather
            // than returned as a good message.
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_MARRIAGE_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_MARRIAGE_SYNC instance)
        {
            // The caller supplies the byte count that DeserializeLengthDelimited would otherwise
            // read from a prefix. As in that method, the stream must support Position.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte;
                if ((keyByte = stream.ReadByte()) == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                        instance.loverguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.lovername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.marrytime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.marryindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.marrydaily = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, GC_MARRIAGE_SYNC instance)
        {
            // loverguid is written even when has_loverguid is false, so an untouched instance
            // still emits 08 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.loverguid);
            // The null check decides this field, not has_lovername: assigning null raises the flag
            // but writes nothing. The text goes out as UTF-8 bytes with their count in front.
            if (instance.lovername != null)
            {
                stream.WriteByte(18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.lovername));
            }
            // These two fields are skipped unless they were set. A reader decoding into a fresh
            // instance therefore sees has_marrytime and has_marryindex as false.
            if (instance.has_marrytime)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.marrytime);
            }
            if (instance.has_marryindex)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((long)instance.marryindex));
            }
            // marrydaily is always written. The int passes through long, so a negative value
            // becomes a ten-byte varint.
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((long)instance.marrydaily));
        }
        public static byte[] SerializeToBytes(GC_MARRIAGE_SYNC instance)
        {
            byte[] result;
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                GC_MARRIAGE_SYNC.Serialize(memoryStream, instance);
                result = memoryStream.ToArray();
            }
            return result;
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MARRIAGE_SYNC instance)
        {
            // Example: with only loverguid = 5 set, the message is 08 05 28 00, four bytes, so the
            // stream receives 04 08 05 28 00.
            byte[] array = GC_MARRIAGE_SYNC.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
        public bool has_loverguid
        {
            get
            {
                return this.m_isHave_loverguid;
            }
        }
        public ulong loverguid
        {
            get
            {
                return this.m_loverguid;
            }
            set
            {
                this.m_loverguid = value;
                this.m_isHave_loverguid = true;
            }
        }
        public bool has_lovername
        {
            get
            {
                return this.m_isHave_lovername;
            }
        }
        /// <summary>
        /// Null is stored as given and still raises has_lovername, which is why Serialize tests the
        /// value itself.
        /// </summary>
        public string lovername
        {
            get
            {
                return this.m_lovername;
            }
            set
            {
                this.m_lovername = value;
                this.m_isHave_lovername = true;
            }
        }
        public bool has_marrytime
        {
            get
            {
                return this.m_isHave_marrytime;
            }
        }
        public ulong marrytime
        {
            get
            {
                return this.m_marrytime;
            }
            set
            {
                this.m_marrytime = value;
                this.m_isHave_marrytime = true;
            }
        }
        public bool has_marryindex
        {
            get
            {
                return this.m_isHave_marryindex;
            }
        }
        public int marryindex
        {
            get
            {
                return this.m_marryindex;
            }
            set
            {
                this.m_marryindex = value;
                this.m_isHave_marryindex = true;
            }
        }
        public bool has_marrydaily
        {
            get
            {
                return this.m_isHave_marrydaily;
            }
        }
        public int marrydaily
        {
            get
            {
                return this.m_marrydaily;
            }
            set
            {
                this.m_marrydaily = value;
                this.m_isHave_marrydaily = true;
            }
        }
    }
}
