/*
 * Encodes and decodes a message holding one integer field and two repeated integer fields
 * (NpcDataId and NpcCDTime) in protocol-buffer wire format through the SilentOrbit ProtocolParser.
 * The stream and byte-array Deserialize overloads all lead into one of three loops: to end of
 * stream, to a varint length prefix, or to a caller-given length. Each loop first makes sure both
 * lists exist and then appends every occurrence of tags 16 and 24 to them. Serialize writes field
 * 1 once and then one tag-plus-varint pair per list element. SerializeLengthDelimited puts the
 * byte count of that output in front of it.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_ELITENPCCREATECD
    {
        /// <summary>
        /// The convenience overloads create a fresh instance or wrap a byte array in a
        /// MemoryStream. They then hand off to the three stream-based loops below.
        /// </summary>
        public static GC_RET_ELITENPCCREATECD Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_ELITENPCCREATECD instance = new GC_RET_ELITENPCCREATECD();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_RET_ELITENPCCREATECD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_ELITENPCCREATECD instance = new GC_RET_ELITENPCCREATECD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RET_ELITENPCCREATECD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_ELITENPCCREATECD instance = new GC_RET_ELITENPCCREATECD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RET_ELITENPCCREATECD Deserialize(byte[] buffer)
        {
            GC_RET_ELITENPCCREATECD instance = new GC_RET_ELITENPCCREATECD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reusing an instance appends the decoded list items after any items it already holds.
        /// Reusing does not clear the lists.
        /// </summary>
        public static GC_RET_ELITENPCCREATECD Deserialize(byte[] buffer, GC_RET_ELITENPCCREATECD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        public static GC_RET_ELITENPCCREATECD Deserialize(global::System.IO.Stream stream, GC_RET_ELITENPCCREATECD instance)
        {
            // Both lists start non-null from their field initializers, so these checks act only
            // after a caller has set a list to null. Assigning through the setter also sets that
            // list's has_ flag.
            if ((object)instance.NpcDataId == null)
            {
                instance.NpcDataId = new System.Collections.Generic.List<int>();
            }
            if ((object)instance.NpcCDTime == null)
            {
                instance.NpcCDTime = new System.Collections.Generic.List<int>();
            }
            while (true)
            {
                // A ReadByte result of -1 ends the message normally. The loop has no length bound.
                int b = stream.ReadByte();
                switch (b)
                {
                    case -1:
                        return instance;
                    // Tag 8 is field 1 as a varint. A repeated occurrence overwrites the earlier
                    // value, and the cast to int keeps the low 32 bits.
                    case 8:

                        {
                            instance.NpcSceneInsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 16 is field 2 as a varint. Each occurrence appends one value in stream
                    // order. List.Add bypasses the setter, so this does not change has_NpcDataId.
                    case 16:

                        {
                            instance.NpcDataId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    // Tag 24 is field 3 as a varint (3<<3 | 0), appended to NpcCDTime the same
                    // way.
                    case 24:

                        {
                            instance.NpcCDTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    // Only tags 8, 16 and 24 have their own cases. Any other key is skipped by its
                    // wire type, including field 2 or 3 sent under another wire type such as tag
                    // 18. Field number 0 is rejected as corrupt input.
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

        public static GC_RET_ELITENPCCREATECD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_ELITENPCCREATECD instance)
        {
            if ((object)instance.NpcDataId == null)
            {
                instance.NpcDataId = new System.Collections.Generic.List<int>();
            }
            if ((object)instance.NpcCDTime == null)
            {
                instance.NpcCDTime = new System.Collections.Generic.List<int>();
            }
            // The varint prefix plus the current Position gives the absolute end offset, which
            // needs a stream with a usable Position.
            var length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Landing exactly on the end offset finishes the message. Overshooting means a
                // varint crossed the boundary and throws.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // The data ends before the promised length, so this throws instead of returning a
                // partial message.
                if (b == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:

                        {
                            instance.NpcSceneInsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:

                        {
                            instance.NpcDataId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 24:

                        {
                            instance.NpcCDTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

        public static GC_RET_ELITENPCCREATECD DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_ELITENPCCREATECD instance)
        {
            if ((object)instance.NpcDataId == null)
            {
                instance.NpcDataId = new System.Collections.Generic.List<int>();
            }
            if ((object)instance.NpcCDTime == null)
            {
                instance.NpcCDTime = new System.Collections.Generic.List<int>();
            }
            // The same bounded loop, with the byte count supplied by the caller. A length of 0
            // returns with the lists prepared but no items added.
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
                            instance.NpcSceneInsId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:

                        {
                            instance.NpcDataId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 24:

                        {
                            instance.NpcCDTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        /// Field 1 is always written. Each list element gets its own tag byte in list order, and an
        /// empty or null list writes nothing. For example, NpcSceneInsId 5, NpcDataId [7, 9] and
        /// NpcCDTime [30] give 08 05 10 07 10 09 18 1E. Negative values become ten-byte varints.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_ELITENPCCREATECD instance)
        {

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NpcSceneInsId);
            // A null list is skipped rather than throwing.
            if ((object)instance.NpcDataId != null)
            {
                foreach (var i in instance.NpcDataId)
                {

                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if ((object)instance.NpcCDTime != null)
            {
                foreach (var i in instance.NpcCDTime)
                {

                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
        }

        /// <summary>
        /// Writes into a growable MemoryStream and returns only the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_ELITENPCCREATECD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_ELITENPCCREATECD instance)
        {
            // The body is built first so its byte count can be written as the varint prefix that
            // DeserializeLengthDelimited reads.
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// has_NpcSceneInsId becomes true when the setter runs, which includes every tag 8 read by
        /// the deserializers.
        /// </summary>
        private int m_NpcSceneInsId;
        private bool m_isHave_NpcSceneInsId = false;
        public bool has_NpcSceneInsId
        {
            get { return m_isHave_NpcSceneInsId; }
        }
        public int NpcSceneInsId
        {
            get { return m_NpcSceneInsId; }
            set
            {
                m_NpcSceneInsId = value;
                m_isHave_NpcSceneInsId = true;
            }
        }

        /// <summary>
        /// The list starts empty, so the getter returns null only after the setter is given null.
        /// has_NpcDataId tracks setter calls, not whether the list has items.
        /// </summary>
        private System.Collections.Generic.List<int> m_NpcDataId = new System.Collections.Generic.List<int>();
        private bool m_isHave_NpcDataId = false;
        public bool has_NpcDataId
        {
            get { return m_isHave_NpcDataId; }
        }
        public System.Collections.Generic.List<int> NpcDataId
        {
            get { return m_NpcDataId; }
            set
            {
                m_NpcDataId = value;
                m_isHave_NpcDataId = true;
            }
        }
        /// <summary>
        /// NpcCDTime follows the same rules as NpcDataId: it starts empty, its flag reflects only
        /// setter calls, and decoding appends to it.
        /// </summary>
        private System.Collections.Generic.List<int> m_NpcCDTime = new System.Collections.Generic.List<int>();
        private bool m_isHave_NpcCDTime = false;
        public bool has_NpcCDTime
        {
            get { return m_isHave_NpcCDTime; }
        }
        public System.Collections.Generic.List<int> NpcCDTime
        {
            get { return m_NpcCDTime; }
            set
            {
                m_NpcCDTime = value;
                m_isHave_NpcCDTime = true;
            }
        }
    }

}
