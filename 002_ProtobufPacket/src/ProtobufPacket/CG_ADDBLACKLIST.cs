/*
 * Holds a ten-field message (a 64-bit id, two strings and several integers) and converts it to and
 * from the protocol buffers wire format with ProtocolParser. The static Deserialize variants
 * either create an instance or fill a given one. They differ only in where reading stops: at end
 * of stream, at a varint length prefix, or at a byte count the caller supplies. Each property
 * setter records presence in a paired flag, which the has_ properties expose. Serialize writes
 * every field in tag order, and SerializeLengthDelimited adds a length prefix that
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// 把角色加入黑名单
	/// </summary>
	[global::System.Serializable]
	public class CG_ADDBLACKLIST
	{
		/// <summary>
		/// Each m_isHave_ flag is set by its property setter and never cleared, so it records that
		/// a value was assigned, even when that value is zero or null.
		/// </summary>
		private bool m_isHave_guid = false;
		private ulong m_guid;
		private bool m_isHave_Name = false;
		private string m_Name;
		private bool m_isHave_Level = false;
		private int m_Level;
		private bool m_isHave_Prof = false;
		private int m_Prof;
		private bool m_isHave_Combat = false;
		private int m_Combat;
		private bool m_isHave_State = false;
		private int m_State;
		private bool m_isHave_TimeInfo = false;
		private uint m_TimeInfo;
		private bool m_isHave_PlayerSex = false;
		private int m_PlayerSex;
		private bool m_isHave_LittleHeadPicName = false;
		private string m_LittleHeadPicName;
		private bool m_isHave_Viplevel = false;
		private int m_Viplevel;

		public CG_ADDBLACKLIST()
		{
		}

		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; any bytes
		/// after it would be parsed as more fields of the same instance.
		/// </summary>
		public static CG_ADDBLACKLIST Deserialize(Stream stream)
		{
			CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ADDBLACKLIST DeserializeLengthDelimited(Stream stream)
		{
			CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ADDBLACKLIST DeserializeLength(Stream stream, int length)
		{
			CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ADDBLACKLIST Deserialize(byte[] buffer)
		{
			CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so fields absent from the buffer keep whatever values the
		/// instance already had.
		/// </summary>
		public static CG_ADDBLACKLIST Deserialize(byte[] buffer, CG_ADDBLACKLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ADDBLACKLIST Deserialize(Stream stream, CG_ADDBLACKLIST instance)
		{
			// Here, ReadByte returning -1 is the normal end of a message, unlike the
			// length-bounded readers below, which throw on it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a one-byte protobuf key, (field number << 3) | wire type: 8 is
				// field 1 as a varint, 18 is field 2 length-delimited, 74 is field 9
				// length-delimited and 80 is field 10 as a varint. A field that appears twice
				// keeps its last value.
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The varint is read as 64 bits and cast to int, which keeps only the low
						// 32 bits; this undoes the sign extension that Serialize applies to
						// negative values.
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
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				// Keys not matched above, including multi-byte keys for fields above 15, are
				// decoded in full and their values skipped, so unknown fields are ignored.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ADDBLACKLIST DeserializeLengthDelimited(Stream stream, CG_ADDBLACKLIST instance)
		{
			// The prefix is a varint byte count; adding Position, taken after the prefix, gives
			// the absolute offset where the message ends. The stream must therefore support
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit is the normal end; being past it means a value ran over
				// the declared length, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
                    throw new System.InvalidOperationException("Read past max limit");
                }

				int keyByte = stream.ReadByte();
				// Reaching end of stream before the limit means the prefix promised more bytes
				// than the stream holds.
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
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ADDBLACKLIST DeserializeLength(Stream stream, int length, CG_ADDBLACKLIST instance)
		{
			// Works like DeserializeLengthDelimited, but the caller supplies the byte count
			// instead of it being read from a prefix; with Position 10 and length 5, reading must
			// stop exactly at 15.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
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
						instance.PlayerSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Viplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, CG_ADDBLACKLIST instance)
		{
			// Every field is written whatever its has_ flag says, so unset numeric fields go out
			// as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			// When this throws, the key and value for field 1 are already in the stream, so the
			// stream is left holding a partial message.
			if (instance.Name == null)
				throw new ArgumentNullException ("Name", "Required by proto specification.");
			stream.WriteByte(18);
			// The string goes out as a varint count of its UTF-8 bytes followed by those bytes,
			// the layout ReadString expects under key 18.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			stream.WriteByte(24);
			// Casting int to ulong sign-extends: a Level of -1 becomes 0xFFFFFFFFFFFFFFFF and is
			// written as a 10-byte varint, and the int cast on reading turns it back into -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			stream.WriteByte(56);
			// TimeInfo is already unsigned, so it is written as a 32-bit varint with no cast.
			ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerSex);
			if (instance.LittleHeadPicName == null)
				throw new ArgumentNullException ("LittleHeadPicName", "Required by proto specification.");
			stream.WriteByte(74);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
		}

		/// <summary>
		/// SerializeLengthDelimited uses this, because it needs the full byte count before it can
		/// write the prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CG_ADDBLACKLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ADDBLACKLIST instance)
		{
			// Serializing to a buffer first gives the length: a 30-byte body is written as the
			// single prefix byte 30, then the 30 bytes.
			byte[] data = CG_ADDBLACKLIST.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// True once guid has been assigned, either directly or by a Deserialize method; each has_
		/// property below follows the same pattern for its field.
		/// </summary>
		public bool has_guid
		{
			get {
				return this.m_isHave_guid;
			}
		}
		public ulong guid
		{
			set { m_guid = value; m_isHave_guid=true; }
			get { return m_guid; }
		}

		public bool has_Name
		{
			get {
				return this.m_isHave_Name;
			}
		}
		public string Name
		{
			// Assigning null still sets the flag, so has_Name can be true while Serialize would
			// throw for Name.
			set { m_Name = value; m_isHave_Name=true; }
			get { return m_Name; }
		}

		public bool has_Level
		{
			get {
				return this.m_isHave_Level;
			}
		}
		public int Level
		{
			set { m_Level = value; m_isHave_Level=true; }
			get { return m_Level; }
		}

		public bool has_Prof
		{
			get {
				return this.m_isHave_Prof;
			}
		}
		public int Prof
		{
			set { m_Prof = value; m_isHave_Prof=true; }
			get { return m_Prof; }
		}

		public bool has_Combat
		{
			get {
				return this.m_isHave_Combat;
			}
		}
		public int Combat
		{
			set { m_Combat = value; m_isHave_Combat=true; }
			get { return m_Combat; }
		}

		public bool has_State
		{
			get {
				return this.m_isHave_State;
			}
		}
		public int State
		{
			set { m_State = value; m_isHave_State=true; }
			get { return m_State; }
		}

		public bool has_TimeInfo
		{
			get {
				return this.m_isHave_TimeInfo;
			}
		}
		public uint TimeInfo
		{
			set { m_TimeInfo = value; m_isHave_TimeInfo=true; }
			get { return m_TimeInfo; }
		}

		public bool has_PlayerSex
		{
			get {
				return this.m_isHave_PlayerSex;
			}
		}
		public int PlayerSex
		{
			set { m_PlayerSex = value; m_isHave_PlayerSex=true; }
			get { return m_PlayerSex; }
		}

		public bool has_LittleHeadPicName
		{
			get {
				return this.m_isHave_LittleHeadPicName;
			}
		}
		public string LittleHeadPicName
		{
			// As with Name, a null value here sets the flag, but Serialize throws
			// ArgumentNullException for it.
			set { m_LittleHeadPicName = value; m_isHave_LittleHeadPicName=true; }
			get { return m_LittleHeadPicName; }
		}

		public bool has_Viplevel
		{
			get {
				return this.m_isHave_Viplevel;
			}
		}
		public int Viplevel
		{
			// Carries key 80 (field 10, varint), the last key Serialize writes and the highest one
			// the readers match directly.
			set { m_Viplevel = value; m_isHave_Viplevel=true; }
			get { return m_Viplevel; }
		}
	}
}
