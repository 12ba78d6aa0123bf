/*
 * Encodes and decodes a four-field protobuf message through SilentOrbit's ProtocolParser: an int
 * at field 1, a UTF-8 string at field 2, and ints at fields 3 and 4. Each property setter stores
 * the value and raises a matching has_ flag, so after decoding the flags show which fields the
 * input carried. Serialize writes all four fields regardless of the flags. The three stream
 * readers share one switch on the key byte and differ only in where they stop: at stream end, at a
 * varint length prefix, or at a caller-supplied length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_MASTERPUPILLB_FIND_NAME
		
	{
		public CG_MASTERPUPILLB_FIND_NAME()
		{
		}
		
		/// <summary>
		/// Deserialize the instance from a stream
		/// </summary>
		public static CG_MASTERPUPILLB_FIND_NAME Deserialize(Stream stream)
		{
		     CG_MASTERPUPILLB_FIND_NAME instance = new CG_MASTERPUPILLB_FIND_NAME();
		     Deserialize(stream, instance);
             return instance;
		}
		
		public static CG_MASTERPUPILLB_FIND_NAME DeserializeLengthDelimited(Stream stream)
		{
			CG_MASTERPUPILLB_FIND_NAME instance = new CG_MASTERPUPILLB_FIND_NAME();
			CG_MASTERPUPILLB_FIND_NAME.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_MASTERPUPILLB_FIND_NAME DeserializeLength(Stream stream, int length)
		{
			CG_MASTERPUPILLB_FIND_NAME instance = new CG_MASTERPUPILLB_FIND_NAME();
			CG_MASTERPUPILLB_FIND_NAME.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_MASTERPUPILLB_FIND_NAME Deserialize(byte[] buffer)
		{
			CG_MASTERPUPILLB_FIND_NAME instance = new CG_MASTERPUPILLB_FIND_NAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MASTERPUPILLB_FIND_NAME Deserialize(byte[] buffer, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MASTERPUPILLB_FIND_NAME Deserialize(Stream stream, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case label is a whole key byte, (field << 3) | wire type: 8 is field 1
				// varint, 18 is field 2 length-delimited, 24 is field 3 varint and 32 is field 4
				// varint. A known field sent with another wire type lands in default and is
				// skipped.
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						// Ints travel as 64-bit varints and the cast truncates them back. A
						// negative value written as ten bytes (-1 as 0xFFFFFFFFFFFFFFFF) therefore
						// comes back as -1 in an unchecked context. A repeated key simply
						// overwrites the earlier value.
						instance.lbtype = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 18:
						// Reads a varint byte count, then that many bytes decoded as UTF-8. The
						// setter marks has_dimname even for an empty string.
						instance.dimname = ProtocolParser.ReadString(stream);
						break;
					case 24:
						instance.wantedPage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 32:
						instance.sorttype = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}
	
		public static CG_MASTERPUPILLB_FIND_NAME DeserializeLengthDelimited(Stream stream, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			// The end is computed as the prefix value plus the current position, so the stream's
			// Position must be readable.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while(true)
			{
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.lbtype = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 18:
						instance.dimname = ProtocolParser.ReadString(stream);
						break;
					case 24:
						instance.wantedPage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 32:
						instance.sorttype = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}
		
	
		public static CG_MASTERPUPILLB_FIND_NAME DeserializeLength(Stream stream, int length, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			// Same field handling as the other readers, bounded by a caller-given byte count
			// instead of a prefix read from the stream.
			long limit = stream.Position + length;
			while(true)
			{
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

				    
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.lbtype = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 18:
						instance.dimname = ProtocolParser.ReadString(stream);
						break;
					case 24:
						instance.wantedPage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 32:
						instance.sorttype = (int)ProtocolParser.ReadUInt64(stream);
						break;
				}
			}

		    
			return instance;
		}	
		
		public static void Serialize(Stream stream, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			
			    
			// Fields are written in number order without checking the has_ flags, so unset ints go
			// out as 0. Example: lbtype 1, dimname "ab", wantedPage 2 and sorttype 0 give 08 01 12
			// 02 61 62 18 02 20 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.lbtype));
            // A null name throws, and field 1 is already in the stream by then. An empty string is
            // allowed and encodes as 12 00.
            if(instance.dimname == null)
                throw new ArgumentNullException("dimname", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes prefixes the UTF-8 bytes with their varint count, so the length counts
			// bytes, not characters.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.dimname));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.wantedPage));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.sorttype));
		}
		
		public static byte[] SerializeToBytes(CG_MASTERPUPILLB_FIND_NAME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, so the array holds exactly the message.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_MASTERPUPILLB_FIND_NAME instance)
		{
			// The message is built in memory first because its byte length has to be written ahead
			// of it.
			byte[] buffer = CG_MASTERPUPILLB_FIND_NAME.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Each field pairs a private value with a presence flag. Only the setter raises the flag
		/// and nothing here clears it, so once set it stays true for that instance.
		/// </summary>
		private bool m_isHave_lbtype = false;        private int m_lbtype;            public bool has_lbtype {
          get{return m_isHave_lbtype;}
		}   
		
          public int lbtype
          {
            get { return m_lbtype; }
            set
            {
				m_lbtype = value;
                m_isHave_lbtype = true;
            }
          }private bool m_isHave_dimname = false;        private string m_dimname;            public bool has_dimname {
          get{return m_isHave_dimname;}
		}   
		
          public string dimname
          {
            get { return m_dimname; }
            set
            {
				m_dimname = value;
                m_isHave_dimname = true;
            }
          }private bool m_isHave_wantedPage = false;        private int m_wantedPage;            public bool has_wantedPage {
          get{return m_isHave_wantedPage;}
		}   
		
          public int wantedPage
          {
            get { return m_wantedPage; }
            set
            {
				m_wantedPage = value;
                m_isHave_wantedPage = true;
            }
          }private bool m_isHave_sorttype = false;        private int m_sorttype;            public bool has_sorttype {
          get{return m_isHave_sorttype;}
		}   
		
          public int sorttype
          {
            get { return m_sorttype; }
            set
            {
				m_sorttype = value;
                m_isHave_sorttype = true;
            }
          }}
}
