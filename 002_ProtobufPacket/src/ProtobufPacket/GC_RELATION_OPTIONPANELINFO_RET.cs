/*
 * Holds one message of fields about another player and converts it to and from the protocol
 * buffers wire format through the SilentOrbit ProtocolParser helpers. Each field pairs a value
 * with a presence flag that its setter raises, so after decoding the has_ properties show which
 * fields were in the bytes. Every Deserialize overload creates or takes an instance and ends in
 * one of three loops. The loops differ only in where they stop: at end of stream, at a varint
 * length prefix read from the stream, or at a length the caller passes. Serialize writes all
 * fields in field-number order, and SerializeToBytes and SerializeLengthDelimited wrap it for byte
 * arrays and length-prefixed output.
 */
namespace ProtobufPacket
{
    //GC_RELATION_OPTIONPANELINFO_RET
    [global::System.Serializable]
    public class GC_RELATION_OPTIONPANELINFO_RET
    {
        /// <summary>
        /// Presence flag for guid. It is false on a new instance and becomes true the first time
        /// the guid setter runs. Nothing in this class sets it back to false. The same
        /// flag-plus-value pattern repeats for every field below.
        /// </summary>
        private bool  m_isHave_guid = false;
        public bool   has_guid{get{return m_isHave_guid;}}

        /// <summary>
        /// Value of field 1, a varint with key byte 8 (1 &lt;&lt; 3 | 0). Before any set it reads
        /// as 0, the ulong default, so check has_guid to tell an absent field from a zero one.
        /// </summary>
        private ulong m_guid;
        public ulong  guid
        {
            // Any assignment marks the field present, including 0 or the same value. The decoders
            // assign through this setter, so each field found in the input turns its flag on.
            set{m_guid = value; m_isHave_guid = true;}
            get{return m_guid;}
        }


        private bool   m_isHave_Name = false;
        public bool    has_Name{get{return m_isHave_Name;}}

        /// <summary>
        /// Field 2, a length-delimited UTF-8 string with key byte 18 (2 &lt;&lt; 3 | 2). It stays
        /// null until set, and Serialize throws if it is still null.
        /// </summary>
        private string m_Name;
        public string  Name
        {
            set{m_Name = value; m_isHave_Name = true;}
            get{return m_Name;}
        }


        private bool m_isHave_Level = false;
        public bool  has_Level{get{return m_isHave_Level;}}

        /// <summary>
        /// Field 3 as a varint. Decoding reads 64 bits and casts to int, which keeps the low 32
        /// bits. A negative level therefore survives a round trip: -1 is sent as 0xFFFFFFFFFFFFFFFF
        /// and the cast gives back -1.
        /// </summary>
        private int  m_Level;
        public int   Level
        {
            set{m_Level = value; m_isHave_Level = true;}
            get{return m_Level;}
        }


        private bool m_isHave_Prof = false;
        public bool  has_Prof{get{return m_isHave_Prof;}}

        private int  m_Prof;
        public int   Prof
        {
            set{m_Prof = value; m_isHave_Prof = true;}
            get{return m_Prof;}
        }


        private bool m_isHave_Combat = false;
        public bool  has_Combat{get{return m_isHave_Combat;}}

        private int  m_Combat;
        public int   Combat
        {
            set{m_Combat = value; m_isHave_Combat = true;}
            get{return m_Combat;}
        }


        private bool m_isHave_State = false;
        public bool  has_State{get{return m_isHave_State;}}

        private int  m_State;
        public int   State
        {
            set{m_State = value; m_isHave_State = true;}
            get{return m_State;}
        }


        private bool   m_isHave_TimeInfo = false;
        public bool    has_TimeInfo{get{return m_isHave_TimeInfo;}}

        /// <summary>
        /// Field 7 is read and written with the 32-bit varint helpers rather than the 64-bit ones
        /// used by the int fields, so it stays unsigned end to end.
        /// </summary>
        private uint   m_TimeInfo;
        public uint    TimeInfo
        {
            set{m_TimeInfo = value; m_isHave_TimeInfo = true;}
            get{return m_TimeInfo;}
        }


        private bool m_isHave_RelationPoint = false;
        public bool  has_RelationPoint{get{return m_isHave_RelationPoint;}}

        private int  m_RelationPoint;
        public int   RelationPoint
        {
            set{m_RelationPoint = value; m_isHave_RelationPoint = true;}
            get{return m_RelationPoint;}
        }


        private bool   m_isHave_LittleHeadPicName = false;
        public bool    has_LittleHeadPicName{get{return m_isHave_LittleHeadPicName;}}

        private string m_LittleHeadPicName;
        public string  LittleHeadPicName
        {
            set{m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true;}
            get{return m_LittleHeadPicName;}
        }


        private bool   m_isHave_MediumHeadPicName = false;
        public bool    has_MediumHeadPicName{get{return m_isHave_MediumHeadPicName;}}

        private string m_MediumHeadPicName;
        public string  MediumHeadPicName
        {
            set{m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true;}
            get{return m_MediumHeadPicName;}
        }


        private bool   m_isHave_LargeHeadPicName = false;
        public bool    has_LargeHeadPicName{get{return m_isHave_LargeHeadPicName;}}

        private string m_LargeHeadPicName;
        public string  LargeHeadPicName
        {
            set{m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true;}
            get{return m_LargeHeadPicName;}
        }


        private bool   m_isHave_VoiceSignName = false;
        public bool    has_VoiceSignName{get{return m_isHave_VoiceSignName;}}

        private string m_VoiceSignName;
        public string  VoiceSignName
        {
            set{m_VoiceSignName = value; m_isHave_VoiceSignName = true;}
            get{return m_VoiceSignName;}
        }


        private bool   m_isHave_TextSign = false;
        public bool    has_TextSign{get{return m_isHave_TextSign;}}

        private string m_TextSign;
        public string  TextSign
        {
            set{m_TextSign = value; m_isHave_TextSign = true;}
            get{return m_TextSign;}
        }


        private bool m_isHave_Sex = false;
        public bool  has_Sex{get{return m_isHave_Sex;}}

        private int  m_Sex;
        public int   Sex
        {
            set{m_Sex = value; m_isHave_Sex = true;}
            get{return m_Sex;}
        }


        private bool   m_isHave_Birthday = false;
        public bool    has_Birthday{get{return m_isHave_Birthday;}}

        private string m_Birthday;
        public string  Birthday
        {
            set{m_Birthday = value; m_isHave_Birthday = true;}
            get{return m_Birthday;}
        }


        private bool   m_isHave_PersonalLocation = false;
        public bool    has_PersonalLocation{get{return m_isHave_PersonalLocation;}}

        /// <summary>
        /// Field 16 is the first field whose key needs two varint bytes: 16 &lt;&lt; 3 | 2 = 130,
        /// sent as 130, 1. For that reason the decoders handle it through the generic key path, not
        /// the single-byte switch.
        /// </summary>
        private string m_PersonalLocation;
        public string  PersonalLocation
        {
            set{m_PersonalLocation = value; m_isHave_PersonalLocation = true;}
            get{return m_PersonalLocation;}
        }


        private bool m_isHave_Viplevel = false;
        public bool  has_Viplevel{get{return m_isHave_Viplevel;}}

        private int  m_Viplevel;
        public int   Viplevel
        {
            set{m_Viplevel = value; m_isHave_Viplevel = true;}
            get{return m_Viplevel;}
        }


        private bool   m_isHave_DelFriendTime = false;
        public bool    has_DelFriendTime{get{return m_isHave_DelFriendTime;}}

        /// <summary>
        /// Field 18 is an unsigned 32-bit varint, handled the same way as TimeInfo.
        /// </summary>
        private uint   m_DelFriendTime;
        public uint    DelFriendTime
        {
            set{m_DelFriendTime = value; m_isHave_DelFriendTime = true;}
            get{return m_DelFriendTime;}
        }


        private bool m_isHave_returnRet = false;
        public bool  has_returnRet{get{return m_isHave_returnRet;}}

        private int  m_returnRet;
        public int   returnRet
        {
            set{m_returnRet = value; m_isHave_returnRet = true;}
            get{return m_returnRet;}
        }


        private bool m_isHave_TeamMemberNum = false;
        public bool  has_TeamMemberNum{get{return m_isHave_TeamMemberNum;}}

        private int  m_TeamMemberNum;
        public int   TeamMemberNum
        {
            set{m_TeamMemberNum = value; m_isHave_TeamMemberNum = true;}
            get{return m_TeamMemberNum;}
        }


        private bool m_isHave_IsTeamLeader = false;
        public bool  has_IsTeamLeader{get{return m_isHave_IsTeamLeader;}}

        /// <summary>
        /// Kept as an int varint rather than a bool, so values other than 0 and 1 pass through
        /// unchanged.
        /// </summary>
        private int  m_IsTeamLeader;
        public int   IsTeamLeader
        {
            set{m_IsTeamLeader = value; m_isHave_IsTeamLeader = true;}
            get{return m_IsTeamLeader;}
        }


        private bool m_isHave_PlayerSex = false;
        public bool  has_PlayerSex{get{return m_isHave_PlayerSex;}}

        private int  m_PlayerSex;
        public int   PlayerSex
        {
            set{m_PlayerSex = value; m_isHave_PlayerSex = true;}
            get{return m_PlayerSex;}
        }


        private bool m_isHave_optiontype = false;
        public bool  has_optiontype{get{return m_isHave_optiontype;}}

        private int  m_optiontype;
        public int   optiontype
        {
            set{m_optiontype = value; m_isHave_optiontype = true;}
            get{return m_optiontype;}
        }


        private bool   m_isHave_guildguid = false;
        public bool    has_guildguid{get{return m_isHave_guildguid;}}

        /// <summary>
        /// Field 24 is a full 64-bit varint with no cast on either side, like guid.
        /// </summary>
        private ulong  m_guildguid;
        public ulong   guildguid
        {
            set{m_guildguid = value; m_isHave_guildguid = true;}
            get{return m_guildguid;}
        }


        private bool m_isHave_sceneclassid = false;
        public bool  has_sceneclassid{get{return m_isHave_sceneclassid;}}

        private int  m_sceneclassid;
        public int   sceneclassid
        {
            set{m_sceneclassid = value; m_isHave_sceneclassid = true;}
            get{return m_sceneclassid;}
        }


        private bool m_isHave_sceneinstid = false;
        public bool  has_sceneinstid{get{return m_isHave_sceneinstid;}}

        private int  m_sceneinstid;
        public int   sceneinstid
        {
            set{m_sceneinstid = value; m_isHave_sceneinstid = true;}
            get{return m_sceneinstid;}
        }


        private bool  m_isHave_posx = false;
        public bool   has_posx{get{return m_isHave_posx;}}

        /// <summary>
        /// Fields 27 to 29 are floats sent as wire type 5, a fixed 32 bits. They are read and
        /// written through BinaryReader and BinaryWriter, which use four little-endian bytes.
        /// </summary>
        private float m_posx;
        public float  posx
        {
            set{m_posx = value; m_isHave_posx = true;}
            get{return m_posx;}
        }


        private bool  m_isHave_posz = false;
        public bool   has_posz{get{return m_isHave_posz;}}

        private float m_posz;
        public float  posz
        {
            set{m_posz = value; m_isHave_posz = true;}
            get{return m_posz;}
        }


        private bool  m_isHave_height = false;
        public bool   has_height{get{return m_isHave_height;}}

        private float m_height;
        public float  height
        {
            set{m_height = value; m_isHave_height = true;}
            get{return m_height;}
        }


        /// <summary>
        /// Parses from the current position into a new instance. The loop stops only at end of
        /// stream, so everything after the current position is treated as this one message.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_RELATION_OPTIONPANELINFO_RET r = new GC_RELATION_OPTIONPANELINFO_RET();
            Deserialize(stream, r);
            return r;
        }

        /// <summary>
        /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it. It
        /// stops after that many bytes, leaving the stream at whatever follows.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RELATION_OPTIONPANELINFO_RET r = new GC_RELATION_OPTIONPANELINFO_RET();
           	DeserializeLengthDelimited(stream, r);
            return r;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, except the caller passes the body length instead of
        /// having it read from the stream.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RELATION_OPTIONPANELINFO_RET r = new GC_RELATION_OPTIONPANELINFO_RET();
            DeserializeLength(stream, length, r);
            return r;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the whole array is parsed as one message. The using
        /// block disposes the stream, not the array.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET Deserialize(byte[] buffer)
        {
            GC_RELATION_OPTIONPANELINFO_RET r = new GC_RELATION_OPTIONPANELINFO_RET();
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, r);
            return r;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields missing from the buffer keep their earlier
        /// values and has_ flags, so a reused instance ends up with old and new data together
        /// unless the caller starts from a fresh one.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET Deserialize(byte[] buffer, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Core loop for an unbounded stream. It reads one byte at a time. A byte that equals a
        /// whole key for fields 1 to 15 with the expected wire type is handled by the first switch.
        /// Any other byte is treated as the first byte of a varint key and decoded in full.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET Deserialize(global::System.IO.Stream stream, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            // The reader wraps the same stream and is used only for the three fixed 32-bit float
            // fields.
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            while(true)
            {
                // Reaching end of stream before a key byte is the normal way out of this loop: -1
                // here means no more fields, not an error.
                int b = stream.ReadByte();
                if(b == -1)
                    break;
                // Single-byte keys have the form (field << 3) | wire type. So 8 is field 1 varint,
                // 18 is field 2 string, 56 is field 7 varint and 122 is field 15 string. Each case
                // reads its value and continues with the next key.
                switch(b)
                {
case 8:
    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 24:
    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 32:
    instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 40:
    instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 48:
    instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 56:
    // Unsigned read for field 7. The int fields instead read 64 bits and narrow.
    instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 64:
    instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 74:
    instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 82:
    instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 90:
    instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 98:
    instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 106:
    instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 112:
    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 122:
    instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
                }

                // Reached when the byte was not one of the fixed keys. That happens when the field
                // number is 16 or more, or when a known field arrived with another wire type.
                // ReadKey takes this byte as the start of the varint and reads any further key
                // bytes. Example: bytes 136, 1 give 136 & 127 = 8 plus 1 << 7 = 128, for a key of
                // 136, which is field 17, wire type 0.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                switch(key.Field)
                {
                    // Field number 0 is not valid in the wire format. A zero here means the bytes
                    // do not form a message of this shape, so the loop stops with an exception.
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
// Fields 16 to 29 check the wire type carried in the decoded key before reading. Unlike in the
// first switch, the byte value alone did not fix the wire type.
case 16:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        break;
    instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 17:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.DelFriendTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 19:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.returnRet = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 20:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.TeamMemberNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 21:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.IsTeamLeader = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 22:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 23:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 24:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.guildguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 25:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneclassid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 26:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneinstid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
// Fixed32 floats use the BinaryReader, which takes the next four bytes as they are rather than
// decoding a varint.
case 27:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posx = br.ReadSingle();
    continue;
case 28:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posz = br.ReadSingle();
    continue;
case 29:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.height = br.ReadSingle();
    continue;
                    // Unknown field numbers are skipped by SkipKey according to the key's wire
                    // type, so messages with extra fields still decode. So are known low-numbered
                    // fields that came with an unexpected wire type, since their numbers have no
                    // case in this switch.
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }
     
        /// <summary>
        /// Reads a varint length, then parses fields until the stream position reaches the start
        /// plus that length. It relies on stream.Position, so the stream has to support that
        /// property.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            // The prefix is read as an unsigned 32-bit varint and widened to long, so adding the
            // position cannot overflow. Example: prefix 0xAC 0x02 is 300; if the prefix started at
            // position 0, the body starts at 2 and the limit is 302.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Checked before each key. Landing exactly on the limit ends the message. Going
                // past it means the last value ran over the stated length, and that throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Unlike the unbounded loop, end of stream here is an error, because the prefix
                // promised more bytes.
                if(b == -1)
                    throw new global::System.IO.EndOfStreamException();
                // Same key dispatch as the unbounded Deserialize. A change to one field's case has
                // to be made in all three loops and in Serialize.
                switch(b)
                {

case 8:
    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 24:
    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 32:
    instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 40:
    instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 48:
    instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 56:
    instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 64:
    instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 74:
    instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 82:
    instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 90:
    instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 98:
    instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 106:
    instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 112:
    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 122:
    instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                switch(key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
case 16:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        break;
    instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 17:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.DelFriendTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 19:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.returnRet = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 20:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.TeamMemberNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 21:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.IsTeamLeader = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 22:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 23:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 24:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.guildguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 25:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneclassid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 26:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneinstid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 27:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posx = br.ReadSingle();
    continue;
case 28:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posz = br.ReadSingle();
    continue;
case 29:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.height = br.ReadSingle();
    continue;
                    // Skipped values still move Position forward, so the limit check at the top of
                    // the loop stays accurate.
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }    
        /// <summary>
        /// Same as DeserializeLengthDelimited, except the limit comes from the length argument, for
        /// callers that framed the message themselves. A length of 0 returns at once with no fields
        /// set. A negative length puts the limit behind the position and throws "Read past max
        /// limit" on the first check.
        /// </summary>
        public static GC_RELATION_OPTIONPANELINFO_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            // Position plus length is computed as a long, so a large length does not wrap.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if(b == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(b)
                {

case 8:
    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 24:
    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 32:
    instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 40:
    instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 48:
    instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 56:
    instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 64:
    instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 74:
    instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 82:
    instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 90:
    instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 98:
    instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 106:
    instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 112:
    instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 122:
    instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                switch(key.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
case 16:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        break;
    instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
    continue;
case 17:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 18:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.DelFriendTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    continue;
case 19:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.returnRet = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 20:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.TeamMemberNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 21:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.IsTeamLeader = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 22:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 23:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.optiontype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 24:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.guildguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 25:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneclassid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 26:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
        break;
    instance.sceneinstid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    continue;
case 27:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posx = br.ReadSingle();
    continue;
case 28:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.posz = br.ReadSingle();
    continue;
case 29:
    if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Fixed32)
        break;
    instance.height = br.ReadSingle();
    continue;
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            return instance;
        }      
        /// <summary>
        /// Writes every field in field-number order, whatever its has_ flag says, so unset numbers
        /// go out as 0. Each string is checked for null just before it is written, so a throw on a
        /// later string leaves the earlier fields already on the stream. SerializeToBytes loses
        /// such partial output along with its MemoryStream.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            // The writer is used only for the three float fields at the end. It writes each float
            // as four little-endian bytes.
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            // Each field is a key followed by a value. The key bytes are fixed, such as 8 for
            // field 1 varint, and the decoders match these exact bytes in their first switch.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            if(instance.Name == null)
                throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            // Strings go out as UTF-8 bytes behind a varint byte length written by WriteBytes. An
            // empty string writes key 18 and length 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(24);
            // Casting a negative int to ulong sign-extends, so -1 becomes 18446744073709551615 and
            // takes ten varint bytes. The decoders cast back to int and get -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
            stream.WriteByte(56);
            // TimeInfo uses the 32-bit writer, matching the ReadUInt32 on decode, so it takes at
            // most five bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelationPoint);
            if(instance.LittleHeadPicName == null)
                throw new global::System.ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
            stream.WriteByte(74);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
            if(instance.MediumHeadPicName == null)
                throw new global::System.ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
            stream.WriteByte(82);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
            if(instance.LargeHeadPicName == null)
                throw new global::System.ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
            stream.WriteByte(90);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
            if(instance.VoiceSignName == null)
                throw new global::System.ArgumentNullException("VoiceSignName", "Required by proto specification.");
            stream.WriteByte(98);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceSignName));
            if(instance.TextSign == null)
                throw new global::System.ArgumentNullException("TextSign", "Required by proto specification.");
            stream.WriteByte(106);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.TextSign));
            stream.WriteByte(112);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
            if(instance.Birthday == null)
                throw new global::System.ArgumentNullException("Birthday", "Required by proto specification.");
            stream.WriteByte(122);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Birthday));
            if(instance.PersonalLocation == null)
                throw new global::System.ArgumentNullException("PersonalLocation", "Required by proto specification.");
            // From field 16 on, the key needs two bytes. 16 << 3 | 2 = 130 is encoded as 130 & 127
            // = 2 with the high bit set, giving 130, followed by 130 >> 7 = 1.
            stream.Write(new byte[2]{130, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PersonalLocation));
            // 136, 1 is field 17 with wire type 0 (17 << 3 = 136). Each later varint key adds 8 to
            // the first byte, up to 208, 1 for field 26.
            stream.Write(new byte[2]{136, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
            stream.Write(new byte[2]{144, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DelFriendTime);
            stream.Write(new byte[2]{152, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.returnRet);
            stream.Write(new byte[2]{160, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamMemberNum);
            stream.Write(new byte[2]{168, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsTeamLeader);
            stream.Write(new byte[2]{176, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerSex);
            stream.Write(new byte[2]{184, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
            stream.Write(new byte[2]{192, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildguid);
            stream.Write(new byte[2]{200, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclassid);
            stream.Write(new byte[2]{208, 1}, 0 , 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinstid);
            // Float keys use wire type 5: 27 << 3 | 5 = 221, then 229 for field 28 and 237 for
            // field 29. Each value follows as four raw bytes rather than a varint.
            stream.Write(new byte[2]{221, 1}, 0 , 2);
            bw.Write(instance.posx);
            stream.Write(new byte[2]{229, 1}, 0 , 2);
            bw.Write(instance.posz);
            stream.Write(new byte[2]{237, 1}, 0 , 2);
            bw.Write(instance.height);
        }
        
        /// <summary>
        /// Serializes into a growable MemoryStream and returns a copy of its contents. There is no
        /// length prefix, so the result matches what Deserialize(byte[]) expects.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first, because the varint length must come before it and is not known
        /// until the body exists. Pairs with DeserializeLengthDelimited. Example: a 300-byte body
        /// is written as 0xAC, 0x02 followed by the 300 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RELATION_OPTIONPANELINFO_RET instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
