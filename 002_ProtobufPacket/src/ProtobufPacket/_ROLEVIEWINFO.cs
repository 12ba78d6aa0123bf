/*
 * Converts a role's 35 numbered fields to and from the protobuf wire format, and holds their
 * values. The values range from a 64-bit id and two strings to ints, one long and two floats. Each
 * value is paired with a presence flag that its setter turns on. The three Deserialize families
 * walk the stream one key at a time and assign through those setters. They stop at end of stream
 * or at a byte limit. Serialize writes all 35 fields in ascending field order, whatever the flags
 * say. The length-delimited pair frames that output with a varint byte count so the reader knows
 * where the message ends.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// The Serializable attribute only marks the type for .NET runtime serialization. The protobuf
	/// encoding is done by the static methods below, not by that attribute.
	/// </summary>
	[global::System.Serializable]
	public class _ROLEVIEWINFO
	{
		/// <summary>
		/// 角色的Guid
		/// </summary>
		private bool m_isHave_roleGuid;
		/// <summary>
		/// Every value field has an m_isHave_ flag beside it. The flag starts false and is set only
		/// by the matching property setter, including when a deserializer assigns a field. It is
		/// never reset, and Serialize ignores it.
		/// </summary>
		private ulong m_roleGuid;
		private bool m_isHave_profession;
		private int m_profession;
		/// <summary>
		/// 角色的等级
		/// </summary>
		private bool m_isHave_Level;
		private int m_Level;
		/// <summary>
		/// 角色的公会名称
		/// </summary>
		private bool m_isHave_GuildName;
		/// <summary>
		/// Stays null until assigned. Serialize throws if this or m_FamilyName is still null, so
		/// both strings must be set before writing.
		/// </summary>
		private string m_GuildName;
		private bool m_isHave_FamilyName;
		private string m_FamilyName;
		/// <summary>
		/// 当前血量
		/// </summary>
		private bool m_isHave_CurHp;
		private int m_CurHp;
		private bool m_isHave_MaxHp;
		private int m_MaxHp;
		private bool m_isHave_CurMP;
		private int m_CurMP;
		private bool m_isHave_MaxMp;
		private int m_MaxMp;
		private bool m_isHave_curExp;
		/// <summary>
		/// This is the only long field. It travels as a varint through a ulong cast in both
		/// directions, so negative values round-trip.
		/// </summary>
		private long m_curExp;
		private bool m_isHave_hprecover;
		private int m_hprecover;
		private bool m_isHave_mprecover;
		private int m_mprecover;
		private bool m_isHave_attack;
		private int m_attack;
		private bool m_isHave_defense;
		private int m_defense;
		private bool m_isHave_hit;
		private int m_hit;
		private bool m_isHave_dodge;
		private int m_dodge;
		private bool m_isHave_critical;
		private int m_critical;
		private bool m_isHave_decritical;
		private int m_decritical;
		private bool m_isHave_cridamageadd;
		private int m_cridamageadd;
		private bool m_isHave_cridamagedec;
		private int m_cridamagedec;
		private bool m_isHave_dizzyattack;
		private int m_dizzyattack;
		private bool m_isHave_charmattack;
		private int m_charmattack;
		private bool m_isHave_lethargyattack;
		private int m_lethargyattack;
		private bool m_isHave_haltattcak;
		private int m_haltattcak;
		private bool m_isHave_weakattack;
		private int m_weakattack;
		private bool m_isHave_dizzydef;
		private int m_dizzydef;
		private bool m_isHave_charmdef;
		private int m_charmdef;
		private bool m_isHave_lethargydef;
		private int m_lethargydef;
		private bool m_isHave_haltdef;
		private int m_haltdef;
		private bool m_isHave_weakdef;
		private int m_weakdef;
		private bool m_isHave_combatValue;
		private int m_combatValue;
		private bool m_isHave_ServerLevel;
		private int m_ServerLevel;
		private bool m_isHave_ServerLevelBonus;
		/// <summary>
		/// This and m_ServerLevelReduction are the two floats. They use the 4-byte Fixed32 wire
		/// type instead of a varint.
		/// </summary>
		private float m_ServerLevelBonus;
		private bool m_isHave_ServerLevelReduction;
		private float m_ServerLevelReduction;
		/// <summary>
		/// Pk杀人数
		/// </summary>
		private bool m_isHave_PkKillNum;
		private int m_PkKillNum;
		/// <summary>
		/// A new instance has every number at zero, both strings null and every has_ flag false.
		/// </summary>
		public _ROLEVIEWINFO() {}
	
		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold exactly one
		/// message and nothing after it.
		/// </summary>
		public static _ROLEVIEWINFO Deserialize(global::System.IO.Stream stream)
		{
			_ROLEVIEWINFO instance = new _ROLEVIEWINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the fields and stops at that boundary. This is the
		/// form SerializeLengthDelimited writes.
		/// </summary>
		public static _ROLEVIEWINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_ROLEVIEWINFO instance = new _ROLEVIEWINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the message size from their own framing, so no length
		/// prefix is read from the stream.
		/// </summary>
		public static _ROLEVIEWINFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_ROLEVIEWINFO instance = new _ROLEVIEWINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the end of the array is the end of the message.
		/// </summary>
		public static _ROLEVIEWINFO Deserialize(byte[] buffer)
		{
			_ROLEVIEWINFO instance = new _ROLEVIEWINFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one. Fields absent from the buffer keep their
		/// earlier values and flags, so this merges into existing state.
		/// </summary>
		public static _ROLEVIEWINFO Deserialize(byte[] buffer, _ROLEVIEWINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Core reader that the wrapper overloads share. Each iteration reads one key and then that
		/// field's value. A field that appears twice ends with its last value, and the instance is
		/// returned once the stream is exhausted.
		/// </summary>
		public static _ROLEVIEWINFO Deserialize(global::System.IO.Stream stream, _ROLEVIEWINFO instance)
		{
			// Used only to read the two float fields. It is never disposed, so the stream is not
			// closed by it.
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);

			while (true)
			{
				// Reads the first byte of the field key. In protobuf a key is (field number << 3)
				// | wire type, encoded as a varint.
				int keyByte = stream.ReadByte();

				// ReadByte returns -1 only at end of stream, which is the normal end of an
				// unbounded message.
				if (keyByte == -1)
				{
					break;
				}

				// Fields 1 to 15 with their expected wire type fit in one key byte, so they are
				// matched directly without decoding a key. Any other byte goes to the default
				// branch.
				switch (keyByte)
				{
					// 8 is (1 << 3) | 0, field 1 as a varint. Likewise 16 is field 2, 24 is field
					// 3, and so on in steps of 8.
					case 8:
						instance.roleGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits.
						// A negative int written as a 10-byte sign-extended varint comes back
						// intact; for example -1 is all ones and truncates back to -1.
						instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 is (4 << 3) | 2, field 4 with the length-delimited wire type. ReadString
					// reads a byte count and then that many UTF-8 bytes.
					case 34:
						instance.GuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// 42 is (5 << 3) | 2, field 5 as a length-delimited string.
					case 42:
						instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						// Cast to long rather than int, so all 64 bits of the varint are kept.
						instance.curExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.hprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.mprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.defense = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// 120 is (15 << 3) | 0, the largest key that fits in one byte. Higher field
					// numbers need a second key byte.
					case 120:
						instance.hit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Reached for multi-byte keys (fields 16 and up) and for a low field arriving
					// with an unexpected wire type. For example, byte 9 is field 1 as Fixed64.
					default:
						// The first key byte has already been consumed, so it is passed in and
						// ReadKey reads any remaining key bytes to build the field number and wire
						// type.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid in protobuf, so a zero key signals
							// corrupt or misaligned input.
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16 arrives as the two key bytes 128 and 1, because 16 << 3 =
							// 128 needs two varint bytes. It is read only when the wire type is
							// Varint.
							case 16:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dodge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 17:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.critical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 18:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.decritical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 19:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamageadd = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 20:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamagedec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 21:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 22:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 23:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 24:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltattcak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 25:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 26:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 27:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 28:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 29:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 30:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 31:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.combatValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							// Field 32's key is 256, encoded as the bytes 128 and 2.
							case 32:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.ServerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							// Fixed32 means exactly 4 bytes. ReadSingle interprets them as a
							// little-endian IEEE float, matching the BinaryWriter output in
							// Serialize.
							case 33:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelBonus = br.ReadSingle(); continue; } 	break;
							}
							
							case 34:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelReduction = br.ReadSingle(); continue; } 	break;
							}
							
							case 35:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.PkKillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							// A field number this reader does not know is skipped by its wire
							// type, so messages with extra fields still parse.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						// This break leaves only the outer switch, so the while loop goes on to
						// the next key. Only the end-of-stream test stops the loop.
						break;
				}
			}
			
			// Assigned fields have their has_ flags set. Fields absent from the input are left as
			// they were.
			return instance;
		}
	
		/// <summary>
		/// Same dispatch as the unbounded reader. The difference is that it stops at a byte limit
		/// taken from a varint prefix, so several messages can follow each other in one stream.
		/// </summary>
		public static _ROLEVIEWINFO DeserializeLengthDelimited(global::System.IO.Stream stream, _ROLEVIEWINFO instance)
		{
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);

			// Reads the message's byte count, which SerializeLengthDelimited writes as a varint
			// before the body.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The limit is measured from the position after the prefix, so the stream must support
			// Position. For example, a one-byte prefix of 5 read at position 0 leaves Position at
			// 1 and sets the limit to 6.
			long limit = stream.Position + length;
			
			while (true)
			{
				// The limit is checked before each key, so a message ends cleanly only on a field
				// boundary.
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit means every prefixed byte was consumed as whole
					// fields.
					if (stream.Position == limit)
					{
						break;
					}
					
					// Going past the limit means the last field's value ran beyond the declared
					// length, so the prefix and the body disagree.
					throw new global::System.InvalidOperationException("Read past max limit");									
				}				

				// Within the limit, running out of data means the stream is shorter than its
				// prefix claimed.
				int keyByte = stream.ReadByte();

				if (keyByte == -1)
				{
					// Unlike the unbounded reader, end of stream is an error here, because the
					// limit has not been reached.
					throw new global::System.IO.EndOfStreamException();
				}

				// The key dispatch from here on mirrors the unbounded reader case for case, so a
				// field added there must also be added here and in DeserializeLength.
				switch (keyByte)
				{
					case 8:
						instance.roleGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.GuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.curExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.hprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.mprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.defense = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.hit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Multi-byte keys are decoded the same way as in the unbounded reader.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dodge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 17:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.critical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 18:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.decritical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 19:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamageadd = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 20:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamagedec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 21:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 22:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 23:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 24:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltattcak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 25:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 26:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 27:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 28:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 29:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 30:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 31:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.combatValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 32:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.ServerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 33:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelBonus = br.ReadSingle(); continue; } 	break;
							}
							
							case 34:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelReduction = br.ReadSingle(); continue; } 	break;
							}
							
							case 35:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.PkKillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							// Unknown fields are skipped, and the limit check then catches any
							// skipped value that overran the message.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, except the caller supplies the byte
		/// count and no prefix is read.
		/// </summary>
		public static _ROLEVIEWINFO DeserializeLength(global::System.IO.Stream stream, int length, _ROLEVIEWINFO instance)
		{
			System.IO.BinaryReader br = new System.IO.BinaryReader(stream);

			// The limit is measured from the current position. A length of 0 ends at once with no
			// fields read, and a negative length makes the first check throw.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					
					throw new global::System.InvalidOperationException("Read past max limit");									
				}				

				// End of stream before the limit throws, just as in the prefixed reader.
				int keyByte = stream.ReadByte();

				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.roleGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.GuildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.FamilyName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.MaxHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.MaxMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.curExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.hprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.mprecover = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.attack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.defense = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.hit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Same multi-byte key handling as the other two readers.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dodge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 17:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.critical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 18:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.decritical = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 19:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamageadd = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 20:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.cridamagedec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 21:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 22:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 23:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargyattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 24:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltattcak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 25:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakattack = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 26:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.dizzydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 27:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.charmdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 28:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.lethargydef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 29:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.haltdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 30:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.weakdef = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 31:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.combatValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 32:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.ServerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							case 33:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelBonus = br.ReadSingle(); continue; } 	break;
							}
							
							case 34:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Fixed32) { instance.ServerLevelReduction = br.ReadSingle(); continue; } 	break;
							}
							
							case 35:
							{if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint) { instance.PkKillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream); continue; } 	break;
							}
							
							// Unknown fields are skipped here as in the other readers.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			// The stream is left at the limit, ready for whatever follows the message.
			return instance;
		}
		
		/// <summary>
		/// Writes all 35 fields in ascending field order, each as a hard-coded key followed by its
		/// value. Fields never set are written as zero, and their has_ flags are not consulted. No
		/// length prefix is written.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _ROLEVIEWINFO instance)
		{
			// Used only to write the two float fields. It is not disposed, so the stream stays
			// open.
			System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
			// Key 8 is field 1 with the varint wire type, the same byte the readers match in their
			// first case.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.roleGuid);
			stream.WriteByte(16);
			// The int is cast to ulong, so a negative value is sign-extended into a 10-byte
			// varint. The readers truncate it back to the same int.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.profession));
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.Level));
			// This null check comes after fields 1 to 3 have been written. A null GuildName
			// therefore leaves a partial message in the stream before the exception.
			if(instance.GuildName == null)
				throw new global::System.ArgumentNullException("GuildName", "Required by proto specification.");
			
			stream.WriteByte(34);
			// The string is encoded as UTF-8 and written with a varint byte count, the form
			// ReadString expects under key 34.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.GuildName));
			// A null FamilyName also throws after the earlier fields, including GuildName, are
			// already written.
			if(instance.FamilyName == null)
				throw new global::System.ArgumentNullException("FamilyName", "Required by proto specification.");
			
			stream.WriteByte(42);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.FamilyName));
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CurHp));
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.MaxHp));
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CurMP));
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.MaxMp));
			stream.WriteByte(80);
			// The long goes through ulong so that all 64 bits are written, matching the long cast
			// in the readers.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.curExp));
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.hprecover));
			stream.WriteByte(96);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.mprecover));
			stream.WriteByte(104);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.attack));
			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.defense));
			stream.WriteByte(120);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.hit));
			// Fields 16 to 31 use two-byte keys. Here 128 and 1 encode 16 << 3 | 0, field 16 as a
			// varint.
			stream.WriteByte(128);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.dodge));
			stream.WriteByte(136);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.critical));
			stream.WriteByte(144);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.decritical));
			stream.WriteByte(152);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.cridamageadd));
			stream.WriteByte(160);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.cridamagedec));
			stream.WriteByte(168);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.dizzyattack));
			stream.WriteByte(176);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.charmattack));
			stream.WriteByte(184);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.lethargyattack));
			stream.WriteByte(192);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.haltattcak));
			stream.WriteByte(200);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.weakattack));
			stream.WriteByte(208);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.dizzydef));
			stream.WriteByte(216);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.charmdef));
			stream.WriteByte(224);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.lethargydef));
			stream.WriteByte(232);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.haltdef));
			stream.WriteByte(240);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.weakdef));
			// 248 and 1 encode 31 << 3 = 248, field 31, the last field whose key ends in 1.
			stream.WriteByte(248);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.combatValue));
			// From field 32 on, the second key byte becomes 2. 128 and 2 encode 256, which is 32
			// << 3.
			stream.WriteByte(128);
			stream.WriteByte(2);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.ServerLevel));
			// 141 and 2 encode 269, which is (33 << 3) | 5, field 33 with the Fixed32 wire type
			// that the reader requires for ServerLevelBonus.
			stream.WriteByte(141);
			stream.WriteByte(2);
			// BinaryWriter writes the float as 4 little-endian bytes, matching ReadSingle on the
			// reading side.
			bw.Write(instance.ServerLevelBonus);
			// 149 and 2 encode 277, which is (34 << 3) | 5, field 34 as Fixed32.
			stream.WriteByte(149);
			stream.WriteByte(2);
			bw.Write(instance.ServerLevelReduction);
			// 152 and 2 encode 280, which is 35 << 3, field 35 as a varint and the last field
			// written.
			stream.WriteByte(152);
			stream.WriteByte(2);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.PkKillNum));
		}
		
		/// <summary>
		/// Serializes into a MemoryStream and returns a copy of its contents. Any exception from
		/// Serialize propagates out of this method.
		/// </summary>
		public static byte[] SerializeToBytes(_ROLEVIEWINFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the message with a varint byte count in front, which is the form
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ROLEVIEWINFO instance)
		{
			// The message is serialized to a buffer first because its length must be known before
			// the prefix can be written.
			byte[] buffer = _ROLEVIEWINFO.SerializeToBytes(instance);
			// The prefix is the varint byte count of the body alone, not counting the prefix
			// itself.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    	
		/// <summary>
		/// Each has_ property reports whether the value's setter has ever run, either from caller
		/// code or from a deserializer. It stays false for fields never set.
		/// </summary>
		public bool has_roleGuid
		{
		   	get{ return m_isHave_roleGuid; }
		}
		///<summary>
		/// 角色的Guid
		///</summary>
		public ulong roleGuid
		{
			get{ return m_roleGuid; }
			// Every setter stores the value and sets the presence flag. No shown member clears a
			// flag, so it stays true for the life of the instance.
			set{ m_roleGuid = value;m_isHave_roleGuid = true; }
		}
    	
		public bool has_profession
		{
		   	get{ return m_isHave_profession; }
		}
		public int profession
		{
			get{ return m_profession; }
			set{ m_profession = value;m_isHave_profession = true; }
		}
    	
		public bool has_Level
		{
		   	get{ return m_isHave_Level; }
		}
		///<summary>
		/// 角色的等级
		///</summary>
		public int Level
		{
			get{ return m_Level; }
			set{ m_Level = value;m_isHave_Level = true; }
		}
    	
		public bool has_GuildName
		{
		   	get{ return m_isHave_GuildName; }
		}
		///<summary>
		/// 角色的公会名称
		///</summary>
		public string GuildName
		{
			get{ return m_GuildName; }
			// Assigning null still sets has_GuildName to true, and Serialize would then throw on
			// the null.
			set{ m_GuildName = value;m_isHave_GuildName = true; }
		}
    	
		public bool has_FamilyName
		{
		   	get{ return m_isHave_FamilyName; }
		}
		public string FamilyName
		{
			get{ return m_FamilyName; }
			// As with GuildName, a null assignment counts as present but cannot be serialized.
			set{ m_FamilyName = value;m_isHave_FamilyName = true; }
		}
    	
		public bool has_CurHp
		{
		   	get{ return m_isHave_CurHp; }
		}
		///<summary>
		/// 当前血量
		///</summary>
		public int CurHp
		{
			get{ return m_CurHp; }
			set{ m_CurHp = value;m_isHave_CurHp = true; }
		}
    	
		public bool has_MaxHp
		{
		   	get{ return m_isHave_MaxHp; }
		}
		public int MaxHp
		{
			get{ return m_MaxHp; }
			set{ m_MaxHp = value;m_isHave_MaxHp = true; }
		}
    	
		public bool has_CurMP
		{
		   	get{ return m_isHave_CurMP; }
		}
		public int CurMP
		{
			get{ return m_CurMP; }
			set{ m_CurMP = value;m_isHave_CurMP = true; }
		}
    	
		public bool has_MaxMp
		{
		   	get{ return m_isHave_MaxMp; }
		}
		public int MaxMp
		{
			get{ return m_MaxMp; }
			set{ m_MaxMp = value;m_isHave_MaxMp = true; }
		}
    	
		public bool has_curExp
		{
		   	get{ return m_isHave_curExp; }
		}
		public long curExp
		{
			get{ return m_curExp; }
			set{ m_curExp = value;m_isHave_curExp = true; }
		}
    	
		public bool has_hprecover
		{
		   	get{ return m_isHave_hprecover; }
		}
		public int hprecover
		{
			get{ return m_hprecover; }
			set{ m_hprecover = value;m_isHave_hprecover = true; }
		}
    	
		public bool has_mprecover
		{
		   	get{ return m_isHave_mprecover; }
		}
		public int mprecover
		{
			get{ return m_mprecover; }
			set{ m_mprecover = value;m_isHave_mprecover = true; }
		}
    	
		public bool has_attack
		{
		   	get{ return m_isHave_attack; }
		}
		public int attack
		{
			get{ return m_attack; }
			set{ m_attack = value;m_isHave_attack = true; }
		}
    	
		public bool has_defense
		{
		   	get{ return m_isHave_defense; }
		}
		public int defense
		{
			get{ return m_defense; }
			set{ m_defense = value;m_isHave_defense = true; }
		}
    	
		public bool has_hit
		{
		   	get{ return m_isHave_hit; }
		}
		public int hit
		{
			get{ return m_hit; }
			set{ m_hit = value;m_isHave_hit = true; }
		}
    	
		public bool has_dodge
		{
		   	get{ return m_isHave_dodge; }
		}
		public int dodge
		{
			get{ return m_dodge; }
			set{ m_dodge = value;m_isHave_dodge = true; }
		}
    	
		public bool has_critical
		{
		   	get{ return m_isHave_critical; }
		}
		public int critical
		{
			get{ return m_critical; }
			set{ m_critical = value;m_isHave_critical = true; }
		}
    	
		public bool has_decritical
		{
		   	get{ return m_isHave_decritical; }
		}
		public int decritical
		{
			get{ return m_decritical; }
			set{ m_decritical = value;m_isHave_decritical = true; }
		}
    	
		public bool has_cridamageadd
		{
		   	get{ return m_isHave_cridamageadd; }
		}
		public int cridamageadd
		{
			get{ return m_cridamageadd; }
			set{ m_cridamageadd = value;m_isHave_cridamageadd = true; }
		}
    	
		public bool has_cridamagedec
		{
		   	get{ return m_isHave_cridamagedec; }
		}
		public int cridamagedec
		{
			get{ return m_cridamagedec; }
			set{ m_cridamagedec = value;m_isHave_cridamagedec = true; }
		}
    	
		public bool has_dizzyattack
		{
		   	get{ return m_isHave_dizzyattack; }
		}
		public int dizzyattack
		{
			get{ return m_dizzyattack; }
			set{ m_dizzyattack = value;m_isHave_dizzyattack = true; }
		}
    	
		public bool has_charmattack
		{
		   	get{ return m_isHave_charmattack; }
		}
		public int charmattack
		{
			get{ return m_charmattack; }
			set{ m_charmattack = value;m_isHave_charmattack = true; }
		}
    	
		public bool has_lethargyattack
		{
		   	get{ return m_isHave_lethargyattack; }
		}
		public int lethargyattack
		{
			get{ return m_lethargyattack; }
			set{ m_lethargyattack = value;m_isHave_lethargyattack = true; }
		}
    	
		public bool has_haltattcak
		{
		   	get{ return m_isHave_haltattcak; }
		}
		public int haltattcak
		{
			get{ return m_haltattcak; }
			set{ m_haltattcak = value;m_isHave_haltattcak = true; }
		}
    	
		public bool has_weakattack
		{
		   	get{ return m_isHave_weakattack; }
		}
		public int weakattack
		{
			get{ return m_weakattack; }
			set{ m_weakattack = value;m_isHave_weakattack = true; }
		}
    	
		public bool has_dizzydef
		{
		   	get{ return m_isHave_dizzydef; }
		}
		public int dizzydef
		{
			get{ return m_dizzydef; }
			set{ m_dizzydef = value;m_isHave_dizzydef = true; }
		}
    	
		public bool has_charmdef
		{
		   	get{ return m_isHave_charmdef; }
		}
		public int charmdef
		{
			get{ return m_charmdef; }
			set{ m_charmdef = value;m_isHave_charmdef = true; }
		}
    	
		public bool has_lethargydef
		{
		   	get{ return m_isHave_lethargydef; }
		}
		public int lethargydef
		{
			get{ return m_lethargydef; }
			set{ m_lethargydef = value;m_isHave_lethargydef = true; }
		}
    	
		public bool has_haltdef
		{
		   	get{ return m_isHave_haltdef; }
		}
		public int haltdef
		{
			get{ return m_haltdef; }
			set{ m_haltdef = value;m_isHave_haltdef = true; }
		}
    	
		public bool has_weakdef
		{
		   	get{ return m_isHave_weakdef; }
		}
		public int weakdef
		{
			get{ return m_weakdef; }
			set{ m_weakdef = value;m_isHave_weakdef = true; }
		}
    	
		public bool has_combatValue
		{
		   	get{ return m_isHave_combatValue; }
		}
		public int combatValue
		{
			get{ return m_combatValue; }
			set{ m_combatValue = value;m_isHave_combatValue = true; }
		}
    	
		public bool has_ServerLevel
		{
		   	get{ return m_isHave_ServerLevel; }
		}
		public int ServerLevel
		{
			get{ return m_ServerLevel; }
			set{ m_ServerLevel = value;m_isHave_ServerLevel = true; }
		}
    	
		public bool has_ServerLevelBonus
		{
		   	get{ return m_isHave_ServerLevelBonus; }
		}
		public float ServerLevelBonus
		{
			get{ return m_ServerLevelBonus; }
			// Any float is accepted, including NaN. Serialize writes its 4 raw bytes.
			set{ m_ServerLevelBonus = value;m_isHave_ServerLevelBonus = true; }
		}
    	
		public bool has_ServerLevelReduction
		{
		   	get{ return m_isHave_ServerLevelReduction; }
		}
		public float ServerLevelReduction
		{
			get{ return m_ServerLevelReduction; }
			// Stored and written as a 4-byte float, just like ServerLevelBonus.
			set{ m_ServerLevelReduction = value;m_isHave_ServerLevelReduction = true; }
		}
    	
		public bool has_PkKillNum
		{
		   	get{ return m_isHave_PkKillNum; }
		}
		///<summary>
		/// Pk杀人数
		///</summary>
		public int PkKillNum
		{
			get{ return m_PkKillNum; }
			// This is the last field Serialize writes, as field 35 under the two-byte key 152 and
			// 2.
			set{ m_PkKillNum = value;m_isHave_PkKillNum = true; }
		}
    }
}
