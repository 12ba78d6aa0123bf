/*
 * Carries one optional bool, startthrow, as protobuf field 1 in varint form, along with a flag
 * showing whether it was assigned. Both read loops call ReadBool when field 1 arrives as a varint
 * and skip any other field, while field 0 throws. They stop either at the end of the stream or at
 * a limit taken from a length or a varint prefix. Serialize writes the field only when the flag is
 * set, so an explicit false is still sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Throws (startthrow true) or catches (false) the wedding bouquet.
	/// </summary>
	[global::System.Serializable]
	public class CG_WEDDING_REQ_FLOWERBALL
	{
		public CG_WEDDING_REQ_FLOWERBALL()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_WEDDING_REQ_FLOWERBALL Deserialize(Stream stream)
		{
			CG_WEDDING_REQ_FLOWERBALL instance = new CG_WEDDING_REQ_FLOWERBALL();
			Deserialize(stream, instance);
			// Returns the instance after reading the stream all the way to its end.
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL DeserializeLengthDelimited(Stream stream)
		{
			CG_WEDDING_REQ_FLOWERBALL instance = new CG_WEDDING_REQ_FLOWERBALL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL DeserializeLength(Stream stream, int length)
		{
			CG_WEDDING_REQ_FLOWERBALL instance = new CG_WEDDING_REQ_FLOWERBALL();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL Deserialize(byte[] buffer)
		{
			CG_WEDDING_REQ_FLOWERBALL instance = new CG_WEDDING_REQ_FLOWERBALL();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL Deserialize(byte[] buffer, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL Deserialize(Stream stream, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream ends the message here, and with no bytes at all the instance keeps
				// startthrow unset.
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// A field 1 that is not a varint is skipped, which leaves has_startthrow
						// false.
						if (key.WireType != Wire.Varint)
							break;
						// ReadBool decodes the value, and the setter marks startthrow as present.
						instance.startthrow = ProtocolParser.ReadBool(stream);
						// The value has been read, so the loop restarts before SkipKey can run.
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_WEDDING_REQ_FLOWERBALL DeserializeLengthDelimited(Stream stream, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The varint prefix gives the body length for the bounded loop.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_WEDDING_REQ_FLOWERBALL DeserializeLength(Stream stream, int length, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			// The limit is an absolute position, so the stream must report Position.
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
				// A stream that ends before the limit means the message was cut short.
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
						instance.startthrow = ProtocolParser.ReadBool(stream);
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
		public static void Serialize(Stream stream, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			// The test is on presence, not on the value, so a false that was assigned is still
			// written. This lets a reader tell an explicit false from an absent field.
			if (instance.has_startthrow)
			{
				// Key 8 is field 1 with varint wire type.
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.startthrow);
			}
		}

		public static byte[] SerializeToBytes(CG_WEDDING_REQ_FLOWERBALL instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_WEDDING_REQ_FLOWERBALL instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			// The prefix holds the body length: 0 when startthrow is unset, otherwise the key byte
			// plus the encoded bool.
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property startthrow

		/// <summary>
		/// Turns true when startthrow is assigned and is never reset here.
		/// </summary>
		bool m_isHave_startthrow = false;
		bool m_startthrow = default(bool);

		public bool has_startthrow
		{
			get { return this.m_isHave_startthrow; }
		}
		public bool startthrow
		{
			get { return this.m_startthrow; }
			// Assigning false also sets the flag, so Serialize will send false.
			set
			{
				this.m_startthrow = value;
				this.m_isHave_startthrow = true;
			}
		}
		#endregion

	}
}
