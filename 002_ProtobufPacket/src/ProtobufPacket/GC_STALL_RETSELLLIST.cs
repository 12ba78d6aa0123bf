/*
 * Wraps a single repeated field, stallitems, of _STALLITEM entries, and converts it to and from
 * protobuf bytes with SilentOrbit's ProtocolParser. Reading appends one entry for each field-1
 * occurrence, either until the stream ends or up to a length limit. Writing emits each entry as
 * its own length-prefixed field 1 in list order, so the order survives a round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// The player's own stall listings.
	/// </summary>
	[global::System.Serializable]
	public class GC_STALL_RETSELLLIST
	{
		/// <summary>
		/// A fresh instance has an empty list and serializes to zero bytes.
		/// </summary>
		public GC_STALL_RETSELLLIST()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_STALL_RETSELLLIST Deserialize(Stream stream)
		{
			GC_STALL_RETSELLLIST instance = new GC_STALL_RETSELLLIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_STALL_RETSELLLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_STALL_RETSELLLIST instance = new GC_STALL_RETSELLLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_STALL_RETSELLLIST DeserializeLength(Stream stream, int length)
		{
			GC_STALL_RETSELLLIST instance = new GC_STALL_RETSELLLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_STALL_RETSELLLIST Deserialize(byte[] buffer)
		{
			GC_STALL_RETSELLLIST instance = new GC_STALL_RETSELLLIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Entries read here are appended after those already in the instance's list.
		/// </summary>
		public static GC_STALL_RETSELLLIST Deserialize(byte[] buffer, GC_STALL_RETSELLLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STALL_RETSELLLIST Deserialize(Stream stream, GC_STALL_RETSELLLIST instance)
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
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Each field-1 occurrence carries one whole entry behind its own length
						// prefix; entries are added in the order they arrive.
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_STALL_RETSELLLIST DeserializeLengthDelimited(Stream stream, GC_STALL_RETSELLLIST instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_STALL_RETSELLLIST DeserializeLength(Stream stream, int length, GC_STALL_RETSELLLIST instance)
		{
			// The end is fixed from Position, so the stream must report it; a length of 0 stops
			// the loop at once and leaves the list as it was.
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
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.stallitems.Add(_STALLITEM.DeserializeLengthDelimited(stream));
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
		public static void Serialize(Stream stream, GC_STALL_RETSELLLIST instance)
		{
			// A null list writes nothing, as does an empty one.
			if (instance.stallitems != null)
			{
				foreach (var elem in instance.stallitems)
				{
					// 10 is field 1 with wire type 2 (1 × 8 + 2); three entries give three such
					// tags, each followed by a length and that entry's bytes.
					stream.WriteByte(10);
					using (MemoryStream ms = new MemoryStream())
					{
						_STALLITEM.Serialize(ms, elem);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						ms.WriteTo(stream);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(GC_STALL_RETSELLLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_STALL_RETSELLLIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property stallitems

		/// <summary>
		/// The getter hands out the live list, so callers that add to it change what Serialize
		/// writes.
		/// </summary>
		List<_STALLITEM> m_stallitems = new List<_STALLITEM>();

		public List<_STALLITEM> stallitems
		{
			get { return this.m_stallitems; }
			set { this.m_stallitems = value; }
		}
		#endregion

	}
}
