/*
 * Represents a message that has no fields of its own but offers the same read and write entry
 * points as the field-bearing packet classes. Each read loop only decodes keys and skips their
 * values, so any fields in the input are thrown away and the instance comes back unchanged.
 * Serialize writes nothing, so SerializeToBytes returns an empty array and
 * SerializeLengthDelimited writes only a zero length prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class CG_TITLE_UNEQUIP 
	{
		public CG_TITLE_UNEQUIP() {}
		public static CG_TITLE_UNEQUIP Deserialize(Stream stream)
		{
			CG_TITLE_UNEQUIP instance = new CG_TITLE_UNEQUIP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_TITLE_UNEQUIP DeserializeLengthDelimited(Stream stream)
		{
			CG_TITLE_UNEQUIP instance = new CG_TITLE_UNEQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TITLE_UNEQUIP DeserializeLength(Stream stream, int length)
		{
			CG_TITLE_UNEQUIP instance = new CG_TITLE_UNEQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_TITLE_UNEQUIP Deserialize(byte[] buffer)
		{
			CG_TITLE_UNEQUIP instance = new CG_TITLE_UNEQUIP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The passed instance is returned unchanged, since there is nothing to fill.
		/// </summary>
		public static CG_TITLE_UNEQUIP Deserialize(byte[] buffer, CG_TITLE_UNEQUIP instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_TITLE_UNEQUIP Deserialize(Stream stream, CG_TITLE_UNEQUIP instance)
		{
			while (true)
			{
				// End of stream is the only normal exit, so an empty buffer returns the instance
				// at once.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					default:
                		// ReadKey decodes the full key from its first byte; field number 0 cannot
                		// occur in valid data, and SkipKey steps over the value so the following
                		// key is read at the right offset.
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
		
		public static CG_TITLE_UNEQUIP DeserializeLengthDelimited(Stream stream, CG_TITLE_UNEQUIP instance)
		{
			// A prefix of 0 makes limit equal the current Position, so the loop never runs and
			// nothing beyond the prefix is consumed.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
			
			// Position beyond limit means a skipped field crossed the prefixed boundary.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static CG_TITLE_UNEQUIP DeserializeLength(Stream stream, int length, CG_TITLE_UNEQUIP instance)
		{
			// The caller supplies the byte count: Position 3 with length 4 means the keys in bytes
			// 3 to 6 are read and skipped.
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
		/// With no fields there is nothing to write, and an empty body is still a valid message.
		/// </summary>
		public static void Serialize(Stream stream, CG_TITLE_UNEQUIP instance)
		{
			
		}
		
		public static byte[] SerializeToBytes(CG_TITLE_UNEQUIP instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_TITLE_UNEQUIP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The body is empty, so the prefix is the varint 0 and the whole output is the single
			// byte 0x00.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
