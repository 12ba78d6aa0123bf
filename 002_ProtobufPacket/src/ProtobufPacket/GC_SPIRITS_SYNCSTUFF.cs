/*
 * Reads and writes one protocol buffer message holding a single optional int as field 1. Every
 * parse path ends in one of two key-dispatch loops: one reads to the end of the stream and one
 * stops at a byte length. Both loops skip fields they do not know. Serialize writes the value only
 * when it has been assigned, so an unset message serializes to zero bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Current amount of spirits training stuff.
	/// </summary>
	[global::System.Serializable]
	public class GC_SPIRITS_SYNCSTUFF
	{
		public GC_SPIRITS_SYNCSTUFF()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Parses a new instance from everything left in the stream, so nothing else may follow the
		/// message.
		/// </summary>
		public static GC_SPIRITS_SYNCSTUFF Deserialize(Stream stream)
		{
			GC_SPIRITS_SYNCSTUFF instance = new GC_SPIRITS_SYNCSTUFF();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length first and parses only that many bytes, leaving the stream on the
		/// next message.
		/// </summary>
		public static GC_SPIRITS_SYNCSTUFF DeserializeLengthDelimited(Stream stream)
		{
			GC_SPIRITS_SYNCSTUFF instance = new GC_SPIRITS_SYNCSTUFF();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SPIRITS_SYNCSTUFF DeserializeLength(Stream stream, int length)
		{
			GC_SPIRITS_SYNCSTUFF instance = new GC_SPIRITS_SYNCSTUFF();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SPIRITS_SYNCSTUFF Deserialize(byte[] buffer)
		{
			GC_SPIRITS_SYNCSTUFF instance = new GC_SPIRITS_SYNCSTUFF();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SPIRITS_SYNCSTUFF Deserialize(byte[] buffer, GC_SPIRITS_SYNCSTUFF instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SPIRITS_SYNCSTUFF Deserialize(Stream stream, GC_SPIRITS_SYNCSTUFF instance)
		{
			while (true)
			{
				// A -1 from ReadByte is the normal end of the message, so the loop exits instead
				// of failing.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is invalid in the wire format, so this signals a corrupt or
					// misaligned stream.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// If field 1 repeats, the last value is kept, and assigning it sets
						// has_stuffCount.
						instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_SPIRITS_SYNCSTUFF DeserializeLengthDelimited(Stream stream, GC_SPIRITS_SYNCSTUFF instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SPIRITS_SYNCSTUFF DeserializeLength(Stream stream, int length, GC_SPIRITS_SYNCSTUFF instance)
		{
			// The limit is the absolute end offset, for example Position 4 plus length 2 gives 6.
			// The stream must support Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Overshooting the limit means a value ran past the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// The end of the stream before the limit counts as truncated input.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.stuffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, GC_SPIRITS_SYNCSTUFF instance)
		{
			if (instance.has_stuffCount)
			{
				// 8 is the key for field 1 as a varint. An assigned 0 is written as 8 0, while an
				// unset value writes nothing.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stuffCount);
			}
		}

		public static byte[] SerializeToBytes(GC_SPIRITS_SYNCSTUFF instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_SYNCSTUFF instance)
		{
			// For a stuffCount of 1 the body is 8 1, so the full output is 2 8 1.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property stuffCount

		/// <summary>
		/// Only the stuffCount setter sets this flag, and nothing clears it.
		/// </summary>
		bool m_isHave_stuffCount = false;
		int m_stuffCount = default(int);

		public bool has_stuffCount
		{
			get { return this.m_isHave_stuffCount; }
		}
		public int stuffCount
		{
			get { return this.m_stuffCount; }
			set
			{
				this.m_stuffCount = value;
				this.m_isHave_stuffCount = true;
			}
		}
		#endregion

	}
}
