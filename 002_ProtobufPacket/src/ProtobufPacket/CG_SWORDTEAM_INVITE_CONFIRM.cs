/*
 * Holds a six-field protobuf message with two 64-bit ids, three ints and a UTF-8 string, and
 * converts it to and from the wire format through ProtocolParser. Setters raise has_ flags that
 * mark which fields were assigned or decoded. Deserialize reads to the end of the stream, while
 * DeserializeLengthDelimited and DeserializeLength stop at a byte limit. All three skip unknown
 * fields the same way. Serialize requires inviterName, writes job only when has_job is set, and
 * writes the other four fields every time.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_SWORDTEAM_INVITE_CONFIRM
	{
		
		#region CG_SWORDTEAM_INVITE_CONFIRM Members
		
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter and never cleared. Among them,
		/// Serialize reads only has_job.
		/// </summary>
		private bool m_isHave_inviterGuid;
		private ulong m_inviterGuid;
		public bool has_inviterGuid
		{
			get{ return m_isHave_inviterGuid; }
		}
		public ulong inviterGuid
		{
			get{ return this.m_inviterGuid; }
			set{ this.m_inviterGuid = value; this.m_isHave_inviterGuid = true; }
		}
		
		private bool m_isHave_inviterswordteamGuid;
		private ulong m_inviterswordteamGuid;
		public bool has_inviterswordteamGuid
		{
			get{ return m_isHave_inviterswordteamGuid; }
		}
		public ulong inviterswordteamGuid
		{
			get{ return this.m_inviterswordteamGuid; }
			set{ this.m_inviterswordteamGuid = value; this.m_isHave_inviterswordteamGuid = true; }
		}
		
		private bool m_isHave_agree;
		private int m_agree;
		public bool has_agree
		{
			get{ return m_isHave_agree; }
		}
		public int agree
		{
			get{ return this.m_agree; }
			set{ this.m_agree = value; this.m_isHave_agree = true; }
		}
		
		/// <summary>
		/// Assigning null through the setter still turns has_inviterName on, yet Serialize rejects
		/// a null name.
		/// </summary>
		private bool m_isHave_inviterName;
		private string m_inviterName;
		public bool has_inviterName
		{
			get{ return m_isHave_inviterName; }
		}
		public string inviterName
		{
			get{ return this.m_inviterName; }
			set{ this.m_inviterName = value; this.m_isHave_inviterName = true; }
		}
		
		/// <summary>
		/// The only field that Serialize writes conditionally, so an unassigned job is left out
		/// rather than sent as 0.
		/// </summary>
		private bool m_isHave_job;
		private int m_job;
		public bool has_job
		{
			get{ return m_isHave_job; }
		}
		public int job
		{
			get{ return this.m_job; }
			set{ this.m_job = value; this.m_isHave_job = true; }
		}
		
		private bool m_isHave_inviterSignCode;
		private int m_inviterSignCode;
		public bool has_inviterSignCode
		{
			get{ return m_isHave_inviterSignCode; }
		}
		public int inviterSignCode
		{
			get{ return this.m_inviterSignCode; }
			set{ this.m_inviterSignCode = value; this.m_isHave_inviterSignCode = true; }
		}
		
		// Static methods
		
		public static CG_SWORDTEAM_INVITE_CONFIRM Deserialize(Stream stream)
		{
			// A fresh instance, so every has_ flag reflects only the fields found in this input.
			CG_SWORDTEAM_INVITE_CONFIRM instance = new CG_SWORDTEAM_INVITE_CONFIRM();
			CG_SWORDTEAM_INVITE_CONFIRM.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream)
		{
			CG_SWORDTEAM_INVITE_CONFIRM instance = new CG_SWORDTEAM_INVITE_CONFIRM();
			CG_SWORDTEAM_INVITE_CONFIRM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_INVITE_CONFIRM DeserializeLength(Stream stream, int length)
		{
			CG_SWORDTEAM_INVITE_CONFIRM instance = new CG_SWORDTEAM_INVITE_CONFIRM();
			CG_SWORDTEAM_INVITE_CONFIRM.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_INVITE_CONFIRM Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_INVITE_CONFIRM instance = new CG_SWORDTEAM_INVITE_CONFIRM();
			using (MemoryStream ms = new MemoryStream(buffer))
				CG_SWORDTEAM_INVITE_CONFIRM.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an instance the caller owns. Fields missing from buffer keep their previous values
		/// and flags.
		/// </summary>
		public static CG_SWORDTEAM_INVITE_CONFIRM Deserialize(byte[] buffer, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return CG_SWORDTEAM_INVITE_CONFIRM.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Consumes the stream to its end. One byte per key is enough for fields 1 to 6, because
		/// their keys are below 128 and so form a single varint byte.
		/// </summary>
		public static CG_SWORDTEAM_INVITE_CONFIRM Deserialize(Stream stream, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.inviterGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.inviterswordteamGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 is field 4 with wire type 2 (4 << 3 | 2), a length-prefixed value that
					// ReadString reads back from the UTF-8 bytes Serialize writes. The other cases
					// are varint keys 8, 16, 24, 40 and 48 for fields 1, 2, 3, 5 and 6.
					case 34:
						instance.inviterName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						// The cast truncates to 32 bits, so a job of -1, written as a ten-byte
						// varint, reads back as -1.
						instance.job = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.inviterSignCode = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_SWORDTEAM_INVITE_CONFIRM DeserializeLengthDelimited(Stream stream, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			// Reads the varint body length, then parses fields until the position reaches it
			// exactly. A field that crosses the limit throws, and an early end of stream throws
			// EndOfStreamException.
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
						instance.inviterGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.inviterswordteamGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.inviterName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.job = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.inviterSignCode = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_SWORDTEAM_INVITE_CONFIRM DeserializeLength(Stream stream, int length, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			// The caller supplies the byte count, so no prefix is read. A length of 0 returns the
			// instance unchanged.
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
						instance.inviterGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.inviterswordteamGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.inviterName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.job = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.inviterSignCode = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			
			// Fields 1, 2, 3 and 6 go out even when never set, as 0, so a reader will see their
			// has_ flags true.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.inviterGuid);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.inviterswordteamGuid);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.agree);
			
			// Checked after fields 1 to 3 are already written, so when writing straight to a
			// stream those bytes stay behind. SerializeToBytes discards its buffer instead.
			if(instance.inviterName == null)
				throw new ArgumentNullException("inviterName", "Required by proto specification.");
			stream.WriteByte(34);
			// Written as key 34, a varint byte count, then the UTF-8 bytes, so "abc" becomes 22 03
			// 61 62 63 in hex.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.inviterName));
			
			if(instance.has_job)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.job);
			}
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.inviterSignCode);
		}
		
		public static byte[] SerializeToBytes(CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				CG_SWORDTEAM_INVITE_CONFIRM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SWORDTEAM_INVITE_CONFIRM instance)
		{
			// Buffers the body to learn its length, because the varint prefix is written first.
			byte[] protobuf = CG_SWORDTEAM_INVITE_CONFIRM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
	}
	
}
