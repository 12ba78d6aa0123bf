/*
 * Encodes and decodes a protocol buffer message holding one varint int, nType as field 1, and
 * three repeated varint int fields: nSceneID as field 2, nPosx as field 3 and nPosz as field 4.
 * Repeated values travel unpacked, with one key byte before each element, and decoding appends
 * each value to its list, so the lists grow in the order the elements appear. Every decoder first
 * replaces any null list with an empty one through the setter. The three lists are filled
 * independently, and the code keeps no link between their lengths. Serialize writes nType and then
 * each list in field order, skipping null lists.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_COPYSCENE_NAVIGATION
    {
        private bool m_isHave_nType;
        private int  m_nType;
        private bool m_isHave_nSceneID;
        /// <summary>
        /// The lists start empty, not null, but their has_ flags stay false until a setter assigns
        /// a list; adding to a list through the getter does not change the flag.
        /// </summary>
        private List<int> m_nSceneID = new List<int>();
        private bool m_isHave_nPosx;
        private List<int> m_nPosx = new List<int>();
        private bool m_isHave_nPosz;
        private List<int> m_nPosz = new List<int>();

        public GC_COPYSCENE_NAVIGATION()
        { }

        #region static interface

        public static GC_COPYSCENE_NAVIGATION Deserialize(Stream stream)
        {
            GC_COPYSCENE_NAVIGATION instance = new GC_COPYSCENE_NAVIGATION();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION DeserializeLengthDelimited(Stream stream)
        {
            GC_COPYSCENE_NAVIGATION instance = new GC_COPYSCENE_NAVIGATION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION DeserializeLength(Stream stream, int length)
        {
            GC_COPYSCENE_NAVIGATION instance = new GC_COPYSCENE_NAVIGATION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION Deserialize(byte[] buffer)
        {
            GC_COPYSCENE_NAVIGATION instance = new GC_COPYSCENE_NAVIGATION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION Deserialize(byte[] buffer, GC_COPYSCENE_NAVIGATION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION Deserialize(Stream stream, GC_COPYSCENE_NAVIGATION instance)
        {
            // A caller may have set a list to null. Replacing it here lets the Add calls below
            // run, and because the replacement goes through the setter, the matching has_ flag
            // becomes true even when the stream holds no element for that field.
            if (instance.nSceneID == null)
                instance.nSceneID = new List<int>();
            if (instance.nPosx == null)
                instance.nPosx = new List<int>();
            if (instance.nPosz == null)
                instance.nPosz = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 as a varint, and each occurrence appends one element, so
                    // the same key three times yields three entries. Decoding into an instance
                    // that already holds items appends after them rather than clearing them.
                    case 16:
                        instance.nSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.nPosx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 32 is field 4 as a varint, since (4 << 3) | 0 = 32.
                    case 32:
                        instance.nPosz.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // A repeated field sent in packed form arrives under a length-delimited key, such
                // as 18 for field 2, and is skipped here with its values unread.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION DeserializeLengthDelimited(Stream stream, GC_COPYSCENE_NAVIGATION instance)
        {
            if (instance.nSceneID == null)
                instance.nSceneID = new List<int>();
            if (instance.nPosx == null)
                instance.nPosx = new List<int>();
            if (instance.nPosz == null)
                instance.nPosz = new List<int>();
            // From here on the loop stops at the absolute end offset, not at end of stream, so
            // bytes after the message stay unread.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.nPosx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.nPosz.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // Thrown when the last element's varint runs past the end offset set by the prefix.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_COPYSCENE_NAVIGATION DeserializeLength(Stream stream, int length, GC_COPYSCENE_NAVIGATION instance)
        {
            if (instance.nSceneID == null)
                instance.nSceneID = new List<int>();
            if (instance.nPosx == null)
                instance.nPosx = new List<int>();
            if (instance.nPosz == null)
                instance.nPosz = new List<int>();
            // With length 0 the loop is skipped, and the instance comes back with its lists only
            // made non-null.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.nType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nSceneID.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.nPosx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.nPosz.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        #endregion

        #region serialization
        public static void Serialize(Stream stream, GC_COPYSCENE_NAVIGATION instance)
        {
            // nType is always written, as 08 followed by its varint, even when has_nType is false.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
            // A null list writes nothing, and so does an empty one; both read back as an empty
            // list.
            if (instance.nSceneID != null)
            {
                foreach (int nSceneIDItem in instance.nSceneID)
                {
                    // Each element repeats its key byte. nType = 1 and nSceneID = [2, 3] with
                    // empty position lists gives 08 01 10 02 10 03.
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)nSceneIDItem);
                }
            }
            if (instance.nPosx != null)
            {
                foreach (int nPosxItem in instance.nPosx)
                {
                    stream.WriteByte(24);
                    // The int is sign-extended to ulong, so a negative coordinate takes ten varint
                    // bytes and decodes back to the same int.
                    ProtocolParser.WriteUInt64(stream, (ulong)nPosxItem);
                }
            }
            if (instance.nPosz != null)
            {
                foreach (int nPoszItem in instance.nPosz)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)nPoszItem);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_COPYSCENE_NAVIGATION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_COPYSCENE_NAVIGATION instance)
        {
            // For the six-byte body above, the output is 06 08 01 10 02 10 03.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        public int nType
        {
            get { return m_nType; }
            set 
            {
                m_nType = value;
                m_isHave_nType = true;
            }
        }

        public bool has_nType { get { return m_isHave_nType; } }

        /// <summary>
        /// Assigning a list, null included, marks the field present. The getter returns the stored
        /// list itself, so edits made through it show up in the next Serialize.
        /// </summary>
        public List<int> nSceneID
        {
            get { return m_nSceneID; }
            set 
            {
                m_nSceneID = value;
                m_isHave_nSceneID = true;
            }
        }

        /// <summary>
        /// True after any assignment to nSceneID, including the null-to-empty replacement done by
        /// the decoders.
        /// </summary>
        public bool has_nSceneID { get { return m_isHave_nSceneID; } }

        public List<int> nPosx
        {
            get { return m_nPosx; }
            set 
            {
                m_nPosx = value;
                m_isHave_nPosx = true;
            }
        }

        public bool has_nPosx { get { return m_isHave_nPosx; } }

        public List<int> nPosz
        {
            get { return m_nPosz; }
            set 
            {
                m_nPosz = value;
                m_isHave_nPosz = true;
            }
        }

        public bool has_nPosz { get { return m_isHave_nPosz; } }

    }
}
