/*
 * Carries a response holding three integers and a repeated list of booleans, encoded as Protocol
 * Buffers varints with SilentOrbit's ProtocolParser. Each deserializer first makes sure State is a
 * list, then dispatches on single-byte keys. Keys 8, 16, 24 and 32 are fields 1 to 4 with wire
 * type 0, since a key is (field << 3) | wiretype. Any other key is decoded in full and skipped.
 * Serialize always writes the three integers, then one key/value pair per State element. Presence
 * is tracked by has_ flags that the property setters raise.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_RES_CLICK_JUSTICEOREVIL
    {
        public GC_RES_CLICK_JUSTICEOREVIL(){
        }
        public static GC_RES_CLICK_JUSTICEOREVIL Deserialize(Stream stream)
        {
            GC_RES_CLICK_JUSTICEOREVIL instance =  new GC_RES_CLICK_JUSTICEOREVIL();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL DeserializeLengthDelimited(Stream stream)
        {
            GC_RES_CLICK_JUSTICEOREVIL instance =  new GC_RES_CLICK_JUSTICEOREVIL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL DeserializeLength(Stream stream, int length)
        {
            GC_RES_CLICK_JUSTICEOREVIL instance =  new GC_RES_CLICK_JUSTICEOREVIL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL Deserialize(byte[] buffer)
        {
            GC_RES_CLICK_JUSTICEOREVIL instance =  new GC_RES_CLICK_JUSTICEOREVIL();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance. Fields absent from the buffer keep their previous values,
        /// and decoded State elements are appended after any already in the list.
        /// </summary>
        public static GC_RES_CLICK_JUSTICEOREVIL Deserialize(byte[] buffer, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL Deserialize(Stream stream, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            // The field initializer already creates the list, so this matters only after a caller
            // assigned State = null. Assigning through the setter here also marks has_State true.
            if(instance.State == null)
                instance.State = new List<bool>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint. The 64-bit value is cast down to int, keeping
                    // its low 32 bits in an unchecked context, so a negative int written as a
                    // ten-byte varint reads back unchanged.
                    case 8:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Each occurrence of key 32 adds one element, so n booleans arrive as n
                    // separate key/value pairs.
                    case 32:
                        instance.State.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        // Field number 0 is never valid in protobuf, so it signals a misaligned or
                        // corrupt stream.
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL DeserializeLengthDelimited(Stream stream, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            if(instance.State == null)
                instance.State = new List<bool>();
            // The prefix length is added to the position after the prefix itself. This makes the
            // loop stop exactly at the end of this message's body, even when more data follows.
            long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.State.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            // A varint or skipped field that crosses the limit leaves the position beyond it. That
            // overrun throws instead of returning a partly read message.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_RES_CLICK_JUSTICEOREVIL DeserializeLength(Stream stream, int length, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            if(instance.State == null)
                instance.State = new List<bool>();
            // The caller-supplied length replaces a prefix. For length 10 starting at position 20,
            // the loop reads bytes 20 through 29.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.State.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        
                        if(key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Integers are written whether or not their has_ flag is set, so an untouched field goes
        /// out as 0. With ClickTimes 3, BounsId 7, BounsNum 2 and State [true, false], the output
        /// is 08 03 10 07 18 02 20 01 20 00, ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ClickTimes);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BounsId);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BounsNum);
            // Neither a null list nor an empty list writes any State entries, so both decode as an
            // empty list.
            if(instance.State != null)
            {
                foreach(var elem in instance.State)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteBool(stream, elem);
                }
            }
        }
        public static byte[] SerializeToBytes(GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_RES_CLICK_JUSTICEOREVIL instance)
        {
            var data = SerializeToBytes(instance);
            // The body size is written as a varint before the body, matching what
            // DeserializeLengthDelimited reads back. For the ten-byte example above the prefix is
            // the single byte 0A.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #region Getter / Setter
        private bool m_isHave_ClickTimes;
        private int m_ClickTimes;
        /// <summary>
        /// Presence flags are raised only by the setters, and nothing in this class clears them.
        /// </summary>
        public bool has_ClickTimes { get { return m_isHave_ClickTimes; } }
        public int ClickTimes
        {
            get { return m_ClickTimes; }
            set { m_ClickTimes = value; m_isHave_ClickTimes = true; }
        }
        private bool m_isHave_BounsId;
        private int m_BounsId;
        public bool has_BounsId { get { return m_isHave_BounsId; } }
        public int BounsId
        {
            get { return m_BounsId; }
            set { m_BounsId = value; m_isHave_BounsId = true; }
        }
        private bool m_isHave_BounsNum;
        private int m_BounsNum;
        public bool has_BounsNum { get { return m_isHave_BounsNum; } }
        public int BounsNum
        {
            get { return m_BounsNum; }
            set { m_BounsNum = value; m_isHave_BounsNum = true; }
        }
        /// <summary>
        /// has_State tracks assignment of the list itself. Adding or removing elements, including
        /// the Add calls made during deserialization, leaves it unchanged.
        /// </summary>
        private bool m_isHave_State;
        private List<bool> m_State = new List<bool>();
        public bool has_State { get { return m_isHave_State; } }
        public List<bool> State
        {
            get { return m_State; }
            set { m_State = value; m_isHave_State = true; }
        }
        #endregion
    }

}
