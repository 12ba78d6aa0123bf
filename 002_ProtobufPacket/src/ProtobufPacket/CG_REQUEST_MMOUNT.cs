/*
 * Holds a two-field protocol buffers message, a target server id and an invite type, with the same
 * parse and write paths as the other messages here. Setters flag presence, the Deserialize
 * overloads stop at end of stream, at a length prefix or at a given length, and Serialize writes
 * every field in field-number order.
 */
#region Generated code
using pb = global::SilentOrbit.ProtocolBuffers;
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
	#region Messages
	[Serializable]
	public class CG_REQUEST_MMOUNT
	{
		
		/// <summary>
		/// Becomes true only through the targetServerID setter, either from caller code or while
		/// parsing field 1; a new instance starts with it false.
		/// </summary>
		private bool m_isHave_targetServerID;
		private int m_targetServerID;
		public bool has_targetServerID{ get { return m_isHave_targetServerID; } }
		
		private bool m_isHave_inviteType;
		private int m_inviteType;
		public bool has_inviteType{ get { return m_isHave_inviteType; } }
		

		public CG_REQUEST_MMOUNT()
		{
		}

		
		#region Streaming
		public static CG_REQUEST_MMOUNT Deserialize(Stream stream)
		{
			CG_REQUEST_MMOUNT instance = new CG_REQUEST_MMOUNT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQUEST_MMOUNT DeserializeLengthDelimited(Stream stream)
		{
			CG_REQUEST_MMOUNT instance = new CG_REQUEST_MMOUNT();
			CG_REQUEST_MMOUNT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQUEST_MMOUNT DeserializeLength(Stream stream, int length)
		{
			CG_REQUEST_MMOUNT instance = new CG_REQUEST_MMOUNT();
			CG_REQUEST_MMOUNT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQUEST_MMOUNT Deserialize(byte[] buffer)
		{
			CG_REQUEST_MMOUNT instance = new CG_REQUEST_MMOUNT();
			// The MemoryStream wraps the buffer and is disposed after parsing; a null buffer makes
			// its constructor throw ArgumentNullException.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQUEST_MMOUNT Deserialize(byte[] buffer, CG_REQUEST_MMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQUEST_MMOUNT Deserialize(Stream stream, CG_REQUEST_MMOUNT instance)
		{
			int num;
			// An empty stream ends the loop at once and returns the instance with both has_ flags
			// still false.
			while ((num = stream.ReadByte()) != -1)
			{
				switch (num)
				{
				case 8:
					instance.targetServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.inviteType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static CG_REQUEST_MMOUNT DeserializeLengthDelimited(Stream stream, CG_REQUEST_MMOUNT instance)
		{
			long pos = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (stream.Position < pos)
			{
				int num = stream.ReadByte();
				// If the stream ends before pos, ReadByte returns -1 and parsing fails instead of
				// returning a partly filled message.
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.targetServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.inviteType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != pos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_REQUEST_MMOUNT DeserializeLength(Stream stream, int length, CG_REQUEST_MMOUNT instance)
		{
			// No prefix is read here; with length 0, inPos equals Position, the loop never runs
			// and the instance comes back unchanged.
			long inPos = stream.Position + length;
			while (stream.Position < inPos)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.targetServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.inviteType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != inPos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Varints take more bytes as values grow: targetServerID 300 and inviteType 2 give 08 AC
		/// 02 10 02, five bytes in all.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQUEST_MMOUNT instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.targetServerID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviteType);
		}
		public static byte[] SerializeToBytes(CG_REQUEST_MMOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REQUEST_MMOUNT instance)
		{
			// Serializing to a buffer first gives the length that must be written ahead of the
			// data; the five-byte example above is framed as 05 followed by those bytes.
			byte[] data = CG_REQUEST_MMOUNT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
		public int targetServerID
		{
			get{ return m_targetServerID; }
			set
			{ 
				m_targetServerID = value;
				m_isHave_targetServerID = true;
			}
		}

		public int inviteType
		{
			get{ return m_inviteType; }
			// Setting any value, 0 included, marks the field present, so has_inviteType reports an
			// assignment, not a non-zero value.
			set
			{ 
				m_inviteType = value;
				m_isHave_inviteType = true;
			}
		}

	}
	
	#endregion
	
}
#endregion
