/*
 * Converts a message with one optional integer field, none, to and from the protocol buffer wire
 * format. Serialize emits that field only after its setter has run, so a fresh instance serializes
 * to zero bytes. The Deserialize overloads rebuild an instance from a byte array, a whole stream,
 * a fixed byte count or a varint length prefix. Field 0 in the input is rejected with an
 * exception, and fields other than 1 are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Asks for a new random arena opponent list; none is a placeholder field.
	/// </summary>
	[global::System.Serializable]
	public class CG_RANDOM_OPPONENT
	{
		public CG_RANDOM_OPPONENT()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Reads until the stream ends, so the stream should hold only this message.
		/// </summary>
		public static CG_RANDOM_OPPONENT Deserialize(Stream stream)
		{
			CG_RANDOM_OPPONENT instance = new CG_RANDOM_OPPONENT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_RANDOM_OPPONENT DeserializeLengthDelimited(Stream stream)
		{
			CG_RANDOM_OPPONENT instance = new CG_RANDOM_OPPONENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_RANDOM_OPPONENT DeserializeLength(Stream stream, int length)
		{
			CG_RANDOM_OPPONENT instance = new CG_RANDOM_OPPONENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_RANDOM_OPPONENT Deserialize(byte[] buffer)
		{
			CG_RANDOM_OPPONENT instance = new CG_RANDOM_OPPONENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_RANDOM_OPPONENT Deserialize(byte[] buffer, CG_RANDOM_OPPONENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_RANDOM_OPPONENT Deserialize(Stream stream, CG_RANDOM_OPPONENT instance)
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
						// The varint is read as 64 bits and cast to int to match the property
						// type.
						instance.none = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_RANDOM_OPPONENT DeserializeLengthDelimited(Stream stream, CG_RANDOM_OPPONENT instance)
		{
			// The prefix is a varint read as a 32-bit unsigned value and then cast to int for
			// DeserializeLength.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_RANDOM_OPPONENT DeserializeLength(Stream stream, int length, CG_RANDOM_OPPONENT instance)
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
						instance.none = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CG_RANDOM_OPPONENT instance)
		{
			if (instance.has_none)
			{
				// Key 8 marks field 1 as varint; none = 0, once assigned, still writes 08 00.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.none);
			}
		}

		public static byte[] SerializeToBytes(CG_RANDOM_OPPONENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_RANDOM_OPPONENT instance)
		{
			// With none unset the body is empty and the output is 00; with none = 7 it is 02 08
			// 07.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property none

		/// <summary>
		/// Raised only by the setter below, this decides whether Serialize writes field 1.
		/// </summary>
		bool m_isHave_none = false;
		int m_none = default(int);

		public bool has_none
		{
			get { return this.m_isHave_none; }
		}
		public int none
		{
			get { return this.m_none; }
			set
			{
				this.m_none = value;
				this.m_isHave_none = true;
			}
		}
		#endregion

	}
}
