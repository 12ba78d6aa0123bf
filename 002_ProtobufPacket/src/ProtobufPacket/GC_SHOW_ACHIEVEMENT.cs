/*
 * Stores one int, achievementId, and converts it to and from the protocol buffer wire format with
 * SilentOrbit's ProtocolParser, as field 1 encoded as a varint under key byte 8. The stream
 * readers share one loop that assigns through the setter and skips other keys. They stop at end of
 * stream, at a varint length prefix, or at a length the caller gives. The writers always emit the
 * field, and the framed writer buffers the body first to learn its size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[System.Serializable]
	public class GC_SHOW_ACHIEVEMENT
	{
		/// <summary>
		/// The presence flag turns true on any assignment through the setter, including the
		/// assignment a reader makes when it finds key 8.
		/// </summary>
		private bool m_isHave_achievementId;
		private int m_achievementId;
		
		public bool has_achievementId {
			get {
				return m_isHave_achievementId;
			}
		}
		public int achievementId {
			get {
				return m_achievementId;
			}
			set {
				m_achievementId = value;
				m_isHave_achievementId = true;
			}
		}
		public GC_SHOW_ACHIEVEMENT()
		{
		}
		
		/// <summary>
		/// Reads to end of stream, so trailing bytes from another message would be parsed as fields
		/// of this one.
		/// </summary>
		public static GC_SHOW_ACHIEVEMENT Deserialize(Stream stream)
		{
			GC_SHOW_ACHIEVEMENT instance = new GC_SHOW_ACHIEVEMENT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SHOW_ACHIEVEMENT DeserializeLengthDelimited(Stream stream)
		{
			GC_SHOW_ACHIEVEMENT instance = new GC_SHOW_ACHIEVEMENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SHOW_ACHIEVEMENT DeserializeLength(Stream stream, int length)
		{
			GC_SHOW_ACHIEVEMENT instance = new GC_SHOW_ACHIEVEMENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SHOW_ACHIEVEMENT Deserialize(byte[] buffer)
		{
			GC_SHOW_ACHIEVEMENT instance = new GC_SHOW_ACHIEVEMENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance. If the buffer lacks key 8, that instance keeps its
		/// previous id.
		/// </summary>
		public static GC_SHOW_ACHIEVEMENT Deserialize(byte[] buffer, GC_SHOW_ACHIEVEMENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SHOW_ACHIEVEMENT Deserialize(Stream stream, GC_SHOW_ACHIEVEMENT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The cast to int keeps the low 32 bits of the varint. A negative id
						// therefore survives the round trip, because the writer sign-extends it to
						// 64 bits.
						instance.achievementId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Keys other than 8 are read in full and skipped. Field number 0 is treated as a
				// corrupt stream.
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}
		
		public static GC_SHOW_ACHIEVEMENT DeserializeLengthDelimited(Stream stream, GC_SHOW_ACHIEVEMENT instance)
		{
			// Reads the varint byte count, then marks the position where this message must end.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// The message ends only when the position equals the limit exactly. Overrunning it
				// throws.
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				// End of stream inside the announced length is an error, unlike in the unframed
				// reader.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.achievementId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_SHOW_ACHIEVEMENT DeserializeLength(Stream stream, int length, GC_SHOW_ACHIEVEMENT instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.achievementId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes key 8 and the id even when has_achievementId is false, so an unset message
		/// carries 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_SHOW_ACHIEVEMENT instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.achievementId);
		}

		public static byte[] SerializeToBytes(GC_SHOW_ACHIEVEMENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For an id of 5 the body is the bytes 8 and 5. The framed output is therefore 2, 8, 5,
		/// with the length written as a varint.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SHOW_ACHIEVEMENT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			long length = buffer.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
