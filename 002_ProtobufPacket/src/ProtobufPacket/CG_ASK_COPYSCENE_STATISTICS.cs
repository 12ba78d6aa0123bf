/*
 * Reads and writes a protocol buffers message that has no fields, using the
 * SilentOrbit.ProtocolBuffers parser for keys and varints. Each overload without an instance
 * argument creates a new object and passes it to the overload that fills an existing one. All
 * parsing therefore happens in two loops: one runs until the stream ends, and the other stops at a
 * byte limit. Both loops skip every field they find, because no key has its own case. On the write
 * side, SerializeLengthDelimited calls SerializeToBytes, which calls Serialize, and then puts the
 * byte count in front of the result.
 */
using System;
using System.IO;
/// <summary>
///  CG_ASK_COPYSCENE_STATISTICS
/// </summary>
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_ASK_COPYSCENE_STATISTICS {
		public CG_ASK_COPYSCENE_STATISTICS() {
		}
		
		public static CG_ASK_COPYSCENE_STATISTICS Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance = new ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS();
			CG_ASK_COPYSCENE_STATISTICS.Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_COPYSCENE_STATISTICS DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance = new ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS();
			CG_ASK_COPYSCENE_STATISTICS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_COPYSCENE_STATISTICS DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance = new ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS();
			CG_ASK_COPYSCENE_STATISTICS.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ASK_COPYSCENE_STATISTICS Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance = new ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS();
			// The array is wrapped in a MemoryStream, so parsing ends exactly at the end of the
			// array.
			using (var ms = new MemoryStream(buffer))
				CG_ASK_COPYSCENE_STATISTICS.Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS Deserialize(byte[] buffer, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			using (var ms = new MemoryStream(buffer))
				return ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS.Deserialize(ms, instance);
		}
		/// <summary>
		/// Reads until the stream reports end of input, so the stream must hold only this message;
		/// any bytes after it would be read as more fields.
		/// </summary>
		public static ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS Deserialize(System.IO.Stream stream, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returns -1 only at end of stream, and here that is the normal way out
				// of the loop.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						{
							
							// The first key byte has already been read, so ReadKey receives it and
							// finishes decoding a key that may span several varint bytes.
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							// Protocol buffers field numbers start at 1, so field 0 means the
							// stream is misaligned or corrupt.
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							// SkipKey consumes the value according to the key's wire type, which
							// leaves the stream positioned on the next key.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			// The length prefix is read as an unsigned varint and then cast to int for
			// DeserializeLength.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			// Reading stream.Position requires a stream that supports it. The limit is an absolute
			// offset: position 5 and length 3 give a limit of 8.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit means success. If a skipped value ran past it, for
				// example position 9 with limit 8, the input is malformed and an exception is
				// thrown.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes before the limit is an error, not
				// a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						{
							
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// There are no fields, so nothing is written, and SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
		}
		public static byte[] SerializeToBytes(ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS instance)
		{
			byte[] buffer = ProtobufPacket.CG_ASK_COPYSCENE_STATISTICS.SerializeToBytes(instance);
			// For this empty message the length is 0, so the output is the single varint byte 0.
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
