/*
 * Carries a message with no fields of its own, so every reader only steps over whatever keys
 * arrive and returns an empty instance. Deserialize(Stream, instance) reads keys until the stream
 * ends. DeserializeLengthDelimited first reads a varint byte count and stops exactly at it.
 * DeserializeLength takes that count from the caller. The byte[] and no-instance overloads wrap
 * these around a MemoryStream or a new instance. Serialize writes nothing, so SerializeToBytes
 * yields an empty array and SerializeLengthDelimited emits only the length byte 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_GUILD_REQ_WELFARE
		
	{
		public CG_GUILD_REQ_WELFARE()
		{
		}
		
		/// <summary>
		/// Deserialize the instance from a stream
		/// </summary>
		public static CG_GUILD_REQ_WELFARE Deserialize(Stream stream)
		{
		     CG_GUILD_REQ_WELFARE instance = new CG_GUILD_REQ_WELFARE();
		     Deserialize(stream, instance);
             return instance;
		}
		
		public static CG_GUILD_REQ_WELFARE DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_REQ_WELFARE instance = new CG_GUILD_REQ_WELFARE();
			CG_GUILD_REQ_WELFARE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_WELFARE DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_REQ_WELFARE instance = new CG_GUILD_REQ_WELFARE();
			CG_GUILD_REQ_WELFARE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_WELFARE Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_WELFARE instance = new CG_GUILD_REQ_WELFARE();
			// The MemoryStream only wraps the buffer. With no known fields the result is the same
			// fresh instance whatever the bytes are, as long as they parse as keys.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_WELFARE Deserialize(byte[] buffer, CG_GUILD_REQ_WELFARE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_WELFARE Deserialize(Stream stream, CG_GUILD_REQ_WELFARE instance)
		{
			while(true)
			{
				// End of stream is the only normal way out of this loop, so everything left in the
				// stream is treated as one message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{

				    
					default:
						// The first byte may be only the start of a multi-byte varint key. ReadKey
						// reads the rest and splits it into field number and wire type, and
						// SkipKey uses the wire type to step over the value.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is invalid in protobuf, so a zero here means the reader
						// is out of step with the data.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    
			return instance;
		}
	
		public static CG_GUILD_REQ_WELFARE DeserializeLengthDelimited(Stream stream, CG_GUILD_REQ_WELFARE instance)
		{
			// The varint count is turned into an absolute end position, so Position must be
			// readable on this stream. A count of 0 ends the loop before any key is read.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while(true)
			{
                // Ending exactly at the limit is success. Being past it means a skipped value ran
                // over the message boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				// Inside a counted message, running out of bytes before the limit is an error
				// rather than the end of the message.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    
			return instance;
		}
		
	
		public static CG_GUILD_REQ_WELFARE DeserializeLength(Stream stream, int length, CG_GUILD_REQ_WELFARE instance)
		{
			// A length of 0 returns at once. A negative length puts the limit behind Position, so
			// this throws before any byte is read.
			long limit = stream.Position + length;
			while(true)
			{
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    
			return instance;
		}	
		
		/// <summary>
		/// There are no fields, so nothing is written and the encoded message is zero bytes long.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_REQ_WELFARE instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_REQ_WELFARE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_REQ_WELFARE instance)
		{
			byte[] buffer = CG_GUILD_REQ_WELFARE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			// For an empty buffer the varint 0 is the single byte 0x00, and no body follows.
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		}
}
