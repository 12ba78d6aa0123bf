/*
 * Handles a message type that has no fields: deserializing reads and throws away whatever fields
 * arrive, and serializing produces an empty body. The overloads follow the same pattern as the
 * other message classes, where the instance-returning forms create a new object and delegate to
 * the loop-based readers.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_PRESENT_ADD
	{
		public GC_PRESENT_ADD()
		{

		}

		
		public static GC_PRESENT_ADD Deserialize(Stream stream)
		{
			GC_PRESENT_ADD instance = new GC_PRESENT_ADD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_PRESENT_ADD DeserializeLengthDelimited(Stream stream)
		{
			GC_PRESENT_ADD instance = new GC_PRESENT_ADD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PRESENT_ADD DeserializeLength(Stream stream, int length)
		{
			GC_PRESENT_ADD instance = new GC_PRESENT_ADD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_PRESENT_ADD Deserialize(byte[] buffer)
		{
			GC_PRESENT_ADD instance = new GC_PRESENT_ADD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PRESENT_ADD Deserialize(byte[] buffer, GC_PRESENT_ADD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// No tags are known here, so every key goes through ReadKey and SkipKey; all content is
		/// consumed and discarded, and the instance comes back unchanged.
		/// </summary>
		public static GC_PRESENT_ADD Deserialize(Stream stream, GC_PRESENT_ADD instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				return instance;
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static GC_PRESENT_ADD DeserializeLengthDelimited(Stream stream, GC_PRESENT_ADD instance)
		{
			// The prefix plus the current position sets where reading must stop; for an empty body
			// the prefix is 0 and the loop exits at once.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;		}

		public static GC_PRESENT_ADD DeserializeLength(Stream stream, int length, GC_PRESENT_ADD instance)
		{
			// The limit is absolute; a skipped unknown field that runs past it makes the position
			// overshoot and raises InvalidOperationException.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}
		
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only the single length byte 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_PRESENT_ADD instance)
		{

		}
		
		public static byte[] SerializeToBytes(GC_PRESENT_ADD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_PRESENT_ADD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
