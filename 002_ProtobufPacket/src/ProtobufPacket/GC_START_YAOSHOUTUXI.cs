/*
 * Represents a protobuf message with no fields: every decoder only skips the fields it meets, and
 * the encoder writes nothing. The Deserialize overloads still follow the usual framings, reading
 * to end of stream, to a varint length prefix or to a byte count the caller gives, so the message
 * can sit inside a larger stream.
 */
namespace ProtobufPacket
{
	using pro = global::SilentOrbit.ProtocolBuffers;
	using System;
	using System.IO;

	[global::System.Serializable]
	
	public class GC_START_YAOSHOUTUXI
	{
		public GC_START_YAOSHOUTUXI() {}
		/// <summary>
		/// Each overload builds a new instance; since there are no fields, the result carries no
		/// data whatever the input is.
		/// </summary>
		public static GC_START_YAOSHOUTUXI Deserialize(Stream stream) { var instance=new GC_START_YAOSHOUTUXI(); Deserialize(stream, instance); return instance; }
		public static GC_START_YAOSHOUTUXI DeserializeLengthDelimited(Stream stream) { var instance=new GC_START_YAOSHOUTUXI(); DeserializeLengthDelimited(stream, instance); return instance; }
		public static GC_START_YAOSHOUTUXI DeserializeLength(Stream stream, int length) { var instance=new GC_START_YAOSHOUTUXI(); DeserializeLength(stream, length, instance); return instance; }
		public static GC_START_YAOSHOUTUXI Deserialize(byte[] buffer) { var instance=new GC_START_YAOSHOUTUXI(); using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GC_START_YAOSHOUTUXI Deserialize(byte[] buffer, GC_START_YAOSHOUTUXI instance) { using(var ms=new MemoryStream(buffer)) Deserialize(ms, instance); return instance; }
		public static GC_START_YAOSHOUTUXI Deserialize(Stream stream, GC_START_YAOSHOUTUXI instance)
		{
			while(true)
			{
				// Reads until end-of-stream, so all remaining bytes are treated as this message
				// and thrown away field by field.
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					break;
				switch(keyByte)
				{
					default:
						// Every key goes through ReadKey and SkipKey, which use the wire type to
						// skip the payload; field number 0 throws.
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		public static GC_START_YAOSHOUTUXI DeserializeLengthDelimited(Stream stream, GC_START_YAOSHOUTUXI instance)
		{long limit = pro::ProtocolParser.ReadUInt32(stream) + stream.Position;
			while(true)
			{
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}		
		public static GC_START_YAOSHOUTUXI DeserializeLength(Stream stream, int length, GC_START_YAOSHOUTUXI instance)
		{long limit = stream.Position + length;
			while(true)
			{
				// Bytes past limit are not touched, so any data after this message stays in the
				// stream for the next reader.
				if (stream.Position >= limit) { if (stream.Position == limit) break; else throw new System.InvalidOperationException("Read past max limit"); }
				int keyByte=stream.ReadByte();
				if (keyByte==-1)
					throw new global::System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
						pro::Key key = pro::ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field; if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						pro::ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		return instance;
		}
		/// <summary>
		/// With no fields nothing is written, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, GC_START_YAOSHOUTUXI instance)
		{
		}
		
		public static byte[] SerializeToBytes(GC_START_YAOSHOUTUXI instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_START_YAOSHOUTUXI instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// For the empty body this writes the single varint byte 0 and then no body bytes.
			pro::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
