/*
 * Handles a message with no fields: Serialize writes nothing, so SerializeToBytes yields an empty
 * array and SerializeLengthDelimited writes only a zero length byte. The three stream readers
 * still walk any input they get. They decode each key with ProtocolParser, skip its value, and
 * throw on field number 0. Deserialize reads until the stream ends, DeserializeLengthDelimited
 * stops at a varint length prefix, and DeserializeLength stops at a count from the caller. The
 * other overloads create an instance or wrap a byte array in a MemoryStream, then delegate.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_UNLOCK_FELLOW_PACK
	{
		public CG_UNLOCK_FELLOW_PACK() {}
		public static CG_UNLOCK_FELLOW_PACK Deserialize(System.IO.Stream stream)
		{
			CG_UNLOCK_FELLOW_PACK instance = new CG_UNLOCK_FELLOW_PACK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_UNLOCK_FELLOW_PACK instance = new CG_UNLOCK_FELLOW_PACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_UNLOCK_FELLOW_PACK instance = new CG_UNLOCK_FELLOW_PACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK Deserialize(byte[] buffer)
		{
			CG_UNLOCK_FELLOW_PACK instance = new CG_UNLOCK_FELLOW_PACK();
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK Deserialize(byte[] buffer, CG_UNLOCK_FELLOW_PACK instance)
		{
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The returned instance is left as passed in; only the stream position moves.
		/// </summary>
		public static CG_UNLOCK_FELLOW_PACK Deserialize(System.IO.Stream stream, CG_UNLOCK_FELLOW_PACK instance)
		{
			while (true)
			{
				int pb = stream.ReadByte();
				if (pb == -1)
					break;
				
				// Every byte read starts a key, because no field is known. ReadKey may take
				// further bytes for larger field numbers.
				var key = ProtocolParser.ReadKey((byte)pb, stream);
				switch(key.Field)
				{
					
					default:
						// pb is reused as a marker, where 0 means skip the value below. With no
						// field cases, every valid key reaches this branch.
						pb = 0;
						break;
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				}
				
				if(pb == 0)
				{
					// SkipKey moves past the value by its wire type. For example, bytes 08 05
					// decode as field 1, varint, and the 05 is skipped.
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK DeserializeLengthDelimited(System.IO.Stream stream, CG_UNLOCK_FELLOW_PACK instance)
		{
			// Adding the prefix to the current Position gives the absolute end. A prefix of 0 ends
			// the loop at once.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)pb, stream);
				switch(key.Field)
				{
					
					default:
						pb = 0;
						break;
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				}
				
				if(pb == 0)
				{
					ProtocolParser.SkipKey(stream, key);
				}
			}
			// Raised when a skipped value ran past the declared end.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_UNLOCK_FELLOW_PACK DeserializeLength(System.IO.Stream stream, int length, CG_UNLOCK_FELLOW_PACK instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)pb, stream);
				switch(key.Field)
				{
					
					default:
						pb = 0;
						break;
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				}
				
				if(pb == 0)
				{
					ProtocolParser.SkipKey(stream, key);
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CG_UNLOCK_FELLOW_PACK instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_UNLOCK_FELLOW_PACK instance)
		{
			using(System.IO.MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_UNLOCK_FELLOW_PACK instance)
		{
			// data is empty, so only the varint 0 reaches the stream.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
