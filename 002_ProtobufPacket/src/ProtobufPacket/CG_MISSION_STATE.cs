/*
 * Encodes and decodes a two-field message, a mission id and a state, in the protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. The static Deserialize overloads each lead
 * into one of three loops, which differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a byte count the caller gives. Each loop dispatches on the raw key byte and
 * stores values through the property setters, which also raise the matching has_ flag. Serialize
 * writes both fields, and SerializeLengthDelimited buffers that output first so its length can be
 * written before it.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_MISSION_STATE
	{
		/// <summary>
		/// Each has_ flag turns true the first time its property setter runs, including during
		/// decoding, and nothing in the class sets it back to false.
		/// </summary>
		private bool  m_isHave_nMisID = false;
		private int m_nMisID = (int)0;
		private bool  m_isHave_State = false;
		private int m_State = (int)0;

		public CG_MISSION_STATE()
		{
		}

		public static CG_MISSION_STATE Deserialize(global::System.IO.Stream stream)
		{
			CG_MISSION_STATE instance = new CG_MISSION_STATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_MISSION_STATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_MISSION_STATE instance = new CG_MISSION_STATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_MISSION_STATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_MISSION_STATE instance = new CG_MISSION_STATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_MISSION_STATE Deserialize(byte[] buffer)
		{
			CG_MISSION_STATE instance = new CG_MISSION_STATE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_MISSION_STATE Deserialize(byte[] buffer, CG_MISSION_STATE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so the stream must hold this message alone. Fields
		/// may arrive in any order, and a repeated field overwrites the earlier value, which lets a
		/// caller merge into an existing instance.
		/// </summary>
		public static CG_MISSION_STATE Deserialize(global::System.IO.Stream stream, CG_MISSION_STATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type ((1 << 3) | 0), and 16 is field
					// 2 varint. A negative value sent as a 10-byte varint comes back through the
					// (int) cast as its low 32 bits, so -1 round-trips as -1.
					case 8:
						instance.nMisID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 16:
						instance.State = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					default:
						// Any other byte starts a key that may span several varint bytes. ReadKey
						// finishes decoding it, field 0 cannot occur in well-formed data, and
						// SkipKey discards unknown fields by wire type so messages with extra
						// fields stay readable.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_MISSION_STATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_STATE instance)
		{
			// The varint length prefix is added to the current Position, so the stream must
			// support Position. Stopping exactly at limit ends the message, and landing past it
			// means a field overran the declared length.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.nMisID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 16:
						instance.State = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static CG_MISSION_STATE DeserializeLength(global::System.IO.Stream stream, int length, CG_MISSION_STATE instance)
		{
			// The caller supplies the byte count, so no prefix is read, and a length of 0 returns
			// the instance untouched.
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
						instance.nMisID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						break;
					case 16:
						instance.State = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_MISSION_STATE instance)
		{
			// Both fields are written even when their has_ flags are false. With nMisID 5 and
			// State 2 the output is 08 05 10 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
		}

		public static byte[] SerializeToBytes(CG_MISSION_STATE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_STATE instance)
		{
			// The body is encoded first so its length is known. For the four bytes above, the
			// prefix is the single byte 04.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_nMisID
		{
			get { return m_isHave_nMisID; }
		}
		public int nMisID
		{
			get { return m_nMisID; }
			set { m_nMisID = value; m_isHave_nMisID = true; }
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
	}
}
