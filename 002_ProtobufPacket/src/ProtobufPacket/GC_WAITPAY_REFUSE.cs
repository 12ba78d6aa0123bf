/*
 * Encodes and decodes a message whose only field is an optional unsigned 64-bit BillGuid, protobuf
 * field 1 with varint wire type. The parameterless and byte-array overloads create or wrap an
 * instance and pass it to one of two reading loops: one runs to the end of the stream, the other
 * stops at a given byte count. DeserializeLengthDelimited supplies that count from a varint
 * prefix. On the writing side, Serialize emits the field only when its has flag is set, and
 * SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// A bill waiting for payment was refused.
	/// </summary>
	[global::System.Serializable]
	public class GC_WAITPAY_REFUSE
	{
		public GC_WAITPAY_REFUSE()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_WAITPAY_REFUSE Deserialize(Stream stream)
		{
			GC_WAITPAY_REFUSE instance = new GC_WAITPAY_REFUSE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_WAITPAY_REFUSE DeserializeLengthDelimited(Stream stream)
		{
			GC_WAITPAY_REFUSE instance = new GC_WAITPAY_REFUSE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_WAITPAY_REFUSE DeserializeLength(Stream stream, int length)
		{
			GC_WAITPAY_REFUSE instance = new GC_WAITPAY_REFUSE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_WAITPAY_REFUSE Deserialize(byte[] buffer)
		{
			GC_WAITPAY_REFUSE instance = new GC_WAITPAY_REFUSE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_WAITPAY_REFUSE Deserialize(byte[] buffer, GC_WAITPAY_REFUSE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until end of stream, so it suits a buffer that holds exactly one message. A
		/// field 1 that arrives with a non-varint wire type is skipped rather than read, and
		/// BillGuid then stays unset.
		/// </summary>
		public static GC_WAITPAY_REFUSE Deserialize(Stream stream, GC_WAITPAY_REFUSE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_WAITPAY_REFUSE DeserializeLengthDelimited(Stream stream, GC_WAITPAY_REFUSE instance)
		{
			// The prefix is a varint. Example: the bytes 03 08 AC 02 give a length of 3, and the
			// following three bytes decode to BillGuid 300.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_WAITPAY_REFUSE DeserializeLength(Stream stream, int length, GC_WAITPAY_REFUSE instance)
		{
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
						instance.BillGuid = ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_WAITPAY_REFUSE instance)
		{
			if (instance.has_BillGuid)
			{
				// The key byte is (field 1 << 3) | varint 0. Without has_BillGuid set, nothing is
				// written, and the reader then leaves BillGuid at 0 with has_BillGuid false.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.BillGuid);
			}
		}

		public static byte[] SerializeToBytes(GC_WAITPAY_REFUSE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the written bytes, so a new instance gives an empty array.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_WAITPAY_REFUSE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property BillGuid

		bool m_isHave_BillGuid = false;
		ulong m_BillGuid = default(ulong);

		public bool has_BillGuid
		{
			get { return this.m_isHave_BillGuid; }
		}
		public ulong BillGuid
		{
			get { return this.m_BillGuid; }
			set
			{
				this.m_BillGuid = value;
				// The flag makes a value of 0 that was assigned distinguishable from one that was
				// never set, because only the assigned 0 gets written.
				this.m_isHave_BillGuid = true;
			}
		}
		#endregion

	}
}
