/*
 * Carries a StallGuid as field 1 and an AppealStartTime as field 2, both varints, and converts
 * them to and from protocol buffers bytes. Decoding takes one of three paths: to the end of the
 * stream, up to a varint length prefix, or up to a length the caller gives. In each path, the
 * single key byte selects a field setter, and unknown keys are decoded and skipped. Setting a
 * property through its setter also raises the matching has_ flag, so after decoding, the flags
 * show which fields were present. Serialize writes both fields in field order, and the
 * length-delimited writer prefixes that body with its size.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_STALL_APPEAL

    {
        public GC_STALL_APPEAL()
        {
        }

        #region Methods
        /// <summary>
        /// Consumes everything up to the end of the stream; any bytes after the message would be
        /// parsed as more fields.
        /// </summary>
        public static GC_STALL_APPEAL Deserialize(Stream stream)
        {
            GC_STALL_APPEAL instance = new GC_STALL_APPEAL();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_STALL_APPEAL DeserializeLengthDelimited(Stream stream)
        {
            GC_STALL_APPEAL instance = new GC_STALL_APPEAL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_STALL_APPEAL DeserializeLength(Stream stream, int length)
        {
            GC_STALL_APPEAL instance = new GC_STALL_APPEAL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_STALL_APPEAL Deserialize(byte[] buffer)
        {
            GC_STALL_APPEAL instance = new GC_STALL_APPEAL();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-supplied instance, leaving fields not present in the buffer as
        /// they were.
        /// </summary>
        public static GC_STALL_APPEAL Deserialize(byte[] buffer, GC_STALL_APPEAL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_STALL_APPEAL Deserialize(Stream stream, GC_STALL_APPEAL instance)
        {
            while (true)
            {
                // Here -1 ends the loop quietly. In the two bounded readers below, the same value
                // throws EndOfStreamException, because the declared length promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.StallGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 with varint wire type. Casting the 64-bit value to int
                    // keeps only its low 32 bits; for example, 0xFFFFFFFFFFFFFFFF, which Serialize
                    // writes for -1, comes back as -1.
                    case 16:
                        instance.AppealStartTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        // Keys not matched above, including the multi-byte keys used for field
                        // numbers 16 and up, are decoded here and then skipped by wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_STALL_APPEAL DeserializeLengthDelimited(Stream stream, GC_STALL_APPEAL instance)
        {
            // The varint prefix becomes an absolute end position by adding where the stream is
            // now; for example, prefix 4 at Position 0 gives an end of 4.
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
                    case 16:
                        instance.AppealStartTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // Catches a field that straddled the declared end, which leaves Position beyond the
            // limit once the loop exits.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static GC_STALL_APPEAL DeserializeLength(Stream stream, int length, GC_STALL_APPEAL instance)
        {
            // The limit is absolute, so the caller must position the stream at the first key byte;
            // nothing before it is read.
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
                    case 16:
                        instance.AppealStartTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        /// <summary>
        /// Both fields are emitted without consulting has_StallGuid or has_AppealStartTime, so
        /// unset fields go out as 0.
        /// </summary>
        public static void Serialize(Stream stream, GC_STALL_APPEAL instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.StallGuid);
            stream.WriteByte(16);
            // Casting int to ulong sign-extends, so a negative AppealStartTime becomes a ten-byte
            // varint, while values from 0 to 127 take one byte.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AppealStartTime);
        }

        public static byte[] SerializeToBytes(GC_STALL_APPEAL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_STALL_APPEAL instance)
        {
            // The body is serialized to an array first because the varint length prefix has to be
            // written before the body.
            byte[] buffer = GC_STALL_APPEAL.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties


        #region StallGuid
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


        #region AppealStartTime
        /// <summary>
        /// Signed on this side although it travels as an unsigned varint; the casts in Serialize
        /// and the Deserialize methods round-trip every int value.
        /// </summary>
        bool m_isHave_AppealStartTime = false;
        int m_AppealStartTime = 0;
        public bool has_AppealStartTime
        {
            get
            {
                return m_isHave_AppealStartTime;
            }
        }
        public int AppealStartTime
        {
            set
            {
                m_AppealStartTime = value;
                m_isHave_AppealStartTime = true;
            }
            get
            {
                return m_AppealStartTime;
            }
        }
        #endregion

        #endregion
    }


}
