/*
 * Encodes and decodes a message whose single field is a nested _GDGPacketCheckData message, in
 * protocol-buffer wire format through the SilentOrbit ProtocolParser. The Deserialize overloads
 * read with one of three framings: to end of stream, to a varint length prefix, or to a
 * caller-given length. In each, tag 10 either creates the nested object or merges into the
 * existing one through its own length-delimited reader. Serialize requires checkdata to be
 * non-null and writes it as tag 10, a varint length and the nested bytes. SerializeLengthDelimited
 * wraps that output in another length prefix.
 */
using System;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GD_LOAD_RECHARGEORDER
    {
        /// <summary>
        /// The wrappers create a new instance or wrap a byte array in a MemoryStream and pass to
        /// the stream-based loops.
        /// </summary>
        public static GD_LOAD_RECHARGEORDER Deserialize(global::System.IO.Stream stream)
        {
            GD_LOAD_RECHARGEORDER instance = new GD_LOAD_RECHARGEORDER();
            Deserialize(stream, instance);
            return instance;
        }

        public static GD_LOAD_RECHARGEORDER DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GD_LOAD_RECHARGEORDER instance = new GD_LOAD_RECHARGEORDER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_LOAD_RECHARGEORDER DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GD_LOAD_RECHARGEORDER instance = new GD_LOAD_RECHARGEORDER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_LOAD_RECHARGEORDER Deserialize(byte[] buffer)
        {
            GD_LOAD_RECHARGEORDER instance = new GD_LOAD_RECHARGEORDER();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GD_LOAD_RECHARGEORDER Deserialize(byte[] buffer, GD_LOAD_RECHARGEORDER instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Reads keys until ReadByte returns -1, which marks the normal end here.
        /// </summary>
        public static GD_LOAD_RECHARGEORDER Deserialize(global::System.IO.Stream stream, GD_LOAD_RECHARGEORDER instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case -1:
                        return instance;
                    // Tag 10 is field 1 with wire type 2 (1<<3 | 2), a length-delimited nested
                    // message. With no existing object, a new one is assigned through the setter,
                    // which sets has_checkdata. Otherwise the bytes are merged into the current
                    // object, so repeated occurrences combine rather than replace.
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    // Any other key is skipped by its wire type so later data still parses. Field
                    // number 0 is rejected.
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
        }

        public static GD_LOAD_RECHARGEORDER DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_RECHARGEORDER instance)
        {
            // The prefix is added to Position to get the absolute end offset. For example, a
            // prefix of 20 read with Position 4 gives an end of 24.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // An exact stop at the end finishes the message. A nested message that read past
                // the end throws.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // The stream ended before the declared length was reached.
                if (b == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        public static GD_LOAD_RECHARGEORDER DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_RECHARGEORDER instance)
        {
            // Uses a caller-given byte count as the bound. A count of 0 leaves the instance as it
            // was.
            var endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }


        public static void Serialize(global::System.IO.Stream stream, GD_LOAD_RECHARGEORDER instance)
        {
            // The check runs before any byte is written, so a null checkdata leaves the output
            // stream untouched. has_checkdata is not consulted.
            if (instance.checkdata == null)
                throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");

            stream.WriteByte(10);
            // The nested message goes into a scratch stream first, because its length has to
            // precede its bytes on the wire.
            using (var ms = new global::System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint msLength = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                // GetBuffer returns the stream's internal array without copying, and that array
                // may be longer than the data. msLength limits the write to the bytes actually
                // produced.
                stream.Write(ms.GetBuffer(), 0, (int)msLength);
            }
        }

        public static byte[] SerializeToBytes(GD_LOAD_RECHARGEORDER instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_RECHARGEORDER instance)
        {
            // Builds the whole body first to learn the byte count for the varint prefix.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// has_checkdata turns true only when the setter runs. Merging into an existing checkdata
        /// during decoding does not call the setter.
        /// </summary>
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_checkdata = false;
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

    }

}
