/*
 * Reads and writes a protocol-buffers message with three varint fields: field 1 is the unsigned
 * 64-bit ownerGuid, and fields 2 and 3 are the 32-bit ints requesterSignCode and isConfirm. Each
 * Deserialize overload either creates an instance or fills one passed in, then runs a read loop.
 * The three loops differ only in where they stop: at end of stream, after a varint length prefix,
 * or after a byte count the caller gives. Decoding assigns through the property setters, so every
 * field read also sets its has_ flag. Serialize writes every field whether or not its flag is set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{   
	[global::System.Serializable]
	public class CG_CHUANGONG_COMMITMISSION_CONFIRM 
	{
		public CG_CHUANGONG_COMMITMISSION_CONFIRM() {
		}
		private bool m_isHave_ownerGuid;
		private ulong m_ownerGuid;
		private bool m_isHave_requesterSignCode;
		private int m_requesterSignCode;
		private bool m_isHave_isConfirm;
		private int m_isConfirm;
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(Stream stream) {
			CG_CHUANGONG_COMMITMISSION_CONFIRM cG_CHUANGONG_COMMITMISSION_CONFIRM = new CG_CHUANGONG_COMMITMISSION_CONFIRM(); 
			Deserialize(stream, cG_CHUANGONG_COMMITMISSION_CONFIRM); 
			return cG_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLengthDelimited(Stream stream) 
		{ 
			CG_CHUANGONG_COMMITMISSION_CONFIRM cG_CHUANGONG_COMMITMISSION_CONFIRM = new CG_CHUANGONG_COMMITMISSION_CONFIRM(); 
			DeserializeLengthDelimited(stream, cG_CHUANGONG_COMMITMISSION_CONFIRM); 
			return cG_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLength(Stream stream, int length) 
		{ 
			CG_CHUANGONG_COMMITMISSION_CONFIRM cG_CHUANGONG_COMMITMISSION_CONFIRM = new CG_CHUANGONG_COMMITMISSION_CONFIRM(); 
			DeserializeLength(stream, length, cG_CHUANGONG_COMMITMISSION_CONFIRM); 
			return cG_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(byte[] buffer) 
		{ 
			CG_CHUANGONG_COMMITMISSION_CONFIRM cG_CHUANGONG_COMMITMISSION_CONFIRM = new CG_CHUANGONG_COMMITMISSION_CONFIRM(); 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, cG_CHUANGONG_COMMITMISSION_CONFIRM); 
			return cG_CHUANGONG_COMMITMISSION_CONFIRM; 
		} 
		
		/// <summary>
		/// Decodes into an existing instance instead of a new one. Fields absent from the buffer
		/// keep the values and has_ flags the instance already had, so the buffer is merged over
		/// that state.
		/// </summary>
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(byte[] buffer, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, instance); 
			return instance; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM Deserialize(Stream stream, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			while (true) 
			{ 
				int num = stream.ReadByte(); 
				if (num == -1) 
					break; 
				switch (num) 
				{ 
					// A protobuf key is the field number shifted left three bits, ORed with the
					// wire type. So 8 is field 1 as a varint, and 16 and 24 are fields 2 and 3. If
					// a field appears twice, the later value overwrites the earlier one.
					case 8: { 
						instance.ownerGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						// The varint is read as 64 bits. In an unchecked context the int cast
						// keeps only the low 32 bits, so a negative value written by Serialize
						// reads back as the same negative int.
						instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 24: { 
						instance.isConfirm = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					default: { 
						// Any other byte is taken as the first byte of a key that may run over
						// several bytes. SkipKey then discards that field's value by its wire
						// type, so unknown fields are passed over.
						Key key = ProtocolParser.ReadKey((byte)num, stream); 
						uint field = key.Field; 
						// Protobuf never uses field number 0, so a zero key means the stream is
						// misaligned or corrupt.
						if (field == 0) 
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						ProtocolParser.SkipKey(stream, key); 
						continue; 
					} 
				} 
			} 
			return instance; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLengthDelimited(Stream stream, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// The varint length prefix plus the current Position gives an absolute end offset, so
			// the stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream); 
			length += stream.Position; 
			while (stream.Position < length) 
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
					case 24: { 
						instance.isConfirm = (int)ProtocolParser.ReadUInt64(stream); 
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
			// A field that starts before the end offset but whose value runs past it leaves
			// Position beyond the offset, and that case is rejected here.
			if (stream.Position != length) 
				throw new global::System.InvalidOperationException("Read past max limit"); 
			return instance; 
		} 
		
		public static CG_CHUANGONG_COMMITMISSION_CONFIRM DeserializeLength(Stream stream, int length, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// The limit is measured from the current Position. A length of 0 skips the loop and
			// returns the instance unchanged. A negative length also skips the loop, but then
			// fails the check below.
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
					case 24: { 
						instance.isConfirm = (int)ProtocolParser.ReadUInt64(stream); 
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
		/// Writes all fields in field order and ignores the has_ flags, so unset fields go out as
		/// zero. A fresh instance encodes as the six bytes 08 00 10 00 18 00. With ownerGuid = 300,
		/// the first pair becomes 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			stream.WriteByte(8); 
			ProtocolParser.WriteUInt64(stream, instance.ownerGuid); 
			stream.WriteByte(16); 
			ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode); 
			stream.WriteByte(24); 
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isConfirm); 
		} 
		
		public static byte[] SerializeToBytes(CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			using (MemoryStream stream = new MemoryStream()) 
			{ 
				Serialize(stream, instance); 
				return stream.ToArray(); 
			} 
		} 
		
		public static void SerializeLengthDelimited(Stream stream, CG_CHUANGONG_COMMITMISSION_CONFIRM instance) 
		{ 
			// The body is encoded into its own buffer first, because its byte count has to be
			// written ahead of it. The six-byte default message gets the prefix 06.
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
		public bool has_isConfirm
		{
			get{ return m_isHave_isConfirm;}
		}		public int isConfirm
		{
			get{ return m_isConfirm;}
			set{ 
				m_isConfirm = value;
				m_isHave_isConfirm = true;
			}
		}	
	}
	
}
