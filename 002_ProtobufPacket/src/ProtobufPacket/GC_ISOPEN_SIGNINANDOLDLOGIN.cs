/*
 * Moves one int value, isopensignin, between an object and protobuf bytes, where it is field 1
 * encoded as a varint. Assigning the property sets a private present flag that has_isopensignin
 * exposes, and every reader assigns it only through that setter when tag byte 8 is seen. The
 * convenience overloads build or wrap an instance and delegate to the three Stream readers, which
 * end at end of stream, at a varint length prefix, or at a caller-given length; unknown fields are
 * skipped in all three. The writer always emits field 1, and the length-delimited writer puts a
 * byte count in front of that body.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
	/// <summary>
	/// 登陆的时候告诉客户端 是否开启 签到和补签  是否开启 领取低级岛登陆奖励
	/// </summary>
    [global::System.Serializable]
	public class GC_ISOPEN_SIGNINANDOLDLOGIN 
	{
    
		/// <summary>
		/// False on a new instance; it turns true on the first assignment to isopensignin and is
		/// never reset here.
		/// </summary>
		private bool m_isHave_isopensignin = false;
		private int m_isopensignin = default(int);
	
		public bool has_isopensignin
		{
	        get { return m_isHave_isopensignin; }
		}
		/// <summary>
		/// Any int is accepted and stored as given; this class attaches no meaning to particular
		/// values.
		/// </summary>
		public int isopensignin
		{
	        get { return m_isopensignin; }
	        set 
	        { 
	            m_isopensignin = value;
	            m_isHave_isopensignin = true;
	        }
		}
    
	    public static GC_ISOPEN_SIGNINANDOLDLOGIN Deserialize(Stream stream)
		{
			GC_ISOPEN_SIGNINANDOLDLOGIN instance = new GC_ISOPEN_SIGNINANDOLDLOGIN();
	        Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ISOPEN_SIGNINANDOLDLOGIN DeserializeLengthDelimited(Stream stream)
		{
			GC_ISOPEN_SIGNINANDOLDLOGIN instance = new GC_ISOPEN_SIGNINANDOLDLOGIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ISOPEN_SIGNINANDOLDLOGIN DeserializeLength(Stream stream, int length)
		{
			GC_ISOPEN_SIGNINANDOLDLOGIN instance = new GC_ISOPEN_SIGNINANDOLDLOGIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ISOPEN_SIGNINANDOLDLOGIN Deserialize(byte[] buffer)
		{
			GC_ISOPEN_SIGNINANDOLDLOGIN instance = new GC_ISOPEN_SIGNINANDOLDLOGIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ISOPEN_SIGNINANDOLDLOGIN Deserialize(byte[] buffer, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// An empty stream returns right away, leaving has_isopensignin false and the value 0 on a
		/// new instance.
		/// </summary>
		public static GC_ISOPEN_SIGNINANDOLDLOGIN Deserialize(Stream stream, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{	
					// 8 is the one-byte key for field 1 with wire type 0, so this branch avoids
					// the general key decoder for the common case.
					case 8:
					    // The 64-bit varint is cut to 32 bits by the int cast, so higher bits sent
					    // by a peer are dropped without any error.
					    instance.isopensignin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        // Keys for other fields, or for field 1 with another wire type, are
                        // decoded here and their values skipped, so newer senders can add fields
                        // without breaking this reader.
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        // A key with field number 0 cannot occur in a valid message, so decoding
                        // stops with an exception instead of guessing.
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static GC_ISOPEN_SIGNINANDOLDLOGIN DeserializeLengthDelimited(Stream stream, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
			// The prefix is read as a varint, and the stream must report Position, which rules out
			// streams that cannot seek.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				// Running out of bytes before the limit is an error here, unlike in the plain
				// reader, because the prefix promised more data than the stream held.
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					case 8:
					    instance.isopensignin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}
		
		public static GC_ISOPEN_SIGNINANDOLDLOGIN DeserializeLength(Stream stream, int length, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
			// The caller is responsible for length; if it is larger than the remaining bytes,
			// ReadByte hits the end and EndOfStreamException is thrown.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{	
					case 8:
					    instance.isopensignin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

	
		public static void Serialize(Stream stream, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
            // Example: a value of 1 writes 08 01, and a value of -1 becomes ulong
            // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes after the tag.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.isopensignin);
		}
		
		public static byte[] SerializeToBytes(GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
            using (var ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_ISOPEN_SIGNINANDOLDLOGIN instance)
		{
			// For a value of 1 the two-byte body 08 01 is preceded by the prefix 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }
    	
}
