/*
 * Holds one game-configuration message as a set of typed values, each paired with a flag that
 * records whether it was assigned, and turns an instance into bytes. SerializeToBytes runs the
 * stream-based Serialize into a MemoryStream and returns what was written.
 * SerializeLengthDelimited builds on it by writing the byte count as a varint ahead of those same
 * bytes. Every property setter stores the value and raises the matching flag in the same call,
 * while getters only read, so reading a property changes no state. Callers read presence through
 * the has_ properties and values through the plain ones.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	public partial class GC_SYNC_GAMECONFIG 
	{
		/// <summary>
		/// Produces one standalone message with no length prefix. The stream-based Serialize writes
		/// into a fresh MemoryStream, and the bytes are then copied out. If Serialize throws, the
		/// using block still disposes the stream and the exception reaches the caller, so no
		/// partial array is ever returned.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_GAMECONFIG instance)
		{
			using (var ms = new MemoryStream())
			{
				// Serialize has to finish before ToArray runs, because ToArray copies only what
				// has been written so far.
				Serialize(ms, instance);
				// ToArray copies from offset 0 to the stream's length, whatever the current
				// position is. It returns a new array, so the result stays valid after the using
				// block disposes the stream.
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Writes the byte count first and then the body, so a reader can find where each message
		/// ends when several share one stream. The whole message is built in memory first because
		/// the count must be known before any body byte goes out. The stream is neither flushed nor
		/// closed here, so the caller keeps ownership of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_GAMECONFIG instance)
		{
			// Serializing to an array first means a failure inside Serialize leaves the target
			// stream untouched, since nothing has been written to it yet.
			var bytes = SerializeToBytes(instance);
			// WriteUInt32 writes the count as a base-128 varint. A 5-byte body gets the single
			// prefix byte 0x05, which makes 6 bytes in all. A 300-byte body gets the two bytes
			// 0xAC 0x02, which makes 302. If Serialize produced nothing, only the byte 0x00 is
			// written. The cast cannot lose data because an array length is never negative.
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			// The prefix must come before the body. A reader takes the count first and then reads
			// exactly that many bytes, so writing in another order, or writing anything between
			// the two, would misalign every message that follows.
			stream.Write(bytes, 0, bytes.Length);
		}
		
		//field dailydraw
		/// <summary>
		/// Every field in this class uses the same pair: a value and a flag that records whether
		/// the value was assigned. The flag starts false and only the setter makes it true, and
		/// nothing here clears it once set. Assigning the type's default (false, 0 or 0.0) still
		/// marks the field as present, so has_ is the only way to tell an explicit default from a
		/// field that was never set.
		/// </summary>
		/// <summary>
		/// Reports whether dailydraw was assigned. Check this before trusting the getter, which
		/// returns false both when unset and when explicitly set to false.
		/// </summary>
		public bool has_dailydraw
		{
			get
			{
				return m_isHave_dailydraw;
			}
		}
		public bool dailydraw
		{
			get { return m_dailydraw; }
			set { 
				// The value is stored before the flag is raised, and both happen in one call.
				// Assigning again overwrites the value while the flag stays true, so the last
				// assignment wins.
				m_dailydraw = value;
				m_isHave_dailydraw = true;
			}
		}
		
		//field ddfreetime
		public bool has_ddfreetime
		{
			get
			{
				return m_isHave_ddfreetime;
			}
		}
		/// <summary>
		/// The setter does no range check. Negative numbers such as -1 are stored and flagged as
		/// present exactly like positive ones.
		/// </summary>
		public int ddfreetime
		{
			get { return m_ddfreetime; }
			set { 
				m_ddfreetime = value;
				m_isHave_ddfreetime = true;
			}
		}
		
		//field ddcd
		public bool has_ddcd
		{
			get
			{
				return m_isHave_ddcd;
			}
		}
		public int ddcd
		{
			get { return m_ddcd; }
			set { 
				m_ddcd = value;
				m_isHave_ddcd = true;
			}
		}
		
		//field ddcost
		public bool has_ddcost
		{
			get
			{
				return m_isHave_ddcost;
			}
		}
		/// <summary>
		/// Setting ddcost leaves ddcd, ddfreetime and ddchangepoolcost as they were. Each related
		/// value must be assigned on its own to be marked present.
		/// </summary>
		public int ddcost
		{
			get { return m_ddcost; }
			set { 
				m_ddcost = value;
				m_isHave_ddcost = true;
			}
		}
		
		//field ddchangepoolcost
		public bool has_ddchangepoolcost
		{
			get
			{
				return m_isHave_ddchangepoolcost;
			}
		}
		public int ddchangepoolcost
		{
			get { return m_ddchangepoolcost; }
			set { 
				m_ddchangepoolcost = value;
				m_isHave_ddchangepoolcost = true;
			}
		}
		
		//field liveshowopen
		public bool has_liveshowopen
		{
			get
			{
				return m_isHave_liveshowopen;
			}
		}
		/// <summary>
		/// Declared as int rather than bool, so any number is kept, not only 0 and 1. Code that
		/// reads it decides how values other than 0 and 1 are treated.
		/// </summary>
		public int liveshowopen
		{
			get { return m_liveshowopen; }
			set { 
				m_liveshowopen = value;
				m_isHave_liveshowopen = true;
			}
		}
		
		//field liveshowpresentopen
		public bool has_liveshowpresentopen
		{
			get
			{
				return m_isHave_liveshowpresentopen;
			}
		}
		/// <summary>
		/// Like liveshowopen, this is an int switch with its own flag. Setting one of the two does
		/// not mark the other present.
		/// </summary>
		public int liveshowpresentopen
		{
			get { return m_liveshowpresentopen; }
			set { 
				m_liveshowpresentopen = value;
				m_isHave_liveshowpresentopen = true;
			}
		}
		
		//field liveshowrosecost
		public bool has_liveshowrosecost
		{
			get
			{
				return m_isHave_liveshowrosecost;
			}
		}
		public int liveshowrosecost
		{
			get { return m_liveshowrosecost; }
			set { 
				m_liveshowrosecost = value;
				m_isHave_liveshowrosecost = true;
			}
		}
		
		//field liveshoweggcost
		public bool has_liveshoweggcost
		{
			get
			{
				return m_isHave_liveshoweggcost;
			}
		}
		/// <summary>
		/// The two cost values above are separate ints with separate flags. A message can carry
		/// liveshoweggcost while liveshowrosecost stays absent.
		/// </summary>
		public int liveshoweggcost
		{
			get { return m_liveshoweggcost; }
			set { 
				m_liveshoweggcost = value;
				m_isHave_liveshoweggcost = true;
			}
		}
		
		//field openvip
		public bool has_openvip
		{
			get
			{
				return m_isHave_openvip;
			}
		}
		public bool openvip
		{
			get { return m_openvip; }
			set { 
				m_openvip = value;
				m_isHave_openvip = true;
			}
		}
		
		//field opengem
		public bool has_opengem
		{
			get
			{
				return m_isHave_opengem;
			}
		}
		/// <summary>
		/// Each bool switch owns its value and flag, so assigning opengem affects no other field.
		/// </summary>
		public bool opengem
		{
			get { return m_opengem; }
			set { 
				m_opengem = value;
				m_isHave_opengem = true;
			}
		}
		
		//field openfellow
		public bool has_openfellow
		{
			get
			{
				return m_isHave_openfellow;
			}
		}
		/// <summary>
		/// openfellow and the openfellow switches that follow are independent of each other.
		/// Setting openfellowskill neither requires openfellow nor sets it.
		/// </summary>
		public bool openfellow
		{
			get { return m_openfellow; }
			set { 
				m_openfellow = value;
				m_isHave_openfellow = true;
			}
		}
		
		//field openfellowskill
		public bool has_openfellowskill
		{
			get
			{
				return m_isHave_openfellowskill;
			}
		}
		public bool openfellowskill
		{
			get { return m_openfellowskill; }
			set { 
				m_openfellowskill = value;
				m_isHave_openfellowskill = true;
			}
		}
		
		//field openfellowfly
		public bool has_openfellowfly
		{
			get
			{
				return m_isHave_openfellowfly;
			}
		}
		public bool openfellowfly
		{
			get { return m_openfellowfly; }
			set { 
				m_openfellowfly = value;
				m_isHave_openfellowfly = true;
			}
		}
		
		//field openfellowpoint
		public bool has_openfellowpoint
		{
			get
			{
				return m_isHave_openfellowpoint;
			}
		}
		public bool openfellowpoint
		{
			get { return m_openfellowpoint; }
			set { 
				m_openfellowpoint = value;
				m_isHave_openfellowpoint = true;
			}
		}
		
		//field openfellowtrain
		public bool has_openfellowtrain
		{
			get
			{
				return m_isHave_openfellowtrain;
			}
		}
		public bool openfellowtrain
		{
			get { return m_openfellowtrain; }
			set { 
				m_openfellowtrain = value;
				m_isHave_openfellowtrain = true;
			}
		}
		
		//field openfellowstar
		public bool has_openfellowstar
		{
			get
			{
				return m_isHave_openfellowstar;
			}
		}
		public bool openfellowstar
		{
			get { return m_openfellowstar; }
			set { 
				m_openfellowstar = value;
				m_isHave_openfellowstar = true;
			}
		}
		
		//field openfellowkiss
		public bool has_openfellowkiss
		{
			get
			{
				return m_isHave_openfellowkiss;
			}
		}
		public bool openfellowkiss
		{
			get { return m_openfellowkiss; }
			set { 
				m_openfellowkiss = value;
				m_isHave_openfellowkiss = true;
			}
		}
		
		//field openfellowpicture
		public bool has_openfellowpicture
		{
			get
			{
				return m_isHave_openfellowpicture;
			}
		}
		public bool openfellowpicture
		{
			get { return m_openfellowpicture; }
			set { 
				m_openfellowpicture = value;
				m_isHave_openfellowpicture = true;
			}
		}
		
		//field forrefineopenscore
		/// <summary>
		/// Stored as an int, so a present value of 0 is a real setting and differs from an absent
		/// field. has_forrefineopenscore tells the two apart.
		/// </summary>
		public bool has_forrefineopenscore
		{
			get
			{
				return m_isHave_forrefineopenscore;
			}
		}
		public int forrefineopenscore
		{
			get { return m_forrefineopenscore; }
			set { 
				m_forrefineopenscore = value;
				m_isHave_forrefineopenscore = true;
			}
		}
		
		//field opensamsara
		public bool has_opensamsara
		{
			get
			{
				return m_isHave_opensamsara;
			}
		}
		public bool opensamsara
		{
			get { return m_opensamsara; }
			set { 
				m_opensamsara = value;
				m_isHave_opensamsara = true;
			}
		}
		
		//field openRefine
		public bool has_openRefine
		{
			get
			{
				return m_isHave_openRefine;
			}
		}
		/// <summary>
		/// This is a bool with its own flag and is not linked to the int forrefineopenscore above.
		/// Either one can be present without the other.
		/// </summary>
		public bool openRefine
		{
			get { return m_openRefine; }
			set { 
				m_openRefine = value;
				m_isHave_openRefine = true;
			}
		}
		
		//field openPerfusion
		public bool has_openPerfusion
		{
			get
			{
				return m_isHave_openPerfusion;
			}
		}
		public bool openPerfusion
		{
			get { return m_openPerfusion; }
			set { 
				m_openPerfusion = value;
				m_isHave_openPerfusion = true;
			}
		}
		
		//field openInherit
		public bool has_openInherit
		{
			get
			{
				return m_isHave_openInherit;
			}
		}
		public bool openInherit
		{
			get { return m_openInherit; }
			set { 
				m_openInherit = value;
				m_isHave_openInherit = true;
			}
		}
		
		//field openEquipLevelUp
		public bool has_openEquipLevelUp
		{
			get
			{
				return m_isHave_openEquipLevelUp;
			}
		}
		public bool openEquipLevelUp
		{
			get { return m_openEquipLevelUp; }
			set { 
				m_openEquipLevelUp = value;
				m_isHave_openEquipLevelUp = true;
			}
		}
		
		//field openTalismanFunction
		public bool has_openTalismanFunction
		{
			get
			{
				return m_isHave_openTalismanFunction;
			}
		}
		/// <summary>
		/// The openTalisman switches below are separate bools with separate flags. No setter
		/// touches any sibling field.
		/// </summary>
		public bool openTalismanFunction
		{
			get { return m_openTalismanFunction; }
			set { 
				m_openTalismanFunction = value;
				m_isHave_openTalismanFunction = true;
			}
		}
		
		//field openTalismanJuqi
		public bool has_openTalismanJuqi
		{
			get
			{
				return m_isHave_openTalismanJuqi;
			}
		}
		public bool openTalismanJuqi
		{
			get { return m_openTalismanJuqi; }
			set { 
				m_openTalismanJuqi = value;
				m_isHave_openTalismanJuqi = true;
			}
		}
		
		//field openTalismanGuanmo
		public bool has_openTalismanGuanmo
		{
			get
			{
				return m_isHave_openTalismanGuanmo;
			}
		}
		public bool openTalismanGuanmo
		{
			get { return m_openTalismanGuanmo; }
			set { 
				m_openTalismanGuanmo = value;
				m_isHave_openTalismanGuanmo = true;
			}
		}
		
		//field openTalismanBloodRefine
		public bool has_openTalismanBloodRefine
		{
			get
			{
				return m_isHave_openTalismanBloodRefine;
			}
		}
		public bool openTalismanBloodRefine
		{
			get { return m_openTalismanBloodRefine; }
			set { 
				m_openTalismanBloodRefine = value;
				m_isHave_openTalismanBloodRefine = true;
			}
		}
		
		//field openTalismanCollcet
		public bool has_openTalismanCollcet
		{
			get
			{
				return m_isHave_openTalismanCollcet;
			}
		}
		public bool openTalismanCollcet
		{
			get { return m_openTalismanCollcet; }
			set { 
				m_openTalismanCollcet = value;
				m_isHave_openTalismanCollcet = true;
			}
		}
		
		//field openTalismanInherit
		public bool has_openTalismanInherit
		{
			get
			{
				return m_isHave_openTalismanInherit;
			}
		}
		public bool openTalismanInherit
		{
			get { return m_openTalismanInherit; }
			set { 
				m_openTalismanInherit = value;
				m_isHave_openTalismanInherit = true;
			}
		}
		
		//field openLiveSkill
		public bool has_openLiveSkill
		{
			get
			{
				return m_isHave_openLiveSkill;
			}
		}
		public bool openLiveSkill
		{
			get { return m_openLiveSkill; }
			set { 
				m_openLiveSkill = value;
				m_isHave_openLiveSkill = true;
			}
		}
		
		//field openSelfDefinitionPhoto
		public bool has_openSelfDefinitionPhoto
		{
			get
			{
				return m_isHave_openSelfDefinitionPhoto;
			}
		}
		public bool openSelfDefinitionPhoto
		{
			get { return m_openSelfDefinitionPhoto; }
			set { 
				m_openSelfDefinitionPhoto = value;
				m_isHave_openSelfDefinitionPhoto = true;
			}
		}
		
		//field openMonthCardSign
		public bool has_openMonthCardSign
		{
			get
			{
				return m_isHave_openMonthCardSign;
			}
		}
		public bool openMonthCardSign
		{
			get { return m_openMonthCardSign; }
			set { 
				m_openMonthCardSign = value;
				m_isHave_openMonthCardSign = true;
			}
		}
		
		//field openFellowStarLevel
		public bool has_openFellowStarLevel
		{
			get
			{
				return m_isHave_openFellowStarLevel;
			}
		}
		/// <summary>
		/// This int is stored apart from the bool openfellowstar. Assigning one leaves the other's
		/// flag unchanged.
		/// </summary>
		public int openFellowStarLevel
		{
			get { return m_openFellowStarLevel; }
			set { 
				m_openFellowStarLevel = value;
				m_isHave_openFellowStarLevel = true;
			}
		}
		
		//field opensamsarashow
		public bool has_opensamsarashow
		{
			get
			{
				return m_isHave_opensamsarashow;
			}
		}
		public bool opensamsarashow
		{
			get { return m_opensamsarashow; }
			set { 
				m_opensamsarashow = value;
				m_isHave_opensamsarashow = true;
			}
		}
		
		//field openbindphone
		public bool has_openbindphone
		{
			get
			{
				return m_isHave_openbindphone;
			}
		}
		public bool openbindphone
		{
			get { return m_openbindphone; }
			set { 
				m_openbindphone = value;
				m_isHave_openbindphone = true;
			}
		}
		
		//field openworldboss
		public bool has_openworldboss
		{
			get
			{
				return m_isHave_openworldboss;
			}
		}
		public bool openworldboss
		{
			get { return m_openworldboss; }
			set { 
				m_openworldboss = value;
				m_isHave_openworldboss = true;
			}
		}
		
		//field openheptaduel
		public bool has_openheptaduel
		{
			get
			{
				return m_isHave_openheptaduel;
			}
		}
		public bool openheptaduel
		{
			get { return m_openheptaduel; }
			set { 
				m_openheptaduel = value;
				m_isHave_openheptaduel = true;
			}
		}
		
		//field openguildinfall
		public bool has_openguildinfall
		{
			get
			{
				return m_isHave_openguildinfall;
			}
		}
		public bool openguildinfall
		{
			get { return m_openguildinfall; }
			set { 
				m_openguildinfall = value;
				m_isHave_openguildinfall = true;
			}
		}
		
		//field openguildrush
		public bool has_openguildrush
		{
			get
			{
				return m_isHave_openguildrush;
			}
		}
		public bool openguildrush
		{
			get { return m_openguildrush; }
			set { 
				m_openguildrush = value;
				m_isHave_openguildrush = true;
			}
		}
		
		//field OpenSNSFashion
		public bool has_OpenSNSFashion
		{
			get
			{
				return m_isHave_OpenSNSFashion;
			}
		}
		/// <summary>
		/// This switch and the two long time values after it are set independently. The switch can
		/// be present while the times are absent, and the reverse is also possible.
		/// </summary>
		public bool OpenSNSFashion
		{
			get { return m_OpenSNSFashion; }
			set { 
				m_OpenSNSFashion = value;
				m_isHave_OpenSNSFashion = true;
			}
		}
		
		//field SNSFashionStartTime
		public bool has_SNSFashionStartTime
		{
			get
			{
				return m_isHave_SNSFashionStartTime;
			}
		}
		/// <summary>
		/// This is a 64-bit long, so values past int.MaxValue, such as 2147483648, fit without
		/// truncation, unlike the int fields in this class.
		/// </summary>
		public long SNSFashionStartTime
		{
			get { return m_SNSFashionStartTime; }
			set { 
				m_SNSFashionStartTime = value;
				m_isHave_SNSFashionStartTime = true;
			}
		}
		
		//field SNSFashionEndTime
		public bool has_SNSFashionEndTime
		{
			get
			{
				return m_isHave_SNSFashionEndTime;
			}
		}
		/// <summary>
		/// Nothing compares this value with SNSFashionStartTime. An end value earlier than the
		/// start is stored as given.
		/// </summary>
		public long SNSFashionEndTime
		{
			get { return m_SNSFashionEndTime; }
			set { 
				m_SNSFashionEndTime = value;
				m_isHave_SNSFashionEndTime = true;
			}
		}
		
		//field OpenSNSShare
		public bool has_OpenSNSShare
		{
			get
			{
				return m_isHave_OpenSNSShare;
			}
		}
		public bool OpenSNSShare
		{
			get { return m_OpenSNSShare; }
			set { 
				m_OpenSNSShare = value;
				m_isHave_OpenSNSShare = true;
			}
		}
		
		//field OpenCDKEY
		public bool has_OpenCDKEY
		{
			get
			{
				return m_isHave_OpenCDKEY;
			}
		}
		public bool OpenCDKEY
		{
			get { return m_OpenCDKEY; }
			set { 
				m_OpenCDKEY = value;
				m_isHave_OpenCDKEY = true;
			}
		}
		
		//field OpenPrayExp
		public bool has_OpenPrayExp
		{
			get
			{
				return m_isHave_OpenPrayExp;
			}
		}
		public bool OpenPrayExp
		{
			get { return m_OpenPrayExp; }
			set { 
				m_OpenPrayExp = value;
				m_isHave_OpenPrayExp = true;
			}
		}
		
		//field OpenOldAccountPacket
		public bool has_OpenOldAccountPacket
		{
			get
			{
				return m_isHave_OpenOldAccountPacket;
			}
		}
		public bool OpenOldAccountPacket
		{
			get { return m_OpenOldAccountPacket; }
			set { 
				m_OpenOldAccountPacket = value;
				m_isHave_OpenOldAccountPacket = true;
			}
		}
		
		//field OpenZhenMoGuDong
		public bool has_OpenZhenMoGuDong
		{
			get
			{
				return m_isHave_OpenZhenMoGuDong;
			}
		}
		public bool OpenZhenMoGuDong
		{
			get { return m_OpenZhenMoGuDong; }
			set { 
				m_OpenZhenMoGuDong = value;
				m_isHave_OpenZhenMoGuDong = true;
			}
		}
		
		//field OpenFriendPointMileStone
		public bool has_OpenFriendPointMileStone
		{
			get
			{
				return m_isHave_OpenFriendPointMileStone;
			}
		}
		public bool OpenFriendPointMileStone
		{
			get { return m_OpenFriendPointMileStone; }
			set { 
				m_OpenFriendPointMileStone = value;
				m_isHave_OpenFriendPointMileStone = true;
			}
		}
		
		//field openGuild
		public bool has_openGuild
		{
			get
			{
				return m_isHave_openGuild;
			}
		}
		/// <summary>
		/// openGuild and openGuildCity each keep their own flag. Assigning one does not imply the
		/// other.
		/// </summary>
		public bool openGuild
		{
			get { return m_openGuild; }
			set { 
				m_openGuild = value;
				m_isHave_openGuild = true;
			}
		}
		
		//field openGuildCity
		public bool has_openGuildCity
		{
			get
			{
				return m_isHave_openGuildCity;
			}
		}
		public bool openGuildCity
		{
			get { return m_openGuildCity; }
			set { 
				m_openGuildCity = value;
				m_isHave_openGuildCity = true;
			}
		}
		
		//field openFamily
		public bool has_openFamily
		{
			get
			{
				return m_isHave_openFamily;
			}
		}
		public bool openFamily
		{
			get { return m_openFamily; }
			set { 
				m_openFamily = value;
				m_isHave_openFamily = true;
			}
		}
		
		//field openPAMonthAccrual
		public bool has_openPAMonthAccrual
		{
			get
			{
				return m_isHave_openPAMonthAccrual;
			}
		}
		/// <summary>
		/// The openPA switches below are three separate bools, and none is derived from another.
		/// </summary>
		public bool openPAMonthAccrual
		{
			get { return m_openPAMonthAccrual; }
			set { 
				m_openPAMonthAccrual = value;
				m_isHave_openPAMonthAccrual = true;
			}
		}
		
		//field openPAForeverAccrual
		public bool has_openPAForeverAccrual
		{
			get
			{
				return m_isHave_openPAForeverAccrual;
			}
		}
		public bool openPAForeverAccrual
		{
			get { return m_openPAForeverAccrual; }
			set { 
				m_openPAForeverAccrual = value;
				m_isHave_openPAForeverAccrual = true;
			}
		}
		
		//field openPAGrowUp
		public bool has_openPAGrowUp
		{
			get
			{
				return m_isHave_openPAGrowUp;
			}
		}
		public bool openPAGrowUp
		{
			get { return m_openPAGrowUp; }
			set { 
				m_openPAGrowUp = value;
				m_isHave_openPAGrowUp = true;
			}
		}
		
		//field HongBaoMaxRobGcoinDaily
		public bool has_HongBaoMaxRobGcoinDaily
		{
			get
			{
				return m_isHave_HongBaoMaxRobGcoinDaily;
			}
		}
		/// <summary>
		/// This is a signed 32-bit value, and the setter accepts the whole range from int.MinValue
		/// to int.MaxValue without clamping.
		/// </summary>
		public int HongBaoMaxRobGcoinDaily
		{
			get { return m_HongBaoMaxRobGcoinDaily; }
			set { 
				m_HongBaoMaxRobGcoinDaily = value;
				m_isHave_HongBaoMaxRobGcoinDaily = true;
			}
		}
		
		//field HongBaoMaxSendGcoinWeek
		public bool has_HongBaoMaxSendGcoinWeek
		{
			get
			{
				return m_isHave_HongBaoMaxSendGcoinWeek;
			}
		}
		public int HongBaoMaxSendGcoinWeek
		{
			get { return m_HongBaoMaxSendGcoinWeek; }
			set { 
				m_HongBaoMaxSendGcoinWeek = value;
				m_isHave_HongBaoMaxSendGcoinWeek = true;
			}
		}
		
		//field HongBaoMaxRobBindYuanBaoDaily
		public bool has_HongBaoMaxRobBindYuanBaoDaily
		{
			get
			{
				return m_isHave_HongBaoMaxRobBindYuanBaoDaily;
			}
		}
		/// <summary>
		/// A separate limit from the two HongBao values above. Assigning it leaves their flags as
		/// they were.
		/// </summary>
		public int HongBaoMaxRobBindYuanBaoDaily
		{
			get { return m_HongBaoMaxRobBindYuanBaoDaily; }
			set { 
				m_HongBaoMaxRobBindYuanBaoDaily = value;
				m_isHave_HongBaoMaxRobBindYuanBaoDaily = true;
			}
		}
		
		//field openDailySign
		public bool has_openDailySign
		{
			get
			{
				return m_isHave_openDailySign;
			}
		}
		public bool openDailySign
		{
			get { return m_openDailySign; }
			set { 
				m_openDailySign = value;
				m_isHave_openDailySign = true;
			}
		}
		
		//field openFellowSkillLevel
		public bool has_openFellowSkillLevel
		{
			get
			{
				return m_isHave_openFellowSkillLevel;
			}
		}
		/// <summary>
		/// The fellow level ints below are separate from the fellow bool switches earlier in the
		/// class. Each has its own value and flag.
		/// </summary>
		public int openFellowSkillLevel
		{
			get { return m_openFellowSkillLevel; }
			set { 
				m_openFellowSkillLevel = value;
				m_isHave_openFellowSkillLevel = true;
			}
		}
		
		//field openFellowTrainLevel
		public bool has_openFellowTrainLevel
		{
			get
			{
				return m_isHave_openFellowTrainLevel;
			}
		}
		public int openFellowTrainLevel
		{
			get { return m_openFellowTrainLevel; }
			set { 
				m_openFellowTrainLevel = value;
				m_isHave_openFellowTrainLevel = true;
			}
		}
		
		//field openFellowKissLevel
		public bool has_openFellowKissLevel
		{
			get
			{
				return m_isHave_openFellowKissLevel;
			}
		}
		public int openFellowKissLevel
		{
			get { return m_openFellowKissLevel; }
			set { 
				m_openFellowKissLevel = value;
				m_isHave_openFellowKissLevel = true;
			}
		}
		
		//field openFellowTrainTabPageLevel
		public bool has_openFellowTrainTabPageLevel
		{
			get
			{
				return m_isHave_openFellowTrainTabPageLevel;
			}
		}
		public int openFellowTrainTabPageLevel
		{
			get { return m_openFellowTrainTabPageLevel; }
			set { 
				m_openFellowTrainTabPageLevel = value;
				m_isHave_openFellowTrainTabPageLevel = true;
			}
		}
		
		//field TeamFactorScope
		public bool has_TeamFactorScope
		{
			get
			{
				return m_isHave_TeamFactorScope;
			}
		}
		/// <summary>
		/// This is a single-precision float. A value like 0.1 is stored as the nearest float, so it
		/// does not equal the double 0.1 after widening. NaN and infinities are stored unchanged.
		/// </summary>
		public float TeamFactorScope
		{
			get { return m_TeamFactorScope; }
			set { 
				m_TeamFactorScope = value;
				m_isHave_TeamFactorScope = true;
			}
		}
		
		//field dailydrawyuanbao
		public bool has_dailydrawyuanbao
		{
			get
			{
				return m_isHave_dailydrawyuanbao;
			}
		}
		/// <summary>
		/// This is a separate bool from dailydraw. Setting it does not mark dailydraw present, and
		/// setting dailydraw does not mark it present either.
		/// </summary>
		public bool dailydrawyuanbao
		{
			get { return m_dailydrawyuanbao; }
			set { 
				m_dailydrawyuanbao = value;
				m_isHave_dailydrawyuanbao = true;
			}
		}
		
		//field SpiritsCardConvCount
		public bool has_SpiritsCardConvCount
		{
			get
			{
				return m_isHave_SpiritsCardConvCount;
			}
		}
		/// <summary>
		/// The two count ints here are independent, so assigning one does not set the other.
		/// </summary>
		public int SpiritsCardConvCount
		{
			get { return m_SpiritsCardConvCount; }
			set { 
				m_SpiritsCardConvCount = value;
				m_isHave_SpiritsCardConvCount = true;
			}
		}
		
		//field SpiritsFragConvCount
		public bool has_SpiritsFragConvCount
		{
			get
			{
				return m_isHave_SpiritsFragConvCount;
			}
		}
		public int SpiritsFragConvCount
		{
			get { return m_SpiritsFragConvCount; }
			set { 
				m_SpiritsFragConvCount = value;
				m_isHave_SpiritsFragConvCount = true;
			}
		}
		
		//field OpenShouChongWindow
		public bool has_OpenShouChongWindow
		{
			get
			{
				return m_isHave_OpenShouChongWindow;
			}
		}
		public bool OpenShouChongWindow
		{
			get { return m_OpenShouChongWindow; }
			set { 
				m_OpenShouChongWindow = value;
				m_isHave_OpenShouChongWindow = true;
			}
		}
		
		//field IsOpenAppScore
		public bool has_IsOpenAppScore
		{
			get
			{
				return m_isHave_IsOpenAppScore;
			}
		}
		public bool IsOpenAppScore
		{
			get { return m_IsOpenAppScore; }
			set { 
				m_IsOpenAppScore = value;
				m_isHave_IsOpenAppScore = true;
			}
		}
		
		//field openGuildAddtionLevel
		public bool has_openGuildAddtionLevel
		{
			get
			{
				return m_isHave_openGuildAddtionLevel;
			}
		}
		/// <summary>
		/// This int is separate from the bool openGuild switch, and either can be present alone.
		/// </summary>
		public int openGuildAddtionLevel
		{
			get { return m_openGuildAddtionLevel; }
			set { 
				m_openGuildAddtionLevel = value;
				m_isHave_openGuildAddtionLevel = true;
			}
		}
		
		//field ShowTimeGoods
		public bool has_ShowTimeGoods
		{
			get
			{
				return m_isHave_ShowTimeGoods;
			}
		}
		public bool ShowTimeGoods
		{
			get { return m_ShowTimeGoods; }
			set { 
				m_ShowTimeGoods = value;
				m_isHave_ShowTimeGoods = true;
			}
		}
		
		//field BuyStaminaNeedYuanBao
		public bool has_BuyStaminaNeedYuanBao
		{
			get
			{
				return m_isHave_BuyStaminaNeedYuanBao;
			}
		}
		public int BuyStaminaNeedYuanBao
		{
			get { return m_BuyStaminaNeedYuanBao; }
			set { 
				m_BuyStaminaNeedYuanBao = value;
				m_isHave_BuyStaminaNeedYuanBao = true;
			}
		}
		
		//field OpenFamilyFriendPointFactor
		public bool has_OpenFamilyFriendPointFactor
		{
			get
			{
				return m_isHave_OpenFamilyFriendPointFactor;
			}
		}
		public bool OpenFamilyFriendPointFactor
		{
			get { return m_OpenFamilyFriendPointFactor; }
			set { 
				m_OpenFamilyFriendPointFactor = value;
				m_isHave_OpenFamilyFriendPointFactor = true;
			}
		}
		
		//field dailydrawchangepool
		public bool has_dailydrawchangepool
		{
			get
			{
				return m_isHave_dailydrawchangepool;
			}
		}
		/// <summary>
		/// This bool is not linked to the int ddchangepoolcost. Each is assigned and flagged
		/// separately.
		/// </summary>
		public bool dailydrawchangepool
		{
			get { return m_dailydrawchangepool; }
			set { 
				m_dailydrawchangepool = value;
				m_isHave_dailydrawchangepool = true;
			}
		}
		
		//field openSNS
		public bool has_openSNS
		{
			get
			{
				return m_isHave_openSNS;
			}
		}
		public bool openSNS
		{
			get { return m_openSNS; }
			set { 
				m_openSNS = value;
				m_isHave_openSNS = true;
			}
		}
		
		//field MaxGemLevel
		public bool has_MaxGemLevel
		{
			get
			{
				return m_isHave_MaxGemLevel;
			}
		}
		/// <summary>
		/// Stored exactly as given, with no lower or upper bound checked here.
		/// </summary>
		public int MaxGemLevel
		{
			get { return m_MaxGemLevel; }
			set { 
				m_MaxGemLevel = value;
				m_isHave_MaxGemLevel = true;
			}
		}
		
		//field openHuZhu
		public bool has_openHuZhu
		{
			get
			{
				return m_isHave_openHuZhu;
			}
		}
		public bool openHuZhu
		{
			get { return m_openHuZhu; }
			set { 
				m_openHuZhu = value;
				m_isHave_openHuZhu = true;
			}
		}
		
		//field dailydrawtentimes
		public bool has_dailydrawtentimes
		{
			get
			{
				return m_isHave_dailydrawtentimes;
			}
		}
		public bool dailydrawtentimes
		{
			get { return m_dailydrawtentimes; }
			set { 
				m_dailydrawtentimes = value;
				m_isHave_dailydrawtentimes = true;
			}
		}
		
		//field appPushNotification
		public bool has_appPushNotification
		{
			get
			{
				return m_isHave_appPushNotification;
			}
		}
		public bool appPushNotification
		{
			get { return m_appPushNotification; }
			set { 
				m_appPushNotification = value;
				m_isHave_appPushNotification = true;
			}
		}
		
		//field dailydrawtentimescost
		public bool has_dailydrawtentimescost
		{
			get
			{
				return m_isHave_dailydrawtentimescost;
			}
		}
		/// <summary>
		/// This int is separate from the bool dailydrawtentimes, so a message can carry the cost
		/// without the switch.
		/// </summary>
		public int dailydrawtentimescost
		{
			get { return m_dailydrawtentimescost; }
			set { 
				m_dailydrawtentimescost = value;
				m_isHave_dailydrawtentimescost = true;
			}
		}
		
		//field openSwitchSkillLev
		public bool has_openSwitchSkillLev
		{
			get
			{
				return m_isHave_openSwitchSkillLev;
			}
		}
		public int openSwitchSkillLev
		{
			get { return m_openSwitchSkillLev; }
			set { 
				m_openSwitchSkillLev = value;
				m_isHave_openSwitchSkillLev = true;
			}
		}
		
		//field openMaster
		public bool has_openMaster
		{
			get
			{
				return m_isHave_openMaster;
			}
		}
		/// <summary>
		/// Declared as int despite its name, so values beyond 0 and 1 pass through unchanged.
		/// </summary>
		public int openMaster
		{
			get { return m_openMaster; }
			set { 
				m_openMaster = value;
				m_isHave_openMaster = true;
			}
		}
		
		//field openMasterMission
		public bool has_openMasterMission
		{
			get
			{
				return m_isHave_openMasterMission;
			}
		}
		public int openMasterMission
		{
			get { return m_openMasterMission; }
			set { 
				m_openMasterMission = value;
				m_isHave_openMasterMission = true;
			}
		}
		
		//field OpenGuildBox
		public bool has_OpenGuildBox
		{
			get
			{
				return m_isHave_OpenGuildBox;
			}
		}
		/// <summary>
		/// This switch does not gate the GuildBox values that follow. Those can be assigned and
		/// flagged whether or not it is set.
		/// </summary>
		public bool OpenGuildBox
		{
			get { return m_OpenGuildBox; }
			set { 
				m_OpenGuildBox = value;
				m_isHave_OpenGuildBox = true;
			}
		}
		
		//field GuildBoxStartDay
		public bool has_GuildBoxStartDay
		{
			get
			{
				return m_isHave_GuildBoxStartDay;
			}
		}
		/// <summary>
		/// Day and time are split into separate ints. Setting GuildBoxStartDay leaves
		/// GuildBoxStartTime absent until it is assigned too, so a reader may see one without the
		/// other.
		/// </summary>
		public int GuildBoxStartDay
		{
			get { return m_GuildBoxStartDay; }
			set { 
				m_GuildBoxStartDay = value;
				m_isHave_GuildBoxStartDay = true;
			}
		}
		
		//field GuildBoxStartTime
		public bool has_GuildBoxStartTime
		{
			get
			{
				return m_isHave_GuildBoxStartTime;
			}
		}
		public int GuildBoxStartTime
		{
			get { return m_GuildBoxStartTime; }
			set { 
				m_GuildBoxStartTime = value;
				m_isHave_GuildBoxStartTime = true;
			}
		}
		
		//field GuildBoxEndDay
		public bool has_GuildBoxEndDay
		{
			get
			{
				return m_isHave_GuildBoxEndDay;
			}
		}
		/// <summary>
		/// The end day and end time are not checked against the start day and time. Any ordering is
		/// stored as given.
		/// </summary>
		public int GuildBoxEndDay
		{
			get { return m_GuildBoxEndDay; }
			set { 
				m_GuildBoxEndDay = value;
				m_isHave_GuildBoxEndDay = true;
			}
		}
		
		//field GuildBoxEndTime
		public bool has_GuildBoxEndTime
		{
			get
			{
				return m_isHave_GuildBoxEndTime;
			}
		}
		public int GuildBoxEndTime
		{
			get { return m_GuildBoxEndTime; }
			set { 
				m_GuildBoxEndTime = value;
				m_isHave_GuildBoxEndTime = true;
			}
		}
		
		//field GuildBoxActiveTime
		public bool has_GuildBoxActiveTime
		{
			get
			{
				return m_isHave_GuildBoxActiveTime;
			}
		}
		public int GuildBoxActiveTime
		{
			get { return m_GuildBoxActiveTime; }
			set { 
				m_GuildBoxActiveTime = value;
				m_isHave_GuildBoxActiveTime = true;
			}
		}
		
		//field GuildBoxFullMoneyRefix
		public bool has_GuildBoxFullMoneyRefix
		{
			get
			{
				return m_isHave_GuildBoxFullMoneyRefix;
			}
		}
		/// <summary>
		/// Another single-precision float, so the same rounding applies as for TeamFactorScope.
		/// </summary>
		public float GuildBoxFullMoneyRefix
		{
			get { return m_GuildBoxFullMoneyRefix; }
			set { 
				m_GuildBoxFullMoneyRefix = value;
				m_isHave_GuildBoxFullMoneyRefix = true;
			}
		}
		
		//field GuildBoxSendMoneyBoxMin
		public bool has_GuildBoxSendMoneyBoxMin
		{
			get
			{
				return m_isHave_GuildBoxSendMoneyBoxMin;
			}
		}
		public int GuildBoxSendMoneyBoxMin
		{
			get { return m_GuildBoxSendMoneyBoxMin; }
			set { 
				m_GuildBoxSendMoneyBoxMin = value;
				m_isHave_GuildBoxSendMoneyBoxMin = true;
			}
		}
		
		//field GuildBoxSendMoneyBoxMax
		public bool has_GuildBoxSendMoneyBoxMax
		{
			get
			{
				return m_isHave_GuildBoxSendMoneyBoxMax;
			}
		}
		/// <summary>
		/// Nothing keeps GuildBoxSendMoneyBoxMin at or below this value. A Min of 50 with a Max of
		/// 10 is stored exactly as given.
		/// </summary>
		public int GuildBoxSendMoneyBoxMax
		{
			get { return m_GuildBoxSendMoneyBoxMax; }
			set { 
				m_GuildBoxSendMoneyBoxMax = value;
				m_isHave_GuildBoxSendMoneyBoxMax = true;
			}
		}
		
		//field MasterMissionMax
		public bool has_MasterMissionMax
		{
			get
			{
				return m_isHave_MasterMissionMax;
			}
		}
		public int MasterMissionMax
		{
			get { return m_MasterMissionMax; }
			set { 
				m_MasterMissionMax = value;
				m_isHave_MasterMissionMax = true;
			}
		}
		
		//field ApprenticeMissionMax
		public bool has_ApprenticeMissionMax
		{
			get
			{
				return m_isHave_ApprenticeMissionMax;
			}
		}
		/// <summary>
		/// This is a separate limit from MasterMissionMax, with its own flag. Neither one is
		/// derived from the other.
		/// </summary>
		public int ApprenticeMissionMax
		{
			get { return m_ApprenticeMissionMax; }
			set { 
				m_ApprenticeMissionMax = value;
				m_isHave_ApprenticeMissionMax = true;
			}
		}
		
		//field isOpenMasterAndpupilLb
		public bool has_isOpenMasterAndpupilLb
		{
			get
			{
				return m_isHave_isOpenMasterAndpupilLb;
			}
		}
		/// <summary>
		/// Despite the is prefix, this is an int, so any number is kept rather than just true or
		/// false.
		/// </summary>
		public int isOpenMasterAndpupilLb
		{
			get { return m_isOpenMasterAndpupilLb; }
			set { 
				m_isOpenMasterAndpupilLb = value;
				m_isHave_isOpenMasterAndpupilLb = true;
			}
		}
		
		//field MasterAndPupilPurPageCount
		public bool has_MasterAndPupilPurPageCount
		{
			get
			{
				return m_isHave_MasterAndPupilPurPageCount;
			}
		}
		public int MasterAndPupilPurPageCount
		{
			get { return m_MasterAndPupilPurPageCount; }
			set { 
				m_MasterAndPupilPurPageCount = value;
				m_isHave_MasterAndPupilPurPageCount = true;
			}
		}
		
		//field OrnamentRefineMinLevel
		public bool has_OrnamentRefineMinLevel
		{
			get
			{
				return m_isHave_OrnamentRefineMinLevel;
			}
		}
		public int OrnamentRefineMinLevel
		{
			get { return m_OrnamentRefineMinLevel; }
			set { 
				m_OrnamentRefineMinLevel = value;
				m_isHave_OrnamentRefineMinLevel = true;
			}
		}
		
		//field GuildWarWinCon
		public bool has_GuildWarWinCon
		{
			get
			{
				return m_isHave_GuildWarWinCon;
			}
		}
		/// <summary>
		/// The win, draw and lose values are three separate ints with their own flags. None of them
		/// is computed from the others.
		/// </summary>
		public int GuildWarWinCon
		{
			get { return m_GuildWarWinCon; }
			set { 
				m_GuildWarWinCon = value;
				m_isHave_GuildWarWinCon = true;
			}
		}
		
		//field GuildWarDrawCon
		public bool has_GuildWarDrawCon
		{
			get
			{
				return m_isHave_GuildWarDrawCon;
			}
		}
		public int GuildWarDrawCon
		{
			get { return m_GuildWarDrawCon; }
			set { 
				m_GuildWarDrawCon = value;
				m_isHave_GuildWarDrawCon = true;
			}
		}
		
		//field GuildWarLoseCon
		public bool has_GuildWarLoseCon
		{
			get
			{
				return m_isHave_GuildWarLoseCon;
			}
		}
		public int GuildWarLoseCon
		{
			get { return m_GuildWarLoseCon; }
			set { 
				m_GuildWarLoseCon = value;
				m_isHave_GuildWarLoseCon = true;
			}
		}
		
		//field OpenSupDrawing
		public bool has_OpenSupDrawing
		{
			get
			{
				return m_isHave_OpenSupDrawing;
			}
		}
		/// <summary>
		/// Declared as int, so numbers other than 0 and 1 are kept. Like every other setter here,
		/// it marks the field present even when the value assigned is 0.
		/// </summary>
		public int OpenSupDrawing
		{
			get { return m_OpenSupDrawing; }
			set { 
				m_OpenSupDrawing = value;
				m_isHave_OpenSupDrawing = true;
			}
		}

	}
	
}
