/*
 * Holds one message made of nine repeated varint fields, eight kept as int lists and one as a long
 * list, and converts it to and from the protocol buffers wire format with the SilentOrbit
 * ProtocolParser helpers. Overloads that take no instance create one and pass it to the overload
 * that fills a given instance, and byte-array overloads wrap the buffer in a MemoryStream first.
 * The three stream readers share one switch: read a key byte, append the varint that follows to
 * the list for that field, and skip any other field. They differ only in how they detect the end
 * of the message. Serialize writes the lists in field order 1 to 9, and SerializeLengthDelimited
 * puts a varint length prefix in front of that output.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;


namespace ProtobufPacket
{



	#region GC_RECHARGESCORESHOP_SYNC

	[global::System.Serializable]
		 public class GC_RECHARGESCORESHOP_SYNC 
	{     

		 /// <summary>
		 /// Every list starts empty rather than null, so the readers can Add to it at once. The
		 /// lists are assigned to the fields directly, not through the setters, so every has_ flag
		 /// starts false.
		 /// </summary>
		 public GC_RECHARGESCORESHOP_SYNC() 
		 {
			m_ItemId = new List<int>();
			m_Stack = new List<int>();
			m_Price = new List<int>();
			m_Discount = new List<int>();
			m_PlayerRemain = new List<int>();
			m_ServerRemain = new List<int>();
			m_GoodsIndex = new List<int>();
			m_ShowSort = new List<int>();
			m_RemainTime = new List<long>();
		 }

		
		  /// <summary>
		  /// Backing list for field 1. It is non-null after construction and becomes null only if a
		  /// caller assigns null through the setter.
		  /// </summary>
		  private List<int> m_ItemId;
		 /// <summary>
		 /// True only after the ItemId setter has run. The readers add elements to the existing
		 /// list without calling the setter, so reading into a freshly constructed instance leaves
		 /// this false even when ItemId values arrived.
		 /// </summary>
		 public bool has_ItemId
		 {
			 get{ return m_isHave_ItemId; }
		 }

		 /// <summary>
		 /// The setter stores the caller's list reference itself. Later reads into this instance
		 /// append into that same list object.
		 /// </summary>
		 public List<int> ItemId
		 {
				 get{ return m_ItemId; }
				 set
				 { 
					this.m_ItemId = value; 
					this.m_isHave_ItemId = true;
				 }
		 }




		  private List<int> m_Stack;
		 public bool has_Stack
		 {
			 get{ return m_isHave_Stack; }
		 }

		 public List<int> Stack
		 {
				 get{ return m_Stack; }
				 set
				 { 
					this.m_Stack = value; 
					this.m_isHave_Stack = true;
				 }
		 }




		  private List<int> m_Price;
		 public bool has_Price
		 {
			 get{ return m_isHave_Price; }
		 }

		 public List<int> Price
		 {
				 get{ return m_Price; }
				 set
				 { 
					this.m_Price = value; 
					this.m_isHave_Price = true;
				 }
		 }




		  private List<int> m_Discount;
		 public bool has_Discount
		 {
			 get{ return m_isHave_Discount; }
		 }

		 public List<int> Discount
		 {
				 get{ return m_Discount; }
				 set
				 { 
					this.m_Discount = value; 
					this.m_isHave_Discount = true;
				 }
		 }




		  private List<int> m_PlayerRemain;
		 public bool has_PlayerRemain
		 {
			 get{ return m_isHave_PlayerRemain; }
		 }

		 public List<int> PlayerRemain
		 {
				 get{ return m_PlayerRemain; }
				 set
				 { 
					this.m_PlayerRemain = value; 
					this.m_isHave_PlayerRemain = true;
				 }
		 }




		  private List<int> m_ServerRemain;
		 public bool has_ServerRemain
		 {
			 get{ return m_isHave_ServerRemain; }
		 }

		 public List<int> ServerRemain
		 {
				 get{ return m_ServerRemain; }
				 set
				 { 
					this.m_ServerRemain = value; 
					this.m_isHave_ServerRemain = true;
				 }
		 }




		  private List<int> m_GoodsIndex;
		 public bool has_GoodsIndex
		 {
			 get{ return m_isHave_GoodsIndex; }
		 }

		 public List<int> GoodsIndex
		 {
				 get{ return m_GoodsIndex; }
				 set
				 { 
					this.m_GoodsIndex = value; 
					this.m_isHave_GoodsIndex = true;
				 }
		 }




		  private List<int> m_ShowSort;
		 public bool has_ShowSort
		 {
			 get{ return m_isHave_ShowSort; }
		 }

		 public List<int> ShowSort
		 {
				 get{ return m_ShowSort; }
				 set
				 { 
					this.m_ShowSort = value; 
					this.m_isHave_ShowSort = true;
				 }
		 }




		  /// <summary>
		  /// The only field kept as long; its values take the same varint path as the int fields
		  /// but keep all 64 bits when read back.
		  /// </summary>
		  private List<long> m_RemainTime;
		 public bool has_RemainTime
		 {
			 get{ return m_isHave_RemainTime; }
		 }

		 public List<long> RemainTime
		 {
				 get{ return m_RemainTime; }
				 set
				 { 
					this.m_RemainTime = value; 
					this.m_isHave_RemainTime = true;
				 }
		 }










	//--------------------------------------------   相关的  序列化和反序列化  操作-----------------------------------


	public static GC_RECHARGESCORESHOP_SYNC Deserialize(Stream stream)
	{
		// Reads until the stream ends, so the stream must hold this message and nothing after it.
		GC_RECHARGESCORESHOP_SYNC instance = new GC_RECHARGESCORESHOP_SYNC ();
		Deserialize (stream, instance);

		return instance;
	}
	public static GC_RECHARGESCORESHOP_SYNC DeserializeLengthDelimited(Stream stream)
	{
		GC_RECHARGESCORESHOP_SYNC instance = new GC_RECHARGESCORESHOP_SYNC ();
		// Expects a varint length prefix before the message body, so it can stop in the middle of
		// a longer stream.
		DeserializeLengthDelimited (stream, instance);

		return instance;        
	}
        
	public static GC_RECHARGESCORESHOP_SYNC DeserializeLength(Stream stream, int length)
	{
		GC_RECHARGESCORESHOP_SYNC instance = new GC_RECHARGESCORESHOP_SYNC ();
		// length counts body bytes from the stream's current Position, so the stream must support
		// Position.
		DeserializeLength (stream, length, instance);

		return instance;
	}
		
	public static GC_RECHARGESCORESHOP_SYNC Deserialize(byte[] buffer)
	{ 
		GC_RECHARGESCORESHOP_SYNC instance = new GC_RECHARGESCORESHOP_SYNC ();

		// The MemoryStream spans the whole array, so the whole buffer is read as one message.
		using (MemoryStream m = new MemoryStream(buffer))
			Deserialize (m, instance);

		return instance;
	}

	public static GC_RECHARGESCORESHOP_SYNC Deserialize(byte[] buffer, GC_RECHARGESCORESHOP_SYNC instance)
	{ 
		// Reuses the caller's instance: elements already in its lists stay, and new ones are
		// appended after them.
		using (MemoryStream m = new MemoryStream(buffer))
		Deserialize (m, instance);

		return instance;
	}
	public static GC_RECHARGESCORESHOP_SYNC Deserialize(Stream stream, GC_RECHARGESCORESHOP_SYNC instance)
	{
		// Null lists are replaced first because a caller may have assigned null through a setter.
		// Replacing one goes through the setter, so that field's has_ flag becomes true.
		if(instance.ItemId == null)
		instance.ItemId = new List<int>();
		if(instance.Stack == null)
		instance.Stack = new List<int>();
		if(instance.Price == null)
		instance.Price = new List<int>();
		if(instance.Discount == null)
		instance.Discount = new List<int>();
		if(instance.PlayerRemain == null)
		instance.PlayerRemain = new List<int>();
		if(instance.ServerRemain == null)
		instance.ServerRemain = new List<int>();
		if(instance.GoodsIndex == null)
		instance.GoodsIndex = new List<int>();
		if(instance.ShowSort == null)
		instance.ShowSort = new List<int>();
		if(instance.RemainTime == null)
		instance.RemainTime = new List<long>();

		// Ends only when ReadByte returns -1, so here end of stream is the normal end of the
		// message. The length-limited readers treat it as an error.
		while (true)
		{        
				// One byte is enough to match known keys: every field here has a number below 16,
				// and (field << 3) | 0 for Varint stays under 128, which is a single-byte varint.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
                
				switch (keyByte)
				{
					default:
						// A byte that matches no case is decoded as a full key by ReadKey,
						// starting from that first byte, and its value is skipped so the loop
						// lands on the next key. This includes a known field number sent with
						// another wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
					    // Field number 0 is not allowed in the protocol buffers format, so meeting
					    // it means the reader is out of step with the data, and reading stops with
					    // an exception.
					    if (field_id == 0)
                             throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
						        ProtocolParser.SkipKey(stream, key);
					    	continue;
					// Key byte for field 1 is (1 << 3) | 0 = 8. Each occurrence appends one value,
					// so repeated keys build the list in arrival order.
					case (1 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					// The varint is read as 64 bits and cast to int, keeping the low 32 bits. A
					// negative int written by Serialize as a sign-extended 10-byte varint, such as
					// -1 sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
					instance.ItemId.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.Stack.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (3 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.Price.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (4 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.Discount.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (5 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.PlayerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (6 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.ServerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (7 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.GoodsIndex.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case (8 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.ShowSort.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					// Field 9 has key byte (9 << 3) | 0 = 72.
					case (9 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					// Cast to long instead of int, so all 64 bits survive; a RemainTime of -5 sent
					// as (ulong)-5 reads back as -5.
					instance.RemainTime.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
				}
		}
        
			return instance;
	}

		public static GC_RECHARGESCORESHOP_SYNC DeserializeLengthDelimited(Stream stream, GC_RECHARGESCORESHOP_SYNC instance)
		{
		if(instance.ItemId == null)
		instance.ItemId = new List<int>();
		if(instance.Stack == null)
		instance.Stack = new List<int>();
		if(instance.Price == null)
		instance.Price = new List<int>();
		if(instance.Discount == null)
		instance.Discount = new List<int>();
		if(instance.PlayerRemain == null)
		instance.PlayerRemain = new List<int>();
		if(instance.ServerRemain == null)
		instance.ServerRemain = new List<int>();
		if(instance.GoodsIndex == null)
		instance.GoodsIndex = new List<int>();
		if(instance.ShowSort == null)
		instance.ShowSort = new List<int>();
		if(instance.RemainTime == null)
		instance.RemainTime = new List<long>();

			// The body ends that many bytes after the prefix. For example, a prefix of 20 read
			// from Position 0 leaves Position at 1, giving a limit of 21.
			long limit = ProtocolParser.ReadUInt32(stream);        
				limit += stream.Position;

			while (true)
			{
					// Checked before every key. Landing exactly on limit ends the message, while a
					// value that ran past limit throws, since it used bytes outside this message.
					if (stream.Position >= limit)
					{  
							if (stream.Position == limit)
								break;  
							else
								throw new InvalidOperationException("Read past max limit");
					}

						// Running out of bytes before limit means the prefix promised more than
						// the stream holds, so here it throws instead of ending normally.
						int keyByte = stream.ReadByte();
						if (keyByte == -1)
							throw new System.IO.EndOfStreamException();
                
						switch (keyByte)
						{
							default:
								Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
								uint field_id = key.Field;
							    if (field_id == 0)
                                     throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
								        ProtocolParser.SkipKey(stream, key);
							    	continue;
							// These cases repeat those in Deserialize; adding or renumbering a
							// field means changing all three readers and Serialize together.
							case (1 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.ItemId.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.Stack.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (3 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.Price.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (4 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.Discount.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (5 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.PlayerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (6 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.ServerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (7 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.GoodsIndex.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (8 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.ShowSort.Add((int) ProtocolParser.ReadUInt64(stream));
								continue;
							case (9 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.RemainTime.Add((long) ProtocolParser.ReadUInt64(stream));
								continue;
						}
			}
        
					return instance;
		}
	public static GC_RECHARGESCORESHOP_SYNC DeserializeLength(Stream stream, int length, GC_RECHARGESCORESHOP_SYNC instance)
	{
		if(instance.ItemId == null)
		instance.ItemId = new List<int>();
		if(instance.Stack == null)
		instance.Stack = new List<int>();
		if(instance.Price == null)
		instance.Price = new List<int>();
		if(instance.Discount == null)
		instance.Discount = new List<int>();
		if(instance.PlayerRemain == null)
		instance.PlayerRemain = new List<int>();
		if(instance.ServerRemain == null)
		instance.ServerRemain = new List<int>();
		if(instance.GoodsIndex == null)
		instance.GoodsIndex = new List<int>();
		if(instance.ShowSort == null)
		instance.ShowSort = new List<int>();
		if(instance.RemainTime == null)
		instance.RemainTime = new List<long>();

		// Same limit logic as DeserializeLengthDelimited, but the caller supplies the length:
		// Position 10 and length 6 give limit 16. A length of 0 returns at once, and a negative
		// length throws on the first check.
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
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
                
					switch (keyByte)
					{
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field_id = key.Field;
						    if (field_id == 0)
                                 throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
							        ProtocolParser.SkipKey(stream, key);
						    	continue;
						case (1 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.ItemId.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.Stack.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (3 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.Price.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (4 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.Discount.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (5 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.PlayerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (6 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.ServerRemain.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (7 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.GoodsIndex.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (8 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.ShowSort.Add((int) ProtocolParser.ReadUInt64(stream));
							continue;
						case (9 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.RemainTime.Add((long) ProtocolParser.ReadUInt64(stream));
							continue;
					}
		}
        
			return instance;
	}
	/// <summary>
	/// The has_ flags are not consulted; a field is written whenever its list has elements. Fields
	/// go out in number order, but the readers accept any order.
	/// </summary>
	public static void Serialize(Stream stream, GC_RECHARGESCORESHOP_SYNC instance)
	{if(instance.ItemId != null)
		{
			// Each element gets its own key byte followed by its varint, the unpacked form the
			// readers match. An empty or null list writes nothing, so that field is absent from
			// the output.
			foreach (int element in instance.ItemId)
			{
				stream.WriteByte((1 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				// The int is widened to ulong with sign extension. Non-negative values take 1 to 5
				// bytes (300 becomes 0xAC 0x02), and any negative value takes 10.
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.Stack != null)
		{
			foreach (int element in instance.Stack)
			{
				stream.WriteByte((2 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.Price != null)
		{
			foreach (int element in instance.Price)
			{
				stream.WriteByte((3 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.Discount != null)
		{
			foreach (int element in instance.Discount)
			{
				stream.WriteByte((4 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.PlayerRemain != null)
		{
			foreach (int element in instance.PlayerRemain)
			{
				stream.WriteByte((5 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.ServerRemain != null)
		{
			foreach (int element in instance.ServerRemain)
			{
				stream.WriteByte((6 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.GoodsIndex != null)
		{
			foreach (int element in instance.GoodsIndex)
			{
				stream.WriteByte((7 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.ShowSort != null)
		{
			foreach (int element in instance.ShowSort)
			{
				stream.WriteByte((8 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		if(instance.RemainTime != null)
		{
			foreach (long element in instance.RemainTime)
			{
				stream.WriteByte((9 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
				// A long goes straight to ulong, so a negative RemainTime also takes 10 bytes.
				ProtocolParser.WriteUInt64(stream, (ulong) element);
			}
		}
		
	}
		public static byte[] SerializeToBytes(GC_RECHARGESCORESHOP_SYNC instance)
		{
				// Serializes into a growable MemoryStream and returns a copy of the bytes written.
				// With every list empty or null, the result has length 0.
				using (MemoryStream ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_RECHARGESCORESHOP_SYNC instance)
		{
			// The whole body is built first because its byte count must be written as the prefix
			// before the body itself.
			byte[] buffer = SerializeToBytes(instance);
			// The length goes out as a varint, which DeserializeLengthDelimited reads back with
			// ReadUInt32.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);  
			stream.Write(buffer, 0, buffer.Length);      
		}


		// 判断是否已经赋值
		private bool m_isHave_ItemId;
		private bool m_isHave_Stack;
		private bool m_isHave_Price;
		private bool m_isHave_Discount;
		private bool m_isHave_PlayerRemain;
		private bool m_isHave_ServerRemain;
		private bool m_isHave_GoodsIndex;
		private bool m_isHave_ShowSort;
		private bool m_isHave_RemainTime;

}
	#endregion


}
