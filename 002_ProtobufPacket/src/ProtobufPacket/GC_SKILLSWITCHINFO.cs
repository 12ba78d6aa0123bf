/*
 * Holds one int as field 1 and seven repeated int lists as fields 2 to 8, and converts them to and
 * from protocol buffers wire format through the SilentOrbit ProtocolParser helpers. Every value
 * travels as a varint, and each list element is written under its own key instead of in packed
 * form. The readers that take an instance first replace any null list with an empty one. They then
 * loop over keys until end of stream, a length taken from a varint prefix, or a length the caller
 * gives, appending elements in arrival order. Serialize writes field 1 and then each list in field
 * order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SKILLSWITCHINFO
    {
        public GC_SKILLSWITCHINFO() {}
        
        private bool m_isHave_curSeleIndex = false;
        private int m_curSeleIndex;
        public bool has_curSeleIndex
        {
            get{ return m_isHave_curSeleIndex;}
        }
        public int curSeleIndex
        {
            get{ return m_curSeleIndex;}
            set { m_curSeleIndex = value; m_isHave_curSeleIndex = true; }
        }
        
        private bool m_isHave_switchIndex = false;
        /// <summary>
        /// A new instance starts with an empty list, not null, yet has_switchIndex stays false.
        /// Only the setter raises the flag, and elements appended with Add, including by the
        /// readers below, leave it unchanged.
        /// </summary>
        private List<int> m_switchIndex = new List<int>();
        public bool has_switchIndex
        {
            get{ return m_isHave_switchIndex;}
        }
        public List<int> switchIndex
        {
            get{ return m_switchIndex;}
            // Assigning null is allowed and still marks the field present. The readers swap a null
            // list for an empty one, and Serialize skips a null list.
            set { m_switchIndex = value; m_isHave_switchIndex = true; }
        }
        
        /// <summary>
        /// Each list below follows the same pattern as switchIndex: it is empty on a new instance
        /// and flagged only through its setter.
        /// </summary>
        private bool m_isHave_skillAddPoint = false;
        private List<int> m_skillAddPoint = new List<int>();
        public bool has_skillAddPoint
        {
            get{ return m_isHave_skillAddPoint;}
        }
        public List<int> skillAddPoint
        {
            get{ return m_skillAddPoint;}
            set { m_skillAddPoint = value; m_isHave_skillAddPoint = true; }
        }
        
        private bool m_isHave_skillRemainPoint = false;
        private List<int> m_skillRemainPoint = new List<int>();
        public bool has_skillRemainPoint
        {
            get{ return m_isHave_skillRemainPoint;}
        }
        public List<int> skillRemainPoint
        {
            get{ return m_skillRemainPoint;}
            set { m_skillRemainPoint = value; m_isHave_skillRemainPoint = true; }
        }
        
        private bool m_isHave_finalSkillBaseId = false;
        private List<int> m_finalSkillBaseId = new List<int>();
        public bool has_finalSkillBaseId
        {
            get{ return m_isHave_finalSkillBaseId;}
        }
        public List<int> finalSkillBaseId
        {
            get{ return m_finalSkillBaseId;}
            set { m_finalSkillBaseId = value; m_isHave_finalSkillBaseId = true; }
        }
        
        private bool m_isHave_talentAddPoint = false;
        private List<int> m_talentAddPoint = new List<int>();
        public bool has_talentAddPoint
        {
            get{ return m_isHave_talentAddPoint;}
        }
        public List<int> talentAddPoint
        {
            get{ return m_talentAddPoint;}
            set { m_talentAddPoint = value; m_isHave_talentAddPoint = true; }
        }
        
        private bool m_isHave_talentRemainPoint = false;
        private List<int> m_talentRemainPoint = new List<int>();
        public bool has_talentRemainPoint
        {
            get{ return m_isHave_talentRemainPoint;}
        }
        public List<int> talentRemainPoint
        {
            get{ return m_talentRemainPoint;}
            set { m_talentRemainPoint = value; m_isHave_talentRemainPoint = true; }
        }
        
        private bool m_isHave_talentSeries = false;
        private List<int> m_talentSeries = new List<int>();
        public bool has_talentSeries
        {
            get{ return m_isHave_talentSeries;}
        }
        public List<int> talentSeries
        {
            get{ return m_talentSeries;}
            set { m_talentSeries = value; m_isHave_talentSeries = true; }
        }
        
        public static GC_SKILLSWITCHINFO Deserialize(Stream stream)
        {
            GC_SKILLSWITCHINFO instance = new GC_SKILLSWITCHINFO();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SKILLSWITCHINFO DeserializeLengthDelimited(Stream stream)
        {
            GC_SKILLSWITCHINFO instance = new GC_SKILLSWITCHINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SKILLSWITCHINFO DeserializeLength(Stream stream, int length)
        {
            GC_SKILLSWITCHINFO instance = new GC_SKILLSWITCHINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_SKILLSWITCHINFO Deserialize(byte[] buffer)
        {
            GC_SKILLSWITCHINFO instance = new GC_SKILLSWITCHINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// A previously filled instance keeps its list contents. Reading a second message into it
        /// therefore appends to those lists rather than replacing them, and they grow with every
        /// reuse unless cleared first.
        /// </summary>
        public static GC_SKILLSWITCHINFO Deserialize(byte[] buffer, GC_SKILLSWITCHINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Runs before any read so the Add calls below never meet a null list. Because the
        /// replacement goes through the setter, a list that was null comes out with its has_ flag
        /// true, even when the input holds none of its elements.
        /// </summary>
        public static GC_SKILLSWITCHINFO Deserialize(Stream stream, GC_SKILLSWITCHINFO instance)
        {
            if(null == instance.switchIndex)
                instance.switchIndex = new List<int>();
            if(null == instance.skillAddPoint)
                instance.skillAddPoint = new List<int>();
            if(null == instance.skillRemainPoint)
                instance.skillRemainPoint = new List<int>();
            if(null == instance.finalSkillBaseId)
                instance.finalSkillBaseId = new List<int>();
            if(null == instance.talentAddPoint)
                instance.talentAddPoint = new List<int>();
            if(null == instance.talentRemainPoint)
                instance.talentRemainPoint = new List<int>();
            if(null == instance.talentSeries)
                instance.talentSeries = new List<int>();
            // Each key is routed on its own, so elements of different lists may be interleaved in
            // the input. Each element still lands in the right list, in arrival order.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                case 8:
                    // A repeated key 8 overwrites the earlier value. The 64-bit varint is
                    // truncated to int, which restores negative values that were written
                    // sign-extended.
                    instance.curSeleIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // Key 16 is field 2 as a single varint, and each occurrence appends one element,
                // so 10 03 10 04 yields switchIndex [3, 4]. A packed field 2 would carry key 18
                // (wire type 2) and go to the default branch, which skips it, so only unpacked
                // input fills the list.
                case 16:
                    instance.switchIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    instance.skillAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                // Keys from 24 to 64 in steps of 8 are fields 3 to 8 as varints, since with wire
                // type 0 the key is the field number times 8. For example, 40 / 8 is field 5,
                // finalSkillBaseId.
                case 32:
                    instance.skillRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 40:
                    instance.finalSkillBaseId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 48:
                    instance.talentAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 56:
                    instance.talentRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.talentSeries.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    // Anything else is decoded by ReadKey and skipped by SkipKey, leaving the
                    // instance untouched. That includes the packed forms of fields 2 to 8 and keys
                    // too large for one byte.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The null checks run before the prefix is read, so they take effect even when the body is
        /// empty.
        /// </summary>
        public static GC_SKILLSWITCHINFO DeserializeLengthDelimited(Stream stream, GC_SKILLSWITCHINFO instance)
        {
            if(null == instance.switchIndex)
                instance.switchIndex = new List<int>();
            if(null == instance.skillAddPoint)
                instance.skillAddPoint = new List<int>();
            if(null == instance.skillRemainPoint)
                instance.skillRemainPoint = new List<int>();
            if(null == instance.finalSkillBaseId)
                instance.finalSkillBaseId = new List<int>();
            if(null == instance.talentAddPoint)
                instance.talentAddPoint = new List<int>();
            if(null == instance.talentRemainPoint)
                instance.talentRemainPoint = new List<int>();
            if(null == instance.talentSeries)
                instance.talentSeries = new List<int>();
            // With the prefix 06 followed by 08 01 10 03 10 04, the limit lands six bytes past the
            // prefix and the loop stops exactly there.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Hitting end of stream before the limit means the body is shorter than its prefix
                // claimed.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                case 8:
                    instance.curSeleIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.switchIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    instance.skillAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 32:
                    instance.skillRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 40:
                    instance.finalSkillBaseId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 48:
                    instance.talentAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 56:
                    instance.talentRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.talentSeries.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            // A varint that crosses the limit leaves Position beyond it. This check rejects that
            // case instead of letting the message absorb bytes from whatever follows.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// The caller gives the body length directly, so the stream must already be positioned at
        /// the body's first key. The limit, the loop and the final check then behave as in
        /// DeserializeLengthDelimited.
        /// </summary>
        public static GC_SKILLSWITCHINFO DeserializeLength(Stream stream, int length, GC_SKILLSWITCHINFO instance)
        {
            if(null == instance.switchIndex)
                instance.switchIndex = new List<int>();
            if(null == instance.skillAddPoint)
                instance.skillAddPoint = new List<int>();
            if(null == instance.skillRemainPoint)
                instance.skillRemainPoint = new List<int>();
            if(null == instance.finalSkillBaseId)
                instance.finalSkillBaseId = new List<int>();
            if(null == instance.talentAddPoint)
                instance.talentAddPoint = new List<int>();
            if(null == instance.talentRemainPoint)
                instance.talentRemainPoint = new List<int>();
            if(null == instance.talentSeries)
                instance.talentSeries = new List<int>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                case 8:
                    instance.curSeleIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.switchIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    instance.skillAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 32:
                    instance.skillRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 40:
                    instance.finalSkillBaseId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 48:
                    instance.talentAddPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 56:
                    instance.talentRemainPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.talentSeries.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Always writes field 1, even when has_curSeleIndex is false, so an unset value goes out
        /// as 0. With curSeleIndex 1, switchIndex [3, 4] and the other lists empty, the output is
        /// 08 01 10 03 10 04.
        /// </summary>
        public static void Serialize(Stream stream, GC_SKILLSWITCHINFO instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curSeleIndex);
            // An empty list writes nothing, so an empty list and a null list encode the same way
            // and both read back as empty.
            if (instance.switchIndex != null)
            {
                foreach(int instanceItem in instance.switchIndex)
                {
                    stream.WriteByte(16);
                    // Casting a negative int to ulong sign-extends it, so -1 becomes
                    // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes. The readers' int cast brings
                    // it back to -1.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.skillAddPoint != null)
            {
                foreach(int instanceItem in instance.skillAddPoint)
                {
                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.skillRemainPoint != null)
            {
                foreach(int instanceItem in instance.skillRemainPoint)
                {
                    stream.WriteByte(32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.finalSkillBaseId != null)
            {
                foreach(int instanceItem in instance.finalSkillBaseId)
                {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.talentAddPoint != null)
            {
                foreach(int instanceItem in instance.talentAddPoint)
                {
                    stream.WriteByte(48);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.talentRemainPoint != null)
            {
                foreach(int instanceItem in instance.talentRemainPoint)
                {
                    stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
            if (instance.talentSeries != null)
            {
                foreach(int instanceItem in instance.talentSeries)
                {
                    stream.WriteByte(64);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instanceItem);
                }
            }
        }
        
        /// <summary>
        /// ToArray copies what was written before the using block disposes the MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SKILLSWITCHINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body must be complete before its length can be written. The six-byte example gets
        /// the prefix 06. A body of 200 bytes needs two prefix bytes, C8 01, because 200 splits
        /// into the 7-bit groups 0x48 and 0x01, with the continuation bit set on the first.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SKILLSWITCHINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
	
}
