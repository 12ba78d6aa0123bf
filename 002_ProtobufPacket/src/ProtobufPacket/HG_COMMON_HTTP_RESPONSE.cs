/*
 * Reads and writes a flat protobuf message of nine numbered fields: a request type, a UTF-8
 * response body, two unsigned 64-bit ids, two signed 64-bit values, two signed 32-bit values and a
 * result code. Every field except the body is a varint on the wire. The static Deserialize
 * overloads create or reuse an instance and finish in either the read-to-end loop or the
 * length-limited loop. Both loops assign through property setters, so has_ flags mark the keys
 * that were present. Serialize writes all nine fields in order on every call, and the only check
 * is that ResponseBody is not null.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class HG_COMMON_HTTP_RESPONSE
	{
		/// <summary>
		/// The m_isHave flags start false and become true only through the setters. The defaults of
		/// 0 stay when a key never arrives.
		/// </summary>
		private bool m_isHave_RequestType = false;
		private int m_RequestType = (int)0;
		private bool m_isHave_ResponseBody = false;
		private string m_ResponseBody;
		private bool m_isHave_GuidParam1 = false;
		private ulong m_GuidParam1 = (ulong)0uL;
		private bool m_isHave_GuidParam2 = false;
		private ulong m_GuidParam2 = (ulong)0uL;
		private bool m_isHave_int64Param1 = false;
		private long m_int64Param1 = (long)0L;
		private bool m_isHave_int64Param2 = false;
		private long m_int64Param2 = (long)0L;
		private bool m_isHave_int32Param1 = false;
		private int m_int32Param1 = (int)0;
		private bool m_isHave_int32Param2 = false;
		private int m_int32Param2 = (int)0;
		private bool m_isHave_ResultCode = false;
		private int m_ResultCode = (int)0;

		public HG_COMMON_HTTP_RESPONSE()
		{
		}

		/// <summary>
		/// Reads until the stream returns -1, so the stream must hold exactly this one message.
		/// </summary>
		public static HG_COMMON_HTTP_RESPONSE Deserialize(Stream stream)
		{
			HG_COMMON_HTTP_RESPONSE instance = new HG_COMMON_HTTP_RESPONSE();
			Deserialize(stream, instance);
			return instance;
		}

		public static HG_COMMON_HTTP_RESPONSE DeserializeLengthDelimited(Stream stream)
		{
			HG_COMMON_HTTP_RESPONSE instance = new HG_COMMON_HTTP_RESPONSE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static HG_COMMON_HTTP_RESPONSE DeserializeLength(Stream stream, int length)
		{
			HG_COMMON_HTTP_RESPONSE instance = new HG_COMMON_HTTP_RESPONSE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static HG_COMMON_HTTP_RESPONSE Deserialize(byte[] buffer)
		{
			HG_COMMON_HTTP_RESPONSE instance = new HG_COMMON_HTTP_RESPONSE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static HG_COMMON_HTTP_RESPONSE Deserialize(byte[] buffer, HG_COMMON_HTTP_RESPONSE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields can arrive in any order, and a repeated key overwrites the earlier value. Keys
		/// follow (field &lt;&lt; 3) | wire type: 8, 24, 32 through 72 are fields 1 and 3 to 9 as
		/// varints, and 18 is field 2, length-delimited.
		/// </summary>
		public static HG_COMMON_HTTP_RESPONSE Deserialize(Stream stream, HG_COMMON_HTTP_RESPONSE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						
						// The varint is read as 64 bits and truncated to int. A negative value
						// written as ten bytes, such as 0xFFFFFFFFFFFFFFFF, truncates back to -1.
						instance.RequestType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
						// Reads a length prefix followed by that many UTF-8 bytes.
						instance.ResponseBody = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						
						instance.GuidParam1 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.GuidParam2 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						// The 64-bit cast reinterprets the bits, so values above long.MaxValue
						// come back negative. This mirrors the write side.
						instance.int64Param1 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						
						instance.int64Param2 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.int32Param1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
						instance.int32Param2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.ResultCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// The key byte is read again as a full varint key, so keys above field 15 or with
				// other wire types are skipped with their payload.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field 0 can only come from misaligned or corrupt input, so parsing stops with an
				// exception instead of guessing.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static HG_COMMON_HTTP_RESPONSE DeserializeLengthDelimited(Stream stream, HG_COMMON_HTTP_RESPONSE instance)
		{
			// The length prefix is a varint, and the body is parsed only within that many bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static HG_COMMON_HTTP_RESPONSE DeserializeLength(Stream stream, int length, HG_COMMON_HTTP_RESPONSE instance)
		{
			// The limit is absolute in stream coordinates. With Position 100 and length 30, the
			// loop ends when Position is exactly 130.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing past the limit means the last field crossed the frame boundary, so
					// the result is rejected.
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unframed loop, an early end here throws instead of returning a
				// partial message.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						
						instance.RequestType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
						instance.ResponseBody = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						
						instance.GuidParam1 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.GuidParam2 = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.int64Param1 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						
						instance.int64Param2 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.int32Param1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						
						instance.int32Param2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.ResultCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// None of the has_ flags are checked, so a fresh instance still writes RequestType, the
		/// ids, the params and ResultCode as 0.
		/// </summary>
		public static void Serialize(Stream stream, HG_COMMON_HTTP_RESPONSE instance)
		{
			{
			
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it. For example, -1 becomes
			// 0xFFFFFFFFFFFFFFFF and is written as a ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RequestType);
			}
			// Checked only when the body is reached, so the single byte for field 1 and its value
			// may already have been written to the stream before the throw.
			if (instance.ResponseBody == null)
				throw new ArgumentNullException("ResponseBody", "Required by proto specification.");
			
			{
			stream.WriteByte(18);
			// The body goes out as a length prefix followed by its UTF-8 bytes. An empty string
			// produces a zero length.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ResponseBody));
			}
			
			{
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.GuidParam1);
			}
			
			{
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.GuidParam2);
			}
			
			{
			
			stream.WriteByte(40);
			// Negative longs are written as their two's-complement bit pattern and are read back
			// the same way by the long cast in the readers.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int64Param1);
			}
			
			{
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int64Param2);
			}
			
			{
			
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int32Param1);
			}
			
			{
			
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int32Param2);
			}
			
			{
			
			stream.WriteByte(72);
			// ResultCode uses the same sign-extending cast as the other int fields.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ResultCode);
			}
		}

		public static byte[] SerializeToBytes(HG_COMMON_HTTP_RESPONSE instance)
		{
			// ToArray copies only the written bytes, so the result has the exact message length.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, HG_COMMON_HTTP_RESPONSE instance)
		{
			// The prefix is the varint byte count of the message body, the same framing that
			// DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_RequestType
		{
			get{ return m_isHave_RequestType; }
		}

		public int RequestType
		{
			get{ return m_RequestType; }
			// The setter always raises the flag. Assigning the default value still counts as
			// present.
			set{
				m_RequestType = value;
				m_isHave_RequestType = true;
			}
		}

		public bool has_ResponseBody
		{
			get{ return m_isHave_ResponseBody; }
		}

		public string ResponseBody
		{
			get{ return m_ResponseBody; }
			set{
				m_ResponseBody = value;
				m_isHave_ResponseBody = true;
			}
		}

		public bool has_GuidParam1
		{
			get{ return m_isHave_GuidParam1; }
		}

		public ulong GuidParam1
		{
			get{ return m_GuidParam1; }
			set{
				m_GuidParam1 = value;
				m_isHave_GuidParam1 = true;
			}
		}

		public bool has_GuidParam2
		{
			get{ return m_isHave_GuidParam2; }
		}

		public ulong GuidParam2
		{
			get{ return m_GuidParam2; }
			set{
				m_GuidParam2 = value;
				m_isHave_GuidParam2 = true;
			}
		}

		public bool has_int64Param1
		{
			get{ return m_isHave_int64Param1; }
		}

		public long int64Param1
		{
			get{ return m_int64Param1; }
			set{
				m_int64Param1 = value;
				m_isHave_int64Param1 = true;
			}
		}

		public bool has_int64Param2
		{
			get{ return m_isHave_int64Param2; }
		}

		public long int64Param2
		{
			get{ return m_int64Param2; }
			set{
				m_int64Param2 = value;
				m_isHave_int64Param2 = true;
			}
		}

		public bool has_int32Param1
		{
			get{ return m_isHave_int32Param1; }
		}

		public int int32Param1
		{
			get{ return m_int32Param1; }
			set{
				m_int32Param1 = value;
				m_isHave_int32Param1 = true;
			}
		}

		public bool has_int32Param2
		{
			get{ return m_isHave_int32Param2; }
		}

		public int int32Param2
		{
			get{ return m_int32Param2; }
			set{
				m_int32Param2 = value;
				m_isHave_int32Param2 = true;
			}
		}

		public bool has_ResultCode
		{
			get{ return m_isHave_ResultCode; }
		}

		public int ResultCode
		{
			get{ return m_ResultCode; }
			set{
				m_ResultCode = value;
				m_isHave_ResultCode = true;
			}
		}
	}
}
