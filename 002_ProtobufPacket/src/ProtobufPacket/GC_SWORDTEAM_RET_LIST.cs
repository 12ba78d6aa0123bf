/*
 * Holds one optional unsigned 64-bit value plus five lists (one of ulong, two of strings, two of
 * ints) and converts them to and from protocol-buffer bytes with the SilentOrbit ProtocolParser
 * helpers. Readers append each repeated item to its list in the order its key arrives and
 * overwrite the single value. Passing an existing instance therefore merges new data into what it
 * already holds. Serialize writes the single value first, then each list as its own run of
 * key-and-value pairs, one key per item. Nothing here ties the lists' lengths to each other. The
 * three reader forms differ only in how they find the end of the message.
 */
namespace ProtobufPacket
{

	[global::System.Serializable]
	public class GC_SWORDTEAM_RET_LIST
	{
		/// <summary>
		/// Becomes true only when the preserveswordteamGuid setter runs, either by a caller or by a
		/// reader meeting key 8.
		/// </summary>
		private bool m_isHave_preserveswordteamGuid;
		private ulong m_preserveswordteamGuid;
		public bool has_preserveswordteamGuid
		{
			get{ return m_isHave_preserveswordteamGuid;}
		}
		public ulong preserveswordteamGuid
		{
			get{ return this.m_preserveswordteamGuid; }
			set{
				this.m_preserveswordteamGuid = value;
				m_isHave_preserveswordteamGuid = true;
			}
		}
		private bool m_isHave_swordteamGuid;
		/// <summary>
		/// Starts as an empty list so callers can Add without assigning one; List.Add bypasses the
		/// setter, so has_swordteamGuid stays false until a whole list is assigned. The four lists
		/// below follow the same rule.
		/// </summary>
		private global::System.Collections.Generic.List<ulong> m_swordteamGuid = new global::System.Collections.Generic.List<ulong>();
		public bool has_swordteamGuid
		{
			get{ return m_isHave_swordteamGuid;}
		}
		/// <summary>
		/// The getter hands out the live list, so changes made through it are exactly what
		/// Serialize later writes.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> swordteamGuid
		{
			get{ return this.m_swordteamGuid; }
			set
			{
				this.m_swordteamGuid = value;
				m_isHave_swordteamGuid = true;
			}
		}
		private bool m_isHave_swordteamName;
		private global::System.Collections.Generic.List<string> m_swordteamName = new global::System.Collections.Generic.List<string>();
		public bool has_swordteamName
		{
			get{ return m_isHave_swordteamName;}
		}
		public global::System.Collections.Generic.List<string> swordteamName
		{
			get{ return this.m_swordteamName; }
			set
			{
				this.m_swordteamName = value;
				m_isHave_swordteamName = true;
			}
		}
		private bool m_isHave_swordteamChiefName;
		private global::System.Collections.Generic.List<string> m_swordteamChiefName = new global::System.Collections.Generic.List<string>();
		public bool has_swordteamChiefName
		{
			get{ return m_isHave_swordteamChiefName;}
		}
		public global::System.Collections.Generic.List<string> swordteamChiefName
		{
			get{ return this.m_swordteamChiefName; }
			set
			{
				this.m_swordteamChiefName = value;
				m_isHave_swordteamChiefName = true;
			}
		}
		private bool m_isHave_swordteamMemberNum;
		private global::System.Collections.Generic.List<int> m_swordteamMemberNum = new global::System.Collections.Generic.List<int>();
		public bool has_swordteamMemberNum
		{
			get{ return m_isHave_swordteamMemberNum;}
		}
		public global::System.Collections.Generic.List<int> swordteamMemberNum
		{
			get{ return this.m_swordteamMemberNum; }
			set
			{
				this.m_swordteamMemberNum = value;
				m_isHave_swordteamMemberNum = true;
			}
		}
		private bool m_isHave_swordteamCombat;
		private global::System.Collections.Generic.List<int> m_swordteamCombat = new global::System.Collections.Generic.List<int>();
		public bool has_swordteamCombat
		{
			get{ return m_isHave_swordteamCombat;}
		}
		public global::System.Collections.Generic.List<int> swordteamCombat
		{
			get{ return this.m_swordteamCombat; }
			set
			{
				this.m_swordteamCombat = value;
				m_isHave_swordteamCombat = true;
			}
		}
		/// <summary>
		/// Leaves every list empty and every has_ flag false.
		/// </summary>
		public GC_SWORDTEAM_RET_LIST()
		{
		}

		public static GC_SWORDTEAM_RET_LIST Deserialize(global::System.IO.Stream stream)
		{
			GC_SWORDTEAM_RET_LIST instance = new GC_SWORDTEAM_RET_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SWORDTEAM_RET_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SWORDTEAM_RET_LIST instance = new GC_SWORDTEAM_RET_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SWORDTEAM_RET_LIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SWORDTEAM_RET_LIST instance = new GC_SWORDTEAM_RET_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SWORDTEAM_RET_LIST Deserialize(byte[] buffer)
		{
			GC_SWORDTEAM_RET_LIST instance = new GC_SWORDTEAM_RET_LIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Items from the buffer are appended after any already in the given instance's lists
		/// rather than replacing them.
		/// </summary>
		public static GC_SWORDTEAM_RET_LIST Deserialize(byte[] buffer, GC_SWORDTEAM_RET_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static GC_SWORDTEAM_RET_LIST Deserialize(global::System.IO.Stream stream, GC_SWORDTEAM_RET_LIST instance)
		{
			// A null list is replaced through its setter, which also turns its has_ flag on; a
			// list that is already non-null keeps its items and its flag.
			if (instance.swordteamGuid == null)
				instance.swordteamGuid = new global::System.Collections.Generic.List<ulong>();
			if (instance.swordteamName == null)
				instance.swordteamName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamChiefName == null)
				instance.swordteamChiefName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamMemberNum == null)
				instance.swordteamMemberNum = new global::System.Collections.Generic.List<int>();
			if (instance.swordteamCombat == null)
				instance.swordteamCombat = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				// Only the end of the stream stops this reader, so the message must be the last
				// data in the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys are (field << 3) | wire type: 8, 16, 40 and 48 are fields 1, 2, 5 and 6 as
				// varints, and 26 and 34 are fields 3 and 4 as length-prefixed strings.
				switch(keyByte)
				{
					case 8:
						instance.preserveswordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Every repeated item carries its own key, so three GUIDs arrive as three
						// key-value pairs and are stored in arrival order.
						instance.swordteamGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.swordteamName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.swordteamChiefName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 40:
						// Ints travel as 64-bit varints: -1 is written as (ulong)-1 with all 64
						// bits set, and casting back to int keeps the low 32 bits, giving -1
						// again. A varint above the int range is cut down the same way.
						instance.swordteamMemberNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.swordteamCombat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other key, possibly several bytes long, is decoded from this first
						// byte and its value skipped, so newer fields do not break older readers.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_SWORDTEAM_RET_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SWORDTEAM_RET_LIST instance)
		{
			if (instance.swordteamGuid == null)
				instance.swordteamGuid = new global::System.Collections.Generic.List<ulong>();
			if (instance.swordteamName == null)
				instance.swordteamName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamChiefName == null)
				instance.swordteamChiefName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamMemberNum == null)
				instance.swordteamMemberNum = new global::System.Collections.Generic.List<int>();
			if (instance.swordteamCombat == null)
				instance.swordteamCombat = new global::System.Collections.Generic.List<int>();
			// The varint prefix plus the current Position is the absolute end offset; a prefix of
			// 0 yields an instance with only the list setup above applied.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message; overrunning it throws, but items
				// added before that point remain in the lists.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.preserveswordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.swordteamGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.swordteamName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.swordteamChiefName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.swordteamMemberNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.swordteamCombat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static GC_SWORDTEAM_RET_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_SWORDTEAM_RET_LIST instance)
		{
			if (instance.swordteamGuid == null)
				instance.swordteamGuid = new global::System.Collections.Generic.List<ulong>();
			if (instance.swordteamName == null)
				instance.swordteamName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamChiefName == null)
				instance.swordteamChiefName = new global::System.Collections.Generic.List<string>();
			if (instance.swordteamMemberNum == null)
				instance.swordteamMemberNum = new global::System.Collections.Generic.List<int>();
			if (instance.swordteamCombat == null)
				instance.swordteamCombat = new global::System.Collections.Generic.List<int>();
			// Uses the caller's length instead of a prefix; the loop and its limit check are
			// otherwise the same as in DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.preserveswordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.swordteamGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.swordteamName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 34:
						instance.swordteamChiefName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 40:
						instance.swordteamMemberNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.swordteamCombat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_SWORDTEAM_RET_LIST instance)
		{
			// Written unconditionally, as 0 when never set, so every serialized message begins
			// with key 8 even when all lists are empty.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.preserveswordteamGuid);
			// A null list and an empty list both write nothing for their field, and both read back
			// as an empty list.
			if (instance.swordteamGuid != null)
			{
				foreach (var item in instance.swordteamGuid)
				{
					stream.WriteByte(16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, item);
				}
			}
			if (instance.swordteamName != null)
			{
				foreach (var item in instance.swordteamName)
				{
					stream.WriteByte(26);
					// Each name is its UTF-8 byte count as a varint followed by the bytes; a null
					// entry makes Encoding.UTF8.GetBytes throw after earlier fields are already in
					// the stream.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if (instance.swordteamChiefName != null)
			{
				foreach (var item in instance.swordteamChiefName)
				{
					stream.WriteByte(34);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if (instance.swordteamMemberNum != null)
			{
				foreach (var item in instance.swordteamMemberNum)
				{
					stream.WriteByte(40);
					// Casting a negative int to ulong sign-extends, so -1 takes ten varint bytes,
					// while values from 0 to 127 take one.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.swordteamCombat != null)
			{
				foreach (var item in instance.swordteamCombat)
				{
					stream.WriteByte(48);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SWORDTEAM_RET_LIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SWORDTEAM_RET_LIST instance)
		{
			// The full body is built in memory first so its length can go out as the varint prefix
			// that DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
