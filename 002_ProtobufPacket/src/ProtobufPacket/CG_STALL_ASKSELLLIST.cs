/*
 * Carries one optional int, id, as protobuf field 1 in varint form, with a flag that records
 * whether it was ever assigned. The Deserialize overloads lead into two read loops, which assign
 * id when field 1 arrives as a varint and skip other fields. Field 0 throws. Serialize writes the
 * field only when the flag is set, and the byte-array and length-prefixed writers wrap Serialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Asks for the player's own stall sell list; id is a placeholder field.
	/// </summary>
	[global::System.Serializable]
	public class CG_STALL_ASKSELLLIST
	{
		public CG_STALL_ASKSELLLIST()
		{
		}

		#region 带长度读写的扩展方法
		public static CG_STALL_ASKSELLLIST Deserialize(Stream stream)
		{
			CG_STALL_ASKSELLLIST instance = new CG_STALL_ASKSELLLIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_STALL_ASKSELLLIST DeserializeLengthDelimited(Stream stream)
		{
			CG_STALL_ASKSELLLIST instance = new CG_STALL_ASKSELLLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STALL_ASKSELLLIST DeserializeLength(Stream stream, int length)
		{
			CG_STALL_ASKSELLLIST instance = new CG_STALL_ASKSELLLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_STALL_ASKSELLLIST Deserialize(byte[] buffer)
		{
			CG_STALL_ASKSELLLIST instance = new CG_STALL_ASKSELLLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STALL_ASKSELLLIST Deserialize(byte[] buffer, CG_STALL_ASKSELLLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STALL_ASKSELLLIST Deserialize(Stream stream, CG_STALL_ASKSELLLIST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// ReadKey turns the first byte plus any continuation bytes into a field number and
				// wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// If field 1 arrives with another wire type, it falls through to SkipKey and
					// leaves id unset. If field 1 repeats, the last value wins.
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// Assigns through the setter, which also sets has_id. The varint is cut to
						// its low 32 bits, so -1 written as 0xFFFFFFFFFFFFFFFF reads back as -1.
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						// The value has already been consumed, so SkipKey must not run for this
						// field.
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_STALL_ASKSELLLIST DeserializeLengthDelimited(Stream stream, CG_STALL_ASKSELLLIST instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// Reads the varint length prefix, then hands over to the bounded loop.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_STALL_ASKSELLLIST DeserializeLength(Stream stream, int length, CG_STALL_ASKSELLLIST instance)
		{
			// The limit is an absolute stream position, so the stream must support Position.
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
				// A stream that ends before the limit is treated as truncated.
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
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CG_STALL_ASKSELLLIST instance)
		{
			// An unset id writes nothing, so a reader sees has_id false rather than an id of 0.
			if (instance.has_id)
			{
				// 8 is the key for field 1 with wire type varint: 1 << 3 | 0.
				stream.WriteByte(8);
				// The ulong cast sign-extends a negative int, so -1 takes ten bytes on the wire.
				// Non-negative values up to 127 take one byte.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
		}

		public static byte[] SerializeToBytes(CG_STALL_ASKSELLLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_STALL_ASKSELLLIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// Writes the body length first so that DeserializeLengthDelimited knows where this
			// message ends.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property id

		/// <summary>
		/// Only the id setter sets this flag, and nothing in this class clears it.
		/// </summary>
		bool m_isHave_id = false;
		int m_id = default(int);

		public bool has_id
		{
			get { return this.m_isHave_id; }
		}
		public int id
		{
			get { return this.m_id; }
			// Assigning any value, zero included, marks the field as present.
			set
			{
				this.m_id = value;
				this.m_isHave_id = true;
			}
		}
		#endregion

	}
}
