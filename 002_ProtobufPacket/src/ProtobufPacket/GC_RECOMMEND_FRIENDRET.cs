/*
 * Encodes and decodes a friend-recommendation reply in the protocol buffers wire format, where
 * eleven fields are repeated lists and only Ret is a single integer. Three decode loops share the
 * same key dispatch and differ only in where they stop: at end of stream, at a varint length
 * prefix, or after a byte count the caller supplies. Before looping, each one replaces any null
 * list with an empty one so the Add calls can't fail. Every decoded element is appended, so
 * decoding into an instance that already holds data extends its lists. Serialize walks the fields
 * in field-number order and emits one keyed entry per list element.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RECOMMEND_FRIENDRET
	{
		/// <summary>
		/// For list fields these flags turn true only when a list is assigned through a setter.
		/// Adding elements, including during decoding, leaves them false, so list contents are
		/// judged by Count. Serialize consults only has_Ret.
		/// </summary>
		private bool  m_isHave_guid = false;
		private bool  m_isHave_Name = false;
		private bool  m_isHave_Level = false;
		private bool  m_isHave_Prof = false;
		private bool  m_isHave_Combat = false;
		private bool  m_isHave_RealSex = false;
		private bool  m_isHave_Birthday = false;
		private bool  m_isHave_Address = false;
		private bool  m_isHave_Ret = false;
		/// <summary>
		/// Ret defaults to 0 and is sent only once has_Ret is true, so an unset Ret and an explicit
		/// 0 differ on the wire.
		/// </summary>
		private int m_Ret = (int)0;
		private bool  m_isHave_SpaceSex = false;
		private bool  m_isHave_viplevel = false;
		private bool  m_isHave_headPicname = false;
		/// <summary>
		/// Three result codes numbered 0 to 2. The class itself keeps Ret as a plain int and does
		/// no conversion to this enum.
		/// </summary>
		public enum FindPlayerRetType
		{
			
			RETTYPE_SUCCESS = 0,
			RETTYPE_NOPLAYER = 1,
			RETTYPE_TOOQUICK = 2
		}
	
		/// <summary>
		/// Each list starts empty rather than null, so a fresh instance can be filled with Add at
		/// once and serializes to zero bytes.
		/// </summary>
		private global::System.Collections.Generic.List<ulong> m_guid = new global::System.Collections.Generic.List<ulong>();
		private global::System.Collections.Generic.List<string> m_Name = new global::System.Collections.Generic.List<string>();
		private global::System.Collections.Generic.List<int> m_Level = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_Prof = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_Combat = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_RealSex = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<string> m_Birthday = new global::System.Collections.Generic.List<string>();
		private global::System.Collections.Generic.List<string> m_Address = new global::System.Collections.Generic.List<string>();
		private global::System.Collections.Generic.List<int> m_SpaceSex = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<int> m_viplevel = new global::System.Collections.Generic.List<int>();
		private global::System.Collections.Generic.List<string> m_headPicname = new global::System.Collections.Generic.List<string>();

		public GC_RECOMMEND_FRIENDRET()
		{
		}

		public static GC_RECOMMEND_FRIENDRET Deserialize(global::System.IO.Stream stream)
		{
			GC_RECOMMEND_FRIENDRET instance = new GC_RECOMMEND_FRIENDRET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RECOMMEND_FRIENDRET DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RECOMMEND_FRIENDRET instance = new GC_RECOMMEND_FRIENDRET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RECOMMEND_FRIENDRET DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RECOMMEND_FRIENDRET instance = new GC_RECOMMEND_FRIENDRET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and decodes until its end, so the array must contain
		/// exactly one message with no length prefix.
		/// </summary>
		public static GC_RECOMMEND_FRIENDRET Deserialize(byte[] buffer)
		{
			GC_RECOMMEND_FRIENDRET instance = new GC_RECOMMEND_FRIENDRET();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an instance the caller supplies. Lists already present keep their items and
		/// gain the new ones, and Ret is overwritten only if the buffer carries field 9.
		/// </summary>
		public static GC_RECOMMEND_FRIENDRET Deserialize(byte[] buffer, GC_RECOMMEND_FRIENDRET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The null checks go through the setters, so a list that was null ends with its has_ flag
		/// set, while a list that already existed keeps its flag unchanged.
		/// </summary>
		public static GC_RECOMMEND_FRIENDRET Deserialize(global::System.IO.Stream stream, GC_RECOMMEND_FRIENDRET instance)
		{
			if (instance.guid == null)
				instance.guid = new global::System.Collections.Generic.List<ulong>();
			if (instance.Name == null)
				instance.Name = new global::System.Collections.Generic.List<string>();
			if (instance.Level == null)
				instance.Level = new global::System.Collections.Generic.List<int>();
			if (instance.Prof == null)
				instance.Prof = new global::System.Collections.Generic.List<int>();
			if (instance.Combat == null)
				instance.Combat = new global::System.Collections.Generic.List<int>();
			if (instance.RealSex == null)
				instance.RealSex = new global::System.Collections.Generic.List<int>();
			if (instance.Birthday == null)
				instance.Birthday = new global::System.Collections.Generic.List<string>();
			if (instance.Address == null)
				instance.Address = new global::System.Collections.Generic.List<string>();
			if (instance.SpaceSex == null)
				instance.SpaceSex = new global::System.Collections.Generic.List<int>();
			if (instance.viplevel == null)
				instance.viplevel = new global::System.Collections.Generic.List<int>();
			if (instance.headPicname == null)
				instance.headPicname = new global::System.Collections.Generic.List<string>();
			// Reads until ReadByte returns -1, so the whole rest of the stream is taken as this
			// one message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key bytes are (field << 3) | wire type. Varint fields 1, 3, 4, 5, 6, 9, 10
					// and 11 give 8, 24, 32, 40, 48, 72, 80 and 88, and length-delimited fields 2,
					// 7, 8 and 12 give 18, 58, 66 and 98. Each occurrence appends one element,
					// keeping arrival order.
					case 8:
						instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 18:
						// ReadString reads a varint byte length, then that many bytes as UTF-8
						// text, matching what Serialize writes with WriteBytes.
						instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 24:
						// The varint is read as ulong and cast to int, keeping the low 32 bits, so
						// negative values that Serialize wrote as 10-byte varints come back
						// unchanged.
						instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 32:
						instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 48:
						instance.RealSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 58:
						instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 66:
						instance.Address.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 72:
						// Ret is a single field, so if it appears more than once the last value
						// read wins.
						instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 80:
						instance.SpaceSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 98:
						instance.headPicname.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					default:
						// Bytes not matched above go to ReadKey, including any key for a field
						// number above 15, which needs more than one byte. A known field sent with
						// an unexpected wire type, such as packed guid values under key 10, also
						// lands here and is skipped like any unknown field, while field 0 signals
						// corrupt input.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Null lists are repaired before the length prefix is read, so even a stream that fails at
		/// the prefix leaves the instance with non-null lists.
		/// </summary>
		public static GC_RECOMMEND_FRIENDRET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RECOMMEND_FRIENDRET instance)
		{
			if (instance.guid == null)
				instance.guid = new global::System.Collections.Generic.List<ulong>();
			if (instance.Name == null)
				instance.Name = new global::System.Collections.Generic.List<string>();
			if (instance.Level == null)
				instance.Level = new global::System.Collections.Generic.List<int>();
			if (instance.Prof == null)
				instance.Prof = new global::System.Collections.Generic.List<int>();
			if (instance.Combat == null)
				instance.Combat = new global::System.Collections.Generic.List<int>();
			if (instance.RealSex == null)
				instance.RealSex = new global::System.Collections.Generic.List<int>();
			if (instance.Birthday == null)
				instance.Birthday = new global::System.Collections.Generic.List<string>();
			if (instance.Address == null)
				instance.Address = new global::System.Collections.Generic.List<string>();
			if (instance.SpaceSex == null)
				instance.SpaceSex = new global::System.Collections.Generic.List<int>();
			if (instance.viplevel == null)
				instance.viplevel = new global::System.Collections.Generic.List<int>();
			if (instance.headPicname == null)
				instance.headPicname = new global::System.Collections.Generic.List<string>();
			// The length prefix is a varint read with ReadUInt32 and made absolute by adding
			// Position. With prefix 12 read from position 0, Position is then 1 and decoding stops
			// at position 13.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Position must land exactly on limit. A field whose encoded size crosses the
				// boundary leaves Position beyond it and raises InvalidOperationException, and
				// running out of bytes first raises EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 18:
						instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 24:
						instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 32:
						instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 48:
						instance.RealSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 58:
						instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 66:
						instance.Address.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 72:
						instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 80:
						instance.SpaceSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 98:
						instance.headPicname.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static GC_RECOMMEND_FRIENDRET DeserializeLength(global::System.IO.Stream stream, int length, GC_RECOMMEND_FRIENDRET instance)
		{
			if (instance.guid == null)
				instance.guid = new global::System.Collections.Generic.List<ulong>();
			if (instance.Name == null)
				instance.Name = new global::System.Collections.Generic.List<string>();
			if (instance.Level == null)
				instance.Level = new global::System.Collections.Generic.List<int>();
			if (instance.Prof == null)
				instance.Prof = new global::System.Collections.Generic.List<int>();
			if (instance.Combat == null)
				instance.Combat = new global::System.Collections.Generic.List<int>();
			if (instance.RealSex == null)
				instance.RealSex = new global::System.Collections.Generic.List<int>();
			if (instance.Birthday == null)
				instance.Birthday = new global::System.Collections.Generic.List<string>();
			if (instance.Address == null)
				instance.Address = new global::System.Collections.Generic.List<string>();
			if (instance.SpaceSex == null)
				instance.SpaceSex = new global::System.Collections.Generic.List<int>();
			if (instance.viplevel == null)
				instance.viplevel = new global::System.Collections.Generic.List<int>();
			if (instance.headPicname == null)
				instance.headPicname = new global::System.Collections.Generic.List<string>();
			// Here the caller supplies the byte count, so no prefix is read. A length of 0 returns
			// at once with only the null-list repair done.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.guid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 18:
						instance.Name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 24:
						instance.Level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 32:
						instance.Prof.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.Combat.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 48:
						instance.RealSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 58:
						instance.Birthday.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 66:
						instance.Address.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 72:
						instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 80:
						instance.SpaceSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.viplevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 98:
						instance.headPicname.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes nothing for a null or empty list and one key byte plus one value per element,
		/// never the packed form. Ret is written only when has_Ret is set. Output follows field
		/// numbers 1 to 12, though the decoder accepts any order.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_RECOMMEND_FRIENDRET instance)
		{
			if (instance.guid != null)
			{
				foreach (ulong item in instance.guid)
				{
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, item);
				}
			}
			if (instance.Name != null)
			{
				foreach (string item in instance.Name)
				{
					stream.WriteByte(18);
					// Each string is turned into UTF-8 bytes and written with a varint length
					// prefix. A null element would make GetBytes throw.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if (instance.Level != null)
			{
				foreach (int item in instance.Level)
				{
					stream.WriteByte(24);
					// Casting an int to ulong sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF and
					// takes ten varint bytes, while 300 takes two (AC 02).
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.Prof != null)
			{
				foreach (int item in instance.Prof)
				{
					stream.WriteByte(32);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.Combat != null)
			{
				foreach (int item in instance.Combat)
				{
					stream.WriteByte(40);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.RealSex != null)
			{
				foreach (int item in instance.RealSex)
				{
					stream.WriteByte(48);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.Birthday != null)
			{
				foreach (string item in instance.Birthday)
				{
					stream.WriteByte(58);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			if (instance.Address != null)
			{
				foreach (string item in instance.Address)
				{
					stream.WriteByte(66);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
			// Unlike the lists, Ret is guarded by its has_ flag rather than by a null check.
			if (instance.has_Ret)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ret);
			}
			if (instance.SpaceSex != null)
			{
				foreach (int item in instance.SpaceSex)
				{
					stream.WriteByte(80);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.viplevel != null)
			{
				foreach (int item in instance.viplevel)
				{
					stream.WriteByte(88);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.headPicname != null)
			{
				foreach (string item in instance.headPicname)
				{
					stream.WriteByte(98);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
		}

		/// <summary>
		/// Serializes into a MemoryStream and copies it out, giving the bare message without a
		/// length prefix. An instance with all lists empty and no Ret yields an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RECOMMEND_FRIENDRET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The full encoding is produced first because its byte count must be written as a varint
		/// before the body. For a 130-byte body the prefix is the two bytes 82 01.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RECOMMEND_FRIENDRET instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_guid
		{
			get { return m_isHave_guid; }
		}
		/// <summary>
		/// Assigning a list, even null, replaces the stored reference and sets has_guid. Serialize
		/// skips a null list, and each Deserialize overload replaces it with an empty one. The
		/// other list properties behave the same way.
		/// </summary>
		public global::System.Collections.Generic.List<ulong> guid
		{
			get { return m_guid; }
			set { m_guid = value; m_isHave_guid = true; }
		}

		public bool has_Name
		{
			get { return m_isHave_Name; }
		}
		public global::System.Collections.Generic.List<string> Name
		{
			get { return m_Name; }
			set { m_Name = value; m_isHave_Name = true; }
		}

		public bool has_Level
		{
			get { return m_isHave_Level; }
		}
		public global::System.Collections.Generic.List<int> Level
		{
			get { return m_Level; }
			set { m_Level = value; m_isHave_Level = true; }
		}

		public bool has_Prof
		{
			get { return m_isHave_Prof; }
		}
		public global::System.Collections.Generic.List<int> Prof
		{
			get { return m_Prof; }
			set { m_Prof = value; m_isHave_Prof = true; }
		}

		public bool has_Combat
		{
			get { return m_isHave_Combat; }
		}
		public global::System.Collections.Generic.List<int> Combat
		{
			get { return m_Combat; }
			set { m_Combat = value; m_isHave_Combat = true; }
		}

		public bool has_RealSex
		{
			get { return m_isHave_RealSex; }
		}
		public global::System.Collections.Generic.List<int> RealSex
		{
			get { return m_RealSex; }
			set { m_RealSex = value; m_isHave_RealSex = true; }
		}

		public bool has_Birthday
		{
			get { return m_isHave_Birthday; }
		}
		public global::System.Collections.Generic.List<string> Birthday
		{
			get { return m_Birthday; }
			set { m_Birthday = value; m_isHave_Birthday = true; }
		}

		public bool has_Address
		{
			get { return m_isHave_Address; }
		}
		public global::System.Collections.Generic.List<string> Address
		{
			get { return m_Address; }
			set { m_Address = value; m_isHave_Address = true; }
		}

		public bool has_Ret
		{
			get { return m_isHave_Ret; }
		}
		/// <summary>
		/// Setting Ret, even to 0, makes Serialize emit field 9.
		/// </summary>
		public int Ret
		{
			get { return m_Ret; }
			set { m_Ret = value; m_isHave_Ret = true; }
		}

		public bool has_SpaceSex
		{
			get { return m_isHave_SpaceSex; }
		}
		public global::System.Collections.Generic.List<int> SpaceSex
		{
			get { return m_SpaceSex; }
			set { m_SpaceSex = value; m_isHave_SpaceSex = true; }
		}

		public bool has_viplevel
		{
			get { return m_isHave_viplevel; }
		}
		public global::System.Collections.Generic.List<int> viplevel
		{
			get { return m_viplevel; }
			set { m_viplevel = value; m_isHave_viplevel = true; }
		}

		public bool has_headPicname
		{
			get { return m_isHave_headPicname; }
		}
		/// <summary>
		/// headPicname is field 12, the last one Serialize writes, and follows the same setter
		/// rules as guid.
		/// </summary>
		public global::System.Collections.Generic.List<string> headPicname
		{
			get { return m_headPicname; }
			set { m_headPicname = value; m_isHave_headPicname = true; }
		}
	}
}
