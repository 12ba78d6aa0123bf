/*
 * Encodes and decodes one friend record as a protocol buffer message with 23 numbered fields: an
 * id, level and combat numbers, timestamps, head-picture and sign strings, and appearance ids.
 * Each field has a backing value and a flag that its property setter raises, so the has_
 * properties report which fields were assigned, whether by caller code or by a decoder. Every
 * Deserialize overload ends in one of three loops that share the same key dispatch and differ only
 * in where they stop: end of stream, a length read from a varint prefix, or a length given by the
 * caller. Serialize writes every field in field-number order without consulting the flags, and the
 * byte-array and length-prefixed writers are built on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;


namespace ProtobufPacket
{
    /// <summary>
    /// Serializable only marks the type for .NET runtime serialization; the protocol buffer
    /// encoding below does not depend on it.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYC_FRIEND_INFO
    {
		
		/// <summary>
		/// Each value field is paired with a presence flag that starts false and becomes true only
		/// through the matching property setter; nothing in this class sets a flag back to false.
		/// </summary>
		private bool m_isHave_guid = false;
		private ulong m_guid;
		private bool m_isHave_Name = false;
		private string m_Name;
		private bool m_isHave_Level = false;
		private int m_Level = 0;
		private bool m_isHave_Prof = false;
		private int m_Prof = 0;
		private bool m_isHave_Combat = false;
		private int m_Combat = 0;
		private bool m_isHave_State = false;
		private int m_State = 0;
		private bool m_isHave_TimeInfo = false;
		/// <summary>
		/// TimeInfo is unsigned and goes through the 32-bit varint helpers on both read and write,
		/// unlike the int fields, which use the 64-bit ones.
		/// </summary>
		private uint m_TimeInfo;
		private bool m_isHave_RelationPoint = false;
		private int m_RelationPoint = 0;
		private bool m_isHave_LittleHeadPicName = false;
		private string m_LittleHeadPicName;
		private bool m_isHave_MediumHeadPicName = false;
		private string m_MediumHeadPicName;
		private bool m_isHave_LargeHeadPicName = false;
		private string m_LargeHeadPicName;
		private bool m_isHave_VoiceSignName = false;
		private string m_VoiceSignName;
		private bool m_isHave_TextSign = false;
		private string m_TextSign;
		private bool m_isHave_Sex = false;
		private int m_Sex = 0;
		private bool m_isHave_Birthday = false;
		private string m_Birthday;
		private bool m_isHave_PersonalLocation = false;
		private string m_PersonalLocation;
		private bool m_isHave_Viplevel = false;
		private int m_Viplevel = 0;
		private bool m_isHave_DelFriendTime = false;
		private uint m_DelFriendTime;
		private bool m_isHave_BodyId = false;
		private int m_BodyId = 0;
		private bool m_isHave_HeadId = false;
		private int m_HeadId = 0;
		private bool m_isHave_WeaponId = false;
		private int m_WeaponId = 0;
		private bool m_isHave_TalismanId = false;
		private int m_TalismanId = 0;
		private bool m_isHave_PlayerSex = false;
		private int m_PlayerSex = 0;
		
		
		/// <summary>
		/// A new instance has every flag false, numbers at zero and all eight string fields null,
		/// so every string must be assigned before Serialize, which otherwise throws.
		/// </summary>
		public GC_SYC_FRIEND_INFO() {
		}
		
		/// <summary>
		/// Decodes until the stream reports end of data, so the stream must hold this one message
		/// and nothing after it.
		/// </summary>
		public static GC_SYC_FRIEND_INFO Deserialize(Stream stream)
		{
			GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
			GC_SYC_FRIEND_INFO.Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_SYC_FRIEND_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
			GC_SYC_FRIEND_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body size, and decoding starts at the stream's current position.
		/// </summary>
		public static GC_SYC_FRIEND_INFO DeserializeLength(Stream stream, int length)
		{
			GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
			GC_SYC_FRIEND_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is treated as a single message, because the unbounded loop reads until
		/// the MemoryStream runs out.
		/// </summary>
		public static GC_SYC_FRIEND_INFO Deserialize(byte[] buffer)
		{
			GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_SYC_FRIEND_INFO.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields present in the buffer overwrite its values,
		/// while absent ones keep their earlier values and has_ flags.
		/// </summary>
		public static GC_SYC_FRIEND_INFO Deserialize(byte[] buffer, GC_SYC_FRIEND_INFO instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_SYC_FRIEND_INFO.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// When the same field appears more than once, each occurrence is assigned in turn, so the
		/// last one in the stream wins.
		/// </summary>
		public static GC_SYC_FRIEND_INFO Deserialize(Stream stream, GC_SYC_FRIEND_INFO instance)
		{
			while (true)
			{
				// ReadByte returning -1 is the only normal exit, so an empty stream returns the
				// instance unchanged.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Fields 1 to 15 have single-byte keys, computed as field number times 8 plus wire
				// type. For example, 18 is field 2 with wire type 2 (length-delimited) and 24 is
				// field 3 with wire type 0 (varint). Matching the whole byte checks field and wire
				// type at once.
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The (int) cast keeps the low 32 bits, so a negative value written by
						// Serialize as a sign-extended varint comes back unchanged; for example,
						// -1 becomes 0xFFFFFFFFFFFFFFFF and then -1 again.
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
				// Any byte not matched above, including a key for fields 1 to 15 that carries a
				// different wire type, is decoded here as a full varint key, which may consume
				// more bytes.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is never valid in protocol buffers, so reaching it means the
					// stream is corrupt or the reader has lost its place.
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					// Fields 16 and above cannot fit in one key byte, so they are matched by
					// decoded field number and then checked for the expected wire type.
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
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.HeadId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown field numbers are skipped according to their wire type, so messages
					// carrying extra fields still decode.
					default:
					{
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_SYC_FRIEND_INFO DeserializeLengthDelimited(Stream stream, GC_SYC_FRIEND_INFO instance)
		{
			// The prefix is read as a 32-bit varint and added to the current Position, so the
			// stream must support Position. For example, a prefix of 40 read leaving Position at 3
			// sets the limit to 43.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends normally; passing it means a field's value
				// ran beyond the message boundary, which is reported as an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike the unbounded
				// reader, where end of stream is the normal stop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				// Same single-byte key dispatch as the unbounded reader; only the stopping rule
				// differs.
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
				// A field of this message whose bytes cross the limit is not stopped midway; the
				// overshoot is only detected on the next pass.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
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
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.HeadId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_SYC_FRIEND_INFO DeserializeLength(Stream stream, int length, GC_SYC_FRIEND_INFO instance)
		{
			// The limit counts from the current position, so the caller must already have consumed
			// any prefix; a length of 0 returns the instance untouched.
			long limit = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				// Each loop pass reads one key and then that field's whole value before checking
				// the limit again.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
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
				// Field numbers 16 to 23 and unknown fields are handled exactly as in the other
				// two readers.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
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
						instance.BodyId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.HeadId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						instance.WeaponId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.TalismanId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Writes all 23 fields in ascending field-number order, producing the layout that the
		/// three readers decode.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYC_FRIEND_INFO instance)
		{
			// Field 1 goes first with key 8. Numeric fields are written even when their has_ flag
			// is false, so unset numbers go out as zero.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			// Required strings are checked one at a time just before each is written, so when one
			// is null, the bytes of earlier fields are already on the stream.
			if(instance.Name == null)
				throw new ArgumentNullException("Name", "Required by proto specification.");
			stream.WriteByte(18);
			
			// Strings are encoded as UTF-8 and written with a length prefix, the form ReadString
			// decodes on the way back.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			stream.WriteByte(24);
			// Casting a negative int to ulong sign-extends it, so a Level of -1 is written as the
			// full 64-bit varint, ten bytes long.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			stream.WriteByte(56);
			// TimeInfo uses the 32-bit writer, matching the ReadUInt32 call used for key 56 when
			// decoding.
			ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RelationPoint);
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
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
			if(instance.Birthday == null)
				throw new ArgumentNullException("Birthday", "Required by proto specification.");
			stream.WriteByte(122);
			
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Birthday));
			if(instance.PersonalLocation == null)
				throw new ArgumentNullException("PersonalLocation", "Required by proto specification.");
			// Field numbers 16 and up need two-byte varint keys. The pair 130,1 decodes as 2 +
			// 1*128 = 130 = 16*8 + 2, which is field 16, length-delimited. Likewise 136,1 is 136 =
			// 17*8 + 0, field 17 as a varint, and so on up to 184,1 for field 23.
			stream.Write(new byte[] {130, 1}, 0, 2);
			
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PersonalLocation));
			stream.Write(new byte[] {136, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
			stream.Write(new byte[] {144, 1}, 0, 2);
			// DelFriendTime is the only field above 15 that uses the 32-bit varint writer,
			// matching ReadUInt32 in the readers.
			ProtocolParser.WriteUInt32(stream, instance.DelFriendTime);
			stream.Write(new byte[] {152, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyId);
			stream.Write(new byte[] {160, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadId);
			stream.Write(new byte[] {168, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponId);
			stream.Write(new byte[] {176, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
			stream.Write(new byte[] {184, 1}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerSex);
		}
		
		/// <summary>
		/// Serializes into an in-memory buffer; ToArray returns exactly the bytes written. An
		/// exception from Serialize propagates after the stream is disposed.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYC_FRIEND_INFO instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				GC_SYC_FRIEND_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized into a buffer first because its length must be known before it is
		/// written. The length goes out as the 32-bit varint that DeserializeLengthDelimited reads,
		/// followed by the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYC_FRIEND_INFO instance)
		{
			byte[] bytes = GC_SYC_FRIEND_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		
		/// <summary>
		/// Reports whether guid was assigned through its setter or by a decoder; Serialize ignores
		/// this flag and writes guid regardless.
		/// </summary>
		public bool has_guid
		{
			get { return m_isHave_guid; }
		}
		/// <summary>
		/// Setting any value, even zero, marks the field present; there is no way here to mark it
		/// absent again.
		/// </summary>
		public ulong guid
		{
			get { return m_guid; }
			set { m_guid = value; m_isHave_guid = true; }
		}
		
		public bool has_Name
		{
			get { return m_isHave_Name; }
		}
		/// <summary>
		/// Assigning null still sets has_Name to true, yet Serialize rejects a null Name, so a
		/// present flag does not guarantee the instance can be written.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_isHave_Name = true; }
		}
		
		public bool has_Level
		{
			get { return m_isHave_Level; }
		}
		public int Level
		{
			get { return m_Level; }
			set { m_Level = value; m_isHave_Level = true; }
		}
		
		public bool has_Prof
		{
			get { return m_isHave_Prof; }
		}
		public int Prof
		{
			get { return m_Prof; }
			set { m_Prof = value; m_isHave_Prof = true; }
		}
		
		public bool has_Combat
		{
			get { return m_isHave_Combat; }
		}
		public int Combat
		{
			get { return m_Combat; }
			set { m_Combat = value; m_isHave_Combat = true; }
		}
		
		public bool has_State
		{
			get { return m_isHave_State; }
		}
		public int State
		{
			get { return m_State; }
			set { m_State = value; m_isHave_State = true; }
		}
		
		public bool has_TimeInfo
		{
			get { return m_isHave_TimeInfo; }
		}
		/// <summary>
		/// Decoders set TimeInfo through this setter, so has_TimeInfo becomes true only when key 56
		/// appears in the input.
		/// </summary>
		public uint TimeInfo
		{
			get { return m_TimeInfo; }
			set { m_TimeInfo = value; m_isHave_TimeInfo = true; }
		}
		
		public bool has_RelationPoint
		{
			get { return m_isHave_RelationPoint; }
		}
		public int RelationPoint
		{
			get { return m_RelationPoint; }
			set { m_RelationPoint = value; m_isHave_RelationPoint = true; }
		}
		
		public bool has_LittleHeadPicName
		{
			get { return m_isHave_LittleHeadPicName; }
		}
		public string LittleHeadPicName
		{
			get { return m_LittleHeadPicName; }
			set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName = true; }
		}
		
		public bool has_MediumHeadPicName
		{
			get { return m_isHave_MediumHeadPicName; }
		}
		public string MediumHeadPicName
		{
			get { return m_MediumHeadPicName; }
			set { m_MediumHeadPicName = value; m_isHave_MediumHeadPicName = true; }
		}
		
		public bool has_LargeHeadPicName
		{
			get { return m_isHave_LargeHeadPicName; }
		}
		public string LargeHeadPicName
		{
			get { return m_LargeHeadPicName; }
			set { m_LargeHeadPicName = value; m_isHave_LargeHeadPicName = true; }
		}
		
		public bool has_VoiceSignName
		{
			get { return m_isHave_VoiceSignName; }
		}
		public string VoiceSignName
		{
			get { return m_VoiceSignName; }
			set { m_VoiceSignName = value; m_isHave_VoiceSignName = true; }
		}
		
		public bool has_TextSign
		{
			get { return m_isHave_TextSign; }
		}
		public string TextSign
		{
			get { return m_TextSign; }
			set { m_TextSign = value; m_isHave_TextSign = true; }
		}
		
		public bool has_Sex
		{
			get { return m_isHave_Sex; }
		}
		public int Sex
		{
			get { return m_Sex; }
			set { m_Sex = value; m_isHave_Sex = true; }
		}
		
		public bool has_Birthday
		{
			get { return m_isHave_Birthday; }
		}
		public string Birthday
		{
			get { return m_Birthday; }
			set { m_Birthday = value; m_isHave_Birthday = true; }
		}
		
		public bool has_PersonalLocation
		{
			get { return m_isHave_PersonalLocation; }
		}
		/// <summary>
		/// PersonalLocation is field 16, the first field with a two-byte key, and is read only when
		/// its wire type is length-delimited.
		/// </summary>
		public string PersonalLocation
		{
			get { return m_PersonalLocation; }
			set { m_PersonalLocation = value; m_isHave_PersonalLocation = true; }
		}
		
		public bool has_Viplevel
		{
			get { return m_isHave_Viplevel; }
		}
		public int Viplevel
		{
			get { return m_Viplevel; }
			set { m_Viplevel = value; m_isHave_Viplevel = true; }
		}
		
		public bool has_DelFriendTime
		{
			get { return m_isHave_DelFriendTime; }
		}
		/// <summary>
		/// DelFriendTime is unsigned and travels as field 18 with the two-byte key 144,1.
		/// </summary>
		public uint DelFriendTime
		{
			get { return m_DelFriendTime; }
			set { m_DelFriendTime = value; m_isHave_DelFriendTime = true; }
		}
		
		public bool has_BodyId
		{
			get { return m_isHave_BodyId; }
		}
		public int BodyId
		{
			get { return m_BodyId; }
			set { m_BodyId = value; m_isHave_BodyId = true; }
		}
		
		public bool has_HeadId
		{
			get { return m_isHave_HeadId; }
		}
		public int HeadId
		{
			get { return m_HeadId; }
			set { m_HeadId = value; m_isHave_HeadId = true; }
		}
		
		public bool has_WeaponId
		{
			get { return m_isHave_WeaponId; }
		}
		public int WeaponId
		{
			get { return m_WeaponId; }
			set { m_WeaponId = value; m_isHave_WeaponId = true; }
		}
		
		public bool has_TalismanId
		{
			get { return m_isHave_TalismanId; }
		}
		public int TalismanId
		{
			get { return m_TalismanId; }
			set { m_TalismanId = value; m_isHave_TalismanId = true; }
		}
		
		public bool has_PlayerSex
		{
			get { return m_isHave_PlayerSex; }
		}
		/// <summary>
		/// PlayerSex is field 23, written last with key 184,1, and is separate from Sex, which is
		/// field 14 with key 112.
		/// </summary>
		public int PlayerSex
		{
			get { return m_PlayerSex; }
			set { m_PlayerSex = value; m_isHave_PlayerSex = true; }
		}
    }
	
}
