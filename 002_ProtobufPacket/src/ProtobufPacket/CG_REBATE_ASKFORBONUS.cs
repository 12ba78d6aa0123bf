//THIS FILE IS AUTO GENERATED
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds three int fields, numbered 1 to 3 on the wire. Each field has a has_ flag that its
	/// setter raises and that nothing here lowers, so a flag records that the field was assigned
	/// (by code or by a parse), not that it is non-zero.
	/// </summary>
	[System.Serializable]
	public class CG_REBATE_ASKFORBONUS
	{
		public CG_REBATE_ASKFORBONUS(){
		}
		
		private bool m_isHave_consume;
		private int m_consume;

		private bool m_isHave_everyday;
		private int m_everyday;

		private bool m_isHave_bonus;
		private int m_bonus;

		/// <summary>
		/// Reads until the stream ends, so the stream must hold this one message and nothing after
		/// it; the parsing loop is in the two-argument overload.
		/// </summary>
		public static CG_REBATE_ASKFORBONUS Deserialize(Stream stream)
		{
			CG_REBATE_ASKFORBONUS instance = new CG_REBATE_ASKFORBONUS();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REBATE_ASKFORBONUS DeserializeLengthDelimited(Stream stream)
		{
			CG_REBATE_ASKFORBONUS instance = new CG_REBATE_ASKFORBONUS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// length counts bytes from the stream's current Position, so the stream must report
		/// Position.
		/// </summary>
		public static CG_REBATE_ASKFORBONUS DeserializeLength(Stream stream, int length)
		{
			CG_REBATE_ASKFORBONUS instance = new CG_REBATE_ASKFORBONUS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REBATE_ASKFORBONUS Deserialize(byte[] buffer)
		{
			CG_REBATE_ASKFORBONUS instance = new CG_REBATE_ASKFORBONUS();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
	    }

		/// <summary>
		/// Merges into the given instance: fields missing from the buffer keep their earlier values
		/// and has_ flags.
		/// </summary>
		public static CG_REBATE_ASKFORBONUS Deserialize(byte[] buffer, CG_REBATE_ASKFORBONUS instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REBATE_ASKFORBONUS Deserialize(Stream stream, CG_REBATE_ASKFORBONUS instance)
		{
			
			while (true)
			{
				// ReadByte returns -1 only at end of stream, which is the normal stop for a
				// message without a length prefix.
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
				
					// A one-byte key is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2
					// and 3 as varints. A negative int is written as a 64-bit two's-complement
					// varint, and the int cast keeps the low 32 bits, so -1 comes back as -1.
					case 8:
					instance.consume = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.everyday = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.bonus = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				// Any other first byte is decoded by ReadKey, which may read more bytes. This path
				// also takes a known field number with another wire type, such as byte 10 (field
				// 1, length-delimited); that field is skipped rather than assigned.
				Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyObj.Field)
				{
				
					case 0:		
						// Field number 0 is not allowed in protobuf, so a zero here means the
						// reader is out of step with the data.
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");		
				}
				// Unknown fields are skipped by their wire type, so fields after them still parse.
				ProtocolParser.SkipKey(stream, keyObj);
			}
		
			return instance;
		}

		public static CG_REBATE_ASKFORBONUS DeserializeLengthDelimited(Stream stream, CG_REBATE_ASKFORBONUS instance)
		{
			
			// The varint prefix gives the body length, and adding the Position after the prefix
			// gives the absolute end. For example, a prefix 6 read from position 0 leaves Position
			// at 1, so limit is 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The loop stops only when Position equals limit exactly. Being past it means a
				// field ran over the end that the prefix declared.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else 
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				// Inside a bounded body, running out of bytes throws, whereas the unbounded
				// Deserialize treats end of stream as done.
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				switch (key)
				{
				
					case 8:
					instance.consume = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.everyday = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.bonus = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_REBATE_ASKFORBONUS DeserializeLength(Stream stream, int length, CG_REBATE_ASKFORBONUS instance)
		{
			
			// Same bounded loop as the length-delimited form, but the caller supplies the length
			// instead of reading a prefix.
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
					instance.consume = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.everyday = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.bonus = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CG_REBATE_ASKFORBONUS instance)
		{
			
			// All three fields are written whatever their has_ flags say, so an unassigned field
			// goes out as 0. With consume 1, everyday 2 and bonus 3 the output is 08 01 10 02 18
			// 03.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.consume);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.everyday);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.bonus);
		}
		
		public static byte[] SerializeToBytes(CG_REBATE_ASKFORBONUS instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REBATE_ASKFORBONUS instance)
		{
			// The body is built in full first because its byte count must be written before it.
			// For the example above the prefix is 06, giving seven bytes in all.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		//Optional field: consume
		public bool has_consume
		{
			get	{ return m_isHave_consume;}
		}	
		
		public int consume
		{
			get	{ return m_consume;}
				
			set	
			{
				// Assigning any value, 0 included, marks the field as present.
				m_consume = value;
				m_isHave_consume = true;
			}
		}
		//Optional field: everyday
		public bool has_everyday
		{
			get	{ return m_isHave_everyday;}
		}	
		
		public int everyday
		{
			get	{ return m_everyday;}
				
			set	
			{
				m_everyday = value;
				m_isHave_everyday = true;
			}
		}
		//Optional field: bonus
		public bool has_bonus
		{
			get	{ return m_isHave_bonus;}
		}	
		
		public int bonus
		{
			get	{ return m_bonus;}
				
			set	
			{
				m_bonus = value;
				m_isHave_bonus = true;
			}
		}
	}
	
}
