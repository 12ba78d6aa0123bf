/*
 * Encodes and decodes a message holding one unsigned 64-bit field, equipguid, in the protocol
 * buffers wire format through the ProtocolParser helpers. Each Deserialize overload without an
 * instance argument creates a new instance and hands it to the overload that fills an existing
 * one, and the byte-array forms wrap the array in a MemoryStream. Serialize writes the key and
 * varint value, and SerializeToBytes captures that output in memory. SerializeLengthDelimited puts
 * the length of those bytes in front of them, which is the layout DeserializeLengthDelimited
 * reads.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[SerializableAttribute]
	public class CG_EQUIP_ITEM
	{

		/// <summary>
		/// 장착하려는 아이템의 유일ID
		/// </summary>
		public bool has_equipguid { get { return this.m_isHave_equipguid; } }
		/// <summary>
		/// Raised only by the equipguid setter, and decoding assigns through that setter, so the
		/// flag shows whether field 1 appeared in the input.
		/// </summary>
		bool m_isHave_equipguid = false;
		ulong m_equipguid;
		/// <summary>
		/// 장착하려는 아이템의 유일ID
		/// </summary>
		public ulong equipguid
		{
			get { return m_equipguid; }
			set { m_equipguid = value; m_isHave_equipguid = true; }
		}

		public CG_EQUIP_ITEM() {}

		public static CG_EQUIP_ITEM Deserialize(Stream stream)
		{
			CG_EQUIP_ITEM instance = new CG_EQUIP_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_EQUIP_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_EQUIP_ITEM instance = new CG_EQUIP_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_EQUIP_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_EQUIP_ITEM instance = new CG_EQUIP_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_EQUIP_ITEM Deserialize(byte[] buffer)
		{
			CG_EQUIP_ITEM instance = new CG_EQUIP_ITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_EQUIP_ITEM Deserialize(byte[] buffer, CG_EQUIP_ITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_EQUIP_ITEM Deserialize(Stream stream, CG_EQUIP_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is the key for field 1 with varint wire type, (1 << 3) | 0.
					case 8:
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other keys are decoded in full, since a key can span more than its first
						// byte, and their values are skipped by wire type, so unknown fields are
						// tolerated; field number 0 is never valid and aborts decoding.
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

		public static CG_EQUIP_ITEM DeserializeLengthDelimited(Stream stream, CG_EQUIP_ITEM instance)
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

		public static CG_EQUIP_ITEM DeserializeLength(Stream stream, int length, CG_EQUIP_ITEM instance)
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

		public static void Serialize(Stream stream, CG_EQUIP_ITEM instance)
		{
				// The field is written even when has_equipguid is false, so an unassigned instance
				// sends 0.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.equipguid);
		}

		public static byte[] SerializeToBytes(CG_EQUIP_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_EQUIP_ITEM instance)
		{
			// Serializing into a buffer first yields the body length for the prefix: for equipguid
			// 300 the body is 08 AC 02, so the stream receives 03 08 AC 02.
			byte[] buffer = CG_EQUIP_ITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
