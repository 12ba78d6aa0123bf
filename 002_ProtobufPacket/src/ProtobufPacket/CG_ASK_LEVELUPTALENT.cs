/*
 * Carries one optional integer, talentId, between an object and the protocol buffer wire format.
 * The Deserialize overloads build or refill an instance. The byte-array forms wrap the buffer in a
 * MemoryStream, and the plain stream form reads until the stream ends. The length forms stop at a
 * byte count, which the delimited form first reads as a varint prefix. Serialize writes the field
 * only when its has flag is set, and SerializeLengthDelimited serializes into a buffer first so
 * the size can go ahead of the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Asks the server to level up one talent.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_LEVELUPTALENT
	{
		public CG_ASK_LEVELUPTALENT()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_ASK_LEVELUPTALENT Deserialize(Stream stream)
		{
			CG_ASK_LEVELUPTALENT instance = new CG_ASK_LEVELUPTALENT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_LEVELUPTALENT instance = new CG_ASK_LEVELUPTALENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT DeserializeLength(Stream stream, int length)
		{
			CG_ASK_LEVELUPTALENT instance = new CG_ASK_LEVELUPTALENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT Deserialize(byte[] buffer)
		{
			CG_ASK_LEVELUPTALENT instance = new CG_ASK_LEVELUPTALENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT Deserialize(byte[] buffer, CG_ASK_LEVELUPTALENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT Deserialize(Stream stream, CG_ASK_LEVELUPTALENT instance)
		{
			while (true)
			{
				// ReadByte returning -1 is the only normal exit, so this form consumes everything
				// left in the stream; use a length form when other data follows the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first byte is passed in because it was already read to test for end of
				// stream; ReadKey completes the key and splits it into field number and wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.talentId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ASK_LEVELUPTALENT DeserializeLengthDelimited(Stream stream, CG_ASK_LEVELUPTALENT instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_ASK_LEVELUPTALENT DeserializeLength(Stream stream, int length, CG_ASK_LEVELUPTALENT instance)
		{
			// The limit is an absolute position, so the stream must support Position; with length
			// 0 the loop ends at once and the instance is returned unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				// The check runs only between fields, so a field that crosses the limit is read
				// whole and then triggers the exception below.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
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
						instance.talentId = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CG_ASK_LEVELUPTALENT instance)
		{
			if (instance.has_talentId)
			{
				// 8 is the key for field 1 with wire type varint ((1 << 3) | 0); talentId 5 goes
				// out as bytes 08 05.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.talentId);
			}
		}

		public static byte[] SerializeToBytes(CG_ASK_LEVELUPTALENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_ASK_LEVELUPTALENT instance)
		{
			// The body is built first because the varint length prefix has to precede it; for
			// talentId 5 the stream gets 02 08 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property talentId

		/// <summary>
		/// Set only by the talentId setter, so assigning 0 still marks the field present and
		/// Serialize writes it.
		/// </summary>
		bool m_isHave_talentId = false;
		int m_talentId = default(int);

		public bool has_talentId
		{
			get { return this.m_isHave_talentId; }
		}
		public int talentId
		{
			get { return this.m_talentId; }
			set
			{
				this.m_talentId = value;
				this.m_isHave_talentId = true;
			}
		}
		#endregion

	}
}
