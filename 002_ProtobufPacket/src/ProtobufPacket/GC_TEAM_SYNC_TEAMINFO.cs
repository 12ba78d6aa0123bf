/*
 * Encodes and decodes one team-sync message in the protocol buffer wire format. The message has
 * four single int values (fields 1 to 4) and twenty-two repeated lists (fields 5 to 26). The
 * Deserialize families differ only in how they find where a message ends: at the end of the
 * stream, after a varint length prefix, or after a byte count the caller passes. Each one then
 * runs the same key-by-key dispatch into an instance, appending to its lists. Serialize writes the
 * fields back in field-number order with one key per list element, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Property setters are the only place any has flag is
 * raised.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Each value is a backing field paired with a bool that its setter raises. List fields start
	/// as empty lists, so a new instance can be appended to at once. The class itself does not
	/// check that the member lists have the same length.
	/// </summary>
	[Serializable]
	public class GC_TEAM_SYNC_TEAMINFO
	{
		/// <summary>
		/// The flag stays false until the teamID setter runs, and the decoders call that setter
		/// only when key byte 8 appears in the input.
		/// </summary>
		private bool m_isHave_teamID;
		private int m_teamID;
 
		private bool m_isHave_targetId;
		private int m_targetId;
 
		private bool m_isHave_minLevel;
		private int m_minLevel;
 
		private bool m_isHave_maxLevel;
		private int m_maxLevel;
 
		private bool m_isHave_memberGuid;
		/// <summary>
		/// Lists are created here, so the null checks in the Deserialize methods only take effect
		/// when a caller has assigned null through the property. These initializers do not raise
		/// m_isHave_memberGuid.
		/// </summary>
		private List<ulong> m_memberGuid = new List<ulong>();
 
		private bool m_isHave_memberName;
		/// <summary>
		/// Holds the strings decoded from field 6, one entry per occurrence of key byte 50.
		/// </summary>
		private List<string> m_memberName = new List<string>();
 
		private bool m_isHave_memberLevel;
		private List<int> m_memberLevel = new List<int>();
 
		private bool m_isHave_memberProf;
		private List<int> m_memberProf = new List<int>();
 
		private bool m_isHave_memberHP;
		private List<int> m_memberHP = new List<int>();
 
		private bool m_isHave_memberMaxHP;
		private List<int> m_memberMaxHP = new List<int>();
 
		private bool m_isHave_sceneclass;
		private List<int> m_sceneclass = new List<int>();
 
		private bool m_isHave_sceneinst;
		private List<int> m_sceneinst = new List<int>();
 
		private bool m_isHave_posX;
		/// <summary>
		/// Positions travel as 4-byte fixed32 floats rather than varints, which is why their keys
		/// end in wire type 5.
		/// </summary>
		private List<float> m_posX = new List<float>();
 
		private bool m_isHave_posZ;
		private List<float> m_posZ = new List<float>();
 
		private bool m_isHave_memberState;
		private List<int> m_memberState = new List<int>();
 
		private bool m_isHave_memberSex;
		private List<int> m_memberSex = new List<int>();
 
		private bool m_isHave_memberBodyId;
		private List<int> m_memberBodyId = new List<int>();
 
		private bool m_isHave_memberFaceId;
		private List<int> m_memberFaceId = new List<int>();
 
		private bool m_isHave_memberWeaponId;
		private List<int> m_memberWeaponId = new List<int>();
 
		private bool m_isHave_memberTalismanId;
		private List<int> m_memberTalismanId = new List<int>();
 
		private bool m_isHave_memberWeaponRefineVisual;
		private List<int> m_memberWeaponRefineVisual = new List<int>();
 
		private bool m_isHave_memberHairId;
		private List<int> m_memberHairId = new List<int>();
 
		private bool m_isHave_memberVipLevel;
		private List<int> m_memberVipLevel = new List<int>();
 
		private bool m_isHave_familyGuid;
		private List<ulong> m_familyGuid = new List<ulong>();
 
		private bool m_isHave_memberWeaponPolishvisual;
		private List<int> m_memberWeaponPolishvisual = new List<int>();
 
		private bool m_isHave_memberBodyColorVisual;
		private List<int> m_memberBodyColorVisual = new List<int>();

		/// <summary>
		/// Leaves every has flag false, every int at 0 and every list empty.
		/// </summary>
		public GC_TEAM_SYNC_TEAMINFO()
		{
		}
		
		/// <summary>
		/// Reads the whole stream as one message into a fresh instance. There is no length prefix,
		/// so nothing else may follow this message in the stream.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO Deserialize(Stream stream)
		{
			GC_TEAM_SYNC_TEAMINFO instance = new GC_TEAM_SYNC_TEAMINFO();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited, and
		/// stops at the end of that body, so later data in the stream is left unread.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_TEAM_SYNC_TEAMINFO instance = new GC_TEAM_SYNC_TEAMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, for when the size is known from an outer frame
		/// rather than from a prefix in the stream.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO DeserializeLength(Stream stream, int length)
		{
			GC_TEAM_SYNC_TEAMINFO instance = new GC_TEAM_SYNC_TEAMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the entire array must be exactly one message body
		/// with no prefix.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO Deserialize(byte[] buffer)
		{
			GC_TEAM_SYNC_TEAMINFO instance = new GC_TEAM_SYNC_TEAMINFO();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance. Scalars found in the buffer overwrite old values, and
		/// list items are appended after whatever the lists already hold, so reusing an instance
		/// without clearing it accumulates entries. The same object is returned.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO Deserialize(byte[] buffer, GC_TEAM_SYNC_TEAMINFO instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core decoder that reads key after key until ReadByte reports the end of the stream. The
		/// other whole-stream overloads all end up here.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO Deserialize(Stream stream, GC_TEAM_SYNC_TEAMINFO instance)
		{
			// The BinaryReader is used only for the two float fields. It reads the four
			// little-endian bytes of a fixed32 value from the same stream, so it shares one
			// position with the ProtocolParser calls.
			BinaryReader br = new BinaryReader(stream);
			// Restores any list a caller set to null, because the Add calls below need a list.
			// Assigning through the property also raises that list's has flag.
			if(instance.memberGuid == null)
				instance.memberGuid = new List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new List<string>();
			if(instance.memberLevel == null)
				instance.memberLevel = new List<int>();
			if(instance.memberProf == null)
				instance.memberProf = new List<int>();
			if(instance.memberHP == null)
				instance.memberHP = new List<int>();
			if(instance.memberMaxHP == null)
				instance.memberMaxHP = new List<int>();
			if(instance.sceneclass == null)
				instance.sceneclass = new List<int>();
			if(instance.sceneinst == null)
				instance.sceneinst = new List<int>();
			if(instance.posX == null)
				instance.posX = new List<float>();
			if(instance.posZ == null)
				instance.posZ = new List<float>();
			if(instance.memberState == null)
				instance.memberState = new List<int>();
			if(instance.memberSex == null)
				instance.memberSex = new List<int>();
			if(instance.memberBodyId == null)
				instance.memberBodyId = new List<int>();
			if(instance.memberFaceId == null)
				instance.memberFaceId = new List<int>();
			if(instance.memberWeaponId == null)
				instance.memberWeaponId = new List<int>();
			if(instance.memberTalismanId == null)
				instance.memberTalismanId = new List<int>();
			if(instance.memberWeaponRefineVisual == null)
				instance.memberWeaponRefineVisual = new List<int>();
			if(instance.memberHairId == null)
				instance.memberHairId = new List<int>();
			if(instance.memberVipLevel == null)
				instance.memberVipLevel = new List<int>();
			if(instance.familyGuid == null)
				instance.familyGuid = new List<ulong>();
			if(instance.memberWeaponPolishvisual == null)
				instance.memberWeaponPolishvisual = new List<int>();
			if(instance.memberBodyColorVisual == null)
				instance.memberBodyColorVisual = new List<int>();
			// A message has no terminator here, so reaching end of input between two fields is the
			// only normal way out of this loop.
			while (true)
			{
				// Keys of fields 1 to 15 fit in one byte as (field << 3) | wire type, so the
				// expected ones are matched directly without decoding a varint.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
 
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0. The value is read as 64 bits and cast to int,
					// which in the default unchecked context keeps the low 32 bits. A teamID of -1
					// written by Serialize as the 10-byte varint of 18446744073709551615 comes
					// back as -1, while a varint of 4294967301 comes back as 5.
					case 8:
						instance.teamID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// 40 is field 5 as a varint. Each occurrence appends one ulong, so
						// repeated fields arrive one key per element and the list order follows
						// the stream order.
						instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// 50 is field 6 with wire type 2, a length-delimited UTF-8 string.
					case 50:
						instance.memberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.memberLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.memberProf.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.memberHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.memberMaxHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sceneclass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.sceneinst.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// 109 is field 13 with wire type 5 (13 * 8 + 5), four raw bytes read as a
					// float rather than a varint. 117 below is field 14 in the same way.
					case 109:
						instance.posX.Add(br.ReadSingle());
						continue;
					case 117:
						instance.posZ.Add(br.ReadSingle());
						continue;
					// 120 is field 15, the last field number whose key still fits in one byte.
					case 120:
						instance.memberState.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Keys not matched above land here: two-byte keys of fields 16 and up, unknown
					// fields, and known fields sent with another wire type. For example,
					// memberLevel in packed form uses key byte 58 (7 * 8 + 2); it reaches the
					// inner default case and is skipped rather than added.
					default:
						// The first key byte has already been consumed, so it is handed to ReadKey
						// to finish the varint. For memberSex the bytes 128, 1 decode to 128,
						// which is field 16 with wire type 0.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is never valid in protocol buffers, so a zero key
							// means decoding has lost its place in the bytes.
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// Fields 16 to 26 are taken only as varints. Each case appends one
								// value to its list and continues with the next key.
								if(key.WireType == Wire.Varint)
								{
									instance.memberSex.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.memberFaceId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.memberTalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.memberHairId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.memberVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									// familyGuid keeps the full 64-bit value, unlike the int
									// lists, which are cut to their low 32 bits.
									instance.familyGuid.Add(ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponPolishvisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							// Fields this class does not know are passed over using the wire type
							// in their key, so messages carrying extra fields still decode.
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						// This break leaves the outer switch, and the while loop then reads the
						// next key.
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Same dispatch as the whole-stream decoder, bounded by a varint length prefix read first.
		/// The stream must support reading Position.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO DeserializeLengthDelimited(Stream stream, GC_TEAM_SYNC_TEAMINFO instance)
		{
			BinaryReader br = new BinaryReader(stream);
			if(instance.memberGuid == null)
				instance.memberGuid = new List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new List<string>();
			if(instance.memberLevel == null)
				instance.memberLevel = new List<int>();
			if(instance.memberProf == null)
				instance.memberProf = new List<int>();
			if(instance.memberHP == null)
				instance.memberHP = new List<int>();
			if(instance.memberMaxHP == null)
				instance.memberMaxHP = new List<int>();
			if(instance.sceneclass == null)
				instance.sceneclass = new List<int>();
			if(instance.sceneinst == null)
				instance.sceneinst = new List<int>();
			if(instance.posX == null)
				instance.posX = new List<float>();
			if(instance.posZ == null)
				instance.posZ = new List<float>();
			if(instance.memberState == null)
				instance.memberState = new List<int>();
			if(instance.memberSex == null)
				instance.memberSex = new List<int>();
			if(instance.memberBodyId == null)
				instance.memberBodyId = new List<int>();
			if(instance.memberFaceId == null)
				instance.memberFaceId = new List<int>();
			if(instance.memberWeaponId == null)
				instance.memberWeaponId = new List<int>();
			if(instance.memberTalismanId == null)
				instance.memberTalismanId = new List<int>();
			if(instance.memberWeaponRefineVisual == null)
				instance.memberWeaponRefineVisual = new List<int>();
			if(instance.memberHairId == null)
				instance.memberHairId = new List<int>();
			if(instance.memberVipLevel == null)
				instance.memberVipLevel = new List<int>();
			if(instance.familyGuid == null)
				instance.familyGuid = new List<ulong>();
			if(instance.memberWeaponPolishvisual == null)
				instance.memberWeaponPolishvisual = new List<int>();
			if(instance.memberBodyColorVisual == null)
				instance.memberBodyColorVisual = new List<int>();
			// The prefix counts body bytes only, so adding the position after the prefix gives the
			// absolute end. A prefix byte 5 read at position 0 leaves Position at 1 and sets the
			// end to 6.
			long pos = ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{
				// Unlike the whole-stream decoder, running out of input here is an error, since
				// the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException ();
				switch (keyByte)
				{
					case 8:
						instance.teamID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.memberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.memberLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.memberProf.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.memberHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.memberMaxHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sceneclass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.sceneinst.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 109:
						instance.posX.Add(br.ReadSingle());
						continue;
					case 117:
						instance.posZ.Add(br.ReadSingle());
						continue;
					case 120:
						instance.memberState.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.memberSex.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.memberFaceId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.memberTalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.memberHairId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.memberVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									instance.familyGuid.Add(ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponPolishvisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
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
			
			// The loop stops once Position reaches or passes the end. A last field whose value
			// runs past it, for example ending at 8 when the end is 6, is rejected here instead of
			// being returned.
			if (stream.Position != pos)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like DeserializeLengthDelimited, except that the caller gives the body length and
		/// no prefix is read.
		/// </summary>
		public static GC_TEAM_SYNC_TEAMINFO DeserializeLength(Stream stream, int length, GC_TEAM_SYNC_TEAMINFO instance)
		{
			BinaryReader br = new BinaryReader(stream);
			if(instance.memberGuid == null)
				instance.memberGuid = new List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new List<string>();
			if(instance.memberLevel == null)
				instance.memberLevel = new List<int>();
			if(instance.memberProf == null)
				instance.memberProf = new List<int>();
			if(instance.memberHP == null)
				instance.memberHP = new List<int>();
			if(instance.memberMaxHP == null)
				instance.memberMaxHP = new List<int>();
			if(instance.sceneclass == null)
				instance.sceneclass = new List<int>();
			if(instance.sceneinst == null)
				instance.sceneinst = new List<int>();
			if(instance.posX == null)
				instance.posX = new List<float>();
			if(instance.posZ == null)
				instance.posZ = new List<float>();
			if(instance.memberState == null)
				instance.memberState = new List<int>();
			if(instance.memberSex == null)
				instance.memberSex = new List<int>();
			if(instance.memberBodyId == null)
				instance.memberBodyId = new List<int>();
			if(instance.memberFaceId == null)
				instance.memberFaceId = new List<int>();
			if(instance.memberWeaponId == null)
				instance.memberWeaponId = new List<int>();
			if(instance.memberTalismanId == null)
				instance.memberTalismanId = new List<int>();
			if(instance.memberWeaponRefineVisual == null)
				instance.memberWeaponRefineVisual = new List<int>();
			if(instance.memberHairId == null)
				instance.memberHairId = new List<int>();
			if(instance.memberVipLevel == null)
				instance.memberVipLevel = new List<int>();
			if(instance.familyGuid == null)
				instance.familyGuid = new List<ulong>();
			if(instance.memberWeaponPolishvisual == null)
				instance.memberWeaponPolishvisual = new List<int>();
			if(instance.memberBodyColorVisual == null)
				instance.memberBodyColorVisual = new List<int>();
			// With Position 10 and length 20, the body spans positions 10 up to 30. A length of 0
			// reads nothing and returns the instance with only its null lists replaced.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting the end of the stream before the limit throws, because the caller's
				// length promised more bytes.
				if (keyByte == -1)
					throw new EndOfStreamException ();
				switch (keyByte)
				{
					case 8:
						instance.teamID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.minLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.memberGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 50:
						instance.memberName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.memberLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.memberProf.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.memberHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.memberMaxHP.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sceneclass.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.sceneinst.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 109:
						instance.posX.Add(br.ReadSingle());
						continue;
					case 117:
						instance.posZ.Add(br.ReadSingle());
						continue;
					case 120:
						instance.memberState.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.Varint)
								{
									instance.memberSex.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 17:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 18:
								if(key.WireType == Wire.Varint)
								{
									instance.memberFaceId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 19:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 20:
								if(key.WireType == Wire.Varint)
								{
									instance.memberTalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 21:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 22:
								if(key.WireType == Wire.Varint)
								{
									instance.memberHairId.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 23:
								if(key.WireType == Wire.Varint)
								{
									instance.memberVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 24:
								if(key.WireType == Wire.Varint)
								{
									instance.familyGuid.Add(ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 25:
								if(key.WireType == Wire.Varint)
								{
									instance.memberWeaponPolishvisual.Add((int)ProtocolParser.ReadUInt64(stream));
									continue;
								}
								break;
							case 26:
								if(key.WireType == Wire.Varint)
								{
									instance.memberBodyColorVisual.Add((int)ProtocolParser.ReadUInt64(stream));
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
			
			// A body whose last field overran the given length surfaces as an exception rather
			// than as a decoded instance.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes fields in ascending field number, with each list element under its own key (no
		/// packed form). Null lists are left out.
		/// </summary>
		public static void Serialize(Stream stream, GC_TEAM_SYNC_TEAMINFO instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);
			// Fields 1 to 4 are written whatever their has flags say. An instance whose teamID was
			// never set still emits the bytes 8, 0, and decoding that gives teamID 0 with
			// has_teamID true.
			stream.WriteByte(8);
			// Casting an int to ulong sign-extends, so negative values become 10-byte varints,
			// while values from 0 to 127 take one byte.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.teamID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.minLevel);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
			// A null list and an empty list both write nothing, so the reader cannot tell them
			// apart and ends up with an empty list either way.
			if(instance.memberGuid != null)
			{
				foreach(var item in instance.memberGuid)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, item);
				}
			}
			if(instance.memberName != null)
			{
				foreach(var item in instance.memberName)
				{
					// Key 50 marks the length-delimited form, and these UTF-8 bytes pair with
					// ProtocolParser.ReadString on the read side.
					stream.WriteByte(50);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if(instance.memberLevel != null)
			{
				foreach(var item in instance.memberLevel)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberProf != null)
			{
				foreach(var item in instance.memberProf)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberHP != null)
			{
				foreach(var item in instance.memberHP)
				{
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberMaxHP != null)
			{
				foreach(var item in instance.memberMaxHP)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.sceneclass != null)
			{
				foreach(var item in instance.sceneclass)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.sceneinst != null)
			{
				foreach(var item in instance.sceneinst)
				{
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.posX != null)
			{
				foreach(var item in instance.posX)
				{
					// Key 109 is followed by the four little-endian bytes from
					// BinaryWriter.Write(float), the fixed32 layout the decoder reads back with
					// ReadSingle.
					stream.WriteByte(109);
					bw.Write(item);
				}
			}
			if(instance.posZ != null)
			{
				foreach(var item in instance.posZ)
				{
					stream.WriteByte(117);
					bw.Write(item);
				}
			}
			if(instance.memberState != null)
			{
				foreach(var item in instance.memberState)
				{
					stream.WriteByte(120);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			// Fields 16 and up need two-byte varint keys. The bytes 128, 1 encode 128 = 16 * 8 +
			// 0, and each later list adds 8 to the first byte, up to 208, 1 for field 26.
			if(instance.memberSex != null)
			{
				foreach(var item in instance.memberSex)
				{
					stream.Write(new byte[]{128,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberBodyId != null)
			{
				foreach(var item in instance.memberBodyId)
				{
					stream.Write(new byte[]{136,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberFaceId != null)
			{
				foreach(var item in instance.memberFaceId)
				{
					stream.Write(new byte[]{144,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberWeaponId != null)
			{
				foreach(var item in instance.memberWeaponId)
				{
					stream.Write(new byte[]{152,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberTalismanId != null)
			{
				foreach(var item in instance.memberTalismanId)
				{
					stream.Write(new byte[]{160,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberWeaponRefineVisual != null)
			{
				foreach(var item in instance.memberWeaponRefineVisual)
				{
					stream.Write(new byte[]{168,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberHairId != null)
			{
				foreach(var item in instance.memberHairId)
				{
					stream.Write(new byte[]{176,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberVipLevel != null)
			{
				foreach(var item in instance.memberVipLevel)
				{
					stream.Write(new byte[]{184,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.familyGuid != null)
			{
				foreach(var item in instance.familyGuid)
				{
					// familyGuid values are already ulong, so no cast or sign extension happens
					// here.
					stream.Write(new byte[]{192,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, item);
				}
			}
			if(instance.memberWeaponPolishvisual != null)
			{
				foreach(var item in instance.memberWeaponPolishvisual)
				{
					stream.Write(new byte[]{200,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.memberBodyColorVisual != null)
			{
				foreach(var item in instance.memberBodyColorVisual)
				{
					stream.Write(new byte[]{208,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
		}
		/// <summary>
		/// Serializes into a fresh MemoryStream and copies its contents out. The result has no
		/// length prefix, which is the form Deserialize(byte[]) expects.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TEAM_SYNC_TEAMINFO instance)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is built in memory first because its byte count must be known before the prefix
		/// can be written. DeserializeLengthDelimited reads this exact layout back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_TEAM_SYNC_TEAMINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The length goes out as a varint, so a 300-byte body gets the two-byte prefix 172, 2
			// before its 300 bytes.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// Reports whether teamID has been assigned since construction. Nothing in the class clears
		/// it once set.
		/// </summary>
		public bool has_teamID
		{
			get{ return this.m_isHave_teamID;}
		}
		public int teamID
		{
			get{ return this.m_teamID;}
			// Each setter stores the value and raises its flag, even when the value is the default
			// 0.
			set
			{
				this.m_teamID = value;
				this.m_isHave_teamID = true;
			}
		}
		public bool has_targetId
		{
			get{ return this.m_isHave_targetId;}
		}
		public int targetId
		{
			get{ return this.m_targetId;}
			set
			{
				this.m_targetId = value;
				this.m_isHave_targetId = true;
			}
		}
		public bool has_minLevel
		{
			get{ return this.m_isHave_minLevel;}
		}
		public int minLevel
		{
			get{ return this.m_minLevel;}
			set
			{
				this.m_minLevel = value;
				this.m_isHave_minLevel = true;
			}
		}
		public bool has_maxLevel
		{
			get{ return this.m_isHave_maxLevel;}
		}
		public int maxLevel
		{
			get{ return this.m_maxLevel;}
			set
			{
				this.m_maxLevel = value;
				this.m_isHave_maxLevel = true;
			}
		}
		/// <summary>
		/// For lists this flag changes only when a whole list is assigned through the setter.
		/// Adding items leaves it as it was, and the decoders assign a list only when it was null.
		/// On a fresh instance, Count rather than this flag shows whether elements arrived.
		/// </summary>
		public bool has_memberGuid
		{
			get{ return this.m_isHave_memberGuid;}
		}
		public List<ulong> memberGuid
		{
			get{ return this.m_memberGuid;}
			// The list is kept by reference, so later changes to the caller's list also show up in
			// this message and in what Serialize writes.
			set
			{
				this.m_memberGuid = value;
				this.m_isHave_memberGuid = true;
			}
		}
		public bool has_memberName
		{
			get{ return this.m_isHave_memberName;}
		}
		public List<string> memberName
		{
			get{ return this.m_memberName;}
			set
			{
				this.m_memberName = value;
				this.m_isHave_memberName = true;
			}
		}
		public bool has_memberLevel
		{
			get{ return this.m_isHave_memberLevel;}
		}
		public List<int> memberLevel
		{
			get{ return this.m_memberLevel;}
			set
			{
				this.m_memberLevel = value;
				this.m_isHave_memberLevel = true;
			}
		}
		public bool has_memberProf
		{
			get{ return this.m_isHave_memberProf;}
		}
		public List<int> memberProf
		{
			get{ return this.m_memberProf;}
			set
			{
				this.m_memberProf = value;
				this.m_isHave_memberProf = true;
			}
		}
		public bool has_memberHP
		{
			get{ return this.m_isHave_memberHP;}
		}
		public List<int> memberHP
		{
			get{ return this.m_memberHP;}
			set
			{
				this.m_memberHP = value;
				this.m_isHave_memberHP = true;
			}
		}
		public bool has_memberMaxHP
		{
			get{ return this.m_isHave_memberMaxHP;}
		}
		public List<int> memberMaxHP
		{
			get{ return this.m_memberMaxHP;}
			set
			{
				this.m_memberMaxHP = value;
				this.m_isHave_memberMaxHP = true;
			}
		}
		public bool has_sceneclass
		{
			get{ return this.m_isHave_sceneclass;}
		}
		public List<int> sceneclass
		{
			get{ return this.m_sceneclass;}
			set
			{
				this.m_sceneclass = value;
				this.m_isHave_sceneclass = true;
			}
		}
		public bool has_sceneinst
		{
			get{ return this.m_isHave_sceneinst;}
		}
		public List<int> sceneinst
		{
			get{ return this.m_sceneinst;}
			set
			{
				this.m_sceneinst = value;
				this.m_isHave_sceneinst = true;
			}
		}
		public bool has_posX
		{
			get{ return this.m_isHave_posX;}
		}
		/// <summary>
		/// Decoded from and encoded as fixed32 floats under field 13. Nothing here ties its length
		/// to posZ or to the member lists.
		/// </summary>
		public List<float> posX
		{
			get{ return this.m_posX;}
			set
			{
				this.m_posX = value;
				this.m_isHave_posX = true;
			}
		}
		public bool has_posZ
		{
			get{ return this.m_isHave_posZ;}
		}
		public List<float> posZ
		{
			get{ return this.m_posZ;}
			set
			{
				this.m_posZ = value;
				this.m_isHave_posZ = true;
			}
		}
		public bool has_memberState
		{
			get{ return this.m_isHave_memberState;}
		}
		/// <summary>
		/// Field 15, the last list written with a single-byte key (120).
		/// </summary>
		public List<int> memberState
		{
			get{ return this.m_memberState;}
			set
			{
				this.m_memberState = value;
				this.m_isHave_memberState = true;
			}
		}
		public bool has_memberSex
		{
			get{ return this.m_isHave_memberSex;}
		}
		/// <summary>
		/// Field 16, the first list that uses a two-byte key, both when written and when matched in
		/// the decoder's default branch.
		/// </summary>
		public List<int> memberSex
		{
			get{ return this.m_memberSex;}
			set
			{
				this.m_memberSex = value;
				this.m_isHave_memberSex = true;
			}
		}
		public bool has_memberBodyId
		{
			get{ return this.m_isHave_memberBodyId;}
		}
		public List<int> memberBodyId
		{
			get{ return this.m_memberBodyId;}
			set
			{
				this.m_memberBodyId = value;
				this.m_isHave_memberBodyId = true;
			}
		}
		public bool has_memberFaceId
		{
			get{ return this.m_isHave_memberFaceId;}
		}
		public List<int> memberFaceId
		{
			get{ return this.m_memberFaceId;}
			set
			{
				this.m_memberFaceId = value;
				this.m_isHave_memberFaceId = true;
			}
		}
		public bool has_memberWeaponId
		{
			get{ return this.m_isHave_memberWeaponId;}
		}
		public List<int> memberWeaponId
		{
			get{ return this.m_memberWeaponId;}
			set
			{
				this.m_memberWeaponId = value;
				this.m_isHave_memberWeaponId = true;
			}
		}
		public bool has_memberTalismanId
		{
			get{ return this.m_isHave_memberTalismanId;}
		}
		public List<int> memberTalismanId
		{
			get{ return this.m_memberTalismanId;}
			set
			{
				this.m_memberTalismanId = value;
				this.m_isHave_memberTalismanId = true;
			}
		}
		public bool has_memberWeaponRefineVisual
		{
			get{ return this.m_isHave_memberWeaponRefineVisual;}
		}
		public List<int> memberWeaponRefineVisual
		{
			get{ return this.m_memberWeaponRefineVisual;}
			set
			{
				this.m_memberWeaponRefineVisual = value;
				this.m_isHave_memberWeaponRefineVisual = true;
			}
		}
		public bool has_memberHairId
		{
			get{ return this.m_isHave_memberHairId;}
		}
		public List<int> memberHairId
		{
			get{ return this.m_memberHairId;}
			set
			{
				this.m_memberHairId = value;
				this.m_isHave_memberHairId = true;
			}
		}
		public bool has_memberVipLevel
		{
			get{ return this.m_isHave_memberVipLevel;}
		}
		public List<int> memberVipLevel
		{
			get{ return this.m_memberVipLevel;}
			set
			{
				this.m_memberVipLevel = value;
				this.m_isHave_memberVipLevel = true;
			}
		}
		public bool has_familyGuid
		{
			get{ return this.m_isHave_familyGuid;}
		}
		/// <summary>
		/// Field 24, kept as ulong end to end with no narrowing cast on either side.
		/// </summary>
		public List<ulong> familyGuid
		{
			get{ return this.m_familyGuid;}
			set
			{
				this.m_familyGuid = value;
				this.m_isHave_familyGuid = true;
			}
		}
		public bool has_memberWeaponPolishvisual
		{
			get{ return this.m_isHave_memberWeaponPolishvisual;}
		}
		public List<int> memberWeaponPolishvisual
		{
			get{ return this.m_memberWeaponPolishvisual;}
			set
			{
				this.m_memberWeaponPolishvisual = value;
				this.m_isHave_memberWeaponPolishvisual = true;
			}
		}
		public bool has_memberBodyColorVisual
		{
			get{ return this.m_isHave_memberBodyColorVisual;}
		}
		/// <summary>
		/// Field 26, the highest field number this class reads or writes. Anything above it is
		/// skipped when decoding.
		/// </summary>
		public List<int> memberBodyColorVisual
		{
			get{ return this.m_memberBodyColorVisual;}
			set
			{
				this.m_memberBodyColorVisual = value;
				this.m_isHave_memberBodyColorVisual = true;
			}
		}
	}
	
}
