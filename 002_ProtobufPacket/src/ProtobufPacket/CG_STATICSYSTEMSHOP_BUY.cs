/*
 * Carries a shop purchase request of three int fields (shopid, proindex, pronum) as protocol
 * buffer fields 1, 2 and 3, all varints. The Deserialize overloads on streams or byte arrays
 * funnel into either an end-of-stream loop or a byte-limited loop. Both assign through setters
 * that mark the matching has_ flag. Serialize writes all three fields unconditionally, and the
 * length-delimited pair adds a varint byte count in front so messages can be framed on a shared
 * stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_STATICSYSTEMSHOP_BUY
	{
		
		public CG_STATICSYSTEMSHOP_BUY()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_STATICSYSTEMSHOP_BUY Deserialize(Stream stream)
		{
			CG_STATICSYSTEMSHOP_BUY instance = new CG_STATICSYSTEMSHOP_BUY();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix such as SerializeLengthDelimited writes, then parses only
		/// that many bytes, leaving the stream positioned just after the message.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUY DeserializeLengthDelimited(Stream stream)
		{
			CG_STATICSYSTEMSHOP_BUY instance = new CG_STATICSYSTEMSHOP_BUY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_BUY DeserializeLength(Stream stream, int length)
		{
			CG_STATICSYSTEMSHOP_BUY instance = new CG_STATICSYSTEMSHOP_BUY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_BUY Deserialize(byte[] buffer)
		{
			CG_STATICSYSTEMSHOP_BUY instance = new CG_STATICSYSTEMSHOP_BUY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance: fields not present in the buffer keep their prior values and
		/// flags.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUY Deserialize(byte[] buffer, CG_STATICSYSTEMSHOP_BUY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops only when the stream is exhausted, so any bytes after the message would be parsed
		/// as more fields of it. Key bytes 8, 16 and 24 are (field &lt;&lt; 3) | 0, i.e. fields 1
		/// to 3 with varint wire type.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUY Deserialize(Stream stream, CG_STATICSYSTEMSHOP_BUY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The 64-bit varint is cast to int, keeping the low 32 bits. This matches
						// Serialize, which writes the int sign-extended, so -5 leaves as a 10-byte
						// varint and reads back as -5.
						instance.shopid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.proindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pronum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Other keys, multi-byte ones included, are decoded and their values skipped,
					// so input carrying extra fields still parses; field number 0 is rejected as
					// corrupt input.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_STATICSYSTEMSHOP_BUY DeserializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_BUY instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// The limit is an absolute stream position, so a read that overshoots it, e.g. a varint
		/// spanning the boundary, throws rather than silently consuming the next message's bytes.
		/// </summary>
		public static CG_STATICSYSTEMSHOP_BUY DeserializeLength(Stream stream, int length, CG_STATICSYSTEMSHOP_BUY instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a known length, running out of data means a truncated message, so this
				// throws where the unbounded loop would just stop.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.shopid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.proindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.pronum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Writes fields 1 to 3 whether or not their has_ flags are set, so an unset field is sent
		/// as an explicit 0 and reads back with its has_ flag true.
		/// </summary>
		public static void Serialize(Stream stream, CG_STATICSYSTEMSHOP_BUY instance)
		{	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.shopid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.proindex);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.pronum);
		}
		
		/// <summary>
		/// MemoryStream.ToArray copies only the written bytes, so the array length is the exact
		/// encoded size.
		/// </summary>
		public static byte[] SerializeToBytes(CG_STATICSYSTEMSHOP_BUY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The byte count is written as a varint before the body, matching what
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STATICSYSTEMSHOP_BUY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		#region Implementation of Property shopid
		
		/// <summary>
		/// Flag and value start as false and 0; only the setter changes them.
		/// </summary>
		bool m_isHave_shopid = false;
		int m_shopid = default(int);

		public bool has_shopid
		{
			get { return this.m_isHave_shopid; }
		}
		public int shopid
		{
			get { return this.m_shopid; }
			set 
			{
				this.m_shopid = value;
				this.m_isHave_shopid = true;
			}
		}
		#endregion
		
		#region Implementation of Property proindex
		
		bool m_isHave_proindex = false;
		int m_proindex = default(int);

		public bool has_proindex
		{
			get { return this.m_isHave_proindex; }
		}
		public int proindex
		{
			get { return this.m_proindex; }
			set 
			{
				this.m_proindex = value;
				this.m_isHave_proindex = true;
			}
		}
		#endregion
		
		#region Implementation of Property pronum
		
		bool m_isHave_pronum = false;
		int m_pronum = default(int);

		public bool has_pronum
		{
			get { return this.m_isHave_pronum; }
		}
		public int pronum
		{
			get { return this.m_pronum; }
			set 
			{
				this.m_pronum = value;
				this.m_isHave_pronum = true;
			}
		}
		#endregion
        
	}
    
}
