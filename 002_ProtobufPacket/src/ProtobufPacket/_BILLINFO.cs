/*
 * Converts a six-field record between objects and protobuf wire bytes. It holds two 64-bit ids, a
 * text name and three 32-bit integers. The readers loop over tags, decode the name as
 * length-prefixed UTF-8 and the others as varints, and set values through setters that mark each
 * field present. Unknown fields are skipped through ProtocolParser. The writer emits all six
 * fields in tag order and requires the name to be non-null. The length-delimited variants frame
 * one record with a byte-count prefix so several can share a stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _BILLINFO
	{
		private bool m_isHave_Guid;
		private ulong m_Guid;
		private bool m_isHave_SenderGuid;
		private ulong m_SenderGuid;
		/// <summary>
		/// Unlike the numeric fields, this one can hold null, and the setter marks it present even
		/// when assigned null.
		/// </summary>
		private bool m_isHave_SenderName;
		private string m_SenderName;
		private bool m_isHave_GoodsId;
		private int m_GoodsId;
		private bool m_isHave_GoodsCount;
		private int m_GoodsCount;
		private bool m_isHave_CreateTime;
		private int m_CreateTime;
		public _BILLINFO()
		{

		}

		
		public static _BILLINFO Deserialize(Stream stream)
		{
			_BILLINFO instance = new _BILLINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static _BILLINFO DeserializeLengthDelimited(Stream stream)
		{
			_BILLINFO instance = new _BILLINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _BILLINFO DeserializeLength(Stream stream, int length)
		{
			_BILLINFO instance = new _BILLINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _BILLINFO Deserialize(byte[] buffer)
		{
			_BILLINFO instance = new _BILLINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _BILLINFO Deserialize(byte[] buffer, _BILLINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _BILLINFO Deserialize(Stream stream, _BILLINFO instance)
		{
			while(true)
			{
				// End of stream is a normal finish here, so a truncated buffer simply leaves the
				// later fields unset with their flags false.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				return instance;
				switch (keyByte)
				{
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is field 3 with wire type 2 (length-delimited), so a byte count and
					// that many bytes are read as text instead of a varint.
					case 26:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						// The int cast keeps the low 32 bits of the 64-bit varint that was read.
						instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				// Other tags are fully decoded and skipped, so unknown fields are tolerated; field
				// 0 is treated as corruption.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static _BILLINFO DeserializeLengthDelimited(Stream stream, _BILLINFO instance)
		{
			// The prefix counts the bytes after itself; adding the position after the prefix gives
			// the absolute end, so Position must be readable.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(true)
			{
				if (stream.Position >= length)
				{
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
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;		}

		public static _BILLINFO DeserializeLength(Stream stream, int length, _BILLINFO instance)
		{
			// The limit is computed from the current position, so the stream must already sit at
			// the start of the record body.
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
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.CreateTime = (int)ProtocolParser.ReadUInt64(stream);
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
		/// Fields go out in tag order 8, 16, 26, 32, 40, 48. Unset numeric fields are written as 0,
		/// and negative ints take ten bytes because of sign extension.
		/// </summary>
		public static void Serialize(Stream stream, _BILLINFO instance)
		{

			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.Guid);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			// The null check comes after Guid and SenderGuid are already written, so on a caller's
			// stream the exception leaves those bytes behind; SerializeToBytes throws away its
			// MemoryStream instead.
			if(instance.SenderName == null)
				throw new ArgumentNullException("SenderName", "Required by proto specification.");
			
			stream.WriteByte((byte)26);
			// The name is written as a varint byte count followed by its UTF-8 bytes; "Ann"
			// becomes 1A 03 41 6E 6E. The count is in bytes, so non-ASCII characters add more than
			// one each.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SenderName));

			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsId);
			stream.WriteByte((byte)40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsCount);
			stream.WriteByte((byte)48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
		}
		
		public static byte[] SerializeToBytes(_BILLINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory before anything is written, so if the name is null the
		/// exception occurs before the prefix and the target stream stays untouched.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _BILLINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_Guid
		{
			get{ return m_isHave_Guid;}
		}
		public ulong Guid
		{
			get { return m_Guid; }
			set	
			{ 
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		
		public bool has_SenderGuid
		{
			get{ return m_isHave_SenderGuid;}
		}
		public ulong SenderGuid
		{
			get { return m_SenderGuid; }
			set	
			{ 
				m_SenderGuid = value;
				m_isHave_SenderGuid = true;
			}
		}
		
		public bool has_SenderName
		{
			get{ return m_isHave_SenderName;}
		}
		public string SenderName
		{
			get { return m_SenderName; }
			set	
			{ 
				m_SenderName = value;
				m_isHave_SenderName = true;
			}
		}
		
		public bool has_GoodsId
		{
			get{ return m_isHave_GoodsId;}
		}
		public int GoodsId
		{
			get { return m_GoodsId; }
			set	
			{ 
				m_GoodsId = value;
				m_isHave_GoodsId = true;
			}
		}
		
		public bool has_GoodsCount
		{
			get{ return m_isHave_GoodsCount;}
		}
		public int GoodsCount
		{
			get { return m_GoodsCount; }
			set	
			{ 
				m_GoodsCount = value;
				m_isHave_GoodsCount = true;
			}
		}
		
		public bool has_CreateTime
		{
			get{ return m_isHave_CreateTime;}
		}
		public int CreateTime
		{
			get { return m_CreateTime; }
			set	
			{ 
				m_CreateTime = value;
				m_isHave_CreateTime = true;
			}
		}
	}
	
}
