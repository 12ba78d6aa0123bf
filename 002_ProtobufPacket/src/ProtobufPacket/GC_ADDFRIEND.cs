/*
 * Holds one record about a game role for friend handling and converts it to and from the protocol
 * buffer wire format using the SilentOrbit ProtocolParser helpers. Each value sits in a private
 * field paired with a flag that its property setter raises, so the has_ properties show which
 * values were assigned or read from the wire. The static Deserialize overloads create or fill an
 * instance through one of three key-reading loops that differ only in where they stop: at end of
 * stream, at a length prefix, or at a length the caller gives. Serialize writes the fields in
 * field-number order and throws on a null required string; SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	/// <summary>
	/// The protobuf methods below read and write every field by hand and do not depend on this
	/// attribute.
	/// </summary>
	[global::System.Serializable]
	public class GC_ADDFRIEND
	{
		/// <summary>
		/// Holds the values 1 and 2; addType and the other fields are plain ints, so nothing here
		/// checks a value against this enum.
		/// </summary>
		public enum GCAddFrienType
		{
			RETTYPE_REQTOADD = 1,
			RETTYPE_AGREETOADD = 2,
		}

		/// <summary>
		/// Every value starts at its type default with its has_ flag false, so string fields are
		/// null and Serialize throws at the first required one until it is assigned.
		/// </summary>
		public GC_ADDFRIEND()
		{
		}
		/// <summary>
		/// Global unique roleid
		/// </summary>
		private bool m_isHave_guid;
		/// <summary>
		/// Field 1, varint, tag byte 8; kept as ulong so the full 64-bit id round-trips without a
		/// cast.
		/// </summary>
		private ulong m_guid;

		/// <summary>
		/// Role name
		/// </summary>
		private bool m_isHave_Name;
		/// <summary>
		/// Field 2, a length-delimited UTF-8 string with tag byte 18; Serialize requires it to be
		/// non-null.
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 角色等级
		/// </summary>
		private bool m_isHave_Level;
		/// <summary>
		/// Field 3, tag 24. Int fields like this are widened to ulong on write and cut back to int
		/// on read, so -1 goes out as 0xFFFFFFFFFFFFFFFF and comes back as -1.
		/// </summary>
		private int m_Level;

		/// <summary>
		/// 角色职业
		/// </summary>
		private bool m_isHave_Prof;
		private int m_Prof;

		/// <summary>
		/// 角色战力
		/// </summary>
		private bool m_isHave_Combat;
		private int m_Combat;

		/// <summary>
		/// 角色是否在线
		/// </summary>
		private bool m_isHave_State;
		private int m_State;

		/// <summary>
		/// 距离上次该角色在线的时间
		/// </summary>
		private bool m_isHave_TimeInfo;
		/// <summary>
		/// Field 7, tag 56, written and read through the 32-bit varint calls, unlike the int
		/// fields, which use the 64-bit ones.
		/// </summary>
		private uint m_TimeInfo;

		/// <summary>
		/// 对该角色的亲密度
		/// </summary>
		private bool m_isHave_RelationPoint;
		private int m_RelationPoint;

		/// <summary>
		/// 小头像资源名字
		/// </summary>
		private bool m_isHave_LittleHeadPicName;
		/// <summary>
		/// Fields 9 to 13 are strings with tags 74, 82, 90, 98 and 106, each being the field number
		/// times 8 plus wire type 2; Serialize requires all five to be non-null.
		/// </summary>
		private string m_LittleHeadPicName;

		/// <summary>
		/// 中头像资源名字
		/// </summary>
		private bool m_isHave_MediumHeadPicName;
		private string m_MediumHeadPicName;

		/// <summary>
		/// 大头像资源名字
		/// </summary>
		private bool m_isHave_LargeHeadPicName;
		private string m_LargeHeadPicName;

		/// <summary>
		/// 语音签名资源名字
		/// </summary>
		private bool m_isHave_VoiceSignName;
		private string m_VoiceSignName;

		/// <summary>
		/// 文字签名
		/// </summary>
		private bool m_isHave_TextSign;
		private string m_TextSign;

		/// <summary>
		/// 性别
		/// </summary>
		private bool m_isHave_Sex;
		private int m_Sex;

		/// <summary>
		/// 生日
		/// </summary>
		private bool m_isHave_Birthday;
		/// <summary>
		/// Field 15, tag 15*8+2 = 122, the highest field number whose key still fits in one byte
		/// below 128, so it is the last field matched by the fast outer switch.
		/// </summary>
		private string m_Birthday;

		/// <summary>
		/// 所在位置
		/// </summary>
		private bool m_isHave_PersonalLocation;
		/// <summary>
		/// Field 16 and every later field need a two-byte key: 16*8+2 = 130, whose varint is 130
		/// &amp; 0x7F | 0x80 = 130 followed by 130 &gt;&gt; 7 = 1, the {130, 1} pair Serialize
		/// writes.
		/// </summary>
		private string m_PersonalLocation;

		/// <summary>
		/// VIP等级
		/// </summary>
		private bool m_isHave_Viplevel;
		private int m_Viplevel;

		/// <summary>
		/// 删除好友的时间
		/// </summary>
		private bool m_isHave_DelFriendTime;
		/// <summary>
		/// Field 18, written and read as a 32-bit varint like TimeInfo.
		/// </summary>
		private uint m_DelFriendTime;

		/// <summary>
		/// 添加的方式
		/// </summary>
		private bool m_isHave_addType;
		private int m_addType;

		/// <summary>
		/// 身体模型Id
		/// </summary>
		private bool m_isHave_BodyId;
		private int m_BodyId;

		/// <summary>
		/// 脸部模型Id
		/// </summary>
		private bool m_isHave_FaceId;
		private int m_FaceId;

		/// <summary>
		/// 武器模型Id
		/// </summary>
		private bool m_isHave_WeaponId;
		private int m_WeaponId;

		/// <summary>
		/// 符咒模型Id
		/// </summary>
		private bool m_isHave_TalismanId;
		private int m_TalismanId;

		/// <summary>
		/// 角色真实性别
		/// </summary>
		private bool m_isHave_PlayerSex;
		private int m_PlayerSex;

		/// <summary>
		/// 角色公会名字
		/// </summary>
		private bool m_isHave_guildname;
		private string m_guildname;

		/// <summary>
		/// 武器精炼的模型
		/// </summary>
		private bool m_isHave_WeaponRefineVisual;
		private int m_WeaponRefineVisual;

		/// <summary>
		/// 验证码
		/// </summary>
		private bool m_isHave_checkSignCode;
		/// <summary>
		/// Field 27; unlike its neighbours, Serialize writes it only when has_checkSignCode is
		/// true.
		/// </summary>
		private int m_checkSignCode;

		/// <summary>
		/// 发型
		/// </summary>
		private bool m_isHave_HairId;
		private int m_HairId;

		/// <summary>
		/// 添加好友验证消息
		/// </summary>
		private bool m_isHave_addfriendmsg;
		/// <summary>
		/// Field 29; Serialize writes it only when non-null, so it is the one string that may be
		/// left unset.
		/// </summary>
		private string m_addfriendmsg;

		/// <summary>
		/// 情侣姓名
		/// </summary>
		private bool m_isHave_loverName;
		private string m_loverName;

		/// <summary>
		/// 情侣GUID
		/// </summary>
		private bool m_isHave_loverGuid;
		/// <summary>
		/// Field 31, a full 64-bit varint like guid.
		/// </summary>
		private ulong m_loverGuid;

		/// <summary>
		/// 师徒任务完成次数
		/// </summary>
		private bool m_isHave_MasterMissionCount;
		/// <summary>
		/// Field 32, key 32*8 = 256, encoded as {128, 2}: the low seven bits are 0 and the
		/// continuation bit makes 128, then 256 &gt;&gt; 7 = 2.
		/// </summary>
		private int m_MasterMissionCount;

		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message with nothing
		/// after it.
		/// </summary>
		public static GC_ADDFRIEND Deserialize(Stream stream)
		{
			GC_ADDFRIEND instance = new GC_ADDFRIEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count ahead of the message, the framing that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_ADDFRIEND DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_ADDFRIEND instance = new GC_ADDFRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For a message whose byte length is known from outside; the stream must support Position.
		/// </summary>
		public static GC_ADDFRIEND DeserializeLength(Stream stream, int length)
		{
			GC_ADDFRIEND instance = new GC_ADDFRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream so the whole buffer is parsed as one message; the
		/// stream is disposed once parsing returns.
		/// </summary>
		public static GC_ADDFRIEND Deserialize(byte[] buffer)
		{
			GC_ADDFRIEND instance = new GC_ADDFRIEND();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an instance the caller supplies: fields absent from the buffer keep whatever
		/// values and has_ flags the instance already had, so reusing an instance merges instead of
		/// replacing.
		/// </summary>
		public static GC_ADDFRIEND Deserialize(byte[] buffer, GC_ADDFRIEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Reads one key per pass until ReadByte returns -1. Keys for fields 1 to 15 fit in one
		/// byte and are matched directly; 18, for example, is field 18 &gt;&gt; 3 = 2 with wire
		/// type 18 &amp; 7 = 2, so Name is read as a length-prefixed string. Any other byte goes to
		/// ReadKey.
		/// </summary>
		public static GC_ADDFRIEND Deserialize(Stream stream, GC_ADDFRIEND instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				// Running out of data between fields is the normal way out of this loop, not an
				// error.
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits,
						// which restores negative values that Serialize wrote as sign-extended
						// ulongs.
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
						// A 32-bit read to match the WriteUInt32 that Serialize uses for this
						// field.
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
					default:
						// Passes the byte already read so ReadKey can continue the key varint from
						// it; for {130, 1} it yields field 16 with wire type 2.
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						switch (key.Field)
						{
							// Protobuf has no field number 0, so a zero key means the reader is
							// out of step with the data.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// The payload is consumed here only when the wire type matches the
								// one this field is written with.
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.PersonalLocation = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.addType = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.guildname = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.checkSignCode = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 29:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.addfriendmsg = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 30:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.loverName = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 31:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.loverGuid = ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 32:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							// Field numbers this class does not know are passed to SkipKey along
							// with their key, so their payload is not stored.
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						// Leaves the outer switch; the while loop then reads the next key byte.
						break;
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Reads a varint byte count, turns it into an absolute end position and parses until
		/// Position reaches it. If the prefix is one byte at position 0 and says 10, Position is 1
		/// after it and parsing stops at 11.
		/// </summary>
		public static GC_ADDFRIEND DeserializeLengthDelimited(Stream stream, GC_ADDFRIEND instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			// From here on length holds the absolute stop position, not the byte count.
			length += stream.Position;
			while (stream.Position < length)
			{
				int i = stream.ReadByte();
				// Unlike the plain overload, hitting the end of the stream before the stop
				// position is an error, since the prefix promised more bytes.
				if (i == -1)
					throw new EndOfStreamException();
				// Same key table as Deserialize(Stream, GC_ADDFRIEND); a field added to or changed
				// in one of the three loops has to be changed in all of them.
				switch (i)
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
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						switch (key.Field)
						{
							case 0:
								// Same zero-key check as the plain loop.
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.PersonalLocation = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.addType = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.guildname = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.checkSignCode = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 29:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.addfriendmsg = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 30:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.loverName = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 31:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.loverGuid = ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 32:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							default:
								// Unknown fields are passed to SkipKey here as in the plain loop.
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			// The value reads are not bounded by the stop position, so the last field can run past
			// it; ending anywhere but exactly on it means the prefix and the data disagree.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Same loop as the length-delimited reader, but the byte count comes from the caller
		/// instead of a prefix; a length of 0 reads nothing and returns the instance unchanged.
		/// </summary>
		public static GC_ADDFRIEND DeserializeLength(Stream stream, int length, GC_ADDFRIEND instance)
		{
			// Absolute stop position; at Position 40 with length 25, parsing stops at 65.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				// The third copy of the key table; keep it in step with the other two loops.
				switch (i)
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
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.PersonalLocation = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 17:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 18:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.DelFriendTime = ProtocolParser.ReadUInt32(stream);
									continue;
								}
								break;
							case 19:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.addType = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 20:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 21:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.FaceId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 22:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 23:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 24:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 25:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.guildname = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 26:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 27:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.checkSignCode = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 28:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.HairId = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 29:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.addfriendmsg = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 30:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
								{
									instance.loverName = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 31:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.loverGuid = ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 32:
								if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
								{
									instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			// Throws when the last field ended past the limit, as the length-delimited reader
			// does.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes each field's key and value in field-number order with no length prefix. Each
		/// required string is checked just before its own key, so a null one throws after the
		/// earlier fields are already in the stream. Int fields are cast to ulong, so a negative
		/// value takes the full 64-bit varint length.
		/// </summary>
		public static void Serialize(Stream stream, GC_ADDFRIEND instance)
		{
			// Key 8 is field 1 << 3 with wire type 0; guid is written even when has_guid is false,
			// as are the other plain numeric fields.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			
			if (instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
			// Strings go out as UTF-8 bytes after a byte count added by WriteBytes, which the
			// ReadString calls in the readers take back in.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));

			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Level));

			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Prof));

			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Combat));

			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.State));

			stream.WriteByte(56);
			// Kept as a 32-bit write to match the ReadUInt32 in each reader loop.
			ProtocolParser.WriteUInt32(stream, instance.TimeInfo);

			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.RelationPoint));
			
			if (instance.LittleHeadPicName == null)
				throw new ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
			stream.WriteByte(74);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
			
			if (instance.MediumHeadPicName == null)
				throw new ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
			stream.WriteByte(82);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
			
			if (instance.LargeHeadPicName == null)
				throw new ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
			stream.WriteByte(90);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
			
			if (instance.VoiceSignName == null)
				throw new ArgumentNullException("VoiceSignName", "Required by proto specification.");
			stream.WriteByte(98);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceSignName));
			
			if (instance.TextSign == null)
				throw new ArgumentNullException("TextSign", "Required by proto specification.");
			stream.WriteByte(106);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.TextSign));

			stream.WriteByte(112);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Sex));
			
			if (instance.Birthday == null)
				throw new ArgumentNullException("Birthday", "Required by proto specification.");
			stream.WriteByte(122);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Birthday));
			
			if (instance.PersonalLocation == null)
				throw new ArgumentNullException("PersonalLocation", "Required by proto specification.");
			// From field 16 on, each key is written as a two-byte array; {130, 1} is field 16 with
			// wire type 2.
			stream.Write(new byte[]{130, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PersonalLocation));

			// {136, 1} is 17*8 = 136 with wire type 0, whose varint is 0x88 and then 1.
			stream.Write(new byte[]{136, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.Viplevel));

			stream.Write(new byte[]{144, 1}, 0, 2);
			ProtocolParser.WriteUInt32(stream, instance.DelFriendTime);

			stream.Write(new byte[]{152, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.addType));

			stream.Write(new byte[]{160, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.BodyId));

			stream.Write(new byte[]{168, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.FaceId));

			stream.Write(new byte[]{176, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.WeaponId));

			stream.Write(new byte[]{184, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.TalismanId));

			stream.Write(new byte[]{192, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.PlayerSex));
			
			if (instance.guildname == null)
				throw new ArgumentNullException("guildname", "Required by proto specification.");
			stream.Write(new byte[]{202, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildname));

			stream.Write(new byte[]{208, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.WeaponRefineVisual));
			
			// The one numeric field written conditionally: when it was never set it is left out,
			// and a reader then sees has_checkSignCode false.
			if(instance.has_checkSignCode)
			{
				stream.Write(new byte[]{216, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.checkSignCode));
			}

			stream.Write(new byte[]{224, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.HairId));
			
			// Here null means the field is left out instead of causing an error; a reader then
			// leaves addfriendmsg null and has_addfriendmsg false.
			if (instance.addfriendmsg != null)
			{
				stream.Write(new byte[]{234, 1}, 0, 2);
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.addfriendmsg));
			}
			
			if (instance.loverName == null)
				throw new ArgumentNullException("loverName", "Required by proto specification.");
			stream.Write(new byte[]{242, 1}, 0, 2);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.loverName));

			stream.Write(new byte[]{248, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, instance.loverGuid);

			// Field 32 is the highest number here; its key 256 needs the bytes {128, 2}.
			stream.Write(new byte[]{128, 2}, 0, 2);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.MasterMissionCount));
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and copies its bytes out; if Serialize throws, the
		/// partial output is dropped along with the stream.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ADDFRIEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes first so the byte count is known, then writes that count as a varint ahead of
		/// the data, the framing DeserializeLengthDelimited reads back. A 40-byte message gives the
		/// single prefix byte 40 followed by the 40 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_ADDFRIEND instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		/// <summary>
		/// True once guid has been assigned, whether by a caller or by a reader loop; nothing
		/// resets it to false.
		/// </summary>
		public bool has_guid
		{
			get{ return m_isHave_guid;}
		}
		/// <summary>
		/// Any assignment, including 0, raises the has_ flag.
		/// </summary>
		public ulong guid
		{
			get{ return m_guid;}
			set{
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		public bool has_Name
		{
			get{ return m_isHave_Name;}
		}
		/// <summary>
		/// Assigning null still makes has_Name true, but Serialize throws on a null Name.
		/// </summary>
		public string Name
		{
			get{ return m_Name;}
			set{
				m_Name = value;
				m_isHave_Name = true;
			}
		}

		public bool has_Level
		{
			get{ return m_isHave_Level;}
		}
		public int Level
		{
			get{ return m_Level;}
			set{
				m_Level = value;
				m_isHave_Level = true;
			}
		}

		public bool has_Prof
		{
			get{ return m_isHave_Prof;}
		}
		public int Prof
		{
			get{ return m_Prof;}
			set{
				m_Prof = value;
				m_isHave_Prof = true;
			}
		}

		public bool has_Combat
		{
			get{ return m_isHave_Combat;}
		}
		public int Combat
		{
			get{ return m_Combat;}
			set{
				m_Combat = value;
				m_isHave_Combat = true;
			}
		}

		public bool has_State
		{
			get{ return m_isHave_State;}
		}
		public int State
		{
			get{ return m_State;}
			set{
				m_State = value;
				m_isHave_State = true;
			}
		}

		public bool has_TimeInfo
		{
			get{ return m_isHave_TimeInfo;}
		}
		/// <summary>
		/// The readers assign this only from a varint key with tag 56, so it stays at 0 with its
		/// flag false when the field is absent.
		/// </summary>
		public uint TimeInfo
		{
			get{ return m_TimeInfo;}
			set{
				m_TimeInfo = value;
				m_isHave_TimeInfo = true;
			}
		}

		public bool has_RelationPoint
		{
			get{ return m_isHave_RelationPoint;}
		}
		public int RelationPoint
		{
			get{ return m_RelationPoint;}
			set{
				m_RelationPoint = value;
				m_isHave_RelationPoint = true;
			}
		}

		public bool has_LittleHeadPicName
		{
			get{ return m_isHave_LittleHeadPicName;}
		}
		public string LittleHeadPicName
		{
			get{ return m_LittleHeadPicName;}
			set{
				m_LittleHeadPicName = value;
				m_isHave_LittleHeadPicName = true;
			}
		}

		public bool has_MediumHeadPicName
		{
			get{ return m_isHave_MediumHeadPicName;}
		}
		public string MediumHeadPicName
		{
			get{ return m_MediumHeadPicName;}
			set{
				m_MediumHeadPicName = value;
				m_isHave_MediumHeadPicName = true;
			}
		}

		public bool has_LargeHeadPicName
		{
			get{ return m_isHave_LargeHeadPicName;}
		}
		public string LargeHeadPicName
		{
			get{ return m_LargeHeadPicName;}
			set{
				m_LargeHeadPicName = value;
				m_isHave_LargeHeadPicName = true;
			}
		}

		public bool has_VoiceSignName
		{
			get{ return m_isHave_VoiceSignName;}
		}
		public string VoiceSignName
		{
			get{ return m_VoiceSignName;}
			set{
				m_VoiceSignName = value;
				m_isHave_VoiceSignName = true;
			}
		}

		public bool has_TextSign
		{
			get{ return m_isHave_TextSign;}
		}
		public string TextSign
		{
			get{ return m_TextSign;}
			set{
				m_TextSign = value;
				m_isHave_TextSign = true;
			}
		}

		public bool has_Sex
		{
			get{ return m_isHave_Sex;}
		}
		public int Sex
		{
			get{ return m_Sex;}
			set{
				m_Sex = value;
				m_isHave_Sex = true;
			}
		}

		public bool has_Birthday
		{
			get{ return m_isHave_Birthday;}
		}
		public string Birthday
		{
			get{ return m_Birthday;}
			set{
				m_Birthday = value;
				m_isHave_Birthday = true;
			}
		}

		public bool has_PersonalLocation
		{
			get{ return m_isHave_PersonalLocation;}
		}
		public string PersonalLocation
		{
			get{ return m_PersonalLocation;}
			set{
				m_PersonalLocation = value;
				m_isHave_PersonalLocation = true;
			}
		}

		public bool has_Viplevel
		{
			get{ return m_isHave_Viplevel;}
		}
		/// <summary>
		/// The readers assign this only when field 17 arrives with wire type varint.
		/// </summary>
		public int Viplevel
		{
			get{ return m_Viplevel;}
			set{
				m_Viplevel = value;
				m_isHave_Viplevel = true;
			}
		}

		public bool has_DelFriendTime
		{
			get{ return m_isHave_DelFriendTime;}
		}
		public uint DelFriendTime
		{
			get{ return m_DelFriendTime;}
			set{
				m_DelFriendTime = value;
				m_isHave_DelFriendTime = true;
			}
		}

		public bool has_addType
		{
			get{ return m_isHave_addType;}
		}
		public int addType
		{
			get{ return m_addType;}
			set{
				m_addType = value;
				m_isHave_addType = true;
			}
		}

		public bool has_BodyId
		{
			get{ return m_isHave_BodyId;}
		}
		public int BodyId
		{
			get{ return m_BodyId;}
			set{
				m_BodyId = value;
				m_isHave_BodyId = true;
			}
		}
		
		public bool has_FaceId
		{
			get{ return m_isHave_FaceId;}
		}
		public int FaceId
		{
			get{ return m_FaceId;}
			set{
				m_FaceId = value;
				m_isHave_FaceId = true;
			}
		}
		
		public bool has_WeaponId
		{
			get{ return m_isHave_WeaponId;}
		}
		public int WeaponId
		{
			get{ return m_WeaponId;}
			set{
				m_WeaponId = value;
				m_isHave_WeaponId = true;
			}
		}
		
		public bool has_TalismanId
		{
			get{ return m_isHave_TalismanId;}
		}
		public int TalismanId
		{
			get{ return m_TalismanId;}
			set{
				m_TalismanId = value;
				m_isHave_TalismanId = true;
			}
		}
		
		public bool has_PlayerSex
		{
			get{ return m_isHave_PlayerSex;}
		}
		public int PlayerSex
		{
			get{ return m_PlayerSex;}
			set{
				m_PlayerSex = value;
				m_isHave_PlayerSex = true;
			}
		}
		
		public bool has_guildname
		{
			get{ return m_isHave_guildname;}
		}
		public string guildname
		{
			get{ return m_guildname;}
			set{
				m_guildname = value;
				m_isHave_guildname = true;
			}
		}
		
		public bool has_WeaponRefineVisual
		{
			get{ return m_isHave_WeaponRefineVisual;}
		}
		public int WeaponRefineVisual
		{
			get{ return m_WeaponRefineVisual;}
			set{
				m_WeaponRefineVisual = value;
				m_isHave_WeaponRefineVisual = true;
			}
		}
		
		/// <summary>
		/// The only has_ flag that Serialize itself reads.
		/// </summary>
		public bool has_checkSignCode
		{
			get{ return m_isHave_checkSignCode;}
		}
		public int checkSignCode
		{
			get{ return m_checkSignCode;}
			set{
				m_checkSignCode = value;
				m_isHave_checkSignCode = true;
			}
		}
		
		public bool has_HairId
		{
			get{ return m_isHave_HairId;}
		}
		public int HairId
		{
			get{ return m_HairId;}
			set{
				m_HairId = value;
				m_isHave_HairId = true;
			}
		}
		
		/// <summary>
		/// Serialize tests the string for null, not this flag, so setting it to null leaves it out
		/// while has_addfriendmsg stays true.
		/// </summary>
		public bool has_addfriendmsg
		{
			get{ return m_isHave_addfriendmsg;}
		}
		public string addfriendmsg
		{
			get{ return m_addfriendmsg;}
			set{
				m_addfriendmsg = value;
				m_isHave_addfriendmsg = true;
			}
		}
		
		public bool has_loverName
		{
			get{ return m_isHave_loverName;}
		}
		public string loverName
		{
			get{ return m_loverName;}
			set{
				m_loverName = value;
				m_isHave_loverName = true;
			}
		}
		
		public bool has_loverGuid
		{
			get{ return m_isHave_loverGuid;}
		}
		/// <summary>
		/// Carried as a full 64-bit varint in both directions, with no cast.
		/// </summary>
		public ulong loverGuid
		{
			get{ return m_loverGuid;}
			set{
				m_loverGuid = value;
				m_isHave_loverGuid = true;
			}
		}
		
		public bool has_MasterMissionCount
		{
			get{ return m_isHave_MasterMissionCount;}
		}
		/// <summary>
		/// The last property; the readers accept it only when field 32 arrives with wire type
		/// varint.
		/// </summary>
		public int MasterMissionCount
		{
			get{ return m_MasterMissionCount;}
			set{
				m_MasterMissionCount = value;
				m_isHave_MasterMissionCount = true;
			}
		}
	}
}
