/*
 * Holds an invite-view message with two repeated int lists and three single ints, and converts it
 * to and from protobuf wire format. Each value has a has_ flag that only its property setter
 * raises. All three Deserialize variants share one loop: one-byte keys for fields 1 to 5 are
 * matched directly and their varint values read, and anything else is decoded with ReadKey and
 * skipped. Repeated entries are appended to the existing lists, so reusing an instance accumulates
 * values. Serialize writes the lists, sceneclass and grade unconditionally, but writes Tier only
 * when has_Tier is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_COPYSCENE_INVITEVIEW
    {
        public GC_COPYSCENE_INVITEVIEW() {}
        /// <summary>
        /// The has_ flag for a list changes only when the whole list is replaced through the
        /// setter. Add calls made during deserialization leave it false for the default list.
        /// </summary>
        private bool m_isHave_playerguid = false;
        private List<ulong> m_playerguid = new List<ulong>();
        public bool has_playerguid
        {
            get { return m_isHave_playerguid; }
        }
        public List<ulong> playerguid
        {
            get { return m_playerguid; }
            // Assigning null is accepted here and still sets the flag; the deserializers and
            // Serialize check for null lists.
            set { m_playerguid = value; m_isHave_playerguid = true; }
        }

        private bool m_isHave_playerstatus = false;
        private List<int> m_playerstatus = new List<int>();
        public bool has_playerstatus
        {
            get { return m_isHave_playerstatus; }
        }
        public List<int> playerstatus
        {
            get { return m_playerstatus; }
            set { m_playerstatus = value; m_isHave_playerstatus = true; }
        }

        private bool m_isHave_sceneclass = false;
        /// <summary>
        /// sceneclass, grade and Tier start at 0 with their has_ flag false until assigned, and a
        /// decoded field assigns through the setter.
        /// </summary>
        private int m_sceneclass;
        public bool has_sceneclass
        {
            get { return m_isHave_sceneclass; }
        }
        public int sceneclass
        {
            get { return m_sceneclass; }
            set { m_sceneclass = value; m_isHave_sceneclass = true; }
        }

        private bool m_isHave_grade = false;
        private int m_grade;
        public bool has_grade
        {
            get { return m_isHave_grade; }
        }
        public int grade
        {
            get { return m_grade; }
            set { m_grade = value; m_isHave_grade = true; }
        }

        private bool m_isHave_Tier = false;
        private int m_Tier;
        public bool has_Tier
        {
            get { return m_isHave_Tier; }
        }
        public int Tier
        {
            get { return m_Tier; }
            set { m_Tier = value; m_isHave_Tier = true; }
        }
        public static GC_COPYSCENE_INVITEVIEW Deserialize(Stream stream)
        {
            GC_COPYSCENE_INVITEVIEW instance = new GC_COPYSCENE_INVITEVIEW();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_COPYSCENE_INVITEVIEW DeserializeLengthDelimited(Stream stream)
        {
            GC_COPYSCENE_INVITEVIEW instance = new GC_COPYSCENE_INVITEVIEW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_COPYSCENE_INVITEVIEW DeserializeLength(Stream stream, int length)
        {
            GC_COPYSCENE_INVITEVIEW instance = new GC_COPYSCENE_INVITEVIEW();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads it to its end.
        /// </summary>
        public static GC_COPYSCENE_INVITEVIEW Deserialize(byte[] buffer)
        {
            GC_COPYSCENE_INVITEVIEW instance = new GC_COPYSCENE_INVITEVIEW();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_COPYSCENE_INVITEVIEW Deserialize(byte[] buffer, GC_COPYSCENE_INVITEVIEW instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Null lists are replaced first so the Add calls below cannot fail. The replacement goes
        /// through the setter and so sets the has_ flag.
        /// </summary>
        public static GC_COPYSCENE_INVITEVIEW Deserialize(Stream stream, GC_COPYSCENE_INVITEVIEW instance)
        {
            if(instance.playerguid == null)
                instance.playerguid = new List<ulong>();
            if(instance.playerstatus == null)
                instance.playerstatus = new List<int>();
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                // Each case is a whole protobuf key byte, (field << 3) | wire type, with wire type
                // 0 (varint): 8 is field 1, 16 field 2, 24 field 3, 32 field 4 and 40 field 5.
                // Matching the raw byte works because field numbers below 16 fit in a one-byte
                // key. A match consumes its value and continues, bypassing ReadKey.
                switch (key)
                {
                    case 8:
                        instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // Int fields travel as 64-bit varints, and the cast back to int keeps the
                        // low 32 bits. A value written as -1 (ulong 18446744073709551615)
                        // therefore reads back as -1.
                        instance.playerstatus.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Only keys not matched above reach here. That includes these field numbers with
                // another wire type, such as a packed list under key 10, which are skipped rather
                // than stored.
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            return instance;
        }

        public static GC_COPYSCENE_INVITEVIEW DeserializeLengthDelimited(Stream stream, GC_COPYSCENE_INVITEVIEW instance)
        {
            if(instance.playerguid == null)
                instance.playerguid = new List<ulong>();
            if(instance.playerstatus == null)
                instance.playerstatus = new List<int>();
            // Reads the varint body length and turns it into an absolute end offset on the stream,
            // so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();
                switch (key)
                {
                    case 8:
                        instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.playerstatus.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            // Ending past the limit means the last field's value crossed the declared body length.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        public static GC_COPYSCENE_INVITEVIEW DeserializeLength(Stream stream, int length, GC_COPYSCENE_INVITEVIEW instance)
        {
            if(instance.playerguid == null)
                instance.playerguid = new List<ulong>();
            if(instance.playerstatus == null)
                instance.playerstatus = new List<int>();
            // The caller supplies the body length, so no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();
                switch (key)
                {
                    case 8:
                        instance.playerguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.playerstatus.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var field = ProtocolParser.ReadKey((byte)key, stream);

                switch (field.Field)
                {
                    case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }

            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            
            return instance;
        }

        /// <summary>
        /// Repeated values are written with one key per element, not packed, which is the form the
        /// readers match directly.
        /// </summary>
        public static void Serialize(Stream stream, GC_COPYSCENE_INVITEVIEW instance)
        {
            if(instance.playerguid != null)
            {
                foreach (ulong playerguidItem in instance.playerguid)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, playerguidItem);
                }
            }
            if(instance.playerstatus != null)
            {
                foreach (int playerstatusItem in instance.playerstatus)
                {
                    stream.WriteByte(16);
                    // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte
                    // varint. Non-negative values take only as many bytes as needed; for example,
                    // 300 takes two.
                    ProtocolParser.WriteUInt64(stream, (ulong)playerstatusItem);
                }
            }
            // sceneclass and grade are written whether or not their has_ flag is set, so an unset
            // value goes out as 0.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclass);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.grade);
            // Tier alone is optional on output. When has_Tier is false, no key 40 is written and a
            // reader leaves its Tier at the default.
            if (instance.has_Tier)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Tier);
            }
        }

        /// <summary>
        /// Serializes into a growing MemoryStream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_COPYSCENE_INVITEVIEW instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized to a buffer first because the length prefix must come before it,
        /// and the body's size is only known after writing.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_COPYSCENE_INVITEVIEW instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}
