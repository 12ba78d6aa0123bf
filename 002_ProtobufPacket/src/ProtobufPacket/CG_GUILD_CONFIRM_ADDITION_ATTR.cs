/*
 * Holds one integer value, isConfirm, and converts it to and from the protocol buffers wire format
 * as field 1, encoded as a varint. Every Deserialize overload builds or fills an instance and ends
 * in one of three read loops. These stop at the end of the stream, at a varint length prefix, or
 * at a length the caller gives. Serialize writes the field, SerializeToBytes buffers that output
 * in memory, and SerializeLengthDelimited puts the byte count in front of the buffer, which
 * matches what DeserializeLengthDelimited expects.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// CG_GUILD_CONFIRM_ADDITION_ATTR
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_CONFIRM_ADDITION_ATTR
	{
		public CG_GUILD_CONFIRM_ADDITION_ATTR() {}
		
		#region Deserialize
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR Deserialize(Stream stream)
		{
			CG_GUILD_CONFIRM_ADDITION_ATTR instance = new CG_GUILD_CONFIRM_ADDITION_ATTR();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_CONFIRM_ADDITION_ATTR instance = new CG_GUILD_CONFIRM_ADDITION_ATTR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_CONFIRM_ADDITION_ATTR instance = new CG_GUILD_CONFIRM_ADDITION_ATTR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR Deserialize(byte[] buffer)
		{
			CG_GUILD_CONFIRM_ADDITION_ATTR instance = new CG_GUILD_CONFIRM_ADDITION_ATTR();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR Deserialize(byte[] buffer, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end where the message ends. A
		/// message inside a longer stream needs one of the length-bounded overloads. An empty
		/// stream returns the instance unchanged.
		/// </summary>
		public static CG_GUILD_CONFIRM_ADDITION_ATTR Deserialize(Stream stream, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key byte 8 is field 1 (1 << 3) with wire type 0, a varint. The cast keeps
					// the low 32 bits, so the ten-byte varint that Serialize writes for -1 reads
					// back as -1.
					case 8:
						instance.isConfirm = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						// Any other key is decoded in full, including multi-byte keys for field
						// numbers above 15. SkipKey then steps over its value by wire type, so
						// unknown fields are ignored.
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
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR DeserializeLengthDelimited(Stream stream, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			// The limit is an absolute offset. For example, a prefix of 2 read at position 0
			// leaves Position at 1, which gives a limit of 3.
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
						instance.isConfirm = (int) ProtocolParser.ReadUInt64(stream);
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
		
			// A field whose value runs across the limit leaves Position beyond it, and this check
			// throws instead of returning a half-read message.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_GUILD_CONFIRM_ADDITION_ATTR DeserializeLength(Stream stream, int length, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.isConfirm = (int) ProtocolParser.ReadUInt64(stream);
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
		
		#endregion

		
		#region Serialize
		
		public static void Serialize(Stream stream, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{

			// Writes field 1 whether or not has_isConfirm is set, so an unset value goes out as 0.
			// With isConfirm 1 the output is 08 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.isConfirm);
			
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_CONFIRM_ADDITION_ATTR instance)
		{
			// The body is buffered first because its length must be written before it. For
			// isConfirm 1 this writes 02 08 01.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		
		#region Properties

		/// <summary>
		/// Only the isConfirm setter sets this flag, and nothing clears it, so has_isConfirm
		/// separates an assigned or received value from the default 0.
		/// </summary>
		bool m_isHave_isConfirm = false;
		int m_isConfirm;
		/// <summary>
		/// isConfirm
		/// </summary>
		public bool has_isConfirm { get  { return m_isHave_isConfirm; } }
		public int isConfirm
    	{
			get
			{
				return m_isConfirm;
			}
			set
			{
				m_isConfirm = value;
				m_isHave_isConfirm = true;
			}
    	}
		
		#endregion

		
	}
	
}
