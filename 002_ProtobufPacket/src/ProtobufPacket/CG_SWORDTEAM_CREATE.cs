/*
 * Holds one optional string field and converts it to and from protocol-buffer bytes with the
 * SilentOrbit ProtocolParser helpers. Setting the string through its setter also marks it present.
 * The static Deserialize overloads either create an instance or refill one, reading from a whole
 * stream, a byte array, a varint length-prefixed body or a caller-given byte count. Serialize
 * writes the same key-and-value layout back. Every reader branches on the first key byte and skips
 * any field it does not know instead of rejecting it.
 */
namespace ProtobufPacket
{

	[global::System.Serializable]
	public class CG_SWORDTEAM_CREATE
	{
		/// <summary>
		/// Becomes true only through the swordteamName setter, which the readers also call; nothing
		/// here resets it to false.
		/// </summary>
		private bool m_isHave_swordteamName;
		private string m_swordteamName;
		public bool has_swordteamName
		{
			get{ return m_isHave_swordteamName;}
		}
		public string swordteamName
		{
			get{ return this.m_swordteamName; }
			set{
				this.m_swordteamName = value;
				m_isHave_swordteamName = true;
			}
		}
		public CG_SWORDTEAM_CREATE()
		{
		}

		public static CG_SWORDTEAM_CREATE Deserialize(global::System.IO.Stream stream)
		{
			CG_SWORDTEAM_CREATE instance = new CG_SWORDTEAM_CREATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SWORDTEAM_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_SWORDTEAM_CREATE instance = new CG_SWORDTEAM_CREATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SWORDTEAM_CREATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_SWORDTEAM_CREATE instance = new CG_SWORDTEAM_CREATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reads the whole array as one message with no length prefix, through the stream-based
		/// Deserialize.
		/// </summary>
		public static CG_SWORDTEAM_CREATE Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_CREATE instance = new CG_SWORDTEAM_CREATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one; a name already held is overwritten only
		/// if the buffer carries one.
		/// </summary>
		public static CG_SWORDTEAM_CREATE Deserialize(byte[] buffer, CG_SWORDTEAM_CREATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static CG_SWORDTEAM_CREATE Deserialize(global::System.IO.Stream stream, CG_SWORDTEAM_CREATE instance)
		{
			// Stops only when ReadByte returns -1, so the message must be the last data in the
			// stream; any bytes after it would be parsed as more fields of this message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is (1 << 3) | 2: field 1 with wire type 2, meaning a varint length
					// followed by that many UTF-8 bytes.
					case 10:
						instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						// Other keys may span several bytes, so ReadKey goes on from the byte
						// already consumed; a field number of 0 cannot occur in a valid message.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_SWORDTEAM_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_CREATE instance)
		{
			// The varint prefix plus the current Position gives an absolute end: a prefix of 4
			// read with Position then at 1 sets the limit to 5.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Ending exactly on the limit closes the message; a value that runs past it
				// throws, after earlier fields have already been stored in instance.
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
					case 10:
						instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

		public static CG_SWORDTEAM_CREATE DeserializeLength(global::System.IO.Stream stream, int length, CG_SWORDTEAM_CREATE instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the body size comes from the
			// caller instead of from the stream.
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
					case 10:
						instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_SWORDTEAM_CREATE instance)
		{
			// The check comes before any write, so a null name leaves the stream untouched.
			if (instance.swordteamName == null)
				throw new global::System.ArgumentNullException("swordteamName", "Required by proto specification.");
			stream.WriteByte(10);
			// WriteBytes puts the varint byte count before the UTF-8 data, so the name "ab"
			// becomes the bytes 10, 2, 97, 98.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.swordteamName));
		}

		public static byte[] SerializeToBytes(CG_SWORDTEAM_CREATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_CREATE instance)
		{
			// Serializing into memory first gives the body length needed for the varint prefix
			// that DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
