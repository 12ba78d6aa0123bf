/*
 * Reads and writes a three-field protocol-buffers message with varint fields: field 1 is the int
 * talismanId, field 2 the unsigned 64-bit talismanGuid, and field 3 the int talismanInheritRet.
 * Convenience overloads create an instance or a MemoryStream and pass it to one of three read
 * loops. These stop at end of stream, after a length prefix read from the stream, or after a byte
 * count the caller gives. Reading sets has_ flags through the setters. Writing ignores them and
 * always emits all three fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{   
	[global::System.Serializable]
	public class GC_TALISMAN_INHERIT_RET 
	{
		public GC_TALISMAN_INHERIT_RET() {
		}
		private bool m_isHave_talismanId;
		private int m_talismanId;
		private bool m_isHave_talismanGuid;
		private ulong m_talismanGuid;
		private bool m_isHave_talismanInheritRet;
		private int m_talismanInheritRet;
		public static GC_TALISMAN_INHERIT_RET Deserialize(Stream stream) {
			GC_TALISMAN_INHERIT_RET gC_TALISMAN_INHERIT_RET = new GC_TALISMAN_INHERIT_RET(); 
			Deserialize(stream, gC_TALISMAN_INHERIT_RET); 
			return gC_TALISMAN_INHERIT_RET; 
		} 
		
		public static GC_TALISMAN_INHERIT_RET DeserializeLengthDelimited(Stream stream) 
		{ 
			GC_TALISMAN_INHERIT_RET gC_TALISMAN_INHERIT_RET = new GC_TALISMAN_INHERIT_RET(); 
			DeserializeLengthDelimited(stream, gC_TALISMAN_INHERIT_RET); 
			return gC_TALISMAN_INHERIT_RET; 
		} 
		
		public static GC_TALISMAN_INHERIT_RET DeserializeLength(Stream stream, int length) 
		{ 
			GC_TALISMAN_INHERIT_RET gC_TALISMAN_INHERIT_RET = new GC_TALISMAN_INHERIT_RET(); 
			DeserializeLength(stream, length, gC_TALISMAN_INHERIT_RET); 
			return gC_TALISMAN_INHERIT_RET; 
		} 
		
		public static GC_TALISMAN_INHERIT_RET Deserialize(byte[] buffer) 
		{ 
			GC_TALISMAN_INHERIT_RET gC_TALISMAN_INHERIT_RET = new GC_TALISMAN_INHERIT_RET(); 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, gC_TALISMAN_INHERIT_RET); 
			return gC_TALISMAN_INHERIT_RET; 
		} 
		
		/// <summary>
		/// Fills the given instance. Fields the buffer lacks keep their earlier values and flags,
		/// and fields it repeats end with the last value read.
		/// </summary>
		public static GC_TALISMAN_INHERIT_RET Deserialize(byte[] buffer, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			using (MemoryStream stream = new MemoryStream(buffer)) 
				Deserialize(stream, instance); 
			return instance; 
		} 
		
		/// <summary>
		/// Reads keys one byte at a time until ReadByte returns -1. So the stream must end where
		/// the message ends.
		/// </summary>
		public static GC_TALISMAN_INHERIT_RET Deserialize(Stream stream, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			while (true) 
			{ 
				int num = stream.ReadByte(); 
				if (num == -1) 
					break; 
				switch (num) 
				{ 
					case 8: { 
						// Tag 8 is (1 << 3) | 0, field 1 as a varint. The 64-bit result is
						// narrowed to int, which keeps its low 32 bits in an unchecked context.
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						// The GUID is kept at its full 64 bits, with no cast, unlike the two int
						// fields.
						instance.talismanGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 24: { 
						instance.talismanInheritRet = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					default: { 
						// For any other byte, ReadKey completes a key that may be several bytes
						// long and SkipKey discards its value. Field 0 is rejected first, because
						// protobuf never assigns it.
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
		
		public static GC_TALISMAN_INHERIT_RET DeserializeLengthDelimited(Stream stream, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			// The length prefix is a varint. Adding Position gives the absolute offset where this
			// message ends.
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
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						instance.talismanGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 24: { 
						instance.talismanInheritRet = (int)ProtocolParser.ReadUInt64(stream); 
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
			// If the last field's value ran past the end offset, Position ends beyond it and the
			// read fails here instead of returning.
			if (stream.Position != length) 
				throw new global::System.InvalidOperationException("Read past max limit"); 
			return instance; 
		} 
		
		public static GC_TALISMAN_INHERIT_RET DeserializeLength(Stream stream, int length, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			// The limit is counted from the current Position. With length 0 nothing is read, and a
			// negative length skips the loop and then throws below.
			long limit = stream.Position + length; 
			while (stream.Position < limit) 
			{ 
				int num = stream.ReadByte(); 
				if (num == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (num) 
				{ 
					case 8: { 
						instance.talismanId = (int)ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 16: { 
						instance.talismanGuid = ProtocolParser.ReadUInt64(stream); 
						continue; 
					} 
					case 24: { 
						instance.talismanInheritRet = (int)ProtocolParser.ReadUInt64(stream); 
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
		/// All three fields are written in order regardless of has_ flags. With talismanId = 5,
		/// talismanGuid = 300 and talismanInheritRet = 0, the bytes are 08 05 10 AC 02 18 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			stream.WriteByte(8); 
			// A negative talismanId is sign-extended by the ulong cast and takes ten varint bytes.
			// Reading it back with the int cast restores the negative value.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanId); 
			stream.WriteByte(16); 
			ProtocolParser.WriteUInt64(stream, instance.talismanGuid); 
			stream.WriteByte(24); 
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanInheritRet); 
		} 
		
		public static byte[] SerializeToBytes(GC_TALISMAN_INHERIT_RET instance) 
		{ 
			using (MemoryStream stream = new MemoryStream()) 
			{ 
				Serialize(stream, instance); 
				return stream.ToArray(); 
			} 
		} 
		
		public static void SerializeLengthDelimited(Stream stream, GC_TALISMAN_INHERIT_RET instance) 
		{ 
			// The message is encoded in full before its length is written. The seven-byte example
			// above would get the prefix 07.
			byte[] data = SerializeToBytes(instance); 
			ProtocolParser.WriteUInt32(stream, (uint)data.Length); 
			stream.Write(data, 0, data.Length); 
		}
	
		public bool has_talismanId
		{
			get{ return m_isHave_talismanId;}
		}		public int talismanId
		{
			get{ return m_talismanId;}
			set{ 
				m_talismanId = value;
				m_isHave_talismanId = true;
			}
		}	
		public bool has_talismanGuid
		{
			get{ return m_isHave_talismanGuid;}
		}		public ulong talismanGuid
		{
			get{ return m_talismanGuid;}
			// Setting the value also marks it present, and the deserializers depend on this to
			// record which fields arrived.
			set{ 
				m_talismanGuid = value;
				m_isHave_talismanGuid = true;
			}
		}	
		public bool has_talismanInheritRet
		{
			get{ return m_isHave_talismanInheritRet;}
		}		public int talismanInheritRet
		{
			get{ return m_talismanInheritRet;}
			set{ 
				m_talismanInheritRet = value;
				m_isHave_talismanInheritRet = true;
			}
		}	
	}
	
}
