/*
 * Converts a three-field message between objects and protobuf wire bytes, where the first byte of
 * each field is its tag: the field number shifted left three bits, plus the wire type. Each
 * Deserialize overload creates an instance or takes one from the caller, then runs a loop that
 * reads a tag. It assigns values through the property setters, which also record that the field is
 * present. Tags it does not recognise are handed to ProtocolParser to decode and skip. Serialize
 * writes all three fields in field order, and SerializeLengthDelimited puts the body's byte count
 * in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_PRESENT_ADD
	{
		/// <summary>
		/// Each m_isHave_ flag becomes true only when its property setter runs, so after
		/// deserializing it shows whether that field appeared in the input; Serialize never reads
		/// these flags.
		/// </summary>
		private bool m_isHave_FriendGuid;
		private ulong m_FriendGuid;
		private bool m_isHave_GoodsId;
		private int m_GoodsId;
		private bool m_isHave_GoodsCount;
		private int m_GoodsCount;
		public CG_PRESENT_ADD()
		{

		}

		
		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly one message;
		/// any bytes after it would be parsed as more fields of this one.
		/// </summary>
		public static CG_PRESENT_ADD Deserialize(Stream stream)
		{
			CG_PRESENT_ADD instance = new CG_PRESENT_ADD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_PRESENT_ADD DeserializeLengthDelimited(Stream stream)
		{
			CG_PRESENT_ADD instance = new CG_PRESENT_ADD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_PRESENT_ADD DeserializeLength(Stream stream, int length)
		{
			CG_PRESENT_ADD instance = new CG_PRESENT_ADD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_PRESENT_ADD Deserialize(byte[] buffer)
		{
			CG_PRESENT_ADD instance = new CG_PRESENT_ADD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_PRESENT_ADD Deserialize(byte[] buffer, CG_PRESENT_ADD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). If a field appears
		/// twice, the setter overwrites it and the last value wins.
		/// </summary>
		public static CG_PRESENT_ADD Deserialize(Stream stream, CG_PRESENT_ADD instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				return instance;
				switch (keyByte)
				{
					case 8:
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The int cast keeps the low 32 bits of the varint, so a negative GoodsId
						// that was written as a ten-byte sign-extended varint reads back as the
						// same negative number.
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				// Any other tag is decoded in full, which may mean reading more key bytes, and its
				// value is skipped, so unrecognised fields do not stop the parse; field number 0
				// never occurs in valid data.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static CG_PRESENT_ADD DeserializeLengthDelimited(Stream stream, CG_PRESENT_ADD instance)
		{
			// The varint prefix counts only the bytes after itself, so adding the position after
			// reading it gives the absolute end. Example: prefix 07 read at position 0 leaves
			// position 1 and an end of 8. The stream must allow reading Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(true)
			{
				// Landing exactly on the end finishes the message. A value that ran past the end
				// leaves the position beyond it, and this is raised as an error instead of quietly
				// eating into the next message.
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
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;		}

		public static CG_PRESENT_ADD DeserializeLength(Stream stream, int length, CG_PRESENT_ADD instance)
		{
			// The caller gives the body length directly instead of a prefix; with a length of 0
			// the instance is returned without reading anything.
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
						instance.FriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GoodsId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.GoodsCount = (int)ProtocolParser.ReadUInt64(stream);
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
		/// Writes every field, with unset ones as 0. Example: FriendGuid 300, GoodsId 5 and
		/// GoodsCount 1 give 08 AC 02 10 05 18 01. A negative int cast to ulong is sign-extended
		/// and takes ten bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_PRESENT_ADD instance)
		{

			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.FriendGuid);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsId);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GoodsCount);
		}
		
		public static byte[] SerializeToBytes(CG_PRESENT_ADD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory first so its length is known before the varint prefix; the
		/// 7-byte example above goes out as 07 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_PRESENT_ADD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_FriendGuid
		{
			get{ return m_isHave_FriendGuid;}
		}
		public ulong FriendGuid
		{
			get { return m_FriendGuid; }
			set	
			{ 
				m_FriendGuid = value;
				m_isHave_FriendGuid = true;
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
	}
	
}
