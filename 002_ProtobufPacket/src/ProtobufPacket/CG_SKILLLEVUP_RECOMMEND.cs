/*
 * Converts a protocol buffers message with no fields to and from bytes through the
 * SilentOrbit.ProtocolBuffers parser. The convenience overloads create a new instance and delegate
 * to the instance-filling Deserialize, DeserializeLengthDelimited or DeserializeLength. The
 * unbounded loop reads until end of stream, while the bounded loop stops at a computed byte
 * offset. Every key that is read is skipped, since the switch has only a default case. Serialize
 * writes nothing, and the byte-array and length-prefixed writers are built on top of it.
 */
using System;
using System.IO;
/// <summary>
///  CG_SKILLLEVUP_RECOMMEND
/// </summary>
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_SKILLLEVUP_RECOMMEND {
		public CG_SKILLLEVUP_RECOMMEND() {
		}
		
		public static CG_SKILLLEVUP_RECOMMEND Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance = new ProtobufPacket.CG_SKILLLEVUP_RECOMMEND();
			CG_SKILLLEVUP_RECOMMEND.Deserialize(stream, instance);
			return instance;
		}
		public static CG_SKILLLEVUP_RECOMMEND DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance = new ProtobufPacket.CG_SKILLLEVUP_RECOMMEND();
			CG_SKILLLEVUP_RECOMMEND.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_SKILLLEVUP_RECOMMEND DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance = new ProtobufPacket.CG_SKILLLEVUP_RECOMMEND();
			CG_SKILLLEVUP_RECOMMEND.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole array is treated as one message: parsing stops where the MemoryStream ends.
		/// </summary>
		public static CG_SKILLLEVUP_RECOMMEND Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance = new ProtobufPacket.CG_SKILLLEVUP_RECOMMEND();
			using (var ms = new MemoryStream(buffer))
				CG_SKILLLEVUP_RECOMMEND.Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.CG_SKILLLEVUP_RECOMMEND Deserialize(byte[] buffer, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				return ProtobufPacket.CG_SKILLLEVUP_RECOMMEND.Deserialize(ms, instance);
		}
		/// <summary>
		/// The loop ends only when the stream is exhausted, so the stream must contain nothing
		/// after this message.
		/// </summary>
		public static ProtobufPacket.CG_SKILLLEVUP_RECOMMEND Deserialize(System.IO.Stream stream, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// A -1 from ReadByte is end of stream, which ends parsing normally in this
				// overload.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						{
							
							// ReadKey is given the byte already consumed so that it can finish
							// reading a multi-byte key varint.
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							// A field number of 0 is never valid in protocol buffers, so reading
							// one means the stream is out of step.
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							// The skipped value's size comes from the key's wire type; without
							// this, the next loop pass would read value bytes as a key.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.CG_SKILLLEVUP_RECOMMEND DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			// The length is read as a uint varint and then narrowed to int before it is passed on.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static ProtobufPacket.CG_SKILLLEVUP_RECOMMEND DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			// The limit is absolute: a stream at position 10 with length 4 gives a limit of 14.
			// Querying Position needs a stream that supports it.
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping at the limit exactly ends the message. Being past it means a skipped
				// value crossed the boundary, and that throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Reaching end of stream before the declared length is used up is treated as an
				// error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						{
							
							SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if(field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							continue;
						}
						
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// With no fields there is nothing to write, so the output of SerializeToBytes is empty.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
		}
		public static byte[] SerializeToBytes(ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.CG_SKILLLEVUP_RECOMMEND.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_SKILLLEVUP_RECOMMEND instance)
		{
			byte[] buffer = ProtobufPacket.CG_SKILLLEVUP_RECOMMEND.SerializeToBytes(instance);
			// An empty body makes the prefix the single varint byte 0, and no body bytes follow.
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
