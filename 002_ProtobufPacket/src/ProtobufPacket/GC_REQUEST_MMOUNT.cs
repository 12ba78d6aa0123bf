/*
 * Holds a two-field protocol buffers message of a source server id and an invite type; its byte
 * layout is the same as CG_REQUEST_MMOUNT's, with field 1 read into sourceServerID instead of
 * targetServerID. Setters flag presence, and the Deserialize and Serialize overloads follow the
 * same three stopping rules and two write forms as the other messages.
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
	public class GC_REQUEST_MMOUNT
	{
		
		/// <summary>
		/// Raised by the sourceServerID setter, including while parsing field 1, and not cleared
		/// afterwards by any code in this class.
		/// </summary>
		private bool m_isHave_sourceServerID;
		private int m_sourceServerID;
		public bool has_sourceServerID{ get { return m_isHave_sourceServerID; } }
		
		private bool m_isHave_inviteType;
		private int m_inviteType;
		public bool has_inviteType{ get { return m_isHave_inviteType; } }
		

		public GC_REQUEST_MMOUNT()
		{
		}

		
		#region Streaming
		public static GC_REQUEST_MMOUNT Deserialize(Stream stream)
		{
			GC_REQUEST_MMOUNT instance = new GC_REQUEST_MMOUNT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REQUEST_MMOUNT DeserializeLengthDelimited(Stream stream)
		{
			GC_REQUEST_MMOUNT instance = new GC_REQUEST_MMOUNT();
			GC_REQUEST_MMOUNT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REQUEST_MMOUNT DeserializeLength(Stream stream, int length)
		{
			GC_REQUEST_MMOUNT instance = new GC_REQUEST_MMOUNT();
			GC_REQUEST_MMOUNT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_REQUEST_MMOUNT Deserialize(byte[] buffer)
		{
			GC_REQUEST_MMOUNT instance = new GC_REQUEST_MMOUNT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Passing an instance already filled from an earlier message merges into it: a field
		/// present in the new buffer overwrites, an absent one keeps its old value.
		/// </summary>
		public static GC_REQUEST_MMOUNT Deserialize(byte[] buffer, GC_REQUEST_MMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_REQUEST_MMOUNT Deserialize(Stream stream, GC_REQUEST_MMOUNT instance)
		{
			int num;
			// The stream is read from its current position, not from the start, and may be
			// non-seekable since this overload never uses Position.
			while ((num = stream.ReadByte()) != -1)
			{
				switch (num)
				{
				case 8:
					instance.sourceServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.inviteType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				
				// SkipKey uses the wire type in the key to know how many bytes to discard for a
				// field this class does not map.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static GC_REQUEST_MMOUNT DeserializeLengthDelimited(Stream stream, GC_REQUEST_MMOUNT instance)
		{
			// The prefix is read as a 32-bit varint; the byte count it gives covers the message
			// only, not the prefix itself.
			long pos = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (stream.Position < pos)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.sourceServerID = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_REQUEST_MMOUNT DeserializeLength(Stream stream, int length, GC_REQUEST_MMOUNT instance)
		{
			// Position plus length gives the absolute end offset; e.g. Position 10 and length 5
			// stop parsing at 15.
			long inPos = stream.Position + length;
			while (stream.Position < inPos)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();

				switch (num)
				{
				case 8:
					instance.sourceServerID = (int)ProtocolParser.ReadUInt64(stream);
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
			// The loop only exits normally once Position is at least inPos, so this check catches
			// only an overshoot.
			if(stream.Position != inPos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static void Serialize(Stream stream, GC_REQUEST_MMOUNT instance)
		{
			stream.WriteByte(8);
			// A negative id is cast to ulong and so written as a ten-byte varint, which the int
			// cast on read turns back into the same number.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sourceServerID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviteType);
		}
		public static byte[] SerializeToBytes(GC_REQUEST_MMOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_REQUEST_MMOUNT instance)
		{
			byte[] data = GC_REQUEST_MMOUNT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		
		public int sourceServerID
		{
			get{ return m_sourceServerID; }
			set
			{ 
				m_sourceServerID = value;
				m_isHave_sourceServerID = true;
			}
		}

		public int inviteType
		{
			get{ return m_inviteType; }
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
