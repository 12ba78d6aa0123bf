/*
 * Carries a single signed integer, flag, as protocol buffers field 1 with varint wire type, and
 * converts it to and from bytes. The convenience overloads create an instance or wrap a byte array
 * in a MemoryStream, then hand off to one of three decoding loops. These loops differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a caller-given
 * length. Serialize always writes the field, and SerializeLengthDelimited puts the byte count of
 * that output in front of it.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_AUTOTEAM_BW
    {
        public GC_SYNC_AUTOTEAM_BW()
        {
        }

        #region Methods
        /// <summary>
        /// The stream must end where the message ends, because this reads until ReadByte reports
        /// end of stream.
        /// </summary>
        public static GC_SYNC_AUTOTEAM_BW Deserialize(Stream stream)
        {
            GC_SYNC_AUTOTEAM_BW instance = new GC_SYNC_AUTOTEAM_BW();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SYNC_AUTOTEAM_BW DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_AUTOTEAM_BW instance = new GC_SYNC_AUTOTEAM_BW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_AUTOTEAM_BW DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_AUTOTEAM_BW instance = new GC_SYNC_AUTOTEAM_BW();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream is disposed once decoding finishes; the whole array is treated as one
        /// message.
        /// </summary>
        public static GC_SYNC_AUTOTEAM_BW Deserialize(byte[] buffer)
        {
            GC_SYNC_AUTOTEAM_BW instance = new GC_SYNC_AUTOTEAM_BW();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_AUTOTEAM_BW Deserialize(byte[] buffer, GC_SYNC_AUTOTEAM_BW instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_AUTOTEAM_BW Deserialize(Stream stream, GC_SYNC_AUTOTEAM_BW instance)
        {
            while (true)
            {
                // Reading one byte first lets the common single-byte keys be matched directly,
                // without going through ReadKey.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1, varint. The value is read as 64 bits and cast to int, so a
                    // negative flag written by Serialize, such as -2 sent as 0xFFFFFFFFFFFFFFFE,
                    // is restored as -2.
                    case 8:
                        instance.flag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        // Unknown or multi-byte keys are completed by ReadKey. A field number of 0
                        // aborts decoding, and any other field is skipped so the loop stays
                        // aligned on the next key.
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

        public static GC_SYNC_AUTOTEAM_BW DeserializeLengthDelimited(Stream stream, GC_SYNC_AUTOTEAM_BW instance)
        {
            // The length is read as a 32-bit varint and widened to long before Position is added,
            // so the end offset does not overflow int arithmetic.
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
                        instance.flag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // Equality is required: stopping short cannot happen because the loop only exits at or
            // past the end, so a mismatch means the last field overran the declared length.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");

            return instance;

        }

        public static GC_SYNC_AUTOTEAM_BW DeserializeLength(Stream stream, int length, GC_SYNC_AUTOTEAM_BW instance)
        {
            // The loop does not run when length is 0, and a negative length does the same because
            // the limit then falls below Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.flag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(Stream stream, GC_SYNC_AUTOTEAM_BW instance)
        {
            // Field 1 is written even when has_flag is false; a default instance therefore encodes
            // as the two bytes 08 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
        }

        public static byte[] SerializeToBytes(GC_SYNC_AUTOTEAM_BW instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_AUTOTEAM_BW instance)
        {
            // Example: flag 3 encodes as 08 03, so this writes 02 08 03.
            byte[] buffer = GC_SYNC_AUTOTEAM_BW.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #region Properties


        #region flag
        /// <summary>
        /// Set only by the flag setter, which the Deserialize methods use, so it turns true once
        /// field 1 has been read or assigned.
        /// </summary>
        bool m_isHave_flag = false;
        int m_flag = 0;
        public bool has_flag
        {
            get
            {
                return m_isHave_flag;
            }
        }
        public int flag
        {
            set
            {
                m_flag = value;
                m_isHave_flag = true;
            }
            get
            {
                return m_flag;
            }
        }
        #endregion

        #endregion
    }


}
