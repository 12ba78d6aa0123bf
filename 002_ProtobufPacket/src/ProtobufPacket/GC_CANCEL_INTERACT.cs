/*
 * A message holding a list of integer member IDs as repeated protobuf field 1, written as one
 * tag-and-varint pair per element rather than as a packed block. Every read first makes sure the
 * list exists, then appends one entry each time tag byte 8 appears. Reading into an instance that
 * already has entries therefore adds to them instead of replacing them. Writing walks the list in
 * order, so element order survives a round trip. The has_memberIDList flag follows only the
 * property setter, not elements added through the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CANCEL_INTERACT
    {
        public GC_CANCEL_INTERACT()
        {
        }

        private bool m_isHave_memberIDList;
        /// <summary>
        /// The list starts empty rather than null, so reads and writes work on a new instance
        /// without any assignment.
        /// </summary>
        private List<int> m_memberIDList = new List<int>();
        /// <summary>
        /// Stays false after a read that only appends to the list. It becomes true when the setter
        /// runs, including when the null guard in the read methods assigns a new list.
        /// </summary>
        public bool has_memberIDList
        {
            get { return m_isHave_memberIDList; }
        }

        public List<int> memberIDList
        {
            get { return m_memberIDList; }
            set { m_memberIDList = value; m_isHave_memberIDList = true; }
        }

        public static GC_CANCEL_INTERACT Deserialize(Stream stream)
        {
            var instance = new GC_CANCEL_INTERACT();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CANCEL_INTERACT DeserializeLengthDelimited(Stream stream)
        {
            GC_CANCEL_INTERACT instance = new GC_CANCEL_INTERACT();
            GC_CANCEL_INTERACT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CANCEL_INTERACT DeserializeLength(Stream stream, int length)
        {
            GC_CANCEL_INTERACT instance = new GC_CANCEL_INTERACT();
            GC_CANCEL_INTERACT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CANCEL_INTERACT Deserialize(byte[] buffer)
        {
            GC_CANCEL_INTERACT instance = new GC_CANCEL_INTERACT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CANCEL_INTERACT Deserialize(byte[] buffer, GC_CANCEL_INTERACT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CANCEL_INTERACT Deserialize(Stream stream, GC_CANCEL_INTERACT instance)
        {
            // Only a list set to null is replaced here. The assignment goes through the setter,
            // which also raises has_memberIDList.
            if (instance.memberIDList == null)
                instance.memberIDList = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // Each tag-8 pair adds one element, so the bytes 08 03 08 07 give the list
                        // [3, 7]. A packed encoding, with tag byte 10 for wire type 2, matches no
                        // case here and is skipped as an unknown field.
                        instance.memberIDList.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_CANCEL_INTERACT DeserializeLengthDelimited(Stream stream, GC_CANCEL_INTERACT instance)
        {
            if (instance.memberIDList == null)
                instance.memberIDList = new List<int>();
            // The limit is the prefix value plus the position after the prefix. The loop stops
            // there and leaves any later bytes unread.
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
                        instance.memberIDList.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // A skipped field that crosses the limit leaves Position past it, and this raises an
            // error rather than returning the list read so far.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_CANCEL_INTERACT DeserializeLength(Stream stream, int length, GC_CANCEL_INTERACT instance)
        {
            if (instance.memberIDList == null)
                instance.memberIDList = new List<int>();
            // The caller-given length takes the place of the prefix. A length of 0 reads nothing
            // and returns the list unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.memberIDList.Add((int)ProtocolParser.ReadUInt64(stream));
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
        /// A null list writes nothing, and so does an empty one. Either reads back as an empty
        /// list. Negative IDs are sign-extended to 64 bits and take ten bytes each.
        /// </summary>
        public static void Serialize(Stream stream, GC_CANCEL_INTERACT instance)
        {
            if (instance.memberIDList != null)
            {
                foreach (var elem in instance.memberIDList)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, ((ulong)elem));
                }
            }
        }

        public static byte[] SerializeToBytes(GC_CANCEL_INTERACT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_CANCEL_INTERACT instance)
        {
            // The temporary array gives the byte count for the varint prefix written before the
            // elements.
            byte[] data = GC_CANCEL_INTERACT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
