/*
 * Reads and writes a protocol buffers message whose only known field is the unsigned 64-bit
 * equipguid, numbered 1. The Deserialize overloads that create an instance delegate to the ones
 * that fill a given instance. Those loop over keys, store field 1 through its setter and skip
 * anything else, and the length-bounded variants stop at a computed end position. Serialization is
 * the reverse, with SerializeToBytes buffering the output so that SerializeLengthDelimited can
 * write its size first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[SerializableAttribute]
	public class CG_UNEQUIP_ITEM
	{

		/// <summary>
		/// 해체하려는 아이템의 유일ID
		/// </summary>
		public bool has_equipguid { get { return this.m_isHave_equipguid; } }
		/// <summary>
		/// Stays false until the equipguid setter runs, either from calling code or from a decoder
		/// meeting field 1.
		/// </summary>
		bool m_isHave_equipguid = false;
		ulong m_equipguid;
		/// <summary>
		/// 해체하려는 아이템의 유일ID
		/// </summary>
		public ulong equipguid
		{
			get { return m_equipguid; }
			set { m_equipguid = value; m_isHave_equipguid = true; }
		}

		public CG_UNEQUIP_ITEM() {}

		public static CG_UNEQUIP_ITEM Deserialize(Stream stream)
		{
			CG_UNEQUIP_ITEM instance = new CG_UNEQUIP_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_UNEQUIP_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_UNEQUIP_ITEM instance = new CG_UNEQUIP_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_UNEQUIP_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_UNEQUIP_ITEM instance = new CG_UNEQUIP_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_UNEQUIP_ITEM Deserialize(byte[] buffer)
		{
			CG_UNEQUIP_ITEM instance = new CG_UNEQUIP_ITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_UNEQUIP_ITEM Deserialize(byte[] buffer, CG_UNEQUIP_ITEM instance)
		{
			// The MemoryStream is disposed after decoding, but the filled instance is returned and
			// stays usable.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_UNEQUIP_ITEM Deserialize(Stream stream, CG_UNEQUIP_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey finishes decoding a key whose first byte was already consumed;
						// SkipKey then advances past the value according to its wire type, so
						// fields this class does not know are ignored rather than failing.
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

		public static CG_UNEQUIP_ITEM DeserializeLengthDelimited(Stream stream, CG_UNEQUIP_ITEM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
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

		public static CG_UNEQUIP_ITEM DeserializeLength(Stream stream, int length, CG_UNEQUIP_ITEM instance)
		{
			// The caller supplies the body length, so no prefix is read; a length of 0 makes the
			// limit equal the current position, and the instance is returned untouched, while a
			// negative length puts the position past the limit and throws.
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
				// Ending the stream before the limit is treated as truncated input.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CG_UNEQUIP_ITEM instance)
		{
				// Written unconditionally: has_equipguid is not checked, so an instance never
				// assigned encodes equipguid as 0.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.equipguid);
		}

		public static byte[] SerializeToBytes(CG_UNEQUIP_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_UNEQUIP_ITEM instance)
		{
			// For equipguid 1 the body is the two bytes 08 01, so the stream receives 02 08 01.
			byte[] buffer = CG_UNEQUIP_ITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
