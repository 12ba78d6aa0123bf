/*
 * Converts a message holding one signed 32-bit count, field 1 in varint form, to and from Protocol
 * Buffers bytes using SilentOrbit's ProtocolParser. The count is sent as a 64-bit varint and cast
 * back to int when read. Deserialize reads to the end of the stream, DeserializeLengthDelimited
 * reads a varint byte count first, and DeserializeLength is given the count. The other overloads
 * create an instance or wrap a byte array, then delegate. SerializeLengthDelimited buffers the
 * output of Serialize through SerializeToBytes so it can write the length first. The size setter
 * raises has_size whenever a value is decoded or assigned.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RESIZE_FELLOW_PACK
	{
		public GC_RESIZE_FELLOW_PACK() {}
		public static GC_RESIZE_FELLOW_PACK Deserialize(System.IO.Stream stream)
		{
			GC_RESIZE_FELLOW_PACK instance = new GC_RESIZE_FELLOW_PACK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RESIZE_FELLOW_PACK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_RESIZE_FELLOW_PACK instance = new GC_RESIZE_FELLOW_PACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RESIZE_FELLOW_PACK DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_RESIZE_FELLOW_PACK instance = new GC_RESIZE_FELLOW_PACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The end of the array ends the message, since the wrapped stream stops there.
		/// </summary>
		public static GC_RESIZE_FELLOW_PACK Deserialize(byte[] buffer)
		{
			GC_RESIZE_FELLOW_PACK instance = new GC_RESIZE_FELLOW_PACK();
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RESIZE_FELLOW_PACK Deserialize(byte[] buffer, GC_RESIZE_FELLOW_PACK instance)
		{
			using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1; a repeated field 1 keeps the last value.
		/// </summary>
		public static GC_RESIZE_FELLOW_PACK Deserialize(System.IO.Stream stream, GC_RESIZE_FELLOW_PACK instance)
		{
			while (true)
			{
				int pb = stream.ReadByte();
				if (pb == -1)
					break;
				
				// Byte 8 is field 1 with varint wire type. Other bytes begin a key that ReadKey
				// completes: field 0 throws, and unknown fields are skipped by wire type.
				switch (pb)
				{
					case 8:
						// The cast keeps the low 32 bits, so a ten-byte varint written from -1
						// decodes back to -1.
						instance.size = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static GC_RESIZE_FELLOW_PACK DeserializeLengthDelimited(System.IO.Stream stream, GC_RESIZE_FELLOW_PACK instance)
		{
			// Adding the length prefix to Position gives the absolute end offset, so the stream
			// must report Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (pb)
				{
					case 8:
						instance.size = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// A field that runs past that end leaves Position beyond it, and this throws.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_RESIZE_FELLOW_PACK DeserializeLength(System.IO.Stream stream, int length, GC_RESIZE_FELLOW_PACK instance)
		{
			// Same loop, bounded by a count from the caller.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int pb = stream.ReadByte();
				if(pb == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (pb)
				{
					case 8:
						instance.size = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)pb, stream);
						switch(key.Field)
						{
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_RESIZE_FELLOW_PACK instance)
		{
			// Field 1 is written even when size was never set, as 0.
			stream.WriteByte(8);
			// Casting to ulong sign-extends negatives. Size 5 gives 08 05, but size -1 becomes
			// 2^64-1 and takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.size);
		}
		
		public static byte[] SerializeToBytes(GC_RESIZE_FELLOW_PACK instance)
		{
			using(System.IO.MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RESIZE_FELLOW_PACK instance)
		{
			// For size 5, data is 08 05, so 02 is written before it.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_size
		{
			get
			{
				return this.m_isHave_size;
			}
		}

		/// <summary>
		/// Stays false until the setter runs, so has_size can tell a decoded 0 apart from a missing
		/// field.
		/// </summary>
		private bool m_isHave_size = false;
		private int m_size;
		public int size
		{
			get
			{
				return this.m_size;
			}
			set
			{
				this.m_size = value;
				this.m_isHave_size = true;
			}
		}
	}
	
}
