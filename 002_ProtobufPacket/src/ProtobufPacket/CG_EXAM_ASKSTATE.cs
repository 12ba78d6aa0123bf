/*
 * Reads and writes a protocol-buffers message that has no fields of its own. Every reader walks
 * the stream key by key and discards each field through ProtocolParser.SkipKey, and the writer
 * emits no bytes. The stream, byte-array and length overloads each create or receive an instance
 * and pass it to one of three loops. The loops differ only in where reading stops: at end of
 * stream, at the end given by a varint length prefix, or after a byte count given by the caller.
 * SerializeLengthDelimited frames the empty body as a single zero-length prefix so it can sit
 * inside a larger message.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_EXAM_ASKSTATE
	{
		
		public CG_EXAM_ASKSTATE()
		{
		}
		
		public static CG_EXAM_ASKSTATE Deserialize(global::System.IO.Stream stream)
		{
			CG_EXAM_ASKSTATE instance = new CG_EXAM_ASKSTATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_EXAM_ASKSTATE instance = new CG_EXAM_ASKSTATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_EXAM_ASKSTATE instance = new CG_EXAM_ASKSTATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE Deserialize(byte[] buffer)
		{
			CG_EXAM_ASKSTATE instance = new CG_EXAM_ASKSTATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE Deserialize(byte[] buffer, CG_EXAM_ASKSTATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the whole stream: the loop stops only when ReadByte returns -1, so any data
		/// after this message would be read and discarded as well. A key whose field number decodes
		/// to 0 is rejected, because protocol buffers reserve field number 0.
		/// </summary>
		public static CG_EXAM_ASKSTATE Deserialize(global::System.IO.Stream stream, CG_EXAM_ASKSTATE instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_ASKSTATE instance)
		{
			// The prefix is turned into an absolute end position. For example, a prefix of 3 read
			// when Position then stands at 10 gives an end of 13. The stream must report Position,
			// and a field that runs past the end makes the final check throw.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_EXAM_ASKSTATE DeserializeLength(global::System.IO.Stream stream, int length, CG_EXAM_ASKSTATE instance)
		{
			// The caller supplies the body length, so no prefix is read; the end position and the
			// overrun check work as in DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes nothing because the message has no fields, so SerializeToBytes returns an empty
		/// array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_EXAM_ASKSTATE instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_EXAM_ASKSTATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_EXAM_ASKSTATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// With a zero-length body this writes only the varint 0, which takes one byte.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
