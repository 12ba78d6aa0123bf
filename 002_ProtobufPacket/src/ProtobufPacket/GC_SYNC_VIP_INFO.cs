/*
 * Converts a message with two varint fields, a 64-bit value and a 32-bit level, between objects
 * and protobuf wire bytes. The reader loops over tags and assigns known fields through setters
 * that mark them present. It skips unknown fields through ProtocolParser and stops at end of
 * stream or at a byte limit, depending on the overload. The writer always emits both fields in tag
 * order, and the length-delimited form adds a byte-count prefix ahead of the buffered body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_VIP_INFO
	{
		/// <summary>
		/// The presence flags are set only through the property setters, so a field missing from
		/// the input leaves its flag false and its value 0.
		/// </summary>
		private bool m_isHave_vipcost;
		private long m_vipcost;
		private bool m_isHave_vipcostlevel;
		private int m_vipcostlevel;
		public GC_SYNC_VIP_INFO()
		{

		}

		
		public static GC_SYNC_VIP_INFO Deserialize(Stream stream)
		{
			GC_SYNC_VIP_INFO instance = new GC_SYNC_VIP_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_VIP_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_VIP_INFO instance = new GC_SYNC_VIP_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_VIP_INFO DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_VIP_INFO instance = new GC_SYNC_VIP_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_VIP_INFO Deserialize(byte[] buffer)
		{
			GC_SYNC_VIP_INFO instance = new GC_SYNC_VIP_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_VIP_INFO Deserialize(byte[] buffer, GC_SYNC_VIP_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_VIP_INFO Deserialize(Stream stream, GC_SYNC_VIP_INFO instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				return instance;
				switch (keyByte)
				{
					case 8:
						// The varint is read as an unsigned 64-bit value and cast to long, which
						// reinterprets the bits, so a negative vipcost written as ten bytes reads
						// back unchanged.
						instance.vipcost = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Tag 16 is field 2 as a varint; the int cast keeps only the low 32 bits.
						instance.vipcostlevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				// Unrecognised tags are decoded and their values skipped rather than rejected; a
				// field number of 0 means the data is corrupt.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static GC_SYNC_VIP_INFO DeserializeLengthDelimited(Stream stream, GC_SYNC_VIP_INFO instance)
		{
			// The end offset is the byte count plus the position just after the prefix, so
			// Position must be readable on this stream.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(true)
			{
				if (stream.Position >= length)
				{
					// An exact match ends the message; overshooting means a field straddled the
					// boundary and is reported instead of spilling into the following data.
					if (stream.Position == length)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.vipcost = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.vipcostlevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;		}

		public static GC_SYNC_VIP_INFO DeserializeLength(Stream stream, int length, GC_SYNC_VIP_INFO instance)
		{
			// A length of 0 returns immediately; a stream that ends before the limit raises
			// EndOfStreamException.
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
				switch (keyByte)
				{
					case 8:
						instance.vipcost = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.vipcostlevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}
		
		
		/// <summary>
		/// Both fields are written whatever their presence flags say. Example: vipcost 1000 and
		/// vipcostlevel 3 give 08 E8 07 10 03, and a negative value of either field takes ten
		/// bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_VIP_INFO instance)
		{

			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.vipcost);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.vipcostlevel);
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_VIP_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers the body so its byte count can be written first as a varint, e.g. 05 before the
		/// five-byte example above.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_VIP_INFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_vipcost
		{
			get{ return m_isHave_vipcost;}
		}
		public long vipcost
		{
			get { return m_vipcost; }
			set	
			{ 
				m_vipcost = value;
				m_isHave_vipcost = true;
			}
		}
		
		public bool has_vipcostlevel
		{
			get{ return m_isHave_vipcostlevel;}
		}
		public int vipcostlevel
		{
			get { return m_vipcostlevel; }
			set	
			{ 
				m_vipcostlevel = value;
				m_isHave_vipcostlevel = true;
			}
		}
	}
	
}
