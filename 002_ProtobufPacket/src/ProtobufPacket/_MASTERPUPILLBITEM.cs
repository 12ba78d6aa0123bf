/*
 * Reads and writes one player entry of the list message: twelve protobuf fields. Fields 2, 9 and
 * 12 are UTF-8 strings, field 11 is a repeated integer list, and the rest are single varints.
 * GC_MASTERPUPILLBLIST_RET calls DeserializeLengthDelimited and Serialize for each list item, so
 * on that path parsing stops at the byte limit set by the item's length prefix rather than at end
 * of stream. Both decoding loops map the same key bytes to the same setters, so any change to one
 * switch has to be made in the other as well. Serialize requires all three strings to be non-null
 * and writes every field in field-number order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MASTERPUPILLBITEM
	{
		public _MASTERPUPILLBITEM() {}
		
		/// <summary>
		/// Each has flag is set by its property setter, including during decoding, and Serialize
		/// never consults it.
		/// </summary>
		private bool m_isHave_playerGuid = false;
		private ulong m_playerGuid = default(ulong);
		private bool m_isHave_playerName = false;
		private string m_playerName = default(string);
		private bool m_isHave_playerViplevel = false;
		private int m_playerViplevel = default(int);
		private bool m_isHave_playerLevel = false;
		private int m_playerLevel = default(int);
		private bool m_isHave_playerProfession = false;
		private int m_playerProfession = default(int);
		private bool m_isHave_playerRoleSex = false;
		private int m_playerRoleSex = default(int);
		private bool m_isHave_playerCombatValue = false;
		private int m_playerCombatValue = default(int);
		private bool m_isHave_playerGuildGuid = false;
		private ulong m_playerGuildGuid = default(ulong);
		private bool m_isHave_playerGuildName = false;
		private string m_playerGuildName = default(string);
		private bool m_isHave_editTime = false;
		private long m_editTime = default(long);
		private bool m_isHave_masterpupilLbs = false;
		/// <summary>
		/// Starts empty rather than null, so decoding can call Add without a check; the
		/// deserializers also replace a null list.
		/// </summary>
		private List<int> m_masterpupilLbs = new List<int>();
		private bool m_isHave_playerHeadPicName = false;
		private string m_playerHeadPicName = default(string);
		public static _MASTERPUPILLBITEM Deserialize(Stream stream)
		{
			_MASTERPUPILLBITEM instance = new _MASTERPUPILLBITEM();
			Deserialize(stream, instance);
			return instance;
		}
		public static _MASTERPUPILLBITEM DeserializeLengthDelimited(Stream stream)
		{
			_MASTERPUPILLBITEM instance = new _MASTERPUPILLBITEM();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		public static _MASTERPUPILLBITEM DeserializeLength(Stream stream, int length)
		{
			_MASTERPUPILLBITEM instance = new _MASTERPUPILLBITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _MASTERPUPILLBITEM Deserialize(byte[] buffer)
		{
			_MASTERPUPILLBITEM instance = new _MASTERPUPILLBITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance instead of a new one, so fields absent from the buffer keep
		/// their prior values and list entries are appended.
		/// </summary>
		public static _MASTERPUPILLBITEM Deserialize(byte[] buffer, _MASTERPUPILLBITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _MASTERPUPILLBITEM Deserialize(Stream stream, _MASTERPUPILLBITEM instance)
		{
			if(instance.masterpupilLbs == null)
				instance.masterpupilLbs = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				// Key bytes are field*8+type: varint fields use type 0 (8, 24, 32 and so on), and
				// strings use type 2; for example, field 9 gives 9*8+2 = 74.
				switch (keyByte)
				{
					case 8:
						
					// Guid fields are read straight into ulong with no cast, keeping all 64 bits.
					instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
					// A protobuf string is a varint byte count followed by that many UTF-8 bytes.
					instance.playerName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						
					instance.playerViplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
					instance.playerLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
					instance.playerProfession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						
					instance.playerRoleSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
					instance.playerCombatValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
					instance.playerGuildGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						
					instance.playerGuildName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						
					// The unsigned varint is reinterpreted as long, so values at or above 2^63
					// come out negative, mirroring the (ulong) cast that Serialize applies.
					instance.editTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						
						// Each key 88 appends one value, so list order follows wire order; a
						// packed block for field 11 would carry key byte 90 and fall to the
						// default branch.
						instance.masterpupilLbs.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 98:
						
					instance.playerHeadPicName = ProtocolParser.ReadString(stream);
						continue;
				
					default:
						// ReadKey builds the full key from this byte and the stream, and SkipKey
						// skips the value by its wire type, leaving the stream on the next key.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static _MASTERPUPILLBITEM DeserializeLengthDelimited(Stream stream, _MASTERPUPILLBITEM instance)
		{
			if(instance.masterpupilLbs == null)
				instance.masterpupilLbs = new List<int>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		public static _MASTERPUPILLBITEM DeserializeLength(Stream stream, int length, _MASTERPUPILLBITEM instance)
		{	
			if(instance.masterpupilLbs == null)
				instance.masterpupilLbs = new List<int>();
			// With length 0 the limit equals the current position, so the loop never runs and
			// every field keeps its default.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length-bounded item, end of stream means the prefix claimed more bytes
				// than exist.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						
					instance.playerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
					instance.playerName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						
					instance.playerViplevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
					instance.playerLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
					instance.playerProfession = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						
					instance.playerRoleSex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
					instance.playerCombatValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
					instance.playerGuildGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						
					instance.playerGuildName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						
					instance.editTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						
						instance.masterpupilLbs.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 98:
						
					instance.playerHeadPicName = ProtocolParser.ReadString(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// Position past the limit means the last field's data overran the item's declared
			// length.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes every field unconditionally: unset integers and guids go out as 0, and an empty
		/// masterpupilLbs contributes no bytes.
		/// </summary>
		public static void Serialize(Stream stream, _MASTERPUPILLBITEM instance)
		{
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerGuid);
			}
		
			{
				// Throws before this field's key is written, but field 1 is already on the stream;
				// SerializeToBytes loses its buffer to the exception, while a caller's stream
				// keeps the partial output.
				if(instance.playerName == null)
					throw new ArgumentNullException("playerName", "Required by proto specification.");
				
				stream.WriteByte(18);
				// WriteBytes puts the varint byte count before the data, so "ab" encodes as key
				// 18, then 2, then two bytes.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playerName));
			}
		
			{
				stream.WriteByte(24);
				// Casting a negative int to ulong sign-extends it, so -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes; the reader's (int) cast restores
				// -1.
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerViplevel);
			}
		
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerLevel);
			}
		
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerProfession);
			}
		
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerRoleSex);
			}
		
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerCombatValue);
			}
		
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerGuildGuid);
			}
		
			{
				if(instance.playerGuildName == null)
					throw new ArgumentNullException("playerGuildName", "Required by proto specification.");
				
				stream.WriteByte(74);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playerGuildName));
			}
		
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.editTime);
			}
		
			// Each value is written unpacked with its own key 88, the only form the deserializers
			// match for field 11.
			if (instance.masterpupilLbs != null)
			{
				foreach (int i in instance.masterpupilLbs)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
				}
			}
		
			{
				// This is the last field written, so a null here fails after every other field is
				// already on the stream.
				if(instance.playerHeadPicName == null)
					throw new ArgumentNullException("playerHeadPicName", "Required by proto specification.");
				
				stream.WriteByte(98);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playerHeadPicName));
			}
		
		}
		public static byte[] SerializeToBytes(_MASTERPUPILLBITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is serialized in full first to learn its length; this varint prefix is what
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _MASTERPUPILLBITEM instance)
		{
			byte[] buffer = _MASTERPUPILLBITEM.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_playerGuid
		{
			get{ return m_isHave_playerGuid;}
		}
		public ulong playerGuid
		{
			get{ return m_playerGuid;}
			// Setters mark the field present even when assigned the default value, so
			// has_playerGuid is true after decoding a zero.
			set{ m_playerGuid = value;m_isHave_playerGuid = true;}
		}
		public bool has_playerName
		{
			get{ return m_isHave_playerName;}
		}
		public string playerName
		{
			get{ return m_playerName;}
			set{ m_playerName = value;m_isHave_playerName = true;}
		}
		public bool has_playerViplevel
		{
			get{ return m_isHave_playerViplevel;}
		}
		public int playerViplevel
		{
			get{ return m_playerViplevel;}
			set{ m_playerViplevel = value;m_isHave_playerViplevel = true;}
		}
		public bool has_playerLevel
		{
			get{ return m_isHave_playerLevel;}
		}
		public int playerLevel
		{
			get{ return m_playerLevel;}
			set{ m_playerLevel = value;m_isHave_playerLevel = true;}
		}
		public bool has_playerProfession
		{
			get{ return m_isHave_playerProfession;}
		}
		public int playerProfession
		{
			get{ return m_playerProfession;}
			set{ m_playerProfession = value;m_isHave_playerProfession = true;}
		}
		public bool has_playerRoleSex
		{
			get{ return m_isHave_playerRoleSex;}
		}
		public int playerRoleSex
		{
			get{ return m_playerRoleSex;}
			set{ m_playerRoleSex = value;m_isHave_playerRoleSex = true;}
		}
		public bool has_playerCombatValue
		{
			get{ return m_isHave_playerCombatValue;}
		}
		public int playerCombatValue
		{
			get{ return m_playerCombatValue;}
			set{ m_playerCombatValue = value;m_isHave_playerCombatValue = true;}
		}
		public bool has_playerGuildGuid
		{
			get{ return m_isHave_playerGuildGuid;}
		}
		public ulong playerGuildGuid
		{
			get{ return m_playerGuildGuid;}
			set{ m_playerGuildGuid = value;m_isHave_playerGuildGuid = true;}
		}
		public bool has_playerGuildName
		{
			get{ return m_isHave_playerGuildName;}
		}
		public string playerGuildName
		{
			get{ return m_playerGuildName;}
			set{ m_playerGuildName = value;m_isHave_playerGuildName = true;}
		}
		public bool has_editTime
		{
			get{ return m_isHave_editTime;}
		}
		public long editTime
		{
			get{ return m_editTime;}
			set{ m_editTime = value;m_isHave_editTime = true;}
		}
		public bool has_masterpupilLbs
		{
			get{ return m_isHave_masterpupilLbs;}
		}
		public List<int> masterpupilLbs
		{
			get{ return m_masterpupilLbs;}
			// Replacing the list sets has_masterpupilLbs, but decoding appends through the getter
			// and sets the flag only when it has to replace a null list.
			set{ m_masterpupilLbs = value;m_isHave_masterpupilLbs = true;}
		}
		public bool has_playerHeadPicName
		{
			get{ return m_isHave_playerHeadPicName;}
		}
		public string playerHeadPicName
		{
			get{ return m_playerHeadPicName;}
			set{ m_playerHeadPicName = value;m_isHave_playerHeadPicName = true;}
		}
	}
}
