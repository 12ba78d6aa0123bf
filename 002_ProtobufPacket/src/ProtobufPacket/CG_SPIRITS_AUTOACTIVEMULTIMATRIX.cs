/*
 * Encodes and decodes a protocol buffer message that declares no fields, built on SilentOrbit
 * ProtocolParser. Decoding has three bounded or unbounded loops shared by the overloads. Each loop
 * checks every key for field 0 and otherwise skips it with SkipKey, so unknown data is tolerated
 * but nothing is stored. Encoding writes an empty body; the length-delimited writer still emits
 * the varint size so the message can sit among others in one stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_SPIRITS_AUTOACTIVEMULTIMATRIX
	{


		public CG_SPIRITS_AUTOACTIVEMULTIMATRIX()
		{
		}

		/// <summary>
		/// Consumes the rest of the stream as one message. Use the length-delimited form when
		/// several messages share a stream.
		/// </summary>
		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX Deserialize(Stream stream)
		{
			CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance = new CG_SPIRITS_AUTOACTIVEMULTIMATRIX();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX DeserializeLengthDelimited(Stream stream)
		{
			CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance = new CG_SPIRITS_AUTOACTIVEMULTIMATRIX();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX DeserializeLength(Stream stream, int length)
		{
			CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance = new CG_SPIRITS_AUTOACTIVEMULTIMATRIX();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX Deserialize(byte[] buffer)
		{
			CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance = new CG_SPIRITS_AUTOACTIVEMULTIMATRIX();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one. Since the type has no fields, the
		/// instance is returned exactly as passed.
		/// </summary>
		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX Deserialize(byte[] buffer, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX Deserialize(Stream stream, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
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

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX DeserializeLengthDelimited(Stream stream, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
		{
			// Example: a prefix byte 0x00 gives length 0, so limit equals the position just after
			// the prefix and the loop ends on its first check.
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

		public static CG_SPIRITS_AUTOACTIVEMULTIMATRIX DeserializeLength(Stream stream, int length, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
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
		
		/// <summary>
		/// A message with no fields encodes to zero bytes, which every read loop accepts as a
		/// valid, complete message.
		/// </summary>
		public static void Serialize(Stream stream, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
		{
		}

		public static byte[] SerializeToBytes(CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_SPIRITS_AUTOACTIVEMULTIMATRIX instance)
		{
			// The prefix is written with WriteUInt32 as a varint of the body size, which the
			// DeserializeLengthDelimited overloads read back to set their limit.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
