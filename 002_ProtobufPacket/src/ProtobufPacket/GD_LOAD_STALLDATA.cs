/*
 * Wraps a single nested _GDGPacketCheckData value as protobuf field 1 and converts it to and from
 * wire format. The reading overloads share one loop. Key byte 10 (field 1, length-delimited) hands
 * the nested bytes to _GDGPacketCheckData's length-delimited reader, creating checkdata if it is
 * absent and otherwise filling the existing object. Other keys are decoded and skipped. Serialize
 * requires checkdata, measures the nested message in a scratch MemoryStream, and writes the key,
 * the length and the bytes in that order.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GD_LOAD_STALLDATA
    {
        public GD_LOAD_STALLDATA() {}
        /// <summary>
        /// has_checkdata becomes true only through the checkdata setter, which the readers call
        /// only when they create a new nested value.
        /// </summary>
        private bool m_isHave_checkdata = false;
        private _GDGPacketCheckData m_checkdata;
        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }
        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set { m_checkdata = value; m_isHave_checkdata = true; }
        }
        public static GD_LOAD_STALLDATA Deserialize(Stream stream)
        {
            GD_LOAD_STALLDATA instance = new GD_LOAD_STALLDATA();
            Deserialize(stream, instance);
            return instance;
        }

        public static GD_LOAD_STALLDATA DeserializeLengthDelimited(Stream stream)
        {
            GD_LOAD_STALLDATA instance = new GD_LOAD_STALLDATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_LOAD_STALLDATA DeserializeLength(Stream stream, int length)
        {
            GD_LOAD_STALLDATA instance = new GD_LOAD_STALLDATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_LOAD_STALLDATA Deserialize(byte[] buffer)
        {
            GD_LOAD_STALLDATA instance = new GD_LOAD_STALLDATA();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GD_LOAD_STALLDATA Deserialize(byte[] buffer, GD_LOAD_STALLDATA instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream. A repeated field 1 is read into the same checkdata
        /// object rather than replacing it.
        /// </summary>
        public static GD_LOAD_STALLDATA Deserialize(Stream stream, GD_LOAD_STALLDATA instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    case 10:
                        // When checkdata already exists, the nested reader fills that object in
                        // place, so earlier values remain unless overwritten, and has_checkdata is
                        // left as it was.
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                }
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            return instance;
        }

        public static GD_LOAD_STALLDATA DeserializeLengthDelimited(Stream stream, GD_LOAD_STALLDATA instance)
        {
            // The outer varint length plus the current Position gives the absolute end offset. The
            // nested field carries its own length prefix inside that range.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();
                switch (key)
                {
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                }
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            // Reaching past the limit means a nested or skipped field extended beyond the declared
            // body.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        public static GD_LOAD_STALLDATA DeserializeLength(Stream stream, int length, GD_LOAD_STALLDATA instance)
        {
            // Runs the same loop, bounded by a length the caller passes instead of a prefix read
            // from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();
                switch (key)
                {
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                }
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        public static void Serialize(Stream stream, GD_LOAD_STALLDATA instance)
        {
            // Field 1 is required, so a missing value raises an exception before any byte is
            // written and the stream is left untouched.
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // Serializing into a scratch stream yields the nested length, which has to be written
            // before the nested bytes.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint checkdatalength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, checkdatalength);
                // GetBuffer exposes the internal array, which can be larger than the data, so only
                // the first checkdatalength bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)checkdatalength);
            }
        }

        public static byte[] SerializeToBytes(GD_LOAD_STALLDATA instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is buffered first so its byte count can be written as the varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GD_LOAD_STALLDATA instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
