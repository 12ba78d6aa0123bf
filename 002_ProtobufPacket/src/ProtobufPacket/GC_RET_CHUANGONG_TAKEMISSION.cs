/*
 * Represents a message with no fields that still offers the full set of read and write methods.
 * Every read loop decodes each key it finds and skips the value, so input content never changes
 * the instance. Serialize produces no bytes, so a round trip yields an empty array, or a single
 * zero byte when written length-delimited.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class GC_RET_CHUANGONG_TAKEMISSION 
	{
		public GC_RET_CHUANGONG_TAKEMISSION() {}
		public static GC_RET_CHUANGONG_TAKEMISSION Deserialize(Stream stream)
		{
			GC_RET_CHUANGONG_TAKEMISSION instance = new GC_RET_CHUANGONG_TAKEMISSION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RET_CHUANGONG_TAKEMISSION DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_CHUANGONG_TAKEMISSION instance = new GC_RET_CHUANGONG_TAKEMISSION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_CHUANGONG_TAKEMISSION DeserializeLength(Stream stream, int length)
		{
			GC_RET_CHUANGONG_TAKEMISSION instance = new GC_RET_CHUANGONG_TAKEMISSION();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_CHUANGONG_TAKEMISSION Deserialize(byte[] buffer)
		{
			GC_RET_CHUANGONG_TAKEMISSION instance = new GC_RET_CHUANGONG_TAKEMISSION();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Nothing is read into the instance; it is handed back as it was given.
		/// </summary>
		public static GC_RET_CHUANGONG_TAKEMISSION Deserialize(byte[] buffer, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_CHUANGONG_TAKEMISSION Deserialize(Stream stream, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			while (true)
			{
				// Reaching end of stream ends the message, so this overload reads until the stream
				// is exhausted.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					default:
                		// Every key goes through ReadKey because none are expected; a field number
                		// of 0 marks corrupt input, and SkipKey moves past the value by its wire
                		// type so the loop stays aligned.
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
				
			return instance;
		}
		
		public static GC_RET_CHUANGONG_TAKEMISSION DeserializeLengthDelimited(Stream stream, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			// The varint prefix plus the current Position gives the absolute offset where this
			// message ends, which needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the data is shorter than its prefix
				// claimed.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Leaving the loop past limit means the last skipped value ran beyond the prefixed
			// length.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static GC_RET_CHUANGONG_TAKEMISSION DeserializeLength(Stream stream, int length, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			// Here the byte count is given by the caller instead of read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		/// <summary>
		/// The body stays empty, so SerializeToBytes yields a zero-length array.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			
		}
		
		public static byte[] SerializeToBytes(GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RET_CHUANGONG_TAKEMISSION instance)
		{
			// An empty buffer makes the prefix the varint 0, one byte, and no body follows.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
