/*
 * Reads and writes four message types in the protocol buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping. Each class stores its values in private
 * fields with matching has_ flags, and the flags are raised by the property setters. The static
 * Deserialize overloads all end in one of three loops: one reads until the stream ends, one reads
 * a varint length prefix and stops there, and one stops after a byte count the caller passes in.
 * Each loop compares the first key byte against the fields the class knows and hands any other key
 * to ProtocolParser to decode and skip. Serialize writes key bytes and values straight to the
 * stream, SerializeToBytes collects that output in memory, and SerializeLengthDelimited puts the
 * body's byte count in front of it. The two bounded loops read stream.Position, so they need a
 * stream that reports its position.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket {
    /// <summary>
    /// Carries two repeated fields: field 1 holds int values in nIndex and field 2 holds long
    /// values in nValue. Each element travels as a varint behind its own key byte.
    /// </summary>
    [System.Serializable]
    public class GC_SYNC_COMMONDATA64
    {
        /// <summary>
        /// Only the list property setters raise these flags. Adding elements while decoding leaves
        /// them unchanged, so a freshly constructed instance still reports false after items have
        /// been read into its lists.
        /// </summary>
        private bool m_isHave_nIndex = false;
        /// <summary>
        /// Both lists start empty and non-null, so Serialize writes nothing for them until elements
        /// are added.
        /// </summary>
        private List<int> m_nIndex = new List<int>();
        private bool m_isHave_nValue = false;
        private List<long> m_nValue = new List<long>();


        public  GC_SYNC_COMMONDATA64()
        {
        }


        #region Properties
        /// <summary>
        /// The getter returns the live list, so adding to it changes what Serialize will write. The
        /// setter accepts null, which the decoders replace with an empty list and Serialize skips.
        /// </summary>
        public System.Collections.Generic.List<int> nIndex {
            get {
                return m_nIndex;
            }
            set {
                m_isHave_nIndex = true;
                m_nIndex = value;
            }
        }

        public bool has_nIndex
        {
            get { return m_isHave_nIndex; }
        }

        public System.Collections.Generic.List<long> nValue {
            get {
                return m_nValue;
            }
            set {
                m_isHave_nValue = true;
                m_nValue = value;
            }
        }

        public bool has_nValue
        {
            get { return m_isHave_nValue; }
        }
        #endregion

        /// <summary>
        /// Reads until the stream reports its end, so everything left in the stream is treated as
        /// this one message.
        /// </summary>
        public static GC_SYNC_COMMONDATA64 Deserialize(Stream stream)
        {
            GC_SYNC_COMMONDATA64 instance = new GC_SYNC_COMMONDATA64();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body and reads exactly that many
        /// bytes after it.
        /// </summary>
        public static GC_SYNC_COMMONDATA64 DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_COMMONDATA64 instance = new GC_SYNC_COMMONDATA64();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static GC_SYNC_COMMONDATA64 DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_COMMONDATA64 instance = new GC_SYNC_COMMONDATA64();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed once decoding finishes. The array
        /// must hold one message with no length prefix.
        /// </summary>
        public static GC_SYNC_COMMONDATA64 Deserialize(byte[] buffer)
        {
            GC_SYNC_COMMONDATA64 instance = new GC_SYNC_COMMONDATA64();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-supplied instance, so elements already in its lists are kept and
        /// new ones are appended.
        /// </summary>
        public static GC_SYNC_COMMONDATA64 Deserialize(byte[] buffer, GC_SYNC_COMMONDATA64 instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Never clears the lists, so decoding twice into the same instance accumulates the
        /// elements from both calls.
        /// </summary>
        public static GC_SYNC_COMMONDATA64 Deserialize(Stream stream, GC_SYNC_COMMONDATA64 instance)
        {
            // Guards against lists that were set to null through the property setter; assigning
            // here also raises the matching has_ flag.
            if (instance.nIndex == null)
                instance.nIndex = new List<int>();
            if (instance.nValue == null)
                instance.nValue = new List<long>();
            while (true)
            {
                // A result of -1 at a key position means the stream has no more fields, which is
                // the normal way this loop ends.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A key byte is (field number << 3) | wire type, so 8 is field 1 and 16 is field
                // 2, both with wire type 0 (varint). Matching the raw byte skips full key decoding
                // for known fields.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast down. In the default unchecked
                        // context the cast keeps the low 32 bits, so -1, written by Serialize as
                        // the ten-byte varint of 0xFFFFFFFFFFFFFFFF, decodes back to -1.
                        instance.nIndex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // The cast from ulong to long keeps the bit pattern unchanged, so negative
                        // longs survive the round trip.
                        instance.nValue.Add((long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                // Any other byte is an unknown field or a known field number with a different wire
                // type, for example a packed field 1 under key 10. ReadKey gets the byte already
                // consumed plus the stream so it can finish decoding the key.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Zero is not a valid protobuf field number, so it is treated as corrupt input
                // instead of being skipped.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                // Discards the payload according to the key's wire type, leaving the stream at the
                // next key.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static GC_SYNC_COMMONDATA64 DeserializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA64 instance)
        {
            if (instance.nIndex == null)
                instance.nIndex = new List<int>();
            if (instance.nValue == null)
                instance.nValue = new List<long>();
            // Converts the prefix into an absolute end offset by adding the position just after
            // it. For example, a one-byte prefix of 6 read from offset 0 leaves Position at 1 and
            // gives an end of 7.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Checked before each key. Landing exactly on the end finishes the message, while
                // going past it means a value ran beyond the declared length, and that throws.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of stream here is an error, because the
                // prefix promised more bytes.
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.nIndex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.nValue.Add((long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        public static GC_SYNC_COMMONDATA64 DeserializeLength(Stream stream, int length, GC_SYNC_COMMONDATA64 instance)
        {
            if (instance.nIndex == null)
                instance.nIndex = new List<int>();
            if (instance.nValue == null)
                instance.nValue = new List<long>();
            // The end is relative to the current position, so a length of 0 returns the instance
            // untouched and reads nothing.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.nIndex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.nValue.Add((long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        
        /// <summary>
        /// Writes each element behind its own key byte (the unpacked form), with all of nIndex
        /// before all of nValue. The has_ flags are not checked, so an empty list and a null list
        /// both produce zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_SYNC_COMMONDATA64 instance)
        {
            if (instance.nIndex != null)
            {
                foreach (var item in instance.nIndex)
                {
                    stream.WriteByte(8);
                    // Casting an int to ulong sign-extends it, so any negative index becomes a
                    // ten-byte varint, while 0 to 127 each take one byte.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            if (instance.nValue != null)
            {
                foreach (var item in instance.nValue)
                {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
        }

        /// <summary>
        /// Collects the output in memory and returns a copy of it. An instance with both lists
        /// empty gives a zero-length array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_COMMONDATA64 instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array first, because the varint length prefix has to come
        /// before the body and is only known afterwards. For example, a 4-byte body is written as
        /// 04 followed by those 4 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA64 instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Carries two float fields, Scale as field 1 and Duration as field 2, both using the fixed
    /// 32-bit wire type instead of varints.
    /// </summary>
    [System.Serializable]
    public class GC_PLAY_TIMESCALE
    {
        /// <summary>
        /// The setters raise these flags, and decoding goes through the setters, so a flag is true
        /// once its field has been read. Serialize ignores the flags.
        /// </summary>
        private bool m_isHave_Scale = false;
        private float m_Scale = default(float);
        private bool m_isHave_Duration = false;
        private float m_Duration = default(float);


        public  GC_PLAY_TIMESCALE()
        {
        }


        #region Properties
        public float Scale {
            get {
                return m_Scale;
            }
            set {
                m_Scale = value;
                m_isHave_Scale = true;
            }
        }

        public bool has_Scale
        {
            get { return m_isHave_Scale; }
        }

        public float Duration {
            get {
                return m_Duration;
            }
            set {
                m_Duration = value;
                m_isHave_Duration = true;
            }
        }

        public bool has_Duration
        {
            get { return m_isHave_Duration; }
        }
        #endregion

        public static GC_PLAY_TIMESCALE Deserialize(Stream stream)
        {
            GC_PLAY_TIMESCALE instance = new GC_PLAY_TIMESCALE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_PLAY_TIMESCALE DeserializeLengthDelimited(Stream stream)
        {
            GC_PLAY_TIMESCALE instance = new GC_PLAY_TIMESCALE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static GC_PLAY_TIMESCALE DeserializeLength(Stream stream, int length)
        {
            GC_PLAY_TIMESCALE instance = new GC_PLAY_TIMESCALE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_PLAY_TIMESCALE Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_PLAY_TIMESCALE instance = new global::ProtobufPacket.GC_PLAY_TIMESCALE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_PLAY_TIMESCALE Deserialize(byte[] buffer, global::ProtobufPacket.GC_PLAY_TIMESCALE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Float payloads are read with a BinaryReader over the same stream. ReadSingle advances
        /// the stream by exactly four bytes, so mixing it with stream.ReadByte keeps both at the
        /// same position. The reader is not disposed; disposing it would close the caller's stream.
        /// </summary>
        public static GC_PLAY_TIMESCALE Deserialize(Stream stream, GC_PLAY_TIMESCALE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 13 is field 1 with wire type 5 (fixed32) and 21 is field 2 with the same
                    // type. The payload is four little-endian bytes, which is the order
                    // BinaryReader always uses.
                    case 13:
                        // If the same field appears twice, the later value overwrites the earlier
                        // one.
                        instance.Scale = br.ReadSingle();
                        continue;
                    case 21:
                        instance.Duration = br.ReadSingle();
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static GC_PLAY_TIMESCALE DeserializeLengthDelimited(Stream stream, GC_PLAY_TIMESCALE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The same BinaryReader must be shared across the whole loop so every float read
            // starts where the last key byte ended.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Because each float is exactly four bytes, a well-formed body lands on the end
                // offset after a whole number of key-and-value pairs.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 13:
                        instance.Scale = br.ReadSingle();
                        continue;
                    case 21:
                        instance.Duration = br.ReadSingle();
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        public static GC_PLAY_TIMESCALE DeserializeLength(Stream stream, int length, GC_PLAY_TIMESCALE instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // For example, starting at Position 20 with a length of 10 gives an end of 30, exactly
            // one Scale and one Duration.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 13:
                        instance.Scale = br.ReadSingle();
                        continue;
                    case 21:
                        instance.Duration = br.ReadSingle();
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        
        /// <summary>
        /// Always writes both fields, whether or not has_Scale or has_Duration is set, so an
        /// untouched instance encodes as two zero floats. Scale 1.0 and Duration 0.5 give 0D 00 00
        /// 80 3F 15 00 00 00 3F, ten bytes in all.
        /// </summary>
        public static void Serialize(Stream stream, global::ProtobufPacket.GC_PLAY_TIMESCALE instance)
        {
            // BinaryWriter writes a float as four little-endian bytes, which matches the fixed32
            // layout the readers expect.
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(13);
            bw.Write(instance.Scale);
            stream.WriteByte(21);
            bw.Write(instance.Duration);
        }
        
        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_PLAY_TIMESCALE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Since Serialize always writes both fields, the body is always ten bytes and the prefix
        /// is always the single byte 0A.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_PLAY_TIMESCALE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Carries six varint fields numbered 1 to 6, using key bytes 8, 16, 24, 32, 40 and 48.
    /// equipguid is a full unsigned 64-bit value; the rest are ints.
    /// </summary>
    [System.Serializable]
    public class CG_EQUIP_PERFUSION {
        /// <summary>
        /// Serialize checks only has_usebless. The other flags just record whether a setter or the
        /// decoder has assigned the field.
        /// </summary>
        private bool m_isHave_packtype = false;
        private int m_packtype = default(int);
        private bool m_isHave_equipguid = false;
        private ulong m_equipguid = default(ulong);
        private bool m_isHave_pos = false;
        private int m_pos = default(int);
        private bool m_isHave_toolid = false;
        private int m_toolid = default(int);
        private bool m_isHave_isusebind = false;
        private int m_isusebind = default(int);
        private bool m_isHave_usebless = false;
        private int m_usebless = default(int);


        public CG_EQUIP_PERFUSION()
        {
        }


        #region Properties
        public int packtype {
            get {
                return m_packtype;
            }
            set {
                m_packtype = value;
                m_isHave_packtype = true;
            }
        }

        public bool has_packtype
        {
            get { return m_isHave_packtype; }
        }

        public ulong equipguid {
            get {
                return m_equipguid;
            }
            set {
                m_equipguid = value;
                m_isHave_equipguid = true;
            }
        }

        public bool has_equipguid
        {
            get { return m_isHave_equipguid; }
        }

        public int pos {
            get {
                return m_pos;
            }
            set {
                m_pos = value;
                m_isHave_pos = true;
            }
        }

        public bool has_pos
        {
            get { return m_isHave_pos; }
        }

        public int toolid {
            get {
                return m_toolid;
            }
            set {
                m_toolid = value;
                m_isHave_toolid = true;
            }
        }

        public bool has_toolid
        {
            get { return m_isHave_toolid; }
        }

        public int isusebind {
            get {
                return m_isusebind;
            }
            set {
                m_isusebind = value;
                m_isHave_isusebind = true;
            }
        }

        public bool has_isusebind
        {
            get { return m_isHave_isusebind; }
        }

        public int usebless {
            get {
                return m_usebless;
            }
            set {
                m_usebless = value;
                m_isHave_usebless = true;
            }
        }

        public bool has_usebless
        {
            get { return m_isHave_usebless; }
        }
        #endregion

        public static CG_EQUIP_PERFUSION Deserialize(Stream stream)
        {
            CG_EQUIP_PERFUSION instance = new CG_EQUIP_PERFUSION();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_EQUIP_PERFUSION DeserializeLengthDelimited(Stream stream)
        {
            CG_EQUIP_PERFUSION instance = new CG_EQUIP_PERFUSION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static CG_EQUIP_PERFUSION DeserializeLength(Stream stream, int length)
        {
            CG_EQUIP_PERFUSION instance = new CG_EQUIP_PERFUSION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_EQUIP_PERFUSION Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.CG_EQUIP_PERFUSION instance = new global::ProtobufPacket.CG_EQUIP_PERFUSION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_EQUIP_PERFUSION Deserialize(byte[] buffer, global::ProtobufPacket.CG_EQUIP_PERFUSION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends. A repeated key overwrites the earlier value, and unknown
        /// fields are skipped.
        /// </summary>
        public static CG_EQUIP_PERFUSION Deserialize(Stream stream, CG_EQUIP_PERFUSION instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is cast to int, keeping only the low 32 bits, the same
                        // as for the other int fields below.
                        instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Assigned without a cast, so all 64 bits of the varint are kept.
                        instance.equipguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.toolid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.isusebind = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.usebless = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Unlike the first two classes here, this reads the prefix and then hands off to
        /// DeserializeLength, so both paths share one bounded loop. The prefix is cast to int for
        /// that call.
        /// </summary>
        public static CG_EQUIP_PERFUSION DeserializeLengthDelimited(Stream stream, CG_EQUIP_PERFUSION instance)
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }


        public static CG_EQUIP_PERFUSION DeserializeLength(Stream stream, int length, CG_EQUIP_PERFUSION instance)
        {
            // For example, Position 5 and length 12 give an end of 17. The loop then accepts
            // fields only while the position stays below that offset.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.packtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.equipguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.toolid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.isusebind = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.usebless = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        
        /// <summary>
        /// Fields 1 to 5 are written even if never set, so a fresh instance encodes as 08 00 10 00
        /// 18 00 20 00 28 00, ten bytes. A negative int becomes a ten-byte varint because the ulong
        /// cast sign-extends it.
        /// </summary>
        public static void Serialize(Stream stream, global::ProtobufPacket.CG_EQUIP_PERFUSION instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.equipguid);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pos);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.toolid);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isusebind);
            // When has_usebless is false, key 48 is left out. A decoder then keeps usebless at 0
            // and has_usebless false, which is how the unset state survives a round trip.
            if (instance.has_usebless)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.usebless);
            }
        }
        
        public static byte[] SerializeToBytes(global::ProtobufPacket.CG_EQUIP_PERFUSION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is the body size. For example, a fresh instance has a ten-byte body and is
        /// prefixed by the single byte 0A, or 0C once usebless is set to a value below 128.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.CG_EQUIP_PERFUSION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Carries two int varint fields: result as field 1 under key 8 and level as field 2 under key
    /// 16.
    /// </summary>
    [System.Serializable]
    public class GC_EQUIP_PERFUSION_RET {
        private bool m_isHave_result = false;
        private int m_result = default(int);
        private bool m_isHave_level = false;
        private int m_level = default(int);


        public GC_EQUIP_PERFUSION_RET()
        {
        }


        #region Properties
        public int result {
            get {
                return m_result;
            }
            set {
                m_result = value;
                m_isHave_result = true;
            }
        }

        public bool has_result
        {
            get { return m_isHave_result; }
        }

        public int level {
            get {
                return m_level;
            }
            set {
                m_level = value;
                m_isHave_level = true;
            }
        }

        public bool has_level
        {
            get { return m_isHave_level; }
        }
        #endregion

        public static GC_EQUIP_PERFUSION_RET Deserialize(Stream stream)
        {
            GC_EQUIP_PERFUSION_RET instance = new GC_EQUIP_PERFUSION_RET();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_EQUIP_PERFUSION_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_EQUIP_PERFUSION_RET instance = new GC_EQUIP_PERFUSION_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }


        public static GC_EQUIP_PERFUSION_RET DeserializeLength(Stream stream, int length)
        {
            GC_EQUIP_PERFUSION_RET instance = new GC_EQUIP_PERFUSION_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_EQUIP_PERFUSION_RET Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_EQUIP_PERFUSION_RET instance = new global::ProtobufPacket.GC_EQUIP_PERFUSION_RET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_EQUIP_PERFUSION_RET Deserialize(byte[] buffer, global::ProtobufPacket.GC_EQUIP_PERFUSION_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends. A duplicate key overwrites the earlier value, and any other
        /// field is skipped after its key is checked.
        /// </summary>
        public static GC_EQUIP_PERFUSION_RET Deserialize(Stream stream, GC_EQUIP_PERFUSION_RET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // As with result, only the low 32 bits of the varint are kept.
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Delegates to the bounded loop once the varint prefix has been read, so the body is
        /// decoded relative to the position just after the prefix.
        /// </summary>
        public static GC_EQUIP_PERFUSION_RET DeserializeLengthDelimited(Stream stream, GC_EQUIP_PERFUSION_RET instance)
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }


        public static GC_EQUIP_PERFUSION_RET DeserializeLength(Stream stream, int length, GC_EQUIP_PERFUSION_RET instance)
        {
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        
        /// <summary>
        /// Both fields are always written, whatever their has_ flags say. For example, result 1 and
        /// level 5 encode as 08 01 10 05.
        /// </summary>
        public static void Serialize(Stream stream, global::ProtobufPacket.GC_EQUIP_PERFUSION_RET instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
        }
        
        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_EQUIP_PERFUSION_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Continuing that example, the four-byte body goes out as 04 08 01 10 05, which
        /// DeserializeLengthDelimited reads back into result 1 and level 5.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.GC_EQUIP_PERFUSION_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
