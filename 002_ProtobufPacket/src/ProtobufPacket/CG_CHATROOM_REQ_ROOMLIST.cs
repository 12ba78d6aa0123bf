/*
 * Reads and writes a message that has no fields. Every reader walks the wire keys and skips each
 * one, and the writer emits no body. The static Deserialize overloads create or fill an instance,
 * then run one of three loops. The loops differ only in where they stop: at the end of the stream,
 * at an end set by a length prefix read from the stream, or after a byte count the caller gives.
 * SerializeLengthDelimited calls SerializeToBytes, which calls Serialize, so an empty body goes
 * out as a lone zero length prefix.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CHATROOM_REQ_ROOMLIST
	{
	
		public CG_CHATROOM_REQ_ROOMLIST()
		{
		}

		/// <summary>
		/// Reads until the stream ends, so it consumes everything after the current position. Use
		/// the length-delimited form when other messages follow in the same stream.
		/// </summary>
		public static CG_CHATROOM_REQ_ROOMLIST Deserialize(Stream stream)
		{
			CG_CHATROOM_REQ_ROOMLIST instance = new CG_CHATROOM_REQ_ROOMLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ROOMLIST DeserializeLengthDelimited(Stream stream)
		{
			CG_CHATROOM_REQ_ROOMLIST instance = new CG_CHATROOM_REQ_ROOMLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CHATROOM_REQ_ROOMLIST DeserializeLength(Stream stream, int length)
		{
			CG_CHATROOM_REQ_ROOMLIST instance = new CG_CHATROOM_REQ_ROOMLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ROOMLIST Deserialize(byte[] buffer)
		{
			CG_CHATROOM_REQ_ROOMLIST instance = new CG_CHATROOM_REQ_ROOMLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CHATROOM_REQ_ROOMLIST Deserialize(byte[] buffer, CG_CHATROOM_REQ_ROOMLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_CHATROOM_REQ_ROOMLIST Deserialize(Stream stream, CG_CHATROOM_REQ_ROOMLIST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// No field is defined, so each key is decoded only to learn its wire type and then
				// skipped. Field number 0 is never valid in protobuf, so seeing it means the
				// reader is out of step with the data.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ROOMLIST DeserializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_ROOMLIST instance)
		{
			// The prefix is a varint byte count. Adding the position just after it gives the
			// absolute end: a prefix of 3 read ending at position 1 gives an end of 4.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ROOMLIST DeserializeLength(Stream stream, int length, CG_CHATROOM_REQ_ROOMLIST instance)
		{
			// Needs a stream that reports Position. Reading stops exactly at the limit, and a
			// skipped field whose payload runs past the limit makes the next check throw.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static void Serialize(Stream stream, CG_CHATROOM_REQ_ROOMLIST instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_CHATROOM_REQ_ROOMLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_ROOMLIST instance)
		{
			// With no fields the buffer is empty, so this writes only the one-byte varint 0
			// prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}

#endregion
