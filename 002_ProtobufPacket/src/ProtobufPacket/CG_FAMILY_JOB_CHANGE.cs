/*
 * Carries an approver id and a jobID and moves them to and from protocol buffer wire format with
 * the SilentOrbit ProtocolParser routines. Incoming data passes through one of three parse loops,
 * which differ only in how they stop. The stream form stops at end of stream, the length-delimited
 * form stops at a varint byte count read first, and the length form stops at a count passed in.
 * Convenience overloads create the instance or wrap a byte array before delegating. Serialize
 * writes tag and varint pairs, and SerializeLengthDelimited prefixes their total size so the
 * length-delimited reader can find the message's end.
 */
using System;

namespace ProtobufPacket
{
	
	/// <summary>
	/// Presence flags become true only through the setters below, and nothing resets them, so a
	/// reused instance keeps earlier flags.
	/// </summary>
	[global::System.Serializable]
	public class CG_FAMILY_JOB_CHANGE
	{
		private bool m_isHave_approver;
		private ulong m_approver;
		private bool m_isHave_jobID;
		private int m_jobID;
		
		
		public bool has_approver
		{
			get
			{
				return m_isHave_approver;
			}
		}
		
		public ulong approver
		{
			
			get
			{
				return m_approver;
			}
			set
			{
				m_approver = value;
				m_isHave_approver = true;
			}
		}	
		
		public bool has_jobID
		{
			get
			{
				return m_isHave_jobID;
			}
		}
		
		/// <summary>
		/// Assigning any value, including 0, records jobID as present.
		/// </summary>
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
		
		public CG_FAMILY_JOB_CHANGE()
		{
		}
		
		public static CG_FAMILY_JOB_CHANGE Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_FAMILY_JOB_CHANGE();
			Deserialize(stream, instance);
			
			return instance;
		}
		
		public static CG_FAMILY_JOB_CHANGE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FAMILY_JOB_CHANGE instance = new CG_FAMILY_JOB_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FAMILY_JOB_CHANGE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FAMILY_JOB_CHANGE instance = new CG_FAMILY_JOB_CHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_FAMILY_JOB_CHANGE Deserialize(byte[] buffer)
		{
			var instance = new CG_FAMILY_JOB_CHANGE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields missing from the buffer keep the values already
		/// there.
		/// </summary>
		public static CG_FAMILY_JOB_CHANGE Deserialize(byte[] buffer, CG_FAMILY_JOB_CHANGE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to the end of the stream. Tag 8 is field 1 and tag 16 is field 2, both varints. A
		/// field seen twice keeps its last value.
		/// </summary>
		public static CG_FAMILY_JOB_CHANGE Deserialize(global::System.IO.Stream stream, CG_FAMILY_JOB_CHANGE instance)
		{
			while (true)
			{
				int field = stream.ReadByte ();
				if (field == -1)
					break;
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						// Only the low 32 bits of the varint survive the cast, which also turns
						// the ten-byte encoding of a negative jobID back into that negative int.
						instance.jobID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						// A key with field number 0 cannot occur in valid wire data, so this
						// signals a misaligned or damaged stream.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Unknown fields are skipped by wire type rather than rejected, and
						// parsing continues with the next key.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// limit is absolute: the varint size plus the position just after it. Example: a size of 6
		/// read ending at position 2 gives limit 8.
		/// </summary>
		public static CG_FAMILY_JOB_CHANGE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_JOB_CHANGE instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message. Overshooting means the last
				// value straddled the boundary, which is raised as an error.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int field = stream.ReadByte ();
				// Running out of data inside the declared size is treated as truncation, not as a
				// normal end.
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.jobID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Works like the length-delimited loop, but the caller supplies the byte count; a negative
		/// length makes the limit fall before the current position, so the loop throws at once.
		/// </summary>
		public static CG_FAMILY_JOB_CHANGE DeserializeLength(global::System.IO.Stream stream, int length, CG_FAMILY_JOB_CHANGE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int field = stream.ReadByte ();
				if (field == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field) {
					case 8:
					{
						instance.approver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					case 16:
					{
						instance.jobID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes both fields unconditionally. Example: approver 1 and jobID 5 produce 08 01 10 05.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FAMILY_JOB_CHANGE instance)
		{
			stream.WriteByte(0x8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.approver);
			stream.WriteByte(0x10);
			// A negative jobID is sign-extended to 64 bits here, so it costs ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.jobID);
		}
		
		public static byte[] SerializeToBytes(CG_FAMILY_JOB_CHANGE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writing the size before the body is what lets DeserializeLengthDelimited stop at this
		/// message's end.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FAMILY_JOB_CHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
