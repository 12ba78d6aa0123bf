/*
 * Defines a message carrying one user's code type, name, level, head picture, GUID, and two more
 * integer values, and moves it to and from the protocol-buffer wire format. Each value sits in a
 * private field paired with a flag, and the public setter raises that flag. Every Deserialize
 * overload funnels into one of three loops: read to end of stream, read a varint length prefix
 * then that many bytes, or read a caller-given length. Each loop matches single key bytes to
 * fields and skips any key it does not know. Serialize writes all seven fields in field-number
 * order, and the length-delimited variant prefixes the byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Field numbers run 1 to 7 in declaration order, so every key fits in one byte: (field
	/// &lt;&lt; 3) | wire type.
	/// </summary>
	[global::System.Serializable]
	public class GC_SNSCODE_ADDUSER
	{
		public GC_SNSCODE_ADDUSER() {}
		
		/// <summary>
		/// Each value is paired with an m_isHave_ flag that only its property setter raises, and
		/// nothing in this class clears it; deserialization sets it for each field it reads.
		/// </summary>
		private bool m_isHave_CodeType;
		private int m_CodeType;
		private bool m_isHave_CodeUserName;
		private string m_CodeUserName;
		private bool m_isHave_CodeUserLevel;
		private int m_CodeUserLevel;
		private bool m_isHave_CodeUserHeadPic;
		private string m_CodeUserHeadPic;
		private bool m_isHave_CodeUserGuid;
		private ulong m_CodeUserGuid;
		private bool m_isHave_CodeUserPro;
		private int m_CodeUserPro;
		private bool m_isHave_CodeUserSex;
		private int m_CodeUserSex;
		public bool has_CodeType
		{
			get{ return m_isHave_CodeType;}
		}
		public int CodeType
		{
			get { return m_CodeType; }
			set
			{
				m_CodeType = value;
				m_isHave_CodeType = true;
			}
		}
		public bool has_CodeUserName
		{
			get{ return m_isHave_CodeUserName;}
		}
		public string CodeUserName
		{
			get { return m_CodeUserName; }
			set
			{
				m_CodeUserName = value;
				m_isHave_CodeUserName = true;
			}
		}
		public bool has_CodeUserLevel
		{
			get{ return m_isHave_CodeUserLevel;}
		}
		public int CodeUserLevel
		{
			get { return m_CodeUserLevel; }
			set
			{
				m_CodeUserLevel = value;
				m_isHave_CodeUserLevel = true;
			}
		}
		public bool has_CodeUserHeadPic
		{
			get{ return m_isHave_CodeUserHeadPic;}
		}
		public string CodeUserHeadPic
		{
			get { return m_CodeUserHeadPic; }
			set
			{
				m_CodeUserHeadPic = value;
				m_isHave_CodeUserHeadPic = true;
			}
		}
		public bool has_CodeUserGuid
		{
			get{ return m_isHave_CodeUserGuid;}
		}
		public ulong CodeUserGuid
		{
			get { return m_CodeUserGuid; }
			set
			{
				m_CodeUserGuid = value;
				m_isHave_CodeUserGuid = true;
			}
		}
		public bool has_CodeUserPro
		{
			get{ return m_isHave_CodeUserPro;}
		}
		public int CodeUserPro
		{
			get { return m_CodeUserPro; }
			set
			{
				m_CodeUserPro = value;
				m_isHave_CodeUserPro = true;
			}
		}
		public bool has_CodeUserSex
		{
			get{ return m_isHave_CodeUserSex;}
		}
		public int CodeUserSex
		{
			get { return m_CodeUserSex; }
			set
			{
				m_CodeUserSex = value;
				m_isHave_CodeUserSex = true;
			}
		}
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold this message and
		/// nothing after it; use the length-delimited form for a stream of several messages.
		/// </summary>
		public static GC_SNSCODE_ADDUSER Deserialize(Stream stream)
		{
			GC_SNSCODE_ADDUSER instance = new GC_SNSCODE_ADDUSER();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as SerializeLengthDelimited writes.
		/// </summary>
		public static GC_SNSCODE_ADDUSER DeserializeLengthDelimited(Stream stream)
		{
			GC_SNSCODE_ADDUSER instance = new GC_SNSCODE_ADDUSER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length instead of a prefix; reading starts at the stream's
		/// current Position.
		/// </summary>
		public static GC_SNSCODE_ADDUSER DeserializeLength(Stream stream, int length)
		{
			GC_SNSCODE_ADDUSER instance = new GC_SNSCODE_ADDUSER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SNSCODE_ADDUSER Deserialize(byte[] buffer)
		{
			GC_SNSCODE_ADDUSER instance = new GC_SNSCODE_ADDUSER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so any field absent from the buffer keeps the value it
		/// already had.
		/// </summary>
		public static GC_SNSCODE_ADDUSER Deserialize(byte[] buffer, GC_SNSCODE_ADDUSER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SNSCODE_ADDUSER Deserialize(Stream stream, GC_SNSCODE_ADDUSER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				
				// Key bytes decode as field and wire type, for example 18 = (2 << 3) | 2 is field
				// 2, length-delimited, and 40 = (5 << 3) | 0 is field 5, varint.
				switch(keyByte)
				{
					case 8:
	
						// Int fields travel as 64-bit varints; a value of -1 is written as
						// 0xFFFFFFFFFFFFFFFF (ten bytes) and the cast back to int restores -1.
						instance.CodeType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
	
						instance.CodeUserName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
	
						instance.CodeUserLevel = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
	
						instance.CodeUserHeadPic = ProtocolParser.ReadString(stream);
						continue;
					case 40:
	
						instance.CodeUserGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
	
						instance.CodeUserPro = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
	
						instance.CodeUserSex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// A key byte not in the switch may start a multi-byte key or name an unknown
				// field; ReadKey finishes parsing it and SkipKey steps over its value, so newer
				// senders' extra fields are ignored.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_SNSCODE_ADDUSER DeserializeLengthDelimited(Stream stream, GC_SNSCODE_ADDUSER instance)
		{
			// The prefix is read before Position is sampled, so the limit counts only the body
			// bytes after it.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message; going past it means the last
				// field crossed the boundary, so it throws rather than returning a half-read
				// message.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Inside a bounded body, end of stream is an error, unlike the unbounded loop,
				// where it ends the read.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				switch(keyByte)
				{
					case 8:
	
						instance.CodeType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
	
						instance.CodeUserName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
	
						instance.CodeUserLevel = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
	
						instance.CodeUserHeadPic = ProtocolParser.ReadString(stream);
						continue;
					case 40:
	
						instance.CodeUserGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
	
						instance.CodeUserPro = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
	
						instance.CodeUserSex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_SNSCODE_ADDUSER DeserializeLength(Stream stream, int length, GC_SNSCODE_ADDUSER instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				switch(keyByte)
				{
					case 8:
	
						instance.CodeType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
	
						instance.CodeUserName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
	
						instance.CodeUserLevel = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
	
						instance.CodeUserHeadPic = ProtocolParser.ReadString(stream);
						continue;
					case 40:
	
						instance.CodeUserGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
	
						instance.CodeUserPro = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
	
						instance.CodeUserSex = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_SNSCODE_ADDUSER instance)
		{
			// Every field is written whether or not its has_ flag is set; a field never assigned
			// goes out as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.CodeType);
			// The two string fields must be non-null before Serialize is called, or it throws
			// partway, after field 1 has already been written to the stream.
			if(instance.CodeUserName == null)
				throw new global::System.ArgumentNullException("CodeUserName", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes adds the varint length ahead of the UTF-8 bytes, matching what ReadString
			// expects.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.CodeUserName));
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.CodeUserLevel);
			if(instance.CodeUserHeadPic == null)
				throw new global::System.ArgumentNullException("CodeUserHeadPic", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.CodeUserHeadPic));
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, instance.CodeUserGuid);
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.CodeUserPro);
			
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.CodeUserSex);
		}
		
		public static byte[] SerializeToBytes(GC_SNSCODE_ADDUSER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SNSCODE_ADDUSER instance)
		{
			// The whole body is built first so its length is known; a 300-byte body gets the
			// two-byte prefix 0xAC 0x02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
