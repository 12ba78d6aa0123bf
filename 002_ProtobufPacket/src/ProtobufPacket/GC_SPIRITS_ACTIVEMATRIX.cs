/*
 * Encodes and decodes a message holding a repeated integer list as field 1. Each element is
 * written as its own varint entry with key byte 8, the unpacked form. Decoding appends each value
 * to the instance's list, first replacing a null list with an empty one. Serialize writes one key
 * and one value per element, in list order. The field initializer creates the list, so a fresh
 * instance already has an empty, non-null list.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class GC_SPIRITS_ACTIVEMATRIX
    {
        /// <summary>
        /// Only the activeMatrixID setter raises this flag. Decoding adds to the existing list
        /// without using the setter, so the flag stays false after decoding into a fresh instance
        /// even when values were read. It becomes true only when a null list is replaced or a
        /// caller assigns the list.
        /// </summary>
        private bool m_isHave_activeMatrixID;
        private List<int> m_activeMatrixID = new List<int>();

        public GC_SPIRITS_ACTIVEMATRIX()
        {
        }

        public static GC_SPIRITS_ACTIVEMATRIX Deserialize(Stream stream)
        {
            GC_SPIRITS_ACTIVEMATRIX instance = new GC_SPIRITS_ACTIVEMATRIX();
            GC_SPIRITS_ACTIVEMATRIX.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX DeserializeLengthDelimited(Stream stream)
        {
            var instance = new GC_SPIRITS_ACTIVEMATRIX();
            GC_SPIRITS_ACTIVEMATRIX.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX DeserializeLength(Stream stream, int length)
        {
            var instance = new GC_SPIRITS_ACTIVEMATRIX();
            GC_SPIRITS_ACTIVEMATRIX.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX Deserialize(byte[] buffer)
        {
            GC_SPIRITS_ACTIVEMATRIX instance = new GC_SPIRITS_ACTIVEMATRIX();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SPIRITS_ACTIVEMATRIX.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX Deserialize(byte[] buffer, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return GC_SPIRITS_ACTIVEMATRIX.Deserialize(ms, instance);
        }

        public static GC_SPIRITS_ACTIVEMATRIX Deserialize(Stream stream, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            // A null list is replaced through the setter, which also raises the has_ flag. An
            // existing list is kept and appended to, so decoding into a reused instance adds to
            // its old entries instead of replacing them.
            if (instance.activeMatrixID == null)
                instance.activeMatrixID = new List<int>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Each key 8 carries one element, and repeated keys append in stream order.
                    // For example, 08 05 08 07 yields [5, 7]. The varint is cast to int, keeping
                    // its low 32 bits.
                    case 8:
                        instance.activeMatrixID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // A packed list for field 1 uses wire type 2 with key byte 10. It lands here
                    // and is skipped like any other unknown field, so its elements are not added.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX DeserializeLengthDelimited(Stream stream, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            if (instance.activeMatrixID == null)
                instance.activeMatrixID = new List<int>();
            // The byte-count prefix becomes an absolute end offset, and elements are appended
            // until Position reaches it.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.activeMatrixID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // Throws if the last element crossed the end offset. Entries appended before the throw
            // remain in the instance that was passed in.
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_SPIRITS_ACTIVEMATRIX DeserializeLength(Stream stream, int length, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            if (instance.activeMatrixID == null)
                instance.activeMatrixID = new List<int>();
            // Same appending loop, bounded by a caller-given length.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.activeMatrixID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != num)
            {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            // A null list and an empty list both write nothing, so either one decodes back to an
            // empty list.
            if (instance.activeMatrixID != null)
            {
                // Writes a separate key per element instead of one packed block. For example, [5,
                // 300] gives 08 05 08 AC 02.
                foreach (int current in instance.activeMatrixID)
                {
                    stream.WriteByte((byte)8);
                    ProtocolParser.WriteUInt64(stream, (ulong)current);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_SPIRITS_ACTIVEMATRIX instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_SPIRITS_ACTIVEMATRIX.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The temporary buffer supplies the body length for the prefix. An empty list yields the
        /// single prefix byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_ACTIVEMATRIX instance)
        {
            byte[] bytes = GC_SPIRITS_ACTIVEMATRIX.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_activeMatrixID
        {
            get
            {
                return m_isHave_activeMatrixID;
            }
        }

        /// <summary>
        /// Returns the list reference itself. Callers that add to it change what Serialize writes
        /// without touching the has_ flag.
        /// </summary>
        public List<int> activeMatrixID
        {
            get
            {
                return m_activeMatrixID;
            }
            set
            {
                m_activeMatrixID = value;
                m_isHave_activeMatrixID = true;
            }
        }
    }
}
