/*
 * Converts between a stream and an object holding five integer fields, numbered 1 to 5 and encoded
 * as varints. Each property setter stores its value and raises the matching has_ flag, and the
 * readers assign through those setters. After decoding, a has_ flag is true exactly when its field
 * appeared in the input. The three stream readers share one switch over single-byte keys and
 * differ only in where they stop: at the end of the stream, at a length prefix, or at a length the
 * caller gives. Serialize writes the first two fields every time and the last three only when
 * their flag is set; the byte-array and length-prefixed writers build on it.
 */
namespace ProtobufPacket{
    [System.Serializable]
    public class GC_RES_MONEYTREE_REWARD {
        /// <summary>
        /// Each value field is paired with a presence flag. Only the matching property setter turns
        /// the flag on, and nothing here turns it off again.
        /// </summary>
        private bool m_isHave_RewardId;
        private int m_RewardId;
        private bool m_isHave_RewardCount;
        private int m_RewardCount;
        private bool m_isHave_ClickTimes;
        private int m_ClickTimes;
        private bool m_isHave_CostType;
        private int m_CostType;
        private bool m_isHave_CostNum;
        private int m_CostNum;
        public GC_RES_MONEYTREE_REWARD() {
        }
        
        public static GC_RES_MONEYTREE_REWARD Deserialize(System.IO.Stream stream) {
            GC_RES_MONEYTREE_REWARD instance = new GC_RES_MONEYTREE_REWARD();
            GC_RES_MONEYTREE_REWARD.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RES_MONEYTREE_REWARD DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_RES_MONEYTREE_REWARD instance = new GC_RES_MONEYTREE_REWARD();
            GC_RES_MONEYTREE_REWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RES_MONEYTREE_REWARD DeserializeLength(System.IO.Stream stream, int length) {
            GC_RES_MONEYTREE_REWARD instance = new GC_RES_MONEYTREE_REWARD();
            GC_RES_MONEYTREE_REWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RES_MONEYTREE_REWARD Deserialize(byte[] buffer) {
            GC_RES_MONEYTREE_REWARD instance = new GC_RES_MONEYTREE_REWARD();
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields present in the buffer overwrite earlier
        /// values, and fields that are absent keep their old values and their has_ flags.
        /// </summary>
        public static GC_RES_MONEYTREE_REWARD Deserialize(byte[] buffer, GC_RES_MONEYTREE_REWARD instance) {
            using (var ms = new System.IO.MemoryStream(buffer)) 
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RES_MONEYTREE_REWARD Deserialize(System.IO.Stream stream, GC_RES_MONEYTREE_REWARD instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // A key byte is the field number shifted left three bits, with wire type 0
                    // (varint) in the low bits. So 8 is field 1, 16 is field 2, and so on up to 40
                    // for field 5. Field numbers of 16 or more need keys longer than one byte and
                    // go to the default branch.
                    case 8:
                        // Varints are decoded as 64-bit values and cut down to int. A negative int
                        // that was written as its sign-extended ulong comes back unchanged: -1
                        // travels as ten varint bytes and casts back to -1.
                        instance.RewardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
                    // Unknown fields are skipped rather than rejected. This includes a known field
                    // number sent with another wire type, such as key 10 (field 1, wire type 2).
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
        
        public static GC_RES_MONEYTREE_REWARD DeserializeLengthDelimited(System.IO.Stream stream, GC_RES_MONEYTREE_REWARD instance) {
						// Reads the body-size varint and turns it into an absolute end position.
						// For a one-byte prefix of 4 read at position 10, the position becomes 11
						// and the body ends at 15.
						long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            // Keys are read only while inside the body, so any bytes after the body stay in the
            // stream for the caller.
            while (stream.Position < length){
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RewardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that ran past the end offset leaves the position beyond it, and it is
            // rejected here.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_RES_MONEYTREE_REWARD DeserializeLength(System.IO.Stream stream, int length, GC_RES_MONEYTREE_REWARD instance) {
						// The caller's length is measured from the current position, and no prefix
						// is read.
						long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RewardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.RewardCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// RewardId and RewardCount are written even if they were never set, as zero varints, so a
        /// new instance serializes to the four bytes 8, 0, 16, 0. The other three fields are
        /// written only if their setters were called.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_RES_MONEYTREE_REWARD instance) {
            stream.WriteByte(8);
            // Casting an int to ulong sign-extends it, so a negative value takes ten varint bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardCount);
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
        }

        /// <summary>
        /// Serializes the whole body into memory first, so that its size is known before it is
        /// used.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RES_MONEYTREE_REWARD instance) {
            using (var ms = new System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the length prefix and then the body, which is the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RES_MONEYTREE_REWARD instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Becomes true once RewardId is assigned, either by code or by a reader. Serialize writes
        /// field 1 without checking this flag.
        /// </summary>
        public bool has_RewardId {
            get{ return this.m_isHave_RewardId;}
        }
        /// <summary>
        /// Assigning any value, including zero, marks the field as present.
        /// </summary>
        public int RewardId {
            get{ return this.m_RewardId; }
            set{ 
                this.m_RewardId = value;
                this.m_isHave_RewardId = true;
            }
        }
        public bool has_RewardCount {
            get{ return this.m_isHave_RewardCount;}
        }
        public int RewardCount {
            get{ return this.m_RewardCount; }
            set{ 
                this.m_RewardCount = value;
                this.m_isHave_RewardCount = true;
            }
        }
        /// <summary>
        /// Decides whether Serialize writes field 3.
        /// </summary>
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
    }
}
