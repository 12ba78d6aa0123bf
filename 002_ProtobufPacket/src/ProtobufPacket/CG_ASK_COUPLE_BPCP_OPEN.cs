/*
 * Encodes and decodes a message carrying a single integer id in the protobuf wire format, using
 * the SilentOrbit ProtocolParser. Key byte 8 (field 1, varint) is matched directly and assigned
 * through the SelectObjId setter, which also sets the presence flag, and other keys are decoded
 * and skipped. The int travels as an unsigned 64-bit varint: Serialize widens it with a cast and
 * the readers narrow it back. Serialize writes the field even when it was never set. The
 * length-delimited pair wraps the same body in a varint byte count.
 */
#pragma warning disable 1591, 0612
#region Designer generated code
using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_COUPLE_BPCP_OPEN
	{
		/// <summary>
		/// Presence flag: false after construction, set only by the SelectObjId setter and never
		/// cleared.
		/// </summary>
		private bool m_isHave_SelectObjId;
		private int m_SelectObjId;
		public CG_ASK_COUPLE_BPCP_OPEN()
		{
		}
		
		public bool has_SelectObjId { get { return this.m_isHave_SelectObjId; } }
		
		/// <summary>Object ID</summary>
		public int SelectObjId
		{
			get { return m_SelectObjId; }
			set{m_SelectObjId = value;m_isHave_SelectObjId = true;}
		}
		public static CG_ASK_COUPLE_BPCP_OPEN Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_COUPLE_BPCP_OPEN();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASK_COUPLE_BPCP_OPEN DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new CG_ASK_COUPLE_BPCP_OPEN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASK_COUPLE_BPCP_OPEN DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new CG_ASK_COUPLE_BPCP_OPEN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_ASK_COUPLE_BPCP_OPEN Deserialize(byte[] buffer)
		{
			var instance = new CG_ASK_COUPLE_BPCP_OPEN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_COUPLE_BPCP_OPEN Deserialize(byte[] buffer, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so the message must end with the stream. Fields absent
		/// from the input keep the passed instance's prior values, and a repeated key leaves the
		/// last value.
		/// </summary>
		public static CG_ASK_COUPLE_BPCP_OPEN Deserialize(global::System.IO.Stream stream, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits, and in the default unchecked context the
						// int cast keeps only the low 32 bits. A value of 4294967297 therefore
						// becomes 1, and the ten-byte encoding of -1 comes back as -1.
						instance.SelectObjId = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Unmatched keys are decoded in full and skipped. Field 0 means the reader has
				// lost its place in the stream.
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		
		public static CG_ASK_COUPLE_BPCP_OPEN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Needs a seekable stream. The loop must land exactly on Position + length: overshooting
		/// throws InvalidOperationException, and hitting end of stream first throws
		/// EndOfStreamException.
		/// </summary>
		public static CG_ASK_COUPLE_BPCP_OPEN DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			long endPosition = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= endPosition)
				{
					if (stream.Position == endPosition)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
						instance.SelectObjId = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				pb::ProtocolParser.SkipKey(stream, key);
				
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
				stream.WriteByte(8);
				// Casting a negative id to ulong sign-extends it, so -1 becomes
				// 18446744073709551615 and takes ten varint bytes. Non-negative ids take one byte
				// per 7 bits, for example 300 takes two.
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.SelectObjId);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_COUPLE_BPCP_OPEN instance)
		{
			// The body is built in memory first because its length must be written before it.
			byte[] protobuf_data = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}

#endregion
