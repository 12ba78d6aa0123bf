/*
 * Holds the four fields of a stall search request and converts them to and from protobuf wire
 * format through the SilentOrbit ProtocolParser helpers. Each property setter also raises a
 * matching has_ flag. Every Deserialize variant assigns through those setters, so after parsing
 * the flags show which fields the message contained. The stream-based Deserialize methods do the
 * parsing, and the byte-array and no-instance overloads only wrap them. Serialize writes all four
 * fields whatever their flags say, and the two serializing helpers build on it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable()]
	public class CG_STALL_SEARCH
	{
	    /// <summary>
	    /// Starts false and turns true only through the ispublic setter; nothing here ever clears
	    /// it.
	    /// </summary>
	    private bool m_isHave_ispublic = false;
	    private int _ispublic  = default(int);
        public bool has_ispublic {
            get { return m_isHave_ispublic; }
        }
		public int ispublic
		{
			get { return _ispublic; }
            set {
                _ispublic = value;
                m_isHave_ispublic = true;
			}
		}
		private bool m_isHave_curpage = false;
	    private int _curpage  = default(int);
        public bool has_curpage {
            get { return m_isHave_curpage; }
        }
		public int curpage
		{
			get { return _curpage; }
            set {
                _curpage = value;
                m_isHave_curpage = true;
			}
		}
		private bool m_isHave_keystring = false;
	    private string _keystring  = default(string);
        public bool has_keystring {
            get { return m_isHave_keystring; }
        }
		public string keystring
		{
			get { return _keystring; }
            set {
                _keystring = value;
                m_isHave_keystring = true;
			}
		}
		private bool m_isHave_order = false;
	    private int _order  = default(int);
        public bool has_order {
            get { return m_isHave_order; }
        }
		public int order
		{
			get { return _order; }
            set {
                _order = value;
                m_isHave_order = true;
			}
		}
		public static CG_STALL_SEARCH Deserialize(Stream stream)
		{
			CG_STALL_SEARCH instance = new CG_STALL_SEARCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_STALL_SEARCH DeserializeLengthDelimited(Stream stream)
		{
			CG_STALL_SEARCH instance = new CG_STALL_SEARCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_STALL_SEARCH DeserializeLength(Stream stream, int length)
		{
			CG_STALL_SEARCH instance = new CG_STALL_SEARCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_STALL_SEARCH Deserialize(byte[] buffer)
		{
			CG_STALL_SEARCH instance = new CG_STALL_SEARCH();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep their previous values
		/// and flags.
		/// </summary>
		public static CG_STALL_SEARCH Deserialize(byte[] buffer, CG_STALL_SEARCH instance)
		{
			using (var ms = new MemoryStream(buffer))
			    Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads key bytes until the stream ends, so all remaining data must belong to this
		/// message. Each key byte is (field &lt;&lt; 3) | wire type: 8, 16 and 32 are varint fields
		/// 1, 2 and 4, and 26 is length-delimited field 3.
		/// </summary>
		public static CG_STALL_SEARCH Deserialize(Stream stream, CG_STALL_SEARCH instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if(key == -1)
					break;
				switch (key)
				{
					case 8:
			            // The varint is read as 64 bits and truncated to int, so a negative value
			            // sent as a sign-extended 10-byte varint comes back unchanged.
			            instance.ispublic = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 26:
			            instance.keystring = ProtocolParser.ReadString(stream);
			            continue;
					case 32:
			            instance.order = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            // Key bytes that match no case, including the first byte of a multi-byte
			            // key, are decoded fully and their value skipped, so unknown fields are
			            // tolerated; field number 0 is never valid.
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static CG_STALL_SEARCH DeserializeLengthDelimited(Stream stream, CG_STALL_SEARCH instance)
		{
			// Turns the varint prefix into an absolute end position: a prefix of 10 read ending at
			// position 3 gives 13. The stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				// Unlike Deserialize, running out of data before the limit is an error here, not
				// the normal stop.
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
			            instance.ispublic = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 26:
			            instance.keystring = ProtocolParser.ReadString(stream);
			            continue;
					case 32:
			            instance.order = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			// Position ends beyond the limit when the last field's value crossed it.
			if(stream.Position != length) //make sure the limit was not exceeded
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_STALL_SEARCH DeserializeLength(Stream stream, int length, CG_STALL_SEARCH instance)
		{
			// The caller supplies the body length directly and no prefix is read; the limit is
			// relative to the current position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
			            instance.ispublic = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.curpage = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 26:
			            instance.keystring = ProtocolParser.ReadString(stream);
			            continue;
					case 32:
			            instance.order = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			if(stream.Position != limit) //make sure the limit was not exceeded
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes the fields in field-number order without consulting the has_ flags, so unset ints
		/// go out as 0. A null keystring throws after fields 1 and 2 are already in the stream.
		/// With ispublic 1, curpage 2, keystring "ab" and order 0, the output is
		/// 8,1,16,2,26,2,'a','b',32,0.
		/// </summary>
		public static void Serialize(Stream stream, CG_STALL_SEARCH instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ispublic);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.curpage);
			if(instance.keystring == null)
				throw new ArgumentNullException("keystring", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.keystring));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.order);
			
		}
		
		public static byte[] SerializeToBytes(CG_STALL_SEARCH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is buffered first because its length has to precede it. A 10-byte body is
		/// written as the prefix 10 followed by those 10 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STALL_SEARCH instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
