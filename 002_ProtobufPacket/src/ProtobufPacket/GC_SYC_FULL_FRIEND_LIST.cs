/*
 * Reads and writes one protocol-buffers message of 29 repeated fields, using SilentOrbit's
 * ProtocolParser for varints, strings and multi-byte keys. Each field is its own list, and nothing
 * in the code ties their lengths together. Every reader runs the same loop: it reads a key,
 * appends the decoded value to the matching list and skips unknown fields. The readers differ only
 * in where they stop: at end of stream, at a length prefix, or after a length the caller gives.
 * Serialize writes the lists in field-number order, and the length-delimited writer buffers the
 * whole message first so its size can go in front. The has_ flags change only when a property
 * setter runs.
 */
#pragma warning disable 1591, 0612, 0618
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
namespace ProtobufPacket
{

	/// <summary>
	/// Holds one list per field. Fields 1 to 15 fit their key in one byte and fields 16 to 29 need
	/// two bytes, which is why the readers and the writer handle the two groups differently.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYC_FULL_FRIEND_LIST
	{
		/// <summary>
		/// Each m_isHave_ flag turns true only in its property's setter. Field initializers and Add
		/// calls leave it false, so decoding into a fresh instance fills the lists while every flag
		/// stays false.
		/// </summary>
		private bool m_isHave_guid;
		/// <summary>
		/// Lists start empty rather than null, so decoding into a new instance can Add at once
		/// without the null checks ever firing. A caller can still assign null through the
		/// property.
		/// </summary>
		private System.Collections.Generic.List<ulong> m_guid = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_Name;
		private System.Collections.Generic.List<string> m_Name = new System.Collections.Generic.List<string>();
		private bool m_isHave_Level;
		private System.Collections.Generic.List<int> m_Level = new System.Collections.Generic.List<int>();
		private bool m_isHave_Prof;
		private System.Collections.Generic.List<int> m_Prof = new System.Collections.Generic.List<int>();
		private bool m_isHave_Combat;
		private System.Collections.Generic.List<int> m_Combat = new System.Collections.Generic.List<int>();
		private bool m_isHave_State;
		private System.Collections.Generic.List<int> m_State = new System.Collections.Generic.List<int>();
		private bool m_isHave_TimeInfo;
		private System.Collections.Generic.List<uint> m_TimeInfo = new System.Collections.Generic.List<uint>();
		private bool m_isHave_RelationPoint;
		private System.Collections.Generic.List<int> m_RelationPoint = new System.Collections.Generic.List<int>();
		private bool m_isHave_LittleHeadPicName;
		private System.Collections.Generic.List<string> m_LittleHeadPicName = new System.Collections.Generic.List<string>();
		private bool m_isHave_MediumHeadPicName;
		private System.Collections.Generic.List<string> m_MediumHeadPicName = new System.Collections.Generic.List<string>();
		private bool m_isHave_LargeHeadPicName;
		private System.Collections.Generic.List<string> m_LargeHeadPicName = new System.Collections.Generic.List<string>();
		private bool m_isHave_VoiceSignName;
		private System.Collections.Generic.List<string> m_VoiceSignName = new System.Collections.Generic.List<string>();
		private bool m_isHave_TextSign;
		private System.Collections.Generic.List<string> m_TextSign = new System.Collections.Generic.List<string>();
		private bool m_isHave_Sex;
		private System.Collections.Generic.List<int> m_Sex = new System.Collections.Generic.List<int>();
		private bool m_isHave_Birthday;
		private System.Collections.Generic.List<string> m_Birthday = new System.Collections.Generic.List<string>();
		private bool m_isHave_PersonalLocation;
		private System.Collections.Generic.List<string> m_PersonalLocation = new System.Collections.Generic.List<string>();
		private bool m_isHave_Viplevel;
		private System.Collections.Generic.List<int> m_Viplevel = new System.Collections.Generic.List<int>();
		private bool m_isHave_DelFriendTime;
		private System.Collections.Generic.List<uint> m_DelFriendTime = new System.Collections.Generic.List<uint>();
		private bool m_isHave_BodyId;
		private System.Collections.Generic.List<int> m_BodyId = new System.Collections.Generic.List<int>();
		private bool m_isHave_FaceId;
		private System.Collections.Generic.List<int> m_FaceId = new System.Collections.Generic.List<int>();
		private bool m_isHave_WeaponId;
		private System.Collections.Generic.List<int> m_WeaponId = new System.Collections.Generic.List<int>();
		private bool m_isHave_TalismanId;
		private System.Collections.Generic.List<int> m_TalismanId = new System.Collections.Generic.List<int>();
		private bool m_isHave_PlayerSex;
		private System.Collections.Generic.List<int> m_PlayerSex = new System.Collections.Generic.List<int>();
		private bool m_isHave_WeaponRefineVisual;
		private System.Collections.Generic.List<int> m_WeaponRefineVisual = new System.Collections.Generic.List<int>();
		private bool m_isHave_HairId;
		private System.Collections.Generic.List<int> m_HairId = new System.Collections.Generic.List<int>();
		private bool m_isHave_rewardstatus;
		/// <summary>
		/// Holds nested messages, each decoded and encoded by _FRIENDREWARDSTATUS inside its own
		/// length-prefixed value.
		/// </summary>
		private System.Collections.Generic.List<_FRIENDREWARDSTATUS> m_rewardstatus = new System.Collections.Generic.List<_FRIENDREWARDSTATUS>();
		private bool m_isHave_loverName;
		private System.Collections.Generic.List<string> m_loverName = new System.Collections.Generic.List<string>();
		private bool m_isHave_loverGuid;
		private System.Collections.Generic.List<ulong> m_loverGuid = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_MasterMissionCount;
		private System.Collections.Generic.List<int> m_MasterMissionCount = new System.Collections.Generic.List<int>();
		
		/// <summary>
		/// Leaves every list empty and every has_ flag false. The field initializers do all the
		/// setup.
		/// </summary>
		public GC_SYC_FULL_FRIEND_LIST()
		{
		}
		
		/// <summary>
		/// Decodes until the stream ends, so the message must be the last thing in the stream. No
		/// length bounds this read.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST Deserialize(Stream stream)
		{
			GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message and stops at that boundary, leaving any
		/// later data in the stream unread.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST DeserializeLengthDelimited(Stream stream)
		{
			GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the byte count, for example from an outer frame. Reads
		/// exactly length bytes from the current position.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST DeserializeLength(Stream stream, int length)
		{
			GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
			
		/// <summary>
		/// Wraps the whole array in a MemoryStream and decodes to its end. The array must hold
		/// exactly one message with no length prefix.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST Deserialize(byte[] buffer)
		{
			GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Appends into the given instance rather than replacing its lists, so values already there
		/// stay in front of the decoded ones. Clear the lists first to reuse an instance.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST Deserialize(byte[] buffer, GC_SYC_FULL_FRIEND_LIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// The core unbounded decoder that Deserialize(Stream) and both byte-array overloads funnel
		/// into. It appends to the instance's lists and returns that same instance.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST Deserialize(Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
		{
			// A caller-supplied instance may have had a list set to null through its property, so
			// each null list is recreated before any Add. Assigning through the setter here also
			// marks that field's has_ flag.
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Combat == null)
				instance.Combat = new List<int>();
			if(instance.State == null)
				instance.State = new List<int>();
			if(instance.TimeInfo == null)
				instance.TimeInfo = new List<uint>();
			if(instance.RelationPoint == null)
				instance.RelationPoint = new List<int>();
			if(instance.LittleHeadPicName == null)
				instance.LittleHeadPicName = new List<string>();
			if(instance.MediumHeadPicName == null)
				instance.MediumHeadPicName = new List<string>();
			if(instance.LargeHeadPicName == null)
				instance.LargeHeadPicName = new List<string>();
			if(instance.VoiceSignName == null)
				instance.VoiceSignName = new List<string>();
			if(instance.TextSign == null)
				instance.TextSign = new List<string>();
			if(instance.Sex == null)
				instance.Sex = new List<int>();
			if(instance.Birthday == null)
				instance.Birthday = new List<string>();
			if(instance.PersonalLocation == null)
				instance.PersonalLocation = new List<string>();
			if(instance.Viplevel == null)
				instance.Viplevel = new List<int>();
			if(instance.DelFriendTime == null)
				instance.DelFriendTime = new List<uint>();
			if(instance.BodyId == null)
				instance.BodyId = new List<int>();
			if(instance.FaceId == null)
				instance.FaceId = new List<int>();
			if(instance.WeaponId == null)
				instance.WeaponId = new List<int>();
			if(instance.TalismanId == null)
				instance.TalismanId = new List<int>();
			if(instance.PlayerSex == null)
				instance.PlayerSex = new List<int>();
			if(instance.WeaponRefineVisual == null)
				instance.WeaponRefineVisual = new List<int>();
			if(instance.HairId == null)
				instance.HairId = new List<int>();
			if(instance.rewardstatus == null)
				instance.rewardstatus = new List<_FRIENDREWARDSTATUS>();
			if(instance.loverName == null)
				instance.loverName = new List<string>();
			if(instance.loverGuid == null)
				instance.loverGuid = new List<ulong>();
			if(instance.MasterMissionCount == null)
				instance.MasterMissionCount = new List<int>();
			// Each pass reads one key and then one value. The loop exits only when reading a key
			// hits end of stream; a stream cut inside a value is left to ProtocolParser's readers.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fast path for fields 1 to 15, whose whole key fits one byte as (field << 3) |
				// wire type. For example, 8 is field 1 varint, 18 is field 2 length-delimited (2
				// << 3 | 2) and 122 is field 15 length-delimited (15 << 3 | 2). A known field
				// arriving with any other wire type misses these cases and falls to default.
				switch (keyByte)
				{
					case 8:
						// guid values are full 64-bit unsigned values, so they are added without a
						// cast.
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						// Key 18 carries a length-delimited value, so ReadString consumes the
						// length and then that many bytes as text.
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						// int fields travel as 64-bit varints. The cast keeps the low 32 bits, so
						// -1 written as ulong 0xFFFFFFFFFFFFFFFF comes back as -1.
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						// TimeInfo is read as a 32-bit varint, matching the WriteUInt32 that
						// Serialize uses for it.
						instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 64:
						instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 74:
						instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 82:
						instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 90:
						instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 98:
						instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 106:
						instance.TextSign.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.Birthday.Add(ProtocolParser.ReadString(stream));
						continue;
					default:
						// A key byte with the high bit set starts a multi-byte varint key, and
						// ReadKey combines it with the bytes that follow. Byte 130 then 1 gives
						// (130 & 0x7F) + (1 << 7) = 130, so field 130 >> 3 = 16 and wire type 130
						// & 7 = 2. Single-byte keys not listed above also land here, for example
						// 10 (field 1, length-delimited).
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								// Field number 0 never occurs in the format, so reaching it means
								// the reader is out of step with the data.
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// Fields 16 to 29 are matched by number, then checked for the wire
								// type that Serialize writes for them.
								if(key.WireType == Wire.LengthDelimited)
									instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
								continue;
							case 17:
								if(key.WireType == Wire.Varint)
									instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == Wire.Varint)
									instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
								continue;
							case 19:
								if(key.WireType == Wire.Varint)
									instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 20:
								if(key.WireType == Wire.Varint)
									instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 21:
								if(key.WireType == Wire.Varint)
									instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 22:
								if(key.WireType == Wire.Varint)
									instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 23:
								if(key.WireType == Wire.Varint)
									instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 24:
								if(key.WireType == Wire.Varint)
									instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 25:
								if(key.WireType == Wire.Varint)
									instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 26:
								if(key.WireType == Wire.LengthDelimited)
									instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream));
								continue;
							case 27:
								if(key.WireType == Wire.LengthDelimited)
									instance.loverName.Add(ProtocolParser.ReadString(stream));
								continue;
							case 28:
								if(key.WireType == Wire.Varint)
									instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
								continue;
							case 29:
								if(key.WireType == Wire.Varint)
									instance.MasterMissionCount.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
						}
						// Unknown field numbers, and fields 1 to 15 with an unexpected wire type,
						// are passed over by SkipKey according to their wire type. Unknown data
						// therefore does not stop decoding.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Each list holds its values in the order they appeared in the stream.
			return instance;
		}

		/// <summary>
		/// Uses the same key handling as Deserialize(Stream, instance) but is bounded by a varint
		/// length prefix. It reads stream.Position, so the stream must support that property.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST DeserializeLengthDelimited(Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
		{
			// Repairs null lists the same way as the unbounded reader, since every list must exist
			// before Add.
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Combat == null)
				instance.Combat = new List<int>();
			if(instance.State == null)
				instance.State = new List<int>();
			if(instance.TimeInfo == null)
				instance.TimeInfo = new List<uint>();
			if(instance.RelationPoint == null)
				instance.RelationPoint = new List<int>();
			if(instance.LittleHeadPicName == null)
				instance.LittleHeadPicName = new List<string>();
			if(instance.MediumHeadPicName == null)
				instance.MediumHeadPicName = new List<string>();
			if(instance.LargeHeadPicName == null)
				instance.LargeHeadPicName = new List<string>();
			if(instance.VoiceSignName == null)
				instance.VoiceSignName = new List<string>();
			if(instance.TextSign == null)
				instance.TextSign = new List<string>();
			if(instance.Sex == null)
				instance.Sex = new List<int>();
			if(instance.Birthday == null)
				instance.Birthday = new List<string>();
			if(instance.PersonalLocation == null)
				instance.PersonalLocation = new List<string>();
			if(instance.Viplevel == null)
				instance.Viplevel = new List<int>();
			if(instance.DelFriendTime == null)
				instance.DelFriendTime = new List<uint>();
			if(instance.BodyId == null)
				instance.BodyId = new List<int>();
			if(instance.FaceId == null)
				instance.FaceId = new List<int>();
			if(instance.WeaponId == null)
				instance.WeaponId = new List<int>();
			if(instance.TalismanId == null)
				instance.TalismanId = new List<int>();
			if(instance.PlayerSex == null)
				instance.PlayerSex = new List<int>();
			if(instance.WeaponRefineVisual == null)
				instance.WeaponRefineVisual = new List<int>();
			if(instance.HairId == null)
				instance.HairId = new List<int>();
			if(instance.rewardstatus == null)
				instance.rewardstatus = new List<_FRIENDREWARDSTATUS>();
			if(instance.loverName == null)
				instance.loverName = new List<string>();
			if(instance.loverGuid == null)
				instance.loverGuid = new List<ulong>();
			if(instance.MasterMissionCount == null)
				instance.MasterMissionCount = new List<int>();
			// limit becomes an absolute position. With the stream at 10 and a prefix of 25 encoded
			// in one byte, Position is 11 after the prefix, so limit is 36.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Reading stops at the boundary, so a message that follows in the same stream is left
			// untouched.
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before limit means the prefix promised more than the stream
				// holds. This differs from the unbounded reader, where end of stream is the normal
				// exit.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 64:
						instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 74:
						instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 82:
						instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 90:
						instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 98:
						instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 106:
						instance.TextSign.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.Birthday.Add(ProtocolParser.ReadString(stream));
						continue;
					default:
						// Decodes multi-byte keys exactly as the unbounded reader does.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.LengthDelimited)
									instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
								continue;
							case 17:
								if(key.WireType == Wire.Varint)
									instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == Wire.Varint)
									instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
								continue;
							case 19:
								if(key.WireType == Wire.Varint)
									instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 20:
								if(key.WireType == Wire.Varint)
									instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 21:
								if(key.WireType == Wire.Varint)
									instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 22:
								if(key.WireType == Wire.Varint)
									instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 23:
								if(key.WireType == Wire.Varint)
									instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 24:
								if(key.WireType == Wire.Varint)
									instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 25:
								if(key.WireType == Wire.Varint)
									instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 26:
								if(key.WireType == Wire.LengthDelimited)
									instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream));
								continue;
							case 27:
								if(key.WireType == Wire.LengthDelimited)
									instance.loverName.Add(ProtocolParser.ReadString(stream));
								continue;
							case 28:
								if(key.WireType == Wire.Varint)
									instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
								continue;
							case 29:
								if(key.WireType == Wire.Varint)
									instance.MasterMissionCount.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A value that ran across limit leaves Position beyond it. This check raises an error
			// rather than silently consuming part of whatever follows.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same as DeserializeLengthDelimited, except the caller supplies length, so no prefix is
		/// read from the stream.
		/// </summary>
		public static GC_SYC_FULL_FRIEND_LIST DeserializeLength(Stream stream, int length, GC_SYC_FULL_FRIEND_LIST instance)
		{
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Prof == null)
				instance.Prof = new List<int>();
			if(instance.Combat == null)
				instance.Combat = new List<int>();
			if(instance.State == null)
				instance.State = new List<int>();
			if(instance.TimeInfo == null)
				instance.TimeInfo = new List<uint>();
			if(instance.RelationPoint == null)
				instance.RelationPoint = new List<int>();
			if(instance.LittleHeadPicName == null)
				instance.LittleHeadPicName = new List<string>();
			if(instance.MediumHeadPicName == null)
				instance.MediumHeadPicName = new List<string>();
			if(instance.LargeHeadPicName == null)
				instance.LargeHeadPicName = new List<string>();
			if(instance.VoiceSignName == null)
				instance.VoiceSignName = new List<string>();
			if(instance.TextSign == null)
				instance.TextSign = new List<string>();
			if(instance.Sex == null)
				instance.Sex = new List<int>();
			if(instance.Birthday == null)
				instance.Birthday = new List<string>();
			if(instance.PersonalLocation == null)
				instance.PersonalLocation = new List<string>();
			if(instance.Viplevel == null)
				instance.Viplevel = new List<int>();
			if(instance.DelFriendTime == null)
				instance.DelFriendTime = new List<uint>();
			if(instance.BodyId == null)
				instance.BodyId = new List<int>();
			if(instance.FaceId == null)
				instance.FaceId = new List<int>();
			if(instance.WeaponId == null)
				instance.WeaponId = new List<int>();
			if(instance.TalismanId == null)
				instance.TalismanId = new List<int>();
			if(instance.PlayerSex == null)
				instance.PlayerSex = new List<int>();
			if(instance.WeaponRefineVisual == null)
				instance.WeaponRefineVisual = new List<int>();
			if(instance.HairId == null)
				instance.HairId = new List<int>();
			if(instance.rewardstatus == null)
				instance.rewardstatus = new List<_FRIENDREWARDSTATUS>();
			if(instance.loverName == null)
				instance.loverName = new List<string>();
			if(instance.loverGuid == null)
				instance.loverGuid = new List<ulong>();
			if(instance.MasterMissionCount == null)
				instance.MasterMissionCount = new List<int>();
			// length is added to the current Position. A length of 0 skips the loop and returns
			// the instance changed only by the null-list repair above.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 24:
						instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.State.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.TimeInfo.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 64:
						instance.RelationPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 74:
						instance.LittleHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 82:
						instance.MediumHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 90:
						instance.LargeHeadPicName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 98:
						instance.VoiceSignName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 106:
						instance.TextSign.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.Sex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.Birthday.Add(ProtocolParser.ReadString(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType == Wire.LengthDelimited)
									instance.PersonalLocation.Add(ProtocolParser.ReadString(stream));
								continue;
							case 17:
								if(key.WireType == Wire.Varint)
									instance.Viplevel.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 18:
								if(key.WireType == Wire.Varint)
									instance.DelFriendTime.Add(ProtocolParser.ReadUInt32(stream));
								continue;
							case 19:
								if(key.WireType == Wire.Varint)
									instance.BodyId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 20:
								if(key.WireType == Wire.Varint)
									instance.FaceId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 21:
								if(key.WireType == Wire.Varint)
									instance.WeaponId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 22:
								if(key.WireType == Wire.Varint)
									instance.TalismanId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 23:
								if(key.WireType == Wire.Varint)
									instance.PlayerSex.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 24:
								if(key.WireType == Wire.Varint)
									instance.WeaponRefineVisual.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 25:
								if(key.WireType == Wire.Varint)
									instance.HairId.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
							case 26:
								if(key.WireType == Wire.LengthDelimited)
									instance.rewardstatus.Add(_FRIENDREWARDSTATUS.DeserializeLengthDelimited(stream));
								continue;
							case 27:
								if(key.WireType == Wire.LengthDelimited)
									instance.loverName.Add(ProtocolParser.ReadString(stream));
								continue;
							case 28:
								if(key.WireType == Wire.Varint)
									instance.loverGuid.Add(ProtocolParser.ReadUInt64(stream));
								continue;
							case 29:
								if(key.WireType == Wire.Varint)
									instance.MasterMissionCount.Add((int)ProtocolParser.ReadUInt64(stream));
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// As in the length-prefixed reader, a value ending past limit raises here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes fields in ascending field number, with every element as its own key and value, so
		/// three Level entries produce three key-24 pairs. Empty or null lists write nothing, and
		/// the has_ flags are never consulted.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
		{
			if(instance.guid != null)
			{
				foreach(var elem in instance.guid)
				{
					// 8 is field 1 with varint wire type, the same byte the readers' first case
					// expects.
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, elem);
				}
			}
			if(instance.Name != null)
			{
				foreach(var elem in instance.Name)
				{
					stream.WriteByte(18);
					// Strings go out as UTF-8 bytes through WriteBytes, the counterpart of
					// ReadString in the readers. A null element makes Encoding.GetBytes throw.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.Level != null)
			{
				foreach(var elem in instance.Level)
				{
					stream.WriteByte(24);
					// The (ulong) cast sign-extends, so a negative int such as -5 becomes
					// 0xFFFFFFFFFFFFFFFB, a ten-byte varint. The readers' (int) cast restores -5.
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.Prof != null)
			{
				foreach(var elem in instance.Prof)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.Combat != null)
			{
				foreach(var elem in instance.Combat)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.State != null)
			{
				foreach(var elem in instance.State)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.TimeInfo != null)
			{
				foreach(var elem in instance.TimeInfo)
				{
					stream.WriteByte(56);
					// TimeInfo elements are uint and go through WriteUInt32, so no sign extension
					// happens.
					ProtocolParser.WriteUInt32(stream, elem);
				}
			}
			if(instance.RelationPoint != null)
			{
				foreach(var elem in instance.RelationPoint)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.LittleHeadPicName != null)
			{
				foreach(var elem in instance.LittleHeadPicName)
				{
					stream.WriteByte(74);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.MediumHeadPicName != null)
			{
				foreach(var elem in instance.MediumHeadPicName)
				{
					stream.WriteByte(82);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.LargeHeadPicName != null)
			{
				foreach(var elem in instance.LargeHeadPicName)
				{
					stream.WriteByte(90);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.VoiceSignName != null)
			{
				foreach(var elem in instance.VoiceSignName)
				{
					stream.WriteByte(98);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.TextSign != null)
			{
				foreach(var elem in instance.TextSign)
				{
					stream.WriteByte(106);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.Sex != null)
			{
				foreach(var elem in instance.Sex)
				{
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.Birthday != null)
			{
				foreach(var elem in instance.Birthday)
				{
					stream.WriteByte(122);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.PersonalLocation != null)
			{
				foreach(var elem in instance.PersonalLocation)
				{
					// From field 16 on, the key needs two varint bytes. (16 << 3) | 2 = 130, which
					// exceeds 127, so it is written as 0x82 0x01. Each later pair is built the
					// same way, for example 136, 1 for field 17 varint.
					stream.Write(new byte[]{130, 1}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.Viplevel != null)
			{
				foreach(var elem in instance.Viplevel)
				{
					stream.Write(new byte[]{136, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.DelFriendTime != null)
			{
				foreach(var elem in instance.DelFriendTime)
				{
					stream.Write(new byte[]{144, 1}, 0, 2);
					// DelFriendTime is uint, like TimeInfo, so it uses the 32-bit writer.
					ProtocolParser.WriteUInt32(stream, elem);
				}
			}
			if(instance.BodyId != null)
			{
				foreach(var elem in instance.BodyId)
				{
					stream.Write(new byte[]{152, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.FaceId != null)
			{
				foreach(var elem in instance.FaceId)
				{
					stream.Write(new byte[]{160, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.WeaponId != null)
			{
				foreach(var elem in instance.WeaponId)
				{
					stream.Write(new byte[]{168, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.TalismanId != null)
			{
				foreach(var elem in instance.TalismanId)
				{
					stream.Write(new byte[]{176, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.PlayerSex != null)
			{
				foreach(var elem in instance.PlayerSex)
				{
					stream.Write(new byte[]{184, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.WeaponRefineVisual != null)
			{
				foreach(var elem in instance.WeaponRefineVisual)
				{
					stream.Write(new byte[]{192, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.HairId != null)
			{
				foreach(var elem in instance.HairId)
				{
					stream.Write(new byte[]{200, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.rewardstatus != null)
			{
				foreach(var elem in instance.rewardstatus)
				{
					// Field 26 length-delimited gives (26 << 3) | 2 = 210, written as 210, 1.
					stream.Write(new byte[]{210, 1}, 0, 2);
					// The nested message is encoded into a scratch stream first because its length
					// must be written before its bytes.
					using (var ms = new MemoryStream())
					{
						_FRIENDREWARDSTATUS.Serialize(ms, elem);
						uint msLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, msLength);
						// GetBuffer returns the scratch stream's backing array, which can be
						// longer than the data, so only msLength bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)msLength);
					}
				}
			}
			if(instance.loverName != null)
			{
				foreach(var elem in instance.loverName)
				{
					stream.Write(new byte[]{218, 1}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if(instance.loverGuid != null)
			{
				foreach(var elem in instance.loverGuid)
				{
					stream.Write(new byte[]{224, 1}, 0, 2);
					// loverGuid is already ulong, so it is written without a cast.
					ProtocolParser.WriteUInt64(stream, elem);
				}
			}
			if(instance.MasterMissionCount != null)
			{
				foreach(var elem in instance.MasterMissionCount)
				{
					stream.Write(new byte[]{232, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, giving an array that Deserialize(byte[]) can read
		/// back.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYC_FULL_FRIEND_LIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is encoded into memory first because the varint length must come
		/// before it. The result is what DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	
	
		
		/// <summary>
		/// guid
		/// </summary>
		public bool has_guid{ get { return m_isHave_guid; } }
		/// <summary>
		/// The getter returns the live list, so Add or Clear through it changes the message without
		/// touching has_guid.
		/// </summary>
		public List<ulong> guid
		{
			get { return m_guid; }
			set
			{
				// Any assignment, even null or an empty list, sets has_guid to true. Serialize
				// skips a null list even while the flag reports true. Every property below follows
				// this same pattern.
				m_guid = value;m_isHave_guid = true;
			}
		}
		/// <summary>
		/// 名字
		/// </summary>
		public bool has_Name{ get { return m_isHave_Name; } }
		/// <summary>
		/// Field 2, length-delimited, key byte 18.
		/// </summary>
		public List<string> Name
		{
			get { return m_Name; }
			set
			{
				m_Name = value;m_isHave_Name = true;
			}
		}
		/// <summary>
		/// 等级
		/// </summary>
		public bool has_Level{ get { return m_isHave_Level; } }
		public List<int> Level
		{
			get { return m_Level; }
			set
			{
				m_Level = value;m_isHave_Level = true;
			}
		}
		/// <summary>
		/// 职业
		/// </summary>
		public bool has_Prof{ get { return m_isHave_Prof; } }
		public List<int> Prof
		{
			get { return m_Prof; }
			set
			{
				m_Prof = value;m_isHave_Prof = true;
			}
		}
		/// <summary>
		/// 战斗力
		/// </summary>
		public bool has_Combat{ get { return m_isHave_Combat; } }
		public List<int> Combat
		{
			get { return m_Combat; }
			set
			{
				m_Combat = value;m_isHave_Combat = true;
			}
		}
		/// <summary>
		/// 玩家状态
		/// </summary>
		public bool has_State{ get { return m_isHave_State; } }
		public List<int> State
		{
			get { return m_State; }
			set
			{
				m_State = value;m_isHave_State = true;
			}
		}
		/// <summary>
		/// 时间信息
		/// </summary>
		public bool has_TimeInfo{ get { return m_isHave_TimeInfo; } }
		/// <summary>
		/// A uint list encoded with 32-bit varints, unlike the int fields around it. Field 7, key
		/// byte 56.
		/// </summary>
		public List<uint> TimeInfo
		{
			get { return m_TimeInfo; }
			set
			{
				m_TimeInfo = value;m_isHave_TimeInfo = true;
			}
		}
		/// <summary>
		/// 关系值
		/// </summary>
		public bool has_RelationPoint{ get { return m_isHave_RelationPoint; } }
		public List<int> RelationPoint
		{
			get { return m_RelationPoint; }
			set
			{
				m_RelationPoint = value;m_isHave_RelationPoint = true;
			}
		}
		/// <summary>
		/// 小脸
		/// </summary>
		public bool has_LittleHeadPicName{ get { return m_isHave_LittleHeadPicName; } }
		public List<string> LittleHeadPicName
		{
			get { return m_LittleHeadPicName; }
			set
			{
				m_LittleHeadPicName = value;m_isHave_LittleHeadPicName = true;
			}
		}
		/// <summary>
		/// 中脸
		/// </summary>
		public bool has_MediumHeadPicName{ get { return m_isHave_MediumHeadPicName; } }
		public List<string> MediumHeadPicName
		{
			get { return m_MediumHeadPicName; }
			set
			{
				m_MediumHeadPicName = value;m_isHave_MediumHeadPicName = true;
			}
		}
		/// <summary>
		/// 大脸
		/// </summary>
		public bool has_LargeHeadPicName{ get { return m_isHave_LargeHeadPicName; } }
		public List<string> LargeHeadPicName
		{
			get { return m_LargeHeadPicName; }
			set
			{
				m_LargeHeadPicName = value;m_isHave_LargeHeadPicName = true;
			}
		}
		/// <summary>
		/// 个性签名语音
		/// </summary>
		public bool has_VoiceSignName{ get { return m_isHave_VoiceSignName; } }
		public List<string> VoiceSignName
		{
			get { return m_VoiceSignName; }
			set
			{
				m_VoiceSignName = value;m_isHave_VoiceSignName = true;
			}
		}
		/// <summary>
		/// 个性签名文字
		/// </summary>
		public bool has_TextSign{ get { return m_isHave_TextSign; } }
		public List<string> TextSign
		{
			get { return m_TextSign; }
			set
			{
				m_TextSign = value;m_isHave_TextSign = true;
			}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public bool has_Sex{ get { return m_isHave_Sex; } }
		/// <summary>
		/// Field 14, varint, key byte 112.
		/// </summary>
		public List<int> Sex
		{
			get { return m_Sex; }
			set
			{
				m_Sex = value;m_isHave_Sex = true;
			}
		}
		/// <summary>
		/// 生日
		/// </summary>
		public bool has_Birthday{ get { return m_isHave_Birthday; } }
		public List<string> Birthday
		{
			get { return m_Birthday; }
			set
			{
				m_Birthday = value;m_isHave_Birthday = true;
			}
		}
		/// <summary>
		/// 所在地
		/// </summary>
		public bool has_PersonalLocation{ get { return m_isHave_PersonalLocation; } }
		/// <summary>
		/// Field 16, the first field whose key takes two bytes (130, 1).
		/// </summary>
		public List<string> PersonalLocation
		{
			get { return m_PersonalLocation; }
			set
			{
				m_PersonalLocation = value;m_isHave_PersonalLocation = true;
			}
		}
		/// <summary>
		/// Vip等级
		/// </summary>
		public bool has_Viplevel{ get { return m_isHave_Viplevel; } }
		public List<int> Viplevel
		{
			get { return m_Viplevel; }
			set
			{
				m_Viplevel = value;m_isHave_Viplevel = true;
			}
		}
		/// <summary>
		/// 删除时间
		/// </summary>
		public bool has_DelFriendTime{ get { return m_isHave_DelFriendTime; } }
		/// <summary>
		/// Field 18, a uint list written with WriteUInt32 after key bytes 144, 1.
		/// </summary>
		public List<uint> DelFriendTime
		{
			get { return m_DelFriendTime; }
			set
			{
				m_DelFriendTime = value;m_isHave_DelFriendTime = true;
			}
		}
		/// <summary>
		/// 身体部件Id
		/// </summary>
		public bool has_BodyId{ get { return m_isHave_BodyId; } }
		public List<int> BodyId
		{
			get { return m_BodyId; }
			set
			{
				m_BodyId = value;m_isHave_BodyId = true;
			}
		}
		/// <summary>
		/// 脸部部件Id
		/// </summary>
		public bool has_FaceId{ get { return m_isHave_FaceId; } }
		public List<int> FaceId
		{
			get { return m_FaceId; }
			set
			{
				m_FaceId = value;m_isHave_FaceId = true;
			}
		}
		/// <summary>
		/// 武器部件Id
		/// </summary>
		public bool has_WeaponId{ get { return m_isHave_WeaponId; } }
		public List<int> WeaponId
		{
			get { return m_WeaponId; }
			set
			{
				m_WeaponId = value;m_isHave_WeaponId = true;
			}
		}
		/// <summary>
		/// 护符部件Id
		/// </summary>
		public bool has_TalismanId{ get { return m_isHave_TalismanId; } }
		public List<int> TalismanId
		{
			get { return m_TalismanId; }
			set
			{
				m_TalismanId = value;m_isHave_TalismanId = true;
			}
		}
		/// <summary>
		/// 角色的性别
		/// </summary>
		public bool has_PlayerSex{ get { return m_isHave_PlayerSex; } }
		public List<int> PlayerSex
		{
			get { return m_PlayerSex; }
			set
			{
				m_PlayerSex = value;m_isHave_PlayerSex = true;
			}
		}
		/// <summary>
		/// 武器精炼外观等级
		/// </summary>
		public bool has_WeaponRefineVisual{ get { return m_isHave_WeaponRefineVisual; } }
		public List<int> WeaponRefineVisual
		{
			get { return m_WeaponRefineVisual; }
			set
			{
				m_WeaponRefineVisual = value;m_isHave_WeaponRefineVisual = true;
			}
		}
		/// <summary>
		/// 头发部件Id
		/// </summary>
		public bool has_HairId{ get { return m_isHave_HairId; } }
		public List<int> HairId
		{
			get { return m_HairId; }
			set
			{
				m_HairId = value;m_isHave_HairId = true;
			}
		}
		/// <summary>
		/// 奖励状态
		/// </summary>
		public bool has_rewardstatus{ get { return m_isHave_rewardstatus; } }
		/// <summary>
		/// The only list of nested messages. Each element becomes its own field-26 value with its
		/// own length prefix.
		/// </summary>
		public List<_FRIENDREWARDSTATUS> rewardstatus
		{
			get { return m_rewardstatus; }
			set
			{
				m_rewardstatus = value;m_isHave_rewardstatus = true;
			}
		}
		/// <summary>
		/// loverName
		/// </summary>
		public bool has_loverName{ get { return m_isHave_loverName; } }
		/// <summary>
		/// Field 27, length-delimited, key (27 &lt;&lt; 3) | 2 = 218, written as 218, 1.
		/// </summary>
		public List<string> loverName
		{
			get { return m_loverName; }
			set
			{
				m_loverName = value;m_isHave_loverName = true;
			}
		}
		/// <summary>
		/// loverGuid
		/// </summary>
		public bool has_loverGuid{ get { return m_isHave_loverGuid; } }
		/// <summary>
		/// Field 28, a ulong list read and written without casts, key bytes 224, 1.
		/// </summary>
		public List<ulong> loverGuid
		{
			get { return m_loverGuid; }
			set
			{
				m_loverGuid = value;m_isHave_loverGuid = true;
			}
		}
		/// <summary>
		/// MasterMissionCount
		/// </summary>
		public bool has_MasterMissionCount{ get { return m_isHave_MasterMissionCount; } }
		/// <summary>
		/// Field 29, the highest number here, so Serialize writes it last, with key bytes 232, 1
		/// from 29 &lt;&lt; 3 = 232.
		/// </summary>
		public List<int> MasterMissionCount
		{
			get { return m_MasterMissionCount; }
			set
			{
				m_MasterMissionCount = value;m_isHave_MasterMissionCount = true;
			}
		}
	}
	
}

#pragma warning restore 1591, 0612, 0618
