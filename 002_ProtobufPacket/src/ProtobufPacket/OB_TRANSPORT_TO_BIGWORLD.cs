/*
 * Maps a fifteen-field message to and from the protocol-buffer wire format through SilentOrbit's
 * ProtocolParser. It carries routing values (Sender, Receiver, two exclusion flags, a player id
 * and scene ids), plus a named payload in MessageBuf together with a compression flag and a CRC
 * field. This class stores those last values as given and never inspects, decompresses or checks
 * them. Decoding runs through two loops, one that reads to the end of the stream and one bounded
 * by a length; both set fields through the properties so that the has_ flags record presence.
 * Serialize writes all fields in field-number order.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
//This file is generated. Do not modify..
namespace ProtobufPacket
{
	/// <summary>
	/// A has_ flag becomes true on the first set, by hand or by decoding, and is never cleared.
	/// </summary>
	[global::System.Serializable]
	public class OB_TRANSPORT_TO_BIGWORLD
	{
		private   bool m_isHave_Trains;
		public bool has_Trains
	    {
	        get { return m_isHave_Trains; }
	    }
		private   int m_Trains;
		public int Trains
		{
			get { return m_Trains; }
			set
			{
				m_Trains = value;
				m_isHave_Trains = true;
			}
		}
		private   bool m_isHave_Sender;
		public bool has_Sender
	    {
	        get { return m_isHave_Sender; }
	    }
		/// <summary>
		/// Held as uint and sent with the 32-bit varint helpers, unlike the int fields, which use
		/// the 64-bit helpers with casts.
		/// </summary>
		private   uint m_Sender;
		public uint Sender
		{
			get { return m_Sender; }
			set
			{
				m_Sender = value;
				m_isHave_Sender = true;
			}
		}
		private   bool m_isHave_Receiver;
		public bool has_Receiver
	    {
	        get { return m_isHave_Receiver; }
	    }
		private   uint m_Receiver;
		public uint Receiver
		{
			get { return m_Receiver; }
			set
			{
				m_Receiver = value;
				m_isHave_Receiver = true;
			}
		}
		private   bool m_isHave_ExceptSender;
		public bool has_ExceptSender
	    {
	        get { return m_isHave_ExceptSender; }
	    }
		private   bool m_ExceptSender;
		public bool ExceptSender
		{
			get { return m_ExceptSender; }
			set
			{
				m_ExceptSender = value;
				m_isHave_ExceptSender = true;
			}
		}
		private   bool m_isHave_ExceptBigWorld;
		public bool has_ExceptBigWorld
	    {
	        get { return m_isHave_ExceptBigWorld; }
	    }
		private   bool m_ExceptBigWorld;
		public bool ExceptBigWorld
		{
			get { return m_ExceptBigWorld; }
			set
			{
				m_ExceptBigWorld = value;
				m_isHave_ExceptBigWorld = true;
			}
		}
		private   bool m_isHave_Send;
		public bool has_Send
	    {
	        get { return m_isHave_Send; }
	    }
		private   int m_Send;
		public int Send
		{
			get { return m_Send; }
			set
			{
				m_Send = value;
				m_isHave_Send = true;
			}
		}
		private   bool m_isHave_RoutineID;
		public bool has_RoutineID
	    {
	        get { return m_isHave_RoutineID; }
	    }
		private   int m_RoutineID;
		public int RoutineID
		{
			get { return m_RoutineID; }
			set
			{
				m_RoutineID = value;
				m_isHave_RoutineID = true;
			}
		}
		private   bool m_isHave_PlayerGuid;
		public bool has_PlayerGuid
	    {
	        get { return m_isHave_PlayerGuid; }
	    }
		private   ulong m_PlayerGuid;
		public ulong PlayerGuid
		{
			get { return m_PlayerGuid; }
			set
			{
				m_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
		private   bool m_isHave_SceneClassID;
		public bool has_SceneClassID
	    {
	        get { return m_isHave_SceneClassID; }
	    }
		private   int m_SceneClassID;
		public int SceneClassID
		{
			get { return m_SceneClassID; }
			set
			{
				m_SceneClassID = value;
				m_isHave_SceneClassID = true;
			}
		}
		private   bool m_isHave_SceneID_ClassID;
		public bool has_SceneID_ClassID
	    {
	        get { return m_isHave_SceneID_ClassID; }
	    }
		private   int m_SceneID_ClassID;
		public int SceneID_ClassID
		{
			get { return m_SceneID_ClassID; }
			set
			{
				m_SceneID_ClassID = value;
				m_isHave_SceneID_ClassID = true;
			}
		}
		private   bool m_isHave_SceneID_InstID;
		public bool has_SceneID_InstID
	    {
	        get { return m_isHave_SceneID_InstID; }
	    }
		private   int m_SceneID_InstID;
		public int SceneID_InstID
		{
			get { return m_SceneID_InstID; }
			set
			{
				m_SceneID_InstID = value;
				m_isHave_SceneID_InstID = true;
			}
		}
		private   bool m_isHave_MessageName;
		public bool has_MessageName
	    {
	        get { return m_isHave_MessageName; }
	    }
		private   string m_MessageName;
		public string MessageName
		{
			get { return m_MessageName; }
			set
			{
				m_MessageName = value;
				m_isHave_MessageName = true;
			}
		}
		private   bool m_isHave_MessageBuf;
		public bool has_MessageBuf
	    {
	        get { return m_isHave_MessageBuf; }
	    }
		/// <summary>
		/// The setter keeps the array reference it is given, so later changes to that array show up
		/// in what Serialize writes.
		/// </summary>
		private   byte[] m_MessageBuf;
		public byte[] MessageBuf
		{
			get { return m_MessageBuf; }
			set
			{
				m_MessageBuf = value;
				m_isHave_MessageBuf = true;
			}
		}
		private   bool m_isHave_IsMessageBufCompressed;
		public bool has_IsMessageBufCompressed
	    {
	        get { return m_isHave_IsMessageBufCompressed; }
	    }
		private   bool m_IsMessageBufCompressed;
		public bool IsMessageBufCompressed
		{
			get { return m_IsMessageBufCompressed; }
			set
			{
				m_IsMessageBufCompressed = value;
				m_isHave_IsMessageBufCompressed = true;
			}
		}
		private   bool m_isHave_MessageBufCRC32;
		public bool has_MessageBufCRC32
	    {
	        get { return m_isHave_MessageBufCRC32; }
	    }
		/// <summary>
		/// Held as int, so a value with the high bit set reads back negative. Serialize then writes
		/// it sign-extended as a ten-byte varint, and the decode cast turns it back into the same
		/// int.
		/// </summary>
		private   int m_MessageBufCRC32;
		public int MessageBufCRC32
		{
			get { return m_MessageBufCRC32; }
			set
			{
				m_MessageBufCRC32 = value;
				m_isHave_MessageBufCRC32 = true;
			}
		}
	public OB_TRANSPORT_TO_BIGWORLD()
	{
	}
	public static OB_TRANSPORT_TO_BIGWORLD Deserialize(global::System.IO.Stream stream)
	{
		var instance = new OB_TRANSPORT_TO_BIGWORLD();
		Deserialize(stream, instance);
		return instance;
	}
	public static OB_TRANSPORT_TO_BIGWORLD DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		OB_TRANSPORT_TO_BIGWORLD instance = new OB_TRANSPORT_TO_BIGWORLD();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	public static OB_TRANSPORT_TO_BIGWORLD DeserializeLength(global::System.IO.Stream stream, int length)
	{
		OB_TRANSPORT_TO_BIGWORLD instance = new OB_TRANSPORT_TO_BIGWORLD();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	public static OB_TRANSPORT_TO_BIGWORLD Deserialize(byte[] buffer)
	{
		var instance = new OB_TRANSPORT_TO_BIGWORLD();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static OB_TRANSPORT_TO_BIGWORLD Deserialize(byte[] buffer, OB_TRANSPORT_TO_BIGWORLD instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	/// <summary>
	/// Fills an existing instance and leaves alone any field the input lacks. A repeated key
	/// overwrites the earlier value, and the loop stops only at end of stream, so anything after
	/// the message in the stream is read as more fields.
	/// </summary>
	public static OB_TRANSPORT_TO_BIGWORLD Deserialize(Stream stream, OB_TRANSPORT_TO_BIGWORLD instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
					instance.Trains = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.Sender = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Receiver = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.ExceptSender = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.ExceptBigWorld = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.Send = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.RoutineID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.SceneClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.SceneID_ClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.SceneID_InstID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// 98 is (12 << 3) | 2, field 12 length-prefixed; 106 is field 13 the same way; 112
				// is field 14 as a varint.
				case 98:
					instance.MessageName = ProtocolParser.ReadString(stream);
					continue;
				case 106:
					instance.MessageBuf = ProtocolParser.ReadBytes(stream);
					continue;
				case 112:
					instance.IsMessageBufCompressed = ProtocolParser.ReadBool(stream);
					continue;
				// 120 is field 15 as a varint, the highest field number whose key still fits in
				// one byte.
				case 120:
					instance.MessageBufCRC32 = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// Keys for field 16 and above, or with other wire types, start with a byte that no
				// case matches. They are rebuilt here and skipped, and a decoded field number of 0
				// means the stream is misaligned.
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}
	public static OB_TRANSPORT_TO_BIGWORLD DeserializeLengthDelimited(Stream stream, OB_TRANSPORT_TO_BIGWORLD instance)
	{
		// The varint prefix counts only the body bytes that follow it.
		long length = ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}
	public static OB_TRANSPORT_TO_BIGWORLD DeserializeLength(Stream stream, int length, OB_TRANSPORT_TO_BIGWORLD instance)
	{
		// Depends on stream.Position, so the stream has to report its position. The loop reads
		// fields until it reaches the limit, and running out of data first throws
		// EndOfStreamException.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte < 0)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.Trains = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.Sender = ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Receiver = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.ExceptSender = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.ExceptBigWorld = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.Send = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.RoutineID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.SceneClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.SceneID_ClassID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.SceneID_InstID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 98:
					instance.MessageName = ProtocolParser.ReadString(stream);
					continue;
				case 106:
					instance.MessageBuf = ProtocolParser.ReadBytes(stream);
					continue;
				case 112:
					instance.IsMessageBufCompressed = ProtocolParser.ReadBool(stream);
					continue;
				case 120:
					instance.MessageBufCRC32 = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// Reached when the last field ended past the limit. For example, with limit 40, a
		// MessageBuf that ends at 43 gets here.
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}
		
	/// <summary>
	/// Writes every field whatever the has_ flags say, so fields never set go out as 0 or false.
	/// The two reference fields must be non-null.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, OB_TRANSPORT_TO_BIGWORLD instance)
	{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Trains);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Sender);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Receiver);
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.ExceptSender);
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.ExceptBigWorld);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Send);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneClassID);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_ClassID);
			stream.WriteByte(88);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_InstID);
			// The numeric fields before this check are already on the stream when it throws, so
			// the stream is left holding a partial message.
			if (instance.MessageName == null)
				throw new ArgumentNullException("MessageName", "Required by proto specification.");
			stream.WriteByte(98);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
			// An empty array passes and is written as a zero-length value.
			if (instance.MessageBuf == null)
				throw new ArgumentNullException("MessageBuf", "Required by proto specification.");
			stream.WriteByte(106);
			ProtocolParser.WriteBytes(stream, instance.MessageBuf);
			stream.WriteByte(112);
			ProtocolParser.WriteBool(stream, instance.IsMessageBufCompressed);
			stream.WriteByte(120);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MessageBufCRC32);
	}
	
	public static byte[] SerializeToBytes(OB_TRANSPORT_TO_BIGWORLD instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// The message is built in memory first so that its byte count can be written as the varint
	/// prefix ahead of the body.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, OB_TRANSPORT_TO_BIGWORLD instance)
	{
		byte[] data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
	}
		
}
