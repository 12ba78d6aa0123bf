/*
 * Holds a protobuf message of ten integer fields, three of them repeated, and converts it to and
 * from the wire format with the SilentOrbit ProtocolParser helpers. Each scalar field has a
 * presence flag that its setter raises, while the list fields are appended to as elements arrive.
 * The three stream readers share one decoding switch and differ only in where they stop: at the
 * end of the stream, at a length read from a varint prefix, or at a length the caller gives.
 * Serialize emits fields with one-byte keys and varint values, and the byte-array and
 * length-prefixed writers are built on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Field numbers run from 1 to 10 in declaration order, all with wire type 0. That is why the
    /// key bytes used below are 8 through 80 in steps of 8.
    /// </summary>
    [Serializable]
    public class GC_TDBK_RESULT
    {
        /// <summary>
        /// A has_ flag only turns true through the setter. This lets a 0 read from the wire be told
        /// apart from the default 0.
        /// </summary>
        private bool m_isHave_Result = false;
        private int m_Result = 0;
        public bool has_Result { get { return m_isHave_Result; } }
        public int Result { get { return m_Result; } set { m_Result = value; m_isHave_Result = true; } }

        private bool m_isHave_Tier = false;
        private int m_Tier = 0;
        public bool has_Tier { get { return m_isHave_Tier; } }
        public int Tier { get { return m_Tier; } set { m_Tier = value; m_isHave_Tier = true; } }

        private bool m_isHave_Time = false;
        private int m_Time = 0;
        public bool has_Time { get { return m_isHave_Time; } }
        public int Time { get { return m_Time; } set { m_Time = value; m_isHave_Time = true; } }

        private bool m_isHave_ItemType = false;
        /// <summary>
        /// Lists start empty rather than null. Adding to a list does not raise has_ItemType; only
        /// assigning the whole list does.
        /// </summary>
        private System.Collections.Generic.List<int> m_ItemType = new System.Collections.Generic.List<int>();
        public bool has_ItemType { get { return m_isHave_ItemType; } }
        public System.Collections.Generic.List<int> ItemType { get { return m_ItemType; } set { m_ItemType = value; m_isHave_ItemType = true; } }

        private bool m_isHave_ItemId = false;
        private System.Collections.Generic.List<int> m_ItemId = new System.Collections.Generic.List<int>();
        public bool has_ItemId { get { return m_isHave_ItemId; } }
        public System.Collections.Generic.List<int> ItemId { get { return m_ItemId; } set { m_ItemId = value; m_isHave_ItemId = true; } }

        private bool m_isHave_ItemCount = false;
        private System.Collections.Generic.List<int> m_ItemCount = new System.Collections.Generic.List<int>();
        public bool has_ItemCount { get { return m_isHave_ItemCount; } }
        public System.Collections.Generic.List<int> ItemCount { get { return m_ItemCount; } set { m_ItemCount = value; m_isHave_ItemCount = true; } }

        private bool m_isHave_Exp = false;
        private int m_Exp = 0;
        public bool has_Exp { get { return m_isHave_Exp; } }
        public int Exp { get { return m_Exp; } set { m_Exp = value; m_isHave_Exp = true; } }

        private bool m_isHave_Silver = false;
        private int m_Silver = 0;
        public bool has_Silver { get { return m_isHave_Silver; } }
        public int Silver { get { return m_Silver; } set { m_Silver = value; m_isHave_Silver = true; } }

        private bool m_isHave_Gold = false;
        private int m_Gold = 0;
        public bool has_Gold { get { return m_isHave_Gold; } }
        public int Gold { get { return m_Gold; } set { m_Gold = value; m_isHave_Gold = true; } }

        private bool m_isHave_SceneId = false;
        private int m_SceneId = 0;
        public bool has_SceneId { get { return m_isHave_SceneId; } }
        public int SceneId { get { return m_SceneId; } set { m_SceneId = value; m_isHave_SceneId = true; } }

        public GC_TDBK_RESULT() {}

        public static GC_TDBK_RESULT Deserialize(Stream stream)
        {
            GC_TDBK_RESULT instance = new GC_TDBK_RESULT();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_TDBK_RESULT DeserializeLengthDelimited(Stream stream)
        {
            GC_TDBK_RESULT instance = new GC_TDBK_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_TDBK_RESULT DeserializeLength(Stream stream, int length)
        {
            GC_TDBK_RESULT instance = new GC_TDBK_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_TDBK_RESULT Deserialize(byte[] buffer)
        {
            GC_TDBK_RESULT instance = new GC_TDBK_RESULT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_TDBK_RESULT Deserialize(byte[] buffer, GC_TDBK_RESULT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance without clearing it. Scalar fields are overwritten, but
        /// the lists keep their earlier contents and gain new elements, so reusing an instance
        /// accumulates items.
        /// </summary>
        public static GC_TDBK_RESULT Deserialize(Stream stream, GC_TDBK_RESULT instance)
        {
// A caller may have set a list to null. Replacing it keeps the Add calls below from failing, and
// it also marks that list as present.
if (instance.ItemType == null)
    instance.ItemType = new System.Collections.Generic.List<int>();
if (instance.ItemId == null)
    instance.ItemId = new System.Collections.Generic.List<int>();
if (instance.ItemCount == null)
    instance.ItemCount = new System.Collections.Generic.List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Each case matches a complete one-byte key, (field << 3) | wire type. For
                // example, 24 = 3 << 3 | 0 is Time. This shortcut works because every field from 1
                // to 10 fits in a single key byte.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast down, which restores negative
                        // values. For example, -1 is written as the 64-bit all-ones pattern, and
                        // its low 32 bits read back as -1.
                        instance.Result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // Each key 32 carries one element, so the list grows in wire order. A
                        // packed encoding of this field would arrive with key 34, fall through the
                        // switch and be skipped below.
                        instance.ItemType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Any key not matched above, including one that needs more than one byte, is
                // decoded fully and its value skipped, so unknown fields do not stop parsing.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so it signals a misaligned or corrupt
                // stream.
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Uses the same decoding, bounded by a varint length prefix read from the stream.
        /// </summary>
        public static GC_TDBK_RESULT DeserializeLengthDelimited(Stream stream, GC_TDBK_RESULT instance)
        {
if (instance.ItemType == null)
    instance.ItemType = new System.Collections.Generic.List<int>();
if (instance.ItemId == null)
    instance.ItemId = new System.Collections.Generic.List<int>();
if (instance.ItemCount == null)
    instance.ItemCount = new System.Collections.Generic.List<int>();
            // The limit is absolute. For example, a prefix of 12 that ends at position 1 makes
            // reading stop at position 13.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message. Overshooting means a value crossed
                // the declared length, and it is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                
                // Inside a bounded message, reaching the end of the stream before the limit is a
                // truncation error, not a normal finish.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.Result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.ItemType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Uses the same decoding, bounded by a length the caller already knows, measured from the
        /// current position.
        /// </summary>
        public static GC_TDBK_RESULT DeserializeLength(Stream stream, int length, GC_TDBK_RESULT instance)
        {
if (instance.ItemType == null)
    instance.ItemType = new System.Collections.Generic.List<int>();
if (instance.ItemId == null)
    instance.ItemId = new System.Collections.Generic.List<int>();
if (instance.ItemCount == null)
    instance.ItemCount = new System.Collections.Generic.List<int>();
            long limit = stream.Position + length;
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
                        instance.Result = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Tier = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Time = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.ItemType.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.ItemId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.ItemCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Silver = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.Gold = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) 
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in field-number order. Result, Tier, Time, Exp, Silver and Gold are
        /// written whether or not their has_ flags are set, so an unset one goes out as 0 and reads
        /// back as present. Only SceneId checks its flag.
        /// </summary>
        public static void Serialize(Stream stream, GC_TDBK_RESULT instance)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so such values take the full ten
            // varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Tier);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Time);
            // A null list or an empty list writes nothing. Otherwise each element gets its own
            // key: one key byte plus one varint per item.
            if (instance.ItemType != null)
            {
                foreach (var element  in instance.ItemType)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)element );
                }
            }
            if (instance.ItemId != null)
            {
                foreach (var element  in instance.ItemId)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)element );
                }
            }
            if (instance.ItemCount != null)
            {
                foreach (var element  in instance.ItemCount)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)element );
                }
            }
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Silver);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Gold);
            // When has_SceneId is false the field is left out. A reader then keeps SceneId at its
            // default with the flag down.
            if (instance.has_SceneId)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneId);
            }
        }

        public static byte[] SerializeToBytes(GC_TDBK_RESULT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_TDBK_RESULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is the body size in bytes as a varint. DeserializeLengthDelimited reads
            // it back to set its limit.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
