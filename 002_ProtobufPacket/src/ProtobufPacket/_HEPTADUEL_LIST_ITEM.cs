/*
 * Encodes and decodes a nine-field protocol buffer record made of a UTF-8 name, seven int values
 * and a ulong guid. Decoding uses two loops that share ReadField and SkipUnknown: one runs to the
 * end of the stream, the other to a byte limit taken from a length prefix or an argument.
 * Serialize requires name to be non-null and then writes all nine fields in field-number order
 * whatever their has_ flags say. The has_ flags are turned on only by the property setters, so
 * they show which fields a decode or a caller has assigned.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class _HEPTADUEL_LIST_ITEM
    {
        /// <summary>
        /// Each value is paired with a presence flag that only the matching setter sets to true.
        /// </summary>
        private bool m_isHave_name;
        private string m_name;
        private bool m_isHave_place;
        private int m_place;
        private bool m_isHave_group;
        private int m_group;
        private bool m_isHave_score;
        private int m_score;
        private bool m_isHave_profession;
        private int m_profession;
        private bool m_isHave_sex;
        private int m_sex;
        private bool m_isHave_finalGroup;
        private int m_finalGroup;
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_placeForGroup;
        private int m_placeForGroup;

        public _HEPTADUEL_LIST_ITEM()
        {
        }

        public static _HEPTADUEL_LIST_ITEM Deserialize(Stream stream)
        {
            var instance = new _HEPTADUEL_LIST_ITEM();
            Deserialize(stream, instance);
            return instance;
        }

        public static _HEPTADUEL_LIST_ITEM DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _HEPTADUEL_LIST_ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _HEPTADUEL_LIST_ITEM DeserializeLength(Stream stream, int length)
        {
            var instance = new _HEPTADUEL_LIST_ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream covers the whole buffer, so every byte of it is parsed as this record.
        /// </summary>
        public static _HEPTADUEL_LIST_ITEM Deserialize(byte[] buffer)
        {
            var instance = new _HEPTADUEL_LIST_ITEM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _HEPTADUEL_LIST_ITEM Deserialize(byte[] buffer, _HEPTADUEL_LIST_ITEM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only when ReadByte returns -1. Fields missing from the input leave the instance's
        /// earlier values and flags untouched, which matters when an existing instance is passed in
        /// for reuse.
        /// </summary>
        public static _HEPTADUEL_LIST_ITEM Deserialize(Stream stream, _HEPTADUEL_LIST_ITEM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (ReadField(stream, keyByte, instance))
                    continue;
                SkipUnknown(stream, keyByte);
            }
            return instance;
        }

        /// <summary>
        /// The varint length counts bytes after the prefix itself, so limit is that count plus the
        /// current Position; the stream must be seekable enough to report Position.
        /// </summary>
        public static _HEPTADUEL_LIST_ITEM DeserializeLengthDelimited(Stream stream, _HEPTADUEL_LIST_ITEM instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static _HEPTADUEL_LIST_ITEM DeserializeLength(Stream stream, int length, _HEPTADUEL_LIST_ITEM instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Ending exactly on limit is the only normal exit. Overrunning it throws
        /// InvalidOperationException, and running out of data before it throws
        /// EndOfStreamException.
        /// </summary>
        private static _HEPTADUEL_LIST_ITEM ReadUntil(Stream stream, long limit, _HEPTADUEL_LIST_ITEM instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (ReadField(stream, keyByte, instance))
                    continue;
                SkipUnknown(stream, keyByte);
            }
            return instance;
        }

        /// <summary>
        /// Key bytes are field number times eight plus wire type. 10 is field 1 with wire type 2
        /// (length-delimited string), and 16 through 72 are fields 2 to 9 with wire type 0
        /// (varint). Only these single-byte keys are recognised; others fall to SkipUnknown.
        /// </summary>
        private static bool ReadField(Stream stream, int keyByte, _HEPTADUEL_LIST_ITEM instance)
        {
            switch (keyByte)
            {
                case 10:
                    // ReadString reads a varint byte length and then that many bytes, decoded as
                    // UTF-8.
                    instance.name = ProtocolParser.ReadString(stream);
                    return true;
                case 16:
                    instance.place = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 24:
                    instance.group = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 32:
                    instance.score = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 40:
                    instance.profession = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 48:
                    instance.sex = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 56:
                    instance.finalGroup = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
                case 64:
                    // guid is kept as the full 64-bit varint, while the other numeric fields are
                    // truncated to int when cast.
                    instance.guid = ProtocolParser.ReadUInt64(stream);
                    return true;
                case 72:
                    instance.placeForGroup = (int)ProtocolParser.ReadUInt64(stream);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// ReadKey completes a key that spans more than one byte, and SkipKey consumes its value by
        /// wire type. A field number of 0 cannot occur in valid protobuf, so it is reported as a
        /// corrupt stream.
        /// </summary>
        private static void SkipUnknown(Stream stream, int keyByte)
        {
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, _HEPTADUEL_LIST_ITEM instance)
        {
            // The check comes before any write, so a null name leaves the stream untouched.
            if (instance.name == null)
                throw new ArgumentNullException("name", "Required by proto specification.");
            stream.WriteByte(10);
            // WriteBytes writes the UTF-8 byte count as a varint and then the bytes. For example,
            // name "ab" produces 0A 02 61 62.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
            stream.WriteByte(16);
            // Ints are widened to ulong before varint encoding. Non-negative values stay short,
            // but a negative place such as -1 becomes ten bytes and decodes back to -1 through the
            // int cast.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.place);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.group);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.score);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.finalGroup);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, instance.guid);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.placeForGroup);
        }

        /// <summary>
        /// The MemoryStream's bytes are copied out with ToArray before it is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(_HEPTADUEL_LIST_ITEM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The payload is built in full first so that its length can be written as a varint prefix
        /// ahead of it; DeserializeLengthDelimited reads this framing back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _HEPTADUEL_LIST_ITEM instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_name
        {
            get { return m_isHave_name; }
        }

        /// <summary>
        /// Assigning null still marks has_name true, but Serialize will then throw.
        /// </summary>
        public string name
        {
            get { return m_name; }
            set
            {
                m_name = value;
                m_isHave_name = true;
            }
        }

        public bool has_place
        {
            get { return m_isHave_place; }
        }

        public int place
        {
            get { return m_place; }
            set
            {
                m_place = value;
                m_isHave_place = true;
            }
        }

        public bool has_group
        {
            get { return m_isHave_group; }
        }

        public int group
        {
            get { return m_group; }
            set
            {
                m_group = value;
                m_isHave_group = true;
            }
        }

        public bool has_score
        {
            get { return m_isHave_score; }
        }

        public int score
        {
            get { return m_score; }
            set
            {
                m_score = value;
                m_isHave_score = true;
            }
        }

        public bool has_profession
        {
            get { return m_isHave_profession; }
        }

        public int profession
        {
            get { return m_profession; }
            set
            {
                m_profession = value;
                m_isHave_profession = true;
            }
        }

        public bool has_sex
        {
            get { return m_isHave_sex; }
        }

        public int sex
        {
            get { return m_sex; }
            set
            {
                m_sex = value;
                m_isHave_sex = true;
            }
        }

        public bool has_finalGroup
        {
            get { return m_isHave_finalGroup; }
        }

        public int finalGroup
        {
            get { return m_finalGroup; }
            set
            {
                m_finalGroup = value;
                m_isHave_finalGroup = true;
            }
        }

        public bool has_guid
        {
            get { return m_isHave_guid; }
        }

        /// <summary>
        /// The only unsigned field, so it is written and read without casts.
        /// </summary>
        public ulong guid
        {
            get { return m_guid; }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }

        public bool has_placeForGroup
        {
            get { return m_isHave_placeForGroup; }
        }

        public int placeForGroup
        {
            get { return m_placeForGroup; }
            set
            {
                m_placeForGroup = value;
                m_isHave_placeForGroup = true;
            }
        }
    }
}
