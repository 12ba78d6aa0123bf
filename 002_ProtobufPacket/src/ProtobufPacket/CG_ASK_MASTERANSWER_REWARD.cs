/*
 * Carries one int, param, as protobuf field 1, encoded as a varint under key byte 8. Overloads
 * without an instance create one, and byte-array overloads wrap the bytes in a MemoryStream. All
 * parsing ends in one of three loops, which stop at end of stream, at a varint length prefix, or
 * at a caller-given length. Each loop assigns through the param setter, which also sets has_param,
 * and skips unknown fields. Serialize writes the key and value, and the byte-array and
 * length-prefixed helpers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class CG_ASK_MASTERANSWER_REWARD
	{
		private bool m_isHave_param;
		private int m_param;

		public bool has_param { get { return m_isHave_param; } }

		public int param
		{
			get { return m_param; }
			set
			{
				m_param = value;
				m_isHave_param = true;
			}
		}

		#region Public static functions
		public static CG_ASK_MASTERANSWER_REWARD Deserialize(Stream stream)
		{
			CG_ASK_MASTERANSWER_REWARD instance = new CG_ASK_MASTERANSWER_REWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_MASTERANSWER_REWARD instance = new CG_ASK_MASTERANSWER_REWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD DeserializeLength(Stream stream, int length)
		{
			CG_ASK_MASTERANSWER_REWARD instance = new CG_ASK_MASTERANSWER_REWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD Deserialize(byte[] buffer)
		{
			CG_ASK_MASTERANSWER_REWARD instance = new CG_ASK_MASTERANSWER_REWARD();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance, so if the buffer has no field 1, param keeps its earlier
		/// value.
		/// </summary>
		public static CG_ASK_MASTERANSWER_REWARD Deserialize(byte[] buffer, CG_ASK_MASTERANSWER_REWARD instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD Deserialize(Stream stream, CG_ASK_MASTERANSWER_REWARD instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;

				switch(keyByte)
				{
					case 8:
						// Negative ints arrive as sign-extended 64-bit varints; the cast keeps the
						// low 32 bits, so -1 comes back as -1. A repeated field 1 overwrites,
						// leaving the last value.
						instance.param = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other bytes go to ReadKey, which finishes a key that may span several
						// bytes; field 0 is invalid in protobuf, so it throws instead of skipping.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD DeserializeLengthDelimited(Stream stream, CG_ASK_MASTERANSWER_REWARD instance)
		{
			// ReadUInt32 runs before Position is read, so limit is the absolute end of the body: a
			// one-byte prefix of 2 read at position 5 gives limit 8.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				// End of stream before limit is an error here, since the prefix promised more
				// bytes.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.param = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static CG_ASK_MASTERANSWER_REWARD DeserializeLength(Stream stream, int length, CG_ASK_MASTERANSWER_REWARD instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
					case 8:
						instance.param = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}



			return instance;
		}

		public static void Serialize(Stream stream, CG_ASK_MASTERANSWER_REWARD instance)
		{
			// Field 1 is written even when has_param is false, so an unset param goes out as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.param);
		}

		public static byte[] SerializeToBytes(CG_ASK_MASTERANSWER_REWARD instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASK_MASTERANSWER_REWARD instance)
		{
			// Builds the body as an array first so its length can be written as a varint prefix
			// ahead of it.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
}
