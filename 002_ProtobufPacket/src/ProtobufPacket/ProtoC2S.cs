/*
 * Defines two message classes with protocol buffers conversion through the SilentOrbit
 * ProtocolParser helpers, following one overload pattern. Overloads without an instance create one
 * and pass it on, byte-array overloads wrap the buffer in a MemoryStream, and the three stream
 * readers differ only in how they detect the end of the message. CG_RECHARGESCORESHOP_BUY carries
 * two int fields, sent as varints under field numbers 1 and 2, and its readers store values
 * through the property setters. CG_RECHARGESCORESHOP_REQ has no fields, so its readers only skip
 * incoming keys and its Serialize writes nothing.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;



namespace ProtobufPacket
{
	#region CG_RECHARGESCORESHOP_BUY

    

	/// <summary>
	/// Each field here holds one value instead of a list, so a second occurrence of a field in the
	/// stream overwrites the first.
	/// </summary>
	[global::System.Serializable]
	public class CG_RECHARGESCORESHOP_BUY 
	{     

		    

	//--------------------------------------------   相关的  序列化和反序列化  操作-----------------------------------


	public static CG_RECHARGESCORESHOP_BUY Deserialize(Stream stream)
	{
		// Reads up to end of stream, so the stream must hold only this message.
		CG_RECHARGESCORESHOP_BUY instance = new CG_RECHARGESCORESHOP_BUY ();
		Deserialize (stream, instance);

		return instance;
	}
	public static CG_RECHARGESCORESHOP_BUY DeserializeLengthDelimited(Stream stream)
	{
		CG_RECHARGESCORESHOP_BUY instance = new CG_RECHARGESCORESHOP_BUY ();
		DeserializeLengthDelimited (stream, instance);

		return instance;        
	}
        
	public static CG_RECHARGESCORESHOP_BUY DeserializeLength(Stream stream, int length)
	{
		CG_RECHARGESCORESHOP_BUY instance = new CG_RECHARGESCORESHOP_BUY ();
		DeserializeLength (stream, length, instance);

		return instance;
	}
		
	public static CG_RECHARGESCORESHOP_BUY Deserialize(byte[] buffer)
	{ 
		CG_RECHARGESCORESHOP_BUY instance = new CG_RECHARGESCORESHOP_BUY ();

		using (MemoryStream m = new MemoryStream(buffer))
			Deserialize (m, instance);

		return instance;
	}

	public static CG_RECHARGESCORESHOP_BUY Deserialize(byte[] buffer, CG_RECHARGESCORESHOP_BUY instance)
	{ 
		// Fields absent from the buffer keep the values and has_ flags the caller's instance
		// already had.
		using (MemoryStream m = new MemoryStream(buffer))
		Deserialize (m, instance);

		return instance;
	}
	public static CG_RECHARGESCORESHOP_BUY Deserialize(Stream stream, CG_RECHARGESCORESHOP_BUY instance)
	{

		// End of stream is the normal end of the message here.
		while (true)
		{        
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
                
				switch (keyByte)
				{
					default:
						// Keys other than the two known single-byte ones are decoded in full and
						// their values skipped, leaving the stream at the next key.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
					    if (field_id == 0)
                             throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
						        ProtocolParser.SkipKey(stream, key);
					    	continue;
					// Key byte 8. Assigning through the GoodsIndex setter also sets
					// has_GoodsIndex, so after reading, the has_ flags show which fields were
					// present.
					case (1 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					// The 64-bit varint is cast to int, keeping the low 32 bits, so a negative
					// value sent as a 10-byte sign-extended varint comes back unchanged.
					instance.GoodsIndex =(int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte (2 << 3) | 0 = 16; if the field appears twice, the later value
					// wins.
					case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
					instance.BuyCount =(int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
		}
        
			return instance;
	}

		public static CG_RECHARGESCORESHOP_BUY DeserializeLengthDelimited(Stream stream, CG_RECHARGESCORESHOP_BUY instance)
		{

			// Reads the varint length prefix, then measures the body from the Position just after
			// it.
			long limit = ProtocolParser.ReadUInt32(stream);        
				limit += stream.Position;

			while (true)
			{
					// Exactly at limit ends the message; past it means a value crossed the
					// declared length, and reading throws.
					if (stream.Position >= limit)
					{  
							if (stream.Position == limit)
								break;  
							else
								throw new InvalidOperationException("Read past max limit");
					}

						// End of stream before limit throws EndOfStreamException, unlike
						// Deserialize, where it ends the message.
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
							instance.GoodsIndex =(int) ProtocolParser.ReadUInt64(stream);
								continue;
							case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
							instance.BuyCount =(int) ProtocolParser.ReadUInt64(stream);
								continue;
						}
			}
        
					return instance;
		}
	public static CG_RECHARGESCORESHOP_BUY DeserializeLength(Stream stream, int length, CG_RECHARGESCORESHOP_BUY instance)
	{
		// A length of 0 returns an instance with no fields read and both has_ flags unchanged.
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
						instance.GoodsIndex =(int) ProtocolParser.ReadUInt64(stream);
							continue;
						case (2 << 3) | (int) global::SilentOrbit.ProtocolBuffers.Wire.Varint:
						instance.BuyCount =(int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
		}
        
			return instance;
	}
	public static void Serialize(Stream stream, CG_RECHARGESCORESHOP_BUY instance)
	{
			// Both fields are written every time, regardless of the has_ flags. An unset field
			// goes out as 0, and a reader then reports it as set. GoodsIndex 3 and BuyCount 1 give
			// the bytes 08 03 10 01.
			stream.WriteByte((1 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.GoodsIndex);
			stream.WriteByte((2 << 3) | (int)global::SilentOrbit.ProtocolBuffers.Wire.Varint);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.BuyCount);
		
	}
		public static byte[] SerializeToBytes(CG_RECHARGESCORESHOP_BUY instance)
		{
				// Since both fields are always written, the returned array is at least 4 bytes:
				// two key bytes plus at least one varint byte each.
				using (MemoryStream ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_RECHARGESCORESHOP_BUY instance)
		{
			// The body is built first so that its length can be written ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);  
			stream.Write(buffer, 0, buffer.Length);      
		}


		// 判断是否已经赋值
		private bool m_isHave_GoodsIndex;
  		/// <summary>
  		/// Holds 0 until set; has_GoodsIndex is what tells a stored 0 apart from an unset field.
  		/// </summary>
  		private int m_GoodsIndex;

		private bool m_isHave_BuyCount;
  		private int m_BuyCount;


		 public bool has_GoodsIndex
		 {
			 get{ return m_isHave_GoodsIndex; }
		 }

		 /// <summary>
		 /// Any assignment, including 0, marks the field as set, and no member here clears the flag
		 /// again.
		 /// </summary>
		 public int GoodsIndex
		 {
				 get{ return m_GoodsIndex; }
				 set
				 { 
					this.m_GoodsIndex= value; 
					this.m_isHave_GoodsIndex = true;
				 }
		 }

		 public bool has_BuyCount
		 {
			 get{ return m_isHave_BuyCount; }
		 }

		 public int BuyCount
		 {
				 get{ return m_BuyCount; }
				 set
				 { 
					this.m_BuyCount= value; 
					this.m_isHave_BuyCount = true;
				 }
		 }




}
	#endregion
	#region CG_RECHARGESCORESHOP_REQ

    

	/// <summary>
	/// Has no fields, so every key its readers meet goes to the skip path, and the returned
	/// instance carries no data.
	/// </summary>
	[global::System.Serializable]
	public class CG_RECHARGESCORESHOP_REQ 
	{     

		    

	//--------------------------------------------   相关的  序列化和反序列化  操作-----------------------------------


	public static CG_RECHARGESCORESHOP_REQ Deserialize(Stream stream)
	{
		CG_RECHARGESCORESHOP_REQ instance = new CG_RECHARGESCORESHOP_REQ ();
		Deserialize (stream, instance);

		return instance;
	}
	public static CG_RECHARGESCORESHOP_REQ DeserializeLengthDelimited(Stream stream)
	{
		CG_RECHARGESCORESHOP_REQ instance = new CG_RECHARGESCORESHOP_REQ ();
		DeserializeLengthDelimited (stream, instance);

		return instance;        
	}
        
	public static CG_RECHARGESCORESHOP_REQ DeserializeLength(Stream stream, int length)
	{
		CG_RECHARGESCORESHOP_REQ instance = new CG_RECHARGESCORESHOP_REQ ();
		DeserializeLength (stream, length, instance);

		return instance;
	}
		
	public static CG_RECHARGESCORESHOP_REQ Deserialize(byte[] buffer)
	{ 
		CG_RECHARGESCORESHOP_REQ instance = new CG_RECHARGESCORESHOP_REQ ();

		using (MemoryStream m = new MemoryStream(buffer))
			Deserialize (m, instance);

		return instance;
	}

	public static CG_RECHARGESCORESHOP_REQ Deserialize(byte[] buffer, CG_RECHARGESCORESHOP_REQ instance)
	{ 
		using (MemoryStream m = new MemoryStream(buffer))
		Deserialize (m, instance);

		return instance;
	}
	public static CG_RECHARGESCORESHOP_REQ Deserialize(Stream stream, CG_RECHARGESCORESHOP_REQ instance)
	{

		// Consumes the rest of the stream, skipping each field; an empty stream returns at once.
		while (true)
		{        
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
                
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
					    if (field_id == 0)
                             throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        
						        ProtocolParser.SkipKey(stream, key);
					    	continue;
				}
		}
        
			return instance;
	}

		public static CG_RECHARGESCORESHOP_REQ DeserializeLengthDelimited(Stream stream, CG_RECHARGESCORESHOP_REQ instance)
		{

			// Even with no fields the prefix is honoured, so the stream is left just after this
			// message's body.
			long limit = ProtocolParser.ReadUInt32(stream);        
				limit += stream.Position;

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
						}
			}
        
					return instance;
		}
	public static CG_RECHARGESCORESHOP_REQ DeserializeLength(Stream stream, int length, CG_RECHARGESCORESHOP_REQ instance)
	{
		// A length of 0 returns at once, which matches the body that SerializeLengthDelimited
		// writes for this message.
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
					}
		}
        
			return instance;
	}
	public static void Serialize(Stream stream, CG_RECHARGESCORESHOP_REQ instance)
	{
		
	}
		/// <summary>
		/// Serialize writes nothing for this message, so this returns an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(CG_RECHARGESCORESHOP_REQ instance)
		{
				using (MemoryStream ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_RECHARGESCORESHOP_REQ instance)
		{
			// The output is only the length prefix 0, which is the single varint byte 0x00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);  
			stream.Write(buffer, 0, buffer.Length);      
		}




}
	#endregion


}
