/*
 * Defines four guild message classes that convert between objects and the protocol buffers wire
 * format, using the ProtocolParser helpers from SilentOrbit.ProtocolBuffers. Every class follows
 * one pattern: static Deserialize overloads create or refill an instance by reading key bytes and
 * dispatching on them, and Serialize writes each field as a key byte followed by its value. The
 * byte-array and length-prefixed variants wrap these two core routines. A change to a field's
 * layout must therefore be made in the switch of all three stream readers and in Serialize
 * together. Property setters record presence in has_ flags, which the readers set as a side effect
 * of assigning fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket{   [Serializable]
	public class CG_GUILD_REQ_CHANGE_NOTICE
	{
		/// <summary>
		/// 设置新的公会通知
		/// </summary>
		private bool m_isHave_guildNotice = false;
		/// <summary>
		/// Backing store for guildNotice; it stays null until the setter runs, and Serialize throws
		/// while it is null.
		/// </summary>
		private string m_guildNotice=null;

		/// <summary>
		/// Leaves guildNotice null and has_guildNotice false, so a freshly built instance cannot be
		/// serialized until guildNotice is assigned.
		/// </summary>
		public CG_GUILD_REQ_CHANGE_NOTICE()
		{
		}

		/// <summary>
		/// Reads the stream to its end, so the message must be the last data in the stream; use the
		/// length-based variants when more data follows it.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_NOTICE Deserialize(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_NOTICE instance=new CG_GUILD_REQ_CHANGE_NOTICE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_NOTICE DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_NOTICE instance=new CG_GUILD_REQ_CHANGE_NOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The length counts bytes from the stream's current position, so the stream must support
		/// Position.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_NOTICE DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_REQ_CHANGE_NOTICE instance=new CG_GUILD_REQ_CHANGE_NOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream so the whole array is treated as one message; an
		/// empty array yields an instance with nothing set.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_NOTICE Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_CHANGE_NOTICE instance=new CG_GUILD_REQ_CHANGE_NOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Refills an existing instance: fields absent from the buffer keep the values and has_
		/// flags the instance already had.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_NOTICE Deserialize(byte[] buffer, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_GUILD_REQ_CHANGE_NOTICE Deserialize(Stream stream, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{
			while(true)
			{
				// ReadByte returns -1 only at end of stream, which here is the normal way to
				// finish; a multi-byte key still starts with this byte.
				int keyByte=stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
                    default: 
					{
						// Unknown keys fall here; ReadKey continues decoding the varint key from
						// this first byte, so keys longer than one byte are also handled.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not legal in protobuf, so seeing it means the reader
						// is out of step with the data.
						if(key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// Consumes the unknown field's value according to its wire type, so the
						// next pass starts on a key; the unknown data is dropped, not kept on the
						// instance.
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					// 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed string; if
					// the field appears twice, the last value wins.
					case 10:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_NOTICE DeserializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{
			// The varint prefix gives the body length, and adding Position after the prefix has
			// been read turns it into an absolute end offset. Example: a prefix of 5 read from
			// offset 0 leaves Position at 1, so limit is 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside the limit, end of stream is an error, because the prefix promised more
				// bytes than the stream holds.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
                        continue;
				}
			}
			
			// A field whose value crosses the limit leaves Position beyond it; this check turns
			// that into an exception instead of silently reading into the next message.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_NOTICE DeserializeLength(Stream stream, int length, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{
			// Unlike DeserializeLengthDelimited there is no prefix here; the caller's length,
			// added to the current position, sets the end offset.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 10:
						instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{            
                // Serialize ignores has_guildNotice and checks only for null; an empty string
                // passes and is written as key 10 followed by length 0.
                if(instance.guildNotice == null)
                    throw new global::System.ArgumentNullException("guildNotice", "Required by proto specification.");            
                // Key byte 10 must match the case the readers dispatch on.
                stream.WriteByte(10);
                // WriteBytes puts a varint byte count before the bytes, so the count is of UTF-8
                // bytes, not characters; a 3-byte string produces 10, then 3, then the three
                // bytes, 5 bytes in all.
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildNotice));
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_REQ_CHANGE_NOTICE instance)
		{ 
			// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_NOTICE instance)
		{
			
			// The body is built first because its byte length must be written before it.
			byte[] buffer = SerializeToBytes(instance); 
			// The prefix is a varint, which DeserializeLengthDelimited reads back with ReadUInt32.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once guildNotice has been assigned, either by code or by a reader meeting key 10;
		/// it is never reset, even when null is assigned.
		/// </summary>
		public bool has_guildNotice{ 
			get { return m_isHave_guildNotice;}
		}
		/// <summary>
		/// 设置新的公会通知
		/// </summary>
		public string guildNotice 
		{
			get { return m_guildNotice; }
			// Assigning null still raises the presence flag, so a true has_guildNotice does not
			// promise a non-null value.
			set { 
				m_guildNotice =  value;
				m_isHave_guildNotice=true;
				}
		}
		
	}
}
namespace ProtobufPacket{   [Serializable]
	public class CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE
	{
		/// <summary>
		/// Presence flag for guildActivityNotice, raised only by its setter.
		/// </summary>
		private bool m_isHave_guildActivityNotice = false;
		private string m_guildActivityNotice=null;

		/// <summary>
		/// Holds a single required string in field 1, so for an equal string it encodes to exactly
		/// the same bytes as CG_GUILD_REQ_CHANGE_NOTICE.
		/// </summary>
		public CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE()
		{
		}

		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE Deserialize(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance=new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance=new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance=new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance=new CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE Deserialize(byte[] buffer, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Each pass reads one key and its value; the loop ends without error only when a key would
		/// start at end of stream.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE Deserialize(Stream stream, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 10:
                        instance.guildActivityNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			
			return instance;
		}

		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE DeserializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{
			// Reads the varint length prefix that SerializeLengthDelimited writes.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
                        instance.guildActivityNotice = ProtocolParser.ReadString(stream);
                        continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			
			return instance;
		}

		/// <summary>
		/// A length of 0 reads nothing and returns the instance unchanged.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE DeserializeLength(Stream stream, int length, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 10:
						instance.guildActivityNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{            
                // The null check runs before anything is written, so a failed call leaves the
                // stream untouched.
                if(instance.guildActivityNotice == null)
                    throw new global::System.ArgumentNullException("guildActivityNotice", "Required by proto specification.");            
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildActivityNotice));
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{ 
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Nothing reaches the stream if Serialize throws, because the body is built in a separate
		/// buffer first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_ACTIVITY_NOTICE instance)
		{
			
			byte[] buffer = SerializeToBytes(instance); 
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_guildActivityNotice{ 
			get { return m_isHave_guildActivityNotice;}
		}
		public string guildActivityNotice 
		{
			get { return m_guildActivityNotice; }
			// Deserialization also comes through here, so reading key 10 both stores the string
			// and sets has_guildActivityNotice.
			set { 
				m_guildActivityNotice =  value;
				m_isHave_guildActivityNotice=true;
				}
		}
		
	}
}
namespace ProtobufPacket{   [Serializable]
	public class CG_GUILD_CREATE
	{
		/// <summary>
		/// 公会名字
		/// </summary>
		private bool m_isHave_guildName = false;
		/// <summary>
		/// Backing store for guildName; while it is null, Serialize throws.
		/// </summary>
		private string m_guildName=null;
		/// <summary>
		/// 公会通知
		/// </summary>
		private bool m_isHave_guildNotice = false;
		private string m_guildNotice=null;

		/// <summary>
		/// Holds two required strings: guildName in field 1 and guildNotice in field 2.
		/// </summary>
		public CG_GUILD_CREATE()
		{
		}

		public static CG_GUILD_CREATE Deserialize(Stream stream)
		{
			CG_GUILD_CREATE instance=new CG_GUILD_CREATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_CREATE DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_CREATE instance=new CG_GUILD_CREATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_CREATE DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_CREATE instance=new CG_GUILD_CREATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_GUILD_CREATE Deserialize(byte[] buffer)
		{
			CG_GUILD_CREATE instance=new CG_GUILD_CREATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GUILD_CREATE Deserialize(byte[] buffer, CG_GUILD_CREATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Fields may arrive in any order; each case assigns through the property, which also
		/// raises the matching has_ flag.
		/// </summary>
		public static CG_GUILD_CREATE Deserialize(Stream stream, CG_GUILD_CREATE instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 10:
                        instance.guildName = ProtocolParser.ReadString(stream);
						continue;						
					// 18 is field 2 with wire type 2 (2 << 3 | 2), another length-prefixed string.
					case 18:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			
			return instance;
		}

		/// <summary>
		/// Uses the same key bytes as Deserialize; only the stop condition and the final position
		/// check differ.
		/// </summary>
		public static CG_GUILD_CREATE DeserializeLengthDelimited(Stream stream, CG_GUILD_CREATE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
                        instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
					case 18:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
                        continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			
			return instance;
		}

		public static CG_GUILD_CREATE DeserializeLength(Stream stream, int length, CG_GUILD_CREATE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 10:
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;						
					case 18:
						instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_GUILD_CREATE instance)
		{            
                // guildName is checked and written before guildNotice is checked, so a null
                // guildNotice throws after field 1 is already written; SerializeToBytes discards
                // its MemoryStream in that case, but a caller's own stream keeps those bytes.
                if(instance.guildName == null)
                    throw new global::System.ArgumentNullException("guildName", "Required by proto specification.");            
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
                if(instance.guildNotice == null)
                    throw new global::System.ArgumentNullException("guildNotice", "Required by proto specification.");            
                // Key byte 18 must match the readers' case for field 2.
                stream.WriteByte(18);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildNotice));
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_CREATE instance)
		{ 
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_CREATE instance)
		{
			
			byte[] buffer = SerializeToBytes(instance); 
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Reports whether guildName was assigned; Serialize does not consult it.
		/// </summary>
		public bool has_guildName{ 
			get { return m_isHave_guildName;}
		}
		/// <summary>
		/// 公会名字
		/// </summary>
		public string guildName 
		{
			get { return m_guildName; }
			set { 
				m_guildName =  value;
				m_isHave_guildName=true;
				}
		}
		public bool has_guildNotice{ 
			get { return m_isHave_guildNotice;}
		}
		/// <summary>
		/// 公会通知
		/// </summary>
		public string guildNotice 
		{
			get { return m_guildNotice; }
			set { 
				m_guildNotice =  value;
				m_isHave_guildNotice=true;
				}
		}
		
	}
}
namespace ProtobufPacket{   [Serializable]
	public class GC_GUILD_CREATE
	{
		private bool m_isHave_guildGuid = false;
		/// <summary>
		/// A ulong has no null value, so an unset guildGuid reads as 0 and only has_guildGuid shows
		/// whether it was assigned.
		/// </summary>
		private ulong m_guildGuid;
		/// <summary>
		/// 公会名字
		/// </summary>
		private bool m_isHave_guildName = false;
		private string m_guildName=null;
		/// <summary>
		/// 公会通知
		/// </summary>
		private bool m_isHave_guildNotice = false;
		private string m_guildNotice=null;

		/// <summary>
		/// Carries guildGuid as a varint in field 1 and the two strings in fields 2 and 3, so its
		/// layout differs from CG_GUILD_CREATE even though two property names are shared.
		/// </summary>
		public GC_GUILD_CREATE()
		{
		}

		public static GC_GUILD_CREATE Deserialize(Stream stream)
		{
			GC_GUILD_CREATE instance=new GC_GUILD_CREATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GUILD_CREATE DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_CREATE instance=new GC_GUILD_CREATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GUILD_CREATE DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_CREATE instance=new GC_GUILD_CREATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILD_CREATE Deserialize(byte[] buffer)
		{
			GC_GUILD_CREATE instance=new GC_GUILD_CREATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILD_CREATE Deserialize(byte[] buffer, GC_GUILD_CREATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads varint and string fields in one loop; a repeated key overwrites the earlier value.
		/// </summary>
		public static GC_GUILD_CREATE Deserialize(Stream stream, GC_GUILD_CREATE instance)
		{
			while(true)
			{
				int keyByte=stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					// 8 is field 1 with wire type 0 (1 << 3 | 0), a varint, which ReadUInt64
					// decodes into the ulong.
					case 8:
                        instance.guildGuid = ProtocolParser.ReadUInt64(stream);
						continue;						
					case 18:
                        instance.guildName = ProtocolParser.ReadString(stream);
						continue;						
					// 26 is field 3 with wire type 2 (3 << 3 | 2), a length-prefixed string.
					case 26:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			
			return instance;
		}

		public static GC_GUILD_CREATE DeserializeLengthDelimited(Stream stream, GC_GUILD_CREATE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
                        instance.guildGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
					case 18:
                        instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
					case 26:
                        instance.guildNotice = ProtocolParser.ReadString(stream);
                        continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			
			return instance;
		}

		public static GC_GUILD_CREATE DeserializeLength(Stream stream, int length, GC_GUILD_CREATE instance)
		{
			// The limit is computed once, so the stream position must not be moved by other code
			// while this loop runs.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    default: 
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}						
					case 8:
						instance.guildGuid = ProtocolParser.ReadUInt64(stream);
						continue;						
					case 18:
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;						
					case 26:
						instance.guildNotice = ProtocolParser.ReadString(stream);
						continue;						
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_GUILD_CREATE instance)
		{            
                // guildGuid has no presence check and is always written, even when has_guildGuid
                // is false; an unset value goes out as key 8 followed by a single zero byte.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guildGuid);
                if(instance.guildName == null)
                    throw new global::System.ArgumentNullException("guildName", "Required by proto specification.");            
                stream.WriteByte(18);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
                if(instance.guildNotice == null)
                    throw new global::System.ArgumentNullException("guildNotice", "Required by proto specification.");            
                // Key byte 26 must match the readers' case for guildNotice.
                stream.WriteByte(26);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildNotice));
		}
		
		public static byte[] SerializeToBytes(GC_GUILD_CREATE instance)
		{ 
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_CREATE instance)
		{
			
			// Because the whole body is buffered first, the length prefix always matches the bytes
			// that follow it.
			byte[] buffer = SerializeToBytes(instance); 
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Reports whether guildGuid was assigned; Serialize does not consult it.
		/// </summary>
		public bool has_guildGuid{ 
			get { return m_isHave_guildGuid;}
		}
		public ulong guildGuid 
		{
			get { return m_guildGuid; }
			// Deserialization reaches this setter on key 8, which is how has_guildGuid becomes
			// true after reading.
			set { 
				m_guildGuid =  value;
				m_isHave_guildGuid=true;
				}
		}
		public bool has_guildName{ 
			get { return m_isHave_guildName;}
		}
		/// <summary>
		/// 公会名字
		/// </summary>
		public string guildName 
		{
			get { return m_guildName; }
			set { 
				m_guildName =  value;
				m_isHave_guildName=true;
				}
		}
		public bool has_guildNotice{ 
			get { return m_isHave_guildNotice;}
		}
		/// <summary>
		/// 公会通知
		/// </summary>
		public string guildNotice 
		{
			get { return m_guildNotice; }
			set { 
				m_guildNotice =  value;
				m_isHave_guildNotice=true;
				}
		}
		
	}
}
