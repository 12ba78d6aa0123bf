/*
 * Carries a repeated string field, maskword, as protocol buffers field 1 with the length-delimited
 * wire type. Each string appears as its own key byte 10, followed by a length-prefixed UTF-8 body.
 * Deserializers append every occurrence to the list in stream order, and Serialize writes one
 * entry per list item. The list starts empty and non-null, and the three readers recreate it if a
 * caller has set it to null.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_MASK_WORD
    {
        private bool m_isHave_maskword;
        /// <summary>
        /// Created up front so deserializers can Add to it without going through the setter.
        /// Because of that, has_maskword stays false after reading items into a fresh instance.
        /// </summary>
        private List<string> m_maskword = new List<string>();

        #region Static Serialization Functions
        public static GC_SYNC_MASK_WORD Deserialize(Stream stream)
        {
            GC_SYNC_MASK_WORD instance = new GC_SYNC_MASK_WORD();

            Deserialize(stream, instance);

            return instance;
        }

        public static GC_SYNC_MASK_WORD DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_MASK_WORD instance = new GC_SYNC_MASK_WORD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_MASK_WORD DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_MASK_WORD instance = new GC_SYNC_MASK_WORD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_MASK_WORD Deserialize(byte[] buffer)
        {
            GC_SYNC_MASK_WORD instance = new GC_SYNC_MASK_WORD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Strings from buffer are appended to the instance's existing list rather than replacing
        /// it, so reusing an instance accumulates entries across calls.
        /// </summary>
        public static GC_SYNC_MASK_WORD Deserialize(byte[] buffer, GC_SYNC_MASK_WORD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_MASK_WORD Deserialize(Stream stream, GC_SYNC_MASK_WORD instance)
        {
            // Assigning through the setter here also sets has_maskword to true, which happens only
            // when the list had been set to null.
            if (instance.maskword == null)
                instance.maskword = new List<string>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    // 10 is field 1 with wire type 2. ReadString reads the length prefix and
                    // decodes that many bytes as text. Duplicate strings are kept as separate
                    // entries.
                    case 10:
                        instance.maskword.Add(ProtocolParser.ReadString(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static GC_SYNC_MASK_WORD DeserializeLengthDelimited(Stream stream, GC_SYNC_MASK_WORD instance)
        {
            if (instance.maskword == null)
                instance.maskword = new List<string>();
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Reaching end of data before the declared length means a truncated message, so
                // this throws.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.maskword.Add(ProtocolParser.ReadString(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Fires only when the final string's bytes extend past the declared length.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_SYNC_MASK_WORD DeserializeLength(Stream stream, int length, GC_SYNC_MASK_WORD instance)
        {
            if (instance.maskword == null)
                instance.maskword = new List<string>();
            // The limit is absolute: the current Position plus the caller's byte count.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.maskword.Add(ProtocolParser.ReadString(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_SYNC_MASK_WORD instance)
        {
            // A null list writes nothing, and so does an empty one, giving a zero-length message
            // that reads back as an empty list.
            if (instance.maskword != null)
            {
                foreach (string maskwordItem in instance.maskword)
                {
                    stream.WriteByte(10);
                    // WriteBytes emits the UTF-8 byte count before the bytes, so a two-character
                    // ASCII word becomes 10, 2, then its two bytes. A null item makes GetBytes
                    // throw ArgumentNullException.
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(maskwordItem));
                }
            }
        }

        public static byte[] SerializeToBytes(GC_SYNC_MASK_WORD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_MASK_WORD instance)
        {
            // The body is serialized to an array first so its byte count can be written as the
            // varint prefix.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public bool has_maskword
        {
            get{ return m_isHave_maskword; }
        }

        public List<string> maskword
        {
            get { return m_maskword; }
            // Assigning any list, including null or an empty one, sets has_maskword. The list is
            // stored by reference, so later changes to the caller's list show up here.
            set
            {
                m_maskword = value;
                m_isHave_maskword = true;
            }
        }
    }
}
