/*
 * Reads and writes a message type that has no fields, using the SilentOrbit protocol buffer
 * parser. Every Deserialize overload creates or takes an instance and runs one of three read
 * loops. Each loop reads field keys and skips their values, so the instance comes back unchanged.
 * The loops differ only in where reading stops: at the end of the stream, at a length prefix read
 * from the stream, or at a length the caller passes. Serialize writes no bytes, so
 * SerializeToBytes yields an empty array and SerializeLengthDelimited writes only a zero length
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ASKENEMYMEMINFO
	{


		public CG_ASKENEMYMEMINFO()
		{
		}

		public static CG_ASKENEMYMEMINFO Deserialize(Stream stream)
		{
			CG_ASKENEMYMEMINFO instance = new CG_ASKENEMYMEMINFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASKENEMYMEMINFO DeserializeLengthDelimited(Stream stream)
		{
			CG_ASKENEMYMEMINFO instance = new CG_ASKENEMYMEMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASKENEMYMEMINFO DeserializeLength(Stream stream, int length)
		{
			CG_ASKENEMYMEMINFO instance = new CG_ASKENEMYMEMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASKENEMYMEMINFO Deserialize(byte[] buffer)
		{
			CG_ASKENEMYMEMINFO instance = new CG_ASKENEMYMEMINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASKENEMYMEMINFO Deserialize(byte[] buffer, CG_ASKENEMYMEMINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end exactly where the message ends.
		/// Any bytes after the message are consumed and skipped as if they were fields. A key with
		/// field number 0 is rejected because protobuf field numbers start at 1.
		/// </summary>
		public static CG_ASKENEMYMEMINFO Deserialize(Stream stream, CG_ASKENEMYMEMINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;		
		}

		public static CG_ASKENEMYMEMINFO DeserializeLengthDelimited(Stream stream, CG_ASKENEMYMEMINFO instance)
		{
			// The length prefix is a varint read before the body. limit is the absolute stream
			// position where the body ends, so the stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Landing past limit means a skipped value ran beyond the declared body
					// length, and that is thrown as an error rather than accepted.
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ASKENEMYMEMINFO DeserializeLength(Stream stream, int length, CG_ASKENEMYMEMINFO instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if(stream.Position >= endPosition)
				{
					if(stream.Position == endPosition)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);

				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;		
		}
		
		public static void Serialize(Stream stream, CG_ASKENEMYMEMINFO instance)
		{
		}

		public static byte[] SerializeToBytes(CG_ASKENEMYMEMINFO instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASKENEMYMEMINFO instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
