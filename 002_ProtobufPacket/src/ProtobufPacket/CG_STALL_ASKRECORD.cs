/*
 * Carries a single int, id, as protobuf field 1 with varint encoding, and converts it to and from
 * bytes. Setting id also marks it present, and has_id reports that mark; the readers assign id
 * through the setter only when field 1 arrives. The overloads that take a byte array or return a
 * new instance create or wrap what they need and call the three Stream readers, which stop at end
 * of stream, at a varint length prefix, or at a caller-given length. Serialize writes field 1
 * whether or not id was set, so an id that was never set goes out as 0.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
	/// <summary>
	/// 客户端发送查看摊位记录
	/// </summary>
    [global::System.Serializable]
	public class CG_STALL_ASKRECORD 
	{
    
		/// <summary>
		/// Starts false and becomes true only through the id setter; nothing in this class clears
		/// it again.
		/// </summary>
		private bool m_isHave_id = false;
		private int m_id = default(int);
	
		public bool has_id
		{
	        get { return m_isHave_id; }
		}
		public int id
		{
	        get { return m_id; }
	        set 
	        { 
	            m_id = value;
	            m_isHave_id = true;
	        }
		}
    
	    public static CG_STALL_ASKRECORD Deserialize(Stream stream)
		{
			CG_STALL_ASKRECORD instance = new CG_STALL_ASKRECORD();
	        Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_STALL_ASKRECORD DeserializeLengthDelimited(Stream stream)
		{
			CG_STALL_ASKRECORD instance = new CG_STALL_ASKRECORD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_STALL_ASKRECORD DeserializeLength(Stream stream, int length)
		{
			CG_STALL_ASKRECORD instance = new CG_STALL_ASKRECORD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_STALL_ASKRECORD Deserialize(byte[] buffer)
		{
			CG_STALL_ASKRECORD instance = new CG_STALL_ASKRECORD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_STALL_ASKRECORD Deserialize(byte[] buffer, CG_STALL_ASKRECORD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// When an existing instance is passed in, fields absent from the stream keep their earlier
		/// values, and has_id keeps its earlier state.
		/// </summary>
		public static CG_STALL_ASKRECORD Deserialize(Stream stream, CG_STALL_ASKRECORD instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{	
					// Tag byte 8 is (field 1 << 3) | wire type 0, the varint type. A field 1 sent
					// with another wire type has a different tag byte, so it falls to the default
					// branch and is skipped.
					case 8:
					    // The value is read as 64 bits and truncated to int, so a negative id
					    // written as a sign-extended ten-byte varint comes back unchanged; if
					    // field 1 appears twice, the last value wins.
					    instance.id = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_STALL_ASKRECORD DeserializeLengthDelimited(Stream stream, CG_STALL_ASKRECORD instance)
		{
			// Example: if a one-byte prefix of 3 sits at Position 0, Position is 1 after reading
			// it and limit becomes 4, so the bytes at offsets 1 to 3 (08 AC 02) are parsed and the
			// loop ends at Position 4.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Ending past the limit means the last field ran into bytes that follow this
				// message, which is reported as an error instead of being accepted.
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
					    instance.id = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_STALL_ASKRECORD DeserializeLength(Stream stream, int length, CG_STALL_ASKRECORD instance)
		{
			// A length of 0 makes limit equal the current position, so the method returns at once
			// without reading anything.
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
					    instance.id = (int)ProtocolParser.ReadUInt64(stream);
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

	
		public static void Serialize(Stream stream, CG_STALL_ASKRECORD instance)
		{
            // Example: id 300 gives 08 AC 02, which is the tag, then the low seven bits 0x2C with
            // the continuation bit 0x80 set, then 300 >> 7 = 2.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
		}
		
		public static byte[] SerializeToBytes(CG_STALL_ASKRECORD instance)
		{
            using (var ms = new MemoryStream())
            {
			    Serialize(ms, instance);
			    return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_STALL_ASKRECORD instance)
		{
			// The body length has to be known before it can be written as the prefix, so for id
			// 300 the stream receives 03 08 AC 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    }
    	
}
