/*
 * Carries one optional integer, parm, to and from the protobuf wire format through the SilentOrbit
 * ProtocolParser helpers. Each Deserialize overload either creates an instance or fills one that
 * is passed in. Every path ends in one of three field loops: read to the end of the stream, read
 * to a varint length prefix, or read to a length the caller gives. The has_parm flag is set only
 * by the parm setter, which the loops call when tag byte 8 (field 1, varint) arrives. Serialize
 * writes that field unconditionally, and the byte-array and length-delimited writers build on it.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_ASK_SOARPREHEAT_INFO
	{
		/// <summary>
		/// Turns true once parm is assigned, whether by caller code or by a decode loop; nothing in
		/// this class resets it.
		/// </summary>
		private bool m_isHave_parm;

		private int m_parm;

		public bool has_parm
		{
			get
			{
				return m_isHave_parm;
			}
		}

		public int parm
		{
			get
			{
				return m_parm;
			}
			set
			{
				m_parm = value;
				m_isHave_parm = true;
			}
		}

		public CG_ASK_SOARPREHEAT_INFO()
		{
		}

		public static CG_ASK_SOARPREHEAT_INFO Deserialize(System.IO.Stream stream)
		{
			CG_ASK_SOARPREHEAT_INFO instance = new CG_ASK_SOARPREHEAT_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_SOARPREHEAT_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_ASK_SOARPREHEAT_INFO instance = new CG_ASK_SOARPREHEAT_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_SOARPREHEAT_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_ASK_SOARPREHEAT_INFO instance = new CG_ASK_SOARPREHEAT_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_SOARPREHEAT_INFO Deserialize(byte[] buffer)
		{
			CG_ASK_SOARPREHEAT_INFO instance = new CG_ASK_SOARPREHEAT_INFO();
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills an existing instance: fields found in the buffer overwrite it, and fields that are
		/// absent keep their current values and has flags.
		/// </summary>
		public static CG_ASK_SOARPREHEAT_INFO Deserialize(byte[] buffer, CG_ASK_SOARPREHEAT_INFO instance)
		{
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Consumes the stream until ReadByte returns -1, so an empty stream leaves the instance
		/// untouched. There is no length limit, so the stream must hold only this message.
		/// </summary>
		public static CG_ASK_SOARPREHEAT_INFO Deserialize(System.IO.Stream stream, CG_ASK_SOARPREHEAT_INFO instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
				// Tag 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is read as 64 bits
				// and cast to int, which keeps the low 32 bits: a negative value written as the
				// varint of 0xFFFFFFFFFFFFFFFF casts back to -1.
				case 8:
					instance.parm = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other byte starts a key that ReadKey finishes reading, since a tag may span
				// several bytes. Field 0 never occurs in valid protobuf, so it signals a
				// misaligned stream; any other unknown field is skipped according to its wire
				// type.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				uint num2 = field;
				if (num2 == 0)
				{
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ASK_SOARPREHEAT_INFO DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_SOARPREHEAT_INFO instance)
		{
			// The message length arrives as a varint before the body. Adding the current Position
			// turns it into an absolute end offset: a prefix of 4 whose read ends at position 10
			// gives an end of 14.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						// Running out of data before the declared end is an error here, unlike in
						// the unbounded loop.
						throw new System.IO.EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.parm = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					uint num3 = field;
					if (num3 == 0)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// Landing beyond the end means the last field's value straddled the declared
				// boundary, so the length prefix and the body disagree.
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static CG_ASK_SOARPREHEAT_INFO DeserializeLength(System.IO.Stream stream, int length, CG_ASK_SOARPREHEAT_INFO instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
			// and no prefix is read.
			long num = stream.Position + length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.parm = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					uint num3 = field;
					if (num3 == 0)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_ASK_SOARPREHEAT_INFO instance)
		{
			// Field 1 is written whether or not has_parm is set, so an unset parm goes out as 0.
			// The int is sign-extended when cast to ulong, so negative values take ten bytes.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.parm);
		}

		public static byte[] SerializeToBytes(CG_ASK_SOARPREHEAT_INFO instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary buffer first, because the length prefix must come before the
		/// body and its size is known only afterward. This is the counterpart of
		/// DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_SOARPREHEAT_INFO instance)
		{
			byte[] array = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
