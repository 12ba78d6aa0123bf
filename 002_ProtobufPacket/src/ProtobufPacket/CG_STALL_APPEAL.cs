/*
 * Holds one optional unsigned 64-bit value, StallGuid, and converts it to and from the protocol
 * buffers wire format as field 1, a varint. Each Deserialize overload either creates an instance
 * or fills one it is given, then runs one of three loops: read to the end of the stream, read a
 * length taken from a varint prefix, or read a byte count the caller supplies. Known keys are
 * matched on their single key byte, and any other key is decoded and skipped.
 * SerializeLengthDelimited serializes the body into a buffer first so it knows the size to write
 * as the prefix.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_STALL_APPEAL
    {
        public CG_STALL_APPEAL()
        {
        }

        #region Methods
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static CG_STALL_APPEAL Deserialize(Stream stream)
        {
            CG_STALL_APPEAL instance = new CG_STALL_APPEAL();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_STALL_APPEAL DeserializeLengthDelimited(Stream stream)
        {
            CG_STALL_APPEAL instance = new CG_STALL_APPEAL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_STALL_APPEAL DeserializeLength(Stream stream, int length)
        {
            CG_STALL_APPEAL instance = new CG_STALL_APPEAL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_STALL_APPEAL Deserialize(byte[] buffer)
        {
            CG_STALL_APPEAL instance = new CG_STALL_APPEAL();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, so fields absent from the buffer keep their current values
        /// and has_ flags.
        /// </summary>
        public static CG_STALL_APPEAL Deserialize(byte[] buffer, CG_STALL_APPEAL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_STALL_APPEAL Deserialize(Stream stream, CG_STALL_APPEAL instance)
        {
            while (true)
            {
                // ReadByte returns -1 only at the end of the stream, which is the normal exit of
                // this unbounded loop rather than an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key byte 8 is (1 << 3) | 0, meaning field 1 with varint wire type; if field
                    // 1 appears twice, the later value overwrites the earlier one.
                    case 8:
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        // A key byte with its high bit set starts a multi-byte varint key, which
                        // ReadKey finishes reading from the stream. Field number 0 is never valid,
                        // so it signals corrupt or misaligned input.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped according to their wire type and discarded;
                        // nothing keeps them for re-serialization.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_STALL_APPEAL DeserializeLengthDelimited(Stream stream, CG_STALL_APPEAL instance)
        {
            // The prefix counts bytes from here on, so adding the current Position turns it into
            // an absolute end offset; the stream's Position must be readable. Example: a prefix of
            // 2 read when Position is 10 gives an end of 12.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If the last value ran past the end, Position exceeds the limit. This check turns
            // that into an error instead of silently eating bytes of whatever follows.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static CG_STALL_APPEAL DeserializeLength(Stream stream, int length, CG_STALL_APPEAL instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
            // caller and no prefix is read; a length of 0 leaves the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static void Serialize(Stream stream, CG_STALL_APPEAL instance)
        {
            // Field 1 is written whether or not has_StallGuid is set, so an untouched instance
            // still emits StallGuid 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
        }

        public static byte[] SerializeToBytes(CG_STALL_APPEAL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: StallGuid 5 serializes to the two bytes 08 05, so this writes the prefix 02
        /// followed by them, three bytes in all.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_STALL_APPEAL instance)
        {
            byte[] buffer = CG_STALL_APPEAL.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties


        #region StallGuid
        /// <summary>
        /// Starts false, and only the StallGuid setter raises it; nothing in this class clears it
        /// again.
        /// </summary>
        bool m_isHave_StallGuid = false;
        ulong m_StallGuid = 0;
        public bool has_StallGuid
        {
            get
            {
                return m_isHave_StallGuid;
            }
        }
        public ulong StallGuid
        {
            set
            {
                m_StallGuid = value;
                m_isHave_StallGuid = true;
            }
            get
            {
                return m_StallGuid;
            }
        }
        #endregion

        #endregion
    }


}
