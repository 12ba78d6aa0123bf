/*
 * Converts a three-field message to and from protocol buffers bytes, with packtype as field 1,
 * itemguid as field 2 and itemNum as field 3, all varints. Decoders read keys in any order, store
 * each known field through its setter, which raises the matching has_ flag, and skip unknown
 * fields. The overloads differ in whether they read to the end of the stream, to a length prefix
 * or to a length given by the caller. Serialize always writes all three fields in numeric order,
 * and SerializeLengthDelimited puts the byte count of that output in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Each has_ flag reports only whether its setter ran; Serialize ignores the flags, so unset
	/// fields still go out as 0.
	/// </summary>
	[SerializableAttribute]
	public class CG_USE_ITEM
	{

		/// <summary>
		/// 물품사용 대분류 카테고리 ItemPackType
		/// </summary>
		public bool has_packtype { get { return this.m_isHave_packtype; } }
		bool m_isHave_packtype = false;
		int m_packtype;
		/// <summary>
		/// 물품사용 대분류 카테고리 ItemPackType
		/// </summary>
		public int packtype
		{
			get { return m_packtype; }
			set { m_packtype = value; m_isHave_packtype = true; }
		}

		/// <summary>
		/// 인벤토리에서 아이템을 선택하는 유일ID
		/// </summary>
		public bool has_itemguid { get { return this.m_isHave_itemguid; } }
		bool m_isHave_itemguid = false;
		ulong m_itemguid;
		/// <summary>
		/// 인벤토리에서 아이템을 선택하는 유일ID
		/// </summary>
		public ulong itemguid
		{
			get { return m_itemguid; }
			set { m_itemguid = value; m_isHave_itemguid = true; }
		}
		/// <summary>
		/// 개수
		/// </summary>
		public bool has_itemNum { get { return this.m_isHave_itemNum; } }
		bool m_isHave_itemNum = false;
		int m_itemNum;
		/// <summary>
		/// 개수
		/// </summary>
		public int itemNum
		{
			get { return m_itemNum; }
			set { m_itemNum = value; m_isHave_itemNum = true; }
		}

		public CG_USE_ITEM() {}

		public static CG_USE_ITEM Deserialize(Stream stream)
		{
			CG_USE_ITEM instance = new CG_USE_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_USE_ITEM DeserializeLengthDelimited(Stream stream)
		{
			CG_USE_ITEM instance = new CG_USE_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_USE_ITEM DeserializeLength(Stream stream, int length)
		{
			CG_USE_ITEM instance = new CG_USE_ITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_USE_ITEM Deserialize(byte[] buffer)
		{
			CG_USE_ITEM instance = new CG_USE_ITEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_USE_ITEM Deserialize(byte[] buffer, CG_USE_ITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_USE_ITEM Deserialize(Stream stream, CG_USE_ITEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Keys 8, 16 and 24 are (field << 3) | 0, that is fields 1, 2 and 3 with
					// varint wire type; a known field arriving with a different wire type gets a
					// different key, falls to the default branch and is skipped.
					case 8:
						// The 64-bit varint is cut to its low 32 bits, so a value written from a
						// negative int comes back unchanged: -1 travels as 0xFFFFFFFFFFFFFFFF and
						// casts back to -1.
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_USE_ITEM DeserializeLengthDelimited(Stream stream, CG_USE_ITEM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The end position is the prefix value plus where the stream stands after reading the
			// prefix, so only streams that report Position work here.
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
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_USE_ITEM DeserializeLength(Stream stream, int length, CG_USE_ITEM instance)
		{
			// This is the same loop as the length-prefixed form, but the end comes from the
			// caller's length instead of from a prefix in the stream.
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
						instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.itemguid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CG_USE_ITEM instance)
		{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends, so a negative packtype is encoded as a
				// ten-byte varint; the int cast in the decoders restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);

				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.itemguid);

				stream.WriteByte(24);
				// For packtype 1, itemguid 5 and itemNum 2 the output is 08 01 10 05 18 02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemNum);
		}

		public static byte[] SerializeToBytes(CG_USE_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_USE_ITEM instance)
		{
			// The length is known only after the whole body is encoded, which is why the body goes
			// to a buffer first; with the six-byte example body the prefix is 06.
			byte[] buffer = CG_USE_ITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
