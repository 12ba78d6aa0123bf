/*
 * Reads and writes a message that has no fields, in protocol buffer wire format, using the
 * SilentOrbit ProtocolParser helpers. Every deserialize path reads keys until the end of the
 * stream or a byte limit and skips each value, so the returned instance carries no data. The
 * convenience overloads only create an instance, or wrap a byte array in a MemoryStream, before
 * delegating. Serialize emits nothing, so the message body is always zero bytes long.
 */
using System;

namespace ProtobufPacket
{
  
	[SerializableAttribute()]
	public class CG_START_YAOSHOUTUXI
	{

    		
		public static ProtobufPacket.CG_START_YAOSHOUTUXI Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.CG_START_YAOSHOUTUXI instance = new ProtobufPacket.CG_START_YAOSHOUTUXI();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_START_YAOSHOUTUXI DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.CG_START_YAOSHOUTUXI instance = new ProtobufPacket.CG_START_YAOSHOUTUXI();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_START_YAOSHOUTUXI DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_START_YAOSHOUTUXI instance = new ProtobufPacket.CG_START_YAOSHOUTUXI();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_START_YAOSHOUTUXI Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_START_YAOSHOUTUXI instance = new ProtobufPacket.CG_START_YAOSHOUTUXI();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_START_YAOSHOUTUXI Deserialize(byte[] buffer, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so it takes the whole remaining stream as one message
		/// rather than stopping after one message. ReadKey finishes reading each key with a nonzero
		/// field number, and SkipKey passes over its value. Field 0 is treated as corrupt input.
		/// </summary>
		public static ProtobufPacket.CG_START_YAOSHOUTUXI Deserialize(System.IO.Stream stream, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1: return instance;
					
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
		/// <summary>
		/// Reads a varint length prefix and adds the current Position to get an absolute end, so
		/// the stream must support Position. For example, a prefix of 3 read at offset 0 leaves
		/// Position at 1 and gives a limit of 4. Running out of bytes before the limit throws
		/// EndOfStreamException. A skipped value that ends beyond the limit trips the final check.
		/// </summary>
		public static ProtobufPacket.CG_START_YAOSHOUTUXI DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1: throw new System.IO.EndOfStreamException();
					
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Uses the same bounded loop as DeserializeLengthDelimited, but the caller supplies the
		/// byte count and no prefix is read.
		/// </summary>
		public static ProtobufPacket.CG_START_YAOSHOUTUXI DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1: throw new System.IO.EndOfStreamException();
					
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// The message has no fields, so nothing is written and the stream is left unchanged.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{

		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serialize writes no bytes, so data is empty and the whole output is the single varint
		/// byte 0 for the length.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_START_YAOSHOUTUXI instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}



  		
  		

    		
  	}
  	
}
