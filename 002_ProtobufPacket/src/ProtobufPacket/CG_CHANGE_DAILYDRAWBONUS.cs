/*
 * Converts a message that has no fields of its own to and from the protobuf wire format. The
 * overloads that return a new instance create one and hand it to the three Stream readers, which
 * differ only in where they stop: at end of stream, at a limit set by a varint length prefix, or
 * at a limit set by a caller-given length. Every field found in the input is skipped, so reading
 * only checks the key structure and moves the stream forward. Writing produces zero bytes, so the
 * length-delimited form is a single length byte of 0.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
	/// <summary>
	/// 客户端发送玩家领取每日领取奖励
	/// </summary>
    [global::System.Serializable]
	public class CG_CHANGE_DAILYDRAWBONUS 
	{
    
	    public static CG_CHANGE_DAILYDRAWBONUS Deserialize(Stream stream)
		{
			CG_CHANGE_DAILYDRAWBONUS instance = new CG_CHANGE_DAILYDRAWBONUS();
	        Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CHANGE_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream)
		{
			CG_CHANGE_DAILYDRAWBONUS instance = new CG_CHANGE_DAILYDRAWBONUS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CHANGE_DAILYDRAWBONUS DeserializeLength(Stream stream, int length)
		{
			CG_CHANGE_DAILYDRAWBONUS instance = new CG_CHANGE_DAILYDRAWBONUS();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CHANGE_DAILYDRAWBONUS Deserialize(byte[] buffer)
		{
			CG_CHANGE_DAILYDRAWBONUS instance = new CG_CHANGE_DAILYDRAWBONUS();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CHANGE_DAILYDRAWBONUS Deserialize(byte[] buffer, CG_CHANGE_DAILYDRAWBONUS instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_CHANGE_DAILYDRAWBONUS Deserialize(Stream stream, CG_CHANGE_DAILYDRAWBONUS instance)
		{
			// The loop ends only when ReadByte reports end of stream, so the stream must hold this
			// message alone; any bytes after it would be read and skipped as if they belonged to
			// it.
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{	
					default:
                        // The first byte is passed in because it was already consumed; ReadKey
                        // finishes decoding a key that may span several bytes, and SkipKey then
                        // skips the value according to its wire type.
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        // Field number 0 is never valid in protobuf, so seeing it means the bytes
                        // are not a message at this position.
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static CG_CHANGE_DAILYDRAWBONUS DeserializeLengthDelimited(Stream stream, CG_CHANGE_DAILYDRAWBONUS instance)
		{
			// The prefix is a varint byte count; adding the position after the prefix turns it
			// into an absolute end offset, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// This check runs only between fields, so a skipped value that runs past the limit
				// is read in full before the exception is thrown.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		public static CG_CHANGE_DAILYDRAWBONUS DeserializeLength(Stream stream, int length, CG_CHANGE_DAILYDRAWBONUS instance)
		{
			// Same loop as the length-delimited reader, but the byte count comes from the caller
			// instead of from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

	
		/// <summary>
		/// There are no fields to write, so an instance serializes to nothing and an empty buffer
		/// decodes back into one.
		/// </summary>
		public static void Serialize(Stream stream, CG_CHANGE_DAILYDRAWBONUS instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_CHANGE_DAILYDRAWBONUS instance)
		{
            using (var ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_DAILYDRAWBONUS instance)
		{
			// The body is built first because its length has to be written before it; here that
			// length is always 0, so only one byte, 0x00, reaches the stream.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }
    	
}
