/*
 * Protobuf encoding of a three-field message: a 64-bit guid in field 1, a bool success in field 2
 * and an int objid in field 3, each in varint form. The decode overloads share one key switch and
 * differ only in their stopping rule: end of stream, a varint length prefix, or a given length.
 * Each decoded field is stored through its property, which sets the matching has_ flag. Serialize
 * writes all three fields in field order whatever the flags hold.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_CALL_FELLOW_RET
	{
		/// <summary>
		/// Each has_ flag is set only by its own setter, so after decoding it shows which of the
		/// three fields appeared in the bytes.
		/// </summary>
		bool m_isHave_guid;
				private ulong m_guid;
			
		bool m_isHave_success;
				private bool m_success;
			
		bool m_isHave_objid;
				private int m_objid;
					
		public GC_CALL_FELLOW_RET()
		{
		}
		
		public static GC_CALL_FELLOW_RET Deserialize(Stream stream)
		{
			GC_CALL_FELLOW_RET instance = new GC_CALL_FELLOW_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CALL_FELLOW_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_CALL_FELLOW_RET instance = new GC_CALL_FELLOW_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET DeserializeLength(Stream stream, int length)
		{
			GC_CALL_FELLOW_RET instance = new GC_CALL_FELLOW_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET Deserialize(byte[] buffer)
		{
			GC_CALL_FELLOW_RET instance = new GC_CALL_FELLOW_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET Deserialize(byte[] buffer, GC_CALL_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET Deserialize(Stream stream, GC_CALL_FELLOW_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Single-byte keys are (field << 3) | 0, so 8, 16 and 24 are fields 1, 2 and 3 as
				// varints. Fields may arrive in any order, and unknown fields are skipped.
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.guid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.success = (bool)(ProtocolParser.ReadBool(stream));
						continue;
					case 24:
						// objid is read as a 64-bit varint and cast to int, which keeps the low 32
						// bits. Ten bytes encoding 2^64 - 1 therefore decode to -1, the value
						// Serialize produced from it.
						instance.objid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
		
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET DeserializeLengthDelimited(Stream stream, GC_CALL_FELLOW_RET instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.guid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.success = (bool)(ProtocolParser.ReadBool(stream));
						continue;
					case 24:
						instance.objid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			// Fires only when the final field ends beyond the prefixed end offset, and guards
			// against reading into the bytes of the next message.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static GC_CALL_FELLOW_RET DeserializeLength(Stream stream, int length, GC_CALL_FELLOW_RET instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.guid = (UInt64)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.success = (bool)(ProtocolParser.ReadBool(stream));
						continue;
					case 24:
						instance.objid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_CALL_FELLOW_RET instance)
		{
					// A default instance still serializes as 08 00 10 00 18 00, because none of
					// the has_ flags are consulted.
					stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
					stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.success);
					stream.WriteByte(24);
			// The int is widened to UInt64, so a negative objid sign-extends. For example, -1
			// becomes 2^64 - 1 and takes 10 varint bytes, while 5 takes one.
			ProtocolParser.WriteUInt64(stream, (UInt64)instance.objid);
		}
		
		public static byte[] SerializeToBytes(GC_CALL_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized to memory so its exact size can go first as a varint. For guid 1,
		/// success true and objid 2, the body is 08 01 10 01 18 02 and the prefix is 06.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CALL_FELLOW_RET instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
			  
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}
		public ulong guid
		{
			get
			{
				return m_guid;
			}
			set
			{
				m_guid = value;
				m_isHave_guid = true;
				
			}
		}
		
			
		public bool has_success
		{
			get{ return m_isHave_success; }
		}
		public bool success
		{
			get
			{
				return m_success;
			}
			set
			{
				m_success = value;
				m_isHave_success = true;
				
			}
		}
		
			
		public bool has_objid
		{
			get{ return m_isHave_objid; }
		}
		public int objid
		{
			get
			{
				return m_objid;
			}
			set
			{
				m_objid = value;
				m_isHave_objid = true;
				
			}
		}
		
	}
}
