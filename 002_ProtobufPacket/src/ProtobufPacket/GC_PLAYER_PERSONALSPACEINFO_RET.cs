/*
 * Holds one player's personal-space reply as a protocol buffers message and converts it to and
 * from the wire format using the SilentOrbit ProtocolParser helpers. Each field is kept in a
 * private value plus a presence flag that its setter raises, and nothing in the class lowers a
 * flag again. Every Deserialize overload ends in one of three loops: read to end of stream, read a
 * length-prefixed block, or read a byte count the caller gives. Each loop decodes keys and assigns
 * through the setters, so decoded scalars are marked present. Serialize writes every field in
 * field-number order whatever the presence flags say, and rejects null strings; the byte-array and
 * length-delimited variants wrap it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Marks the class for .NET runtime serialization; the protobuf encoding is separate and is
    /// done by the static methods below.
    /// </summary>
    [global::System.Serializable]
    public class GC_PLAYER_PERSONALSPACEINFO_RET
    {
        
        /// <summary>
        /// Presence flag for guid; it becomes true on any assignment through the setter, including
        /// assigning 0, and nothing resets it, so it records that a value was set rather than that
        /// it differs from the default.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        /// <summary>
        /// Read-only view of the flag; like every has_ property here it has no setter, so the only
        /// way to raise it is to assign the field.
        /// </summary>
        public bool has_guid
        {
            get { return m_isHave_guid ; }
        }
        public ulong guid
        {
            get { return m_guid; }
            // Assigning stores the value and raises the flag together; the same pattern is
            // repeated for every scalar and string field below.
            set { m_guid = value; m_isHave_guid = true; }
        }
        
        private bool m_isHave_Name;
        /// <summary>
        /// Starts null and Serialize throws ArgumentNullException if it is still null, so Name must
        /// be assigned before writing even if the flag is ignored.
        /// </summary>
        private string m_Name;
        public bool has_Name
        {
            get { return m_isHave_Name ; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; m_isHave_Name = true; }
        }
        
        private bool m_isHave_Level;
        /// <summary>
        /// Int fields travel as varints of the value cast to ulong; a negative value such as -1
        /// becomes 0xFFFFFFFFFFFFFFFF, a ten-byte varint, and the (int) cast on read truncates it
        /// back to -1.
        /// </summary>
        private int m_Level;
        public bool has_Level
        {
            get { return m_isHave_Level ; }
        }
        public int Level
        {
            get { return m_Level; }
            set { m_Level = value; m_isHave_Level = true; }
        }
        
        private bool m_isHave_Prof;
        private int m_Prof;
        public bool has_Prof
        {
            get { return m_isHave_Prof ; }
        }
        public int Prof
        {
            get { return m_Prof; }
            set { m_Prof = value; m_isHave_Prof = true; }
        }
        
        private bool m_isHave_Combat;
        private int m_Combat;
        public bool has_Combat
        {
            get { return m_isHave_Combat ; }
        }
        public int Combat
        {
            get { return m_Combat; }
            set { m_Combat = value; m_isHave_Combat = true; }
        }
        
        private bool m_isHave_State;
        private int m_State;
        public bool has_State
        {
            get { return m_isHave_State ; }
        }
        public int State
        {
            get { return m_State; }
            set { m_State = value; m_isHave_State = true; }
        }
        
        private bool m_isHave_TimeInfo;
        /// <summary>
        /// Unsigned 32-bit; unlike the int fields it is read with ReadUInt32 and written with
        /// WriteUInt32 under key byte 56, which is (7&lt;&lt;3)|0, field 7 as a varint.
        /// </summary>
        private uint m_TimeInfo;
        public bool has_TimeInfo
        {
            get { return m_isHave_TimeInfo ; }
        }
        public uint TimeInfo
        {
            get { return m_TimeInfo; }
            set { m_TimeInfo = value; m_isHave_TimeInfo = true; }
        }
        
        private bool m_isHave_RelationPoint;
        private int m_RelationPoint;
        public bool has_RelationPoint
        {
            get { return m_isHave_RelationPoint ; }
        }
        public int RelationPoint
        {
            get { return m_RelationPoint; }
            set { m_RelationPoint = value; m_isHave_RelationPoint = true; }
        }
        
        private bool m_isHave_LittleHeadPicName;
        /// <summary>
        /// LittleHeadPicName and the other string fields that follow start null, and Serialize
        /// requires each of them to be non-null.
        /// </summary>
        private string m_LittleHeadPicName;
        public bool has_LittleHeadPicName
        {
            get { return m_isHave_LittleHeadPicName ; }
        }
        public string LittleHeadPicName
        {
            get { return m_LittleHeadPicName; }
            set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true; }
        }
        
        private bool m_isHave_MediumHeadPicName;
        private string m_MediumHeadPicName;
        public bool has_MediumHeadPicName
        {
            get { return m_isHave_MediumHeadPicName ; }
        }
        public string MediumHeadPicName
        {
            get { return m_MediumHeadPicName; }
            set { m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true; }
        }
        
        private bool m_isHave_LargeHeadPicName;
        private string m_LargeHeadPicName;
        public bool has_LargeHeadPicName
        {
            get { return m_isHave_LargeHeadPicName ; }
        }
        public string LargeHeadPicName
        {
            get { return m_LargeHeadPicName; }
            set { m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true; }
        }
        
        private bool m_isHave_VoiceSignName;
        private string m_VoiceSignName;
        public bool has_VoiceSignName
        {
            get { return m_isHave_VoiceSignName ; }
        }
        public string VoiceSignName
        {
            get { return m_VoiceSignName; }
            set { m_VoiceSignName = value; m_isHave_VoiceSignName = true; }
        }
        
        private bool m_isHave_TextSign;
        private string m_TextSign;
        public bool has_TextSign
        {
            get { return m_isHave_TextSign ; }
        }
        public string TextSign
        {
            get { return m_TextSign; }
            set { m_TextSign = value; m_isHave_TextSign = true; }
        }
        
        private bool m_isHave_Sex;
        private int m_Sex;
        public bool has_Sex
        {
            get { return m_isHave_Sex ; }
        }
        public int Sex
        {
            get { return m_Sex; }
            set { m_Sex = value; m_isHave_Sex = true; }
        }
        
        private bool m_isHave_Birthday;
        private string m_Birthday;
        public bool has_Birthday
        {
            get { return m_isHave_Birthday ; }
        }
        public string Birthday
        {
            get { return m_Birthday; }
            set { m_Birthday = value; m_isHave_Birthday = true; }
        }
        
        private bool m_isHave_PersonalLocation;
        /// <summary>
        /// First field whose number (16) needs a two-byte key, so the decoders handle it in the
        /// general ReadKey path rather than the single-byte fast path.
        /// </summary>
        private string m_PersonalLocation;
        public bool has_PersonalLocation
        {
            get { return m_isHave_PersonalLocation ; }
        }
        public string PersonalLocation
        {
            get { return m_PersonalLocation; }
            set { m_PersonalLocation = value; m_isHave_PersonalLocation = true; }
        }
        
        private bool m_isHave_Viplevel;
        private int m_Viplevel;
        public bool has_Viplevel
        {
            get { return m_isHave_Viplevel ; }
        }
        public int Viplevel
        {
            get { return m_Viplevel; }
            set { m_Viplevel = value; m_isHave_Viplevel = true; }
        }
        
        private bool m_isHave_DelFriendTime;
        /// <summary>
        /// Field 18, read with ReadUInt32 after its two-byte key 144,1 and written with
        /// WriteUInt32.
        /// </summary>
        private uint m_DelFriendTime;
        public bool has_DelFriendTime
        {
            get { return m_isHave_DelFriendTime ; }
        }
        public uint DelFriendTime
        {
            get { return m_DelFriendTime; }
            set { m_DelFriendTime = value; m_isHave_DelFriendTime = true; }
        }
        
        private bool m_isHave_returnRet;
        private int m_returnRet;
        public bool has_returnRet
        {
            get { return m_isHave_returnRet ; }
        }
        public int returnRet
        {
            get { return m_returnRet; }
            set { m_returnRet = value; m_isHave_returnRet = true; }
        }
        
        private bool m_isHave_TeamMemberNum;
        private int m_TeamMemberNum;
        public bool has_TeamMemberNum
        {
            get { return m_isHave_TeamMemberNum ; }
        }
        public int TeamMemberNum
        {
            get { return m_TeamMemberNum; }
            set { m_TeamMemberNum = value; m_isHave_TeamMemberNum = true; }
        }
        
        private bool m_isHave_IsTeamLeader;
        private int m_IsTeamLeader;
        public bool has_IsTeamLeader
        {
            get { return m_isHave_IsTeamLeader ; }
        }
        public int IsTeamLeader
        {
            get { return m_IsTeamLeader; }
            set { m_IsTeamLeader = value; m_isHave_IsTeamLeader = true; }
        }
        
        private bool m_isHave_BodyId;
        private int m_BodyId;
        public bool has_BodyId
        {
            get { return m_isHave_BodyId ; }
        }
        public int BodyId
        {
            get { return m_BodyId; }
            set { m_BodyId = value; m_isHave_BodyId = true; }
        }
        
        private bool m_isHave_FaceId;
        private int m_FaceId;
        public bool has_FaceId
        {
            get { return m_isHave_FaceId ; }
        }
        public int FaceId
        {
            get { return m_FaceId; }
            set { m_FaceId = value; m_isHave_FaceId = true; }
        }
        
        private bool m_isHave_WeaponId;
        private int m_WeaponId;
        public bool has_WeaponId
        {
            get { return m_isHave_WeaponId ; }
        }
        public int WeaponId
        {
            get { return m_WeaponId; }
            set { m_WeaponId = value; m_isHave_WeaponId = true; }
        }
        
        private bool m_isHave_TalismanId;
        private int m_TalismanId;
        public bool has_TalismanId
        {
            get { return m_isHave_TalismanId ; }
        }
        public int TalismanId
        {
            get { return m_TalismanId; }
            set { m_TalismanId = value; m_isHave_TalismanId = true; }
        }
        
        private bool m_isHave_PlayerSex;
        private int m_PlayerSex;
        public bool has_PlayerSex
        {
            get { return m_isHave_PlayerSex ; }
        }
        public int PlayerSex
        {
            get { return m_PlayerSex; }
            set { m_PlayerSex = value; m_isHave_PlayerSex = true; }
        }
        
        private bool m_isHave_WeaponRefineVisual;
        private int m_WeaponRefineVisual;
        public bool has_WeaponRefineVisual
        {
            get { return m_isHave_WeaponRefineVisual ; }
        }
        public int WeaponRefineVisual
        {
            get { return m_WeaponRefineVisual; }
            set { m_WeaponRefineVisual = value; m_isHave_WeaponRefineVisual = true; }
        }
        
        private bool m_isHave_HairId;
        private int m_HairId;
        public bool has_HairId
        {
            get { return m_isHave_HairId ; }
        }
        public int HairId
        {
            get { return m_HairId; }
            set { m_HairId = value; m_isHave_HairId = true; }
        }
        
		/// <summary>
		/// Starts as an empty list, but its presence flag stays false while decoding, because
		/// entries are appended with Add rather than through the setter; has_rewardstatus is true
		/// only after the property itself is assigned.
		/// </summary>
		private List<int> m_rewardstatus = new List<int>();
        private bool m_isHave_rewardstatus;
        public bool has_rewardstatus
        {
            get { return m_isHave_rewardstatus ; }
        }
        public List<int> rewardstatus
        {
            // The setter accepts null; each deserializer then replaces a null list with a new one
            // through this setter, which raises the flag as a side effect.
            get { return m_rewardstatus; }
            set { m_rewardstatus = value; m_isHave_rewardstatus = true; }
        }
        
        private bool m_isHave_loverName;
        private string m_loverName;
        public bool has_loverName
        {
            get { return m_isHave_loverName ; }
        }
        public string loverName
        {
            get { return m_loverName; }
            set { m_loverName = value; m_isHave_loverName = true; }
        }
        
        private bool m_isHave_loverGuid;
        /// <summary>
        /// Field 31 is unsigned 64-bit and is written and read without any cast, unlike the int
        /// fields.
        /// </summary>
        private ulong m_loverGuid;
        public bool has_loverGuid
        {
            get { return m_isHave_loverGuid ; }
        }
        public ulong loverGuid
        {
            get { return m_loverGuid; }
            set { m_loverGuid = value; m_isHave_loverGuid = true; }
        }
        
        private bool m_isHave_missionCount;
        private int m_missionCount;
        public bool has_missionCount
        {
            get { return m_isHave_missionCount ; }
        }
        public int missionCount
        {
            get { return m_missionCount; }
            set { m_missionCount = value; m_isHave_missionCount = true; }
        }
        

		/// <summary>
		/// Leaves every scalar at its default, every string null and every flag false; only
		/// rewardstatus is pre-allocated by its field initializer.
		/// </summary>
		public GC_PLAYER_PERSONALSPACEINFO_RET() 
		{
		}

		/// <summary>
		/// Decodes until the stream reports end of data, so the stream must hold exactly one
		/// message with nothing after it.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET Deserialize(Stream stream)
		{
			GC_PLAYER_PERSONALSPACEINFO_RET instance = new GC_PLAYER_PERSONALSPACEINFO_RET();
			Deserialize(stream, instance);
			return instance;
		}
			
		/// <summary>
		/// Expects a varint byte-count prefix before the message body, as SerializeLengthDelimited
		/// writes it; the stream may continue after the message.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_PLAYER_PERSONALSPACEINFO_RET instance = new GC_PLAYER_PERSONALSPACEINFO_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes exactly length bytes starting at the current position; the stream must support
		/// the Position property.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET DeserializeLength(Stream stream, int length)
		{
			GC_PLAYER_PERSONALSPACEINFO_RET instance = new GC_PLAYER_PERSONALSPACEINFO_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole buffer is taken as one message, because the MemoryStream ends where the array
		/// ends.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET Deserialize(byte[] buffer)
		{
			GC_PLAYER_PERSONALSPACEINFO_RET instance = new GC_PLAYER_PERSONALSPACEINFO_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance. Fields found in the buffer overwrite earlier values,
		/// absent fields keep theirs, and rewardstatus entries are appended after any already in
		/// the list.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET Deserialize(byte[] buffer, GC_PLAYER_PERSONALSPACEINFO_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core decode loop used by the stream and byte-array overloads; it stops only at end of
		/// stream.
		/// </summary>
		public static GC_PLAYER_PERSONALSPACEINFO_RET Deserialize(Stream stream, GC_PLAYER_PERSONALSPACEINFO_RET instance)
        {
        	// Guards against a rewardstatus that was set to null; reassigning through the setter
        	// here also sets has_rewardstatus.
        	if(instance.rewardstatus == null)
        		instance.rewardstatus = new List<int>();
			while (true)
			{
				// The first key byte is read raw, so keys that fit in one byte can be matched
				// without varint decoding.
				int keyByte = stream.ReadByte();
			    // End of stream is the only way out of this loop, so reaching it between fields is
			    // the normal finish rather than an error.
			    if (keyByte == -1)
                {
					break;
				}

				
				// A key byte is (field number << 3) | wire type, and fields 1 to 15 fit in one
				// byte: 8 is field 1 varint, 18 is (2<<3)|2 field 2 length-delimited, 122 is
				// (15<<3)|2. A byte with the right field but another wire type matches no case and
				// falls through to the general path.
				switch (keyByte)
				{
				case 8:
					// guid stays 64-bit, so there is no cast here.
					instance.guid = ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 18:
					// ReadString consumes a length-prefixed string; it goes through the setter, so
					// has_Name becomes true even for an empty string.
					instance.Name = ProtocolParser.ReadString(stream);
	                continue;
					
				case 24:
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits
					// and undoes the sign-extending (ulong) cast that Serialize uses.
					instance.Level = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 32:
					instance.Prof = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 40:
					instance.Combat = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 48:
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 56:
					// Field 7 is read as 32 bits to match the uint property.
					instance.TimeInfo = ProtocolParser.ReadUInt32(stream);
	                continue;
					
				case 64:
					instance.RelationPoint = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 74:
					instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 82:
					instance.MediumHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 90:
					instance.LargeHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 98:
					instance.VoiceSignName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 106:
					instance.TextSign = ProtocolParser.ReadString(stream);
	                continue;
					
				case 112:
					instance.Sex = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 122:
					instance.Birthday = ProtocolParser.ReadString(stream);
	                continue;
				}
				
				// Bytes not matched above are decoded as a full varint key, which may consume more
				// bytes. Fields 16 and up need two key bytes: for example 130,1 decodes to 2 +
				// 1*128 = 130, which is (16<<3)|2.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 is not a valid protobuf field number, so the stream is treated as
					// broken and decoding ends with an exception.
					case 0: 
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						// From here on each case checks the wire type. On a mismatch, break leaves
						// the switch and the SkipKey after it discards the value rather than
						// misreading it.
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.PersonalLocation = ProtocolParser.ReadString(stream);
						continue;
					
					case 17:
						if (key.WireType != Wire.Varint)
							break;
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 18:
						if (key.WireType != Wire.Varint)
							break;
						// Field 18 is read with ReadUInt32 to fill the uint property; other varint
						// fields use ReadUInt64.
						instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.returnRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.TeamMemberNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsTeamLeader = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 24:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 25:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 26:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 27:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 28:
						if (key.WireType != Wire.Varint)
							break;
						instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 29:
						if (key.WireType != Wire.Varint)
							break;
						// Field 29 is repeated, and each varint entry is appended in arrival
						// order. Only unpacked entries pass the wire-type check, so a
						// length-delimited packed block is skipped.
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 30:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.loverName = ProtocolParser.ReadString(stream);
						continue;
					
					case 31:
						if (key.WireType != Wire.Varint)
							break;
						// Field 31 is the second 64-bit field and keeps its full width.
						instance.loverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 32:
						if (key.WireType != Wire.Varint)
							break;
						instance.missionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					// Unknown field numbers, and fields 1 to 15 that arrived with an unexpected
					// wire type, are skipped rather than rejected.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				// Reached only from a wire-type mismatch break in one of the cases above.
				ProtocolParser.SkipKey(stream, key);
            }

			
			
			// The same instance is returned to allow chaining; callers that passed it in already
			// hold the reference.
			return instance;
        }
        
        /// <summary>
        /// Bounded variant of the loop above: it reads a length prefix first and stops at the
        /// computed end position, leaving later bytes in the stream untouched.
        /// </summary>
        public static GC_PLAYER_PERSONALSPACEINFO_RET DeserializeLengthDelimited(Stream stream, GC_PLAYER_PERSONALSPACEINFO_RET instance)
        {
        	if(instance.rewardstatus == null)
        		instance.rewardstatus = new List<int>();
        	// The prefix is read as a varint and turned into an absolute end position. For
        	// example, a message starting at position 0 with prefix 20 takes one prefix byte, so
        	// Position is 1 and limit becomes 21.
        	long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit is success. Being past it means the last field ran
				// over the declared length, which raises InvalidOperationException.
				if (stream.Position >= limit)
				{
				    if (stream.Position == limit)
				    {
					    break;
				    }
                    else throw new System.InvalidOperationException("Read past max limit");
				}
                int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, end of stream before the limit means the data was cut
				// short, so it raises EndOfStreamException.
				if (keyByte == -1)
                {
					throw new System.IO.EndOfStreamException();
				}

				
				// Same single-byte fast path as the unbounded loop; each read here advances
				// Position, which the limit check relies on.
				switch (keyByte)
				{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 18:
					instance.Name = ProtocolParser.ReadString(stream);
	                continue;
					
				case 24:
					instance.Level = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 32:
					instance.Prof = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 40:
					instance.Combat = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 48:
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 56:
					instance.TimeInfo = ProtocolParser.ReadUInt32(stream);
	                continue;
					
				case 64:
					instance.RelationPoint = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 74:
					instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 82:
					instance.MediumHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 90:
					instance.LargeHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 98:
					instance.VoiceSignName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 106:
					instance.TextSign = ProtocolParser.ReadString(stream);
	                continue;
					
				case 112:
					instance.Sex = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 122:
					instance.Birthday = ProtocolParser.ReadString(stream);
	                continue;
				}
				
				// Multi-byte keys go through ReadKey. For example, field 32 varint arrives as
				// 128,2, which decodes to 0 + 2*128 = 256 = (32<<3)|0.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// A zero field number aborts decoding here too, before the limit is checked
					// again.
					case 0: 
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.PersonalLocation = ProtocolParser.ReadString(stream);
						continue;
					
					case 17:
						if (key.WireType != Wire.Varint)
							break;
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 18:
						if (key.WireType != Wire.Varint)
							break;
						instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.returnRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.TeamMemberNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsTeamLeader = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 24:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 25:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 26:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 27:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 28:
						if (key.WireType != Wire.Varint)
							break;
						instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 29:
						if (key.WireType != Wire.Varint)
							break;
						// Entries are appended, so decoding twice into one instance doubles the
						// list unless the caller clears it.
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 30:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.loverName = ProtocolParser.ReadString(stream);
						continue;
					
					case 31:
						if (key.WireType != Wire.Varint)
							break;
						instance.loverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 32:
						if (key.WireType != Wire.Varint)
							break;
						instance.missionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						// SkipKey advances Position past the unknown value, so a skipped field
						// still counts toward the limit.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				ProtocolParser.SkipKey(stream, key);
            }

			
			
			return instance;
        }
        
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length, so
        /// no prefix is read from the stream.
        /// </summary>
        public static GC_PLAYER_PERSONALSPACEINFO_RET DeserializeLength(Stream stream, int length, GC_PLAYER_PERSONALSPACEINFO_RET instance)
        {
        	if(instance.rewardstatus == null)
        		instance.rewardstatus = new List<int>();
        	// The limit is relative to the current position; for example, position 100 and length
        	// 40 give 140. A length of 0 returns at once with nothing read, and a negative length
        	// puts the limit behind Position, so the first check throws.
        	long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if (stream.Position == limit)
				    {
					    break;
				    }
                    else throw new System.InvalidOperationException("Read past max limit");
				}
                // Each iteration reads one key byte; a field whose bytes cross the limit is
                // detected only on the next limit check.
                int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					throw new System.IO.EndOfStreamException();
				}

				
				switch (keyByte)
				{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 18:
					instance.Name = ProtocolParser.ReadString(stream);
	                continue;
					
				case 24:
					instance.Level = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 32:
					instance.Prof = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 40:
					instance.Combat = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 48:
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 56:
					instance.TimeInfo = ProtocolParser.ReadUInt32(stream);
	                continue;
					
				case 64:
					instance.RelationPoint = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 74:
					instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 82:
					instance.MediumHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 90:
					instance.LargeHeadPicName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 98:
					instance.VoiceSignName = ProtocolParser.ReadString(stream);
	                continue;
					
				case 106:
					instance.TextSign = ProtocolParser.ReadString(stream);
	                continue;
					
				case 112:
					instance.Sex = (int)ProtocolParser.ReadUInt64(stream);
	                continue;
					
				case 122:
					instance.Birthday = ProtocolParser.ReadString(stream);
	                continue;
				}
				
				// Keys longer than one byte are decoded here, with the same field and wire-type
				// handling as the other two loops.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: 
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.PersonalLocation = ProtocolParser.ReadString(stream);
						continue;
					
					case 17:
						if (key.WireType != Wire.Varint)
							break;
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 18:
						if (key.WireType != Wire.Varint)
							break;
						instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
						continue;
					
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.returnRet = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.TeamMemberNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsTeamLeader = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 24:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 25:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 26:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 27:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 28:
						if (key.WireType != Wire.Varint)
							break;
						instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 29:
						if (key.WireType != Wire.Varint)
							break;
						// Entries are appended here too, so reusing an instance keeps entries from
						// earlier decodes.
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					
					case 30:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.loverName = ProtocolParser.ReadString(stream);
						continue;
					
					case 31:
						if (key.WireType != Wire.Varint)
							break;
						instance.loverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 32:
						if (key.WireType != Wire.Varint)
							break;
						instance.missionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				// Discards a field whose wire type did not match, keeping the stream aligned on
				// the next key.
				ProtocolParser.SkipKey(stream, key);
            }

			
			
			// Returns the same instance that was filled, for chaining.
			return instance;
        }
        
				
				
		/// <summary>
		/// Writes all fields in ascending field-number order, each as a fixed key followed by its
		/// value, and ignores every has_ flag, so default values are still written.
		/// </summary>
		public static void Serialize(Stream stream, GC_PLAYER_PERSONALSPACEINFO_RET instance)
		{
			
			// guid is written even when never set, so a fresh instance encodes guid 0.
			stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.guid);
			// Each null check runs just before its string is written, so when one fails the
			// earlier fields are already on the stream; writing to a buffer first, as
			// SerializeToBytes does, keeps a partial message off the caller's stream.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			
			stream.WriteByte(18);
            // The string is UTF-8 encoded and written with a length prefix by WriteBytes, matching
            // ReadString in the decoders.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			
			stream.WriteByte(24);
            // Casting int to ulong sign-extends, so a negative Level is written as a ten-byte
            // varint, while a non-negative one uses the usual short form.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
			
			stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.Prof);
			
			stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.Combat);
			
			stream.WriteByte(48);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.State);
			
			stream.WriteByte(56);
            // TimeInfo is already unsigned 32-bit, so no cast is needed.
            ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
			
			stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.RelationPoint);
			if(instance.LittleHeadPicName == null)
				throw new ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(74);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
			if(instance.MediumHeadPicName == null)
				throw new ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(82);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
			if(instance.LargeHeadPicName == null)
				throw new ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
			
			stream.WriteByte(90);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
			if(instance.VoiceSignName == null)
				throw new ArgumentNullException("VoiceSignName", "Required by proto specification.");
			
			stream.WriteByte(98);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.VoiceSignName));
			if(instance.TextSign == null)
				throw new ArgumentNullException("TextSign", "Required by proto specification.");
			
			stream.WriteByte(106);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.TextSign));
			
			stream.WriteByte(112);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.Sex);
			if(instance.Birthday == null)
				throw new ArgumentNullException("Birthday", "Required by proto specification.");
			
			stream.WriteByte(122);
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Birthday));
			if(instance.PersonalLocation == null)
				throw new ArgumentNullException("PersonalLocation", "Required by proto specification.");
			
			// Keys for fields 16 to 32 are the two-byte varint of (field << 3) | wire type; 130,1
			// decodes to 2 + 128 = 130 = (16<<3)|2, length-delimited.
			stream.Write(new byte[]{130, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PersonalLocation));
			
			// 136,1 decodes to 8 + 128 = 136 = (17<<3)|0, field 17 as a varint.
			stream.Write(new byte[]{136, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.Viplevel);
			
			// Field 18 uses WriteUInt32 to match the uint property and the ReadUInt32 on decode.
			stream.Write(new byte[]{144, 1}, 0, 2);
			ProtocolParser.WriteUInt32(stream, instance.DelFriendTime);
			
			stream.Write(new byte[]{152, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.returnRet);
			
			stream.Write(new byte[]{160, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.TeamMemberNum);
			
			stream.Write(new byte[]{168, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.IsTeamLeader);
			
			stream.Write(new byte[]{176, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.BodyId);
			
			stream.Write(new byte[]{184, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.FaceId);
			
			stream.Write(new byte[]{192, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponId);
			
			stream.Write(new byte[]{200, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.TalismanId);
			
			stream.Write(new byte[]{208, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerSex);
			
			stream.Write(new byte[]{216, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponRefineVisual);
			
			stream.Write(new byte[]{224, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.HairId);

			// Repeated values are written unpacked, one key 232,1 per element, since (29<<3)|0 =
			// 232. An empty or null list writes nothing, and the decoders append elements in the
			// same order.
			if(instance.rewardstatus != null)
				foreach(int element in instance.rewardstatus)
				{
					stream.Write(new byte[]{232, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}			
			// loverName is required like the other strings; if it is null, everything up to the
			// last rewardstatus entry has already been written.
			if(instance.loverName == null)
				throw new ArgumentNullException("loverName", "Required by proto specification.");
			
			stream.Write(new byte[]{242, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.loverName));
			
			stream.Write(new byte[]{248, 1}, 0, 2);
			// loverGuid is unsigned 64-bit and is written without a cast.
			ProtocolParser.WriteUInt64(stream, instance.loverGuid);
			
			// Field 32 needs 256 = (32<<3)|0, whose varint is 128,2, that is 0 + 2*128.
			stream.Write(new byte[]{128, 2}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.missionCount);
		}
		
		/// <summary>
		/// Buffers the whole message in memory; if Serialize throws on a null string, the exception
		/// propagates and no array is returned.
		/// </summary>
		public static byte[] SerializeToBytes(GC_PLAYER_PERSONALSPACEINFO_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the byte count as a varint before the body, as DeserializeLengthDelimited
		/// expects. The body is serialized to a buffer first because its length must be known
		/// before anything is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PLAYER_PERSONALSPACEINFO_RET instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
