/*
 * Moves a single optional bool, IsFuFei, between an object and the protocol buffer wire format.
 * The flag sits beside a has marker that only its setter raises. This lets Serialize tell an
 * explicit false, which it writes, from an unset value, which it omits. The Deserialize overloads
 * read from a byte array, a whole stream, a set byte count or a varint-prefixed block, and
 * SerializeLengthDelimited produces the prefixed form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Receives the prayed experience, the paid way (IsFuFei) or the free way.
	/// </summary>
	[global::System.Serializable]
	public class CG_PRAYEXP_RECEIVE
	{
		public CG_PRAYEXP_RECEIVE()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_PRAYEXP_RECEIVE Deserialize(Stream stream)
		{
			CG_PRAYEXP_RECEIVE instance = new CG_PRAYEXP_RECEIVE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_PRAYEXP_RECEIVE DeserializeLengthDelimited(Stream stream)
		{
			CG_PRAYEXP_RECEIVE instance = new CG_PRAYEXP_RECEIVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_PRAYEXP_RECEIVE DeserializeLength(Stream stream, int length)
		{
			CG_PRAYEXP_RECEIVE instance = new CG_PRAYEXP_RECEIVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_PRAYEXP_RECEIVE Deserialize(byte[] buffer)
		{
			CG_PRAYEXP_RECEIVE instance = new CG_PRAYEXP_RECEIVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance, so a message without field 1 leaves its IsFuFei and has flag
		/// as they were.
		/// </summary>
		public static CG_PRAYEXP_RECEIVE Deserialize(byte[] buffer, CG_PRAYEXP_RECEIVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_PRAYEXP_RECEIVE Deserialize(Stream stream, CG_PRAYEXP_RECEIVE instance)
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
						// The bool arrives as a varint, so the wire type is checked as for integer
						// fields before ReadBool consumes it.
						instance.IsFuFei = ProtocolParser.ReadBool(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_PRAYEXP_RECEIVE DeserializeLengthDelimited(Stream stream, CG_PRAYEXP_RECEIVE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_PRAYEXP_RECEIVE DeserializeLength(Stream stream, int length, CG_PRAYEXP_RECEIVE instance)
		{
			// The stream must expose Position; the loop stops exactly at Position + length or
			// throws if a field went past it.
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
						instance.IsFuFei = ProtocolParser.ReadBool(stream);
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
		public static void Serialize(Stream stream, CG_PRAYEXP_RECEIVE instance)
		{
			if (instance.has_IsFuFei)
			{
				// Key 8 is field 1 varint; an assigned false goes out as 08 00 and true as 08 01.
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.IsFuFei);
			}
		}

		public static byte[] SerializeToBytes(CG_PRAYEXP_RECEIVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_PRAYEXP_RECEIVE instance)
		{
			// With IsFuFei unset the body is empty, so the whole output is the length byte 00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property IsFuFei

		/// <summary>
		/// Set by the IsFuFei setter and never cleared, so a reused instance keeps the field
		/// present.
		/// </summary>
		bool m_isHave_IsFuFei = false;
		bool m_IsFuFei = default(bool);

		public bool has_IsFuFei
		{
			get { return this.m_isHave_IsFuFei; }
		}
		public bool IsFuFei
		{
			get { return this.m_IsFuFei; }
			set
			{
				this.m_IsFuFei = value;
				this.m_isHave_IsFuFei = true;
			}
		}
		#endregion

	}
}
