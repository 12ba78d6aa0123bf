/*
 * Encodes and decodes a message with one repeated int field, rewardstatus, protobuf field 1, where
 * each entry is a separate varint. The read loops append one list entry for each field-1 key they
 * meet, so the entries keep the order they had in the input. Serialize walks the list and writes
 * one key byte and one varint per entry. As in the other message types, there are two reading
 * loops: one runs to the end of the stream and one stops at a byte count. The byte-array and
 * length-prefixed helpers feed or wrap these loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Reward state of one friend in the friend lists: one entry per friend, holding a status per
	/// friend-point reward milestone (greater than 0 = taken).
	/// </summary>
	[global::System.Serializable]
	public class _FRIENDREWARDSTATUS
	{
		public _FRIENDREWARDSTATUS()
		{
		}

		#region 带长度读写的扩展方法
		public static _FRIENDREWARDSTATUS Deserialize(Stream stream)
		{
			_FRIENDREWARDSTATUS instance = new _FRIENDREWARDSTATUS();
			Deserialize(stream, instance);
			return instance;
		}

		public static _FRIENDREWARDSTATUS DeserializeLengthDelimited(Stream stream)
		{
			_FRIENDREWARDSTATUS instance = new _FRIENDREWARDSTATUS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _FRIENDREWARDSTATUS DeserializeLength(Stream stream, int length)
		{
			_FRIENDREWARDSTATUS instance = new _FRIENDREWARDSTATUS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _FRIENDREWARDSTATUS Deserialize(byte[] buffer)
		{
			_FRIENDREWARDSTATUS instance = new _FRIENDREWARDSTATUS();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _FRIENDREWARDSTATUS Deserialize(byte[] buffer, _FRIENDREWARDSTATUS instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Entries are appended, never replaced, so decoding into an instance that already holds
		/// entries extends its list. Example: a list holding [1] plus input 08 02 gives [1, 2].
		/// </summary>
		public static _FRIENDREWARDSTATUS Deserialize(Stream stream, _FRIENDREWARDSTATUS instance)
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
						// Only the varint form is accepted. A field 1 sent as one packed
						// length-delimited block has a different wire type, so it goes through
						// SkipKey and adds nothing.
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _FRIENDREWARDSTATUS DeserializeLengthDelimited(Stream stream, _FRIENDREWARDSTATUS instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static _FRIENDREWARDSTATUS DeserializeLength(Stream stream, int length, _FRIENDREWARDSTATUS instance)
		{
			// Example: 08 01 08 00 08 02 with length 6 gives [1, 0, 2]. A length of 0 ends the
			// loop at once and leaves the list empty.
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
						instance.rewardstatus.Add((int)ProtocolParser.ReadUInt64(stream));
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
		public static void Serialize(Stream stream, _FRIENDREWARDSTATUS instance)
		{
			// A list replaced with null through the setter writes nothing, the same output as an
			// empty list.
			if (instance.rewardstatus != null)
			{
				foreach (var elem in instance.rewardstatus)
				{
					// Example: [1, 0, 2] becomes 08 01 08 00 08 02. A negative entry is
					// sign-extended to ten varint bytes, and the int cast on reading turns it back
					// into the same value.
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}

		public static byte[] SerializeToBytes(_FRIENDREWARDSTATUS instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _FRIENDREWARDSTATUS instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is the byte count, not the entry count. Three single-byte entries give a
			// prefix of 6.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property rewardstatus

		/// <summary>
		/// The list starts empty rather than null, so a new instance can be deserialized into or
		/// appended to right away.
		/// </summary>
		List<int> m_rewardstatus = new List<int>();

		public List<int> rewardstatus
		{
			get { return this.m_rewardstatus; }
			// The setter stores the given list itself, so later changes to that list show up in
			// this instance and in what it serializes.
			set { this.m_rewardstatus = value; }
		}
		#endregion

	}
}
