/*
 * Reads and writes one protocol buffer message with three fields: a repeated nested _PSYCHIC entry
 * as field 1, a repeated int as field 2, and an optional int as field 3. Each Deserialize overload
 * ends in one of two key-dispatch loops. One loop runs to the end of the stream and the other
 * stops at a byte length. Serialize writes the fields in field-number order, and the byte-array
 * and length-prefixed writers wrap it. Parsing into an existing instance adds to its lists instead
 * of replacing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Full sync of the player's psychic companions, piece counts per class and current slot.
	/// </summary>
	[global::System.Serializable]
	public class GC_PSYCHIC_SYNC
	{
		public GC_PSYCHIC_SYNC()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Parses a new instance from the rest of the stream, so the stream must hold this message
		/// and nothing after it.
		/// </summary>
		public static GC_PSYCHIC_SYNC Deserialize(Stream stream)
		{
			GC_PSYCHIC_SYNC instance = new GC_PSYCHIC_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes, so several messages can
		/// share one stream.
		/// </summary>
		public static GC_PSYCHIC_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_PSYCHIC_SYNC instance = new GC_PSYCHIC_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PSYCHIC_SYNC DeserializeLength(Stream stream, int length)
		{
			GC_PSYCHIC_SYNC instance = new GC_PSYCHIC_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PSYCHIC_SYNC Deserialize(byte[] buffer)
		{
			GC_PSYCHIC_SYNC instance = new GC_PSYCHIC_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The lists of the given instance are not cleared, so entries from the buffer are added
		/// after any it already holds.
		/// </summary>
		public static GC_PSYCHIC_SYNC Deserialize(byte[] buffer, GC_PSYCHIC_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_PSYCHIC_SYNC Deserialize(Stream stream, GC_PSYCHIC_SYNC instance)
		{
			// The key byte is read on its own so that ReadByte returning -1 ends the message
			// cleanly instead of failing inside a key.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in the wire format, so a zero key here means the
					// stream is misaligned or corrupt.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Each field-1 record holds one length-prefixed _PSYCHIC, so n companions
						// arrive as n separate records and are appended in stream order.
						instance.PsychicList.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						// The varint is read as 64 bits and cast to int, so a -1 written as
						// 0xFFFFFFFFFFFFFFFF comes back as -1.
						instance.PsychicPiece.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						// If field 3 appears more than once, the last value wins, and the setter
						// also marks has_CurSlot.
						instance.CurSlot = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_PSYCHIC_SYNC DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_SYNC instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_PSYCHIC_SYNC DeserializeLength(Stream stream, int length, GC_PSYCHIC_SYNC instance)
		{
			// This needs a stream that reports Position. The limit is an absolute offset: Position
			// 10 with length 6 gives 16.
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly on limit ends the message. Ending past it means a field ran
				// over the declared length, and that is reported instead of reading into the next
				// message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, running out of bytes before the limit is an error,
				// because the length promised more data.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.PsychicList.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.PsychicPiece.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.CurSlot = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_PSYCHIC_SYNC instance)
		{
			if (instance.PsychicList != null)
			{
				foreach (var elem in instance.PsychicList)
				{
					// 10 is the key for field 1 with wire type 2 (1 << 3 | 2), which matches case
					// 1 on the read side.
					stream.WriteByte(10);
					// The entry is written to a scratch stream first because its byte length has
					// to come before its bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_PSYCHIC.Serialize(ms, elem);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
			if (instance.PsychicPiece != null)
			{
				foreach (var elem in instance.PsychicPiece)
				{
					// 16 is the key for field 2 as a varint. Every value gets its own key, so the
					// list [5, 7] is written as 16 5 16 7.
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			// A CurSlot that was never assigned is left out, while an assigned 0 is written as 24
			// 0.
			if (instance.has_CurSlot)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSlot);
			}
		}

		public static byte[] SerializeToBytes(GC_PSYCHIC_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_SYNC instance)
		{
			// The whole body is built first so that its length can be written in front of it as a
			// varint.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property PsychicList

		List<_PSYCHIC> m_PsychicList = new List<_PSYCHIC>();

		public List<_PSYCHIC> PsychicList
		{
			get { return this.m_PsychicList; }
			set { this.m_PsychicList = value; }
		}
		#endregion

		#region Implementation of Property PsychicPiece

		List<int> m_PsychicPiece = new List<int>();

		public List<int> PsychicPiece
		{
			get { return this.m_PsychicPiece; }
			set { this.m_PsychicPiece = value; }
		}
		#endregion

		#region Implementation of Property CurSlot

		/// <summary>
		/// Only the CurSlot setter sets this, and nothing clears it, so once a value is assigned
		/// the field is always written.
		/// </summary>
		bool m_isHave_CurSlot = false;
		int m_CurSlot = default(int);

		public bool has_CurSlot
		{
			get { return this.m_isHave_CurSlot; }
		}
		public int CurSlot
		{
			get { return this.m_CurSlot; }
			set
			{
				this.m_CurSlot = value;
				this.m_isHave_CurSlot = true;
			}
		}
		#endregion

	}
}
