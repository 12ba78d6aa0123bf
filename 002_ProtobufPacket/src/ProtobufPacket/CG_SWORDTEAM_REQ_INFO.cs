/*
 * Carries one optional unsigned 64-bit value as field 1 of a protocol-buffer message and reads or
 * writes it with the SilentOrbit ProtocolParser helpers. Each reader stores the value through its
 * setter, which also marks it present. The readers handle an unbounded stream, a byte array, a
 * varint length-prefixed body or a caller-supplied length. The Serialize methods produce the
 * matching bytes, and SerializeLengthDelimited adds the length prefix in front of them.
 */
namespace ProtobufPacket
{

	[global::System.Serializable]
	public class CG_SWORDTEAM_REQ_INFO
	{
		/// <summary>
		/// Set only by the requester setter; Serialize writes the value without consulting this
		/// flag.
		/// </summary>
		private bool m_isHave_requester;
		private ulong m_requester;
		public bool has_requester
		{
			get{ return m_isHave_requester;}
		}
		public ulong requester
		{
			get{ return this.m_requester; }
			set{
				this.m_requester = value;
				m_isHave_requester = true;
			}
		}
		public CG_SWORDTEAM_REQ_INFO()
		{
		}

		public static CG_SWORDTEAM_REQ_INFO Deserialize(global::System.IO.Stream stream)
		{
			CG_SWORDTEAM_REQ_INFO instance = new CG_SWORDTEAM_REQ_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SWORDTEAM_REQ_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_SWORDTEAM_REQ_INFO instance = new CG_SWORDTEAM_REQ_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SWORDTEAM_REQ_INFO DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_SWORDTEAM_REQ_INFO instance = new CG_SWORDTEAM_REQ_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_SWORDTEAM_REQ_INFO Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_REQ_INFO instance = new CG_SWORDTEAM_REQ_INFO();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: a requester in the buffer replaces the held one,
		/// otherwise the old value and flag remain.
		/// </summary>
		public static CG_SWORDTEAM_REQ_INFO Deserialize(byte[] buffer, CG_SWORDTEAM_REQ_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		public static CG_SWORDTEAM_REQ_INFO Deserialize(global::System.IO.Stream stream, CG_SWORDTEAM_REQ_INFO instance)
		{
			// Reads to end of stream, so anything after this message in the same stream is taken
			// as more fields; if key 8 appears twice, the last value wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is (1 << 3) | 0: field 1 as a varint.
					case 8:
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown fields, including ones whose multi-byte key starts with this
						// byte, are consumed by ReadKey and SkipKey so the loop stays aligned on
						// the next key.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_SWORDTEAM_REQ_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_REQ_INFO instance)
		{
			// Adding Position turns the body size into an absolute end offset, so this needs a
			// stream whose Position can be read.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Stopping exactly on the limit ends the message; overrunning it throws, though a
				// requester read before that point stays in instance.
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
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static CG_SWORDTEAM_REQ_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_SWORDTEAM_REQ_INFO instance)
		{
			// The caller supplies the body size, so no prefix is read; a length of 0 returns the
			// instance unchanged.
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
						instance.requester = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_SWORDTEAM_REQ_INFO instance)
		{
			// The field is written whether or not has_requester is set, so an instance never
			// assigned goes out as requester 0.
			stream.WriteByte(8);
			// Varint encoding: requester 300 becomes 0xAC 0x02, so the whole body is 8, 0xAC,
			// 0x02.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.requester);
		}

		public static byte[] SerializeToBytes(CG_SWORDTEAM_REQ_INFO instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SWORDTEAM_REQ_INFO instance)
		{
			// For the three-byte body above, the prefix written is 3, followed by those three
			// bytes.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
