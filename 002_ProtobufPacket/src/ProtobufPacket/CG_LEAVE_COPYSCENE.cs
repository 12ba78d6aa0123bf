/*
 * A message with one integer, Param, stored as protobuf field 1 in varint form. The property
 * setter records presence in a flag, and the reads assign Param through that setter whenever tag
 * byte 8 appears, so has_Param becomes true only when the field arrived or was assigned. Reads to
 * end of stream, reads with a length prefix and reads with a caller-given length all share the
 * same field loop. The length-delimited write serializes into a buffer first so it can write the
 * size ahead of the bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_LEAVE_COPYSCENE
    {
        public CG_LEAVE_COPYSCENE()
        {
        }

        /// <summary>
        /// Presence flag, set only by the Param setter and never cleared afterwards.
        /// </summary>
        private bool m_isHave_Param;
        private int m_Param;
        public bool has_Param
        {
            get { return m_isHave_Param; }
        }

        public int Param
        {
            get { return m_Param; }
            set { m_Param = value; m_isHave_Param = true; }
        }

        public static CG_LEAVE_COPYSCENE Deserialize(Stream stream)
        {
            var instance = new CG_LEAVE_COPYSCENE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_LEAVE_COPYSCENE DeserializeLengthDelimited(Stream stream)
        {
            CG_LEAVE_COPYSCENE instance = new CG_LEAVE_COPYSCENE();
            CG_LEAVE_COPYSCENE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_LEAVE_COPYSCENE DeserializeLength(Stream stream, int length)
        {
            CG_LEAVE_COPYSCENE instance = new CG_LEAVE_COPYSCENE();
            CG_LEAVE_COPYSCENE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_LEAVE_COPYSCENE Deserialize(byte[] buffer)
        {
            CG_LEAVE_COPYSCENE instance = new CG_LEAVE_COPYSCENE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_LEAVE_COPYSCENE Deserialize(byte[] buffer, CG_LEAVE_COPYSCENE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Byte 8 is the one-byte tag for field 1 with wire type 0 (1 &lt;&lt; 3 | 0), matched
        /// before full key decoding as a shortcut. Any other tag goes down the generic path and is
        /// skipped. If field 1 appears more than once, the last value wins.
        /// </summary>
        public static CG_LEAVE_COPYSCENE Deserialize(Stream stream, CG_LEAVE_COPYSCENE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and truncated to int, which undoes the
                        // sign extension applied on write. For example, -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF in ten varint bytes, and its low 32 bits read back as
                        // -1.
                        instance.Param = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_LEAVE_COPYSCENE DeserializeLengthDelimited(Stream stream, CG_LEAVE_COPYSCENE instance)
        {
            // The limit is the varint length plus the position just after the prefix. The loop
            // stops there, so any data after this message is left unread for the caller.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Param = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_LEAVE_COPYSCENE DeserializeLength(Stream stream, int length, CG_LEAVE_COPYSCENE instance)
        {
            // Same loop as the length-delimited read, except the byte count comes from the caller
            // instead of from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Param = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Field 1 is written whether or not has_Param is set. An instance that was never assigned
        /// goes out as 0 and reads back with has_Param true. Negative values are sign-extended to
        /// 64 bits and cost ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_LEAVE_COPYSCENE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.Param));
        }

        public static byte[] SerializeToBytes(CG_LEAVE_COPYSCENE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_LEAVE_COPYSCENE instance)
        {
            // The varint length prefix comes first, so a reader using DeserializeLengthDelimited
            // knows where this message stops.
            byte[] data = CG_LEAVE_COPYSCENE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
