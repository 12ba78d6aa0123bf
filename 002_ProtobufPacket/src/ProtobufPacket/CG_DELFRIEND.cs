/*
 * Encodes and decodes a two-field message, an unsigned 64-bit guid and an integer delType, in the
 * protocol buffer wire format. Each field is backed by a value and a has flag that only its setter
 * raises. Serialize writes a field only when that flag is set, in field-number order. The
 * Deserialize overloads fill a new or given instance from a byte array, a whole stream, a fixed
 * byte count or a varint length prefix. Fields missing from the input leave the instance's current
 * values and flags untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Deletes a friend (delType 0) or cancels a pending deletion (delType 1).
	/// </summary>
	[global::System.Serializable]
	public class CG_DELFRIEND
	{
		public CG_DELFRIEND()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_DELFRIEND Deserialize(Stream stream)
		{
			CG_DELFRIEND instance = new CG_DELFRIEND();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_DELFRIEND DeserializeLengthDelimited(Stream stream)
		{
			CG_DELFRIEND instance = new CG_DELFRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_DELFRIEND DeserializeLength(Stream stream, int length)
		{
			CG_DELFRIEND instance = new CG_DELFRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DELFRIEND Deserialize(byte[] buffer)
		{
			CG_DELFRIEND instance = new CG_DELFRIEND();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so values set before the call survive unless the buffer
		/// carries the same field, and a field that appears twice keeps the last value read.
		/// </summary>
		public static CG_DELFRIEND Deserialize(byte[] buffer, CG_DELFRIEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DELFRIEND Deserialize(Stream stream, CG_DELFRIEND instance)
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
						// guid takes the full 64-bit varint with no narrowing, unlike delType,
						// which is cast down to int.
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.delType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_DELFRIEND DeserializeLengthDelimited(Stream stream, CG_DELFRIEND instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_DELFRIEND DeserializeLength(Stream stream, int length, CG_DELFRIEND instance)
		{
			// The end is fixed as an absolute stream position, so the stream has to report
			// Position.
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
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.delType = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CG_DELFRIEND instance)
		{
			if (instance.has_guid)
			{
				// Key 8 is field 1 varint and 16 below is field 2 varint; guid 300 with delType 1
				// encodes as 08 AC 02 10 01.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			if (instance.has_delType)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.delType);
			}
		}

		public static byte[] SerializeToBytes(CG_DELFRIEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_DELFRIEND instance)
		{
			// Serialized into a buffer first because the length prefix must come before the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property guid

		/// <summary>
		/// Stays false until the guid setter runs, which lets a guid of 0 be sent on purpose rather
		/// than dropped.
		/// </summary>
		bool m_isHave_guid = false;
		ulong m_guid = default(ulong);

		public bool has_guid
		{
			get { return this.m_isHave_guid; }
		}
		public ulong guid
		{
			get { return this.m_guid; }
			set
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}
		#endregion

		#region Implementation of Property delType

		bool m_isHave_delType = false;
		int m_delType = default(int);

		public bool has_delType
		{
			get { return this.m_isHave_delType; }
		}
		public int delType
		{
			get { return this.m_delType; }
			set
			{
				this.m_delType = value;
				this.m_isHave_delType = true;
			}
		}
		#endregion

	}
}
