/*
 * Protobuf message classes for guild requests from client to server and updates from server to
 * client, each read from and written to streams with the SilentOrbit.ProtocolBuffers
 * ProtocolParser helpers. Every class has three readers that share one loop: read a key byte,
 * handle the known field numbers, skip any other field with ReadKey and SkipKey. Deserialize reads
 * until the stream ends, DeserializeLengthDelimited first reads a varint byte count, and
 * DeserializeLength takes the count from the caller. Serialize writes the fields in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited build on it. Property setters record a
 * has_ flag, so a field counts as present only once it has been assigned.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Carries two int fields: jobId as protobuf field 1 and authority as field 2, both varints.
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_REQ_CHANGEAUTHORITY
	{
		public CG_GUILD_REQ_CHANGEAUTHORITY() {}
		/// <summary>
		/// Each has_ flag pairs with one value field. It starts false and becomes true only through
		/// the property setter, which is also the path the readers use.
		/// </summary>
		private bool m_isHave_jobId = false;
		private int m_jobId;
		private bool m_isHave_authority = false;
		private int m_authority;
		/// <summary>
		/// Allocates a fresh instance and fills it from the rest of the stream. The read stops only
		/// at end of stream, so the stream must hold nothing after this message.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY Deserialize(global::System.IO.Stream stream)
		{
			CG_GUILD_REQ_CHANGEAUTHORITY instance = new CG_GUILD_REQ_CHANGEAUTHORITY();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes into a new instance.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GUILD_REQ_CHANGEAUTHORITY instance = new CG_GUILD_REQ_CHANGEAUTHORITY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position. No prefix is expected, because the
		/// caller already knows the size.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GUILD_REQ_CHANGEAUTHORITY instance = new CG_GUILD_REQ_CHANGEAUTHORITY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and treats the whole array as one message.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_CHANGEAUTHORITY instance = new CG_GUILD_REQ_CHANGEAUTHORITY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the instance the caller passes in. Fields found in the buffer overwrite
		/// earlier values, and fields not found keep them.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY Deserialize(byte[] buffer, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes until ReadByte returns -1. A field that appears twice ends with the later value,
		/// because each case simply assigns again.
		/// </summary>
		public static CG_GUILD_REQ_CHANGEAUTHORITY Deserialize(System.IO.Stream stream, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// In this unbounded reader, end of stream is the normal way to finish rather than
				// an error.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is the one-byte key for field 1 with varint wire type (1 << 3 | 0), and 16
					// below is field 2 (2 << 3 | 0). If field 1 arrives with another wire type,
					// its key byte differs and it goes to the default branch to be skipped.
					case 8:
						// The varint is read as 64 bits and cut to 32. A negative int written by
						// Serialize as (ulong)-1 comes back as 0xFFFFFFFFFFFFFFFF, and the cast to
						// int yields -1 again.
						instance.jobId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.authority = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// The key byte is already consumed, so it is passed to ReadKey. ReadKey
						// then reads any further key bytes, for field numbers above 15, and splits
						// out the field number and wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Protobuf never uses field number 0, so a zero here means the bytes are
						// not a valid message or the read has lost its alignment.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the unknown field's value according to its wire type,
						// leaving the stream at the next key.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_CHANGEAUTHORITY DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			// The prefix is a varint of at most 32 bits, widened to long so that adding it to
			// Position cannot overflow int.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The bound is absolute, so the stream must support Position. Bytes after limit belong
			// to whoever reads next.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Landing exactly on limit ends the message. Being past it means a field value
					// ran across the declared boundary, so the call throws rather than returning a
					// partly filled instance.
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of bytes here is an error: the prefix
				// promised more data than the stream held.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.jobId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.authority = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_CHANGEAUTHORITY DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			// The caller supplies the length, so no prefix is read. A length of 0 exits on the
			// first check and leaves the instance untouched.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.jobId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.authority = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}
		
		
		/// <summary>
		/// Both fields are written whether or not their has_ flags are set, so an unset field goes
		/// out as 0. For jobId 3 and authority 5 the output is 08 03 10 05.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			stream.WriteByte(8);
			// A negative jobId is sign-extended by the ulong cast and takes the full ten varint
			// bytes. The reader's int cast restores it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.jobId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.authority);
		}

		/// <summary>
		/// Serializes into a MemoryStream and returns a copy of what was written. The using block
		/// disposes the stream after ToArray has taken the bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_CHANGEAUTHORITY instance)
		{
			// The body has to be built first, because its byte count is written ahead of it. Using
			// the example above, the output is 04 followed by 08 03 10 05.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Reports whether jobId has been assigned. A decoded message sets it only when field 1 was
		/// present in the input.
		/// </summary>
		public bool has_jobId
		{
			get{ return m_isHave_jobId; }
		}
		public int jobId
		{
			get { return this.m_jobId; }
			// Assigning any value, including 0, marks the field as present.
			set
			{
				this.m_jobId = value;
				m_isHave_jobId = true;
			}
		}
		public bool has_authority
		{
			get{ return m_isHave_authority; }
		}
		public int authority
		{
			get { return this.m_authority; }
			set
			{
				this.m_authority = value;
				m_isHave_authority = true;
			}
		}
	}
}
	
namespace ProtobufPacket
{
	/// <summary>
	/// Carries a ulong guildGuid as field 1 and a repeated int authority as field 2.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILD_UPDATE_AUTHORITY
	{
		public GC_GUILD_UPDATE_AUTHORITY() {}
		private bool m_isHave_guildGuid = false;
		private ulong m_guildGuid;
		private bool m_isHave_authority = false;
		/// <summary>
		/// The list exists from construction, so the readers can call Add without first assigning
		/// through the setter.
		/// </summary>
		private global::System.Collections.Generic.List<int> m_authority = new global::System.Collections.Generic.List<int>();
		public static GC_GUILD_UPDATE_AUTHORITY Deserialize(global::System.IO.Stream stream)
		{
			GC_GUILD_UPDATE_AUTHORITY instance = new GC_GUILD_UPDATE_AUTHORITY();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_GUILD_UPDATE_AUTHORITY instance = new GC_GUILD_UPDATE_AUTHORITY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_GUILD_UPDATE_AUTHORITY instance = new GC_GUILD_UPDATE_AUTHORITY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY Deserialize(byte[] buffer)
		{
			GC_GUILD_UPDATE_AUTHORITY instance = new GC_GUILD_UPDATE_AUTHORITY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY Deserialize(byte[] buffer, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY Deserialize(System.IO.Stream stream, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			// Only a list set to null by the caller is replaced here. Because the replacement goes
			// through the setter, this path also sets has_authority to true.
			if(instance.authority == null)
				instance.authority = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Each field-2 entry is appended, so decoding into an instance that
						// already holds a list adds to it instead of replacing it. Two entries
						// with values 1 and 2 yield a list ending in [1, 2].
						instance.authority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			// The same null guard runs before the length prefix is read, so the list is in place
			// for every path.
			if(instance.authority == null)
				instance.authority = new global::System.Collections.Generic.List<int>();
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.authority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static GC_GUILD_UPDATE_AUTHORITY DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			if(instance.authority == null)
				instance.authority = new global::System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.authority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}
		
		
		/// <summary>
		/// guildGuid is always written, even when has_guildGuid is false. The list entries follow
		/// it in list order.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
			// A null list writes no field-2 entries, just as an empty list does.
			if(instance.authority != null)
			{
				foreach(var element in instance.authority)
				{
					// Each element gets its own key byte 16, in unpacked form. For guildGuid 7 and
					// list [1, 2] the output is 08 07 10 01 10 02.
					stream.WriteByte(16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_GUILD_UPDATE_AUTHORITY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_UPDATE_AUTHORITY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_guildGuid
		{
			get{ return m_isHave_guildGuid; }
		}
		public ulong guildGuid
		{
			get { return this.m_guildGuid; }
			set
			{
				this.m_guildGuid = value;
				m_isHave_guildGuid = true;
			}
		}
		public bool has_authority
		{
			get{ return m_isHave_authority; }
		}
		/// <summary>
		/// has_authority tracks only assignment of the list itself. Adding or removing elements
		/// through the getter never changes the flag, so a freshly decoded message with entries can
		/// still report false.
		/// </summary>
		public global::System.Collections.Generic.List<int> authority
		{
			get { return this.m_authority; }
			set
			{
				this.m_authority = value;
				m_isHave_authority = true;
			}
		}
	}
}
	
namespace ProtobufPacket
{
	/// <summary>
	/// A message with no fields. Its readers check and discard any keys they meet, and its writers
	/// produce no body bytes.
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_REQ_QUICKJOIN
	{
		public CG_GUILD_REQ_QUICKJOIN() {}
		public static CG_GUILD_REQ_QUICKJOIN Deserialize(global::System.IO.Stream stream)
		{
			CG_GUILD_REQ_QUICKJOIN instance = new CG_GUILD_REQ_QUICKJOIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GUILD_REQ_QUICKJOIN instance = new CG_GUILD_REQ_QUICKJOIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GUILD_REQ_QUICKJOIN instance = new CG_GUILD_REQ_QUICKJOIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_QUICKJOIN instance = new CG_GUILD_REQ_QUICKJOIN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN Deserialize(byte[] buffer, CG_GUILD_REQ_QUICKJOIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields there is no switch: every key read is checked for field 0 and then
		/// skipped, so the instance is returned as it was passed in.
		/// </summary>
		public static CG_GUILD_REQ_QUICKJOIN Deserialize(System.IO.Stream stream, CG_GUILD_REQ_QUICKJOIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// ReadKey receives the byte already read, so multi-byte keys are decoded correctly
				// before the skip.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_QUICKJOIN instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// A prefix larger than the bytes left in the stream ends here with
				// EndOfStreamException.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_REQ_QUICKJOIN instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}
		
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array for this type.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_GUILD_REQ_QUICKJOIN instance)
		{
		}

		public static byte[] SerializeToBytes(CG_GUILD_REQ_QUICKJOIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is empty, so the output is the single length byte 00. The length-delimited
		/// reader takes that as a message that is done at once.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_QUICKJOIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
}
	
namespace ProtobufPacket
{
	/// <summary>
	/// Carries one ulong guildGuid as field 1.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILD_RET_QUICKJOIN
	{
		public GC_GUILD_RET_QUICKJOIN() {}
		private bool m_isHave_guildGuid = false;
		private ulong m_guildGuid;
		public static GC_GUILD_RET_QUICKJOIN Deserialize(global::System.IO.Stream stream)
		{
			GC_GUILD_RET_QUICKJOIN instance = new GC_GUILD_RET_QUICKJOIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_GUILD_RET_QUICKJOIN instance = new GC_GUILD_RET_QUICKJOIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_GUILD_RET_QUICKJOIN instance = new GC_GUILD_RET_QUICKJOIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN Deserialize(byte[] buffer)
		{
			GC_GUILD_RET_QUICKJOIN instance = new GC_GUILD_RET_QUICKJOIN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN Deserialize(byte[] buffer, GC_GUILD_RET_QUICKJOIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN Deserialize(System.IO.Stream stream, GC_GUILD_RET_QUICKJOIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// The varint is stored as a full ulong, so no narrowing takes place, unlike
					// the int fields elsewhere in this file.
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_RET_QUICKJOIN instance)
		{
			// The prefix gives the byte count of the body that follows, and the loop below stops
			// at that boundary.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static GC_GUILD_RET_QUICKJOIN DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_RET_QUICKJOIN instance)
		{
			// The limit is measured from the stream's current Position, so the caller must place
			// the stream at the start of the body.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}
		
		
		/// <summary>
		/// Writes the field even when has_guildGuid is false. An unset guid goes out as 08 00, and
		/// a reader then sees it as present with value 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_GUILD_RET_QUICKJOIN instance)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
		}

		public static byte[] SerializeToBytes(GC_GUILD_RET_QUICKJOIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_RET_QUICKJOIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// True once guildGuid has been assigned, either by the caller or by a reader that met
		/// field 1.
		/// </summary>
		public bool has_guildGuid
		{
			get{ return m_isHave_guildGuid; }
		}
		public ulong guildGuid
		{
			get { return this.m_guildGuid; }
			set
			{
				this.m_guildGuid = value;
				m_isHave_guildGuid = true;
			}
		}
	}
}
	
namespace ProtobufPacket
{
	/// <summary>
	/// Another message with no fields, handled the same way as the quick-join request: keys are
	/// checked and skipped on read, and nothing is written.
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_REQ_STOP_DEMISE
	{
		public CG_GUILD_REQ_STOP_DEMISE() {}
		public static CG_GUILD_REQ_STOP_DEMISE Deserialize(global::System.IO.Stream stream)
		{
			CG_GUILD_REQ_STOP_DEMISE instance = new CG_GUILD_REQ_STOP_DEMISE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GUILD_REQ_STOP_DEMISE instance = new CG_GUILD_REQ_STOP_DEMISE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GUILD_REQ_STOP_DEMISE instance = new CG_GUILD_REQ_STOP_DEMISE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_STOP_DEMISE instance = new CG_GUILD_REQ_STOP_DEMISE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE Deserialize(byte[] buffer, CG_GUILD_REQ_STOP_DEMISE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream. Each key is checked for field 0 and skipped, and a stream of
		/// zero bytes returns the instance unchanged.
		/// </summary>
		public static CG_GUILD_REQ_STOP_DEMISE Deserialize(System.IO.Stream stream, CG_GUILD_REQ_STOP_DEMISE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_STOP_DEMISE instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}

		public static CG_GUILD_REQ_STOP_DEMISE DeserializeLength(System.IO.Stream stream, int length, CG_GUILD_REQ_STOP_DEMISE instance)
		{
			// A negative length gives a limit behind Position, so the first check throws "Read
			// past max limit" before any byte is read.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
		
			return instance;
		}
		
		
		/// <summary>
		/// Emits no bytes, so both the plain and the length-delimited forms carry no field data.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_GUILD_REQ_STOP_DEMISE instance)
		{
		}

		public static byte[] SerializeToBytes(CG_GUILD_REQ_STOP_DEMISE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Produces the single byte 00, a length prefix of zero with an empty body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GUILD_REQ_STOP_DEMISE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
}
