/*
 * Converts four network message types to and from the protocol buffers wire format, using the
 * ProtocolParser helpers for varints, keys and skipping. Each type offers the same set of methods:
 * stream readers that stop at end of stream, readers bounded by a length prefix or by a
 * caller-given length, byte-array wrappers over a MemoryStream, and writers that mirror them.
 * Readers fill an instance through its property setters, which also raise the matching has_ flag,
 * so the flags report which scalar fields arrived. SerializeLengthDelimited produces exactly the
 * framing that DeserializeLengthDelimited consumes: a varint byte count followed by the message
 * body.
 */
namespace ProtobufPacket
{
    using System;
    using SilentOrbit.ProtocolBuffers;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Message carrying a repeated list of _TRANSSTONE entries as field 1 and a single int as field
    /// 2, with each list entry nested as a length-delimited sub-message.
    /// </summary>
    [Serializable]
    public class GC_TRANSSTONE_SYNC
    {
        /// <summary>
        /// Set only by the TransStone setter; readers append to the existing list through the
        /// getter, so decoding entries alone leaves this false.
        /// </summary>
        private bool m_isHave_TransStone;
        private bool m_isHave_CurTransStone;
        /// <summary>
        /// Stored as int but carried on the wire as a varint of its ulong cast, so a value read
        /// back is cut to its low 32 bits.
        /// </summary>
        private int m_CurTransStone;

        /// <summary>
        /// Starts as an empty list rather than null, so a fresh instance can be appended to without
        /// the readers' null guard firing.
        /// </summary>
        private List<_TRANSSTONE> m_TransStone = new List<_TRANSSTONE>();

        /// <summary>
        /// Reads an unbounded message: decoding goes on until the stream reports its end, so the
        /// stream must hold this one message and nothing after it.
        /// </summary>
        public static GC_TRANSSTONE_SYNC Deserialize(Stream stream)
        {
            GC_TRANSSTONE_SYNC instance = new GC_TRANSSTONE_SYNC();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body and stops exactly at that boundary, leaving
        /// any following data in the stream unread.
        /// </summary>
        public static GC_TRANSSTONE_SYNC DeserializeLengthDelimited(Stream stream)
        {
            GC_TRANSSTONE_SYNC instance = new GC_TRANSSTONE_SYNC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Works like the length-prefixed reader, but the byte count comes from the caller instead
        /// of the stream.
        /// </summary>
        public static GC_TRANSSTONE_SYNC DeserializeLength(Stream stream, int length)
        {
            GC_TRANSSTONE_SYNC instance = new GC_TRANSSTONE_SYNC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream wraps the caller's array and is disposed when decoding ends; the whole
        /// array is treated as one message.
        /// </summary>
        public static GC_TRANSSTONE_SYNC Deserialize(byte[] buffer)
        {
            GC_TRANSSTONE_SYNC instance = new GC_TRANSSTONE_SYNC();
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance: scalar fields are overwritten, while list entries are
        /// appended after whatever the list already holds.
        /// </summary>
        public static GC_TRANSSTONE_SYNC Deserialize(byte[] buffer, GC_TRANSSTONE_SYNC instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads one key byte at a time and dispatches on it; end of stream between fields is the
        /// normal way out, while a stream cut inside a field is left to ProtocolParser.
        /// </summary>
        public static GC_TRANSSTONE_SYNC Deserialize(Stream stream, GC_TRANSSTONE_SYNC instance)
        {
            // Only a caller that assigned null to TransStone reaches this; going through the
            // setter also marks has_TransStone.
            if (instance.TransStone == null)
                instance.TransStone = new List<_TRANSSTONE>();
            while (true)
            {
                // ReadByte returns -1 at end of stream and 0 to 255 otherwise, so the switch only
                // sees real bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, (1 << 3) | 2, the length-delimited form
                    // used for each nested _TRANSSTONE.
                    case 10:
                        // The nested reader works on the same stream, so this loop resumes right
                        // after the entry; each key-10 occurrence adds one entry, in stream order.
                        instance.TransStone.Add(_TRANSSTONE.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 16 is field 2 with wire type 0, (2 << 3) | 0, a varint. For example, -1
                    // written by Serialize as ulong 0xFFFFFFFFFFFFFFFF comes back through this
                    // cast as -1, since only the low 32 bits are kept.
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte starts a key not matched directly: an unknown field, a field
                    // number of 16 or more whose key spans several bytes, or a known field with
                    // another wire type; ReadKey finishes decoding the key from the stream.
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        // Protocol buffer field numbers start at 1, so a zero field means the
                        // reader is out of step with the data, and going on would misread
                        // everything after it.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are consumed according to their wire type and dropped, so
                        // messages with extra fields still decode.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_TRANSSTONE_SYNC DeserializeLengthDelimited(Stream stream, GC_TRANSSTONE_SYNC instance)
        {
            if (instance.TransStone == null)
                instance.TransStone = new List<_TRANSSTONE>();
            // The prefix is read as a varint; adding the current position turns the byte count
            // into an absolute end offset, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the end offset exactly ends the message; going past it means a field or
                // skipped value ran beyond the declared length, which is reported instead of
                // reading on into the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the declared end is an
                // error here, because the prefix promised more data.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.TransStone.Add(_TRANSSTONE.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_TRANSSTONE_SYNC DeserializeLength(Stream stream, int length, GC_TRANSSTONE_SYNC instance)
        {
            if (instance.TransStone == null)
                instance.TransStone = new List<_TRANSSTONE>();
            // A length of 0 returns at once with nothing read; a negative length puts the limit
            // behind the current position, so the first check throws "Read past max limit".
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.TransStone.Add(_TRANSSTONE.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes the list entries first, in list order, then field 2. Worked example: one entry
        /// whose body is 3 bytes and CurTransStone 5 gives 10, 3, the 3 body bytes, 16, 5, seven
        /// bytes in all.
        /// </summary>
        public static void Serialize(Stream stream, GC_TRANSSTONE_SYNC instance)
        {
            // A null or empty list writes nothing for field 1, and a reader then sees no entries.
            if (instance.TransStone != null)
            {
                foreach (_TRANSSTONE t in instance.TransStone)
                {
                    stream.WriteByte(10);
                    // Each entry is rendered into its own buffer first because its byte count must
                    // be written ahead of its body.
                    using (MemoryStream ms0 = new MemoryStream())
                    {
                        _TRANSSTONE.Serialize(ms0, t);
                        uint size = (uint) ms0.Length;
                        ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the internal array, which can be longer than the data
                        // written, so only size bytes are copied out.
                        stream.Write(ms0.GetBuffer(), 0, (int) size);
                    }
                }
            }
            // Field 2 is written whether or not has_CurTransStone is set, so an unassigned value
            // goes out as 16, 0 and reads back as an assigned 0.
            stream.WriteByte(16);
            // A negative int sign-extends to a 64-bit value and takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.CurTransStone);
        }

        public static byte[] SerializeToBytes(GC_TRANSSTONE_SYNC instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                // ToArray copies only the bytes written, unlike GetBuffer.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// With the seven-byte body from the Serialize example, the output is 7 followed by those
        /// seven bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_TRANSSTONE_SYNC instance)
        {
            byte[] ms0 = SerializeToBytes(instance);
            // WriteUInt32 writes the count as a varint, so a body under 128 bytes needs a single
            // prefix byte.
            ProtocolParser.WriteUInt32(stream, (uint)(ms0.Length));
            stream.Write(ms0, 0, (int)(ms0.Length));
        }

        /// <summary>
        /// True only after TransStone was assigned through its setter, not after entries were added
        /// to the list.
        /// </summary>
        public bool has_TransStone
        {
            get { return this.m_isHave_TransStone; }
        }
        public List<_TRANSSTONE> TransStone
        {
            get { return this.m_TransStone; }
            // Assigning stores the caller's list reference itself, so later changes the caller
            // makes to that list show up here.
            set { this.m_TransStone = value; this.m_isHave_TransStone = true; }
        }
        public bool has_CurTransStone
        {
            get { return this.m_isHave_CurTransStone; }
        }
        public int CurTransStone
        {
            get { return this.m_CurTransStone; }
            // The flag is raised on every assignment, including 0, so it tells an assigned 0 apart
            // from the default.
            set { this.m_CurTransStone = value; this.m_isHave_CurTransStone = true; }
        }

    }
    /// <summary>
    /// Message with two int varint fields, 1 and 2, of which only field 1 is always written.
    /// </summary>
    [Serializable]
    public class GC_TRANSSTONE_DEL
    {
        /// <summary>
        /// Each flag is raised by its property setter, so a 0 value with its flag true means 0 was
        /// assigned or received.
        /// </summary>
        private bool m_isHave_TransStoneId;
        private int m_TransStoneId;
        private bool m_isHave_CurTransStone;
        private int m_CurTransStone;

        public static GC_TRANSSTONE_DEL Deserialize(Stream stream)
        {
            GC_TRANSSTONE_DEL instance = new GC_TRANSSTONE_DEL();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_TRANSSTONE_DEL DeserializeLengthDelimited(Stream stream)
        {
            GC_TRANSSTONE_DEL instance = new GC_TRANSSTONE_DEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_TRANSSTONE_DEL DeserializeLength(Stream stream, int length)
        {
            GC_TRANSSTONE_DEL instance = new GC_TRANSSTONE_DEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_TRANSSTONE_DEL Deserialize(byte[] buffer)
        {
            GC_TRANSSTONE_DEL instance = new GC_TRANSSTONE_DEL();
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static GC_TRANSSTONE_DEL Deserialize(byte[] buffer, GC_TRANSSTONE_DEL instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Key 8 is field 1 as a varint, (1 &lt;&lt; 3) | 0, and key 16 is field 2; both go through
        /// the int truncation described for the other message.
        /// </summary>
        public static GC_TRANSSTONE_DEL Deserialize(Stream stream, GC_TRANSSTONE_DEL instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Both fields are optional on input: a message missing one leaves its value at 0 and its
        /// flag false, unless the instance passed in already had it set.
        /// </summary>
        public static GC_TRANSSTONE_DEL DeserializeLengthDelimited(Stream stream, GC_TRANSSTONE_DEL instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    // Fields may repeat or arrive in any order; a later occurrence of the same
                    // field overwrites the earlier value.
                    case 8:
                        instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_TRANSSTONE_DEL DeserializeLength(Stream stream, int length, GC_TRANSSTONE_DEL instance)
        {
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TransStoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurTransStone = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// TransStoneId is written unconditionally, so a default instance still serializes as 8, 0,
        /// while CurTransStone can be left out of the message entirely.
        /// </summary>
        public static void Serialize(Stream stream, GC_TRANSSTONE_DEL instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.TransStoneId);
            // For example, TransStoneId 3 with CurTransStone never assigned gives just 8, 3; after
            // CurTransStone = 2 it gives 8, 3, 16, 2.
            if (instance.has_CurTransStone)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.CurTransStone);
            }
        }

        public static byte[] SerializeToBytes(GC_TRANSSTONE_DEL instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_TRANSSTONE_DEL instance)
        {
            byte[] ms0 = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)(ms0.Length));
            stream.Write(ms0, 0, (int)(ms0.Length));
        }

        /// <summary>
        /// Reports whether TransStoneId was assigned, either directly or by a reader that met field
        /// 1.
        /// </summary>
        public bool has_TransStoneId
        {
            get { return this.m_isHave_TransStoneId; }
        }
        public int TransStoneId
        {
            get { return this.m_TransStoneId; }
            set { this.m_TransStoneId = value; this.m_isHave_TransStoneId = true; }
        }
        public bool has_CurTransStone
        {
            get { return this.m_isHave_CurTransStone; }
        }
        public int CurTransStone
        {
            get { return this.m_CurTransStone; }
            set { this.m_CurTransStone = value; this.m_isHave_CurTransStone = true; }
        }

    }
    /// <summary>
    /// Message holding one unsigned 64-bit value as field 1.
    /// </summary>
    [Serializable]
    public class CG_BWPVPFINAL_ASKHELPMEMINFO
    {
        private bool m_isHave_askguid;
        private ulong m_askguid;

        public static CG_BWPVPFINAL_ASKHELPMEMINFO Deserialize(Stream stream)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO instance = new CG_BWPVPFINAL_ASKHELPMEMINFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_BWPVPFINAL_ASKHELPMEMINFO DeserializeLengthDelimited(Stream stream)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO instance = new CG_BWPVPFINAL_ASKHELPMEMINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_BWPVPFINAL_ASKHELPMEMINFO DeserializeLength(Stream stream, int length)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO instance = new CG_BWPVPFINAL_ASKHELPMEMINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_BWPVPFINAL_ASKHELPMEMINFO Deserialize(byte[] buffer)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO instance = new CG_BWPVPFINAL_ASKHELPMEMINFO();
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_BWPVPFINAL_ASKHELPMEMINFO Deserialize(byte[] buffer, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// askguid is stored as ulong, so unlike the int fields of the other messages the varint is
        /// kept whole, with no truncation.
        /// </summary>
        public static CG_BWPVPFINAL_ASKHELPMEMINFO Deserialize(Stream stream, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // A repeated field 1 replaces the earlier value; the last one in the
                        // stream wins.
                        instance.askguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop as the other length-prefixed readers, with key 8 as the only field
        /// matched directly.
        /// </summary>
        public static CG_BWPVPFINAL_ASKHELPMEMINFO DeserializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.askguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_BWPVPFINAL_ASKHELPMEMINFO DeserializeLength(Stream stream, int length, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.askguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Always writes field 1, so an unassigned askguid still goes out as 8, 0 and on the wire
        /// cannot be told apart from an explicit 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.askguid);
        }

        public static byte[] SerializeToBytes(CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_BWPVPFINAL_ASKHELPMEMINFO instance)
        {
            byte[] ms0 = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)(ms0.Length));
            stream.Write(ms0, 0, (int)(ms0.Length));
        }

        /// <summary>
        /// Readers set askguid through its setter, so after decoding this is true only if field 1
        /// was present or the instance already had it.
        /// </summary>
        public bool has_askguid
        {
            get { return this.m_isHave_askguid; }
        }
        public ulong askguid
        {
            get { return this.m_askguid; }
            set { this.m_askguid = value; this.m_isHave_askguid = true; }
        }

    }
    /// <summary>
    /// Message with no fields: every reader consumes and discards whatever keys it finds, and the
    /// writer emits nothing.
    /// </summary>
    [Serializable]
    public class CG_ASK_LANTERN_EXAM
    {
        public static CG_ASK_LANTERN_EXAM Deserialize(Stream stream)
        {
            CG_ASK_LANTERN_EXAM instance = new CG_ASK_LANTERN_EXAM();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_LANTERN_EXAM DeserializeLengthDelimited(Stream stream)
        {
            CG_ASK_LANTERN_EXAM instance = new CG_ASK_LANTERN_EXAM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASK_LANTERN_EXAM DeserializeLength(Stream stream, int length)
        {
            CG_ASK_LANTERN_EXAM instance = new CG_ASK_LANTERN_EXAM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_LANTERN_EXAM Deserialize(byte[] buffer)
        {
            CG_ASK_LANTERN_EXAM instance = new CG_ASK_LANTERN_EXAM();
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_ASK_LANTERN_EXAM Deserialize(byte[] buffer, CG_ASK_LANTERN_EXAM instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// With no known fields every key reaches the default branch, and an empty stream returns
        /// the instance untouched.
        /// </summary>
        public static CG_ASK_LANTERN_EXAM Deserialize(Stream stream, CG_ASK_LANTERN_EXAM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// A zero prefix yields the instance without reading further, which is what
        /// SerializeLengthDelimited produces for this type.
        /// </summary>
        public static CG_ASK_LANTERN_EXAM DeserializeLengthDelimited(Stream stream, CG_ASK_LANTERN_EXAM instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ASK_LANTERN_EXAM DeserializeLength(Stream stream, int length, CG_ASK_LANTERN_EXAM instance)
        {
            long limit = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The type has no fields, so the message body is zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASK_LANTERN_EXAM instance)
        {
        }

        public static byte[] SerializeToBytes(CG_ASK_LANTERN_EXAM instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Always writes a single byte 0, the varint for length 0, and no body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_LANTERN_EXAM instance)
        {
            byte[] ms0 = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)(ms0.Length));
            stream.Write(ms0, 0, (int)(ms0.Length));
        }
    }
}
