/*
 * Maps a message to an object with presence tracking. The message has two 64-bit varint fields,
 * three 32-bit varint fields and a repeated nested field of _MONEYTREE_REWARD_ITEM entries.
 * Setters record both the value and a has_ flag. The three readers share one key switch and differ
 * only in where they stop, and each adds nested entries by passing the stream to
 * _MONEYTREE_REWARD_ITEM.DeserializeLengthDelimited. Serialize writes each scalar only when its
 * flag is set, and writes each list entry as its own length-prefixed field 6 record, buffering the
 * entry first to learn its size. Decoding into a reused instance adds list entries after the ones
 * already there.
 */
namespace ProtobufPacket{
    [System.Serializable]
    public class GC_SYNC_MONEYTREE_INFO {
        /// <summary>
        /// Paired value and presence fields. The flags start false and only the property setters
        /// raise them.
        /// </summary>
        private bool m_isHave_StartTime;
        private long m_StartTime;
        private bool m_isHave_EndTime;
        private long m_EndTime;
        private bool m_isHave_ClickTimes;
        private int m_ClickTimes;
        private bool m_isHave_CostType;
        private int m_CostType;
        private bool m_isHave_CostNum;
        private int m_CostNum;
        private bool m_isHave_RewardList;
        /// <summary>
        /// The list starts empty rather than null, but its presence flag stays false until the
        /// RewardList setter runs. Adding items never changes the flag.
        /// </summary>
        private System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM> m_RewardList = new System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM>();
        public GC_SYNC_MONEYTREE_INFO() {
        }
        
        public static GC_SYNC_MONEYTREE_INFO Deserialize(System.IO.Stream stream) {
            GC_SYNC_MONEYTREE_INFO instance = new GC_SYNC_MONEYTREE_INFO();
            GC_SYNC_MONEYTREE_INFO.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_MONEYTREE_INFO DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SYNC_MONEYTREE_INFO instance = new GC_SYNC_MONEYTREE_INFO();
            GC_SYNC_MONEYTREE_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_MONEYTREE_INFO DeserializeLength(System.IO.Stream stream, int length) {
            GC_SYNC_MONEYTREE_INFO instance = new GC_SYNC_MONEYTREE_INFO();
            GC_SYNC_MONEYTREE_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_SYNC_MONEYTREE_INFO Deserialize(byte[] buffer) {
            GC_SYNC_MONEYTREE_INFO instance = new GC_SYNC_MONEYTREE_INFO();
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance. Scalars found in the buffer replace earlier values, and
        /// reward entries are added after the existing ones.
        /// </summary>
        public static GC_SYNC_MONEYTREE_INFO Deserialize(byte[] buffer, GC_SYNC_MONEYTREE_INFO instance) {
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_MONEYTREE_INFO Deserialize(System.IO.Stream stream, GC_SYNC_MONEYTREE_INFO instance) {
            // Only a null list is replaced, and because this goes through the setter,
            // has_RewardList is raised too. An existing list is kept, so entries already in it
            // remain.
            if (instance.RewardList == null)
                instance.RewardList = new System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // A key is the field number times 8 plus the wire type, so 8, 16, 24, 32 and
                    // 40 are fields 1 to 5 encoded as varints.
                    case 8:
                        // The cast to long keeps all 64 bits, so a negative long written in its
                        // ulong form reads back unchanged.
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Only the low 32 bits of the decoded value survive the cast to int.
                        instance.ClickTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.CostNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 50 is field 6 with wire type 2, a length-prefixed nested message. Each
                    // occurrence adds one element, in the order it appears in the stream.
                    case 50:
                        // The nested reader takes its own length prefix and body, which leaves the
                        // stream at the next key of this message.
                        instance.RewardList.Add(_MONEYTREE_REWARD_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    // Any other key, including a known field number with a different wire type, is
                    // skipped after the check for field zero.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_SYNC_MONEYTREE_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_MONEYTREE_INFO instance) {
            if (instance.RewardList == null)
                instance.RewardList = new System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM>();
						// The prefix is turned into an absolute end offset. For example, a
						// one-byte prefix of 20 read from position 1 leaves position 2, so the
						// body ends at 22.
						long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            // Nested entries read in this loop move the same stream forward, so the outer bound
            // also covers their bytes.
            while (stream.Position < length){
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ClickTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.CostNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.RewardList.Add(_MONEYTREE_REWARD_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A read that runs past the end is rejected here. One example is a nested entry whose
            // length reaches beyond the outer body.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_SYNC_MONEYTREE_INFO DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_MONEYTREE_INFO instance) {
            if (instance.RewardList == null)
                instance.RewardList = new System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM>();
						// Treats the caller's length as the body size, starting from the current
						// position.
						long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.StartTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EndTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ClickTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.CostNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.RewardList.Add(_MONEYTREE_REWARD_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Unlike the scalars, the list is written whenever it is not null, whatever has_RewardList
        /// says. An empty list adds no bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SYNC_MONEYTREE_INFO instance) {
            if (instance.has_StartTime) {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
            }
            if (instance.has_EndTime) {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
            }
            if (instance.has_ClickTimes) {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ClickTimes);
            }
            if (instance.has_CostType) {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
            }
            if (instance.has_CostNum) {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CostNum);
            }
            if (instance.RewardList != null) 
            {
                // Each element becomes its own field 6 record, so the list order is kept on the
                // wire and a reader rebuilds the list by appending.
                foreach (_MONEYTREE_REWARD_ITEM RewardList_list_item in instance.RewardList)
                {
                    stream.WriteByte(50);
                    // The element is serialized to a scratch stream first, because its byte length
                    // has to be written before it.
                    using (var ms = new System.IO.MemoryStream()) 
                    {
                        _MONEYTREE_REWARD_ITEM.Serialize(ms, RewardList_list_item);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the internal array, which can be longer than the data
                        // written, so only the first size bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
        }

        /// <summary>
        /// Buffers the whole message so its total size is known.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_MONEYTREE_INFO instance) {
            using (var ms = new System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint size and then the body, the layout that DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_MONEYTREE_INFO instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_StartTime {
            get{ return this.m_isHave_StartTime;}
        }
        /// <summary>
        /// Stored as a signed 64-bit value and written through a cast to ulong.
        /// </summary>
        public long StartTime {
            get{ return this.m_StartTime; }
            set{ 
                this.m_StartTime = value;
                this.m_isHave_StartTime = true;
            }
        }
        public bool has_EndTime {
            get{ return this.m_isHave_EndTime;}
        }
        public long EndTime {
            get{ return this.m_EndTime; }
            set{ 
                this.m_EndTime = value;
                this.m_isHave_EndTime = true;
            }
        }
        public bool has_ClickTimes {
            get{ return this.m_isHave_ClickTimes;}
        }
        public int ClickTimes {
            get{ return this.m_ClickTimes; }
            set{ 
                this.m_ClickTimes = value;
                this.m_isHave_ClickTimes = true;
            }
        }
        public bool has_CostType {
            get{ return this.m_isHave_CostType;}
        }
        public int CostType {
            get{ return this.m_CostType; }
            set{ 
                this.m_CostType = value;
                this.m_isHave_CostType = true;
            }
        }
        public bool has_CostNum {
            get{ return this.m_isHave_CostNum;}
        }
        public int CostNum {
            get{ return this.m_CostNum; }
            set{ 
                this.m_CostNum = value;
                this.m_isHave_CostNum = true;
            }
        }
        /// <summary>
        /// Shows only whether the setter has run, not whether the list holds any items.
        /// </summary>
        public bool has_RewardList {
            get{ return this.m_isHave_RewardList;}
        }
        /// <summary>
        /// The setter stores the reference it is given, so later changes the caller makes to that
        /// list also appear in this message.
        /// </summary>
        public System.Collections.Generic.List<_MONEYTREE_REWARD_ITEM> RewardList {
            get{ return this.m_RewardList; }
            set{ 
                this.m_RewardList = value;
                this.m_isHave_RewardList = true;
            }
        }
    }
}
