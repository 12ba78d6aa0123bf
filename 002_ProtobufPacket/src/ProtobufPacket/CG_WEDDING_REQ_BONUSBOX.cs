/*
 * Carries one optional int, choose, as protobuf field 1 in varint form, together with a presence
 * flag. Both read loops decode field 1 only when its wire type is varint, skip any other field and
 * throw on field 0. The loops differ only in where they stop: at the end of the stream, or at a
 * limit built from a given length or a varint prefix. Serialize writes choose only when it has
 * been set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Asks for the wedding bonus box of type choose (1..3).
	/// </summary>
	[global::System.Serializable]
	public class CG_WEDDING_REQ_BONUSBOX
	{
		public CG_WEDDING_REQ_BONUSBOX()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_WEDDING_REQ_BONUSBOX Deserialize(Stream stream)
		{
			CG_WEDDING_REQ_BONUSBOX instance = new CG_WEDDING_REQ_BONUSBOX();
			Deserialize(stream, instance);
			// The instance returned is the same one that the two-argument overload filled.
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX DeserializeLengthDelimited(Stream stream)
		{
			CG_WEDDING_REQ_BONUSBOX instance = new CG_WEDDING_REQ_BONUSBOX();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX DeserializeLength(Stream stream, int length)
		{
			CG_WEDDING_REQ_BONUSBOX instance = new CG_WEDDING_REQ_BONUSBOX();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX Deserialize(byte[] buffer)
		{
			CG_WEDDING_REQ_BONUSBOX instance = new CG_WEDDING_REQ_BONUSBOX();
			// The buffer must hold just this message, since the read loop runs to the end of the
			// MemoryStream.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX Deserialize(byte[] buffer, CG_WEDDING_REQ_BONUSBOX instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX Deserialize(Stream stream, CG_WEDDING_REQ_BONUSBOX instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal stop in this unbounded loop, so an empty stream
				// gives an instance with choose unset.
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Any value is accepted here, and no range check is made on choose.
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// Truncates the 64-bit varint to an int. A value such as 2 reads back as
						// 2, and a sign-extended negative reads back as the same negative number.
						instance.choose = (int)ProtocolParser.ReadUInt64(stream);
						// Skipping is for unread fields only, and this value is already consumed.
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_WEDDING_REQ_BONUSBOX DeserializeLengthDelimited(Stream stream, CG_WEDDING_REQ_BONUSBOX instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Reads the length, then parses exactly that many bytes via the bounded loop.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_WEDDING_REQ_BONUSBOX DeserializeLength(Stream stream, int length, CG_WEDDING_REQ_BONUSBOX instance)
		{
			// Requires a stream with a readable Position, since the stop test compares against it.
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
				// Reaching the end of the stream inside the promised length counts as a truncated
				// message.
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
						instance.choose = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CG_WEDDING_REQ_BONUSBOX instance)
		{
			// Skipped when unset, so a reader cannot tell an unset choose from one that was never
			// sent.
			if (instance.has_choose)
			{
				// 8 is field 1 shifted left by 3, with wire type 0 for varint.
				stream.WriteByte(8);
				// Example: a choose of 2 is written as the single byte 2, so the whole body is 08
				// 02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.choose);
			}
		}

		public static byte[] SerializeToBytes(CG_WEDDING_REQ_BONUSBOX instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_WEDDING_REQ_BONUSBOX instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// For choose of 2 this writes prefix 02, then 08 02.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property choose

		/// <summary>
		/// Set by the choose setter and never reset within this class.
		/// </summary>
		bool m_isHave_choose = false;
		int m_choose = default(int);

		public bool has_choose
		{
			get { return this.m_isHave_choose; }
		}
		public int choose
		{
			get { return this.m_choose; }
			// Any assignment, including 0, flags choose as present for Serialize.
			set
			{
				this.m_choose = value;
				this.m_isHave_choose = true;
			}
		}
		#endregion

	}
}
