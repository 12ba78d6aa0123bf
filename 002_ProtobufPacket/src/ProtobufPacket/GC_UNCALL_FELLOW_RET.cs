/*
 * Protobuf encoding of a two-field message: an unsigned 64-bit guid as field 1 and a bool success
 * as field 2, both varints. Static decoders read keys in a loop that ends at end of stream, at an
 * offset given by a varint prefix, or after a length the caller passes, and they set fields
 * through properties that also raise has_guid and has_success. Serialize and its byte and
 * length-prefixed wrappers always write both fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_UNCALL_FELLOW_RET
	{
		bool m_isHave_guid;
				private ulong m_guid;
			
		/// <summary>
		/// Lets a reader tell a decoded or assigned false apart from a success field that never
		/// arrived, since only the setter sets it.
		/// </summary>
		bool m_isHave_success;
				private bool m_success;
					
		public GC_UNCALL_FELLOW_RET()
		{
		}
		
		public static GC_UNCALL_FELLOW_RET Deserialize(Stream stream)
		{
			GC_UNCALL_FELLOW_RET instance = new GC_UNCALL_FELLOW_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UNCALL_FELLOW_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_UNCALL_FELLOW_RET instance = new GC_UNCALL_FELLOW_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_UNCALL_FELLOW_RET DeserializeLength(Stream stream, int length)
		{
			GC_UNCALL_FELLOW_RET instance = new GC_UNCALL_FELLOW_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_UNCALL_FELLOW_RET Deserialize(byte[] buffer)
		{
			GC_UNCALL_FELLOW_RET instance = new GC_UNCALL_FELLOW_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_UNCALL_FELLOW_RET Deserialize(byte[] buffer, GC_UNCALL_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes everything until ReadByte reports end of stream. Fields absent from the bytes
		/// keep whatever the passed instance already held.
		/// </summary>
		public static GC_UNCALL_FELLOW_RET Deserialize(Stream stream, GC_UNCALL_FELLOW_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// 8 selects field 1 and 16 selects field 2, both varint keys of one byte. Anything
				// else is decoded as a key, rejected if its field number is 0, and otherwise
				// skipped.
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
				}
			}
			
		
			return instance;
		}
		
		public static GC_UNCALL_FELLOW_RET DeserializeLengthDelimited(Stream stream, GC_UNCALL_FELLOW_RET instance)
		{
			// The length prefix is relative, so it is added to Position to get the absolute offset
			// where this message ends.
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
				}
			}
			
			// Position can only exceed the end offset when a field ran across it, and that case is
			// turned into an exception.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static GC_UNCALL_FELLOW_RET DeserializeLength(Stream stream, int length, GC_UNCALL_FELLOW_RET instance)
		{
			// Same loop as above, bounded by the caller's length instead of a prefix read from the
			// stream.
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
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// Writes key 8 with the guid, then key 16 with success. A default instance becomes 08 00
		/// 10 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_UNCALL_FELLOW_RET instance)
		{
					stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
					stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.success);
		}
		
		public static byte[] SerializeToBytes(GC_UNCALL_FELLOW_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is encoded first so its size is known, then written after a varint length. For
		/// guid 1 and success true, the output is 04 08 01 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UNCALL_FELLOW_RET instance)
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
		
	}
}
