/*
 * Encodes and decodes a result message with ints at fields 1 to 3 and a repeated nested item at
 * field 4. The readers share one key switch and append each nested item as decoded by
 * _MASTERPUPILLBITEM.DeserializeLengthDelimited from its own length prefix. Serialize mirrors
 * this: it encodes each item into a scratch MemoryStream so the item's length can be written
 * before it. Setters raise has_ flags, but adding items to the list leaves has_lbItems untouched.
 * The byte[] and no-instance overloads only wrap the three stream readers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_MASTERPUPILLB_FIND_RET
		
	{
		public GC_MASTERPUPILLB_FIND_RET()
		{
		}
		
		/// <summary>
		/// Deserialize the instance from a stream
		/// </summary>
		public static GC_MASTERPUPILLB_FIND_RET Deserialize(Stream stream)
		{
		     GC_MASTERPUPILLB_FIND_RET instance = new GC_MASTERPUPILLB_FIND_RET();
		     Deserialize(stream, instance);
             return instance;
		}
		
		public static GC_MASTERPUPILLB_FIND_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_MASTERPUPILLB_FIND_RET instance = new GC_MASTERPUPILLB_FIND_RET();
			GC_MASTERPUPILLB_FIND_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MASTERPUPILLB_FIND_RET DeserializeLength(Stream stream, int length)
		{
			GC_MASTERPUPILLB_FIND_RET instance = new GC_MASTERPUPILLB_FIND_RET();
			GC_MASTERPUPILLB_FIND_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MASTERPUPILLB_FIND_RET Deserialize(byte[] buffer)
		{
			GC_MASTERPUPILLB_FIND_RET instance = new GC_MASTERPUPILLB_FIND_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MASTERPUPILLB_FIND_RET Deserialize(byte[] buffer, GC_MASTERPUPILLB_FIND_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MASTERPUPILLB_FIND_RET Deserialize(Stream stream, GC_MASTERPUPILLB_FIND_RET instance)
		{
			// The list is normally created by the field initializer, and this recreates it if a
			// caller assigned null. Existing items are kept, so decoding into a reused instance
			// appends to them.
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes are (field << 3) | wire type: 8 is field 1 varint, 16 is field 2
				// varint, 24 is field 3 varint and 34 is field 4 length-delimited.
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
					case 16:
						instance.wantedpage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 24:
						instance.totalItemCount = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 34:
						// Each key carries one item, so a list of three items arrives as three
						// separate 34 keys, each with its own length prefix. Add goes through the
						// getter, so has_lbItems does not change.
						instance.lbItems.Add(_MASTERPUPILLBITEM.DeserializeLengthDelimited(stream));
						break;
				}
			}

		    
			return instance;
		}
	
		public static GC_MASTERPUPILLB_FIND_RET DeserializeLengthDelimited(Stream stream, GC_MASTERPUPILLB_FIND_RET instance)
		{
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			// The limit is absolute, so Position must be readable. If reading a nested item leaves
			// Position past this limit, the next check throws instead of reading on.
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
					case 16:
						instance.wantedpage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 24:
						instance.totalItemCount = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 34:
						instance.lbItems.Add(_MASTERPUPILLBITEM.DeserializeLengthDelimited(stream));
						break;
				}
			}

		    
			return instance;
		}
		
	
		public static GC_MASTERPUPILLB_FIND_RET DeserializeLength(Stream stream, int length, GC_MASTERPUPILLB_FIND_RET instance)
		{
			if(instance.lbItems == null)
				instance.lbItems = new List<_MASTERPUPILLBITEM>();
			// A length of 0 returns at once with no fields set and the list as it already was. A
			// negative length throws before reading.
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
					case 16:
						instance.wantedpage = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 24:
						instance.totalItemCount = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 34:
						instance.lbItems.Add(_MASTERPUPILLBITEM.DeserializeLengthDelimited(stream));
						break;
				}
			}

		    
			return instance;
		}	
		
		public static void Serialize(Stream stream, GC_MASTERPUPILLB_FIND_RET instance)
		{
			
			    
			// The three ints are always written, set or not. A null list writes no field 4, and an
			// empty list writes nothing more either.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.lbtype));
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.wantedpage));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, ((ulong)instance.totalItemCount));
            if(instance.lbItems != null)
            {
                foreach(var e in instance.lbItems)
                {
                    // The key goes out first. The item is then staged in its own stream so that
                    // its length is known before its bytes are copied.
                    stream.WriteByte(34);
                
                    using (var ms = new MemoryStream())
                    {
                        _MASTERPUPILLBITEM.Serialize(ms, e);
                        // Example: an item that encodes to 5 bytes appears as 22 05 followed by
                        // those 5 bytes, where 0x22 is the key 34.
                        uint packetLength = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, packetLength);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only packetLength bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)packetLength);
                    }
                }
            }
		}
		
		public static byte[] SerializeToBytes(GC_MASTERPUPILLB_FIND_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the written bytes, so the array length is the message
				// length.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MASTERPUPILLB_FIND_RET instance)
		{
			// The whole body is encoded first, because its byte count must precede it as a varint.
			byte[] buffer = GC_MASTERPUPILLB_FIND_RET.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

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
          }private bool m_isHave_wantedpage = false;        private int m_wantedpage;            public bool has_wantedpage {
          get{return m_isHave_wantedpage;}
		}   
		
          public int wantedpage
          {
            get { return m_wantedpage; }
            set
            {
				m_wantedpage = value;
                m_isHave_wantedpage = true;
            }
          }private bool m_isHave_totalItemCount = false;        private int m_totalItemCount;            public bool has_totalItemCount {
          get{return m_isHave_totalItemCount;}
		}   
		
          public int totalItemCount
          {
            get { return m_totalItemCount; }
            set
            {
				m_totalItemCount = value;
                m_isHave_totalItemCount = true;
            }
          }private bool m_isHave_lbItems = false;        private List<_MASTERPUPILLBITEM> m_lbItems = new List<_MASTERPUPILLBITEM>();            public bool has_lbItems {
          get{return m_isHave_lbItems;}
		}   
		
          public List<_MASTERPUPILLBITEM> lbItems
          {
            get { return m_lbItems; }
            set
            {
				m_lbItems = value;
                m_isHave_lbItems = true;
            }
          }}
}
