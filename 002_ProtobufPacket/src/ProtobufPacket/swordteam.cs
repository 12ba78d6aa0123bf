/*
 * Defines three message types that turn one to six scalar and string fields to and from the
 * protocol buffers wire format, using the SilentOrbit ProtocolParser helpers. Each reader pulls
 * one key byte at a time and matches it against the known field keys. It reads the value with the
 * matching parser call and skips any field it does not know. The three stream readers differ only
 * in how they find the end: the end of the stream, a varint length prefix, or a byte count from
 * the caller. The writers emit fields in field-number order. Every property setter also raises a
 * paired has-flag, and no member here clears it.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Carries a single unsigned 64-bit value as field 1. The Serializable attribute concerns .NET
	/// runtime serialization and plays no part in the protobuf reading and writing below.
	/// </summary>
	[System.Serializable]
	public class CG_SWORDTEAM_KICK
	{
		/// <summary>
		/// Only the kicked setter raises this flag, so it tells an explicit 0 apart from a field
		/// that was never assigned or decoded.
		/// </summary>
		bool m_isHave_kicked = false;
		ulong m_kicked = (ulong)0;
	
		public CG_SWORDTEAM_KICK()
		{
		}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this one message and
		/// nothing after it.
		/// </summary>
		static public CG_SWORDTEAM_KICK Deserialize(System.IO.Stream stream)
		{
			CG_SWORDTEAM_KICK instance = new CG_SWORDTEAM_KICK();
			Deserialize(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		static public CG_SWORDTEAM_KICK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SWORDTEAM_KICK instance = new CG_SWORDTEAM_KICK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Decodes exactly length bytes from the current position, for framing where the caller
		/// already knows the size.
		/// </summary>
		static public CG_SWORDTEAM_KICK DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SWORDTEAM_KICK instance = new CG_SWORDTEAM_KICK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the whole buffer as one message.
		/// </summary>
		static public CG_SWORDTEAM_KICK Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_KICK instance = new CG_SWORDTEAM_KICK();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the given instance, so fields absent from the buffer keep whatever values
		/// the instance already had.
		/// </summary>
		static public CG_SWORDTEAM_KICK Deserialize(byte[] buffer, CG_SWORDTEAM_KICK instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Core reader that the other overloads without a limit call; when a field key appears more
		/// than once, the last value read wins.
		/// </summary>
		static public CG_SWORDTEAM_KICK Deserialize(System.IO.Stream stream, CG_SWORDTEAM_KICK instance)
		{
			while (true)
			{
				// ReadByte yields -1 at end of stream, and that is the normal way this loop
				// finishes.
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						// This break leaves only the switch, so control falls to the break after
						// it that ends the while loop.
						break;
					
					// Key 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3)
					// | 0 = 8.
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					// continue returns to the top of the while loop for the next key, skipping the
					// terminating break below.
					continue;
					default:
					{
						// ReadKey starts from the byte already read and continues the varint if
						// needed, because keys for field numbers above 15 span more than one byte.
						var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				        // Protobuf never assigns field number 0, so a zero here means the bytes
				        // are not a valid message at this point.
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        // SkipKey consumes the value according to its wire type, so unknown fields
				        // are dropped and not kept on the instance.
				        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}

				break;
			}

			
			return instance;
		}
	
		/// <summary>
		/// Worked example: a prefix byte 0x05 read at position 0 leaves Position at 1, so limit
		/// becomes 6 and the loop reads bytes 1 through 5.
		/// </summary>
		static public CG_SWORDTEAM_KICK DeserializeLengthDelimited(System.IO.Stream stream, CG_SWORDTEAM_KICK instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Reading Position needs a stream that supports it, such as a MemoryStream; the limit
			// is absolute, measured from just after the prefix.
			limit += stream.Position;
			while (true)
			{
				// The bound is checked only between fields, so a field that runs over the limit is
				// caught after it is read and raises the exception below.
				if (stream.Position >= limit)
				{
				    if (stream.Position == limit)
				        break;
				    else
				        throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, hitting end of stream before the limit is an error,
				// because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
	
		/// <summary>
		/// With length 0 the limit equals the current Position, so the loop exits at once and the
		/// instance is returned unchanged.
		/// </summary>
		static public CG_SWORDTEAM_KICK DeserializeLength(System.IO.Stream stream, int length, CG_SWORDTEAM_KICK instance)
		{
			long limit = stream.Position + length;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.kicked = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Writes the field whether or not has_kicked is set; an unset instance still produces
		/// bytes 08 00, and kicked = 5 produces 08 05.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_SWORDTEAM_KICK instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.kicked);
		}
		
		/// <summary>
		/// Serializes into a private MemoryStream, so a failure part way through leaves no partial
		/// bytes in the caller's stream.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SWORDTEAM_KICK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the whole body first, because the varint length must be written before it; a
		/// 2-byte body gets the prefix 02 ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SWORDTEAM_KICK instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

	
		/// <summary>
		/// Set by decoding field 1 or by any assignment to kicked.
		/// </summary>
		public bool has_kicked
		{
			get{ return m_isHave_kicked; }
		}
		
		/// <summary>
		/// The setter raises the has-flag even when the value is 0.
		/// </summary>
		public ulong kicked
		{
			get{ return m_kicked; }
			set
			{
				m_kicked = value;
				m_isHave_kicked = true;
			}
		}
	
	}
	
	/// <summary>
	/// Same single-field layout as CG_SWORDTEAM_KICK, with invitedGuid as field 1 under key 8.
	/// </summary>
	[System.Serializable]
	public class CG_SWORDTEAM_INVITE
	{
		bool m_isHave_invitedGuid = false;
		ulong m_invitedGuid = (ulong)0;
	
		public CG_SWORDTEAM_INVITE()
		{
		}
		static public CG_SWORDTEAM_INVITE Deserialize(System.IO.Stream stream)
		{
			CG_SWORDTEAM_INVITE instance = new CG_SWORDTEAM_INVITE();
			Deserialize(stream, instance);
			return instance;
		}
	
		static public CG_SWORDTEAM_INVITE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SWORDTEAM_INVITE instance = new CG_SWORDTEAM_INVITE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		static public CG_SWORDTEAM_INVITE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SWORDTEAM_INVITE instance = new CG_SWORDTEAM_INVITE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public CG_SWORDTEAM_INVITE Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_INVITE instance = new CG_SWORDTEAM_INVITE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public CG_SWORDTEAM_INVITE Deserialize(byte[] buffer, CG_SWORDTEAM_INVITE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads until end of stream; field 1 goes through the invitedGuid setter, so
		/// has_invitedGuid becomes true.
		/// </summary>
		static public CG_SWORDTEAM_INVITE Deserialize(System.IO.Stream stream, CG_SWORDTEAM_INVITE instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						break;
					
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
						var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}

				break;
			}

			
			return instance;
		}
	
		/// <summary>
		/// Reads the varint prefix and stops at the absolute limit, as the kick message does.
		/// </summary>
		static public CG_SWORDTEAM_INVITE DeserializeLengthDelimited(System.IO.Stream stream, CG_SWORDTEAM_INVITE instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
	
		/// <summary>
		/// Caller-sized variant; a negative length puts the limit behind Position and throws on the
		/// first check.
		/// </summary>
		static public CG_SWORDTEAM_INVITE DeserializeLength(System.IO.Stream stream, int length, CG_SWORDTEAM_INVITE instance)
		{
			long limit = stream.Position + length;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.invitedGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
		
		/// <summary>
		/// invitedGuid is always written, so an instance that was never assigned still encodes
		/// field 1 as 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_SWORDTEAM_INVITE instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.invitedGuid);
		}
		
		public static byte[] SerializeToBytes(CG_SWORDTEAM_INVITE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SWORDTEAM_INVITE instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

	
		public bool has_invitedGuid
		{
			get{ return m_isHave_invitedGuid; }
		}
		
		/// <summary>
		/// Assigning through this setter is what makes has_invitedGuid true.
		/// </summary>
		public ulong invitedGuid
		{
			get{ return m_invitedGuid; }
			set
			{
				m_invitedGuid = value;
				m_isHave_invitedGuid = true;
			}
		}
	
	}
	
	/// <summary>
	/// Six-field message: field 1 inviterGuid and field 2 inviterswordteamGuid are unsigned
	/// varints, fields 3 and 4 are UTF-8 strings, and fields 5 job and 6 inviterSignCode are int
	/// varints.
	/// </summary>
	[System.Serializable]
	public class GC_SWORDTEAM_INVITE_CONFIRM
	{
		bool m_isHave_inviterGuid = false;
		ulong m_inviterGuid = (ulong)0;
		bool m_isHave_inviterswordteamGuid = false;
		ulong m_inviterswordteamGuid = (ulong)0;
		bool m_isHave_inviterName = false;
		/// <summary>
		/// Starts as null, and Serialize throws for a null name, so both string fields must be
		/// assigned before writing.
		/// </summary>
		string m_inviterName;
		bool m_isHave_inviterswordteamName = false;
		string m_inviterswordteamName;
		bool m_isHave_job = false;
		int m_job = (int)0;
		bool m_isHave_inviterSignCode = false;
		int m_inviterSignCode = (int)0;
	
		public GC_SWORDTEAM_INVITE_CONFIRM()
		{
		}
		static public GC_SWORDTEAM_INVITE_CONFIRM Deserialize(System.IO.Stream stream)
		{
			GC_SWORDTEAM_INVITE_CONFIRM instance = new GC_SWORDTEAM_INVITE_CONFIRM();
			Deserialize(stream, instance);
			return instance;
		}
	
		static public GC_SWORDTEAM_INVITE_CONFIRM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SWORDTEAM_INVITE_CONFIRM instance = new GC_SWORDTEAM_INVITE_CONFIRM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		static public GC_SWORDTEAM_INVITE_CONFIRM DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SWORDTEAM_INVITE_CONFIRM instance = new GC_SWORDTEAM_INVITE_CONFIRM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public GC_SWORDTEAM_INVITE_CONFIRM Deserialize(byte[] buffer)
		{
			GC_SWORDTEAM_INVITE_CONFIRM instance = new GC_SWORDTEAM_INVITE_CONFIRM();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_SWORDTEAM_INVITE_CONFIRM Deserialize(byte[] buffer, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Field keys here are 8, 16, 26, 34, 40 and 48; the strings use wire type 2, for example
		/// (3 &lt;&lt; 3) | 2 = 26.
		/// </summary>
		static public GC_SWORDTEAM_INVITE_CONFIRM Deserialize(System.IO.Stream stream, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch (key)
				{
					case -1:
						break;
					
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						instance.inviterswordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
						instance.inviterswordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					// The varint is read as 64 bits and cast to int. A negative job written as the
					// 64-bit sign extension (-1 becomes 0xFFFFFFFFFFFFFFFF) comes back as -1.
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
						var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}

				break;
			}

			
			return instance;
		}
	
		/// <summary>
		/// Same six-key dispatch as the unbounded reader, bounded by the length prefix measured
		/// from just after it.
		/// </summary>
		static public GC_SWORDTEAM_INVITE_CONFIRM DeserializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						instance.inviterswordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
						instance.inviterswordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
	
		/// <summary>
		/// Same dispatch bounded by the caller's length; fields not found within that span keep
		/// their previous values.
		/// </summary>
		static public GC_SWORDTEAM_INVITE_CONFIRM DeserializeLength(System.IO.Stream stream, int length, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			long limit = stream.Position + length;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.inviterGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						instance.inviterswordteamGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
						instance.inviterName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
						instance.inviterswordteamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 40:
						instance.job = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 48:
						instance.inviterSignCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					{
					    var field = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        if (field.Field == 0)
				            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
						continue;
					}
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Writes fields 1 through 6 in order; fields 1, 2 and 6 are written even if unassigned,
		/// job only when has_job is true.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterswordteamGuid);
			// Fields 1 and 2 are already in the stream when this throws, which is why
			// SerializeToBytes writes into its own MemoryStream.
			if (instance.inviterName == null)
				throw new global::System.ArgumentNullException("inviterName", "Required by proto specification.");
			stream.WriteByte(26);
			// The string goes out as its UTF-8 bytes with a varint byte-count prefix, matching
			// ReadString on the decoding side.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			if (instance.inviterswordteamName == null)
				throw new global::System.ArgumentNullException("inviterswordteamName", "Required by proto specification.");
			stream.WriteByte(34);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.inviterswordteamName));
			// job is the one optional field, so a decoded message without key 40 leaves has_job
			// false and job at 0.
			if(instance.has_job)
			{
			stream.WriteByte(40);
			// A negative job is cast to ulong with sign extension, so it takes ten varint bytes on
			// the wire.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.job);
			}
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterSignCode);
		}
		
		public static byte[] SerializeToBytes(GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length prefix counts only the body bytes, not the prefix itself.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SWORDTEAM_INVITE_CONFIRM instance)
		{
			var buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}

	
		public bool has_inviterGuid
		{
			get{ return m_isHave_inviterGuid; }
		}
		
		public ulong inviterGuid
		{
			get{ return m_inviterGuid; }
			set
			{
				m_inviterGuid = value;
				m_isHave_inviterGuid = true;
			}
		}
		public bool has_inviterswordteamGuid
		{
			get{ return m_isHave_inviterswordteamGuid; }
		}
		
		public ulong inviterswordteamGuid
		{
			get{ return m_inviterswordteamGuid; }
			set
			{
				m_inviterswordteamGuid = value;
				m_isHave_inviterswordteamGuid = true;
			}
		}
		public bool has_inviterName
		{
			get{ return m_isHave_inviterName; }
		}
		
		/// <summary>
		/// Assigning null still raises the has-flag, yet Serialize rejects the null.
		/// </summary>
		public string inviterName
		{
			get{ return m_inviterName; }
			set
			{
				m_inviterName = value;
				m_isHave_inviterName = true;
			}
		}
		public bool has_inviterswordteamName
		{
			get{ return m_isHave_inviterswordteamName; }
		}
		
		public string inviterswordteamName
		{
			get{ return m_inviterswordteamName; }
			set
			{
				m_inviterswordteamName = value;
				m_isHave_inviterswordteamName = true;
			}
		}
		public bool has_job
		{
			get{ return m_isHave_job; }
		}
		
		public int job
		{
			get{ return m_job; }
			set
			{
				m_job = value;
				m_isHave_job = true;
			}
		}
		public bool has_inviterSignCode
		{
			get{ return m_isHave_inviterSignCode; }
		}
		
		/// <summary>
		/// Always written by Serialize regardless of its has-flag, so 0 is sent when it was never
		/// assigned.
		/// </summary>
		public int inviterSignCode
		{
			get{ return m_inviterSignCode; }
			set
			{
				m_inviterSignCode = value;
				m_isHave_inviterSignCode = true;
			}
		}
	
	}
	
}
