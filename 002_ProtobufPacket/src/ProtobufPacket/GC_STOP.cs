/*
 * Holds a stop message of two ints and three floats and converts it to and from the protocol
 * buffers wire format through SilentOrbit's ProtocolParser. Setters raise has_ flags that nothing
 * here resets. The deserializers share a single field loop and stop at end of stream, at the end
 * given by a varint length prefix, or after a length the caller gives. Serialize writes fields in
 * field order and underlies SerializeToBytes and SerializeLengthDelimited.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_STOP
    {
        /// <summary>
        /// This flag distinguishes an assigned serverid, even 0, from the default; each field here
        /// follows the same pattern.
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
        public bool has_posserial
        {
            get { return m_isHave_posserial; }
        }
        private bool m_isHave_posserial = false;
        /// <summary>
        /// posserial is a single int here, unlike the list of the same name in GC_MOVE, and is
        /// encoded as field 2 rather than field 3.
        /// </summary>
        private int m_posserial;
        public int posserial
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
        private float m_posx;
        public float posx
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
        private float m_posz;
        public float posz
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
        private float m_height;
        public float height
        {
            get { return m_height; }
            set
            {
                m_height = value;
                m_isHave_height = true;
            }
        }
        public GC_STOP()
        {
        }

        /// <summary>
        /// Reads to end of stream, treating all remaining bytes as this message.
        /// </summary>
        public static GC_STOP Deserialize(Stream stream)
        {
            GC_STOP instance = new GC_STOP();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_STOP DeserializeLengthDelimited(Stream stream)
        {
            GC_STOP instance = new GC_STOP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_STOP DeserializeLength(Stream stream, int length)
        {
            GC_STOP instance = new GC_STOP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_STOP Deserialize(byte[] buffer)
        {
            GC_STOP instance = new GC_STOP();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// In the supplied instance, fields absent from the buffer keep their previous values and
        /// flags, and fields present overwrite them.
        /// </summary>
        public static GC_STOP Deserialize(byte[] buffer, GC_STOP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_STOP Deserialize(Stream stream, GC_STOP instance)
        {
            // The reader is used only for the four-byte little-endian floats and is left
            // undisposed, so the caller's stream stays open.
            BinaryReader br = new BinaryReader(stream);
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the only normal exit.
                if (keyByte == -1)
                    break;
                // Keys are (field number << 3) | wire type: 8 and 16 are fields 1 and 2 as
                // varints, and 29, 37 and 45 are fields 3 to 5 as fixed32 floats. The same float
                // names carry other field numbers in CG_MOVE.
                switch (keyByte)
                {
                    case 8:
                        // The value is read as a 64-bit varint and narrowed to int, the reverse of
                        // the (ulong) widening in Serialize.
                        instance.serverid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.posserial = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 45:
                        instance.height = br.ReadSingle();
                        continue;
                }
                // Unmatched bytes begin other keys; ReadKey completes them, since larger field
                // numbers need more than one key byte, and SkipKey steps over their values.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is reserved in protocol buffers, so it can only mean the reader
                // lost its place.
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_STOP DeserializeLengthDelimited(Stream stream, GC_STOP instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The prefix plus the position after it gives the absolute end: a prefix of 19 read at
            // position 0 gives limit 20. Reading Position requires a seekable stream.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing on limit ends the message; passing it means a value overran the declared
                // length, which throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                // Inside the limit, an early end of stream throws instead of returning a partial
                // message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.serverid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.posserial = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 45:
                        instance.height = br.ReadSingle();
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_STOP DeserializeLength(Stream stream, int length, GC_STOP instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The end is measured by the caller's length from the current position; a length of 0
            // reads nothing and a negative one throws at once.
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
                        instance.posserial = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 37:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 45:
                        instance.height = br.ReadSingle();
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
        /// Every field except height is written regardless of its has_ flag, so unset ones go out
        /// as 0. With serverid and posserial under 128 and height set, the message is 2+2+5+5+5 =
        /// 19 bytes, or 14 without height.
        /// </summary>
        public static void Serialize(Stream stream, GC_STOP instance)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.serverid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.posserial);
            stream.WriteByte(29);
            bw.Write(instance.posx);
            stream.WriteByte(37);
            bw.Write(instance.posz);
            if (instance.has_height)
            {
                stream.WriteByte(45);
                bw.Write(instance.height);
            }
        }

        public static byte[] SerializeToBytes(GC_STOP instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_STOP instance)
        {
            // Encoding to a buffer first gives the byte count for the varint prefix.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
