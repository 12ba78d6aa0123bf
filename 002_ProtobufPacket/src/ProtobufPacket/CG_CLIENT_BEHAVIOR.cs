/*
 * Reads and writes a two-field protocol buffer message: an integer code under field 1 and a nested
 * SYSTEMINFO message under field 2. Each deserialize overload ends in one of three read loops,
 * which differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. Each loop matches the one-byte keys for fields 1 and 2 directly and
 * passes other keys to the parser to skip. Deserializing assigns through the properties, so the
 * presence flags are set along the way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CLIENT_BEHAVIOR
	{
		
		/// <summary>
		/// Set by the type setter and never cleared; has_type exposes it.
		/// </summary>
		private bool m_isHave_type;
		private int m_type;
		private bool m_isHave_info;
		private ProtobufPacket.SYSTEMINFO m_info;
		
		/// <summary>
		/// The type property holds a plain int, so these codes are not enforced on read or write.
		/// </summary>
		public enum BEHAVIOR_TYPE
		{
			
			APPSCORE_OK = 1,
			APPSCORE_CANCEL = 2,
			SYSTEM_INFO = 3
		}
		
		public CG_CLIENT_BEHAVIOR()
		{
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket.CG_CLIENT_BEHAVIOR instance = new ProtobufPacket.CG_CLIENT_BEHAVIOR();
			ProtobufPacket.CG_CLIENT_BEHAVIOR.Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			ProtobufPacket.CG_CLIENT_BEHAVIOR instance = new ProtobufPacket.CG_CLIENT_BEHAVIOR();
			ProtobufPacket.CG_CLIENT_BEHAVIOR.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR DeserializeLength(global::System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_CLIENT_BEHAVIOR instance = new ProtobufPacket.CG_CLIENT_BEHAVIOR();
			ProtobufPacket.CG_CLIENT_BEHAVIOR.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_CLIENT_BEHAVIOR instance = new ProtobufPacket.CG_CLIENT_BEHAVIOR();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.CG_CLIENT_BEHAVIOR.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance, so fields missing from the buffer keep their earlier
		/// values.
		/// </summary>
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR Deserialize(byte[] buffer, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				ProtobufPacket.CG_CLIENT_BEHAVIOR.Deserialize(ms, instance);
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			while (true)
			{
				// Reaching end of stream (-1) is the normal end of an undelimited message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 8 is (field 1 << 3) | wire type 0 (varint); the 64-bit value is truncated to int
				// by the cast.
				if (keyByte == 8)
				{
					instance.type = (int)pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// 18 is (field 2 << 3) | wire type 2 (length-delimited), so a length prefix and
				// the SYSTEMINFO bytes follow.
				if (keyByte == 18)
				{
					
					// A repeated field 2 is merged into the existing info object rather than
					// replacing it.
					if (instance.info == null)
						instance.info = ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream);
					else
						ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream, instance.info);
					continue;
				}
				
				// Keys for other fields may span several bytes, so ReadKey continues from the
				// first byte already read.
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						// Field number 0 is not valid in protobuf, so it is taken as a sign of a
						// corrupt or misaligned stream.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			// The prefix is relative to the current Position, so the stream must support Position.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing past the limit means the last field ran over the message boundary.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the undelimited loop, running out of data before the limit is an error.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				if (keyByte == 8)
				{
					instance.type = (int)pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (keyByte == 18)
				{
					
					if (instance.info == null)
						instance.info = ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream);
					else
						ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream, instance.info);
					continue;
				}
				
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static ProtobufPacket.CG_CLIENT_BEHAVIOR DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			// For example, Position 10 and length 5 give limit 15, and reading stops exactly at
			// byte 15.
			long limit = stream.Position + length;
			while (true)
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
					throw new global::System.IO.EndOfStreamException();
				
				if (keyByte == 8)
				{
					instance.type = (int)pb.ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (keyByte == 18)
				{
					
					if (instance.info == null)
						instance.info = ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream);
					else
						ProtobufPacket.SYSTEMINFO.DeserializeLengthDelimited(stream, instance.info);
					continue;
				}
				
				pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					default:
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pb.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			// The type field is written even if it was never set, as 0; a negative int becomes a
			// 10-byte varint through the ulong cast.
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			if (instance.info != null)
			{
				stream.WriteByte(18);
				// info is serialized into a temporary stream first, because its byte length must
				// be written before its content.
				using (var msInfo = new global::System.IO.MemoryStream())
				{
					ProtobufPacket.SYSTEMINFO.Serialize(msInfo, instance.info);
					// GetBuffer can return a buffer longer than the data, so only bufLen bytes are
					// copied.
					var buf = msInfo.GetBuffer();
					var bufLen = (uint)msInfo.Length;
					pb.ProtocolParser.WriteUInt32(stream, bufLen);
					stream.Write(buf, 0, (int)bufLen);
				}
			}
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				ProtobufPacket.CG_CLIENT_BEHAVIOR.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_CLIENT_BEHAVIOR instance)
		{
			// The whole message is buffered so that its length can be written as the prefix.
			byte[] buffer = ProtobufPacket.CG_CLIENT_BEHAVIOR.SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_type
		{
			get{ return m_isHave_type;}
		}
		
		/// <summary>
		/// Any assignment, including 0, marks the field as present.
		/// </summary>
		public int type
		{
			get { return m_type; }
			set { 
						m_type = value;
						m_isHave_type = true;
			}
		}
		
		public bool has_info
		{
			get{ return m_isHave_info;}
		}
		
		/// <summary>
		/// Assigning null still sets has_info to true; Serialize tests for null, not this flag.
		/// </summary>
		public ProtobufPacket.SYSTEMINFO info
		{
			get { return m_info; }
			set { 
						m_info = value;
						m_isHave_info = true;
			}
		}
	
	}
	
}

#endregion
