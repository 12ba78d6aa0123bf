/*
 * Describes a message with no fields. It still supports the protocol buffers framing but carries
 * no values. Every Deserialize overload only checks and skips whatever fields arrive, and
 * Serialize writes nothing. When sent through SerializeLengthDelimited, the only bytes produced
 * are the length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// CG_GUILD_REQ_RESET_ADDITION_ATTR
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_REQ_RESET_ADDITION_ATTR
	{
		public CG_GUILD_REQ_RESET_ADDITION_ATTR() {}
		
		#region Deserialize
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR Deserialize(Stream stream)
		{
			CG_GUILD_REQ_RESET_ADDITION_ATTR instance = new CG_GUILD_REQ_RESET_ADDITION_ATTR();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_REQ_RESET_ADDITION_ATTR instance = new CG_GUILD_REQ_RESET_ADDITION_ATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_REQ_RESET_ADDITION_ATTR instance = new CG_GUILD_REQ_RESET_ADDITION_ATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_RESET_ADDITION_ATTR instance = new CG_GUILD_REQ_RESET_ADDITION_ATTR();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR Deserialize(byte[] buffer, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields, every key goes to the default branch, and the instance passed in
		/// is returned unchanged.
		/// </summary>
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR Deserialize(Stream stream, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
				
					default:
						// ReadKey may consume more bytes when the key's field number needs a
						// multi-byte varint. SkipKey then moves past the value according to its
						// wire type, so extra fields from a sender are read over without error.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						// Field number 0 is not valid in protocol buffers, so a zero here means
						// the stream is not positioned on a key.
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR DeserializeLengthDelimited(Stream stream, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			// Even an empty body has a one-byte prefix of 0. That makes the limit equal to the
			// position after the prefix, so the loop does not run.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_GUILD_REQ_RESET_ADDITION_ATTR DeserializeLength(Stream stream, int length, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			// A length of 0 gives a limit equal to the current position, so the loop is skipped
			// and the check below passes.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		#endregion

		
		#region Serialize
		
		public static void Serialize(Stream stream, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{

		}
		
		public static byte[] SerializeToBytes(CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_REQ_RESET_ADDITION_ATTR instance)
		{
			// The prefix is the only output: a single 00 byte, which DeserializeLengthDelimited
			// reads back as an empty body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion
		

		
	}
	
}
