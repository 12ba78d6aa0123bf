/*
 * Turns a message with two integer fields into protocol-buffer bytes and back, using the
 * SilentOrbit ProtocolParser for varints and keys. The Deserialize overloads on streams and byte
 * arrays create or reuse an instance and run one tag-dispatch loop. That loop comes in three
 * framings: read to end of stream, read a varint length prefix, or read a caller-given length.
 * Serialize writes tag 8 then tag 16, each followed by a varint, and SerializeLengthDelimited adds
 * a length prefix in front of those bytes. The has_ flags record whether each property setter has
 * run, and the deserializers set fields only through those setters.
 */
using System;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ASKCHANGETOELITENPC
    {
        /// <summary>
        /// Reads fields until the stream ends, so the stream must contain this message and nothing
        /// after it.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC Deserialize(global::System.IO.Stream stream)
        {
            CG_ASKCHANGETOELITENPC instance = new CG_ASKCHANGETOELITENPC();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count ahead of the fields, as written by SerializeLengthDelimited.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASKCHANGETOELITENPC instance = new CG_ASKCHANGETOELITENPC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of reading a prefix from the stream.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASKCHANGETOELITENPC instance = new CG_ASKCHANGETOELITENPC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole buffer as one message with no length prefix.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC Deserialize(byte[] buffer)
        {
            CG_ASKCHANGETOELITENPC instance = new CG_ASKCHANGETOELITENPC();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so a field missing from the buffer keeps its previous value
        /// and its has_ flag.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC Deserialize(byte[] buffer, CG_ASKCHANGETOELITENPC instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Each pass reads one key byte and reads its value. A ReadByte result of -1 is the normal
        /// end of the message here, not an error.
        /// </summary>
        public static CG_ASKCHANGETOELITENPC Deserialize(global::System.IO.Stream stream, CG_ASKCHANGETOELITENPC instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case -1:
                        return instance;
                    // Tag 8 is field 1 with wire type 0 (1<<3 | 0, a varint). The 64-bit varint is
                    // cast to int and keeps the low 32 bits. For example, the ten bytes FF×9 01
                    // decode to ulong.MaxValue, which casts to -1. If the field appears twice, the
                    // later value wins.
                    case 8:

                        {
                            instance.askNpcDataId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 16 is field 2 with wire type 0 (2<<3 | 0).
                    case 16:

                        {
                            instance.askSceneInstId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Any other key starts with byte b and may continue over more bytes, which
                    // ReadKey consumes. Field number 0 never occurs in valid protobuf data. Every
                    // other unknown field is skipped by its wire type, so the fields after it
                    // still parse.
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

        public static CG_ASKCHANGETOELITENPC DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASKCHANGETOELITENPC instance)
        {
            // Turns the prefix into an absolute end offset, so the stream must support Position.
            // For example, with Position 10 after a prefix of 6, the end is 16.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Stopping exactly at the end finishes the message. Being past the end means a
                // value ran across the boundary.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // The stream ran out before the declared end. In the unbounded Deserialize,
                // running out is the normal exit instead.
                if (b == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:

                        {
                            instance.askNpcDataId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:

                        {
                            instance.askSceneInstId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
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

        public static CG_ASKCHANGETOELITENPC DeserializeLength(global::System.IO.Stream stream, int length, CG_ASKCHANGETOELITENPC instance)
        {
            // A length of 0 makes the loop exit at once and leaves the instance unchanged.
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
                    case 8:

                        {
                            instance.askNpcDataId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:

                        {
                            instance.askSceneInstId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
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


        /// <summary>
        /// Writes both fields whatever their has_ flags say, so an unset field goes out as 0. For
        /// example, askNpcDataId 300 and askSceneInstId 2 give 08 AC 02 10 02. A negative int cast
        /// to ulong is sign-extended and takes ten varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ASKCHANGETOELITENPC instance)
        {

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.askNpcDataId);

            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.askSceneInstId);
        }

        public static byte[] SerializeToBytes(CG_ASKCHANGETOELITENPC instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASKCHANGETOELITENPC instance)
        {
            // Serializes to a temporary array first, because the length prefix must be known
            // before the body is written.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Each has_ flag stays false until its setter runs, whether a caller or a deserializer
        /// calls it. No code shown here resets it.
        /// </summary>
        private int m_askNpcDataId;
        private bool m_isHave_askNpcDataId = false;
        public bool has_askNpcDataId
        {
            get { return m_isHave_askNpcDataId; }
        }
        public int askNpcDataId
        {
            get { return m_askNpcDataId; }
            set
            {
                m_askNpcDataId = value;
                m_isHave_askNpcDataId = true;
            }
        }

        private int m_askSceneInstId;
        private bool m_isHave_askSceneInstId = false;
        public bool has_askSceneInstId
        {
            get { return m_isHave_askSceneInstId; }
        }
        public int askSceneInstId
        {
            get { return m_askSceneInstId; }
            set
            {
                m_askSceneInstId = value;
                m_isHave_askSceneInstId = true;
            }
        }
    }

}
