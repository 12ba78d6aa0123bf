/*
 * Holds a three-field protocol buffers message (a source server id, an invite type and an agree
 * flag) and converts it to and from bytes with the SilentOrbit ProtocolParser helpers. Each
 * property setter also sets a matching has_ flag, so a reader can tell a field that arrived on the
 * wire from one left at its default. The Deserialize overloads differ only in where parsing stops:
 * at end of stream, after a varint length prefix, or after a length the caller gives.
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
	public class CG_REPLY_MMOUNT
	{
		
		private bool m_isHave_sourceServerID;
		private int m_sourceServerID;
		public bool has_sourceServerID{ get { return m_isHave_sourceServerID; } }
		
		private bool m_isHave_inviteType;
		private int m_inviteType;
		public bool has_inviteType{ get { return m_isHave_inviteType; } }
		
		private bool m_isHave_isAgree;
		private bool m_isAgree;
		public bool has_isAgree{ get { return m_isHave_isAgree; } }
		

		public CG_REPLY_MMOUNT()
		{
		}

		
		#region Streaming
		public static CG_REPLY_MMOUNT Deserialize(Stream stream)
		{
			CG_REPLY_MMOUNT instance = new CG_REPLY_MMOUNT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REPLY_MMOUNT DeserializeLengthDelimited(Stream stream)
		{
			CG_REPLY_MMOUNT instance = new CG_REPLY_MMOUNT();
			CG_REPLY_MMOUNT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REPLY_MMOUNT DeserializeLength(Stream stream, int length)
		{
			CG_REPLY_MMOUNT instance = new CG_REPLY_MMOUNT();
			CG_REPLY_MMOUNT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REPLY_MMOUNT Deserialize(byte[] buffer)
		{
			CG_REPLY_MMOUNT instance = new CG_REPLY_MMOUNT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one, so fields missing from the buffer keep
		/// the values and has_ flags it already had.
		/// </summary>
		public static CG_REPLY_MMOUNT Deserialize(byte[] buffer, CG_REPLY_MMOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REPLY_MMOUNT Deserialize(Stream stream, CG_REPLY_MMOUNT instance)
		{
			int num;
			// Parses until the stream ends, so the stream must hold this one message only; bytes
			// of a following message would be read into it.
			while ((num = stream.ReadByte()) != -1)
			{
				switch (num)
				{
				// Known keys are matched as whole bytes: 8, 16 and 24 are fields 1, 2 and 3 with
				// varint wire type, each below 128 and so one byte long. A repeated field
				// overwrites the earlier value.
				case 8:
					// The 64-bit varint is truncated to int, so -1, written as ten bytes for
					// 0xFFFFFFFFFFFFFFFF, reads back as -1.
					instance.sourceServerID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.inviteType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.isAgree = ProtocolParser.ReadBool(stream);
					continue;
				}
				
				// Any other byte starts a key that ReadKey finishes decoding, possibly from more
				// bytes; the field is then skipped, so unknown fields do not stop parsing.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static CG_REPLY_MMOUNT DeserializeLengthDelimited(Stream stream, CG_REPLY_MMOUNT instance)
		{
			// ReadUInt32 runs before stream.Position is read, so pos is the end offset counted
			// after the prefix: prefix 6 read at offset 0 leaves Position 1 and pos 7. The stream
			// must support Position.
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
				case 24:
					instance.isAgree = ProtocolParser.ReadBool(stream);
					continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A last field whose value runs past pos ends the loop beyond the limit and is
			// rejected here.
			if(stream.Position != pos)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_REPLY_MMOUNT DeserializeLength(Stream stream, int length, CG_REPLY_MMOUNT instance)
		{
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
				case 24:
					instance.isAgree = ProtocolParser.ReadBool(stream);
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
		/// Writes all three fields whatever the has_ flags say, so unset fields go out as 0 or
		/// false; sourceServerID 5, inviteType 1 and isAgree true give 08 05 10 01 18 01.
		/// </summary>
		public static void Serialize(Stream stream, CG_REPLY_MMOUNT instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sourceServerID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviteType);
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.isAgree);
		}
		public static byte[] SerializeToBytes(CG_REPLY_MMOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REPLY_MMOUNT instance)
		{
			byte[] data = CG_REPLY_MMOUNT.SerializeToBytes(instance);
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

		public bool isAgree
		{
			get{ return m_isAgree; }
			set
			{ 
				m_isAgree = value;
				m_isHave_isAgree = true;
			}
		}

	}
	
	#endregion
	
}
#endregion
