/*
 * Reads and writes a two-field protocol-buffers message: field 1 is the unsigned 64-bit ownerGuid
 * and field 2 is the 32-bit int requesterSignCode, both as varints. Static overloads either wrap a
 * byte array in a MemoryStream or read a Stream directly. Each one ends in one of three read loops
 * that stop at end of stream, at a varint length prefix, or at a given byte count. The setters
 * both store the value and set the has_ flag.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{   
	[global::System.Serializable]
	public class GC_CHUANGONG_COMMITMISSION_CONFIRM 
	{
		public GC_CHUANGONG_COMMITMISSION_CONFIRM() {
		}
		/// <summary>
		/// Each m_isHave_ flag starts false and becomes true only when its setter runs. Nothing in
		/// the class sets it back to false.
		/// </summary>
		private bool m_isHave_ownerGuid;
		private ulong m_ownerGuid;
		private bool m_isHave_requesterSignCode;
		private int m_requesterSignCode;
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(Stream stream) {
			GC_CHUANGONG_COMMITMISSION_CONFIRM gC_CHUANGONG_COMMITMISSION_CONFIRM = new GC_CHUANGONG_COMMITMISSION_CONFIRM(); 
			Deserialize(stream, gC_CHUANGONG_COMMITMISSION_CONFIRM); 
			return gC_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLengthDelimited(Stream stream) 
		{ 
			GC_CHUANGONG_COMMITMISSION_CONFIRM gC_CHUANGONG_COMMITMISSION_CONFIRM = new GC_CHUANGONG_COMMITMISSION_CONFIRM(); 
			DeserializeLengthDelimited(stream, gC_CHUANGONG_COMMITMISSION_CONFIRM); 
			return gC_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLength(Stream stream, int length) 
		{ 
			GC_CHUANGONG_COMMITMISSION_CONFIRM gC_CHUANGONG_COMMITMISSION_CONFIRM = new GC_CHUANGONG_COMMITMISSION_CONFIRM(); 
			DeserializeLength(stream, length, gC_CHUANGONG_COMMITMISSION_CONFIRM); 
			return gC_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(byte[] buffer) 
		{ 
			GC_CHUANGONG_COMMITMISSION_CONFIRM gC_CHUANGONG_COMMITMISSION_CONFIRM = new GC_CHUANGONG_COMMITMISSION_CONFIRM(); 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, gC_CHUANGONG_COMMITMISSION_CONFIRM); 
			return gC_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(byte[] buffer, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, instance); 
			return instance; 
		} 
		
		/// <summary>
		/// This loop has no length bound and stops only when ReadByte returns -1. Any bytes after
		/// the message in the same stream would be read as more fields of this message.
		/// </summary>
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(Stream stream, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			while (true) 
			{ 
				int num = stream.ReadByte(); 
				if (num == -1) 
					break; 
				switch (num) 
				{ 
					// Tag 8 is field 1 with wire type 0 and tag 16 is field 2. The switch compares
					// only the first byte, which is enough because both keys fit in one byte.
					case 8: { 
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						// The int cast keeps the low 32 bits of the decoded value in an unchecked
						// context. For example, 0x100000005 becomes 5.
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					default: { 
						// Keys that match no case, including those longer than one byte, are
						// decoded in full and their values skipped, so extra fields do not stop
						// the read.
						Key key = ProtocolParser.ReadKey((byte)num, stream); 
						uint field = key.Field; 
						if (field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						ProtocolParser.SkipKey(stream, key); 
						continue; 
					} 
				} 
			} 
			return instance; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLengthDelimited(Stream stream, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// The prefix gives the body length. After it is added to Position, the loop treats the
			// result as an absolute end offset in the stream.
			long length = (long)ProtocolParser.ReadUInt32(stream); 
			length += stream.Position; 
			while (stream.Position < length) 
			{ 
				int num = stream.ReadByte(); 
				// Inside a bounded read, running out of data before the limit counts as
				// truncation, unlike the unbounded loop, where -1 just ends the read.
				if (num == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (num) 
				{ 
					case 8: { 
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					default: { 
						Key key = ProtocolParser.ReadKey((byte)num, stream); 
						uint field = key.Field; 
						if (field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						ProtocolParser.SkipKey(stream, key); 
						continue; 
					} 
				} 
			} 
			if (stream.Position != length) 
				throw new global::System.InvalidOperationException("Read past max limit"); 
			return instance; 
		} 
		
		public static GC_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLength(Stream stream, int length, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// A length of 0 returns the instance unchanged. A negative length puts the limit
			// behind Position, so the loop is skipped and the check after it throws.
			long limit = stream.Position + length; 
			while (stream.Position < limit) 
			{ 
				int num = stream.ReadByte(); 
				if (num == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (num) 
				{ 
					case 8: { 
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					default: { 
						Key key = ProtocolParser.ReadKey((byte)num, stream); 
						uint field = key.Field; 
						if (field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						ProtocolParser.SkipKey(stream, key); 
						continue; 
					} 
				} 
			} 
			if (stream.Position != limit) 
				throw new global::System.InvalidOperationException("Read past max limit"); 
			return instance; 
		} 
		
		/// <summary>
		/// Both fields are always written, even if never set. A fresh instance encodes as 08 00 10
		/// 00, four bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			stream.WriteByte(8); 
			ProtocolParser.WriteUInt64(stream, instance.ownerGuid); 
			stream.WriteByte(16); 
			// Casting a negative int to ulong sign-extends it. So -1 becomes 0xFFFFFFFFFFFFFFFF
			// and takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode); 
		} 
		
		public static byte[] SerializeToBytes(GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			using (MemoryStream stream = new MemoryStream()) 
			{ 
				Serialize(stream, instance); 
				return stream.ToArray(); 
			} 
		} 
		
		public static void SerializeLengthDelimited(Stream stream, GC_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// The body is encoded fully first so its exact length is known. A four-byte body gets
			// the single prefix byte 04.
			byte[] data = SerializeToBytes(instance); 
			ProtocolParser.WriteUInt32(stream, (uint)data.Length); 
			stream.Write(data, 0, data.Length); 
		}
	
		public bool has_ownerGuid
		{
			get{ return m_isHave_ownerGuid;}
		}		public ulong ownerGuid
		{
			get{ return m_ownerGuid;}
			// Any assignment, including 0, marks the field present. The has_ flag therefore tells
			// a field that was received as zero from one that never arrived.
			set{ 
				m_ownerGuid = value;
				m_isHave_ownerGuid = true;
			}
		}	
		public bool has_requesterSignCode
		{
			get{ return m_isHave_requesterSignCode;}
		}		public int requesterSignCode
		{
			get{ return m_requesterSignCode;}
			set{ 
				m_requesterSignCode = value;
				m_isHave_requesterSignCode = true;
			}
		}	
	}
	
}
