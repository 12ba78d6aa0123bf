/*
 * Holds a two-field protobuf message, an int in field 1 and a ulong in field 2, and converts it to
 * and from the wire format with the SilentOrbit ProtocolParser helpers. The convenience overloads
 * either create a fresh instance or wrap a byte array in a MemoryStream, then hand off to one of
 * three stream readers. Those readers differ only in where they stop: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. Reading assigns through the
 * property setters, so the has_ flags record which fields appeared.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_WEDDING_CREATE
    {
        /// <summary>
        /// True only once type has been assigned, either by caller code or by a reader that met
        /// field 1. A default instance reports false even though type reads as 0.
        /// </summary>
        public bool has_type
        {
            get { return m_isHave_type; }
        }

        private bool m_isHave_type;

        private int m_type;

        public int type
        {
            get { return m_type; }
            // Assigning any value, including 0, marks the field present. Only setters write the
            // flag, and they only set it to true.
            set
            {
                m_type = value;
                m_isHave_type = true;
            }
        }

        public bool has_targetguid
        {
            get { return m_isHave_targetguid; }
        }

        private bool m_isHave_targetguid;

        private ulong m_targetguid;

        public ulong targetguid
        {
            get { return m_targetguid; }
            set
            {
                m_targetguid = value;
                m_isHave_targetguid = true;
            }
        }
        public CG_WEDDING_CREATE()
        {
        }

        public static CG_WEDDING_CREATE Deserialize(System.IO.Stream stream)
        {
            CG_WEDDING_CREATE instance = new CG_WEDDING_CREATE();
            CG_WEDDING_CREATE.Deserialize(stream, instance);
            return instance;
        }

        public static CG_WEDDING_CREATE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_WEDDING_CREATE instance = new CG_WEDDING_CREATE();
            CG_WEDDING_CREATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_WEDDING_CREATE DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_WEDDING_CREATE instance = new CG_WEDDING_CREATE();
            CG_WEDDING_CREATE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_WEDDING_CREATE Deserialize(byte[] buffer)
        {
            CG_WEDDING_CREATE instance = new CG_WEDDING_CREATE();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_WEDDING_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into a caller-supplied instance, so fields absent from the buffer keep whatever
        /// values the instance already had.
        /// </summary>
        public static CG_WEDDING_CREATE Deserialize(byte[] buffer, CG_WEDDING_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_WEDDING_CREATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte returns -1, so the stream must end exactly at the
        /// message's last byte; anything after it is parsed as more fields.
        /// </summary>
        public static CG_WEDDING_CREATE Deserialize(System.IO.Stream stream, CG_WEDDING_CREATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is (field 1 << 3) | wire type 0 (varint). The varint comes back
                    // as a ulong and the int cast keeps its low 32 bits, so a negative value
                    // written sign-extended round-trips, e.g. -1 → 0xFFFFFFFFFFFFFFFF → -1.
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte is taken as the first byte of a possibly multi-byte key.
                        // The decoded key lets SkipKey discard the value by its wire type, so
                        // unknown fields are passed over.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field number 0 cannot occur in a valid key, so reaching it means the
                        // reader is out of step with the data.
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_WEDDING_CREATE DeserializeLengthDelimited(System.IO.Stream stream, CG_WEDDING_CREATE instance)
        {
            // The varint prefix gives the body length, and adding the position after the prefix
            // yields the absolute end offset; e.g. prefix 4 with the stream then at 10 gives 14.
            // Reading Position needs a seekable stream.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (stream.Position != pos)
            {
                // Position passes the end only if a field's value ran over the declared length;
                // this stops the loop instead of reading on.
                if (stream.Position > pos)
                    throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before the declared length is
                // an error.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_WEDDING_CREATE DeserializeLength(System.IO.Stream stream, int length, CG_WEDDING_CREATE instance)
        {
            long limit = stream.Position + length;
            while (stream.Position != limit)
            {
                if (stream.Position > limit)
                    throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_WEDDING_CREATE instance)
        {
            // Both fields are written every time, whatever the has_ flags say, so an unset type
            // goes out as 0.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.targetguid);
        }

        public static byte[] SerializeToBytes(CG_WEDDING_CREATE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_WEDDING_CREATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_WEDDING_CREATE instance)
        {
            // Serializing to a byte array first is what makes the length known before the prefix
            // is written.
            var data = CG_WEDDING_CREATE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
