/*
 * Holds a two-field protobuf message, a 64-bit approver and an int isAgree, and converts it to and
 * from the wire format through ProtocolParser. Each setter also raises a has_ flag, so decoding
 * records which fields arrived. The Deserialize overloads differ only in where reading stops: end
 * of stream, a varint length prefix, or a length the caller gives. Each overload skips unknown
 * fields. Serialize writes both fields every time, and SerializeLengthDelimited buffers that
 * output so it can prefix its byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_SWORDTEAM_APPROVE_RESERVE
	{
		
		#region CG_SWORDTEAM_APPROVE_RESERVE Members
		
		/// <summary>
		/// Turned on only by the approver setter and never cleared, so has_approver tells an
		/// assigned or decoded 0 apart from the default.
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
		
		private bool m_isHave_isAgree;
		private int m_isAgree;
		public bool has_isAgree
		{
			get{ return m_isHave_isAgree; }
		}
		public int isAgree
		{
			get{ return this.m_isAgree; }
			set{ this.m_isAgree = value; this.m_isHave_isAgree = true; }
		}
		
		// Static methods
		
		public static CG_SWORDTEAM_APPROVE_RESERVE Deserialize(Stream stream)
		{
			CG_SWORDTEAM_APPROVE_RESERVE instance = new CG_SWORDTEAM_APPROVE_RESERVE();
			CG_SWORDTEAM_APPROVE_RESERVE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_APPROVE_RESERVE DeserializeLengthDelimited(Stream stream)
		{
			CG_SWORDTEAM_APPROVE_RESERVE instance = new CG_SWORDTEAM_APPROVE_RESERVE();
			CG_SWORDTEAM_APPROVE_RESERVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_APPROVE_RESERVE DeserializeLength(Stream stream, int length)
		{
			CG_SWORDTEAM_APPROVE_RESERVE instance = new CG_SWORDTEAM_APPROVE_RESERVE();
			CG_SWORDTEAM_APPROVE_RESERVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_APPROVE_RESERVE Deserialize(byte[] buffer)
		{
			CG_SWORDTEAM_APPROVE_RESERVE instance = new CG_SWORDTEAM_APPROVE_RESERVE();
			using (MemoryStream ms = new MemoryStream(buffer))
				CG_SWORDTEAM_APPROVE_RESERVE.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SWORDTEAM_APPROVE_RESERVE Deserialize(byte[] buffer, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				return CG_SWORDTEAM_APPROVE_RESERVE.Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so everything left in the stream counts as this one
		/// message. On a reused instance, absent fields keep their old values and flags, and a
		/// repeated field overwrites the earlier one, so the last copy wins.
		/// </summary>
		public static CG_SWORDTEAM_APPROVE_RESERVE Deserialize(Stream stream, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0), and 16 is field 2
					// (2 << 3 | 0). Keys of fields 1 to 15 fit in one byte, which is why a single
					// byte can be matched directly.
					case 8:
						instance.approver = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The cast keeps the low 32 bits, so a negative isAgree, sent as the
						// ten-byte varint of 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other byte starts a key that ReadKey finishes decoding. Field number
						// 0 is not valid in protobuf and is treated as a corrupt stream; other
						// fields are skipped by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static CG_SWORDTEAM_APPROVE_RESERVE DeserializeLengthDelimited(Stream stream, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			// A varint byte count comes before the body, and limit marks where the message ends. A
			// count of 0 leaves the instance untouched.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Checked only between fields, so a field that straddles the limit is read in full
				// and then fails here with Read past max limit.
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
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_SWORDTEAM_APPROVE_RESERVE DeserializeLength(Stream stream, int length, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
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
						instance.isAgree = (int)ProtocolParser.ReadUInt64(stream);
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
		
		/// <summary>
		/// Writes both fields regardless of the has_ flags, so an unset field goes out as 0 and
		/// decodes with its has_ flag true.
		/// </summary>
		public static void Serialize(Stream stream, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.approver);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isAgree);
		}
		
		public static byte[] SerializeToBytes(CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				CG_SWORDTEAM_APPROVE_RESERVE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_SWORDTEAM_APPROVE_RESERVE instance)
		{
			// Serializes into a buffer first because the prefix must hold the body length.
			// Approver 1 and isAgree 1 give the bytes 08 01 10 01, so 04 is written before them.
			byte[] protobuf = CG_SWORDTEAM_APPROVE_RESERVE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
	}
	
}
