/*
 * Reads and writes a protobuf message that carries one unsigned 64-bit guid as field 1 in varint
 * form. The public wrappers either create an instance or fill one they are given; a byte array is
 * wrapped in a MemoryStream, and all of them hand off to one of three key-reading loops. Every
 * decoded value goes through the guid property, which also sets has_guid.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_CALL_FELLOW
	{
		/// <summary>
		/// Becomes true the first time guid is assigned and stays true. Serialize does not read it.
		/// </summary>
		bool m_isHave_guid;
				private ulong m_guid;
					
		public CG_CALL_FELLOW()
		{
		}
		
		public static CG_CALL_FELLOW Deserialize(Stream stream)
		{
			CG_CALL_FELLOW instance = new CG_CALL_FELLOW();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CALL_FELLOW DeserializeLengthDelimited(Stream stream)
		{
			CG_CALL_FELLOW instance = new CG_CALL_FELLOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CALL_FELLOW DeserializeLength(Stream stream, int length)
		{
			CG_CALL_FELLOW instance = new CG_CALL_FELLOW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CALL_FELLOW Deserialize(byte[] buffer)
		{
			CG_CALL_FELLOW instance = new CG_CALL_FELLOW();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CALL_FELLOW Deserialize(byte[] buffer, CG_CALL_FELLOW instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// There is no length bound: everything up to end of stream counts as this message, and an
		/// empty stream returns the instance untouched, with has_guid still false.
		/// </summary>
		public static CG_CALL_FELLOW Deserialize(Stream stream, CG_CALL_FELLOW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Key byte 8 means field 1, varint. Other fields are decoded and skipped so that
				// newer senders can add fields, but a decoded field number of 0 is rejected as
				// corrupt input.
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
		
		public static CG_CALL_FELLOW DeserializeLengthDelimited(Stream stream, CG_CALL_FELLOW instance)
		{
			// The varint prefix plus the current Position gives the offset where the message must
			// end. For example, with prefix 3 read at offset 10, the prefix ends at 11, so the
			// loop stops at 14.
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
			
			// Reached only when the last field ran beyond the prefixed end, which is the case this
			// check reports.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static CG_CALL_FELLOW DeserializeLength(Stream stream, int length, CG_CALL_FELLOW instance)
		{
			// The caller supplies the byte count, so no prefix is consumed, and the same overrun
			// check follows the loop.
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
		/// Emits key 8 and then the varint of guid. A default guid of 0 produces the two bytes 08
		/// 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_CALL_FELLOW instance)
		{
					stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		
		public static byte[] SerializeToBytes(CG_CALL_FELLOW instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a varint and then the body. A guid of 1 yields 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CALL_FELLOW instance)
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
