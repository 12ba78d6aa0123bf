/*
 * Carries an integer jobID as field 1 and a string jobName as field 2 in protocol buffers wire
 * format. The convenience overloads create or wrap an instance and pass it to one of three read
 * loops, which differ only in where they stop. Serialize always writes both fields in field order
 * and refuses a null jobName. Its output is what SerializeToBytes returns and what
 * SerializeLengthDelimited prefixes with a length.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// CG_GUILD_REQ_CHANGE_JOBNAME
	/// </summary>
	[global::System.Serializable]
	public class CG_GUILD_REQ_CHANGE_JOBNAME
	{
		public CG_GUILD_REQ_CHANGE_JOBNAME() {}
		
		#region Deserialize
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME Deserialize(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_JOBNAME instance = new CG_GUILD_REQ_CHANGE_JOBNAME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME DeserializeLengthDelimited(Stream stream)
		{
			CG_GUILD_REQ_CHANGE_JOBNAME instance = new CG_GUILD_REQ_CHANGE_JOBNAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_REQ_CHANGE_JOBNAME instance = new CG_GUILD_REQ_CHANGE_JOBNAME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME Deserialize(byte[] buffer)
		{
			CG_GUILD_REQ_CHANGE_JOBNAME instance = new CG_GUILD_REQ_CHANGE_JOBNAME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME Deserialize(byte[] buffer, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields may arrive in any order or more than once. Each occurrence overwrites the
		/// previous value, so the last jobID or jobName read is the one kept.
		/// </summary>
		public static CG_GUILD_REQ_CHANGE_JOBNAME Deserialize(Stream stream, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						instance.jobID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 18 is field 2 (2 << 3) with wire type 2, length-delimited. It is
					// read as a string, matching the UTF-8 bytes that Serialize writes.
					case 18:
						instance.jobName = ProtocolParser.ReadString(stream);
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
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME DeserializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			// The prefix counts only the message body. Adding the position reached after reading
			// the prefix turns limit into an absolute stream offset.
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
						instance.jobID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.jobName = ProtocolParser.ReadString(stream);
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
		
			// Throws when a string or varint ran past the declared body length.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_GUILD_REQ_CHANGE_JOBNAME DeserializeLength(Stream stream, int length, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			// Unlike DeserializeLengthDelimited, the length comes from the caller and no prefix is
			// read. A length of 0 returns the instance untouched.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.jobID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.jobName = ProtocolParser.ReadString(stream);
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
		
		public static void Serialize(Stream stream, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{

			// Field 1 is written even when has_jobID is false, which puts a jobID of 0 on the
			// wire.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.jobID);
			// This check comes after field 1 is written, so a null jobName throws after bytes have
			// already reached the stream. When called through SerializeToBytes, those bytes stay
			// in its discarded MemoryStream.
			if(instance.jobName == null)
				throw new ArgumentNullException("jobName", "Required by proto specification.");
			// For jobID 5 and jobName "ab", the full output is 08 05 12 02 61 62: each tag, then
			// the varint for field 1, then a length byte and the UTF-8 bytes for field 2.
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.jobName));
			
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_GUILD_REQ_CHANGE_JOBNAME instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		#endregion

		
		#region Properties

		bool m_isHave_jobID = false;
		int m_jobID;
		/// <summary>
		/// jobID
		/// </summary>
		public bool has_jobID { get  { return m_isHave_jobID; } }
		public int jobID
    	{
			get
			{
				return m_jobID;
			}
			set
			{
				m_jobID = value;
				m_isHave_jobID = true;
			}
    	}
		/// <summary>
		/// Assigning null to jobName still sets has_jobName to true, and Serialize then throws for
		/// that instance.
		/// </summary>
		bool m_isHave_jobName = false;
		string m_jobName;
		/// <summary>
		/// jobName
		/// </summary>
		public bool has_jobName { get  { return m_isHave_jobName; } }
		public string jobName
    	{
			get
			{
				return m_jobName;
			}
			set
			{
				m_jobName = value;
				m_isHave_jobName = true;
			}
    	}
		
		#endregion

		
	}
	
}
