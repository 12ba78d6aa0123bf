/*
 * Holds one movement update and converts it to and from the protocol buffers wire format, with
 * SilentOrbit's ProtocolParser handling varints and keys it does not recognise. Every setter also
 * raises a has_ flag that no code here clears. The public Deserialize overloads all lead into
 * three loops that differ only in where they stop: at end of stream, at a length prefix read from
 * the stream, or after a length the caller supplies. Serialize writes keys and values in field
 * order, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_MOVE
    {
        /// <summary>
        /// A has_ flag lets a caller tell a field that was assigned, even with 0, from one that
        /// only holds its default; the same pattern repeats for every field below.
        /// </summary>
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
        public bool has_ismoving
        {
            get { return m_isHave_ismoving; }
        }
        private bool m_isHave_ismoving = false;
        private int m_ismoving;
        public int ismoving
        {
            get { return m_ismoving; }
            set
            {
                m_ismoving = value;
                m_isHave_ismoving = true;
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
        public CG_MOVE()
        {
        }

        /// <summary>
        /// Reads until the stream has no more bytes, so everything left in the stream is taken as
        /// this one message.
        /// </summary>
        public static CG_MOVE Deserialize(Stream stream)
        {
            CG_MOVE instance = new CG_MOVE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_MOVE DeserializeLengthDelimited(Stream stream)
        {
            CG_MOVE instance = new CG_MOVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_MOVE DeserializeLength(Stream stream, int length)
        {
            CG_MOVE instance = new CG_MOVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_MOVE Deserialize(byte[] buffer)
        {
            CG_MOVE instance = new CG_MOVE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields missing from the buffer keep their earlier values and
        /// has_ flags, and fields present overwrite them.
        /// </summary>
        public static CG_MOVE Deserialize(byte[] buffer, CG_MOVE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_MOVE Deserialize(Stream stream, CG_MOVE instance)
        {
            // The reader is used only for the four-byte little-endian floats and is not disposed,
            // so the caller's stream stays open.
            BinaryReader br = new BinaryReader(stream);
            while (true)
            {
                // ReadByte returning -1 at end of stream is the only normal way out of this loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case is a complete one-byte protobuf key, (field number << 3) | wire type:
                // 13 is field 1 fixed32, 21 field 2 fixed32, 24 field 3 varint, 37 field 4
                // fixed32. If a key appears twice, the last value read is kept.
                switch (keyByte)
                {
                    case 13:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 21:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 24:
                        // The varint is read as 64 bits and narrowed to int, the reverse of the
                        // (ulong) widening in Serialize.
                        instance.ismoving = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
                        instance.height = br.ReadSingle();
                        continue;
                }
                // Any other byte begins a key this class does not map; ReadKey completes it, since
                // keys for larger field numbers take more than one byte, and SkipKey steps over
                // its value.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // Protocol buffers reserve field number 0, so meeting it means the reader is out
                // of step with the data.
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_MOVE DeserializeLengthDelimited(Stream stream, CG_MOVE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The prefix is a varint byte count, and adding the position after it gives the
            // absolute end: a prefix of 17 read from position 0 leaves Position at 1 and limit at
            // 18. Reading Position requires a seekable stream.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on limit finishes the message; being beyond it means a value ran
                // across the declared length, which throws rather than returning a partial result.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                // Inside the limit, running out of bytes is an error, unlike in the unbounded
                // Deserialize.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 13:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 21:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 24:
                        instance.ismoving = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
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

        public static CG_MOVE DeserializeLength(Stream stream, int length, CG_MOVE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The end is counted from the current position using the caller's length, with no
            // prefix read; a length of 0 returns the instance untouched and a negative one throws
            // on the first check.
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
                    case 13:
                        instance.posx = br.ReadSingle();
                        continue;
                    case 21:
                        instance.posz = br.ReadSingle();
                        continue;
                    case 24:
                        instance.ismoving = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 37:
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
        /// posx, posz and ismoving are written whatever their has_ flags say, so unset ones go out
        /// as 0; only height checks its flag. With height set and ismoving 1 the output is 1+4 +
        /// 1+4 + 1+1 + 1+4 = 17 bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_MOVE instance)
        {
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(13);
            bw.Write(instance.posx);
            stream.WriteByte(21);
            bw.Write(instance.posz);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ismoving);
            if (instance.has_height)
            {
                stream.WriteByte(37);
                bw.Write(instance.height);
            }
        }

        public static byte[] SerializeToBytes(CG_MOVE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_MOVE instance)
        {
            // Encoding into a buffer first gives the byte count for the varint prefix before the
            // stream receives anything.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
