/*
 * Holds a two-field protobuf message, a 64-bit approver and an int jobID, and encodes and decodes
 * it with ProtocolParser. Setters record presence in has_ flags, and decoding sets only the fields
 * it finds. The three Deserialize paths stop at the end of the stream, at a length prefix they
 * read, or at a length they are given. Serialize writes both fields every time and ignores the
 * flags.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_SWORDTEAM_JOB_CHANGE
	{
		
		#region CG_SWORDTEAM_JOB_CHANGE Members
		
		/// <summary>
		/// Set only through the approver setter, so it stays false on a new instance until a value
		/// is assigned or decoded.
		/// </summary>
		private bool m_isHave_approver;
		private ulong m_approver;
		public bool has_approver
		{
			get{ return m_isHave_approver; }
		}
		public ulong approver
		{
			get{ return this.m_approver; }
			set{ this.m_approver = value; this.m_isHave_approver = true; }
		}
		
		private bool m_isHave_jobID;
		private int m_jobID;
		public bool has_jobID
		{
			get{ return m_isHave_jobID; }
		}
		public int jobID
		{
			get{ return this.m_jobID; }
			set{ this.m_jobID = value; this.m_isHave_jobID = true; }
		}
		
		// Static methods
		
		public static CG_SWORDTEAM_JOB_CHANGE Deserialize(Stream stream)
		{
			CG_SWORDTEAM_JOB_CHANGE instance = new CG_SWORDTEAM_JOB_CHANGE();
			CG_SWORDTEAM_JOB_CHANGE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE DeserializeLengthDelimited(Stream stream)
		{
			CG_SWORDTEAM_JOB_CHANGE instance = new CG_SWORDTEAM_JOB_CHANGE();
			CG_SWORDTEAM_JOB_CHANGE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE DeserializeLength(Stream stream, int length)
		{
			CG_SWORDTEAM_JOB_CHANGE instance = new CG_SWORDTEAM_JOB_CHANGE();
			CG_SWORDTEAM_JOB_CHANGE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_JOB_CHANGE instance = new CG_SWORDTEAM_JOB_CHANGE();
			using (MemoryStream ms = new MemoryStream(buffer))
				CG_SWORDTEAM_JOB_CHANGE.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE Deserialize(byte[] buffer, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return CG_SWORDTEAM_JOB_CHANGE.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// An unbounded read: any bytes after this message in the same stream are parsed as more of
		/// its fields. Use a length-bounded overload when messages are concatenated.
		/// </summary>
		public static CG_SWORDTEAM_JOB_CHANGE Deserialize(Stream stream, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.approver = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Key 16 is field 2 with varint wire type. Values above the int range lose
						// their high bits in the cast.
						instance.jobID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Multi-byte keys and unknown fields land here. The rest of the key is
						// read and its value is skipped by wire type, which keeps the parser in
						// step.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE DeserializeLengthDelimited(Stream stream, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			// The prefix is read before Position is taken, so limit counts from the first byte of
			// the body.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (limit <= stream.Position)
				{
					if(stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.approver = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.jobID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static CG_SWORDTEAM_JOB_CHANGE DeserializeLength(Stream stream, int length, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			// Without a prefix, the caller's length counts from the current position. A negative
			// length puts limit behind Position, so the first check throws at once.
			long limit = stream.Position + length;
			while (true)
			{
				if (limit <= stream.Position)
				{
					if(stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.approver = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.jobID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			
			// Written unconditionally, so an unset approver is sent as 0 and decoded as present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.approver);
			
			stream.WriteByte(16);
			// A negative jobID is sign-extended to ulong and takes ten varint bytes. The (int)
			// cast on decode restores it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.jobID);
		}
		
		public static byte[] SerializeToBytes(CG_SWORDTEAM_JOB_CHANGE instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				CG_SWORDTEAM_JOB_CHANGE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SWORDTEAM_JOB_CHANGE instance)
		{
			// Serializing to bytes first gives the length for the prefix. Approver 300 and jobID 2
			// encode as 08 AC 02 10 02, five bytes, so 05 goes before them.
			byte[] protobuf = CG_SWORDTEAM_JOB_CHANGE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
	}
	
}
