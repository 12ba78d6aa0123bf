/*
 * A message carrying four integers, SceneID, Mode, Grade and EnterType, as protobuf fields 1 to 4.
 * Each is a varint whose presence is tracked by a flag that its setter raises. Reading walks the
 * stream tag by tag: the single-byte tags 8, 16, 24 and 32 map straight to the four setters, and
 * any other tag is decoded with ReadKey and skipped, so unknown fields do not stop the read.
 * Writing always emits SceneID and Mode, but emits Grade and EnterType only when their flags are
 * set. Every entry point ends up in the (stream, instance) overloads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_OPEN_COPYSCENE
    {
        public CG_OPEN_COPYSCENE()
        {
        }

        /// <summary>
        /// Each has_ flag starts false, and only the matching setter makes it true. Nothing resets
        /// the flags, so an instance that is reused for another read keeps any presence marked
        /// earlier.
        /// </summary>
        private bool m_isHave_SceneID;
        private int m_SceneID;
        public bool has_SceneID
        {
            get { return m_isHave_SceneID; }
        }

        public int SceneID
        {
            get { return m_SceneID; }
            set { m_SceneID = value; m_isHave_SceneID = true; }
        }

        private bool m_isHave_Mode;
        private int m_Mode;
        public bool has_Mode
        {
            get { return m_isHave_Mode; }
        }

        public int Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; m_isHave_Mode = true; }
        }

        private bool m_isHave_Grade;
        private int m_Grade;
        public bool has_Grade
        {
            get { return m_isHave_Grade; }
        }

        public int Grade
        {
            get { return m_Grade; }
            set { m_Grade = value; m_isHave_Grade = true; }
        }

        private bool m_isHave_EnterType;
        private int m_EnterType;
        public bool has_EnterType
        {
            get { return m_isHave_EnterType; }
        }

        public int EnterType
        {
            get { return m_EnterType; }
            set { m_EnterType = value; m_isHave_EnterType = true; }
        }

        public static CG_OPEN_COPYSCENE Deserialize(Stream stream)
        {
            var instance = new CG_OPEN_COPYSCENE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_OPEN_COPYSCENE DeserializeLengthDelimited(Stream stream)
        {
            CG_OPEN_COPYSCENE instance = new CG_OPEN_COPYSCENE();
            CG_OPEN_COPYSCENE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_OPEN_COPYSCENE DeserializeLength(Stream stream, int length)
        {
            CG_OPEN_COPYSCENE instance = new CG_OPEN_COPYSCENE();
            CG_OPEN_COPYSCENE.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the whole array as one message with no length prefix. Bytes after the message
        /// would be taken as more fields.
        /// </summary>
        public static CG_OPEN_COPYSCENE Deserialize(byte[] buffer)
        {
            CG_OPEN_COPYSCENE instance = new CG_OPEN_COPYSCENE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_OPEN_COPYSCENE Deserialize(byte[] buffer, CG_OPEN_COPYSCENE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each tag byte is the field number times 8 plus wire type 0, giving 8, 16, 24 and 32 for
        /// fields 1 to 4. A field 5 varint would arrive as byte 40, which matches no case, so it is
        /// decoded and skipped. Each matched case continues the loop without calling ReadKey.
        /// </summary>
        public static CG_OPEN_COPYSCENE Deserialize(Stream stream, CG_OPEN_COPYSCENE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // Truncating the 64-bit varint to int recovers negative values that were
                        // written with sign extension.
                        instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Reaching this point means the tag was not one of the four known ones. ReadKey
                // may read more bytes if the tag needs them, and SkipKey then drops the value.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_OPEN_COPYSCENE DeserializeLengthDelimited(Stream stream, CG_OPEN_COPYSCENE instance)
        {
            // For example, with a prefix of 6 and Position at 1 after reading it, the loop reads
            // up to position 7 and leaves any later bytes for the caller.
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
                        instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // A skipped field that crosses the limit leaves Position past it, and this raises an
            // error instead of returning a partly read message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_OPEN_COPYSCENE DeserializeLength(Stream stream, int length, CG_OPEN_COPYSCENE instance)
        {
            // Same as the length-delimited loop, but the caller supplies the byte count, so no
            // prefix is read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.EnterType = (int)ProtocolParser.ReadUInt64(stream);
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
        /// SceneID and Mode are written unconditionally, so an unset one is sent as 0 and reads
        /// back marked present. For example, SceneID 5 and Mode 2 with no Grade or EnterType give
        /// the bytes 08 05 10 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_OPEN_COPYSCENE instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.SceneID));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, ((ulong)instance.Mode));
            // Grade and EnterType are left out entirely when they were never assigned, so a reader
            // keeps has_Grade and has_EnterType false.
            if (instance.has_Grade)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.Grade));
            }
            if (instance.has_EnterType)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.EnterType));
            }
        }

        public static byte[] SerializeToBytes(CG_OPEN_COPYSCENE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_OPEN_COPYSCENE instance)
        {
            // The temporary array gives the byte count for the varint prefix written in front of
            // the message bytes.
            byte[] data = CG_OPEN_COPYSCENE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
