/*
 * Holds one protobuf message of 24 fields (ints, floats, bools, a string and two repeated int
 * lists) and converts it to and from the protobuf wire format with the SilentOrbit ProtocolParser
 * helpers. Each scalar field pairs a value with a presence flag. The setter raises that flag and
 * nothing lowers it, and Serialize reads the flags to decide which optional fields to emit. The
 * static Deserialize overloads lead into three readers: one reads until the stream ends, one first
 * reads a varint length prefix, and one takes the length as an argument. All three decode the same
 * keys into the same setters, and SerializeLengthDelimited writes the layout that
 * DeserializeLengthDelimited reads.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which is separate from the protobuf encoding
    /// done by the static methods below.
    /// </summary>
    [global::System.Serializable]
    public class _CHARBASEATTR
    {
        /// <summary>
        /// Leaves every presence flag false and both lists empty, the state the single-argument
        /// Deserialize wrappers start from before decoded fields are merged in.
        /// </summary>
        public _CHARBASEATTR() {}
        /// <summary>
        /// Presence flag for serverId. Like every m_isHave_ field it starts false, turns true on
        /// any assignment (even of 0) and is never reset, so has_serverId tells an explicit 0 apart
        /// from a value never assigned.
        /// </summary>
        private bool m_isHave_serverId = false;
        private int m_serverId;
        public bool has_serverId
        {
            get {
                return m_isHave_serverId;
            }
        }
        /// <summary>
        /// Field 1, varint, key byte 8. Serialize writes it whatever has_serverId says, so an
        /// unassigned value goes out as 0.
        /// </summary>
        public int serverId
        {
            get { return m_serverId; }
            set {
                m_serverId = value;
                m_isHave_serverId = true;
            }
        }
        private bool m_isHave_dataId = false;
        private int m_dataId;
        public bool has_dataId
        {
            get {
                return m_isHave_dataId;
            }
        }
        /// <summary>
        /// Field 2, varint, key byte 16, always written by Serialize.
        /// </summary>
        public int dataId
        {
            get { return m_dataId; }
            set {
                m_dataId = value;
                m_isHave_dataId = true;
            }
        }
        private bool m_isHave_posX = false;
        private float m_posX;
        public bool has_posX
        {
            get {
                return m_isHave_posX;
            }
        }
        /// <summary>
        /// Field 3, fixed32, key byte 29: four little-endian bytes, always written.
        /// </summary>
        public float posX
        {
            get { return m_posX; }
            set {
                m_posX = value;
                m_isHave_posX = true;
            }
        }
        private bool m_isHave_posZ = false;
        private float m_posZ;
        public bool has_posZ
        {
            get {
                return m_isHave_posZ;
            }
        }
        /// <summary>
        /// Field 4, fixed32, key byte 37, always written.
        /// </summary>
        public float posZ
        {
            get { return m_posZ; }
            set {
                m_posZ = value;
                m_isHave_posZ = true;
            }
        }
        private bool m_isHave_curforce = false;
        private int m_curforce;
        public bool has_curforce
        {
            get {
                return m_isHave_curforce;
            }
        }
        /// <summary>
        /// Field 5, varint, key byte 40, always written.
        /// </summary>
        public int curforce
        {
            get { return m_curforce; }
            set {
                m_curforce = value;
                m_isHave_curforce = true;
            }
        }
        private bool m_isHave_name = false;
        private string m_name;
        public bool has_name
        {
            get {
                return m_isHave_name;
            }
        }
        /// <summary>
        /// Field 6, length-delimited, key byte 50. It is always written as UTF-8, and Serialize
        /// throws if it is null.
        /// </summary>
        public string name
        {
            get { return m_name; }
            set {
                m_name = value;
                m_isHave_name = true;
            }
        }
        private bool m_isHave_facedir = false;
        private float m_facedir;
        public bool has_facedir
        {
            get {
                return m_isHave_facedir;
            }
        }
        /// <summary>
        /// Field 7, fixed32, key byte 61, always written.
        /// </summary>
        public float facedir
        {
            get { return m_facedir; }
            set {
                m_facedir = value;
                m_isHave_facedir = true;
            }
        }
        private bool m_isHave_isDie = false;
        private bool m_isDie;
        public bool has_isDie
        {
            get {
                return m_isHave_isDie;
            }
        }
        /// <summary>
        /// Field 8, varint, key byte 64, always written, so false goes out as an explicit value.
        /// </summary>
        public bool isDie
        {
            get { return m_isDie; }
            set {
                m_isDie = value;
                m_isHave_isDie = true;
            }
        }
        private bool m_isHave_movespeed = false;
        private float m_movespeed;
        public bool has_movespeed
        {
            get {
                return m_isHave_movespeed;
            }
        }
        /// <summary>
        /// Field 9, fixed32, key byte 77, always written.
        /// </summary>
        public float movespeed
        {
            get { return m_movespeed; }
            set {
                m_movespeed = value;
                m_isHave_movespeed = true;
            }
        }
        private bool m_isHave_curLevel = false;
        private int m_curLevel;
        public bool has_curLevel
        {
            get {
                return m_isHave_curLevel;
            }
        }
        /// <summary>
        /// Field 10, varint, key byte 80, always written.
        /// </summary>
        public int curLevel
        {
            get { return m_curLevel; }
            set {
                m_curLevel = value;
                m_isHave_curLevel = true;
            }
        }
        private bool m_isHave_curHp = false;
        private int m_curHp;
        public bool has_curHp
        {
            get {
                return m_isHave_curHp;
            }
        }
        /// <summary>
        /// Field 11, varint, key byte 88, always written.
        /// </summary>
        public int curHp
        {
            get { return m_curHp; }
            set {
                m_curHp = value;
                m_isHave_curHp = true;
            }
        }
        private bool m_isHave_curMp = false;
        private int m_curMp;
        public bool has_curMp
        {
            get {
                return m_isHave_curMp;
            }
        }
        /// <summary>
        /// Field 12, varint, key byte 96, written only when has_curMp is true.
        /// </summary>
        public int curMp
        {
            get { return m_curMp; }
            set {
                m_curMp = value;
                m_isHave_curMp = true;
            }
        }
        private bool m_isHave_curXP = false;
        private int m_curXP;
        public bool has_curXP
        {
            get {
                return m_isHave_curXP;
            }
        }
        /// <summary>
        /// Field 13, varint, key byte 104, written only when has_curXP is true.
        /// </summary>
        public int curXP
        {
            get { return m_curXP; }
            set {
                m_curXP = value;
                m_isHave_curXP = true;
            }
        }
        private bool m_isHave_MaxHp = false;
        private int m_MaxHp;
        public bool has_MaxHp
        {
            get {
                return m_isHave_MaxHp;
            }
        }
        /// <summary>
        /// Field 14, varint, key byte 112. It is always written, unlike its neighbours 12, 13 and
        /// 15.
        /// </summary>
        public int MaxHp
        {
            get { return m_MaxHp; }
            set {
                m_MaxHp = value;
                m_isHave_MaxHp = true;
            }
        }
        private bool m_isHave_MaxMp = false;
        private int m_MaxMp;
        public bool has_MaxMp
        {
            get {
                return m_isHave_MaxMp;
            }
        }
        /// <summary>
        /// Field 15, varint, key byte 120, written only when has_MaxMp is true; the last field
        /// whose key fits in one byte.
        /// </summary>
        public int MaxMp
        {
            get { return m_MaxMp; }
            set {
                m_MaxMp = value;
                m_isHave_MaxMp = true;
            }
        }
        private bool m_isHave_MaxXp = false;
        private int m_MaxXp;
        public bool has_MaxXp
        {
            get {
                return m_isHave_MaxXp;
            }
        }
        /// <summary>
        /// Field 16, varint, two-byte key {128, 1}. It is decoded only through the ReadKey path and
        /// written only when has_MaxXp is true.
        /// </summary>
        public int MaxXp
        {
            get { return m_MaxXp; }
            set {
                m_MaxXp = value;
                m_isHave_MaxXp = true;
            }
        }
        private bool m_isHave_stealthLeve = false;
        private int m_stealthLeve;
        public bool has_stealthLeve
        {
            get {
                return m_isHave_stealthLeve;
            }
        }
        /// <summary>
        /// Field 17, varint, key {136, 1}, written only when has_stealthLeve is true.
        /// </summary>
        public int stealthLeve
        {
            get { return m_stealthLeve; }
            set {
                m_stealthLeve = value;
                m_isHave_stealthLeve = true;
            }
        }
        private bool m_isHave_flystat = false;
        private bool m_flystat;
        public bool has_flystat
        {
            get {
                return m_isHave_flystat;
            }
        }
        /// <summary>
        /// Field 18, varint, key {144, 1}, written only when has_flystat is true.
        /// </summary>
        public bool flystat
        {
            get { return m_flystat; }
            set {
                m_flystat = value;
                m_isHave_flystat = true;
            }
        }
        private bool m_isHave_height = false;
        private float m_height;
        public bool has_height
        {
            get {
                return m_isHave_height;
            }
        }
        /// <summary>
        /// Field 19, fixed32, key {157, 1}, written only when has_height is true; the only
        /// two-byte-key field that is not a varint.
        /// </summary>
        public float height
        {
            get { return m_height; }
            set {
                m_height = value;
                m_isHave_height = true;
            }
        }
        private bool m_isHave_bindparent = false;
        private int m_bindparent;
        public bool has_bindparent
        {
            get {
                return m_isHave_bindparent;
            }
        }
        /// <summary>
        /// Field 20, varint, key {160, 1}, written only when has_bindparent is true.
        /// </summary>
        public int bindparent
        {
            get { return m_bindparent; }
            set {
                m_bindparent = value;
                m_isHave_bindparent = true;
            }
        }
        private bool m_isHave_bindchildren = false;
        /// <summary>
        /// Field 21, repeated varint, starting as an empty list. The readers append through Add,
        /// which bypasses the setter, so decoding never raises has_bindchildren.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_bindchildren = new global::System.Collections.Generic.List<int>();
        public bool has_bindchildren
        {
            get {
                return m_isHave_bindchildren;
            }
        }
        /// <summary>
        /// The setter raises the flag even when given null. Serialize then writes no elements, and
        /// the readers recreate an empty list before appending.
        /// </summary>
        public global::System.Collections.Generic.List<int> bindchildren
        {
            get { return m_bindchildren; }
            set {
                m_bindchildren = value;
                m_isHave_bindchildren = true;
            }
        }
        private bool m_isHave_isInCombat = false;
        private bool m_isInCombat;
        public bool has_isInCombat
        {
            get {
                return m_isHave_isInCombat;
            }
        }
        /// <summary>
        /// Field 22, varint, key {176, 1}, written only when has_isInCombat is true.
        /// </summary>
        public bool isInCombat
        {
            get { return m_isInCombat; }
            set {
                m_isInCombat = value;
                m_isHave_isInCombat = true;
            }
        }
        private bool m_isHave_showCombat = false;
        private int m_showCombat;
        public bool has_showCombat
        {
            get {
                return m_isHave_showCombat;
            }
        }
        /// <summary>
        /// Field 23, varint, key {184, 1}, written only when has_showCombat is true.
        /// </summary>
        public int showCombat
        {
            get { return m_showCombat; }
            set {
                m_showCombat = value;
                m_isHave_showCombat = true;
            }
        }
        private bool m_isHave_effectId = false;
        /// <summary>
        /// Field 24, repeated varint, key {192, 1}, handled like bindchildren: appended by the
        /// readers without raising the flag, and written per element whenever non-null.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_effectId = new global::System.Collections.Generic.List<int>();
        public bool has_effectId
        {
            get {
                return m_isHave_effectId;
            }
        }
        public global::System.Collections.Generic.List<int> effectId
        {
            get { return m_effectId; }
            set {
                m_effectId = value;
                m_isHave_effectId = true;
            }
        }
        /// <summary>
        /// Parses from the current position to the end of the stream into a new instance, so any
        /// bytes after the message would be read as further fields.
        /// </summary>
        public static _CHARBASEATTR Deserialize(global::System.IO.Stream stream)
        {
            _CHARBASEATTR instance = new _CHARBASEATTR();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint length prefix before the message body; the stream has to report
        /// Position, since the bound is kept as an absolute position.
        /// </summary>
        public static _CHARBASEATTR DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CHARBASEATTR instance = new _CHARBASEATTR();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position into a new instance; no prefix is
        /// read.
        /// </summary>
        public static _CHARBASEATTR DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CHARBASEATTR instance = new _CHARBASEATTR();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the buffer in a MemoryStream that the using disposes afterwards; the whole buffer
        /// is read as one message.
        /// </summary>
        public static _CHARBASEATTR Deserialize(byte[] buffer)
        {
            _CHARBASEATTR instance = new _CHARBASEATTR();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance and returns that same reference. Decoded scalars
        /// overwrite earlier values, list elements are appended, and fields absent from the buffer
        /// keep their old values and flags.
        /// </summary>
        public static _CHARBASEATTR Deserialize(byte[] buffer, _CHARBASEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes fields in any order until ReadByte returns -1, so a clean end is recognized only
        /// at a key boundary. A scalar that appears twice keeps its last value, while each repeat
        /// of a list field adds one element.
        /// </summary>
        public static _CHARBASEATTR Deserialize(global::System.IO.Stream stream, _CHARBASEATTR instance)
        {
            // Used only for floats. BinaryReader reads them as four little-endian bytes, which is
            // the fixed32 byte order. The reader is not disposed, because disposing a BinaryReader
            // closes its stream by default.
            var reader = new global::System.IO.BinaryReader(stream);
            // Either list may have been set to null through its setter; the loop calls Add on
            // both, so they are recreated first.
            if(instance.bindchildren == null)
                instance.bindchildren = new global::System.Collections.Generic.List<int>();
            if(instance.effectId == null)
                instance.effectId = new global::System.Collections.Generic.List<int>();
            while (true)
            {
                // Keys for fields 1 to 15 with their expected wire types fit in one byte, so the
                // cases below match the raw byte without decoding a varint.
                int keyByte = stream.ReadByte();
                // End of stream ends the message normally here, which is why this reader needs no
                // length.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is (1 << 3) | 0: field 1, wire type 0 (varint). Each fast case below is
                    // built as (field << 3) | wire type in the same way.
                    case 8:
                        // A negative int travels as the ten-byte varint of its sign-extended
                        // ulong. The (int) cast keeps the low 32 bits, so -1 sent as
                        // 0xFFFFFFFFFFFFFFFF reads back as -1.
                        instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Outer labels are raw key bytes, while the inner switch uses decoded field
                    // numbers. This 16 means field 2, and the inner case 16 is field 16, whose key
                    // bytes are 128 then 1.
                    case 16:
                        instance.dataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 29 is (3 << 3) | 5: field 3 as fixed32, exactly four bytes.
                    case 29:
                        instance.posX = reader.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = reader.ReadSingle();
                        continue;
                    case 40:
                        instance.curforce = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 50 is (6 << 3) | 2: field 6 as length-delimited, a varint byte count
                    // followed by the text.
                    case 50:
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 61:
                        instance.facedir = reader.ReadSingle();
                        continue;
                    case 64:
                        instance.isDie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 77:
                        instance.movespeed = reader.ReadSingle();
                        continue;
                    case 80:
                        instance.curLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.curHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.curMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.curXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Reached by fields 16 and up, whose varint keys take two bytes, and by a
                    // known low field with an unexpected wire type. For example, byte 13 is field
                    // 1 as fixed32, which is decoded here and then skipped.
                    default:
                        {
			    // ReadKey is passed the byte already consumed as the key's first byte. For bytes
			    // 128 then 1 the varint is (128 & 127) + (1 << 7) = 128, which gives field 128 >>
			    // 3 = 16 and wire type 0.
			    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    switch (key.Field)
			    {
				// Field number 0 is not valid in protobuf, so decoding stops with an exception
				// instead of skipping.
				case 0:
				    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				case 16:
				    // With a mismatched wire type, break leaves the value unread and falls out to
				    // the SkipKey after this switch, which skips it by its wire type.
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.MaxXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 17:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.stealthLeve = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 18:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.flystat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 19:
				    // Field 19 is checked against Fixed32 rather than Varint because height is a
				    // four-byte float.
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					break;
				    instance.height = reader.ReadSingle();
				    continue;
				case 20:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.bindparent = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 21:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    // Each varint occurrence of field 21 appends one element, keeping wire order.
				    instance.bindchildren.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				case 22:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.isInCombat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 23:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.showCombat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 24:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.effectId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				// Unknown fields are skipped by their wire type, so a message carrying extra
				// fields still decodes.
				default:
                            	    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				    continue;
			    }
			    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        // Leaves the outer switch after a skip; the while loop then reads the next
                        // key.
                        break;
                }
            }
            
            
            return instance;
        }
        /// <summary>
        /// Performs the same decoding as Deserialize but stops at a bound taken from a varint
        /// length prefix, which this method reads itself.
        /// </summary>
        public static _CHARBASEATTR DeserializeLengthDelimited(global::System.IO.Stream stream, _CHARBASEATTR instance)
        {
            var reader = new global::System.IO.BinaryReader(stream);
            if(instance.bindchildren == null)
                instance.bindchildren = new global::System.Collections.Generic.List<int>();
            if(instance.effectId == null)
                instance.effectId = new global::System.Collections.Generic.List<int>();
            // Example: a prefix byte of 37 read at position 100 leaves the stream at 101, so limit
            // becomes 138 and fields are read from 101 up to 138.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // The loop stops once Position reaches limit. A field that straddles the limit is
            // still read to its end, which the check after the loop catches.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of stream inside the announced length is an error here, unlike in
                // the unbounded reader.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    // These cases match those of Deserialize one for one. A change to a field's
                    // number or type has to be made in all three readers and in Serialize.
                    case 8:
                        instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posX = reader.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = reader.ReadSingle();
                        continue;
                    case 40:
                        instance.curforce = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 61:
                        instance.facedir = reader.ReadSingle();
                        continue;
                    case 64:
                        instance.isDie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 77:
                        instance.movespeed = reader.ReadSingle();
                        continue;
                    case 80:
                        instance.curLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.curHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.curMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.curXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
			    // Two-byte keys and wire-type mismatches take the same ReadKey path as in the
			    // unbounded reader. A mismatch breaks out of the inner switch and is skipped by
			    // the SkipKey below it.
			    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    switch (key.Field)
			    {
				case 0:
				    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				case 16:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.MaxXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 17:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.stealthLeve = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 18:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.flystat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 19:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					break;
				    instance.height = reader.ReadSingle();
				    continue;
				case 20:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.bindparent = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 21:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.bindchildren.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				case 22:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.isInCombat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 23:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.showCombat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 24:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.effectId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				default:
                            	    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				    continue;
			    }
			    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        break;
                }
            }
            
            // Throws when the last field ended past the prefix length, that is, when the prefix
            // and the content disagree.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller
        /// instead of from the stream.
        /// </summary>
        public static _CHARBASEATTR DeserializeLength(global::System.IO.Stream stream, int length, _CHARBASEATTR instance)
        {
            var reader = new global::System.IO.BinaryReader(stream);
            if(instance.bindchildren == null)
                instance.bindchildren = new global::System.Collections.Generic.List<int>();
            if(instance.effectId == null)
                instance.effectId = new global::System.Collections.Generic.List<int>();
            // Example: length 20 at position 50 reads until position 70. A length of 0 reads
            // nothing and returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before the bound is reached is an error, as in the
                // length-delimited reader.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    // Same key bytes and fields as the other two readers.
                    case 8:
                        instance.serverId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dataId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.posX = reader.ReadSingle();
                        continue;
                    case 37:
                        instance.posZ = reader.ReadSingle();
                        continue;
                    case 40:
                        instance.curforce = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 61:
                        instance.facedir = reader.ReadSingle();
                        continue;
                    case 64:
                        instance.isDie = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 77:
                        instance.movespeed = reader.ReadSingle();
                        continue;
                    case 80:
                        instance.curLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.curHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.curMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.curXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
			    // Same ReadKey path for two-byte keys and mismatched wire types as the other
			    // readers.
			    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			    switch (key.Field)
			    {
				case 0:
				    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				case 16:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.MaxXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 17:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.stealthLeve = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 18:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.flystat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 19:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					break;
				    instance.height = reader.ReadSingle();
				    continue;
				case 20:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.bindparent = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 21:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.bindchildren.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				case 22:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.isInCombat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				    continue;
				case 23:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.showCombat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				    continue;
				case 24:
				    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
					break;
				    instance.effectId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				    continue;
				default:
                            	    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				    continue;
			    }
			    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        break;
                }
            }
            
            // Throws when the last field ended beyond the starting position plus length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field-number order, each as its key bytes followed by its
        /// value. Fields 1 to 11 and 14 are written on every call, optional scalars only when their
        /// flag is set, and list elements whenever the list is non-null. No length prefix is
        /// written, so the output must be read to end of stream or by a reader given its length.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _CHARBASEATTR instance)
        {
            // Used only for floats, which BinaryWriter writes as four little-endian bytes to match
            // fixed32. It is left undisposed so the caller's stream stays open.
            var writer = new global::System.IO.BinaryWriter(stream);
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
            // and takes ten varint bytes; the readers' (int) cast restores it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.serverId);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dataId);
            stream.WriteByte(29);
            writer.Write(instance.posX);
            stream.WriteByte(37);
            writer.Write(instance.posZ);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curforce);
            // name is checked only here, after fields 1 to 5 are already on the stream, so a null
            // name throws with part of the message written.
            if (instance.name == null)
                throw new global::System.ArgumentNullException("name", "Required by proto specification.");
            stream.WriteByte(50);
            // Encoded as UTF-8, so a non-ASCII character takes more than one byte of the field's
            // length.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
            stream.WriteByte(61);
            writer.Write(instance.facedir);
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isDie);
            stream.WriteByte(77);
            writer.Write(instance.movespeed);
            stream.WriteByte(80);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curLevel);
            stream.WriteByte(88);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curHp);
            // Fields 12, 13 and 15 are optional. An unset value is omitted, and a reader then
            // leaves that field at its default with its has_ flag false.
            if(instance.has_curMp)
            {
                stream.WriteByte(96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curMp);
            }
            if(instance.has_curXP)
            {
                stream.WriteByte(104);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curXP);
            }
            stream.WriteByte(112);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHp);
            if(instance.has_MaxMp)
            {
                stream.WriteByte(120);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxMp);
            }
            if(instance.has_MaxXp)
            {
                // Two-byte varint key for field 16: (16 << 3) | 0 = 128. Its low seven bits are 0,
                // plus the continuation bit, gives 128; then 128 >> 7 = 1. The later keys follow
                // the same scheme.
                stream.Write(new byte[]{128, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxXp);
            }
            if(instance.has_stealthLeve)
            {
                stream.Write(new byte[]{136, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stealthLeve);
            }
            if(instance.has_flystat)
            {
                stream.Write(new byte[]{144, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.flystat);
            }
            if(instance.has_height)
            {
                // (19 << 3) | 5 = 157. Its low seven bits are 29, and with the continuation bit
                // that gives 157; then 157 >> 7 = 1.
                stream.Write(new byte[]{157, 1}, 0, 2);
                writer.Write(instance.height);
            }
            if(instance.has_bindparent)
            {
                stream.Write(new byte[]{160, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bindparent);
            }
            // Ignores has_bindchildren, and an empty list writes nothing. Each element gets its
            // own key {168, 1} followed by one varint, which is the unpacked form the readers
            // accept.
            if (instance.bindchildren != null)
            {
                foreach(var i in instance.bindchildren)
                {
                    stream.Write(new byte[]{168, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if(instance.has_isInCombat)
            {
                stream.Write(new byte[]{176, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInCombat);
            }
            if(instance.has_showCombat)
            {
                stream.Write(new byte[]{184, 1}, 0, 2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.showCombat);
            }
            // Same per-element layout for field 24 with key {192, 1}; null or empty writes
            // nothing.
            if (instance.effectId != null)
            {
                foreach(var i in instance.effectId)
                {
                    stream.Write(new byte[]{192, 1}, 0, 2);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(_CHARBASEATTR instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Builds the body in memory first, because its length must be known before the prefix can
        /// be written. The output is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CHARBASEATTR instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Example: a 37-byte body gets the single prefix byte 37, and a 200-byte body gets the
            // two bytes 200 and 1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
#pragma warning restore 1591, 0612
