/*
 * Reads and writes a two-integer message in protocol buffer wire format, with PackType as field 1
 * and OpType as field 2, both varints. Each property setter also raises a flag, so after decoding
 * the has_ properties tell which fields arrived. The Deserialize overloads that take no instance
 * create one and delegate to the overload that fills a given instance. The three readers differ
 * only in where they stop: at end of stream, at the end of a varint length prefix, or after a byte
 * count the caller gives. Serialize writes the fields, SerializeToBytes buffers that output, and
 * SerializeLengthDelimited puts the buffered bytes after their length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_NEATEN_ITEMPACK
	{
		
		
		public CG_NEATEN_ITEMPACK()
		{
		}
		
		/// <summary>
		/// Raised only by the PackType setter and never cleared, so an instance reused for decoding
		/// keeps flags from earlier data.
		/// </summary>
		private bool m_isHave_PackType;
		private int m_PackType;
		public bool has_PackType
		{
			get{ return m_isHave_PackType;}
		}
		public int PackType
		{
			get{ return m_PackType;}
			set
			{
				m_PackType = value;
				m_isHave_PackType = true;
			}
		}
		
		private bool m_isHave_OpType;
		private int m_OpType;
		public bool has_OpType
		{
			get{ return m_isHave_OpType;}
		}
		public int OpType
		{
			get{ return m_OpType;}
			set
			{
				m_OpType = value;
				m_isHave_OpType = true;
			}
		}
		public static CG_NEATEN_ITEMPACK Deserialize(global::System.IO.Stream stream)
		{
			CG_NEATEN_ITEMPACK instance = new CG_NEATEN_ITEMPACK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_NEATEN_ITEMPACK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_NEATEN_ITEMPACK instance = new CG_NEATEN_ITEMPACK();
			CG_NEATEN_ITEMPACK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_NEATEN_ITEMPACK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_NEATEN_ITEMPACK instance = new CG_NEATEN_ITEMPACK();
			CG_NEATEN_ITEMPACK.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_NEATEN_ITEMPACK Deserialize(byte[] buffer)
		{
			CG_NEATEN_ITEMPACK instance = new CG_NEATEN_ITEMPACK();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_NEATEN_ITEMPACK Deserialize(byte[] buffer, CG_NEATEN_ITEMPACK instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the stream to its end, so the message must be the last thing in it. Byte 8 is
		/// key (1 &lt;&lt; 3) | 0, field 1 as a varint, and 16 is field 2; a repeated field
		/// overwrites the earlier value. Any other key, including field 1 or 2 with a non-varint
		/// wire type, is decoded and skipped.
		/// </summary>
		public static CG_NEATEN_ITEMPACK Deserialize(global::System.IO.Stream stream, CG_NEATEN_ITEMPACK instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				switch (i)
				{
					
					case 8:
						// The varint is cast to int, so a negative value written as ten bytes (-1
						// goes out as 0xFFFFFFFFFFFFFFFF) truncates back to -1.
						instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_NEATEN_ITEMPACK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_NEATEN_ITEMPACK instance)
		{
			// Adding the current Position turns the prefix into an absolute end: a prefix byte 04
			// read from position 0 leaves Position at 1, so reading stops at 5. Streams that
			// cannot seek throw NotSupportedException when Position is read.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int i = stream.ReadByte();
				// Inside the declared length, running out of bytes is an error, whereas
				// Deserialize(Stream, instance) treats it as the normal end.
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (i)
				{
					
					case 8:
						instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Reached when the last value ran past the declared end, for example a varint that
			// started on the final byte of the range.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static CG_NEATEN_ITEMPACK DeserializeLength(global::System.IO.Stream stream, int length, CG_NEATEN_ITEMPACK instance)
		{
			// The length is taken as given and no prefix is read; zero leaves the instance
			// untouched, and a negative length skips the loop and then fails the check below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (i)
				{
					
					case 8:
						instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		/// <summary>
		/// Both fields are written whatever their has_ flags say, so an unset field goes out as 0
		/// and decodes as present. PackType 1 and OpType 2 produce the bytes 08 01 10 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_NEATEN_ITEMPACK instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PackType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
		}
		
		public static byte[] SerializeToBytes(CG_NEATEN_ITEMPACK instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_NEATEN_ITEMPACK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_NEATEN_ITEMPACK instance)
		{
			// The body is built in memory first because its byte count has to be written before
			// it.
			byte[] data = CG_NEATEN_ITEMPACK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
