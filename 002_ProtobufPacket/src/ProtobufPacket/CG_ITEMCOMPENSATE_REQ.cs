/*
 * Converts an empty request message between protocol buffer bytes and an object, through the
 * SilentOrbit ProtocolParser. The public Deserialize, DeserializeLengthDelimited and
 * DeserializeLength entry points create an instance and hand it to the matching loop. Each loop
 * validates and skips whatever keys it finds, then returns the instance untouched. On the write
 * side, Serialize emits nothing; SerializeToBytes and SerializeLengthDelimited build on it, so the
 * framed form is just a zero length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ITEMCOMPENSATE_REQ
	{


		public CG_ITEMCOMPENSATE_REQ()
		{
		}

		public static CG_ITEMCOMPENSATE_REQ Deserialize(Stream stream)
		{
			CG_ITEMCOMPENSATE_REQ instance = new CG_ITEMCOMPENSATE_REQ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ITEMCOMPENSATE_REQ DeserializeLengthDelimited(Stream stream)
		{
			CG_ITEMCOMPENSATE_REQ instance = new CG_ITEMCOMPENSATE_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Takes the body length from the caller instead of the stream, for when the prefix has
		/// already been read elsewhere.
		/// </summary>
		public static CG_ITEMCOMPENSATE_REQ DeserializeLength(Stream stream, int length)
		{
			CG_ITEMCOMPENSATE_REQ instance = new CG_ITEMCOMPENSATE_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ITEMCOMPENSATE_REQ Deserialize(byte[] buffer)
		{
			CG_ITEMCOMPENSATE_REQ instance = new CG_ITEMCOMPENSATE_REQ();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ITEMCOMPENSATE_REQ Deserialize(byte[] buffer, CG_ITEMCOMPENSATE_REQ instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ITEMCOMPENSATE_REQ Deserialize(Stream stream, CG_ITEMCOMPENSATE_REQ instance)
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

		public static CG_ITEMCOMPENSATE_REQ DeserializeLengthDelimited(Stream stream, CG_ITEMCOMPENSATE_REQ instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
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

		public static CG_ITEMCOMPENSATE_REQ DeserializeLength(Stream stream, int length, CG_ITEMCOMPENSATE_REQ instance)
		{
			// endPosition is the current position plus length. With length 0 the first check finds
			// Position equal to endPosition and the loop exits without reading a byte.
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
				// Running out of data before endPosition is an error here. The unbounded
				// Deserialize instead treats end of stream as the normal finish.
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
		
		public static void Serialize(Stream stream, CG_ITEMCOMPENSATE_REQ instance)
		{
		}

		public static byte[] SerializeToBytes(CG_ITEMCOMPENSATE_REQ instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ITEMCOMPENSATE_REQ instance)
		{
			// The body is built in memory first so its byte count is known before the prefix is
			// written; for this type that count is always 0.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
