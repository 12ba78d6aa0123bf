/*
 * Holds a message of one 64-bit value and two 32-bit integers and converts it to and from the
 * Protocol Buffers wire format through SilentOrbit's ProtocolParser. Each field pairs a value with
 * a presence flag that only its setter raises. Every Deserialize overload funnels into one of
 * three parse loops, which differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a length the caller gives. Serialize writes fields 1 to 3 in order, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_RET_CHUANGONG_COMMITMISSION
	{
		public CG_RET_CHUANGONG_COMMITMISSION(){}
		
		/// <summary>
		/// Presence flag for requester. It starts false, and only the setter turns it true,
		/// including the assignment made while parsing. Nothing turns it back off, so has_requester
		/// means "assigned at least once", not "nonzero".
		/// </summary>
		private bool m_isHave_requester = false;
		private ulong m_requester;
		public bool has_requester
		{
			get { return this.m_isHave_requester; }
		}
		public global::System.UInt64 requester
		{
			get { return this.m_requester; }
			set
			{
				m_requester = value;
				m_isHave_requester = true;
			}
		}
		
		private bool m_isHave_isAgree = false;
		private int m_isAgree;
		public bool has_isAgree
		{
			get { return this.m_isHave_isAgree; }
		}
		public int isAgree
		{
			get { return this.m_isAgree; }
			set
			{
				m_isAgree = value;
				m_isHave_isAgree = true;
			}
		}
		
		private bool m_isHave_requesterSignCode = false;
		private int m_requesterSignCode;
		public bool has_requesterSignCode
		{
			get { return this.m_isHave_requesterSignCode; }
		}
		public int requesterSignCode
		{
			get { return this.m_requesterSignCode; }
			set
			{
				m_requesterSignCode = value;
				m_isHave_requesterSignCode = true;
			}
		}
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION();
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION();
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses into an instance the caller already has, so any field absent from the buffer
		/// keeps its earlier value and presence flag.
		/// </summary>
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer, CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so everything left in the stream is treated as one
		/// message. A key byte is (field &lt;&lt; 3) | wire type, so 8, 16 and 24 are fields 1, 2
		/// and 3 encoded as varints. If a field repeats, the later value overwrites the earlier
		/// one.
		/// </summary>
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION Deserialize(Stream stream, CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast to int, which keeps only the low
						// 32 bits. A negative int written by Serialize arrives as a 10-byte varint
						// and casts back to the same negative number.
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other key byte is handled here. That includes a known field sent with
					// another wire type, such as 9, and the first byte of a multi-byte key.
					// ReadKey decodes the whole key from this byte and SkipKey skips its value, so
					// unknown fields are ignored. Only field number 0 is an error.
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
		
			return instance;
		}
		
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(Stream stream, CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			// The varint length prefix counts from the position just after it. For example, a
			// prefix of 7 read at position 0 leaves Position at 1, so limit becomes 8. The
			// stream's Position must be readable.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			// If a field's value runs across the limit, Position ends up beyond it and this check
			// catches it. If the bytes run out before the limit, the loop throws
			// EndOfStreamException instead.
			if (stream.Position != limit)
			{
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION DeserializeLength(Stream stream, int length, CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			// With length 0 the loop never runs and the instance comes back unchanged. A negative
			// length puts limit behind Position, so the check below fails.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();			
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.requester = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
			{
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}	
		
		/// <summary>
		/// Writes all three fields whatever the presence flags say, so an unset field goes out as 0
		/// and reads back with its flag set. For example, requester 300, isAgree 1 and
		/// requesterSignCode 0 encode as 08 AC 02 10 01 18 00, seven bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.requester);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isAgree);
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode);
		}
		
		public static byte[] SerializeToBytes(CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_RET_CHUANGONG_COMMITMISSION instance)
		{
			byte[] buffer = CG_RET_CHUANGONG_COMMITMISSION.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer,0, buffer.Length);
		}
	} 
}
