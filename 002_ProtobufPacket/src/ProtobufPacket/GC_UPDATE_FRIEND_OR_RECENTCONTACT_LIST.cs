/*
 * Holds one server message made of friend or recent-contact attribute lists and converts it to and
 * from protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Every attribute
 * except updatesocialtype is a repeated field kept in its own list, and decoding appends to those
 * lists instead of replacing them. Each Deserialize overload funnels into one of three loops that
 * stop at end of stream, at a length prefix read from the stream, or at a length the caller gives.
 * Serialize writes fields 1 to 30 in number order, and the byte-array helpers wrap it.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Each list field starts as an empty list at construction, so a list is null only when a
	/// caller assigns null through its setter. Nothing here keeps the lists the same length; any
	/// pairing of entries across lists by position is up to the code that fills and reads them, and
	/// Serialize writes each list in full regardless of the others.
	/// </summary>
	[global::System.Serializable]
	public class GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST
    {
        /// <summary>
        /// These values match what updatesocialtype carries, but that property is a plain int, so
        /// callers cast to or compare against this enum themselves; decoding accepts any int there,
        /// not just these two.
        /// </summary>
        [System.Serializable]
        public enum UPDATESOCIALTYPE
        {
            FRIEND = 0,
            RECENTCONTACT = 1,
        }
        ///<summary>
        ///
        ///好友账号ID
        ///
        ///</summary>
		
		private bool m_isHave_guid;
		/// <summary>
		/// Filled from field 1, key byte 8, a varint; each occurrence in the stream appends one
		/// value, so three field-1 entries give three guids in arrival order.
		/// </summary>
		private global::System.Collections.Generic.List<ulong> m_guid = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Becomes true only when the guid setter runs, even if it is given null or an empty list;
        /// appending through guid.Add leaves it as it was. The same rule holds for every has_
        /// property below.
        /// </summary>
        public bool has_guid { get { return m_isHave_guid; } }
        public global::System.Collections.Generic.List<ulong> guid
		{
  			// Returns the live list, so callers can add to or clear it directly without touching
  			// has_guid.
  			get { return m_guid; }
  			// Stores the caller's list object itself rather than a copy, so later changes the
  			// caller makes to that list appear here and in anything serialized afterwards.
  			set { m_guid = value; m_isHave_guid = true; }
		}
        ///<summary>
        ///
        ///好友名字
        ///
        ///</summary>
		
		private bool m_isHave_Name;
		/// <summary>
		/// Field 2, key byte 18: each entry travels as a varint byte length followed by its UTF-8
		/// bytes.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_Name = new global::System.Collections.Generic.List<string>();
        public bool has_Name { get { return m_isHave_Name; } }
        public global::System.Collections.Generic.List<string> Name
		{
  			// Returns the live list; adding names here does not set has_Name.
  			get { return m_Name; }
  			set { m_Name = value; m_isHave_Name = true; }
		}
        ///<summary>
        ///
        ///好友等级
        ///
        ///</summary>
		
		private bool m_isHave_Level;
		/// <summary>
		/// Field 3, key byte 24. Ints are read as 64-bit varints and cast down, and written after
		/// widening to ulong, so a negative level survives a round trip.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_Level = new global::System.Collections.Generic.List<int>();
        public bool has_Level { get { return m_isHave_Level; } }
        public global::System.Collections.Generic.List<int> Level
		{
  			get { return m_Level; }
  			set { m_Level = value; m_isHave_Level = true; }
		}
        ///<summary>
        ///
        ///职业
        ///
        ///</summary>
		
		private bool m_isHave_Prof;
		/// <summary>
		/// Field 4, key byte 32, varint int with the same conversion as Level.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_Prof = new global::System.Collections.Generic.List<int>();
        public bool has_Prof { get { return m_isHave_Prof; } }
        public global::System.Collections.Generic.List<int> Prof
		{
  			get { return m_Prof; }
  			set { m_Prof = value; m_isHave_Prof = true; }
		}
        ///<summary>
        ///
        ///战力值
        ///
        ///</summary>
		
		private bool m_isHave_Combat;
		/// <summary>
		/// Field 5, key byte 40, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_Combat = new global::System.Collections.Generic.List<int>();
        public bool has_Combat { get { return m_isHave_Combat; } }
        public global::System.Collections.Generic.List<int> Combat
		{
  			get { return m_Combat; }
  			set { m_Combat = value; m_isHave_Combat = true; }
		}
        ///<summary>
        ///
        ///好友状态
        ///
        ///</summary>
		
		private bool m_isHave_State;
		/// <summary>
		/// Field 6, key byte 48, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_State = new global::System.Collections.Generic.List<int>();
        public bool has_State { get { return m_isHave_State; } }
        public global::System.Collections.Generic.List<int> State
		{
  			get { return m_State; }
  			set { m_State = value; m_isHave_State = true; }
		}
        ///<summary>
        ///
        ///最后一次上线/离线时间
        ///
        ///</summary>
		
		private bool m_isHave_TimeInfo;
		/// <summary>
		/// Field 7, key byte 56. Unlike the int lists, these values go through ReadUInt32 and
		/// WriteUInt32, so they stay unsigned 32-bit on both sides.
		/// </summary>
		private global::System.Collections.Generic.List<uint> m_TimeInfo = new global::System.Collections.Generic.List<uint>();
        public bool has_TimeInfo { get { return m_isHave_TimeInfo; } }
        public global::System.Collections.Generic.List<uint> TimeInfo
		{
  			get { return m_TimeInfo; }
  			set { m_TimeInfo = value; m_isHave_TimeInfo = true; }
		}
        ///<summary>
        ///
        ///
        ///友情点
        ///
        ///
        ///</summary>
		
		private bool m_isHave_RelationPoint;
		/// <summary>
		/// Field 8, key byte 64, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_RelationPoint = new global::System.Collections.Generic.List<int>();
        public bool has_RelationPoint { get { return m_isHave_RelationPoint; } }
        public global::System.Collections.Generic.List<int> RelationPoint
		{
  			get { return m_RelationPoint; }
  			set { m_RelationPoint = value; m_isHave_RelationPoint = true; }
		}
        ///<summary>
        ///
        ///淇敼鍚庣殑灏忓ご鍍弿ame
        ///
        ///</summary>
		
		private bool m_isHave_LittleHeadPicName;
		/// <summary>
		/// Field 9, key byte 74 (9 shifted left by 3, plus wire type 2 for length-delimited), UTF-8
		/// string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_LittleHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_LittleHeadPicName { get { return m_isHave_LittleHeadPicName; } }
        public global::System.Collections.Generic.List<string> LittleHeadPicName
		{
  			get { return m_LittleHeadPicName; }
  			set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true; }
		}
        ///<summary>
        ///
        ///修改后的中头像ame
        ///
        ///</summary>
		
		private bool m_isHave_MediumHeadPicName;
		/// <summary>
		/// Field 10, key byte 82, UTF-8 string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_MediumHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_MediumHeadPicName { get { return m_isHave_MediumHeadPicName; } }
        public global::System.Collections.Generic.List<string> MediumHeadPicName
		{
  			get { return m_MediumHeadPicName; }
  			set { m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true; }
		}
        ///<summary>
        ///
        ///修改后的大头像ame
        ///
        ///</summary>
		
		private bool m_isHave_LargeHeadPicName;
		/// <summary>
		/// Field 11, key byte 90, UTF-8 string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_LargeHeadPicName = new global::System.Collections.Generic.List<string>();
        public bool has_LargeHeadPicName { get { return m_isHave_LargeHeadPicName; } }
        public global::System.Collections.Generic.List<string> LargeHeadPicName
		{
  			get { return m_LargeHeadPicName; }
  			set { m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true; }
		}
        ///<summary>
        ///
        ///语音签名
        ///
        ///</summary>
		
		private bool m_isHave_VoiceSignName;
		/// <summary>
		/// Field 12, key byte 98, UTF-8 string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_VoiceSignName = new global::System.Collections.Generic.List<string>();
        public bool has_VoiceSignName { get { return m_isHave_VoiceSignName; } }
        public global::System.Collections.Generic.List<string> VoiceSignName
		{
  			get { return m_VoiceSignName; }
  			set { m_VoiceSignName = value; m_isHave_VoiceSignName = true; }
		}
        ///<summary>
        ///
        ///文字签名
        ///
        ///</summary>
		
		private bool m_isHave_TextSign;
		/// <summary>
		/// Field 13, key byte 106, UTF-8 string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_TextSign = new global::System.Collections.Generic.List<string>();
        public bool has_TextSign { get { return m_isHave_TextSign; } }
        public global::System.Collections.Generic.List<string> TextSign
		{
  			get { return m_TextSign; }
  			set { m_TextSign = value; m_isHave_TextSign = true; }
		}
        ///<summary>
        ///
        ///性别0:未知 1:男 2:女
        ///
        ///</summary>
		
		private bool m_isHave_Sex;
		/// <summary>
		/// Field 14, key byte 112, varint int; the decoder keeps whatever number arrives and does
		/// not limit it to the listed codes.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_Sex = new global::System.Collections.Generic.List<int>();
        public bool has_Sex { get { return m_isHave_Sex; } }
        public global::System.Collections.Generic.List<int> Sex
		{
  			get { return m_Sex; }
  			set { m_Sex = value; m_isHave_Sex = true; }
		}
        ///<summary>
        ///
        ///生日
        ///
        ///</summary>
		
		private bool m_isHave_Birthday;
		/// <summary>
		/// Field 15, key byte 122, is the last field whose key fits in one byte; Birthday values
		/// are kept as strings, not parsed.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_Birthday = new global::System.Collections.Generic.List<string>();
        public bool has_Birthday { get { return m_isHave_Birthday; } }
        public global::System.Collections.Generic.List<string> Birthday
		{
  			get { return m_Birthday; }
  			set { m_Birthday = value; m_isHave_Birthday = true; }
		}
        ///<summary>
        ///
        ///所在地
        ///
        ///</summary>
		
		private bool m_isHave_PersonalLocation;
		/// <summary>
		/// Field 16 is the first whose key needs two bytes, written as 130, 1, so it is read
		/// through ReadKey instead of the one-byte switch.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_PersonalLocation = new global::System.Collections.Generic.List<string>();
        public bool has_PersonalLocation { get { return m_isHave_PersonalLocation; } }
        public global::System.Collections.Generic.List<string> PersonalLocation
		{
  			get { return m_PersonalLocation; }
  			set { m_PersonalLocation = value; m_isHave_PersonalLocation = true; }
		}
        ///<summary>
        ///
        ///vip等级
        ///
        ///</summary>
		
		private bool m_isHave_Viplevel;
		/// <summary>
		/// Field 17, two-byte key 136, 1, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_Viplevel = new global::System.Collections.Generic.List<int>();
        public bool has_Viplevel { get { return m_isHave_Viplevel; } }
        public global::System.Collections.Generic.List<int> Viplevel
		{
  			get { return m_Viplevel; }
  			set { m_Viplevel = value; m_isHave_Viplevel = true; }
		}
        ///<summary>
        ///
        ///删除时间
        ///
        ///</summary>
		
		private bool m_isHave_DelFriendTime;
		/// <summary>
		/// Field 18, two-byte key 144, 1; like TimeInfo this list uses ReadUInt32 and WriteUInt32.
		/// </summary>
		private global::System.Collections.Generic.List<uint> m_DelFriendTime = new global::System.Collections.Generic.List<uint>();
        public bool has_DelFriendTime { get { return m_isHave_DelFriendTime; } }
        public global::System.Collections.Generic.List<uint> DelFriendTime
		{
  			get { return m_DelFriendTime; }
  			set { m_DelFriendTime = value; m_isHave_DelFriendTime = true; }
		}
        ///<summary>
        ///
        ///通过id从FashionFileTable.txt中找到对应的Resource/Model...中的名字,即为各部件id
        ///
        ///</summary>
		
		private bool m_isHave_BodyId;
		/// <summary>
		/// Field 19, two-byte key 152, 1, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_BodyId = new global::System.Collections.Generic.List<int>();
        public bool has_BodyId { get { return m_isHave_BodyId; } }
        public global::System.Collections.Generic.List<int> BodyId
		{
  			get { return m_BodyId; }
  			set { m_BodyId = value; m_isHave_BodyId = true; }
		}
		
		/// <summary>
		/// FaceId, WeaponId, TalismanId and PlayerSex are fields 20 to 23, all varint ints with
		/// two-byte keys from 160, 1 up to 184, 1 in steps of 8.
		/// </summary>
		private bool m_isHave_FaceId;
		private global::System.Collections.Generic.List<int> m_FaceId = new global::System.Collections.Generic.List<int>();
        public bool has_FaceId { get { return m_isHave_FaceId; } }
        public global::System.Collections.Generic.List<int> FaceId
		{
  			get { return m_FaceId; }
  			set { m_FaceId = value; m_isHave_FaceId = true; }
		}
		
		private bool m_isHave_WeaponId;
		private global::System.Collections.Generic.List<int> m_WeaponId = new global::System.Collections.Generic.List<int>();
        public bool has_WeaponId { get { return m_isHave_WeaponId; } }
        public global::System.Collections.Generic.List<int> WeaponId
		{
  			get { return m_WeaponId; }
  			set { m_WeaponId = value; m_isHave_WeaponId = true; }
		}
		
		private bool m_isHave_TalismanId;
		private global::System.Collections.Generic.List<int> m_TalismanId = new global::System.Collections.Generic.List<int>();
        public bool has_TalismanId { get { return m_isHave_TalismanId; } }
        public global::System.Collections.Generic.List<int> TalismanId
		{
  			get { return m_TalismanId; }
  			set { m_TalismanId = value; m_isHave_TalismanId = true; }
		}
		
		private bool m_isHave_PlayerSex;
		/// <summary>
		/// PlayerSex is field 23 and is stored separately from Sex, field 14; the code never copies
		/// one into the other.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_PlayerSex = new global::System.Collections.Generic.List<int>();
        public bool has_PlayerSex { get { return m_isHave_PlayerSex; } }
        public global::System.Collections.Generic.List<int> PlayerSex
		{
  			get { return m_PlayerSex; }
  			set { m_PlayerSex = value; m_isHave_PlayerSex = true; }
		}
        ///<summary>
        ///
        ///
        ///0:好友 1:最近联系人
        ///
        ///
        ///</summary>
		
		private bool m_isHave_updatesocialtype;
		/// <summary>
		/// Field 24, two-byte key 192, 1. The only non-repeated field: decoding assigns it, so when
		/// the stream holds it more than once the last value wins, and it stays 0 when absent from
		/// a fresh instance.
		/// </summary>
		private int m_updatesocialtype;
        public bool has_updatesocialtype { get { return m_isHave_updatesocialtype; } }
        public int updatesocialtype
		{
  			get { return m_updatesocialtype; }
  			set { m_updatesocialtype = value; m_isHave_updatesocialtype = true; }
		}
        ///<summary>
        ///
        ///装备技能涂鸦的id(非真正的涂鸦id)
        ///
        ///</summary>
		
		private bool m_isHave_WeaponRefineVisual;
		/// <summary>
		/// Field 25, two-byte key 200, 1, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
        public bool has_WeaponRefineVisual { get { return m_isHave_WeaponRefineVisual; } }
        public global::System.Collections.Generic.List<int> WeaponRefineVisual
		{
  			get { return m_WeaponRefineVisual; }
  			set { m_WeaponRefineVisual = value; m_isHave_WeaponRefineVisual = true; }
		}
        ///<summary>
        ///
        ///添加好友时，该玩家装备的发型(适用于各种模型类，如好友查看等)
        ///
        ///</summary>
		
		private bool m_isHave_HairId;
		/// <summary>
		/// Field 26, two-byte key 208, 1, varint int.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_HairId = new global::System.Collections.Generic.List<int>();
        public bool has_HairId { get { return m_isHave_HairId; } }
        public global::System.Collections.Generic.List<int> HairId
		{
  			get { return m_HairId; }
  			set { m_HairId = value; m_isHave_HairId = true; }
		}
        ///<summary>
        ///
        ///情侣购买时的奖励
        ///
        ///</summary>
		
		private bool m_isHave_rewardstatus;
		/// <summary>
		/// Field 27, two-byte key 218, 1. Each entry is a nested _FRIENDREWARDSTATUS message
		/// carried as a length-delimited block and decoded by that type's own
		/// DeserializeLengthDelimited.
		/// </summary>
		private global::System.Collections.Generic.List<_FRIENDREWARDSTATUS> m_rewardstatus = new global::System.Collections.Generic.List<_FRIENDREWARDSTATUS>();
        public bool has_rewardstatus { get { return m_isHave_rewardstatus; } }
        public global::System.Collections.Generic.List<_FRIENDREWARDSTATUS> rewardstatus
		{
  			get { return m_rewardstatus; }
  			set { m_rewardstatus = value; m_isHave_rewardstatus = true; }
		}
        ///<summary>
        ///
        ///添加情人名称
        ///
        ///</summary>
		
		private bool m_isHave_loverName;
		/// <summary>
		/// Field 28, two-byte key 226, 1, UTF-8 string.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_loverName = new global::System.Collections.Generic.List<string>();
        public bool has_loverName { get { return m_isHave_loverName; } }
        public global::System.Collections.Generic.List<string> loverName
		{
  			get { return m_loverName; }
  			set { m_loverName = value; m_isHave_loverName = true; }
		}
        ///<summary>
        ///
        /// 添加情人GUID
        ///
        ///</summary>
		
		private bool m_isHave_loverGuid;
		/// <summary>
		/// Field 29, two-byte key 232, 1. Kept as ulong like guid, so the 64-bit varint is stored
		/// without the int cast the other numeric lists use.
		/// </summary>
		private global::System.Collections.Generic.List<ulong> m_loverGuid = new global::System.Collections.Generic.List<ulong>();
        public bool has_loverGuid { get { return m_isHave_loverGuid; } }
        public global::System.Collections.Generic.List<ulong> loverGuid
		{
  			get { return m_loverGuid; }
  			set { m_loverGuid = value; m_isHave_loverGuid = true; }
		}
        ///<summary>
        ///
        ///徒弟出师任务次数
        ///
        ///</summary>
		
		private bool m_isHave_MasterMissionCount;
		/// <summary>
		/// Field 30, two-byte key 240, 1, the highest field number this class reads or writes.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_MasterMissionCount = new global::System.Collections.Generic.List<int>();
        public bool has_MasterMissionCount { get { return m_isHave_MasterMissionCount; } }
        public global::System.Collections.Generic.List<int> MasterMissionCount
		{
  			get { return m_MasterMissionCount; }
  			set { m_MasterMissionCount = value; m_isHave_MasterMissionCount = true; }
		}

		
        /// <summary>
        /// Decodes a new instance from the current stream position until ReadByte reports end of
        /// stream, so the stream must hold exactly this one message with nothing after it; trailing
        /// bytes would be parsed as more fields.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance = new GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST();
			// All field handling lives in the instance-taking overload; this wrapper only supplies
			// a fresh instance with empty lists.
			Deserialize(stream, instance);
			return instance;
		}

		
        /// <summary>
        /// Reads a varint byte count first and then decodes only that many bytes, which lets
        /// several messages sit back to back in one stream. The stream's Position must be readable.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance = new GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST();
			// The new instance starts with empty lists, so the result holds only what this one
			// framed message carries.
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		
        /// <summary>
        /// Like DeserializeLengthDelimited, but the caller supplies the byte count instead of it
        /// being read from the stream.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance = new GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST();
			// A fresh instance, so only the bytes within length contribute.
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
        /// <summary>
        /// Wraps the array in a MemoryStream and decodes the whole array as one message into a new
        /// instance.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST Deserialize(byte[] buffer)
		{
			GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance = new GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		
        /// <summary>
        /// Decodes into an existing instance instead of a new one. Repeated values are appended to
        /// the lists already there, so reusing an instance without clearing its lists mixes old and
        /// new entries; updatesocialtype is overwritten only if the message carries it. Returns the
        /// same instance.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST Deserialize(byte[] buffer, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
			// The stream wraps the caller's array; decoding runs until the end of that array.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		
        /// <summary>
        /// The core decoder for unframed input. It reads one key byte, tries the one-byte keys for
        /// fields 1 to 15, and otherwise hands the byte to ReadKey to build a longer key for fields
        /// 16 to 30 or unknown fields. It ends cleanly only at end of stream.
        /// </summary>
        public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST Deserialize(global::System.IO.Stream stream, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
            // Restores an empty list for any list a caller set to null, so the Add calls below
            // cannot fail on null; because this goes through the setter, it also sets the matching
            // has_ flag.
            if(null == instance.guid) { instance.guid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.Name) { instance.Name = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Level) { instance.Level = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Prof) { instance.Prof = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Combat) { instance.Combat = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.State) { instance.State = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TimeInfo) { instance.TimeInfo = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.RelationPoint) { instance.RelationPoint = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.LittleHeadPicName) { instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.MediumHeadPicName) { instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.LargeHeadPicName) { instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.VoiceSignName) { instance.VoiceSignName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.TextSign) { instance.TextSign = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Sex) { instance.Sex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Birthday) { instance.Birthday = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.PersonalLocation) { instance.PersonalLocation = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Viplevel) { instance.Viplevel = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.DelFriendTime) { instance.DelFriendTime = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.BodyId) { instance.BodyId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.FaceId) { instance.FaceId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponId) { instance.WeaponId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TalismanId) { instance.TalismanId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.PlayerSex) { instance.PlayerSex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponRefineVisual) { instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.HairId) { instance.HairId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.rewardstatus) { instance.rewardstatus = new global::System.Collections.Generic.List<_FRIENDREWARDSTATUS>(); }
            if(null == instance.loverName) { instance.loverName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.loverGuid) { instance.loverGuid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.MasterMissionCount) { instance.MasterMissionCount = new global::System.Collections.Generic.List<int>(); }
			// Each pass consumes one key and its value; the loop exits only through the break on
			// end of stream or an exception from a malformed value.
			while (true)
			{
				// ReadByte returns the next byte as 0 to 255, or -1 at end of stream.
				int field = stream.ReadByte();
				if (field == -1)
					break;
				// Fast path: a key for a field numbered 1 to 15 fits in one byte, the field number
				// shifted left by 3 with the wire type in the low 3 bits, so the byte alone picks
				// the list. Each case ends in continue, which skips the ReadKey step below.
				switch (field)
				{
                    // 8 is field 1 with wire type 0 (varint).
                    case 8:
                        // guid keeps the full 64-bit value, with no cast.
                        instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    // 18 is field 2 with wire type 2 (length-delimited).
                    case 18:
                        // ReadString reads a varint length and then that many UTF-8 bytes.
                        instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 24:
                        // The cast keeps the low 32 bits of the 64-bit varint in the default
                        // unchecked context; a value sent as -3 widened to ulong comes back as -3,
                        // while 4294967296 would become 0.
                        instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 32:
                        instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 40:
                        instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 48:
                        instance.State.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 56:
                        // Key 56 is field 7 varint, read as unsigned 32-bit rather than cast from
                        // 64-bit.
                        instance.TimeInfo.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
                    case 64:
                        instance.RelationPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    // Key 74 is field 9 with wire type 2: 9 × 8 + 2.
                    case 74:
                        instance.LittleHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 82:
                        instance.MediumHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 90:
                        instance.LargeHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 98:
                        instance.VoiceSignName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 106:
                        instance.TextSign.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 112:
                        instance.Sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    // Key 122 is field 15, the largest one-byte key with wire type 2: 15 × 8 + 2.
                    case 122:
                        instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
				}
				
				// Reached for any byte not matched above, including the first byte of every
				// two-byte key. ReadKey joins it with the following varint bytes; for 136 followed
				// by 1 it yields (136 − 128) + 1 × 128 = 136, which is field 17 with wire type 0.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
				switch (key.Field)
				{
					// Field number 0 is never valid in protocol buffers, so a key decoding to it
					// means the stream is misaligned or corrupt and decoding stops with an
					// exception.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Fields 16 to 30 need both the field number and the expected wire type to
                    // match before a value is read.
                    case 16:
                        // Field 16 is accepted only as wire type 2, the string encoding.
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.PersonalLocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 17:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.Viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 18:
                        // Field 18, DelFriendTime, reads an unsigned 32-bit varint.
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.DelFriendTime.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream)); continue;}
                        break;
                    case 19:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 20:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 21:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 22:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 23:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    // Field 24 is assigned rather than appended, since updatesocialtype is a
                    // single int.
                    case 24:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.updatesocialtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
                        break;
                    case 25:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 26:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    // The nested decoder reads its own length prefix and stops at the end of that
                    // block, leaving the stream at the next key of this message.
                    case 27:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream)); continue;}
                        break;
                    case 28:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.loverName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 29:
                        // Field 29 keeps the full 64-bit value for loverGuid.
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.loverGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 30:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.MasterMissionCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
					// Unknown field numbers, and fields 1 to 15 arriving with an unexpected wire
					// type, have their value skipped according to the key's wire type, so newer
					// senders can add fields without breaking this reader; the skipped values are
					// not kept and vanish on re-serialization.
					default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
				}
			}
			// Reached only through the break on end of stream above.
			return instance;
		}

		
		/// <summary>
		/// Same field handling as the unframed decoder, but bounded: a varint length read first
		/// sets where this message ends, and reaching end of stream before that point is an error
		/// instead of a normal finish.
		/// </summary>
		public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
            if(null == instance.guid) { instance.guid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.Name) { instance.Name = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Level) { instance.Level = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Prof) { instance.Prof = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Combat) { instance.Combat = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.State) { instance.State = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TimeInfo) { instance.TimeInfo = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.RelationPoint) { instance.RelationPoint = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.LittleHeadPicName) { instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.MediumHeadPicName) { instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.LargeHeadPicName) { instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.VoiceSignName) { instance.VoiceSignName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.TextSign) { instance.TextSign = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Sex) { instance.Sex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Birthday) { instance.Birthday = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.PersonalLocation) { instance.PersonalLocation = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Viplevel) { instance.Viplevel = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.DelFriendTime) { instance.DelFriendTime = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.BodyId) { instance.BodyId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.FaceId) { instance.FaceId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponId) { instance.WeaponId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TalismanId) { instance.TalismanId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.PlayerSex) { instance.PlayerSex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponRefineVisual) { instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.HairId) { instance.HairId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.rewardstatus) { instance.rewardstatus = new global::System.Collections.Generic.List<_FRIENDREWARDSTATUS>(); }
            if(null == instance.loverName) { instance.loverName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.loverGuid) { instance.loverGuid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.MasterMissionCount) { instance.MasterMissionCount = new global::System.Collections.Generic.List<int>(); }
			// The length prefix is read as an unsigned 32-bit varint and then turned into an
			// absolute end position. For a prefix 04 read from position 0, Position becomes 1 and
			// limit becomes 5.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
			while (true)
			{
			    // Checked before each key; with bytes 08 2A 18 07 after that prefix, guid 42 and
			    // Level 7 are read and Position lands on 5, equal to limit, so the loop ends.
			    if(stream.Position>=limit)
			    {
				    // Position beyond limit means the last value ran past the message boundary;
				    // this is noticed only here, after that value has already been appended.
				    if(stream.Position==limit)
					    break;
				    else
					    throw new global::System.InvalidOperationException("Read past max limit");
			    }
				// Inside a framed message, end of stream before limit means the input was cut
				// short, so it throws.
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				// Same one-byte key table as the unframed decoder; the three decoders' tables have
				// to stay in step when a field is added.
				switch (field)
				{
                    case 8:
                        // Field 1 keeps its 64-bit value whole, as in the unframed loop.
                        instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 18:
                        instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 24:
                        instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 32:
                        instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 40:
                        instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 48:
                        instance.State.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 56:
                        // TimeInfo stays unsigned 32-bit here as well.
                        instance.TimeInfo.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
                    case 64:
                        instance.RelationPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 74:
                        instance.LittleHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 82:
                        instance.MediumHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 90:
                        instance.LargeHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 98:
                        instance.VoiceSignName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 106:
                        instance.TextSign.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 112:
                        instance.Sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 122:
                        instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
				}
				
				// Two-byte keys and unknown fields, handled exactly as in the unframed decoder.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.PersonalLocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 17:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.Viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 18:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.DelFriendTime.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream)); continue;}
                        break;
                    case 19:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 20:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 21:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 22:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 23:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 24:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.updatesocialtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
                        break;
                    case 25:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 26:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    // The nested block's own length prefix bounds its read, so this message's
                    // limit is checked again only after it returns.
                    case 27:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream)); continue;}
                        break;
                    case 28:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.loverName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 29:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.loverGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 30:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.MasterMissionCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
					// A skipped unknown field can move Position past limit if its length crosses
					// the boundary, which the check at the top of the loop then reports.
					default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
				}
			}
			// Reached only when Position equals limit exactly; the stream is left at the first
			// byte after this message.
			return instance;
		}

		
		/// <summary>
		/// Decodes exactly length bytes from the current position into an existing instance, for
		/// callers that already know the message size from their own framing. A length of 0 returns
		/// the instance unchanged apart from the null-list repairs, and a negative length throws at
		/// once because Position already exceeds limit.
		/// </summary>
		public static GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
            if(null == instance.guid) { instance.guid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.Name) { instance.Name = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Level) { instance.Level = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Prof) { instance.Prof = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Combat) { instance.Combat = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.State) { instance.State = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TimeInfo) { instance.TimeInfo = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.RelationPoint) { instance.RelationPoint = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.LittleHeadPicName) { instance.LittleHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.MediumHeadPicName) { instance.MediumHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.LargeHeadPicName) { instance.LargeHeadPicName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.VoiceSignName) { instance.VoiceSignName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.TextSign) { instance.TextSign = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Sex) { instance.Sex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.Birthday) { instance.Birthday = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.PersonalLocation) { instance.PersonalLocation = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.Viplevel) { instance.Viplevel = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.DelFriendTime) { instance.DelFriendTime = new global::System.Collections.Generic.List<uint>(); }
            if(null == instance.BodyId) { instance.BodyId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.FaceId) { instance.FaceId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponId) { instance.WeaponId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.TalismanId) { instance.TalismanId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.PlayerSex) { instance.PlayerSex = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.WeaponRefineVisual) { instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.HairId) { instance.HairId = new global::System.Collections.Generic.List<int>(); }
            if(null == instance.rewardstatus) { instance.rewardstatus = new global::System.Collections.Generic.List<_FRIENDREWARDSTATUS>(); }
            if(null == instance.loverName) { instance.loverName = new global::System.Collections.Generic.List<string>(); }
            if(null == instance.loverGuid) { instance.loverGuid = new global::System.Collections.Generic.List<ulong>(); }
            if(null == instance.MasterMissionCount) { instance.MasterMissionCount = new global::System.Collections.Generic.List<int>(); }
			// Unlike the length-delimited form, nothing is read before the fields; for length 5 at
			// position 20 the loop stops at 25.
			long limit = stream.Position + length;
			while (true)
			{
			    // Same boundary rule as the length-delimited decoder: exact equality ends the
			    // loop, overshoot throws.
			    if(stream.Position>=limit)
			    {
				    if(stream.Position==limit)
					    break;
				    else
					    throw new global::System.InvalidOperationException("Read past max limit");
			    }
				// End of stream before reaching length bytes is an error here too.
				int field = stream.ReadByte();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field)
				{
                    case 8:
                        // Each one-byte case continues straight to the boundary check at the top
                        // of the loop.
                        instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 18:
                        instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 24:
                        instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 32:
                        instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 40:
                        instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 48:
                        instance.State.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 56:
                        instance.TimeInfo.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
						continue;
                    case 64:
                        instance.RelationPoint.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 74:
                        instance.LittleHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 82:
                        instance.MediumHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 90:
                        instance.LargeHeadPicName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 98:
                        instance.VoiceSignName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 106:
                        instance.TextSign.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
                    case 112:
                        instance.Sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
                    case 122:
                        instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
				}
				
				// Past the one-byte fast path, this mirrors the other two decoders case for case.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.PersonalLocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 17:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.Viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 18:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.DelFriendTime.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream)); continue;}
                        break;
                    case 19:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 20:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 21:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 22:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 23:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    // updatesocialtype is assigned, so the last occurrence wins.
                    case 24:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.updatesocialtype = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue;}
                        break;
                    case 25:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 26:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    // Each nested reward status entry is appended in stream order.
                    case 27:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream)); continue;}
                        break;
                    case 28:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                        { instance.loverName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream)); continue;}
                        break;
                    case 29:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.loverGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
                    case 30:
                        if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                        { instance.MasterMissionCount.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)); continue;}
                        break;
					// Unknown fields are skipped and discarded.
					default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
				}
			}
			// Returns the instance passed in, now holding the appended values.
			return instance;
		}

        
        /// <summary>
        /// Writes every field in number order, 1 to 30, one key plus value per list entry, so
        /// repeated fields are never packed. Null lists are skipped, empty lists write nothing, and
        /// the has_ flags are ignored. Output has no length prefix; SerializeLengthDelimited adds
        /// one.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
			// A list set to null through its setter is simply left out of the output.
			if(instance.guid != null)
			{
				foreach (ulong item in instance.guid)
				{
					
					// Key for field 1 varint: 1 × 8 + 0.
					stream.WriteByte((byte)8);
					
                    // The value is written as a base-128 varint; guid 300 becomes AC 02.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.Name != null)
			{
				foreach (string item in instance.Name)
				{
					
					// Key 18 for field 2; the string follows as length-delimited bytes.
					stream.WriteByte((byte)18);
					
                    // Encoding.UTF8.GetBytes throws on a null string, so a list element must not
                    // be null. Name "ab" is written as 12 02 61 62 including its key.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.Level != null)
			{
				foreach (int item in instance.Level)
				{
					
					stream.WriteByte((byte)24);
					
                    // Widening an int to ulong sign-extends, so a negative Level such as -1 is
                    // written as a ten-byte varint, while 0 to 127 take one byte.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.Prof != null)
			{
				foreach (int item in instance.Prof)
				{
					
					stream.WriteByte((byte)32);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.Combat != null)
			{
				foreach (int item in instance.Combat)
				{
					
					// 40 is field 5 varint; a Combat value of 1000 takes two bytes after it, E8
					// 07.
					stream.WriteByte((byte)40);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.State != null)
			{
				foreach (int item in instance.State)
				{
					
					stream.WriteByte((byte)48);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.TimeInfo != null)
			{
				foreach (uint item in instance.TimeInfo)
				{
					
					stream.WriteByte((byte)56);
					
                    // TimeInfo is written with WriteUInt32 to match ReadUInt32 on the decode side.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item);
				}
			
			}

            if(instance.RelationPoint != null)
			{
				foreach (int item in instance.RelationPoint)
				{
					
					stream.WriteByte((byte)64);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.LittleHeadPicName != null)
			{
				foreach (string item in instance.LittleHeadPicName)
				{
					
					// 74 is field 9 length-delimited; the remaining one-byte string keys 82, 90,
					// 98, 106 and 122 rise by 8 per field number.
					stream.WriteByte((byte)74);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.MediumHeadPicName != null)
			{
				foreach (string item in instance.MediumHeadPicName)
				{
					
					stream.WriteByte((byte)82);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.LargeHeadPicName != null)
			{
				foreach (string item in instance.LargeHeadPicName)
				{
					
					stream.WriteByte((byte)90);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.VoiceSignName != null)
			{
				foreach (string item in instance.VoiceSignName)
				{
					
					stream.WriteByte((byte)98);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.TextSign != null)
			{
				foreach (string item in instance.TextSign)
				{
					
					stream.WriteByte((byte)106);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.Sex != null)
			{
				foreach (int item in instance.Sex)
				{
					
					// Key 112 is field 14 varint.
					stream.WriteByte((byte)112);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.Birthday != null)
			{
				foreach (string item in instance.Birthday)
				{
					
					// 122 is the last one-byte key; from field 16 on, keys take two bytes.
					stream.WriteByte((byte)122);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.PersonalLocation != null)
			{
				foreach (string item in instance.PersonalLocation)
				{
					
					// Two-byte varint key 130, 1 equals 130, which is field 16 with wire type 2.
					// The fixed pair must match what ReadKey decodes, so changing a field number
					// means recomputing both bytes.
					stream.Write(new byte[]{130, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.Viplevel != null)
			{
				foreach (int item in instance.Viplevel)
				{
					
					// 136, 1 is field 17 varint.
					stream.Write(new byte[]{136, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.DelFriendTime != null)
			{
				foreach (uint item in instance.DelFriendTime)
				{
					
					// 144, 1 is field 18 varint, written as unsigned 32-bit like TimeInfo.
					stream.Write(new byte[]{144, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)item);
				}
			
			}

            if(instance.BodyId != null)
			{
				foreach (int item in instance.BodyId)
				{
					
					// 152, 1 is field 19 varint.
					stream.Write(new byte[]{152, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.FaceId != null)
			{
				foreach (int item in instance.FaceId)
				{
					
					// 160, 1 is field 20.
					stream.Write(new byte[]{160, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.WeaponId != null)
			{
				foreach (int item in instance.WeaponId)
				{
					
					// 168, 1 is field 21.
					stream.Write(new byte[]{168, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.TalismanId != null)
			{
				foreach (int item in instance.TalismanId)
				{
					
					// 176, 1 is field 22.
					stream.Write(new byte[]{176, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.PlayerSex != null)
			{
				foreach (int item in instance.PlayerSex)
				{
					
					// 184, 1 is field 23.
					stream.Write(new byte[]{184, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            
			// updatesocialtype is written unconditionally, without checking has_updatesocialtype,
			// so even a default 0 produces the three bytes C0 01 00.
			stream.Write(new byte[]{192, 1}, 0, 2);
			
            // A negative value would be sign-extended here like the int lists.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.updatesocialtype);
            if(instance.WeaponRefineVisual != null)
			{
				foreach (int item in instance.WeaponRefineVisual)
				{
					
					// 200, 1 is field 25.
					stream.Write(new byte[]{200, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.HairId != null)
			{
				foreach (int item in instance.HairId)
				{
					
					// 208, 1 is field 26.
					stream.Write(new byte[]{208, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.rewardstatus != null)
			{
				foreach (_FRIENDREWARDSTATUS item in instance.rewardstatus)
				{
					
					// 218, 1 is field 27 with wire type 2, because each reward status is a nested
					// message.
					stream.Write(new byte[]{218, 1}, 0, 2);
					
                // The nested message is encoded into a scratch stream first because its byte
                // length must be written before its bytes.
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                { 
                    _FRIENDREWARDSTATUS.Serialize(ms, item);
                    // Length of the bytes actually written; the buffer behind the stream can be
                    // larger.
                    uint msLen = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer returns the underlying array without copying, so only the first
                    // msLen bytes are sent; an item that serializes to nothing still writes a zero
                    // length.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
				}
			
			}

            if(instance.loverName != null)
			{
				foreach (string item in instance.loverName)
				{
					
					// 226, 1 is field 28 with wire type 2.
					stream.Write(new byte[]{226, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			
			}

            if(instance.loverGuid != null)
			{
				foreach (ulong item in instance.loverGuid)
				{
					
					// 232, 1 is field 29 varint; ulong values need no sign conversion.
					stream.Write(new byte[]{232, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

            if(instance.MasterMissionCount != null)
			{
				foreach (int item in instance.MasterMissionCount)
				{
					
					// 240, 1 is field 30 varint, the last field written.
					stream.Write(new byte[]{240, 1}, 0, 2);
					
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			
			}

		}

        
        /// <summary>
        /// Serializes into a growable MemoryStream and returns a copy of exactly the written bytes,
        /// with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only up to Length, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the message as a varint byte count followed by the message bytes, the form
		/// DeserializeLengthDelimited reads back. A message of 3 bytes gets the single prefix byte
		/// 03; 300 bytes get AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST instance)
		{
            // The whole message is built in memory first because its length has to be known before
            // anything is written to the target stream.
            byte[] buffer = SerializeToBytes(instance);
            // The prefix counts only the message bytes, not itself.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
