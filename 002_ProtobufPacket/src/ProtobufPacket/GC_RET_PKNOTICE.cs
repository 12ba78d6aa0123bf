/*
 * Handles a protocol buffers message that has no fields: every decoder reads and discards whatever
 * keys and values arrive, and Serialize writes nothing. As in GC_MERCENARY_EMPLOYLIST, the wrapper
 * overloads create an instance or a MemoryStream and call one of three loops. The loops differ
 * only in how the end is found: end of stream, a varint length prefix, or a length given by the
 * caller.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_PKNOTICE 
	{

	
		public GC_RET_PKNOTICE()
		{
		}

		public static GC_RET_PKNOTICE Deserialize(Stream stream)
		{
			GC_RET_PKNOTICE instance = new GC_RET_PKNOTICE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_PKNOTICE DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_PKNOTICE instance = new GC_RET_PKNOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_PKNOTICE DeserializeLength(Stream stream, int length)
		{
			GC_RET_PKNOTICE instance = new GC_RET_PKNOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_PKNOTICE Deserialize(byte[] buffer)
		{
			GC_RET_PKNOTICE instance = new GC_RET_PKNOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_PKNOTICE Deserialize(byte[] buffer, GC_RET_PKNOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields, every key goes to the default branch and its value is skipped, so
		/// any well-formed input yields the same empty instance; a zero field number still throws.
		/// </summary>
		public static GC_RET_PKNOTICE Deserialize(Stream stream, GC_RET_PKNOTICE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Consumes the length prefix and then exactly that many bytes, checking that the last
		/// skipped value did not run past them; a prefix of 0 reads nothing further.
		/// </summary>
		public static GC_RET_PKNOTICE DeserializeLengthDelimited(Stream stream, GC_RET_PKNOTICE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
			
		/// <summary>
		/// Skips exactly length bytes of fields from the current position, with the same overrun
		/// check.
		/// </summary>
		public static GC_RET_PKNOTICE DeserializeLength(Stream stream, int length, GC_RET_PKNOTICE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// There is nothing to write, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_PKNOTICE instance)
		{
		}

		public static byte[] SerializeToBytes(GC_RET_PKNOTICE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// With an empty body this writes the single byte 0, the varint for a zero length, which
		/// DeserializeLengthDelimited reads back as an empty block.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RET_PKNOTICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
