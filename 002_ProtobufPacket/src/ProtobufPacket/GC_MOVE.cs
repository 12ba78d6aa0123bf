/*
 * Holds a server-to-client movement message made of two ints, one list of ints and three lists of
 * floats, converted to and from the protocol buffers wire format through SilentOrbit's
 * ProtocolParser. The lists are repeated fields written unpacked, one key per element. The
 * deserializers append each element they meet, so reading into a reused instance extends its lists
 * while its ints are overwritten. Deserialize, DeserializeLengthDelimited and DeserializeLength
 * share one field loop and differ only in how they stop: at end of stream, at a length prefix read
 * from the stream, or after a length the caller gives. Serialize feeds SerializeToBytes, which
 * SerializeLengthDelimited uses to learn the prefix length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_MOVE
    {
        /// <summary>
        /// True after serverid is assigned, including to 0; each field below follows the same
        /// flag-and-setter pattern.
        /// </summary>
        public bool has_serverid
        {
            get { return m_isHave_serverid; }
        }
        private bool m_isHave_serverid = false;
        private int m_serverid;
        public int serverid
        {
            get { return m_serverid; }
            set
            {
                m_serverid = value;
                m_isHave_serverid = true;
            }
        }
        public bool has_poscount
        {
            get { return m_isHave_poscount; }
        }
        private bool m_isHave_poscount = false;
        private int m_poscount;
        public int poscount
        {
            get { return m_poscount; }
            set
            {
                m_poscount = value;
                m_isHave_poscount = true;
            }
        }
        public bool has_posserial
        {
            get { return m_isHave_posserial; }
        }
        private bool m_isHave_posserial = false;
        /// <summary>
        /// The list starts empty rather than null, and items added through the getter never raise
        /// has_posserial; only assigning a whole list through the setter does, and the same holds
        /// for the three float lists.
        /// </summary>
        private List<int> m_posserial = new List<int>();
        public List<int> posserial
        {
            get { return m_posserial; }
            set
            {
                m_posserial = value;
                m_isHave_posserial = true;
            }
        }
        public bool has_posx
        {
            get { return m_isHave_posx; }
        }
        private bool m_isHave_posx = false;
        private List<float> m_posx = new List<float>();
        public List<float> posx
        {
            get { return m_posx; }
            set
            {
                m_posx = value;
                m_isHave_posx = true;
            }
        }
        public bool has_posz
        {
            get { return m_isHave_posz; }
        }
        private bool m_isHave_posz = false;
        private List<float> m_posz = new List<float>();
        public List<float> posz
        {
            get { return m_posz; }
            set
            {
                m_posz = value;
                m_isHave_posz = true;
            }
        }
        public bool has_height
        {
            get { return m_isHave_height; }
        }
        private bool m_isHave_height = false;
        private List<float> m_height = new List<float>();
        public List<float> height
        {
            get { return m_height; }
            set
            {
                m_height = value;
                m_isHave_height = true;
            }
        }
        public GC_MOVE()
        {
        }

        /// <summary>
        /// Consumes bytes until the stream ends, so the stream must contain only this message.
        /// </summary>
        public static GC_MOVE Deserialize(Stream stream)
        {
            GC_MOVE instance = new GC_MOVE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_MOVE DeserializeLengthDelimited(Stream stream)
        {
            GC_MOVE instance = new GC_MOVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MOVE DeserializeLength(Stream stream, int length)
        {
            GC_MOVE instance = new GC_MOVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MOVE Deserialize(byte[] buffer)
        {
            GC_MOVE instance = new GC_MOVE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries decoded from the buffer are appended after any already in the instance's lists.
        /// </summary>
        public static GC_MOVE Deserialize(byte[] buffer, GC_MOVE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MOVE Deserialize(Stream stream, GC_MOVE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The setters accept null, so each list is replaced before any Add; going through the
            // setter here also raises that list's has_ flag.
            if (instance.posserial == null)
                instance.posserial = new List<int>();
            if (instance.posx == null)
                instance.posx = new List<float>();
            if (instance.posz == null)
                instance.posz = new List<float>();
            if (instance.height == null)
                instance.height = new List<float>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // These are one-byte keys, (field number << 3) | wire type: 8, 16 and 24 are
                // fields 1 to 3 as varints; 37, 45 and 53 are fields 4 to 6 as fixed32 floats.
                switch (keyByte)
                {
                    case 8:
                        instance.serverid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.poscount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // There is one Add per keyed occurrence. A packed posserial (field 3 with
                        // wire type 2, key byte 26) does not match this case and goes to ReadKey
                        // and SkipKey below, leaving the list unchanged.
                        instance.posserial.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 37:
                        // The BinaryReader reads the value as four little-endian bytes, and the
                        // list order follows the order of the keys in the stream.
                        instance.posx.Add(br.ReadSingle());
                        continue;
                    case 45:
                        instance.posz.Add(br.ReadSingle());
                        continue;
                    case 53:
                        instance.height.Add(br.ReadSingle());
                        continue;
                }
                // Keys not listed above, including the multi-byte keys used for field numbers 16
                // and up, are completed by ReadKey, and SkipKey steps over their values.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is reserved in protocol buffers, so it marks a stream read out of
                // step.
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_MOVE DeserializeLengthDelimited(Stream stream, GC_MOVE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            if (instance.posserial == null)
                instance.posserial = new List<int>();
            if (instance.posx == null)
                instance.posx = new List<float>();
            if (instance.posz == null)
                instance.posz = new List<float>();
            if (instance.height == null)
                instance.height = new List<float>();
            // The varint byte count plus the position after it gives the absolute end: a prefix of
            // 38 read at position 0 gives limit 39. Reading Position needs a seekable stream.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit ends the message; going past it means the last
                // value crossed the declared boundary, which throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                // Before the limit, end of stream means the data was cut short.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.serverid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.poscount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.posserial.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 37:
                        instance.posx.Add(br.ReadSingle());
                        continue;
                    case 45:
                        instance.posz.Add(br.ReadSingle());
                        continue;
                    case 53:
                        instance.height.Add(br.ReadSingle());
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_MOVE DeserializeLength(Stream stream, int length, GC_MOVE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            if (instance.posserial == null)
                instance.posserial = new List<int>();
            if (instance.posx == null)
                instance.posx = new List<float>();
            if (instance.posz == null)
                instance.posz = new List<float>();
            if (instance.height == null)
                instance.height = new List<float>();
            // The length comes from the caller instead of a prefix; 0 reads nothing and a negative
            // length throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.serverid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.poscount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.posserial.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 37:
                        instance.posx.Add(br.ReadSingle());
                        continue;
                    case 45:
                        instance.posz.Add(br.ReadSingle());
                        continue;
                    case 53:
                        instance.height.Add(br.ReadSingle());
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// serverid and poscount are always written, even when never set. Each list element then
        /// gets its own key, one list after another in field order; a null list is skipped and an
        /// empty one writes nothing. Example: serverid 1, poscount 2 and two entries in every list,
        /// with posserial values below 128, gives 2+2 + 2×2 + 3×2×5 = 38 bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_MOVE instance)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.serverid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.poscount);
            if (instance.posserial != null)
            {
                foreach (int i in instance.posserial)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.posx != null)
            {
                foreach (float i in instance.posx)
                {
                    stream.WriteByte(37);
                    bw.Write(i);
                }
            }
            if (instance.posz != null)
            {
                foreach (float i in instance.posz)
                {
                    stream.WriteByte(45);
                    bw.Write(i);
                }
            }
            if (instance.height != null)
            {
                foreach (float i in instance.height)
                {
                    stream.WriteByte(53);
                    bw.Write(i);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_MOVE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_MOVE instance)
        {
            // Serializing to a buffer first gives the length for the varint prefix written ahead
            // of the bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
