/*
 * Defines a request message with no fields, so the type alone carries its meaning and every
 * serialized form of it is empty. Reading works through two loops. The unbounded loop consumes the
 * stream until ReadByte reports the end. The bounded loop stops exactly at a limit taken from an
 * explicit length or a varint prefix. Both loops skip any field they find, except field number 0,
 * which throws. Writing produces no bytes, and the length-delimited writer adds only a zero
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Asks for a batch of random role names. No fields.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQ_RANDOMNAMES
	{
		public CG_REQ_RANDOMNAMES()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_REQ_RANDOMNAMES Deserialize(Stream stream)
		{
			CG_REQ_RANDOMNAMES instance = new CG_REQ_RANDOMNAMES();
			// Fills the new instance in place and returns that same instance.
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_RANDOMNAMES DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_RANDOMNAMES instance = new CG_REQ_RANDOMNAMES();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_RANDOMNAMES DeserializeLength(Stream stream, int length)
		{
			CG_REQ_RANDOMNAMES instance = new CG_REQ_RANDOMNAMES();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_RANDOMNAMES Deserialize(byte[] buffer)
		{
			CG_REQ_RANDOMNAMES instance = new CG_REQ_RANDOMNAMES();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_RANDOMNAMES Deserialize(byte[] buffer, CG_REQ_RANDOMNAMES instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_RANDOMNAMES Deserialize(Stream stream, CG_REQ_RANDOMNAMES instance)
		{
			while (true)
			{
				// With no length known, the end of the stream is the only stop, so trailing bytes
				// from another message would be read as well.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// ReadKey decodes the rest of the key varint from the stream, starting from the
				// byte already read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_REQ_RANDOMNAMES DeserializeLengthDelimited(Stream stream, CG_REQ_RANDOMNAMES instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Delegates to the bounded loop, which stops right after this message and leaves the
			// rest of the stream for the caller.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_REQ_RANDOMNAMES DeserializeLength(Stream stream, int length, CG_REQ_RANDOMNAMES instance)
		{
			// Position must be readable here. The limit is absolute, for example position 4 with
			// length 3 gives limit 7.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit is the only clean exit. Overshooting means a
					// field ran across the boundary.
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_RANDOMNAMES instance)
		{
		}

		public static byte[] SerializeToBytes(CG_REQ_RANDOMNAMES instance)
		{
			using (var ms = new MemoryStream())
			{
				// Because Serialize writes nothing for this type, ms.ToArray returns a zero-length
				// array.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REQ_RANDOMNAMES instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix lets several messages share one stream. Here it is always the varint 0,
			// with no body after it.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

	}
}
