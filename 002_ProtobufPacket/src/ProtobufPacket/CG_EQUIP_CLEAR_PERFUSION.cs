/*
 * Encodes and decodes a three-field message in the protocol buffer wire format: pack type,
 * equipment guid and slot position. Every field pairs a stored value with a has flag set only by
 * its setter. Serialize writes just the flagged fields, in field-number order 1, 2, 3, while the
 * deserializers accept them in any order. The byte-array and plain stream overloads read until the
 * input ends, and the length overloads stop at a byte count. The delimited overloads write or read
 * a varint length ahead of the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Clears the perfusion slot pos of an equipment item in the given pack.
	/// </summary>
	[global::System.Serializable]
	public class CG_EQUIP_CLEAR_PERFUSION
	{
		public CG_EQUIP_CLEAR_PERFUSION()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_EQUIP_CLEAR_PERFUSION Deserialize(Stream stream)
		{
			CG_EQUIP_CLEAR_PERFUSION instance = new CG_EQUIP_CLEAR_PERFUSION();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static CG_EQUIP_CLEAR_PERFUSION DeserializeLengthDelimited(Stream stream)
		{
			CG_EQUIP_CLEAR_PERFUSION instance = new CG_EQUIP_CLEAR_PERFUSION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_EQUIP_CLEAR_PERFUSION DeserializeLength(Stream stream, int length)
		{
			CG_EQUIP_CLEAR_PERFUSION instance = new CG_EQUIP_CLEAR_PERFUSION();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_EQUIP_CLEAR_PERFUSION Deserialize(byte[] buffer)
		{
			CG_EQUIP_CLEAR_PERFUSION instance = new CG_EQUIP_CLEAR_PERFUSION();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_EQUIP_CLEAR_PERFUSION Deserialize(byte[] buffer, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_EQUIP_CLEAR_PERFUSION Deserialize(Stream stream, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The key byte read above is the start of the key, so ReadKey needs it along with
				// the stream for any further key bytes.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// A field with the right number but another wire type breaks out of the
						// switch and is skipped, leaving packtype as it was.
						if (key.WireType != Wire.Varint)
							break;
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.pos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_EQUIP_CLEAR_PERFUSION DeserializeLengthDelimited(Stream stream, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_EQUIP_CLEAR_PERFUSION DeserializeLength(Stream stream, int length, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			// The limit is absolute: with the stream at position 10 and length 6, reading stops
			// once Position reaches 16, and landing beyond 16 throws.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// In a length-bounded read, running out of bytes before the limit is an error,
				// unlike the unbounded Deserialize, where it ends the message.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.equipguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.pos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			if (instance.has_packtype)
			{
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type; packtype 1,
				// equipguid 2, pos 3 encode as 08 01 10 02 18 03.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
			}
			if (instance.has_equipguid)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.equipguid);
			}
			if (instance.has_pos)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pos);
			}
		}

		public static byte[] SerializeToBytes(CG_EQUIP_CLEAR_PERFUSION instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the written bytes, so an instance with no field set gives
				// an empty array.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_EQUIP_CLEAR_PERFUSION instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property packtype

		bool m_isHave_packtype = false;
		int m_packtype = default(int);

		public bool has_packtype
		{
			get { return this.m_isHave_packtype; }
		}
		public int packtype
		{
			get { return this.m_packtype; }
			set
			{
				this.m_packtype = value;
				this.m_isHave_packtype = true;
			}
		}
		#endregion

		#region Implementation of Property equipguid

		bool m_isHave_equipguid = false;
		ulong m_equipguid = default(ulong);

		public bool has_equipguid
		{
			get { return this.m_isHave_equipguid; }
		}
		public ulong equipguid
		{
			get { return this.m_equipguid; }
			set
			{
				this.m_equipguid = value;
				this.m_isHave_equipguid = true;
			}
		}
		#endregion

		#region Implementation of Property pos

		/// <summary>
		/// False until pos is assigned; a slot of 0 is written only if it was set through the
		/// setter.
		/// </summary>
		bool m_isHave_pos = false;
		int m_pos = default(int);

		public bool has_pos
		{
			get { return this.m_isHave_pos; }
		}
		public int pos
		{
			get { return this.m_pos; }
			set
			{
				this.m_pos = value;
				this.m_isHave_pos = true;
			}
		}
		#endregion

	}
}
