/*
 * Carries a message with no fields of its own over the Protocol Buffers wire format, using the
 * ProtocolParser helpers for keys and varints. Every Deserialize overload ends in one of two
 * loops. The plain loop reads keys until the stream ends. The length-bounded loop stops at an
 * exact byte position. Both skip every field they meet. Serializing writes no bytes, so the
 * length-delimited form is a lone varint zero.
 */
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_FINISH_FORREFINE 
	{
		

		
		
		public CG_FINISH_FORREFINE() {}
		

		
		
		/// <summary>
		/// Reads to the end of the stream, so the stream must hold only this message; any bytes
		/// after it are treated as more fields and skipped.
		/// </summary>
		public static CG_FINISH_FORREFINE Deserialize(global::System.IO.Stream stream)
		{
			CG_FINISH_FORREFINE instance = new CG_FINISH_FORREFINE();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static CG_FINISH_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FINISH_FORREFINE instance = new CG_FINISH_FORREFINE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_FINISH_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FINISH_FORREFINE instance = new CG_FINISH_FORREFINE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		

		/// <summary>
		/// The MemoryStream is disposed once parsing ends, and a null buffer fails in the
		/// MemoryStream constructor before any parsing.
		/// </summary>
		public static CG_FINISH_FORREFINE Deserialize(byte[] buffer)
		{
			CG_FINISH_FORREFINE instance = new CG_FINISH_FORREFINE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static CG_FINISH_FORREFINE Deserialize(byte[] buffer, CG_FINISH_FORREFINE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		/// <summary>
		/// End of stream at a key boundary is the normal exit, so a stream that is empty from the
		/// start hands the instance back unchanged.
		/// </summary>
		public static CG_FINISH_FORREFINE Deserialize(global::System.IO.Stream stream, CG_FINISH_FORREFINE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					
					
					
					default:
						// ReadKey takes the byte already read and pulls any further varint bytes,
						// since keys for field numbers above 15 need more than one byte; SkipKey
						// then skips the value according to its wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static CG_FINISH_FORREFINE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FINISH_FORREFINE instance)
		{
			// The prefix is a varint byte count read before the body; DeserializeLength then
			// parses exactly that many bytes.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		
		public static CG_FINISH_FORREFINE DeserializeLength(global::System.IO.Stream stream, int length, CG_FINISH_FORREFINE instance)
		{
			// Position is read here and in the loop, so the stream must support seeking or the
			// property throws.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit is the only normal exit; a skipped value that runs
				// past it throws instead of eating into whatever follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, reaching the stream end before the limit is an error
				// here, since the prefix promised more bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					
					
					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		

	
		/// <summary>
		/// There are no fields, so nothing is written and SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FINISH_FORREFINE instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_FINISH_FORREFINE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FINISH_FORREFINE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// Example: the body is 0 bytes, so the prefix is the single varint byte 0 and nothing
			// follows it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	
}
