/*
 * Carries an integer contribute as field 1 and a list of integers addtionValue as repeated field
 * 2, both encoded as varints in protocol buffers wire format. Each read loop first makes sure the
 * list exists. It then sets contribute and appends every field 2 occurrence in stream order.
 * Serialize writes contribute, then one tag and value per list element; SerializeToBytes buffers
 * that output and SerializeLengthDelimited prefixes it with its length. Because elements are
 * appended, passing an already filled instance to an instance overload keeps its earlier elements
 * ahead of the new ones.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// GC_GUILD_RET_RESET_ADDITION_ATTR
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILD_RET_RESET_ADDITION_ATTR
	{
		public GC_GUILD_RET_RESET_ADDITION_ATTR() {}
		
		#region Deserialize
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR Deserialize(Stream stream)
		{
			GC_GUILD_RET_RESET_ADDITION_ATTR instance = new GC_GUILD_RET_RESET_ADDITION_ATTR();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_RET_RESET_ADDITION_ATTR instance = new GC_GUILD_RET_RESET_ADDITION_ATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_RET_RESET_ADDITION_ATTR instance = new GC_GUILD_RET_RESET_ADDITION_ATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR Deserialize(byte[] buffer)
		{
			GC_GUILD_RET_RESET_ADDITION_ATTR instance = new GC_GUILD_RET_RESET_ADDITION_ATTR();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR Deserialize(byte[] buffer, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR Deserialize(Stream stream, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			// The list is null only if a caller assigned null. Replacing it here goes through the
			// setter and marks has_addtionValue true. A parse that starts from the default list
			// leaves has_addtionValue false, even when elements are added.
			if(instance.addtionValue == null)
				instance.addtionValue = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						instance.contribute = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 16 is field 2 with wire type 0, and each occurrence adds one
					// element. A packed run would be tagged 18 instead; it does not match this
					// case, falls to default and is skipped.
					case 16:
						instance.addtionValue.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR DeserializeLengthDelimited(Stream stream, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			if(instance.addtionValue == null)
				instance.addtionValue = new List<int>();
			// Reads the body length after the list is set up, then turns the limit into an
			// absolute stream offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.contribute = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.addtionValue.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_GUILD_RET_RESET_ADDITION_ATTR DeserializeLength(Stream stream, int length, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			if(instance.addtionValue == null)
				instance.addtionValue = new List<int>();
			// The limit is the current position plus the caller's length, with no prefix read. A
			// negative length puts the limit behind Position, so the loop is skipped and the final
			// check throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.contribute = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.addtionValue.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			// A varint that runs across the limit leaves Position past it, and this throws rather
			// than returning a partly read list.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		#endregion

		
		#region Serialize
		
		public static void Serialize(Stream stream, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{

			// contribute is written even when unset, as 0. For contribute 3 and addtionValue [4,
			// 5], the output is 08 03 10 04 10 05.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.contribute);
			// A null list writes no field 2 entries, the same output as an empty list.
			if(instance.addtionValue != null)
			{
				foreach(int element in instance.addtionValue)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				}
			}
			
		}
		
		public static byte[] SerializeToBytes(GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_RET_RESET_ADDITION_ATTR instance)
		{
			// The length prefix covers contribute and every list element together. For the example
			// above it is 06.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		
		#region Properties

		bool m_isHave_contribute = false;
		int m_contribute;
		/// <summary>
		/// contribute
		/// </summary>
		public bool has_contribute { get  { return m_isHave_contribute; } }
		public int contribute
    	{
			get
			{
				return m_contribute;
			}
			set
			{
				m_contribute = value;
				m_isHave_contribute = true;
			}
    	}
		bool m_isHave_addtionValue = false;
		/// <summary>
		/// Starts as an empty list, so reading addtionValue does not return null unless a caller
		/// assigns null. has_addtionValue follows the setter, not whether the list has elements.
		/// </summary>
		List<int> m_addtionValue = new List<int>();
		/// <summary>
		/// addtionValue
		/// </summary>
		public bool has_addtionValue { get  { return m_isHave_addtionValue; } }
		public List<int> addtionValue
        {
            get
            {
                return m_addtionValue;
            }
			set
			{
				m_addtionValue = value;
				m_isHave_addtionValue = true;
			}
        }
		
		#endregion

		
	}
	
}
