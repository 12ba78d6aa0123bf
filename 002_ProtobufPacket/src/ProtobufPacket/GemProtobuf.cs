/*
 * Defines four message types that each encode and decode themselves in the protocol buffers wire
 * format, using the SilentOrbit ProtocolParser helpers for varints and keys. Each type holds two
 * or three integer fields, and each field has a presence flag that its property setter turns on.
 * Writing goes Serialize to SerializeToBytes to SerializeLengthDelimited, each adding one step.
 * Reading has three forms that fill a caller-supplied or new instance: read to the end of the
 * stream, read a known byte count, or read a varint length prefix and then that count. The
 * byte-array overloads wrap the array in a MemoryStream and call the stream forms.
 */
using System;

namespace ProtobufPacket
{
    #region MessageDefines 
    /// <summary>
    /// Holds three varint fields numbered 1 to 3: itemguid, equipslot and index. For example,
    /// itemguid 300, equipslot 2 and index 5 serialize to the seven bytes 08 AC 02 10 02 18 05.
    /// Every public static reader calls Deserialize(stream, instance) or DeserializeLength(stream,
    /// length, instance), and every writer ends in Serialize(stream, instance).
    /// </summary>
    [global::System.Serializable]
    public class CG_PUT_GEM
    {
        #region Static Deserialize
        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold exactly one message. Any
        /// bytes after the message would be parsed as more fields of the same instance.
        /// </summary>
        public static CG_PUT_GEM Deserialize(global::System.IO.Stream stream)
        {
            CG_PUT_GEM Instance = new CG_PUT_GEM();
            Deserialize(stream, Instance);
            return Instance;
        }
        /// <summary>
        /// Reads the varint length prefix written by SerializeLengthDelimited and then only that
        /// many bytes. This is what lets several messages follow one another in one stream.
        /// </summary>
        public static CG_PUT_GEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_PUT_GEM instance = new CG_PUT_GEM();
            CG_PUT_GEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the payload size. The stream must support Position,
        /// because the bound is measured against it.
        /// </summary>
        public static CG_PUT_GEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_PUT_GEM Instance = new CG_PUT_GEM();
            CG_PUT_GEM.DeserializeLength(stream, length, Instance);
            return Instance;
        }

        /// <summary>
        /// The whole array is taken as one message. An empty array yields an instance with no has_
        /// flag set.
        /// </summary>
        public static CG_PUT_GEM Deserialize(byte[] buffer)
        {
            CG_PUT_GEM instance = new CG_PUT_GEM();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields absent from the buffer keep their current
        /// values and flags, and fields present overwrite them.
        /// </summary>
        public static CG_PUT_GEM Deserialize(byte[] buffer, CG_PUT_GEM instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return CG_PUT_GEM.Deserialize(ms, instance);
        }

        /// <summary>
        /// Each pass reads one key byte. Bytes 8, 16 and 24 are the one-byte keys for fields 1, 2
        /// and 3 with varint wire type, computed as (field &lt;&lt; 3) | 0, and they are matched
        /// directly. A field that appears twice is assigned twice, so the last occurrence wins.
        /// </summary>
        public static CG_PUT_GEM Deserialize(global::System.IO.Stream stream, CG_PUT_GEM instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                // ReadByte returns -1 at end of stream, and here that is the normal exit. A stream
                // that ends between fields yields a partly filled instance, not an error.
                if (t < 0) break;
                switch (t)
                {
                    case 8:
                        instance.itemguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // In the default unchecked context, casting the 64-bit varint to int keeps
                        // its low 32 bits. This undoes the sign extension that Serialize applies,
                        // so -1 is written as ten varint bytes and read back as -1.
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte is taken as the first byte of a key. ReadKey completes a
                    // multi-byte key from the stream, and SkipKey discards the value according to
                    // its wire type. This also covers a known field number sent with another wire
                    // type: for example, 0x0A (field 1, length-delimited) is skipped and itemguid
                    // is not assigned.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        // Field number 0 cannot be a valid key, so parsing stops here instead of
                        // guessing how far to skip.
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_PUT_GEM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PUT_GEM instance)
        {
            // The prefix is a varint. A value above int.MaxValue turns negative in the int cast
            // below. That puts limit before the current position, so the loop never runs and the
            // call ends in the Read past max limit exception.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return CG_PUT_GEM.DeserializeLength(stream, (int)length, instance);
        }

        public static CG_PUT_GEM DeserializeLength(global::System.IO.Stream stream, int length, CG_PUT_GEM instance)
        {
            // Absolute stream position where this message must end. The loop tests it only before
            // each key, so a value that starts just before limit can still be read past it.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                // Unlike Deserialize, running out of bytes is an error here, because the declared
                // length promised more data.
                if (t < 0) throw new global::System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.itemguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position passes limit only when the last varint or skipped value crossed the
            // declared boundary, meaning the length and the content disagree. The stream is then
            // left past the message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        #endregion

        #region Stati Serialize
        /// <summary>
        /// Writes every field each time, whatever its has_ flag says. An unset field goes out as 0,
        /// and a reader will then report it as present. Fields are written in number order, but the
        /// reader does not depend on that order.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_PUT_GEM instance)
        {

            // Key for field 1 with varint wire type: (1 << 3) | 0 = 8.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.itemguid);

            stream.WriteByte((byte)16);
            // The int is widened to ulong with sign extension, so a negative value takes the full
            // ten varint bytes. A small value such as 2 becomes the single byte 02.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);

            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);

        }

        /// <summary>
        /// Builds the whole message in memory first, because SerializeLengthDelimited needs its
        /// size before writing any payload byte.
        /// </summary>
        public static byte[] SerializeToBytes(CG_PUT_GEM instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the size as a varint and then the payload. The seven-byte example above is sent
        /// as 07 08 AC 02 10 02 18 05, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PUT_GEM instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion

        /// <summary>
        /// False on a new instance and turned true only by the itemguid setter, including when a
        /// reader assigns the field. No member of the class clears it.
        /// </summary>
        private bool m_isHave_itemguid = false;
        private ulong m_itemguid;

        /// <summary>
        /// Tells an explicitly assigned 0 apart from a field that was never assigned or never
        /// arrived.
        /// </summary>
        public bool has_itemguid
        {
            get 
            { 
                return m_isHave_itemguid;
            }
        }

        public ulong itemguid
        {
            get { return m_itemguid; }
            set
            {
                m_itemguid = value;
                m_isHave_itemguid = true;
            }
        }

        /// <summary>
        /// Same rule as the itemguid flag: only the equipslot setter turns it on.
        /// </summary>
        private bool m_isHave_equipslot = false;
        private int m_equipslot;

        public bool has_equipslot
        {
            get 
            { 
                return m_isHave_equipslot;
            }
        }

        public int equipslot
        {
            get { return m_equipslot; }
            set
            {
                m_equipslot = value;
                m_isHave_equipslot = true;
            }
        }

        /// <summary>
        /// Only the index setter turns this on. After any read that met key 24, it is true.
        /// </summary>
        private bool m_isHave_index = false;
        private int m_index;

        public bool has_index
        {
            get 
            { 
                return m_isHave_index;
            }
        }

        public int index
        {
            get { return m_index; }
            set
            {
                m_index = value;
                m_isHave_index = true;
            }
        }
    }

    /// <summary>
    /// Same layout of methods as CG_PUT_GEM, but the field numbers differ: equipslot is field 1,
    /// index is field 2 and dataid is field 3, all int. Bytes from one class do not decode
    /// correctly as the other, because key 8 maps to a different property in each.
    /// </summary>
    [global::System.Serializable]
    public class GC_PUT_GEM_RET
    {
        #region Static Deserialize
        public static GC_PUT_GEM_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_PUT_GEM_RET Instance = new GC_PUT_GEM_RET();
            Deserialize(stream, Instance);
            return Instance;
        }
        public static GC_PUT_GEM_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_PUT_GEM_RET instance = new GC_PUT_GEM_RET();
            GC_PUT_GEM_RET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_PUT_GEM_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_PUT_GEM_RET Instance = new GC_PUT_GEM_RET();
            GC_PUT_GEM_RET.DeserializeLength(stream, length, Instance);
            return Instance;
        }

        public static GC_PUT_GEM_RET Deserialize(byte[] buffer)
        {
            GC_PUT_GEM_RET instance = new GC_PUT_GEM_RET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_PUT_GEM_RET Deserialize(byte[] buffer, GC_PUT_GEM_RET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_PUT_GEM_RET.Deserialize(ms, instance);
        }

        /// <summary>
        /// For example, the bytes 08 03 10 01 18 64 give equipslot 3, index 1 and dataid 100, with
        /// all three has_ flags true.
        /// </summary>
        public static GC_PUT_GEM_RET Deserialize(global::System.IO.Stream stream, GC_PUT_GEM_RET instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t < 0) break;
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dataid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        // A zero key byte stops parsing with an exception, the same as in the
                        // other readers.
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_PUT_GEM_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PUT_GEM_RET instance)
        {
            // The same varint prefix as in the other types. An oversized value ends in the limit
            // exception, as traced for CG_PUT_GEM.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return GC_PUT_GEM_RET.DeserializeLength(stream, (int)length, instance);
        }

        public static GC_PUT_GEM_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_PUT_GEM_RET instance)
        {
            // Measured from the current Position, so the stream may already be partway through
            // other data when this is called.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t < 0) throw new global::System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dataid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Fires only when the last read crossed the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        #endregion

        #region Stati Serialize
        /// <summary>
        /// All three ints are written unconditionally. A new instance therefore serializes to 08 00
        /// 10 00 18 00, and reading that back marks every field present.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_PUT_GEM_RET instance)
        {

            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);

            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);

            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dataid);

        }

        public static byte[] SerializeToBytes(GC_PUT_GEM_RET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PUT_GEM_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The length is written as a varint, so a payload under 128 bytes costs one prefix
            // byte.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion

        private bool m_isHave_equipslot = false;
        private int m_equipslot;

        public bool has_equipslot
        {
            get 
            { 
                return m_isHave_equipslot;
            }
        }

        public int equipslot
        {
            get { return m_equipslot; }
            set
            {
                m_equipslot = value;
                m_isHave_equipslot = true;
            }
        }

        private bool m_isHave_index = false;
        private int m_index;

        public bool has_index
        {
            get 
            { 
                return m_isHave_index;
            }
        }

        public int index
        {
            get { return m_index; }
            set
            {
                m_index = value;
                m_isHave_index = true;
            }
        }

        /// <summary>
        /// Turned on only by the dataid setter, which the readers call when they see key 24.
        /// </summary>
        private bool m_isHave_dataid = false;
        private int m_dataid;

        public bool has_dataid
        {
            get 
            { 
                return m_isHave_dataid;
            }
        }

        public int dataid
        {
            get { return m_dataid; }
            set
            {
                m_dataid = value;
                m_isHave_dataid = true;
            }
        }
    }

    /// <summary>
    /// Carries only two fields: equipslot as field 1 and index as field 2. The readers have no case
    /// 24, so a field 3 varint from another type's bytes falls to the default branch and is
    /// skipped.
    /// </summary>
    [global::System.Serializable]
    public class CG_TAKE_GEM
    {
        #region Static Deserialize
        public static CG_TAKE_GEM Deserialize(global::System.IO.Stream stream)
        {
            CG_TAKE_GEM Instance = new CG_TAKE_GEM();
            Deserialize(stream, Instance);
            return Instance;
        }
        public static CG_TAKE_GEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_TAKE_GEM instance = new CG_TAKE_GEM();
            CG_TAKE_GEM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_TAKE_GEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_TAKE_GEM Instance = new CG_TAKE_GEM();
            CG_TAKE_GEM.DeserializeLength(stream, length, Instance);
            return Instance;
        }

        public static CG_TAKE_GEM Deserialize(byte[] buffer)
        {
            CG_TAKE_GEM instance = new CG_TAKE_GEM();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_TAKE_GEM Deserialize(byte[] buffer, CG_TAKE_GEM instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return CG_TAKE_GEM.Deserialize(ms, instance);
        }

        /// <summary>
        /// Stops only at end of stream, so trailing bytes would be read as further fields of this
        /// message.
        /// </summary>
        public static CG_TAKE_GEM Deserialize(global::System.IO.Stream stream, CG_TAKE_GEM instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t < 0) break;
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Byte 24 reaches this branch in this class. ReadKey decodes it as field 3
                    // with varint wire type, and SkipKey reads past its value without storing it.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_TAKE_GEM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TAKE_GEM instance)
        {
            // Reads the varint prefix that SerializeLengthDelimited writes.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return CG_TAKE_GEM.DeserializeLength(stream, (int)length, instance);
        }

        public static CG_TAKE_GEM DeserializeLength(global::System.IO.Stream stream, int length, CG_TAKE_GEM instance)
        {
            // The loop stops when Position reaches this value. The check after the loop catches a
            // read that went past it.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t < 0) throw new global::System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        #endregion

        #region Stati Serialize
        /// <summary>
        /// For example, equipslot 1 and index 4 are written as 08 01 10 04, four bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_TAKE_GEM instance)
        {

            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);

            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);

        }

        public static byte[] SerializeToBytes(CG_TAKE_GEM instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TAKE_GEM instance)
        {
            // The payload is built first so that its length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion


        /// <summary>
        /// Set only through the equipslot setter, so it stays false if a read never met key 8.
        /// </summary>
        private bool m_isHave_equipslot = false;
        private int m_equipslot;

        public bool has_equipslot
        {
            get 
            { 
                return m_isHave_equipslot;
            }
        }

        public int equipslot
        {
            get { return m_equipslot; }
            set
            {
                m_equipslot = value;
                m_isHave_equipslot = true;
            }
        }

        private bool m_isHave_index = false;
        private int m_index;

        public bool has_index
        {
            get 
            { 
                return m_isHave_index;
            }
        }

        public int index
        {
            get { return m_index; }
            set
            {
                m_index = value;
                m_isHave_index = true;
            }
        }

    }

    /// <summary>
    /// Same wire layout as GC_PUT_GEM_RET (equipslot 1, index 2, dataid 3), so either type decodes
    /// the other's bytes to the same values. The two types share no code, and a change to one does
    /// not reach the other.
    /// </summary>
    [global::System.Serializable]
    public class GC_TAKE_GEM_RET
    {
        #region Static Deserialize
        public static GC_TAKE_GEM_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_TAKE_GEM_RET Instance = new GC_TAKE_GEM_RET();
            Deserialize(stream, Instance);
            return Instance;
        }
        public static GC_TAKE_GEM_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_TAKE_GEM_RET instance = new GC_TAKE_GEM_RET();
            GC_TAKE_GEM_RET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_TAKE_GEM_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_TAKE_GEM_RET Instance = new GC_TAKE_GEM_RET();
            GC_TAKE_GEM_RET.DeserializeLength(stream, length, Instance);
            return Instance;
        }

        public static GC_TAKE_GEM_RET Deserialize(byte[] buffer)
        {
            GC_TAKE_GEM_RET instance = new GC_TAKE_GEM_RET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_TAKE_GEM_RET Deserialize(byte[] buffer, GC_TAKE_GEM_RET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_TAKE_GEM_RET.Deserialize(ms, instance);
        }

        /// <summary>
        /// Read-to-end form: the loop stops only when ReadByte returns -1.
        /// </summary>
        public static GC_TAKE_GEM_RET Deserialize(global::System.IO.Stream stream, GC_TAKE_GEM_RET instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t < 0) break;
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dataid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        // A zero key byte stops parsing with an exception.
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_TAKE_GEM_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TAKE_GEM_RET instance)
        {
            // The int cast of the prefix can go negative. The limit check in DeserializeLength
            // then throws instead of reading.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return GC_TAKE_GEM_RET.DeserializeLength(stream, (int)length, instance);
        }

        public static GC_TAKE_GEM_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_TAKE_GEM_RET instance)
        {
            // Every key and value read here must end at or before this position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t < 0) throw new global::System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.equipslot = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dataid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Raised when the last value crossed the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        #endregion

        #region Stati Serialize
        public static void Serialize(global::System.IO.Stream stream, GC_TAKE_GEM_RET instance)
        {

            // Fields are written in order 1, 2, 3, each as a key byte followed by a sign-extended
            // varint.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);

            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);

            stream.WriteByte((byte)24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dataid);

        }

        public static byte[] SerializeToBytes(GC_TAKE_GEM_RET instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Output is the varint size followed by the bytes from SerializeToBytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TAKE_GEM_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion

        /// <summary>
        /// Presence flags in this class work as elsewhere: the setter turns them on and nothing
        /// turns them off.
        /// </summary>
        private bool m_isHave_equipslot = false;
        private int m_equipslot;

        public bool has_equipslot
        {
            get 
            { 
                return m_isHave_equipslot;
            }
        }

        public int equipslot
        {
            get { return m_equipslot; }
            set
            {
                m_equipslot = value;
                m_isHave_equipslot = true;
            }
        }

        private bool m_isHave_index = false;
        private int m_index;

        public bool has_index
        {
            get 
            { 
                return m_isHave_index;
            }
        }

        public int index
        {
            get { return m_index; }
            set
            {
                m_index = value;
                m_isHave_index = true;
            }
        }

        /// <summary>
        /// Turned true by the dataid setter, so after any read that met key 24 it reports the field
        /// as present, even for the value 0.
        /// </summary>
        private bool m_isHave_dataid = false;
        private int m_dataid;

        public bool has_dataid
        {
            get 
            { 
                return m_isHave_dataid;
            }
        }

        public int dataid
        {
            get { return m_dataid; }
            set
            {
                m_dataid = value;
                m_isHave_dataid = true;
            }
        }

    }

    #endregion
}
