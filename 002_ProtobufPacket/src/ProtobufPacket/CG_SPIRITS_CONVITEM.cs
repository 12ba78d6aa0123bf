//THIS FILE IS AUTO GENERATED
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries an unsigned 64-bit value as field 1 and an int as field 2, both varints. Its has_
	/// flags are raised by the setters and never cleared.
	/// </summary>
	[System.Serializable]
	public class CG_SPIRITS_CONVITEM
	{
		public CG_SPIRITS_CONVITEM(){
		}
		
		private bool m_isHave_itemGuid;
		private ulong m_itemGuid;

		private bool m_isHave_itemCount;
		private int m_itemCount;

		/// <summary>
		/// Consumes the stream to its end; use a length-based overload when more data follows the
		/// message.
		/// </summary>
		public static CG_SPIRITS_CONVITEM Deserialize(Stream stream)
		{
			CG_SPIRITS_CONVITEM instance = new CG_SPIRITS_CONVITEM();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SPIRITS_CONVITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITS_CONVITEM instance = new CG_SPIRITS_CONVITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SPIRITS_CONVITEM DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITS_CONVITEM instance = new CG_SPIRITS_CONVITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_SPIRITS_CONVITEM Deserialize(byte[] buffer)
		{
			CG_SPIRITS_CONVITEM instance = new CG_SPIRITS_CONVITEM();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
	    }

		/// <summary>
		/// Reuses the caller's instance, so values it already held survive unless the buffer
		/// overwrites them.
		/// </summary>
		public static CG_SPIRITS_CONVITEM Deserialize(byte[] buffer, CG_SPIRITS_CONVITEM instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SPIRITS_CONVITEM Deserialize(Stream stream, CG_SPIRITS_CONVITEM instance)
		{
			
			while (true)
			{
				// A -1 from ReadByte ends the message cleanly; any other value is the first byte
				// of a field key.
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
				
					// Key 8 is field 1 as a varint. The ulong result is stored as read, so the
					// full 64-bit range round-trips without a cast.
					case 8:
					instance.itemGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					// Key 16 is field 2 as a varint. The cast to int keeps the low 32 bits, which
					// is how a negative count, written as ten varint bytes, comes back intact.
					case 16:
					instance.itemCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				// Keys that are not single-byte matches for the two fields land here, including
				// field 1 or 2 sent with a non-varint wire type, which are then skipped.
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
				
					case 0:		
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");		
				}
				// SkipKey consumes the unknown field's payload according to its wire type, keeping
				// the reader aligned on the next key.
				ProtocolParser.SkipKey(stream, keyObj);
			}
		
			return instance;
		}

		public static CG_SPIRITS_CONVITEM DeserializeLengthDelimited(Stream stream, CG_SPIRITS_CONVITEM instance)
		{
			
			// The frame's end is the body length from the varint prefix plus the Position just
			// after the prefix; this needs a seekable stream or one that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Equality ends the frame; a Position beyond limit means the last field crossed
				// the declared boundary, and that is reported as an error.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else 
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				// End of stream before limit is an error here, since the prefix promised more
				// bytes.
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
				
					case 8:
					instance.itemGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.itemCount = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_SPIRITS_CONVITEM DeserializeLength(Stream stream, int length, CG_SPIRITS_CONVITEM instance)
		{
			
			// limit is absolute, so a length of 0 makes the loop exit at once and leaves the
			// instance unchanged.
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
					instance.itemGuid = ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.itemCount = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CG_SPIRITS_CONVITEM instance)
		{
			
			// Both fields are always emitted. For example, itemGuid 300 and itemCount 1 give 08 AC
			// 02 10 01, because 300 takes two varint bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.itemGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.itemCount);
		}
		
		public static byte[] SerializeToBytes(CG_SPIRITS_CONVITEM instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_CONVITEM instance)
		{
			// The body is serialized to a buffer first so its length can be written as the prefix.
			// The five-byte example above gets prefix 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		//Optional field: itemGuid
		public bool has_itemGuid
		{
			get	{ return m_isHave_itemGuid;}
		}	
		
		public ulong itemGuid
		{
			get	{ return m_itemGuid;}
				
			set	
			{
				// The setter pairs the value with its presence flag; there is no way shown to
				// unset it.
				m_itemGuid = value;
				m_isHave_itemGuid = true;
			}
		}
		//Optional field: itemCount
		public bool has_itemCount
		{
			get	{ return m_isHave_itemCount;}
		}	
		
		public int itemCount
		{
			get	{ return m_itemCount;}
				
			set	
			{
				m_itemCount = value;
				m_isHave_itemCount = true;
			}
		}
	}
	
}
