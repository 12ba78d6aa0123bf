/*
 * Carries a login-queue notice made of a status and a queue position, and converts it to and from
 * the protocol-buffer wire format with ProtocolParser. The setters mark has_ flags, and the read
 * overloads set them only for fields present in the input. Reading goes through either an
 * unbounded loop or one bounded by a length prefix or length argument. Serialize always writes
 * both fields, so the encoded form never depends on the flags.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// ""服务器繁忙,您的排队位置是: x""
	/// </summary>
	[global::System.Serializable]
	public class GC_LOGIN_QUEUE_STATUS
	{
				/// <summary>
				/// status is a plain int, and no code here converts it to or from this enum, so
				/// values beyond 0 to 2 pass through unchanged.
				/// </summary>
				public enum STATUS
		{
					BEGIN = 0,
					UPDATE = 1,
					END = 2,
		}

		public GC_LOGIN_QUEUE_STATUS() {}
		
		private bool m_isHave_status;
		private int m_status;
		public bool has_status {
			get {
				return this.m_isHave_status;
			}
		}
		public int status {
			get {
				return this.m_status;
			}
			set {
				this.m_status = value;
				this.m_isHave_status = true;
			}
		}

		private bool m_isHave_index;
		private int m_index;
		public bool has_index {
			get {
				return this.m_isHave_index;
			}
		}
		public int index {
			get {
				return this.m_index;
			}
			set {
				this.m_index = value;
				this.m_isHave_index = true;
			}
		}
	
		public static GC_LOGIN_QUEUE_STATUS Deserialize(Stream stream)
		{
			GC_LOGIN_QUEUE_STATUS instance = new GC_LOGIN_QUEUE_STATUS();
			GC_LOGIN_QUEUE_STATUS.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_LOGIN_QUEUE_STATUS DeserializeLengthDelimited(Stream stream)
		{
			GC_LOGIN_QUEUE_STATUS instance = new GC_LOGIN_QUEUE_STATUS();
			GC_LOGIN_QUEUE_STATUS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS DeserializeLength(Stream stream, int length)
		{
			GC_LOGIN_QUEUE_STATUS instance = new GC_LOGIN_QUEUE_STATUS();
			GC_LOGIN_QUEUE_STATUS.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS Deserialize(byte[] buffer)
		{
			GC_LOGIN_QUEUE_STATUS instance = new GC_LOGIN_QUEUE_STATUS();
			using (var ms = new MemoryStream(buffer))
				GC_LOGIN_QUEUE_STATUS.Deserialize(ms, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS Deserialize(byte[] buffer, GC_LOGIN_QUEUE_STATUS instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_LOGIN_QUEUE_STATUS.Deserialize(ms, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS Deserialize(Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			while(true)
			{
				// The loop ends only at the end of the stream, so an empty stream yields an
				// instance with both has_ flags false.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// 8 is field 1 and 16 is field 2, both varints. The bytes 8, 1, 16, 3 give status
				// 1 and index 3.
				switch (keyByte)
				{
					case 8:
						instance.status = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Keys other than 8 and 16 are decoded and skipped, and a decoded field number of
				// 0 aborts the read.
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS DeserializeLengthDelimited(Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			
			// A prefix of 0 makes limit equal the current Position, so the loop exits at once and
			// returns the instance with its fields untouched.
			global::System.Int64 limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}			
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.status = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS DeserializeLength(Stream stream, int length, GC_LOGIN_QUEUE_STATUS instance)
		{
			// The supplied length is taken as given. If it is shorter than a field being read, the
			// read ends with "Read past max limit" after that field is consumed.
			global::System.Int64 limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}			
			
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.status = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);

				continue;
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			// Both values go out as 0 even when unset. An index of 200 is encoded as 16, 0xC8,
			// 0x01, because a varint holds seven bits per byte.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
		}
		
		public static byte[] SerializeToBytes(GC_LOGIN_QUEUE_STATUS instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_LOGIN_QUEUE_STATUS.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			// Serializing into a buffer first gives the byte count needed for the varint prefix.
			// Status 1 and index 3 produce the prefix 4 followed by 8, 1, 16, 3.
			byte[] buffer = GC_LOGIN_QUEUE_STATUS.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
