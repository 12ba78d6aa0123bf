/*
 * Defines three protocol-buffer message classes with hand-written read and write routines built on
 * SilentOrbit's ProtocolParser. Two carry guild data together with a nested _GDGPacketCheckData
 * record, and one carries a file path with a request type. Every public Deserialize overload feeds
 * a per-class ReadField dispatcher, either until the stream ends or, through ReadUntil, until a
 * computed byte limit is reached. Serialize writes fields in ascending field-number order, and the
 * length-delimited variants prefix that output with a varint byte count. Each property setter also
 * raises a matching has_ flag, which the classes expose but never consult when writing.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message with a check record at field 1 that Serialize requires, integer fields 2 to 4, and a
    /// byte payload at field 5 that is written only when non-null; ReadField accepts any subset of
    /// these and skips unknown fields.
    /// </summary>
    [Serializable]
    public class DG_LOAD_GUILD_RESULT
    {
        /// <summary>
        /// Each m_isHave_ flag pairs with the field after it and becomes true the first time that
        /// property's setter runs, even when the value assigned is null or zero; nothing in this
        /// class clears it again.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_loadresult;
        private int m_loadresult;
        private bool m_isHave_guildcount;
        private int m_guildcount;
        private bool m_isHave_guildatasize;
        private int m_guildatasize;
        private bool m_isHave_guilddata;
        private byte[] m_guilddata;

        public DG_LOAD_GUILD_RESULT()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the message must be the last thing in the stream; use
        /// the length-delimited or explicit-length overloads when more data follows it.
        /// </summary>
        public static DG_LOAD_GUILD_RESULT Deserialize(Stream stream)
        {
            return Deserialize(stream, new DG_LOAD_GUILD_RESULT());
        }

        public static DG_LOAD_GUILD_RESULT DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new DG_LOAD_GUILD_RESULT());
        }

        public static DG_LOAD_GUILD_RESULT DeserializeLength(Stream stream, int length)
        {
            return DeserializeLength(stream, length, new DG_LOAD_GUILD_RESULT());
        }

        public static DG_LOAD_GUILD_RESULT Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new DG_LOAD_GUILD_RESULT());
        }

        public static DG_LOAD_GUILD_RESULT Deserialize(byte[] buffer, DG_LOAD_GUILD_RESULT instance)
        {
            // Wrapping the array makes the end of the buffer the end of the message, so the whole
            // array is parsed as exactly one message.
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize((Stream)stream, instance);
            }
            return instance;
        }

        public static DG_LOAD_GUILD_RESULT Deserialize(Stream stream, DG_LOAD_GUILD_RESULT instance)
        {
            while (true)
            {
                // Here a -1 at a key position is the normal end of the message, whereas in
                // ReadUntil the same result means the input was truncated.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static DG_LOAD_GUILD_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_GUILD_RESULT instance)
        {
            // The prefix is a varint byte count; adding the current Position turns it into an
            // absolute end offset, e.g. a prefix of 12 read from offset 0 leaves Position at 1 and
            // gives a limit of 13. Streams that cannot report Position throw here.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static DG_LOAD_GUILD_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_GUILD_RESULT instance)
        {
            // The caller supplies the byte count instead of a prefix. A length of zero returns the
            // instance unchanged, and a negative length puts the limit behind Position, so the
            // loop is skipped and the exact-end check throws.
            return ReadUntil(stream, stream.Position + length, instance);
        }

        /// <summary>
        /// Parses fields until Position reaches limit. A field is read whole once its key is seen,
        /// so a final field can run past the limit; the check after the loop turns that into an
        /// InvalidOperationException instead of quietly consuming bytes that belong to whatever
        /// follows.
        /// </summary>
        private static DG_LOAD_GUILD_RESULT ReadUntil(Stream stream, long limit, DG_LOAD_GUILD_RESULT instance)
        {
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            if (stream.Position != limit)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Each case value is a complete single-byte key, (field number &lt;&lt; 3) | wire type: 10
        /// is field 1 length-delimited, 16, 24 and 32 are fields 2 to 4 as varints, and 42 is field
        /// 5 length-delimited. Any other byte, including the first byte of a multi-byte key, falls
        /// through to the generic reader below.
        /// </summary>
        private static void ReadField(Stream stream, int keyByte, DG_LOAD_GUILD_RESULT instance)
        {
            switch (keyByte)
            {
                case 10:
                    // If field 1 appears a second time, it is merged into the existing check
                    // record instead of replacing it.
                    if (instance.checkdata == null)
                    {
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    }
                    return;
                case 16:
                    // The varint is read as 64 bits and then truncated, so a negative int that
                    // Serialize sign-extended to ten bytes, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
                    // back as -1 after the cast.
                    instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    instance.guildcount = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 32:
                    instance.guildatasize = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 42:
                    // A second occurrence of field 5 replaces the earlier payload rather than
                    // appending to it.
                    instance.guilddata = ProtocolParser.ReadBytes(stream);
                    return;
            }
            // ReadKey combines the byte already read with any continuation bytes into a field
            // number and wire type. Field 0 cannot appear in valid protobuf data, so it signals a
            // misaligned or corrupt stream; any other unknown field is skipped according to its
            // wire type.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        /// <summary>
        /// Throws before writing anything if checkdata is null, so a failed call leaves the target
        /// stream untouched. Fields 2 to 4 are written even when their has_ flag is false, as zero,
        /// so after a round trip the reader's has_ flags for them are true.
        /// </summary>
        public static void Serialize(Stream stream, DG_LOAD_GUILD_RESULT instance)
        {
            if (instance.checkdata == null)
            {
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            }
            stream.WriteByte((byte)10);
            // The nested record is serialized into a scratch stream first because its byte length
            // must precede its body. GetBuffer exposes the internal array, which can be longer
            // than the data, so only checkLength bytes are copied out of it.
            using (MemoryStream checkStream = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(checkStream, instance.checkdata);
                uint checkLength = (uint)checkStream.Length;
                ProtocolParser.WriteUInt32(stream, checkLength);
                stream.Write(checkStream.GetBuffer(), 0, (int)checkLength);
            }
            stream.WriteByte((byte)16);
            // Casting an int to ulong sign-extends it, so a negative value takes ten varint bytes,
            // while values from 0 to 127 take one.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildcount);
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildatasize);
            if (instance.guilddata != null)
            {
                stream.WriteByte((byte)42);
                ProtocolParser.WriteBytes(stream, instance.guilddata);
            }
        }

        /// <summary>
        /// ToArray returns only the bytes that were written, unlike the GetBuffer call in
        /// Serialize.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_GUILD_RESULT instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The message is serialized into a temporary array first so its length can be written
        /// before the body; this output is what DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_LOAD_GUILD_RESULT instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True once checkdata has been assigned, either by the caller or by ReadField when field 1
        /// is parsed; a message deserialized without field 1 leaves it false.
        /// </summary>
        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_loadresult
        {
            get { return m_isHave_loadresult; }
        }

        public int loadresult
        {
            get { return m_loadresult; }
            set
            {
                m_loadresult = value;
                m_isHave_loadresult = true;
            }
        }

        public bool has_guildcount
        {
            get { return m_isHave_guildcount; }
        }

        public int guildcount
        {
            get { return m_guildcount; }
            set
            {
                m_guildcount = value;
                m_isHave_guildcount = true;
            }
        }

        public bool has_guildatasize
        {
            get { return m_isHave_guildatasize; }
        }

        public int guildatasize
        {
            get { return m_guildatasize; }
            set
            {
                m_guildatasize = value;
                m_isHave_guildatasize = true;
            }
        }

        public bool has_guilddata
        {
            get { return m_isHave_guilddata; }
        }

        public byte[] guilddata
        {
            get { return m_guilddata; }
            set
            {
                m_guilddata = value;
                m_isHave_guilddata = true;
            }
        }
    }

    /// <summary>
    /// Uses the same encoding scheme as DG_LOAD_GUILD_RESULT but has no load result: the check
    /// record is at field 1, integer fields are at 2 and 3, and the byte payload moves to field 4,
    /// so its key byte is 34 instead of 42.
    /// </summary>
    [Serializable]
    public class GD_SAVE_GUILD
    {
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_guildcount;
        private int m_guildcount;
        private bool m_isHave_guilddatasize;
        private int m_guilddatasize;
        private bool m_isHave_guilddata;
        private byte[] m_guilddata;

        public GD_SAVE_GUILD()
        {
        }

        public static GD_SAVE_GUILD Deserialize(Stream stream)
        {
            return Deserialize(stream, new GD_SAVE_GUILD());
        }

        public static GD_SAVE_GUILD DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new GD_SAVE_GUILD());
        }

        public static GD_SAVE_GUILD DeserializeLength(Stream stream, int length)
        {
            return DeserializeLength(stream, length, new GD_SAVE_GUILD());
        }

        public static GD_SAVE_GUILD Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new GD_SAVE_GUILD());
        }

        public static GD_SAVE_GUILD Deserialize(byte[] buffer, GD_SAVE_GUILD instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize((Stream)stream, instance);
            }
            return instance;
        }

        public static GD_SAVE_GUILD Deserialize(Stream stream, GD_SAVE_GUILD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static GD_SAVE_GUILD DeserializeLengthDelimited(Stream stream, GD_SAVE_GUILD instance)
        {
            // Same limit computation as in the load-result message: the prefix plus the current
            // Position gives the absolute end offset of this message.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static GD_SAVE_GUILD DeserializeLength(Stream stream, int length, GD_SAVE_GUILD instance)
        {
            return ReadUntil(stream, stream.Position + length, instance);
        }

        private static GD_SAVE_GUILD ReadUntil(Stream stream, long limit, GD_SAVE_GUILD instance)
        {
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            if (stream.Position != limit)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Keys here are 10 for field 1 length-delimited, 16 and 24 for varint fields 2 and 3, and
        /// 34, which is (4 &lt;&lt; 3) | 2, for the payload. A 42 key would fall through to the
        /// skip path, not into guilddata.
        /// </summary>
        private static void ReadField(Stream stream, int keyByte, GD_SAVE_GUILD instance)
        {
            switch (keyByte)
            {
                case 10:
                    if (instance.checkdata == null)
                    {
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    }
                    return;
                case 16:
                    instance.guildcount = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    instance.guilddatasize = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 34:
                    instance.guilddata = ProtocolParser.ReadBytes(stream);
                    return;
            }
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, GD_SAVE_GUILD instance)
        {
            if (instance.checkdata == null)
            {
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            }
            stream.WriteByte((byte)10);
            using (MemoryStream checkStream = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(checkStream, instance.checkdata);
                uint checkLength = (uint)checkStream.Length;
                ProtocolParser.WriteUInt32(stream, checkLength);
                stream.Write(checkStream.GetBuffer(), 0, (int)checkLength);
            }
            // guildcount and guilddatasize are written unconditionally, so a receiver cannot tell
            // an unset value from an explicit zero.
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildcount);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guilddatasize);
            // A payload that is empty but non-null is still written, as key byte 34 followed by a
            // zero length.
            if (instance.guilddata != null)
            {
                stream.WriteByte((byte)34);
                ProtocolParser.WriteBytes(stream, instance.guilddata);
            }
        }

        public static byte[] SerializeToBytes(GD_SAVE_GUILD instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GD_SAVE_GUILD instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_guildcount
        {
            get { return m_isHave_guildcount; }
        }

        public int guildcount
        {
            get { return m_guildcount; }
            set
            {
                m_guildcount = value;
                m_isHave_guildcount = true;
            }
        }

        public bool has_guilddatasize
        {
            get { return m_isHave_guilddatasize; }
        }

        public int guilddatasize
        {
            get { return m_guilddatasize; }
            set
            {
                m_guilddatasize = value;
                m_isHave_guilddatasize = true;
            }
        }

        public bool has_guilddata
        {
            get { return m_isHave_guilddata; }
        }

        /// <summary>
        /// Assigning null still sets has_guilddata, yet Serialize then leaves the field out, so the
        /// flag and the wire output can disagree.
        /// </summary>
        public byte[] guilddata
        {
            get { return m_guilddata; }
            set
            {
                m_guilddata = value;
                m_isHave_guilddata = true;
            }
        }
    }

    /// <summary>
    /// Small request message with a UTF-8 string at field 1, which Serialize requires, and an
    /// integer request type at field 2, read and written with the same scheme as the guild
    /// messages.
    /// </summary>
    [Serializable]
    public class CG_ASKFORPIC_SIGN
    {
        private bool m_isHave_filePath;
        private string m_filePath;
        private bool m_isHave_reqSignType;
        private int m_reqSignType;

        public CG_ASKFORPIC_SIGN()
        {
        }

        public static CG_ASKFORPIC_SIGN Deserialize(Stream stream)
        {
            return Deserialize(stream, new CG_ASKFORPIC_SIGN());
        }

        public static CG_ASKFORPIC_SIGN DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new CG_ASKFORPIC_SIGN());
        }

        public static CG_ASKFORPIC_SIGN DeserializeLength(Stream stream, int length)
        {
            return DeserializeLength(stream, length, new CG_ASKFORPIC_SIGN());
        }

        public static CG_ASKFORPIC_SIGN Deserialize(byte[] buffer)
        {
            return Deserialize(buffer, new CG_ASKFORPIC_SIGN());
        }

        public static CG_ASKFORPIC_SIGN Deserialize(byte[] buffer, CG_ASKFORPIC_SIGN instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize((Stream)stream, instance);
            }
            return instance;
        }

        public static CG_ASKFORPIC_SIGN Deserialize(Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static CG_ASKFORPIC_SIGN DeserializeLengthDelimited(Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static CG_ASKFORPIC_SIGN DeserializeLength(Stream stream, int length, CG_ASKFORPIC_SIGN instance)
        {
            return ReadUntil(stream, stream.Position + length, instance);
        }

        private static CG_ASKFORPIC_SIGN ReadUntil(Stream stream, long limit, CG_ASKFORPIC_SIGN instance)
        {
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
            if (stream.Position != limit)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// 10 is field 1 length-delimited, which carries the string, and 16 is field 2 as a varint.
        /// </summary>
        private static void ReadField(Stream stream, int keyByte, CG_ASKFORPIC_SIGN instance)
        {
            switch (keyByte)
            {
                case 10:
                    // ReadString reads a length-prefixed UTF-8 string, which mirrors the UTF-8
                    // encoding that Serialize uses.
                    instance.filePath = ProtocolParser.ReadString(stream);
                    return;
                case 16:
                    instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0u)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            // filePath is the only field checked; an empty string passes this check and is written
            // as key 10 followed by a zero length.
            if (instance.filePath == null)
            {
                throw new ArgumentNullException("filePath", "Required by proto specification.");
            }
            stream.WriteByte((byte)10);
            // The length prefix counts UTF-8 bytes, not characters, so a path with non-ASCII
            // characters produces a prefix larger than filePath.Length.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.filePath));
            stream.WriteByte((byte)16);
            // reqSignType is written even if it was never set, as zero.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
        }

        public static byte[] SerializeToBytes(CG_ASKFORPIC_SIGN instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_filePath
        {
            get { return m_isHave_filePath; }
        }

        /// <summary>
        /// Assigning null raises has_filePath, but Serialize then throws ArgumentNullException for
        /// the missing required field.
        /// </summary>
        public string filePath
        {
            get { return m_filePath; }
            set
            {
                m_filePath = value;
                m_isHave_filePath = true;
            }
        }

        public bool has_reqSignType
        {
            get { return m_isHave_reqSignType; }
        }

        public int reqSignType
        {
            get { return m_reqSignType; }
            set
            {
                m_reqSignType = value;
                m_isHave_reqSignType = true;
            }
        }
    }
}
