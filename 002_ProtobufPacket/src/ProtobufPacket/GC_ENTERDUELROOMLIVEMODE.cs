/*
 * Encodes and decodes a protobuf message with a single varint field, roleType at field 1, and
 * carries a nested enum naming three role kinds. The decode loops pick out key byte 8 (field 1,
 * varint) and hand every other key to ReadKey and SkipKey. The setter marks has_roleType when the
 * field is read. Serialize writes field 1 unconditionally, so an instance whose roleType was never
 * set still encodes a zero.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [Serializable()]
    public class GC_ENTERDUELROOMLIVEMODE
    {
        #region nested enum types
        /// <summary>
        /// Numbered from 1. roleType is a plain int and nothing here converts it to or from this
        /// enum, so values outside 1 to 3 encode and decode unchanged.
        /// </summary>
        public enum LIVEROLETYPE
        {
            HOSTER = 1,
            VIEWER = 2,
            FIGHTER = 3,
        }
        #endregion
        #region implementation
        /// <summary>
        /// These overloads feed either the whole-stream loop, which reads until end of stream, or
        /// the bounded loop. The bounded loop stops at a length that is either passed in or read
        /// from a varint prefix.
        /// </summary>
        public static GC_ENTERDUELROOMLIVEMODE Deserialize(Stream stream)
        {
            GC_ENTERDUELROOMLIVEMODE instance = new GC_ENTERDUELROOMLIVEMODE();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE DeserializeLengthDelimited(Stream stream)
        {
            GC_ENTERDUELROOMLIVEMODE instance = new GC_ENTERDUELROOMLIVEMODE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE DeserializeLength(Stream stream, int length)
        {
            GC_ENTERDUELROOMLIVEMODE instance = new GC_ENTERDUELROOMLIVEMODE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE Deserialize(byte[] buffer)
        {
            GC_ENTERDUELROOMLIVEMODE instance = new GC_ENTERDUELROOMLIVEMODE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE Deserialize(byte[] buffer, GC_ENTERDUELROOMLIVEMODE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE Deserialize(Stream stream, GC_ENTERDUELROOMLIVEMODE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and truncated to int. For example,
                        // roleType 3 arrives as bytes 08 03 and yields 3; a repeated field 1
                        // overwrites the earlier value.
                        instance.roleType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_ENTERDUELROOMLIVEMODE DeserializeLengthDelimited(Stream stream, GC_ENTERDUELROOMLIVEMODE instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_ENTERDUELROOMLIVEMODE DeserializeLength(Stream stream, int length, GC_ENTERDUELROOMLIVEMODE instance)
        {
            // A length of 0 exits at once. A position past endPosition means a value crossed the
            // limit and raises InvalidOperationException. A stream that ends early raises
            // EndOfStreamException.
            long endPosition = stream.Position + length;
            while (true)
            {
                if(stream.Position >= endPosition)
                {
                    if(stream.Position == endPosition)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.roleType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_ENTERDUELROOMLIVEMODE instance)
        {
            // Small non-negative values take two bytes, e.g. 08 02 for 2. A negative int is
            // sign-extended by the ulong cast into a ten-byte varint.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roleType);
        }
        public static byte[] SerializeToBytes(GC_ENTERDUELROOMLIVEMODE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The prefix is the body length as a varint, so roleType 2 produces 02 08 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_ENTERDUELROOMLIVEMODE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        public bool has_roleType
        {
            get
            {
                return m_isHave_roleType;
            }
        }
        /// <summary>
        /// Set only by the roleType setter, on any assignment including from decoding, and never
        /// reset.
        /// </summary>
        private bool m_isHave_roleType;
        private int m_roleType;
        public int roleType
        {
            get
            {
                return m_roleType;
            }
            set
            {
                m_roleType = value;
                m_isHave_roleType = true;
            }
        }
    }
}
