/*
 * Encodes and decodes a two-field protobuf message: rewardindex as field 1 and playerGuid as field
 * 2, both varints. Each property setter stores its value and raises its has_ flag. The decoders go
 * through those setters, so after decoding the flags show which fields arrived. Stream, byte-array
 * and length-bounded entry points all feed the same tag switch and differ only in where reading
 * stops. Serialize always emits both fields, and the byte-array and length-prefixed writers wrap
 * it.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_GET_SOARINGREWARD_BYINDEX
	{
		private bool m_isHave_rewardindex;

		private int m_rewardindex;

		/// <summary>
		/// Set by the playerGuid setter; it stays false if no tag 16 was seen during decoding and
		/// no caller assigned the value.
		/// </summary>
		private bool m_isHave_playerGuid;

		private ulong m_playerGuid;

		public bool has_rewardindex
		{
			get
			{
				return m_isHave_rewardindex;
			}
		}

		public int rewardindex
		{
			get
			{
				return m_rewardindex;
			}
			set
			{
				m_rewardindex = value;
				m_isHave_rewardindex = true;
			}
		}

		public bool has_playerGuid
		{
			get
			{
				return m_isHave_playerGuid;
			}
		}

		public ulong playerGuid
		{
			get
			{
				return m_playerGuid;
			}
			set
			{
				m_playerGuid = value;
				m_isHave_playerGuid = true;
			}
		}

		public CG_GET_SOARINGREWARD_BYINDEX()
		{
		}

		public static CG_GET_SOARINGREWARD_BYINDEX Deserialize(System.IO.Stream stream)
		{
			CG_GET_SOARINGREWARD_BYINDEX instance = new CG_GET_SOARINGREWARD_BYINDEX();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GET_SOARINGREWARD_BYINDEX DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_GET_SOARINGREWARD_BYINDEX instance = new CG_GET_SOARINGREWARD_BYINDEX();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GET_SOARINGREWARD_BYINDEX DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_GET_SOARINGREWARD_BYINDEX instance = new CG_GET_SOARINGREWARD_BYINDEX();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GET_SOARINGREWARD_BYINDEX Deserialize(byte[] buffer)
		{
			CG_GET_SOARINGREWARD_BYINDEX instance = new CG_GET_SOARINGREWARD_BYINDEX();
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Decodes into a caller-owned instance, so values already there survive unless the buffer
		/// carries the same field, which then overwrites them.
		/// </summary>
		public static CG_GET_SOARINGREWARD_BYINDEX Deserialize(byte[] buffer, CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until the stream reports its end, treating every remaining byte as part of this
		/// message.
		/// </summary>
		public static CG_GET_SOARINGREWARD_BYINDEX Deserialize(System.IO.Stream stream, CG_GET_SOARINGREWARD_BYINDEX instance)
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
				// Tag 8 is field 1, varint. The 64-bit varint is narrowed to int by keeping its
				// low 32 bits, so in the default unchecked context a value beyond int range wraps
				// instead of throwing.
				case 8:
					instance.rewardindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Tag 16 is field 2, varint, taken as the full 64-bit value with no narrowing.
				case 16:
					instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Unrecognised tags are parsed into a full key and skipped, so extra fields from a
				// sender still let the message decode. Field number 0 is rejected as a corrupt
				// stream.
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

		public static CG_GET_SOARINGREWARD_BYINDEX DeserializeLengthDelimited(System.IO.Stream stream, CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			// Reads the body length prefix and adds the current Position to get the absolute
			// offset where this message ends.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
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
						instance.rewardindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
				// The loop must stop exactly on the end offset; overshooting means a value ran
				// across the declared boundary.
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static CG_GET_SOARINGREWARD_BYINDEX DeserializeLength(System.IO.Stream stream, int length, CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			// The caller gives the byte count of the body; for example, Position 20 and length 5
			// stop the loop at 25.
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
						instance.rewardindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			// Writes both fields unconditionally and ignores the has_ flags. For rewardindex 2 and
			// playerGuid 300 the bytes are 08 02 10 AC 02, because 300 splits into the varint
			// groups 0x2C (sent as 0xAC with its continuation bit) and 0x02.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rewardindex);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
		}

		public static byte[] SerializeToBytes(CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// The length written first is the byte count of the serialized body. It is computed by
		/// serializing to a MemoryStream before anything reaches the target stream.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GET_SOARINGREWARD_BYINDEX instance)
		{
			byte[] array = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
