/*
 * Carries the single unsigned 64-bit itemguid field of a message and converts it to and from
 * protocol buffers bytes with ProtocolParser. Decoding comes in three framings: read to the end of
 * the stream, read a varint length prefix and then that many bytes, or read a length given by the
 * caller. The convenience overloads only allocate an instance or wrap a byte array before calling
 * these. Encoding writes one key byte and one varint, optionally behind a length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[SerializableAttribute]
	public class CG_THROW_ITEM
	{

		/// <summary>
		/// 버리려는 아이템의 유일ID
		/// </summary>
		public bool has_itemguid { get { return this.m_isHave_itemguid; } }
		bool m_isHave_itemguid = false;
		ulong m_itemguid;
		/// <summary>
		/// 버리려는 아이템의 유일ID
		/// </summary>
		public ulong itemguid
		{
			get { return m_itemguid; }
			set { m_itemguid = value; m_isHave_itemguid = true; }
		}

		public CG_THROW_ITEM() {}

		public static CG_THROW_ITEM Deserialize(Stream stream)
		{
			CG_THROW_ITEM instance = new CG_THROW_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_THROW_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_THROW_ITEM instance = new CG_THROW_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_THROW_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_THROW_ITEM instance = new CG_THROW_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_THROW_ITEM Deserialize(byte[] buffer)
		{
			CG_THROW_ITEM instance = new CG_THROW_ITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_THROW_ITEM Deserialize(byte[] buffer, CG_THROW_ITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes everything left in the stream and stops only when ReadByte returns -1; fields
		/// missing from the input keep the values the passed instance already had, and a repeated
		/// field 1 ends with its last value.
		/// </summary>
		public static CG_THROW_ITEM Deserialize(Stream stream, CG_THROW_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_THROW_ITEM DeserializeLengthDelimited(Stream stream, CG_THROW_ITEM instance)
		{
			// The varint length prefix becomes an absolute end position, so the stream must
			// support Position; with prefix 3 and the stream at 1 after reading it, decoding stops
			// at position 4.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message; passing it means a value ran
				// across the boundary, and the message is rejected.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				// Unlike the unframed overload, running out of data before the limit is an error
				// rather than a normal end.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_THROW_ITEM DeserializeLength(Stream stream, int length, CG_THROW_ITEM instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, CG_THROW_ITEM instance)
		{
				// Key 8 is field 1 as a varint, the same key the decoders match.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.itemguid);
		}

		public static byte[] SerializeToBytes(CG_THROW_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_THROW_ITEM instance)
		{
			// The length goes out as a varint, so a body under 128 bytes costs one prefix byte.
			byte[] buffer = CG_THROW_ITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
