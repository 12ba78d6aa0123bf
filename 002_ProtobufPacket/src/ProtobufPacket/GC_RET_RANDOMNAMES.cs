/*
 * Reads and writes one protocol buffer message made of two repeated string fields, field 1 and
 * field 2, each entry in its own record. Parsing always ends in one of two key-dispatch loops: one
 * reads to the end of the stream and one stops at a given byte length. Strings are written as
 * UTF-8 with a length prefix and read back with ReadString. Parsing into an existing instance
 * appends to both lists rather than replacing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Random role names for the create-role window, male and female pools.
	/// </summary>
	[global::System.Serializable]
	public class GC_RET_RANDOMNAMES
	{
		public GC_RET_RANDOMNAMES()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Consumes the stream to its end, so it suits a buffer or stream that holds exactly one
		/// message.
		/// </summary>
		public static GC_RET_RANDOMNAMES Deserialize(Stream stream)
		{
			GC_RET_RANDOMNAMES instance = new GC_RET_RANDOMNAMES();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_RANDOMNAMES DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_RANDOMNAMES instance = new GC_RET_RANDOMNAMES();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_RANDOMNAMES DeserializeLength(Stream stream, int length)
		{
			GC_RET_RANDOMNAMES instance = new GC_RET_RANDOMNAMES();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_RANDOMNAMES Deserialize(byte[] buffer)
		{
			GC_RET_RANDOMNAMES instance = new GC_RET_RANDOMNAMES();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Names parsed from the buffer are added after any names the given instance already holds.
		/// </summary>
		public static GC_RET_RANDOMNAMES Deserialize(byte[] buffer, GC_RET_RANDOMNAMES instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_RANDOMNAMES Deserialize(Stream stream, GC_RET_RANDOMNAMES instance)
		{
			while (true)
			{
				// Reading the first key byte on its own lets a clean end of stream end the
				// message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 never appears in a valid message, so hitting it means the read
					// position has gone wrong.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Each field-1 record holds one length-prefixed string. Names pile up in
						// stream order, and duplicates are kept.
						instance.malenames.Add(ProtocolParser.ReadString(stream));
						continue;
					case 2:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Field 2 follows the same rule as field 1 and adds to femalenames.
						instance.femalenames.Add(ProtocolParser.ReadString(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RET_RANDOMNAMES DeserializeLengthDelimited(Stream stream, GC_RET_RANDOMNAMES instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_RET_RANDOMNAMES DeserializeLength(Stream stream, int length, GC_RET_RANDOMNAMES instance)
		{
			// This needs a stream with a Position. The message ends at the current offset plus
			// length.
			long limit = stream.Position + length;
			while (true)
			{
				// Ending exactly at the limit finishes the message, and overshooting it means a
				// string ran past the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is an error because the prefix promised
				// more.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.malenames.Add(ProtocolParser.ReadString(stream));
						continue;
					case 2:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.femalenames.Add(ProtocolParser.ReadString(stream));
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
		public static void Serialize(Stream stream, GC_RET_RANDOMNAMES instance)
		{
			if (instance.malenames != null)
			{
				foreach (var elem in instance.malenames)
				{
					// 10 is field 1 with wire type 2. The name is encoded as UTF-8 and written
					// after its byte count, so "Li" becomes 10 2 76 105.
					stream.WriteByte(10);
					// Encoding.GetBytes throws on null, so every name in the list must be
					// non-null.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
			if (instance.femalenames != null)
			{
				foreach (var elem in instance.femalenames)
				{
					// 18 is field 2 with wire type 2 (2 << 3 | 2), which matches case 2 when
					// reading.
					stream.WriteByte(18);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(elem));
				}
			}
		}

		public static byte[] SerializeToBytes(GC_RET_RANDOMNAMES instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RET_RANDOMNAMES instance)
		{
			// The body is built first so that its length can be written in front of it as a
			// varint.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property malenames

		/// <summary>
		/// The list starts empty so that parsing can add names to it without first creating it.
		/// </summary>
		List<string> m_malenames = new List<string>();

		public List<string> malenames
		{
			get { return this.m_malenames; }
			set { this.m_malenames = value; }
		}
		#endregion

		#region Implementation of Property femalenames

		List<string> m_femalenames = new List<string>();

		public List<string> femalenames
		{
			get { return this.m_femalenames; }
			set { this.m_femalenames = value; }
		}
		#endregion

	}
}
