/*
 * Moves two integers and a repeated list of booleans between objects and the protobuf wire format:
 * field 1 is curservertotalcount, field 2 is maxcounttoopensoaring and field 3 is
 * soaringrewardfalgs. Decoding appends each field-3 value to the list, so decoding twice into one
 * instance grows the list, while the integer fields are simply overwritten. Each decoder first
 * replaces a null list with an empty one. It then runs a shared tag switch that stops at the end
 * of the stream, at a length prefix or at a given length. Serialize writes both integers
 * unconditionally, then one tag-and-bool pair per list element.
 */
using System;
using System.Collections.Generic;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_SOARPREHEAT_INFO
	{
		private bool m_isHave_curservertotalcount;

		private int m_curservertotalcount;

		private bool m_isHave_maxcounttoopensoaring;

		private int m_maxcounttoopensoaring;

		/// <summary>
		/// Raised only through the soaringrewardfalgs setter. The decoders add to the list in
		/// place, which leaves this flag as it was, so decoding sets it to true only when a null
		/// list had to be replaced.
		/// </summary>
		private bool m_isHave_soaringrewardfalgs;

		/// <summary>
		/// Starts as an empty list, so a fresh instance never needs the null replacement in the
		/// decoders.
		/// </summary>
		private List<bool> m_soaringrewardfalgs = new List<bool>();

		public bool has_curservertotalcount
		{
			get
			{
				return m_isHave_curservertotalcount;
			}
		}

		public int curservertotalcount
		{
			get
			{
				return m_curservertotalcount;
			}
			set
			{
				m_curservertotalcount = value;
				m_isHave_curservertotalcount = true;
			}
		}

		public bool has_maxcounttoopensoaring
		{
			get
			{
				return m_isHave_maxcounttoopensoaring;
			}
		}

		public int maxcounttoopensoaring
		{
			get
			{
				return m_maxcounttoopensoaring;
			}
			set
			{
				m_maxcounttoopensoaring = value;
				m_isHave_maxcounttoopensoaring = true;
			}
		}

		public bool has_soaringrewardfalgs
		{
			get
			{
				return m_isHave_soaringrewardfalgs;
			}
		}

		public List<bool> soaringrewardfalgs
		{
			get
			{
				return m_soaringrewardfalgs;
			}
			set
			{
				m_soaringrewardfalgs = value;
				m_isHave_soaringrewardfalgs = true;
			}
		}

		public GC_SOARPREHEAT_INFO()
		{
		}

		public static GC_SOARPREHEAT_INFO Deserialize(System.IO.Stream stream)
		{
			GC_SOARPREHEAT_INFO instance = new GC_SOARPREHEAT_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SOARPREHEAT_INFO instance = new GC_SOARPREHEAT_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SOARPREHEAT_INFO instance = new GC_SOARPREHEAT_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_INFO Deserialize(byte[] buffer)
		{
			GC_SOARPREHEAT_INFO instance = new GC_SOARPREHEAT_INFO();
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static GC_SOARPREHEAT_INFO Deserialize(byte[] buffer, GC_SOARPREHEAT_INFO instance)
		{
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static GC_SOARPREHEAT_INFO Deserialize(System.IO.Stream stream, GC_SOARPREHEAT_INFO instance)
		{
			// A caller may have assigned null through the setter; replacing it here keeps the Add
			// calls below from throwing.
			if (instance.soaringrewardfalgs == null)
			{
				instance.soaringrewardfalgs = new List<bool>();
			}
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				switch (num)
				{
				case 8:
					instance.curservertotalcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.maxcounttoopensoaring = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Tag 24 is field 3 with wire type 0 (3 << 3 | 0). Each occurrence carries one
				// bool, which is appended in arrival order. A packed list would use tag 26 and
				// fall into the skip path instead.
				case 24:
					instance.soaringrewardfalgs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
					continue;
				}
				// Any other key is completed by ReadKey and skipped according to its wire type;
				// field 0 is rejected.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				uint num2 = field;
				if (num2 == 0)
				{
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_SOARPREHEAT_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SOARPREHEAT_INFO instance)
		{
			if (instance.soaringrewardfalgs == null)
			{
				instance.soaringrewardfalgs = new List<bool>();
			}
			// The varint prefix is the body length; adding Position makes it the absolute end
			// offset for the loop.
			long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.curservertotalcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.maxcounttoopensoaring = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.soaringrewardfalgs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					uint num3 = field;
					if (num3 == 0)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// Ending past the offset means a value straddled the declared boundary, so the
				// length and the data disagree.
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static GC_SOARPREHEAT_INFO DeserializeLength(System.IO.Stream stream, int length, GC_SOARPREHEAT_INFO instance)
		{
			if (instance.soaringrewardfalgs == null)
			{
				instance.soaringrewardfalgs = new List<bool>();
			}
			// Same bounded decode, with the length given by the caller instead of read from the
			// stream.
			long num = stream.Position + length;
			while (true)
			{
				if (stream.Position < num)
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new System.IO.EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.curservertotalcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.maxcounttoopensoaring = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.soaringrewardfalgs.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					uint num3 = field;
					if (num3 == 0)
					{
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				if (stream.Position != num)
				{
					throw new System.InvalidOperationException("Read past max limit");
				}
				break;
			}
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_SOARPREHEAT_INFO instance)
		{
			// The two counts are written even when their has_ flags are false. Negative ints are
			// sign-extended to 64 bits and take ten bytes; the decoder's int cast recovers them.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curservertotalcount);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxcounttoopensoaring);
			// A null list ends the message after the two integers, and an empty list adds nothing,
			// so both decode to an empty list.
			if (instance.soaringrewardfalgs == null)
			{
				return;
			}
			using (List<bool>.Enumerator enumerator = instance.soaringrewardfalgs.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					bool current = enumerator.Current;
					// Each element gets its own tag byte, the unpacked form. For example, counts 3
					// and 100 with flags [true, false] serialize to 08 03 10 64 18 01 18 00,
					// because 100 fits in a single varint byte.
					stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, current);
				}
				return;
			}
		}

		public static byte[] SerializeToBytes(GC_SOARPREHEAT_INFO instance)
		{
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// Buffers the whole body first so its length can be written as the leading varint, the
		/// form DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOARPREHEAT_INFO instance)
		{
			byte[] array = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
