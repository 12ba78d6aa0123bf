/*
 * Protobuf form of a message with a single unsigned 64-bit guid in field 1. Each static decoder
 * either creates an instance or refills one it is passed, and each stops by one of three rules:
 * end of stream, a varint length prefix, or an explicit length. Serialize always writes field 1,
 * and setting guid raises has_guid.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_UNCALL_FELLOW
	{
		/// <summary>
		/// Tracks whether guid was ever set on this object. Nothing in the class clears it.
		/// </summary>
		bool m_isHave_guid;
				private ulong m_guid;
					
		public CG_UNCALL_FELLOW()
		{
		}
		
		public static CG_UNCALL_FELLOW Deserialize(Stream stream)
		{
			CG_UNCALL_FELLOW instance = new CG_UNCALL_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_UNCALL_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			CG_UNCALL_FELLOW instance = new CG_UNCALL_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_UNCALL_FELLOW DeserializeLength(Stream stream, int length)
		{
			CG_UNCALL_FELLOW instance = new CG_UNCALL_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_UNCALL_FELLOW Deserialize(byte[] buffer)
		{
			CG_UNCALL_FELLOW instance = new CG_UNCALL_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_UNCALL_FELLOW Deserialize(byte[] buffer, CG_UNCALL_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the stream up to its end. A second field 1 in the same bytes replaces the first
		/// value, and fields other than field 1 are skipped.
		/// </summary>
		public static CG_UNCALL_FELLOW Deserialize(Stream stream, CG_UNCALL_FELLOW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// A one-byte key of 8 is field 1 as a varint. Every other key goes through
				// ReadKey, which decodes the full varint key, and SkipKey then discards that field
				// according to its wire type.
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
				}
			}
			
		
			return instance;
		}
		
		public static CG_UNCALL_FELLOW DeserializeLengthDelimited(Stream stream, CG_UNCALL_FELLOW instance)
		{
			// The stored value is the prefix's count of body bytes, and adding Position turns it
			// into the offset where reading must stop.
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
				}
			}
			
			// If a field straddled the prefixed end, Position has passed it and this throws
			// instead of returning a partly read message.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static CG_UNCALL_FELLOW DeserializeLength(Stream stream, int length, CG_UNCALL_FELLOW instance)
		{
			// Works like the prefixed form, except that the length comes from the caller, for
			// example a size already known from an outer frame.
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
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// The output is always key 8 followed by the guid varint, from 2 bytes for small ids up to
		/// 11 bytes for the largest ulong.
		/// </summary>
		public static void Serialize(Stream stream, CG_UNCALL_FELLOW instance)
		{
					stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		
		public static byte[] SerializeToBytes(CG_UNCALL_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// SerializeToBytes runs first, so the length written as a varint prefix is exact. Example:
		/// guid 127 gives body 08 7F and prefix 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_UNCALL_FELLOW instance)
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
		
	}
}
