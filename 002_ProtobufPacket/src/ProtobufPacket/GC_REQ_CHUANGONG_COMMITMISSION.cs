/*
 * Carries a two-field message, a 64-bit requester and a 32-bit requesterSignCode, and reads and
 * writes it in the Protocol Buffers wire format using SilentOrbit's ProtocolParser. The setters
 * record presence, the Deserialize overloads parse keys 8 and 16 into a new or supplied instance,
 * and the Serialize methods write both fields back in field order. The parse loops differ only in
 * their stopping rule: end of stream, a varint length prefix, or a length the caller passes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_REQ_CHUANGONG_COMMITMISSION
	{
		public GC_REQ_CHUANGONG_COMMITMISSION(){}
		
		/// <summary>
		/// Becomes true on the first assignment to requester, whether by caller code or by a parse
		/// loop, and never resets. A value of 0 that was set still counts as present.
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
		
		/// <summary>
		/// Reads to the end of the stream, so the stream must hold only this message. Use
		/// DeserializeLengthDelimited or DeserializeLength when more data follows.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION();
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION();
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION instance = new global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance. Fields the buffer does not mention keep their prior values
		/// and flags, so reusing an instance can mix old and new data.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer, GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// In this message key 16 is field 2, requesterSignCode. It is read as a 64-bit varint and
		/// truncated to int by the cast. A key that appears twice leaves the last value read.
		/// </summary>
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION Deserialize(Stream stream, GC_REQ_CHUANGONG_COMMITMISSION instance)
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
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Handles unrecognised keys and multi-byte keys: ReadKey completes the key
					// from this first byte, and SkipKey moves past its value by wire type. A key
					// whose field number is 0 cannot be valid protobuf and stops parsing.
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
		
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(Stream stream, GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			// The limit is absolute: prefix value plus the position after the prefix. For example,
			// the prefix 04 read at position 10 gives limit 15.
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
			
			// This is reached when the last field read ended past the limit, meaning the prefix
			// was shorter than the message it framed.
			if (stream.Position != limit)
			{
				throw new System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		public static global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION DeserializeLength(Stream stream, int length, GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			// The limit is measured from the current Position, so the caller must already have
			// consumed any framing bytes. With length 0 the method returns without reading.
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
		/// Both fields are always written, even if unset; negative signCodes become 10-byte
		/// varints. For example, requester 1 and requesterSignCode 2 produce 08 01 10 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, instance.requester);
			stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode);
		}
		
		public static byte[] SerializeToBytes(GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its byte length must be written before it. In
		/// the example above, the prefix 04 is followed by the 4 body bytes, 5 bytes in all.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_REQ_CHUANGONG_COMMITMISSION instance)
		{
			byte[] buffer = GC_REQ_CHUANGONG_COMMITMISSION.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer,0, buffer.Length);
		}
	} 
}
