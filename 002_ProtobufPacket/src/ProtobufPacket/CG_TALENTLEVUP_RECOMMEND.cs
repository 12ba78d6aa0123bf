/*
 * Serializes and parses a protocol buffers message that declares no fields, using the
 * SilentOrbit.ProtocolBuffers parser. The static overloads that take no instance allocate one and
 * forward to the overloads that fill a given instance. Parsing either runs to the end of the
 * stream or stops at a byte limit derived from a length. In both cases every field met in the
 * input is skipped. Serialization emits no bytes, so the length-delimited form contains only its
 * length prefix.
 */
using System;
using System.IO;
/// <summary>
///  CG_TALENTLEVUP_RECOMMEND
/// </summary>
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_TALENTLEVUP_RECOMMEND {
		public CG_TALENTLEVUP_RECOMMEND() {
		}
		
		public static CG_TALENTLEVUP_RECOMMEND Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance = new ProtobufPacket.CG_TALENTLEVUP_RECOMMEND();
			CG_TALENTLEVUP_RECOMMEND.Deserialize(stream, instance);
			return instance;
		}
		public static CG_TALENTLEVUP_RECOMMEND DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance = new ProtobufPacket.CG_TALENTLEVUP_RECOMMEND();
			CG_TALENTLEVUP_RECOMMEND.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_TALENTLEVUP_RECOMMEND DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance = new ProtobufPacket.CG_TALENTLEVUP_RECOMMEND();
			CG_TALENTLEVUP_RECOMMEND.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The MemoryStream covering the array gives the parse loop a natural end at the array's
		/// last byte.
		/// </summary>
		public static CG_TALENTLEVUP_RECOMMEND Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance = new ProtobufPacket.CG_TALENTLEVUP_RECOMMEND();
			using (var ms = new MemoryStream(buffer))
				CG_TALENTLEVUP_RECOMMEND.Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.CG_TALENTLEVUP_RECOMMEND Deserialize(byte[] buffer, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				return ProtobufPacket.CG_TALENTLEVUP_RECOMMEND.Deserialize(ms, instance);
		}
		/// <summary>
		/// There is no length bound here, so the stream's end marks the message's end; extra
		/// trailing bytes would be parsed as fields.
		/// </summary>
		public static ProtobufPacket.CG_TALENTLEVUP_RECOMMEND Deserialize(System.IO.Stream stream, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte gives -1 at end of stream, the normal exit from this loop.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						{
							
							// Because the first byte of the key is already read, ReadKey takes it
							// as an argument to complete decoding the key.
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							// Valid field numbers start at 1, so field 0 signals corrupt or
							// misaligned input.
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							// SkipKey advances past the value by its wire type, so the loop
							// resumes on a key boundary.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.CG_TALENTLEVUP_RECOMMEND DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			// The varint length prefix is read as a uint and then cast to int for the bounded
			// loop.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ProtobufPacket.CG_TALENTLEVUP_RECOMMEND DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			// The limit is an absolute stream offset, such as position 2 plus length 6 giving 8.
			// Reading Position requires a stream that supports it.
			long limit = stream.Position + length;
			while (true)
			{
				// Exactly at the limit the message is complete. Beyond it, a skipped value overran
				// the declared length, so an exception is thrown.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the declared length promised more bytes
				// than exist.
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
		/// No fields exist, so nothing is written, and SerializeToBytes yields an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
		}
		public static byte[] SerializeToBytes(ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.CG_TALENTLEVUP_RECOMMEND.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_TALENTLEVUP_RECOMMEND instance)
		{
			byte[] buffer = ProtobufPacket.CG_TALENTLEVUP_RECOMMEND.SerializeToBytes(instance);
			// The body is empty, so the written output is just the varint 0.
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
