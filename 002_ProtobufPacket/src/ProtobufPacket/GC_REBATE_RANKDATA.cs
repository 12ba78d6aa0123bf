//THIS FILE IS AUTO GENERATED
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries three ints (fields 1 to 3), three repeated fields (int 4, ulong 5, string 6) and one
	/// more int (field 7). Repeated fields are read and written one element per key, not in packed
	/// form.
	/// </summary>
	[System.Serializable]
	public class GC_REBATE_RANKDATA
	{
		public GC_REBATE_RANKDATA(){
		}
		
		private bool m_isHave_type;
		private int m_type;

		private bool m_isHave_curPage;
		private int m_curPage;

		private bool m_isHave_totalPage;
		private int m_totalPage;

		private bool m_isHave_rankvalue;
		/// <summary>
		/// The lists start empty, so Add works on a fresh instance without a null check; the list
		/// setters, however, accept null.
		/// </summary>
		private List<int> m_rankvalue = new List<int>();

		private bool m_isHave_guid;
		private List<ulong> m_guid = new List<ulong>();

		private bool m_isHave_name;
		private List<string> m_name = new List<string>();

		private bool m_isHave_myrank;
		private int m_myrank;

		public static GC_REBATE_RANKDATA Deserialize(Stream stream)
		{
			GC_REBATE_RANKDATA instance = new GC_REBATE_RANKDATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_REBATE_RANKDATA DeserializeLengthDelimited(Stream stream)
		{
			GC_REBATE_RANKDATA instance = new GC_REBATE_RANKDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REBATE_RANKDATA DeserializeLength(Stream stream, int length)
		{
			GC_REBATE_RANKDATA instance = new GC_REBATE_RANKDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_REBATE_RANKDATA Deserialize(byte[] buffer)
		{
			GC_REBATE_RANKDATA instance = new GC_REBATE_RANKDATA();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
	    }

		public static GC_REBATE_RANKDATA Deserialize(byte[] buffer, GC_REBATE_RANKDATA instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REBATE_RANKDATA Deserialize(Stream stream, GC_REBATE_RANKDATA instance)
		{
			// The null guards cover lists set to null through the setters; without them the Add
			// calls below would throw on a reused instance.
			if (instance.rankvalue == null)
				instance.rankvalue = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
				
					case 8:
					instance.type = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					// Key 32 is field 4 as a single varint. A packed run of field 4 would arrive
					// as key 34, take the generic path and be skipped.
					case 32:
					// Each occurrence appends, so on a reused instance new values follow the old
					// ones rather than replace them. Appending through the getter leaves
					// has_rankvalue as it was.
					instance.rankvalue.Add ((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.guid.Add (ProtocolParser.ReadUInt64(stream));
					continue;
					// Key 50 is field 6 with wire type 2: a varint byte length followed by that
					// many bytes, which ReadString turns into a string.
					case 50:
					instance.name.Add (ProtocolParser.ReadString(stream));
					continue;
					// Field 7 comes after the lists in Serialize's order, but this switch accepts
					// any field in any order, and a repeated scalar key simply overwrites the
					// earlier value.
					case 56:
					instance.myrank = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				// Field numbers above 15 need keys of two or more bytes and always reach ReadKey;
				// the one-byte cases above cover fields 1 to 7 with their expected wire types.
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
				
					case 0:		
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");		
				}
				ProtocolParser.SkipKey(stream, keyObj);
			}
		
			return instance;
		}

		public static GC_REBATE_RANKDATA DeserializeLengthDelimited(Stream stream, GC_REBATE_RANKDATA instance)
		{
			if (instance.rankvalue == null)
				instance.rankvalue = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			// Prefix length plus the Position after it gives the absolute end. A prefix of 20 read
			// from position 0 leaves Position 1 and limit 21.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Only an exact match with limit ends the message; an overshoot throws, which
				// catches a prefix that does not agree with the body.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else 
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
				
					case 8:
					instance.type = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.rankvalue.Add ((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.guid.Add (ProtocolParser.ReadUInt64(stream));
					continue;
					case 50:
					instance.name.Add (ProtocolParser.ReadString(stream));
					continue;
					case 56:
					instance.myrank = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
				
					case 0:		
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");		
				}
				ProtocolParser.SkipKey(stream, keyObj);
			}
		
			return instance;
		}

		public static GC_REBATE_RANKDATA DeserializeLength(Stream stream, int length, GC_REBATE_RANKDATA instance)
		{
			if (instance.rankvalue == null)
				instance.rankvalue = new List<int>();
			if (instance.guid == null)
				instance.guid = new List<ulong>();
			if (instance.name == null)
				instance.name = new List<string>();
			// The caller's length is measured from the current Position; everything else matches
			// the prefixed form, including the list null guards above.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else 
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
				
					case 8:
					instance.type = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.curPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.totalPage = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.rankvalue.Add ((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.guid.Add (ProtocolParser.ReadUInt64(stream));
					continue;
					case 50:
					instance.name.Add (ProtocolParser.ReadString(stream));
					continue;
					case 56:
					instance.myrank = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
				
					case 0:		
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");		
				}
				ProtocolParser.SkipKey(stream, keyObj);
			}
		
			return instance;
		}

		public static void Serialize(Stream stream, GC_REBATE_RANKDATA instance)
		{
			
			// The scalar fields are written unconditionally, so a 0 is indistinguishable on the
			// wire from an assigned 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.curPage);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.totalPage);
			// A null list writes nothing, and an empty list also writes nothing, so after a round
			// trip both read back as an empty list.
			if (instance.rankvalue != null)
			{
				foreach(var item in instance.rankvalue)
				{				
					stream.WriteByte(32);
					// Each element gets its own key byte, so three values 5, 7, 9 become 20 05 20
					// 07 20 09.
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.guid != null)
			{
				foreach(var item in instance.guid)
				{				
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if (instance.name != null)
			{
				// Each string is written as key 50, then its UTF-8 byte count, then the bytes.
				// "ab" becomes 32 02 61 62.
				foreach(var item in instance.name)
				{				
					stream.WriteByte(50);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes((string)item));
				}
			}
			// myrank is written last, after all list elements, which keeps field numbers ascending
			// in the output.
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.myrank);
		}
		
		public static byte[] SerializeToBytes(GC_REBATE_RANKDATA instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_REBATE_RANKDATA instance)
		{
			// The whole body is buffered so its exact byte count can precede it, since string
			// lengths are known only after UTF-8 encoding.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		//Optional field: type
		public bool has_type
		{
			get	{ return m_isHave_type;}
		}	
		
		public int type
		{
			get	{ return m_type;}
				
			set	
			{
				m_type = value;
				m_isHave_type = true;
			}
		}
		//Optional field: curPage
		public bool has_curPage
		{
			get	{ return m_isHave_curPage;}
		}	
		
		public int curPage
		{
			get	{ return m_curPage;}
				
			set	
			{
				m_curPage = value;
				m_isHave_curPage = true;
			}
		}
		//Optional field: totalPage
		public bool has_totalPage
		{
			get	{ return m_isHave_totalPage;}
		}	
		
		public int totalPage
		{
			get	{ return m_totalPage;}
				
			set	
			{
				m_totalPage = value;
				m_isHave_totalPage = true;
			}
		}
		//Repeated field: rankvalue

		public bool has_rankvalue
		{
			// For the list fields this flag reflects only assignment through the setter; Add calls
			// made through the getter, as deserialization does, never raise it.
			get { return m_isHave_rankvalue;}
		}

		public List<int> rankvalue
		{
			get { return m_rankvalue;}
			
			set
			{
				// Assigning a list, even null or empty, marks it present; the instance keeps the
				// caller's list reference, so later changes to that list show up here.
				m_rankvalue = value;
				m_isHave_rankvalue = true;
			}
		}
		//Repeated field: guid

		public bool has_guid
		{
			get { return m_isHave_guid;}
		}

		public List<ulong> guid
		{
			get { return m_guid;}
			
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}
		//Repeated field: name

		public bool has_name
		{
			get { return m_isHave_name;}
		}

		public List<string> name
		{
			get { return m_name;}
			
			set
			{
				// Same setter rule as the other lists: presence follows assignment, not content.
				m_name = value;
				m_isHave_name = true;
			}
		}
		//Optional field: myrank
		public bool has_myrank
		{
			get	{ return m_isHave_myrank;}
		}	
		
		public int myrank
		{
			get	{ return m_myrank;}
				
			set	
			{
				// Like every scalar setter here, this sets the value and raises the flag together.
				m_myrank = value;
				m_isHave_myrank = true;
			}
		}
	}
	
}
