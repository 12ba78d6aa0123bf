/*
 * Two message types are encoded and decoded by hand in the protocol-buffer wire format, using
 * SilentOrbit's ProtocolParser for varints, keys and skipping. GC_BIGWORLDPVP_PRE_RET_LIST carries
 * int fields, a ulong, four nested BIGWORLDPVP_PRE_LIST_ITEM messages and two repeated lists.
 * CG_BIGWORLDPVP_PRE_SIGNUP carries two ints. In each class the setters raise has_ flags. The
 * byte-array and no-instance overloads all funnel into one of three stream loops, which differ
 * only in where they stop: at end of stream, at a length read from the stream, or at a length the
 * caller gives. Serialize writes the fields in tag order, and nested items go through
 * BIGWORLDPVP_PRE_LIST_ITEM's own Serialize and DeserializeLengthDelimited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  	#region test-begin
	/// <summary>
	/// Reply message with fields 1 to 13. Serialize always writes rettype, nowstate and turnNum,
	/// even when they were never set, and then they go out as 0. It writes leaveTimes, matchTime,
	/// page and totalpage only when their has_ flag is set. It writes the nested items only when
	/// they are non-null.
	/// </summary>
	[global::System.Serializable]
    public class GC_BIGWORLDPVP_PRE_RET_LIST
    {
        public GC_BIGWORLDPVP_PRE_RET_LIST() {}
        /// <summary>
        /// Only the setter raises this flag, and nothing clears it. Decoding assigns through the
        /// setter, so a field read from the wire reports as present.
        /// </summary>
        private bool m_isHave_rettype;
        private int m_rettype = default(int);
        /// <summary>
        /// Encoded as varint field 1. A negative value is cast to ulong with sign extension, so -1
        /// becomes 0xFFFFFFFFFFFFFFFF and takes ten bytes on the wire. Decoding casts back to int,
        /// which yields -1 again.
        /// </summary>
        public int rettype
        {
            get { return m_rettype ;}
            set { m_rettype = value; m_isHave_rettype = true;}
        }

        public bool has_rettype
        {
            get{return m_isHave_rettype;}
        }
        private bool m_isHave_nowstate;
        private int m_nowstate = default(int);
        public int nowstate
        {
            get { return m_nowstate ;}
            set { m_nowstate = value; m_isHave_nowstate = true;}
        }

        public bool has_nowstate
        {
            get{return m_isHave_nowstate;}
        }
        private bool m_isHave_self;
       	/// <summary>
       	/// Null until it is set or decoded, and Serialize omits field 3 while it is null. When
       	/// decoding into an instance that already holds an item, the incoming bytes are merged into
       	/// that object instead of replacing it. That path does not call the setter, so has_self is
       	/// left unchanged.
       	/// </summary>
       	private BIGWORLDPVP_PRE_LIST_ITEM m_self = default(BIGWORLDPVP_PRE_LIST_ITEM);
        public BIGWORLDPVP_PRE_LIST_ITEM self
        {
            get { return m_self ;}
            set { m_self = value; m_isHave_self = true;}
        }

        public bool has_self
        {
            get{return m_isHave_self;}
        }
        private bool m_isHave_leaveTimes;
        private int m_leaveTimes = default(int);
        public int leaveTimes
        {
            get { return m_leaveTimes ;}
            set { m_leaveTimes = value; m_isHave_leaveTimes = true;}
        }

        public bool has_leaveTimes
        {
            get{return m_isHave_leaveTimes;}
        }
        private bool m_isHave_firstTeam;
        private BIGWORLDPVP_PRE_LIST_ITEM m_firstTeam = default(BIGWORLDPVP_PRE_LIST_ITEM);
        public BIGWORLDPVP_PRE_LIST_ITEM firstTeam
        {
            get { return m_firstTeam ;}
            set { m_firstTeam = value; m_isHave_firstTeam = true;}
        }

        public bool has_firstTeam
        {
            get{return m_isHave_firstTeam;}
        }
        private bool m_isHave_secondTeam;
        private BIGWORLDPVP_PRE_LIST_ITEM m_secondTeam = default(BIGWORLDPVP_PRE_LIST_ITEM);
        public BIGWORLDPVP_PRE_LIST_ITEM secondTeam
        {
            get { return m_secondTeam ;}
            set { m_secondTeam = value; m_isHave_secondTeam = true;}
        }

        public bool has_secondTeam
        {
            get{return m_isHave_secondTeam;}
        }
        private bool m_isHave_thirdTeam;
        private BIGWORLDPVP_PRE_LIST_ITEM m_thirdTeam = default(BIGWORLDPVP_PRE_LIST_ITEM);
        public BIGWORLDPVP_PRE_LIST_ITEM thirdTeam
        {
            get { return m_thirdTeam ;}
            set { m_thirdTeam = value; m_isHave_thirdTeam = true;}
        }

        public bool has_thirdTeam
        {
            get{return m_isHave_thirdTeam;}
        }
        private bool m_isHave_matchTime;
        /// <summary>
        /// Kept as ulong and read without a cast, so all 64 bits survive a round trip. It is
        /// written only when has_matchTime is true.
        /// </summary>
        private ulong m_matchTime = default(ulong);
        public ulong matchTime
        {
            get { return m_matchTime ;}
            set { m_matchTime = value; m_isHave_matchTime = true;}
        }

        public bool has_matchTime
        {
            get{return m_isHave_matchTime;}
        }
        private bool m_isHave_finalList;
        /// <summary>
        /// Starts as an empty list with has_finalList false. Decoding appends through the getter,
        /// not the setter, so has_finalList stays false unless a list is assigned. Serialize checks
        /// for null rather than the flag, so an empty list produces no bytes.
        /// </summary>
        private List<BIGWORLDPVP_PRE_LIST_ITEM> m_finalList = new List<BIGWORLDPVP_PRE_LIST_ITEM>();
        public List<BIGWORLDPVP_PRE_LIST_ITEM> finalList
        {
            get { return m_finalList ;}
            set { m_finalList = value; m_isHave_finalList = true;}
        }

        public bool has_finalList
        {
            get{return m_isHave_finalList;}
        }
        private bool m_isHave_page;
        private int m_page = default(int);
        public int page
        {
            get { return m_page ;}
            set { m_page = value; m_isHave_page = true;}
        }

        public bool has_page
        {
            get{return m_isHave_page;}
        }
        private bool m_isHave_totalpage;
        private int m_totalpage = default(int);
        public int totalpage
        {
            get { return m_totalpage ;}
            set { m_totalpage = value; m_isHave_totalpage = true;}
        }

        public bool has_totalpage
        {
            get{return m_isHave_totalpage;}
        }
        private bool m_isHave_turnNum;
        private int m_turnNum = default(int);
        public int turnNum
        {
            get { return m_turnNum ;}
            set { m_turnNum = value; m_isHave_turnNum = true;}
        }

        public bool has_turnNum
        {
            get{return m_isHave_turnNum;}
        }
        private bool m_isHave_winFlags;
        /// <summary>
        /// Each element is written as its own tag-104 varint, not as a packed block. A packed block
        /// for field 13 would arrive under tag 106, fall to the default branch and be skipped.
        /// </summary>
        private List<int> m_winFlags = new List<int>();
        public List<int> winFlags
        {
            get { return m_winFlags ;}
            set { m_winFlags = value; m_isHave_winFlags = true;}
        }

        public bool has_winFlags
        {
            get{return m_isHave_winFlags;}
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold this one message and nothing after
        /// it.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST Deserialize(Stream stream)
        {
            GC_BIGWORLDPVP_PRE_RET_LIST instance = new GC_BIGWORLDPVP_PRE_RET_LIST();
            GC_BIGWORLDPVP_PRE_RET_LIST.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the varint length prefix that SerializeLengthDelimited writes, followed by that
        /// many bytes of message.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST DeserializeLengthDelimited(Stream stream)
        {
            GC_BIGWORLDPVP_PRE_RET_LIST instance = new GC_BIGWORLDPVP_PRE_RET_LIST();
            GC_BIGWORLDPVP_PRE_RET_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, and no prefix is read from the stream.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST DeserializeLength(Stream stream, int length)
        {
            GC_BIGWORLDPVP_PRE_RET_LIST instance = new GC_BIGWORLDPVP_PRE_RET_LIST();
            GC_BIGWORLDPVP_PRE_RET_LIST.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is taken as one message, because reaching the end of the buffer is what
        /// ends the loop.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST Deserialize(byte[] buffer)
        {
            GC_BIGWORLDPVP_PRE_RET_LIST instance = new GC_BIGWORLDPVP_PRE_RET_LIST();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Scalars are overwritten, lists get new elements
        /// appended after the old ones, and non-null nested items are merged into.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST Deserialize(byte[] buffer, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Fields may come in any order and may repeat. For a scalar, the last value read wins. The
        /// loop leaves only when ReadByte reports end of stream, or when an exception is raised.
        /// </summary>
        public static GC_BIGWORLDPVP_PRE_RET_LIST Deserialize(Stream stream, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            // Cases 74 and 104 call Add on these lists, so a list a caller set to null is replaced
            // first. Going through the setter here raises the has_ flag.
            if(instance.finalList == null)
                instance.finalList = new List<BIGWORLDPVP_PRE_LIST_ITEM>();
            if(instance.winFlags == null)
                instance.winFlags = new List<int>();
            while (true)
            {
                // One byte is enough for every key this class knows. A key is the field number
                // times 8 plus the wire type, and for fields 1 to 15 that stays below 128. For
                // example, 26 is 3*8+2: field 3, length-delimited.
                int num = stream.ReadByte();
                switch (num)
                {
                    // Without a length limit, end of stream is the normal end of the message and
                    // not an error.
                    case -1:
                        return instance;
                    // Key 8 is field 1 with wire type 0 (varint). Cases 16, 32, 64, 80, 88 and 96
                    // are fields 2, 4, 8, 10, 11 and 12, also varints.
                    case 8:
                        // In an unchecked context, the cast keeps only the low 32 bits of the
                        // decoded value.
                        instance.rettype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nowstate = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Keys 26, 42, 50 and 58 are fields 3, 5, 6 and 7 with wire type 2. The nested
                    // item reads its own length prefix and stops at that bound.
                    case 26:
                        if (instance.self == null)
                            instance.self = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.self);
                        continue;
                    case 32:
                        instance.leaveTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.firstTeam == null)
                            instance.firstTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.firstTeam);
                        continue;
                    case 50:
                        if (instance.secondTeam == null)
                            instance.secondTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.secondTeam);
                        continue;
                    case 58:
                        if (instance.thirdTeam == null)
                            instance.thirdTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.thirdTeam);
                        continue;
                    case 64:
                        instance.matchTime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        // Key 74 is field 9, length-delimited. Each occurrence adds one new item,
                        // so the wire order is kept.
                        instance.finalList.Add(BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 80:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.totalpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.turnNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                                // Key 104 is field 13 as a varint, and each occurrence adds one
                                // int.
                                instance.winFlags.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                    default:
                        // Any other first byte starts an unknown or multi-byte key. ReadKey takes
                        // that byte, reads whatever remains of the key varint, and splits it into
                        // field number and wire type.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protocol buffers, so reading it means
                        // decoding has lost its place in the bytes.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // Passes over the value of a field this class does not map, sized by its
                        // wire type, so extra fields from a sender do not break decoding.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static GC_BIGWORLDPVP_PRE_RET_LIST DeserializeLengthDelimited(Stream stream, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            if(instance.finalList == null)
                instance.finalList = new List<BIGWORLDPVP_PRE_LIST_ITEM>();
            if(instance.winFlags == null)
                instance.winFlags = new List<int>();
            // The prefix is relative, and adding the position after it gives an absolute end.
            // Example: a prefix byte 06 at position 0 leaves Position at 1, so limit is 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // This relies on stream.Position being available and accurate, as it is for a
            // MemoryStream.
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        // Here the stream ending before the limit means the message was cut short,
                        // so it is an error rather than a normal end.
                        throw new EndOfStreamException();
                    case 8:
                        instance.rettype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nowstate = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if (instance.self == null)
                            instance.self = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.self);
                        continue;
                    case 32:
                        instance.leaveTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.firstTeam == null)
                            instance.firstTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.firstTeam);
                        continue;
                    case 50:
                        if (instance.secondTeam == null)
                            instance.secondTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.secondTeam);
                        continue;
                    case 58:
                        if (instance.thirdTeam == null)
                            instance.thirdTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.thirdTeam);
                        continue;
                    case 64:
                        instance.matchTime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        instance.finalList.Add(BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 80:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.totalpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.turnNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                                instance.winFlags.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // The loop also stops when a field's value runs past the limit. Position then lands
            // beyond limit, and the method throws instead of returning a half-read message.
            if (stream.Position == limit)
                return instance;
            throw new InvalidOperationException("Read past max limit");
        }

        public static GC_BIGWORLDPVP_PRE_RET_LIST DeserializeLength(Stream stream, int length, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            if(instance.finalList == null)
                instance.finalList = new List<BIGWORLDPVP_PRE_LIST_ITEM>();
            if(instance.winFlags == null)
                instance.winFlags = new List<int>();
            // Same bound as the length-delimited version, but the length comes from the caller
            // instead of from a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.rettype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nowstate = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if (instance.self == null)
                            instance.self = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.self);
                        continue;
                    case 32:
                        instance.leaveTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.firstTeam == null)
                            instance.firstTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.firstTeam);
                        continue;
                    case 50:
                        if (instance.secondTeam == null)
                            instance.secondTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.secondTeam);
                        continue;
                    case 58:
                        if (instance.thirdTeam == null)
                            instance.thirdTeam = BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream);
                        else
                            BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream, instance.thirdTeam);
                        continue;
                    case 64:
                        instance.matchTime = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        instance.finalList.Add(BIGWORLDPVP_PRE_LIST_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 80:
                        instance.page = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.totalpage = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.turnNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                                instance.winFlags.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position == limit)
                return instance;
            throw new InvalidOperationException("Read past max limit");
        }
        /// <summary>
        /// Fields are written in ascending tag order. The decoders accept any order, so this order
        /// matters only for byte-for-byte comparison.
        /// </summary>
        public static void Serialize(Stream stream, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            // Written without checking has_rettype, so a receiver always sees field 1. The same
            // holds for nowstate below.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.rettype);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.nowstate);
            if (instance.self != null)
            {
                // A nested item is encoded into a temporary buffer first, because its length has
                // to be written as a varint before its bytes.
                stream.WriteByte(26);
                using(var memStream = new MemoryStream())
                {
                    BIGWORLDPVP_PRE_LIST_ITEM.Serialize(memStream, instance.self);
                    var buffer = memStream.ToArray();
                    uint num = (uint)buffer.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    stream.Write(buffer, 0, (int)num);
                }
            }
            // Optional scalars are written only when their setter has run, so a value of 0 that
            // was set explicitly is still sent.
            if(instance.has_leaveTimes)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.leaveTimes);
            }
            if (instance.firstTeam != null)
            {
                stream.WriteByte(42);
                using(var memStream = new MemoryStream())
                {
                    BIGWORLDPVP_PRE_LIST_ITEM.Serialize(memStream, instance.firstTeam);
                    var buffer = memStream.ToArray();
                    uint num = (uint)buffer.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    stream.Write(buffer, 0, (int)num);
                }
            }
            if (instance.secondTeam != null)
            {
                stream.WriteByte(50);
                using(var memStream = new MemoryStream())
                {
                    BIGWORLDPVP_PRE_LIST_ITEM.Serialize(memStream, instance.secondTeam);
                    var buffer = memStream.ToArray();
                    uint num = (uint)buffer.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    stream.Write(buffer, 0, (int)num);
                }
            }
            if (instance.thirdTeam != null)
            {
                stream.WriteByte(58);
                using(var memStream = new MemoryStream())
                {
                    BIGWORLDPVP_PRE_LIST_ITEM.Serialize(memStream, instance.thirdTeam);
                    var buffer = memStream.ToArray();
                    uint num = (uint)buffer.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    stream.Write(buffer, 0, (int)num);
                }
            }
            if(instance.has_matchTime)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.matchTime);
            }
            // Every item gets its own tag 74, length prefix and bytes. A list with no items writes
            // nothing.
            if (instance.finalList != null)
            {
                foreach (BIGWORLDPVP_PRE_LIST_ITEM element in instance.finalList)
                {
                    stream.WriteByte(74);
                    using(var memStream = new MemoryStream())
                    {
                        BIGWORLDPVP_PRE_LIST_ITEM.Serialize(memStream, element);
                        var buffer = memStream.ToArray();
                        uint num = (uint)buffer.Length;
                        ProtocolParser.WriteUInt32(stream, num);
                        stream.Write(buffer, 0, (int)num);
                    }
                }
            }
            if(instance.has_page)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.page);
            }
            if(instance.has_totalpage)
            {
                stream.WriteByte(88);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.totalpage);
            }
            // turnNum is always written, even when has_turnNum is false.
            stream.WriteByte(96);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.turnNum);
            // Every int becomes a separate key 104 followed by its varint. Negative values take
            // ten bytes, as with rettype.
            if (instance.winFlags != null)
            {
                foreach (int element in instance.winFlags)
                {
                    stream.WriteByte(104);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
        }

        /// <summary>
        /// Example: rettype=1 with every optional field unset and empty lists gives 08 01 10 00 60
        /// 00, which is six bytes.
        /// </summary>
        public static byte[] SerializeToBytes(GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            using(var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The prefix is the body length as a varint. For the six-byte example above the output is
        /// 06 08 01 10 00 60 00, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_BIGWORLDPVP_PRE_RET_LIST instance)
        {
            byte[] buffer = GC_BIGWORLDPVP_PRE_RET_LIST.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    #endregion

    #region test
    /// <summary>
    /// 报名
    /// </summary>
    [global::System.Serializable]
    public class CG_BIGWORLDPVP_PRE_SIGNUP
    {
        /// <summary>
        /// A two-field message. signupType (field 1) is always serialized, and matchOpenOrClose
        /// (field 2) only when it has been set. Decoding uses the same three stopping rules as the
        /// reply message.
        /// </summary>
        public CG_BIGWORLDPVP_PRE_SIGNUP() {}
        /// <summary>
        /// Raised only by the setter, and decoding sets it through that setter.
        /// </summary>
        private bool m_isHave_signupType;
        private int m_signupType = default(int);
        public int signupType
        {
            get { return m_signupType ;}
            set { m_signupType = value; m_isHave_signupType = true;}
        }

        public bool has_signupType
        {
            get{return m_isHave_signupType;}
        }
        private bool m_isHave_matchOpenOrClose;
        private int m_matchOpenOrClose = default(int);
        public int matchOpenOrClose
        {
            get { return m_matchOpenOrClose ;}
            set { m_matchOpenOrClose = value; m_isHave_matchOpenOrClose = true;}
        }

        public bool has_matchOpenOrClose
        {
            get{return m_isHave_matchOpenOrClose;}
        }

        public static CG_BIGWORLDPVP_PRE_SIGNUP Deserialize(Stream stream)
        {
            CG_BIGWORLDPVP_PRE_SIGNUP instance = new CG_BIGWORLDPVP_PRE_SIGNUP();
            CG_BIGWORLDPVP_PRE_SIGNUP.Deserialize(stream, instance);
            return instance;
        }

        public static CG_BIGWORLDPVP_PRE_SIGNUP DeserializeLengthDelimited(Stream stream)
        {
            CG_BIGWORLDPVP_PRE_SIGNUP instance = new CG_BIGWORLDPVP_PRE_SIGNUP();
            CG_BIGWORLDPVP_PRE_SIGNUP.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_BIGWORLDPVP_PRE_SIGNUP DeserializeLength(Stream stream, int length)
        {
            CG_BIGWORLDPVP_PRE_SIGNUP instance = new CG_BIGWORLDPVP_PRE_SIGNUP();
            CG_BIGWORLDPVP_PRE_SIGNUP.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_BIGWORLDPVP_PRE_SIGNUP Deserialize(byte[] buffer)
        {
            CG_BIGWORLDPVP_PRE_SIGNUP instance = new CG_BIGWORLDPVP_PRE_SIGNUP();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_BIGWORLDPVP_PRE_SIGNUP Deserialize(byte[] buffer, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Keys 8 and 16 are fields 1 and 2 as varints, and the last occurrence wins. Other keys
        /// are skipped, and end of stream ends the message.
        /// </summary>
        public static CG_BIGWORLDPVP_PRE_SIGNUP Deserialize(Stream stream, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.signupType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.matchOpenOrClose = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// Reads a varint length prefix and stops at that absolute position. It throws if the
        /// stream ends early or a field runs past the bound.
        /// </summary>
        public static CG_BIGWORLDPVP_PRE_SIGNUP DeserializeLengthDelimited(Stream stream, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.signupType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.matchOpenOrClose = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position == limit)
                return instance;
            throw new InvalidOperationException("Read past max limit");
        }

        /// <summary>
        /// Same bounded loop, with the length supplied by the caller and no prefix read.
        /// </summary>
        public static CG_BIGWORLDPVP_PRE_SIGNUP DeserializeLength(Stream stream, int length, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.signupType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.matchOpenOrClose = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position == limit)
                return instance;
            throw new InvalidOperationException("Read past max limit");
        }
        /// <summary>
        /// Example: signupType=2 with matchOpenOrClose unset gives 08 02. Setting
        /// matchOpenOrClose=1 adds 10 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.signupType);
            if(instance.has_matchOpenOrClose)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.matchOpenOrClose);
            }
        }

        public static byte[] SerializeToBytes(CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            using(var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// For the two-byte example above, this writes 02 08 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_BIGWORLDPVP_PRE_SIGNUP instance)
        {
            byte[] buffer = CG_BIGWORLDPVP_PRE_SIGNUP.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    #endregion
}
