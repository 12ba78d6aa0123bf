/*
 * Defines three message classes that convert between objects and the protocol buffers wire format
 * through the ProtocolParser helper: a request with a list of ulong ids and an int, a reply with a
 * list of nested _STALLITEM messages and an int, and a request with one ulong and an int count.
 * Each class pairs field-tracking properties with static Deserialize overloads that all lead into
 * one of three loops: read to the end of the stream, read a varint length prefix and then that
 * many bytes, or read a byte count the caller gives. Serialize writes the fields in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited build on it, so the length-delimited
 * writer and reader form a matching pair. The bounded readers rely on stream.Position, so they
 * need a stream that reports its position.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Request message whose field 1 is a repeated unsigned varint and whose field 2 is an int
	/// varint.
	/// </summary>
	[System.Serializable]
	public class CG_STALL_ASKINFO
	{

		public CG_STALL_ASKINFO()
		{
		}
		/// <summary>
		/// Presence flags turn true only through the property setters, and nothing sets them back
		/// to false; adding elements to the list through the getter leaves has_stallguid false.
		/// </summary>
		private bool m_isHave_stallguid;
		private bool m_isHave_type;
		private int m_type;
		/// <summary>
		/// Starts as an empty list rather than null, so the readers can Add to it without calling
		/// the setter.
		/// </summary>
		private List<ulong> m_stallguid = new List<ulong>();
		public bool has_stallguid{ get { return m_isHave_stallguid; } }
		public List<ulong> stallguid
		{
			get { return m_stallguid; }
			set
			{
				m_stallguid = value;
				m_isHave_stallguid = true;
			}
		}

		public bool has_type{ get { return m_isHave_type; } }
		public int type
		{
			get { return m_type; }
			set
			{
				m_type = value;
				m_isHave_type = true;
			}
		}

		public static CG_STALL_ASKINFO Deserialize(Stream stream)
		{
			CG_STALL_ASKINFO instance = new CG_STALL_ASKINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_STALL_ASKINFO DeserializeLengthDelimited(Stream stream)
		{
			CG_STALL_ASKINFO instance = new CG_STALL_ASKINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STALL_ASKINFO DeserializeLength(Stream stream, int length)
		{
			CG_STALL_ASKINFO instance = new CG_STALL_ASKINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads to its end, so the buffer must hold exactly
		/// one message with no length prefix.
		/// </summary>
		public static CG_STALL_ASKINFO Deserialize(byte[] buffer)
		{
			CG_STALL_ASKINFO instance = new CG_STALL_ASKINFO();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller supplies; elements already in stallguid are kept and new
		/// ones are appended, while type is overwritten.
		/// </summary>
		public static CG_STALL_ASKINFO Deserialize(byte[] buffer, CG_STALL_ASKINFO instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so it consumes the rest of the stream; reaching the end
		/// between fields is a normal finish, not an error.
		/// </summary>
		public static CG_STALL_ASKINFO Deserialize(Stream stream, CG_STALL_ASKINFO instance)
		{
			// The setter accepts null, so a null list is replaced before any Add; this assignment
			// also marks has_stallguid true.
			if(instance.stallguid == null)
				instance.stallguid = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0;
					// each occurrence adds one element, which matches the one-key-per-element form
					// that Serialize writes. A packed list for field 1 would arrive as key byte 10
					// and go to the default branch.
					case 8:
						instance.stallguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// The varint is read as 64 bits and cast down; a negative type written in
						// ten bytes, such as -1 as 0xFFFFFFFFFFFFFFFF, truncates back to -1.
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other first byte goes to ReadKey, which can read more bytes for keys
						// with higher field numbers; unknown fields are skipped by wire type, so
						// messages with extra fields still parse.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not a valid protocol buffers field, so the reader
						// treats the stream as corrupt.
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

		public static CG_STALL_ASKINFO DeserializeLengthDelimited(Stream stream, CG_STALL_ASKINFO instance)
		{
			if(instance.stallguid == null)
				instance.stallguid = new List<ulong>();
			// The prefix is read first and the current position is then added, so limit is
			// absolute: a prefix of 5 read from position 0 leaves Position at 1 and limit at 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				// Inside the bounded region, running out of bytes means the message was cut short,
				// so this throws instead of breaking as the unbounded reader does.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.stallguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			// Each field is read whole, so a value that crosses the limit leaves Position past it;
			// that mismatch is reported here after the loop.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}

		public static CG_STALL_ASKINFO DeserializeLength(Stream stream, int length, CG_STALL_ASKINFO instance)
		{
			if(instance.stallguid == null)
				instance.stallguid = new List<ulong>();
			// Uses the same bounded loop as the length-delimited reader, but the caller supplies
			// the byte count and no prefix is read; a length of 0 skips the loop and returns the
			// instance unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.stallguid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_STALL_ASKINFO instance)
		{
			// A null list writes nothing for field 1, and so does an empty list, so both read back
			// as an empty list.
			if(instance.stallguid != null)
			{
				foreach(var element in instance.stallguid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}

			// type is written even when has_type is false, so an unset type goes out as field 2
			// with value 0. The cast to ulong sign-extends negative values, which gives a ten-byte
			// varint.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
		}

		public static byte[] SerializeToBytes(CG_STALL_ASKINFO instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a varint prefix and then the body, the layout
		/// DeserializeLengthDelimited expects; the whole message is built first because its length
		/// must be known before the prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STALL_ASKINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Reply message whose field 1 is a repeated embedded _STALLITEM and whose field 2 is an int
	/// varint.
	/// </summary>
	[System.Serializable]
	public class GC_STALL_RETINFO
	{

		public GC_STALL_RETINFO()
		{
		}
		private bool m_isHave_stallitems;
		private bool m_isHave_type;
		private int m_type;
		/// <summary>
		/// Starts as an empty list and incoming items are appended, so reusing an instance for a
		/// second read keeps the items from the first.
		/// </summary>
		private List<_STALLITEM> m_stallitems = new List<_STALLITEM>();
		public bool has_stallitems{ get { return m_isHave_stallitems; } }
		public List<_STALLITEM> stallitems
		{
			get { return m_stallitems; }
			set
			{
				m_stallitems = value;
				m_isHave_stallitems = true;
			}
		}

		public bool has_type{ get { return m_isHave_type; } }
		public int type
		{
			get { return m_type; }
			set
			{
				m_type = value;
				m_isHave_type = true;
			}
		}

		public static GC_STALL_RETINFO Deserialize(Stream stream)
		{
			GC_STALL_RETINFO instance = new GC_STALL_RETINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_STALL_RETINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_STALL_RETINFO instance = new GC_STALL_RETINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_STALL_RETINFO DeserializeLength(Stream stream, int length)
		{
			GC_STALL_RETINFO instance = new GC_STALL_RETINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_STALL_RETINFO Deserialize(byte[] buffer)
		{
			GC_STALL_RETINFO instance = new GC_STALL_RETINFO();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STALL_RETINFO Deserialize(byte[] buffer, GC_STALL_RETINFO instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STALL_RETINFO Deserialize(Stream stream, GC_STALL_RETINFO instance)
		{
			if(instance.stallitems == null)
				instance.stallitems = new List<_STALLITEM>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (length-delimited), computed as (1
					// << 3) | 2; _STALLITEM.DeserializeLengthDelimited receives the stream
					// positioned at the length prefix that follows the key.
					case 10:
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

		public static GC_STALL_RETINFO DeserializeLengthDelimited(Stream stream, GC_STALL_RETINFO instance)
		{
			if(instance.stallitems == null)
				instance.stallitems = new List<_STALLITEM>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						// The nested call reads its own prefix and body, so the outer loop picks
						// up at the next key byte.
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}

		public static GC_STALL_RETINFO DeserializeLength(Stream stream, int length, GC_STALL_RETINFO instance)
		{
			if(instance.stallitems == null)
				instance.stallitems = new List<_STALLITEM>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_STALL_RETINFO instance)
		{
			if(instance.stallitems != null)
			{
				foreach(_STALLITEM element in instance.stallitems)
				{
					stream.WriteByte(10);
				// Each item is first written to its own MemoryStream because its length prefix has
				// to come before its bytes.
				using(var ms = new MemoryStream())
				{
					_STALLITEM.Serialize(ms, element);
					uint msLength = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLength);
					// GetBuffer returns the internal array, which can be longer than the data, so
					// the write stops after msLength bytes.
					stream.Write(ms.GetBuffer(), 0, (int)msLength);
				}
				}
			}

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
		}

		public static byte[] SerializeToBytes(GC_STALL_RETINFO instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Request message with a single ulong in field 1 and an int count in field 2, both varints.
	/// </summary>
	[System.Serializable]
	public class CG_STALL_BUY
	{

		public CG_STALL_BUY()
		{
		}
		private bool m_isHave_stallguid;
		private ulong m_stallguid;
		private bool m_isHave_count;
		private int m_count;
		public bool has_stallguid{ get { return m_isHave_stallguid; } }
		public ulong stallguid
		{
			get { return m_stallguid; }
			set
			{
				m_stallguid = value;
				m_isHave_stallguid = true;
			}
		}

		public bool has_count{ get { return m_isHave_count; } }
		public int count
		{
			get { return m_count; }
			set
			{
				m_count = value;
				m_isHave_count = true;
			}
		}

		public static CG_STALL_BUY Deserialize(Stream stream)
		{
			CG_STALL_BUY instance = new CG_STALL_BUY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_STALL_BUY DeserializeLengthDelimited(Stream stream)
		{
			CG_STALL_BUY instance = new CG_STALL_BUY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STALL_BUY DeserializeLength(Stream stream, int length)
		{
			CG_STALL_BUY instance = new CG_STALL_BUY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_STALL_BUY Deserialize(byte[] buffer)
		{
			CG_STALL_BUY instance = new CG_STALL_BUY();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STALL_BUY Deserialize(byte[] buffer, CG_STALL_BUY instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No field here is a list, so repeated keys overwrite: if field 1 appears twice, the later
		/// value wins.
		/// </summary>
		public static CG_STALL_BUY Deserialize(Stream stream, CG_STALL_BUY instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.stallguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// count is narrowed from 64 bits in the same way as type, so a negative
						// count written sign-extended reads back unchanged.
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}

		public static CG_STALL_BUY DeserializeLengthDelimited(Stream stream, CG_STALL_BUY instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.stallguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}

		public static CG_STALL_BUY DeserializeLength(Stream stream, int length, CG_STALL_BUY instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{	
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.stallguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_STALL_BUY instance)
		{
			// Both fields are written unconditionally, so an instance with nothing set still
			// serializes as field 1 = 0 and field 2 = 0, four bytes in total.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.stallguid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
		}

		public static byte[] SerializeToBytes(CG_STALL_BUY instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_STALL_BUY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// WriteUInt32 writes the prefix as a varint, so a body under 128 bytes gets a one-byte
			// prefix; the four-byte default body becomes five bytes on the stream.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
