/*
 * Represents a protobuf message with no fields, so it matters only as a message type that is sent
 * or received. The decoders read and discard every field they meet and reject only field number 0.
 * The encoder produces zero bytes. It has the same three reading modes as the other packet
 * classes: to the end of the stream, to a varint length prefix, or to a length the caller
 * supplies.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_QUEST_CHANGETO_ORIGINWORLD
	{
		public CG_QUEST_CHANGETO_ORIGINWORLD()
		{
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD Deserialize(System.IO.Stream stream)
		{
			CG_QUEST_CHANGETO_ORIGINWORLD instance = new CG_QUEST_CHANGETO_ORIGINWORLD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_QUEST_CHANGETO_ORIGINWORLD instance = new CG_QUEST_CHANGETO_ORIGINWORLD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_QUEST_CHANGETO_ORIGINWORLD instance = new CG_QUEST_CHANGETO_ORIGINWORLD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD Deserialize(byte[] buffer)
		{
			CG_QUEST_CHANGETO_ORIGINWORLD instance = new CG_QUEST_CHANGETO_ORIGINWORLD();
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD Deserialize(byte[] buffer, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Every byte starts a key because no field is known here. Each field is skipped according
		/// to its wire type, and the loop ends only when the stream does.
		/// </summary>
		public static CG_QUEST_CHANGETO_ORIGINWORLD Deserialize(System.IO.Stream stream, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				uint num2 = field;
				// Field 0 cannot appear in valid protobuf, so it is treated as a sign that reading
				// has lost alignment.
				if (num2 == 0)
				{
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD DeserializeLengthDelimited(System.IO.Stream stream, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			// A well-formed empty message has prefix 0, which makes the end offset equal to the
			// current Position, so the loop exits at once without reading.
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
				// If skipping a field carried Position past the end, the prefix was too small for
				// the body, and this throws.
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static CG_QUEST_CHANGETO_ORIGINWORLD DeserializeLength(System.IO.Stream stream, int length, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			// With length 0 nothing is read; for a positive length, those bytes are consumed and
			// skipped field by field.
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

		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
		}

		public static byte[] SerializeToBytes(CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// For this message the output is the single byte 0x00, the varint of length zero.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_QUEST_CHANGETO_ORIGINWORLD instance)
		{
			byte[] array = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
