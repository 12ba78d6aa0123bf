/*
 * Holds one message of a protocol-buffers wire format and converts it to and from bytes through
 * the SilentOrbit ProtocolParser helpers. A packet carries a scalar id, a required string,
 * fifty-three repeated fields (int, uint, long, ulong, string and float lists), a byte array and
 * an optional int, and each one is paired with a flag that only its property setter raises. Three
 * reading loops share one field dispatch and differ only in where they stop: at end of stream, at
 * a varint length prefix, or at a byte count the caller gives. Each loop matches one-byte keys for
 * fields 1 to 15 directly and decodes longer keys with ReadKey. Serialize writes every field in
 * field-number order using fixed key bytes. SerializeToBytes and SerializeLengthDelimited wrap it,
 * so their output feeds Deserialize(byte[]) and DeserializeLengthDelimited respectively.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace ProtobufPacket 
{
	/// <summary>
	/// Wire field numbers run from 1 (id) to 57 (fulldatasize), with each repeated list owning one
	/// field number, as the key bytes in Serialize and the cases in the readers show; the attribute
	/// marks the type for .NET runtime serialization as well.
	/// </summary>
	[global::System.Serializable]
	public class MG_PACKET
	{
		
		/// <summary>
		/// Presence flags: each m_isHave_ field becomes true only inside the matching property
		/// setter, and nothing in the class resets it, so it records that a value was assigned at
		/// least once, not that the current value is non-default or non-null.
		/// </summary>
		private bool  m_isHave_id;
		/// <summary>
		/// Field 1. Serialize writes it on every call without looking at m_isHave_id, so a packet
		/// whose id was never set still goes out with id 0.
		/// </summary>
		private int m_id;
		/// <summary>
		/// Field 2. Serialize throws when the string is null, so a packet must have a non-null
		/// value here before it can be written.
		/// </summary>
		private bool  m_isHave_id_string;
		private string m_id_string;
		/// <summary>
		/// The list flags from here on rise only when a whole list is assigned through its setter;
		/// adding elements through the getter, which is how every Deserialize loop fills them,
		/// leaves the flag false.
		/// </summary>
		private bool  m_isHave_arr_int32_01;
		private bool  m_isHave_arr_int32_02;
		private bool  m_isHave_arr_int32_03;
		private bool  m_isHave_arr_int32_04;
		private bool  m_isHave_arr_int32_05;
		private bool  m_isHave_arr_int32_06;
		private bool  m_isHave_arr_int32_07;
		private bool  m_isHave_arr_int32_08;
		private bool  m_isHave_arr_int32_09;
		private bool  m_isHave_arr_int32_10;
		/// <summary>
		/// The uint32 lists map to fields 13 to 22; the first three fit a one-byte key and the rest
		/// need two bytes.
		/// </summary>
		private bool  m_isHave_arr_uint32_01;
		private bool  m_isHave_arr_uint32_02;
		private bool  m_isHave_arr_uint32_03;
		private bool  m_isHave_arr_uint32_04;
		private bool  m_isHave_arr_uint32_05;
		private bool  m_isHave_arr_uint32_06;
		private bool  m_isHave_arr_uint32_07;
		private bool  m_isHave_arr_uint32_08;
		private bool  m_isHave_arr_uint32_09;
		private bool  m_isHave_arr_uint32_10;
		/// <summary>
		/// The int64 lists map to fields 23 to 32.
		/// </summary>
		private bool  m_isHave_arr_int64_01;
		private bool  m_isHave_arr_int64_02;
		private bool  m_isHave_arr_int64_03;
		private bool  m_isHave_arr_int64_04;
		private bool  m_isHave_arr_int64_05;
		private bool  m_isHave_arr_int64_06;
		private bool  m_isHave_arr_int64_07;
		private bool  m_isHave_arr_int64_08;
		private bool  m_isHave_arr_int64_09;
		private bool  m_isHave_arr_int64_10;
		/// <summary>
		/// The uint64 lists map to fields 33 to 42.
		/// </summary>
		private bool  m_isHave_arr_uint64_01;
		private bool  m_isHave_arr_uint64_02;
		private bool  m_isHave_arr_uint64_03;
		private bool  m_isHave_arr_uint64_04;
		private bool  m_isHave_arr_uint64_05;
		private bool  m_isHave_arr_uint64_06;
		private bool  m_isHave_arr_uint64_07;
		private bool  m_isHave_arr_uint64_08;
		private bool  m_isHave_arr_uint64_09;
		private bool  m_isHave_arr_uint64_10;
		/// <summary>
		/// The string lists map to fields 43 to 52, all length-delimited on the wire.
		/// </summary>
		private bool  m_isHave_arr_string_01;
		private bool  m_isHave_arr_string_02;
		private bool  m_isHave_arr_string_03;
		private bool  m_isHave_arr_string_04;
		private bool  m_isHave_arr_string_05;
		private bool  m_isHave_arr_string_06;
		private bool  m_isHave_arr_string_07;
		private bool  m_isHave_arr_string_08;
		private bool  m_isHave_arr_string_09;
		private bool  m_isHave_arr_string_10;
		/// <summary>
		/// The float lists map to fields 53 to 55, each value four fixed bytes.
		/// </summary>
		private bool  m_isHave_arr_float_01;
		private bool  m_isHave_arr_float_02;
		private bool  m_isHave_arr_float_03;
		/// <summary>
		/// Field 56, kept as raw bytes with no further decoding in this class.
		/// </summary>
		private bool  m_isHave_playerfulldata;
		/// <summary>
		/// Serialize writes this when the reference is non-null, so assigning null through the
		/// setter raises the flag yet omits the field.
		/// </summary>
		private byte[] m_playerfulldata;
		/// <summary>
		/// Field 57; unlike id, Serialize writes it only when m_isHave_fulldatasize is true, so
		/// this flag decides whether the value appears on the wire at all.
		/// </summary>
		private bool  m_isHave_fulldatasize;
		private int m_fulldatasize;

		/// <summary>
		/// Every list starts empty rather than null, so a fresh packet writes none of the repeated
		/// fields and the null guards in the Deserialize methods do not call the setters.
		/// </summary>
		private  List<int> m_arr_int32_01 = new  List<int>();
		private  List<int> m_arr_int32_02 = new  List<int>();
		private  List<int> m_arr_int32_03 = new  List<int>();
		private  List<int> m_arr_int32_04 = new  List<int>();
		private  List<int> m_arr_int32_05 = new  List<int>();
		private  List<int> m_arr_int32_06 = new  List<int>();
		private  List<int> m_arr_int32_07 = new  List<int>();
		private  List<int> m_arr_int32_08 = new  List<int>();
		private  List<int> m_arr_int32_09 = new  List<int>();
		private  List<int> m_arr_int32_10 = new  List<int>();
		/// <summary>
		/// uint32 lists hold fields 13 to 22 and are read with ReadUInt32 rather than the 64-bit
		/// reader used for the int lists.
		/// </summary>
		private  List<uint> m_arr_uint32_01 = new  List<uint>();
		private  List<uint> m_arr_uint32_02 = new  List<uint>();
		private  List<uint> m_arr_uint32_03 = new  List<uint>();
		private  List<uint> m_arr_uint32_04 = new  List<uint>();
		private  List<uint> m_arr_uint32_05 = new  List<uint>();
		private  List<uint> m_arr_uint32_06 = new  List<uint>();
		private  List<uint> m_arr_uint32_07 = new  List<uint>();
		private  List<uint> m_arr_uint32_08 = new  List<uint>();
		private  List<uint> m_arr_uint32_09 = new  List<uint>();
		private  List<uint> m_arr_uint32_10 = new  List<uint>();
		/// <summary>
		/// Fields 23 to 32; values travel as 64-bit varints and negatives keep their sign through
		/// the ulong cast in both directions.
		/// </summary>
		private  List<long> m_arr_int64_01 = new  List<long>();
		private  List<long> m_arr_int64_02 = new  List<long>();
		private  List<long> m_arr_int64_03 = new  List<long>();
		private  List<long> m_arr_int64_04 = new  List<long>();
		private  List<long> m_arr_int64_05 = new  List<long>();
		private  List<long> m_arr_int64_06 = new  List<long>();
		private  List<long> m_arr_int64_07 = new  List<long>();
		private  List<long> m_arr_int64_08 = new  List<long>();
		private  List<long> m_arr_int64_09 = new  List<long>();
		private  List<long> m_arr_int64_10 = new  List<long>();
		/// <summary>
		/// Fields 33 to 42; values are stored exactly as read, with no cast.
		/// </summary>
		private  List<ulong> m_arr_uint64_01 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_02 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_03 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_04 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_05 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_06 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_07 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_08 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_09 = new  List<ulong>();
		private  List<ulong> m_arr_uint64_10 = new  List<ulong>();
		/// <summary>
		/// Fields 43 to 52; each element is encoded as UTF-8 on write and read back with
		/// ReadString.
		/// </summary>
		private  List<string> m_arr_string_01 = new  List<string>();
		private  List<string> m_arr_string_02 = new  List<string>();
		private  List<string> m_arr_string_03 = new  List<string>();
		private  List<string> m_arr_string_04 = new  List<string>();
		private  List<string> m_arr_string_05 = new  List<string>();
		private  List<string> m_arr_string_06 = new  List<string>();
		private  List<string> m_arr_string_07 = new  List<string>();
		private  List<string> m_arr_string_08 = new  List<string>();
		private  List<string> m_arr_string_09 = new  List<string>();
		private  List<string> m_arr_string_10 = new  List<string>();
		/// <summary>
		/// Fields 53 to 55; written by BinaryWriter and read by BinaryReader, both little-endian
		/// single precision.
		/// </summary>
		private  List<float> m_arr_float_01 = new  List<float>();
		private  List<float> m_arr_float_02 = new  List<float>();
		private  List<float> m_arr_float_03 = new  List<float>();
		
		/// <summary>
		/// Leaves every scalar at its default and every flag false; the field initializers supply
		/// the empty lists.
		/// </summary>
		public MG_PACKET() {}

		/// <summary>
		/// Reads the whole stream up to its end into a new packet, so the stream must hold exactly
		/// one message with nothing after it.
		/// </summary>
		public static MG_PACKET Deserialize(Stream stream)
		{
			MG_PACKET instance = new MG_PACKET();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads one message that starts with a varint length prefix, the layout
		/// SerializeLengthDelimited writes, and leaves the stream just past that message so further
		/// messages can follow.
		/// </summary>
		public static MG_PACKET DeserializeLengthDelimited(Stream stream)
		{
			MG_PACKET instance = new MG_PACKET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position as one message, for callers that
		/// carry the message length themselves and write no prefix.
		/// </summary>
		public static MG_PACKET DeserializeLength(Stream stream, int length)
		{
			MG_PACKET instance = new MG_PACKET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream so parsing stops at the last byte of the array; the
		/// using statement disposes that stream once Deserialize returns.
		/// </summary>
		public static MG_PACKET Deserialize(byte[] buffer)
		{
			MG_PACKET instance = new MG_PACKET();
			using (var ms = new MemoryStream(buffer))

				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance: scalar fields and playerfulldata are
		/// overwritten when their field appears, while list fields get new elements appended after
		/// whatever they already held.
		/// </summary>
		public static MG_PACKET Deserialize(byte[] buffer, MG_PACKET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses keys until ReadByte returns -1 where a key would start, filling and returning the
		/// given instance. Because lists are appended to and never cleared, calling this twice on
		/// one instance accumulates elements from both inputs.
		/// </summary>
		public static MG_PACKET Deserialize(Stream stream, MG_PACKET instance)
		{
			// The BinaryReader wraps the same stream and is used only for the float fields. It is
			// not disposed here, which would otherwise close the caller's stream.
			BinaryReader br = new BinaryReader(stream);
			// These guards matter only for a caller-supplied instance whose list was set to null.
			// Replacing the list through the setter here also raises that list's has_ flag.
			if(instance.arr_int32_01 == null)
			{
				instance.arr_int32_01 = new  List<int>();
			}
			if(instance.arr_int32_02 == null)
			{
				instance.arr_int32_02 = new  List<int>();
			}
			if(instance.arr_int32_03 == null)
			{
				instance.arr_int32_03 = new  List<int>();
			}
			if(instance.arr_int32_04 == null)
			{
				instance.arr_int32_04 = new  List<int>();
			}
			if(instance.arr_int32_05 == null)
			{
				instance.arr_int32_05 = new  List<int>();
			}
			if(instance.arr_int32_06 == null)
			{
				instance.arr_int32_06 = new  List<int>();
			}
			if(instance.arr_int32_07 == null)
			{
				instance.arr_int32_07 = new  List<int>();
			}
			if(instance.arr_int32_08 == null)
			{
				instance.arr_int32_08 = new  List<int>();
			}
			if(instance.arr_int32_09 == null)
			{
				instance.arr_int32_09 = new  List<int>();
			}
			if(instance.arr_int32_10 == null)
			{
				instance.arr_int32_10 = new  List<int>();
			}
			// The uint32 lists are guarded the same way; each one needs a non-null list before the
			// loop can call Add on it.
			if(instance.arr_uint32_01 == null)
			{
				instance.arr_uint32_01 = new  List<uint>();
			}
			if(instance.arr_uint32_02 == null)
			{
				instance.arr_uint32_02 = new  List<uint>();
			}
			if(instance.arr_uint32_03 == null)
			{
				instance.arr_uint32_03 = new  List<uint>();
			}
			if(instance.arr_uint32_04 == null)
			{
				instance.arr_uint32_04 = new  List<uint>();
			}
			if(instance.arr_uint32_05 == null)
			{
				instance.arr_uint32_05 = new  List<uint>();
			}
			if(instance.arr_uint32_06 == null)
			{
				instance.arr_uint32_06 = new  List<uint>();
			}
			if(instance.arr_uint32_07 == null)
			{
				instance.arr_uint32_07 = new  List<uint>();
			}
			if(instance.arr_uint32_08 == null)
			{
				instance.arr_uint32_08 = new  List<uint>();
			}
			if(instance.arr_uint32_09 == null)
			{
				instance.arr_uint32_09 = new  List<uint>();
			}
			if(instance.arr_uint32_10 == null)
			{
				instance.arr_uint32_10 = new  List<uint>();
			}
			// The int64 lists get the same treatment.
			if(instance.arr_int64_01 == null)
			{
				instance.arr_int64_01 = new  List<long>();
			}
			if(instance.arr_int64_02 == null)
			{
				instance.arr_int64_02 = new  List<long>();
			}
			if(instance.arr_int64_03 == null)
			{
				instance.arr_int64_03 = new  List<long>();
			}
			if(instance.arr_int64_04 == null)
			{
				instance.arr_int64_04 = new  List<long>();
			}
			if(instance.arr_int64_05 == null)
			{
				instance.arr_int64_05 = new  List<long>();
			}
			if(instance.arr_int64_06 == null)
			{
				instance.arr_int64_06 = new  List<long>();
			}
			if(instance.arr_int64_07 == null)
			{
				instance.arr_int64_07 = new  List<long>();
			}
			if(instance.arr_int64_08 == null)
			{
				instance.arr_int64_08 = new  List<long>();
			}
			if(instance.arr_int64_09 == null)
			{
				instance.arr_int64_09 = new  List<long>();
			}
			if(instance.arr_int64_10 == null)
			{
				instance.arr_int64_10 = new  List<long>();
			}
			// The uint64 lists get the same treatment.
			if(instance.arr_uint64_01 == null)
			{
				instance.arr_uint64_01 = new  List<ulong>();
			}
			if(instance.arr_uint64_02 == null)
			{
				instance.arr_uint64_02 = new  List<ulong>();
			}
			if(instance.arr_uint64_03 == null)
			{
				instance.arr_uint64_03 = new  List<ulong>();
			}
			if(instance.arr_uint64_04 == null)
			{
				instance.arr_uint64_04 = new  List<ulong>();
			}
			if(instance.arr_uint64_05 == null)
			{
				instance.arr_uint64_05 = new  List<ulong>();
			}
			if(instance.arr_uint64_06 == null)
			{
				instance.arr_uint64_06 = new  List<ulong>();
			}
			if(instance.arr_uint64_07 == null)
			{
				instance.arr_uint64_07 = new  List<ulong>();
			}
			if(instance.arr_uint64_08 == null)
			{
				instance.arr_uint64_08 = new  List<ulong>();
			}
			if(instance.arr_uint64_09 == null)
			{
				instance.arr_uint64_09 = new  List<ulong>();
			}
			if(instance.arr_uint64_10 == null)
			{
				instance.arr_uint64_10 = new  List<ulong>();
			}
			// The string lists get the same treatment.
			if(instance.arr_string_01 == null)
			{
				instance.arr_string_01 = new  List<string>();
			}
			if(instance.arr_string_02 == null)
			{
				instance.arr_string_02 = new  List<string>();
			}
			if(instance.arr_string_03 == null)
			{
				instance.arr_string_03 = new  List<string>();
			}
			if(instance.arr_string_04 == null)
			{
				instance.arr_string_04 = new  List<string>();
			}
			if(instance.arr_string_05 == null)
			{
				instance.arr_string_05 = new  List<string>();
			}
			if(instance.arr_string_06 == null)
			{
				instance.arr_string_06 = new  List<string>();
			}
			if(instance.arr_string_07 == null)
			{
				instance.arr_string_07 = new  List<string>();
			}
			if(instance.arr_string_08 == null)
			{
				instance.arr_string_08 = new  List<string>();
			}
			if(instance.arr_string_09 == null)
			{
				instance.arr_string_09 = new  List<string>();
			}
			if(instance.arr_string_10 == null)
			{
				instance.arr_string_10 = new  List<string>();
			}
			// The float lists close the guard block; after it every list is non-null, which every
			// Add in the loop below relies on.
			if(instance.arr_float_01 == null)
			{
				instance.arr_float_01 = new  List<float>();
			}
			if(instance.arr_float_02 == null)
			{
				instance.arr_float_02 = new  List<float>();
			}
			if(instance.arr_float_03 == null)
			{
				instance.arr_float_03 = new  List<float>();
			}
			// Each pass reads one key and then one value; every handled case ends with continue,
			// which goes straight back to read the next key.
			while (true)
			{
				// A key for fields 1 to 15 fits in a single byte (field number shifted left three
				// bits, plus the wire type), so the first switch can match the raw byte without
				// decoding it.
				int b = stream.ReadByte();
				// Reaching the end exactly at a key boundary is the normal way this overload
				// finishes; an empty stream yields a packet with nothing set and nothing appended.
				if(b == -1)
					break;
				switch (b)
				{
				
					// Byte 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is read as 64
					// bits and cast, so a negative id survives: -1 is written as ten bytes, read
					// back as 0xFFFFFFFFFFFFFFFF, and truncates to -1.
					case 8:
						instance.id = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Byte 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed UTF-8
					// string; if the field appears twice the later value overwrites the earlier
					// one.
					case 18:
						instance.id_string = ProtocolParser.ReadString(stream);
						continue;
					// Bytes 24 to 96 in steps of 8 are fields 3 to 12 as varints. Each key appends
					// one element, so a field repeated three times in the stream yields a
					// three-element list in stream order.
					case 24:
						instance.arr_int32_01.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.arr_int32_02.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.arr_int32_03.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.arr_int32_04.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.arr_int32_05.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.arr_int32_06.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.arr_int32_07.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.arr_int32_08.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.arr_int32_09.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.arr_int32_10.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					// Bytes 104, 112 and 120 are fields 13, 14 and 15, the last fields whose key
					// still fits one byte.
					case 104:
						instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 112:
						instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 120:
						instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
						continue;
				}
				
				// Any byte not matched above reaches here, with b as the first byte of the key.
				// That covers a key for field 16 or higher, whose varint needs a second byte, and
				// a low field arriving with a different wire type.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				switch (key.Field)
				{
					// Field number 0 is never valid in a key, so seeing it means the reader has
					// lost step with the key/value layout and parsing stops with an exception.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Fields 16 to 22 continue the uint32 lists. A matching field number with the
					// wrong wire type breaks out of the switch, so the SkipKey after it discards
					// the value instead of misreading it.
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 17:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 22:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// Fields 23 to 32 fill the long lists. The cast from ulong reinterprets the
					// same 64 bits, so any long written by Serialize comes back unchanged.
					case 23:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_01.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_02.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 25:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_03.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_04.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 27:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_05.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 28:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_06.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 29:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_07.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 30:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_08.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 31:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_09.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_10.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					// Fields 33 to 42 keep the unsigned 64-bit varint as read.
					case 33:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 35:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 36:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 37:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 38:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 39:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 41:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// Fields 43 to 52 accept only wire type 2 and append one string per key.
					case 43:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
						continue;
					case 44:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
						continue;
					case 45:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
						continue;
					case 46:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
						continue;
					case 47:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
						continue;
					case 48:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
						continue;
					case 49:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
						continue;
					case 50:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
						continue;
					case 51:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
						continue;
					case 52:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
						continue;
					// Fields 53 to 55 accept only wire type 5 (fixed 32-bit) and read the value
					// through br, not ProtocolParser.
					case 53:
						if(key.WireType != Wire.Fixed32)
							break;
						// br.ReadSingle takes four bytes from the stream as a little-endian float,
						// the same layout BinaryWriter uses in Serialize.
						instance.arr_float_01.Add(br.ReadSingle());
						continue;
					case 54:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_02.Add(br.ReadSingle());
						continue;
					case 55:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_03.Add(br.ReadSingle());
						continue;
					// Field 56 replaces playerfulldata with the bytes read; if the field occurs
					// more than once, the last occurrence wins.
					case 56:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					// Field 57 is assigned through the setter, so has_fulldatasize becomes true
					// and a later Serialize writes the value back out.
					case 57:
						if(key.WireType != Wire.Varint)
							break;
						instance.fulldatasize = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys for field numbers not listed here are skipped according to their wire
					// type, so messages carrying extra fields still parse.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				// Only a wire-type mismatch break reaches this call; the value is skipped and the
				// loop moves on to the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			

			// Returns the same instance that was passed in, now holding everything read from the
			// stream.
			return instance;
		}
		/// <summary>
		/// Uses the same field handling as Deserialize, but the message is bounded by a varint
		/// length prefix that is read first. The stream's Position must be readable, because both
		/// the limit and the stop test are computed from it.
		/// </summary>
		public static MG_PACKET DeserializeLengthDelimited(Stream stream, MG_PACKET instance)
		{
			// As in Deserialize, the reader is only for floats and is left undisposed so the
			// caller keeps the stream.
			BinaryReader br = new BinaryReader(stream);
			// Same null guards as in Deserialize, with the same side effect of raising a has_ flag
			// for any list that was null.
			if(instance.arr_int32_01 == null)
			{
				instance.arr_int32_01 = new  List<int>();
			}
			if(instance.arr_int32_02 == null)
			{
				instance.arr_int32_02 = new  List<int>();
			}
			if(instance.arr_int32_03 == null)
			{
				instance.arr_int32_03 = new  List<int>();
			}
			if(instance.arr_int32_04 == null)
			{
				instance.arr_int32_04 = new  List<int>();
			}
			if(instance.arr_int32_05 == null)
			{
				instance.arr_int32_05 = new  List<int>();
			}
			if(instance.arr_int32_06 == null)
			{
				instance.arr_int32_06 = new  List<int>();
			}
			if(instance.arr_int32_07 == null)
			{
				instance.arr_int32_07 = new  List<int>();
			}
			if(instance.arr_int32_08 == null)
			{
				instance.arr_int32_08 = new  List<int>();
			}
			if(instance.arr_int32_09 == null)
			{
				instance.arr_int32_09 = new  List<int>();
			}
			if(instance.arr_int32_10 == null)
			{
				instance.arr_int32_10 = new  List<int>();
			}
			if(instance.arr_uint32_01 == null)
			{
				instance.arr_uint32_01 = new  List<uint>();
			}
			if(instance.arr_uint32_02 == null)
			{
				instance.arr_uint32_02 = new  List<uint>();
			}
			if(instance.arr_uint32_03 == null)
			{
				instance.arr_uint32_03 = new  List<uint>();
			}
			if(instance.arr_uint32_04 == null)
			{
				instance.arr_uint32_04 = new  List<uint>();
			}
			if(instance.arr_uint32_05 == null)
			{
				instance.arr_uint32_05 = new  List<uint>();
			}
			if(instance.arr_uint32_06 == null)
			{
				instance.arr_uint32_06 = new  List<uint>();
			}
			if(instance.arr_uint32_07 == null)
			{
				instance.arr_uint32_07 = new  List<uint>();
			}
			if(instance.arr_uint32_08 == null)
			{
				instance.arr_uint32_08 = new  List<uint>();
			}
			if(instance.arr_uint32_09 == null)
			{
				instance.arr_uint32_09 = new  List<uint>();
			}
			if(instance.arr_uint32_10 == null)
			{
				instance.arr_uint32_10 = new  List<uint>();
			}
			if(instance.arr_int64_01 == null)
			{
				instance.arr_int64_01 = new  List<long>();
			}
			if(instance.arr_int64_02 == null)
			{
				instance.arr_int64_02 = new  List<long>();
			}
			if(instance.arr_int64_03 == null)
			{
				instance.arr_int64_03 = new  List<long>();
			}
			if(instance.arr_int64_04 == null)
			{
				instance.arr_int64_04 = new  List<long>();
			}
			if(instance.arr_int64_05 == null)
			{
				instance.arr_int64_05 = new  List<long>();
			}
			if(instance.arr_int64_06 == null)
			{
				instance.arr_int64_06 = new  List<long>();
			}
			if(instance.arr_int64_07 == null)
			{
				instance.arr_int64_07 = new  List<long>();
			}
			if(instance.arr_int64_08 == null)
			{
				instance.arr_int64_08 = new  List<long>();
			}
			if(instance.arr_int64_09 == null)
			{
				instance.arr_int64_09 = new  List<long>();
			}
			if(instance.arr_int64_10 == null)
			{
				instance.arr_int64_10 = new  List<long>();
			}
			if(instance.arr_uint64_01 == null)
			{
				instance.arr_uint64_01 = new  List<ulong>();
			}
			if(instance.arr_uint64_02 == null)
			{
				instance.arr_uint64_02 = new  List<ulong>();
			}
			if(instance.arr_uint64_03 == null)
			{
				instance.arr_uint64_03 = new  List<ulong>();
			}
			if(instance.arr_uint64_04 == null)
			{
				instance.arr_uint64_04 = new  List<ulong>();
			}
			if(instance.arr_uint64_05 == null)
			{
				instance.arr_uint64_05 = new  List<ulong>();
			}
			if(instance.arr_uint64_06 == null)
			{
				instance.arr_uint64_06 = new  List<ulong>();
			}
			if(instance.arr_uint64_07 == null)
			{
				instance.arr_uint64_07 = new  List<ulong>();
			}
			if(instance.arr_uint64_08 == null)
			{
				instance.arr_uint64_08 = new  List<ulong>();
			}
			if(instance.arr_uint64_09 == null)
			{
				instance.arr_uint64_09 = new  List<ulong>();
			}
			if(instance.arr_uint64_10 == null)
			{
				instance.arr_uint64_10 = new  List<ulong>();
			}
			if(instance.arr_string_01 == null)
			{
				instance.arr_string_01 = new  List<string>();
			}
			if(instance.arr_string_02 == null)
			{
				instance.arr_string_02 = new  List<string>();
			}
			if(instance.arr_string_03 == null)
			{
				instance.arr_string_03 = new  List<string>();
			}
			if(instance.arr_string_04 == null)
			{
				instance.arr_string_04 = new  List<string>();
			}
			if(instance.arr_string_05 == null)
			{
				instance.arr_string_05 = new  List<string>();
			}
			if(instance.arr_string_06 == null)
			{
				instance.arr_string_06 = new  List<string>();
			}
			if(instance.arr_string_07 == null)
			{
				instance.arr_string_07 = new  List<string>();
			}
			if(instance.arr_string_08 == null)
			{
				instance.arr_string_08 = new  List<string>();
			}
			if(instance.arr_string_09 == null)
			{
				instance.arr_string_09 = new  List<string>();
			}
			if(instance.arr_string_10 == null)
			{
				instance.arr_string_10 = new  List<string>();
			}
			if(instance.arr_float_01 == null)
			{
				instance.arr_float_01 = new  List<float>();
			}
			if(instance.arr_float_02 == null)
			{
				instance.arr_float_02 = new  List<float>();
			}
			if(instance.arr_float_03 == null)
			{
				instance.arr_float_03 = new  List<float>();
			}
			// The prefix is a varint byte count, and adding the position after the prefix makes
			// limit the absolute position just past the message. For example, a one-byte prefix of
			// 5 at position 10 leaves the stream at 11, so limit is 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Checked before every key. Landing exactly on limit ends the message; being past
				// it means a value ran across the boundary, and that throws rather than taking
				// bytes that belong to whatever follows.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Here the end of the stream before the limit is an error, unlike in the
				// open-ended overload, because the prefix promised more bytes.
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				// The dispatch from here on matches Deserialize key byte for key byte, so a change
				// to one field's handling has to be made in all three readers.
				switch (b)
				{
				
					// Field 1 varint; same cast as in Deserialize, so negative ids read back
					// correctly.
					case 8:
						instance.id = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.id_string = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.arr_int32_01.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.arr_int32_02.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.arr_int32_03.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.arr_int32_04.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.arr_int32_05.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.arr_int32_06.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.arr_int32_07.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.arr_int32_08.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.arr_int32_09.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.arr_int32_10.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 112:
						instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 120:
						instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
						continue;
				}
				
				// Multi-byte keys are decoded as in Deserialize; the key's extra bytes count
				// toward the limit like any value bytes.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				switch (key.Field)
				{
					// A zero field number aborts the whole read, even though the length prefix
					// says where the message should end.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 17:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 22:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 23:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_01.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_02.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 25:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_03.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_04.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 27:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_05.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 28:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_06.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 29:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_07.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 30:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_08.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 31:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_09.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_10.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 33:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 35:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 36:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 37:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 38:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 39:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 41:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 43:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
						continue;
					case 44:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
						continue;
					case 45:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
						continue;
					case 46:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
						continue;
					case 47:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
						continue;
					case 48:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
						continue;
					case 49:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
						continue;
					case 50:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
						continue;
					case 51:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
						continue;
					case 52:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
						continue;
					case 53:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_01.Add(br.ReadSingle());
						continue;
					case 54:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_02.Add(br.ReadSingle());
						continue;
					case 55:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_03.Add(br.ReadSingle());
						continue;
					// Field 56 bytes; their own length prefix must stay inside limit, or the next
					// position check throws.
					case 56:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					// Field 57 goes through the setter here too, so has_fulldatasize is raised.
					case 57:
						if(key.WireType != Wire.Varint)
							break;
						instance.fulldatasize = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown fields are skipped, and the position check at the top of the loop
					// then confirms the skip did not run past limit.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				// Skips a value whose wire type did not match its field, after which the loop
				// re-checks the limit.
				ProtocolParser.SkipKey(stream, key);
			}
			

			// Returns with the stream at limit, ready for the next length-prefixed message.
			return instance;
		}
		/// <summary>
		/// Works like DeserializeLengthDelimited, except the caller supplies the byte count and no
		/// prefix is read. A length of 0 returns the instance untouched apart from the null guards,
		/// and a negative length puts limit behind the current position, so the first check throws.
		/// </summary>
		public static MG_PACKET DeserializeLength(Stream stream, int length, MG_PACKET instance)
		{
			// Reader for floats only; left undisposed for the same reason as in the other readers.
			BinaryReader br = new BinaryReader(stream);
			// Same null guards and flag side effect as in the other two readers.
			if(instance.arr_int32_01 == null)
			{
				instance.arr_int32_01 = new  List<int>();
			}
			if(instance.arr_int32_02 == null)
			{
				instance.arr_int32_02 = new  List<int>();
			}
			if(instance.arr_int32_03 == null)
			{
				instance.arr_int32_03 = new  List<int>();
			}
			if(instance.arr_int32_04 == null)
			{
				instance.arr_int32_04 = new  List<int>();
			}
			if(instance.arr_int32_05 == null)
			{
				instance.arr_int32_05 = new  List<int>();
			}
			if(instance.arr_int32_06 == null)
			{
				instance.arr_int32_06 = new  List<int>();
			}
			if(instance.arr_int32_07 == null)
			{
				instance.arr_int32_07 = new  List<int>();
			}
			if(instance.arr_int32_08 == null)
			{
				instance.arr_int32_08 = new  List<int>();
			}
			if(instance.arr_int32_09 == null)
			{
				instance.arr_int32_09 = new  List<int>();
			}
			if(instance.arr_int32_10 == null)
			{
				instance.arr_int32_10 = new  List<int>();
			}
			if(instance.arr_uint32_01 == null)
			{
				instance.arr_uint32_01 = new  List<uint>();
			}
			if(instance.arr_uint32_02 == null)
			{
				instance.arr_uint32_02 = new  List<uint>();
			}
			if(instance.arr_uint32_03 == null)
			{
				instance.arr_uint32_03 = new  List<uint>();
			}
			if(instance.arr_uint32_04 == null)
			{
				instance.arr_uint32_04 = new  List<uint>();
			}
			if(instance.arr_uint32_05 == null)
			{
				instance.arr_uint32_05 = new  List<uint>();
			}
			if(instance.arr_uint32_06 == null)
			{
				instance.arr_uint32_06 = new  List<uint>();
			}
			if(instance.arr_uint32_07 == null)
			{
				instance.arr_uint32_07 = new  List<uint>();
			}
			if(instance.arr_uint32_08 == null)
			{
				instance.arr_uint32_08 = new  List<uint>();
			}
			if(instance.arr_uint32_09 == null)
			{
				instance.arr_uint32_09 = new  List<uint>();
			}
			if(instance.arr_uint32_10 == null)
			{
				instance.arr_uint32_10 = new  List<uint>();
			}
			if(instance.arr_int64_01 == null)
			{
				instance.arr_int64_01 = new  List<long>();
			}
			if(instance.arr_int64_02 == null)
			{
				instance.arr_int64_02 = new  List<long>();
			}
			if(instance.arr_int64_03 == null)
			{
				instance.arr_int64_03 = new  List<long>();
			}
			if(instance.arr_int64_04 == null)
			{
				instance.arr_int64_04 = new  List<long>();
			}
			if(instance.arr_int64_05 == null)
			{
				instance.arr_int64_05 = new  List<long>();
			}
			if(instance.arr_int64_06 == null)
			{
				instance.arr_int64_06 = new  List<long>();
			}
			if(instance.arr_int64_07 == null)
			{
				instance.arr_int64_07 = new  List<long>();
			}
			if(instance.arr_int64_08 == null)
			{
				instance.arr_int64_08 = new  List<long>();
			}
			if(instance.arr_int64_09 == null)
			{
				instance.arr_int64_09 = new  List<long>();
			}
			if(instance.arr_int64_10 == null)
			{
				instance.arr_int64_10 = new  List<long>();
			}
			if(instance.arr_uint64_01 == null)
			{
				instance.arr_uint64_01 = new  List<ulong>();
			}
			if(instance.arr_uint64_02 == null)
			{
				instance.arr_uint64_02 = new  List<ulong>();
			}
			if(instance.arr_uint64_03 == null)
			{
				instance.arr_uint64_03 = new  List<ulong>();
			}
			if(instance.arr_uint64_04 == null)
			{
				instance.arr_uint64_04 = new  List<ulong>();
			}
			if(instance.arr_uint64_05 == null)
			{
				instance.arr_uint64_05 = new  List<ulong>();
			}
			if(instance.arr_uint64_06 == null)
			{
				instance.arr_uint64_06 = new  List<ulong>();
			}
			if(instance.arr_uint64_07 == null)
			{
				instance.arr_uint64_07 = new  List<ulong>();
			}
			if(instance.arr_uint64_08 == null)
			{
				instance.arr_uint64_08 = new  List<ulong>();
			}
			if(instance.arr_uint64_09 == null)
			{
				instance.arr_uint64_09 = new  List<ulong>();
			}
			if(instance.arr_uint64_10 == null)
			{
				instance.arr_uint64_10 = new  List<ulong>();
			}
			if(instance.arr_string_01 == null)
			{
				instance.arr_string_01 = new  List<string>();
			}
			if(instance.arr_string_02 == null)
			{
				instance.arr_string_02 = new  List<string>();
			}
			if(instance.arr_string_03 == null)
			{
				instance.arr_string_03 = new  List<string>();
			}
			if(instance.arr_string_04 == null)
			{
				instance.arr_string_04 = new  List<string>();
			}
			if(instance.arr_string_05 == null)
			{
				instance.arr_string_05 = new  List<string>();
			}
			if(instance.arr_string_06 == null)
			{
				instance.arr_string_06 = new  List<string>();
			}
			if(instance.arr_string_07 == null)
			{
				instance.arr_string_07 = new  List<string>();
			}
			if(instance.arr_string_08 == null)
			{
				instance.arr_string_08 = new  List<string>();
			}
			if(instance.arr_string_09 == null)
			{
				instance.arr_string_09 = new  List<string>();
			}
			if(instance.arr_string_10 == null)
			{
				instance.arr_string_10 = new  List<string>();
			}
			if(instance.arr_float_01 == null)
			{
				instance.arr_float_01 = new  List<float>();
			}
			if(instance.arr_float_02 == null)
			{
				instance.arr_float_02 = new  List<float>();
			}
			if(instance.arr_float_03 == null)
			{
				instance.arr_float_03 = new  List<float>();
			}
			// limit is absolute: starting at position 100 with length 20, keys are read until the
			// stream reaches position 120.
			long limit = stream.Position + length;
			while (true)
			{
				// As in the prefixed overload, stopping exactly on limit ends cleanly and
				// overshooting throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Running out of stream before limit means the caller's length was larger than the
				// data, which is reported as an end-of-stream error.
				int b = stream.ReadByte();
				if(b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
				
					// Field 1 with wire type 0; same handling as in the other two readers.
					case 8:
						instance.id = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.id_string = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.arr_int32_01.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.arr_int32_02.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.arr_int32_03.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.arr_int32_04.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.arr_int32_05.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.arr_int32_06.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.arr_int32_07.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.arr_int32_08.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.arr_int32_09.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.arr_int32_10.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 112:
						instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 120:
						instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
						continue;
				}
				
				// Keys of two or more bytes, or low fields with other wire types, are decoded here
				// exactly as in the other readers.
				Key key = ProtocolParser.ReadKey((byte)b, stream);
				switch (key.Field)
				{
					// An invalid zero field number stops parsing regardless of how much of length
					// remains.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 17:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 22:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 23:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_01.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_02.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 25:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_03.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_04.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 27:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_05.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 28:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_06.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 29:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_07.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 30:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_08.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 31:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_09.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_int64_10.Add((long) ProtocolParser.ReadUInt64(stream));
						continue;
					case 33:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 35:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 36:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 37:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 38:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 39:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 41:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 42:
						if(key.WireType != Wire.Varint)
							break;
						instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 43:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
						continue;
					case 44:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
						continue;
					case 45:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
						continue;
					case 46:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
						continue;
					case 47:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
						continue;
					case 48:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
						continue;
					case 49:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
						continue;
					case 50:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
						continue;
					case 51:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
						continue;
					case 52:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
						continue;
					case 53:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_01.Add(br.ReadSingle());
						continue;
					case 54:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_02.Add(br.ReadSingle());
						continue;
					case 55:
						if(key.WireType != Wire.Fixed32)
							break;
						instance.arr_float_03.Add(br.ReadSingle());
						continue;
					// Field 56 arrives length-delimited; any other wire type is skipped.
					case 56:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.playerfulldata = ProtocolParser.ReadBytes(stream);
						continue;
					// Field 57 requires a varint and sets has_fulldatasize through the setter.
					case 57:
						if(key.WireType != Wire.Varint)
							break;
						instance.fulldatasize = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					// Unknown field numbers are skipped so that additional fields do not break
					// parsing.
					default:
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
				// Discards a value whose wire type did not fit its field, then the loop re-checks
				// position against limit.
				ProtocolParser.SkipKey(stream, key);
			}
			

			// Leaves the stream at position + length for the caller.
			return instance;
		}
		/// <summary>
		/// Writes fields in ascending field-number order, each preceded by its key as literal
		/// bytes, with no overall length prefix. The BinaryWriter is used only for floats and is
		/// not disposed, which would close the stream.
		/// </summary>
		public static void Serialize(Stream stream, MG_PACKET instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);
			
			// Key byte 8 (field 1, varint). id is written every time even if never set, and a
			// negative id widens to ulong and takes ten bytes, e.g. -1 becomes 0xFFFFFFFFFFFFFFFF.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
			
			// id_string is required. When it is null this throws after the id key and value have
			// already been written to stream; SerializeToBytes discards those bytes along with its
			// MemoryStream.
			if(instance.id_string == null)
				throw new global::System.ArgumentNullException("id_string", "Required by proto specification.");
			// Key 18 (field 2, wire type 2); the string goes out as UTF-8 bytes through
			// WriteBytes, which ReadString reads back.
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.id_string));

			// Null lists are skipped and empty lists write nothing, so in both cases the field is
			// absent on the wire. Each element gets its own key rather than a packed block, so [5,
			// 6] in arr_int32_01 becomes the bytes 24 5 24 6.
			if(instance.arr_int32_01 != null)
			{
				foreach(int i in instance.arr_int32_01)
				{
					
					stream.WriteByte(24);
					// An int is widened to ulong before encoding, so any negative element costs
					// ten bytes while 0 to 127 costs one.
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_02 != null)
			{
				foreach(int i in instance.arr_int32_02)
				{
					
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_03 != null)
			{
				foreach(int i in instance.arr_int32_03)
				{
					
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_04 != null)
			{
				foreach(int i in instance.arr_int32_04)
				{
					
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_05 != null)
			{
				foreach(int i in instance.arr_int32_05)
				{
					
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_06 != null)
			{
				foreach(int i in instance.arr_int32_06)
				{
					
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_07 != null)
			{
				foreach(int i in instance.arr_int32_07)
				{
					
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_08 != null)
			{
				foreach(int i in instance.arr_int32_08)
				{
					
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_09 != null)
			{
				foreach(int i in instance.arr_int32_09)
				{
					
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int32_10 != null)
			{
				foreach(int i in instance.arr_int32_10)
				{
					
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			// Fields 13 to 15 still fit a one-byte key: 13 << 3 = 104, 14 << 3 = 112, 15 << 3 =
			// 120.
			if(instance.arr_uint32_01 != null)
			{
				foreach(uint i in instance.arr_uint32_01)
				{
					
					stream.WriteByte(104);
					// uint values go through WriteUInt32 and are read back with ReadUInt32.
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_02 != null)
			{
				foreach(uint i in instance.arr_uint32_02)
				{
					
					stream.WriteByte(112);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_03 != null)
			{
				foreach(uint i in instance.arr_uint32_03)
				{
					
					stream.WriteByte(120);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			// From field 16 the key no longer fits seven bits and is written as a two-byte varint:
			// 16 << 3 = 128, so the first byte is low bits 0 with the continuation bit (128) and
			// the second is 128 >> 7 = 1.
			if(instance.arr_uint32_04 != null)
			{
				foreach(uint i in instance.arr_uint32_04)
				{
					
					stream.Write(new byte[2]{128,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_05 != null)
			{
				foreach(uint i in instance.arr_uint32_05)
				{
					
					// Field 17: 17 << 3 = 136, whose low seven bits are 8, plus the continuation
					// bit gives 136, followed by 1.
					stream.Write(new byte[2]{136,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_06 != null)
			{
				foreach(uint i in instance.arr_uint32_06)
				{
					
					stream.Write(new byte[2]{144,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_07 != null)
			{
				foreach(uint i in instance.arr_uint32_07)
				{
					
					stream.Write(new byte[2]{152,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_08 != null)
			{
				foreach(uint i in instance.arr_uint32_08)
				{
					
					stream.Write(new byte[2]{160,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_09 != null)
			{
				foreach(uint i in instance.arr_uint32_09)
				{
					
					stream.Write(new byte[2]{168,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			if(instance.arr_uint32_10 != null)
			{
				foreach(uint i in instance.arr_uint32_10)
				{
					
					// Field 22 closes the uint32 range: 22 << 3 = 176 gives 48 + 128 = 176 and 1.
					stream.Write(new byte[2]{176,1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i);
					
				}
			}

			// Field 23: 23 << 3 = 184 gives 56 + 128 = 184 and 1. The long is reinterpreted as
			// ulong, so negatives take ten bytes and come back intact through the cast in the
			// readers.
			if(instance.arr_int64_01 != null)
			{
				foreach(long i in instance.arr_int64_01)
				{
					
					stream.Write(new byte[2]{184,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_02 != null)
			{
				foreach(long i in instance.arr_int64_02)
				{
					
					stream.Write(new byte[2]{192,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_03 != null)
			{
				foreach(long i in instance.arr_int64_03)
				{
					
					stream.Write(new byte[2]{200,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_04 != null)
			{
				foreach(long i in instance.arr_int64_04)
				{
					
					stream.Write(new byte[2]{208,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_05 != null)
			{
				foreach(long i in instance.arr_int64_05)
				{
					
					stream.Write(new byte[2]{216,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_06 != null)
			{
				foreach(long i in instance.arr_int64_06)
				{
					
					stream.Write(new byte[2]{224,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_07 != null)
			{
				foreach(long i in instance.arr_int64_07)
				{
					
					stream.Write(new byte[2]{232,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_08 != null)
			{
				foreach(long i in instance.arr_int64_08)
				{
					
					stream.Write(new byte[2]{240,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			if(instance.arr_int64_09 != null)
			{
				foreach(long i in instance.arr_int64_09)
				{
					
					stream.Write(new byte[2]{248,1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			// Field 32 carries the second key byte over: 32 << 3 = 256 has low seven bits 0, so
			// the first byte is 128, and 256 >> 7 = 2.
			if(instance.arr_int64_10 != null)
			{
				foreach(long i in instance.arr_int64_10)
				{
					
					stream.Write(new byte[2]{128,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong) i);
					
				}
			}

			// Fields 33 to 42 write ulong values as they are; field 33 gives 264, so 8 + 128 = 136
			// and 2.
			if(instance.arr_uint64_01 != null)
			{
				foreach(ulong i in instance.arr_uint64_01)
				{
					
					stream.Write(new byte[2]{136,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_02 != null)
			{
				foreach(ulong i in instance.arr_uint64_02)
				{
					
					stream.Write(new byte[2]{144,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_03 != null)
			{
				foreach(ulong i in instance.arr_uint64_03)
				{
					
					stream.Write(new byte[2]{152,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_04 != null)
			{
				foreach(ulong i in instance.arr_uint64_04)
				{
					
					stream.Write(new byte[2]{160,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_05 != null)
			{
				foreach(ulong i in instance.arr_uint64_05)
				{
					
					stream.Write(new byte[2]{168,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_06 != null)
			{
				foreach(ulong i in instance.arr_uint64_06)
				{
					
					stream.Write(new byte[2]{176,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_07 != null)
			{
				foreach(ulong i in instance.arr_uint64_07)
				{
					
					stream.Write(new byte[2]{184,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_08 != null)
			{
				foreach(ulong i in instance.arr_uint64_08)
				{
					
					stream.Write(new byte[2]{192,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_09 != null)
			{
				foreach(ulong i in instance.arr_uint64_09)
				{
					
					stream.Write(new byte[2]{200,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			if(instance.arr_uint64_10 != null)
			{
				foreach(ulong i in instance.arr_uint64_10)
				{
					
					// Field 42: 42 << 3 = 336 gives 80 + 128 = 208 and 2.
					stream.Write(new byte[2]{208,2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i);
					
				}
			}

			// Field 43 with wire type 2: (43 << 3) | 2 = 346, so the key bytes are 90 + 128 = 218
			// and 346 >> 7 = 2. A null element would reach Encoding.UTF8.GetBytes as null, which
			// throws ArgumentNullException.
			if(instance.arr_string_01 != null)
			{
				foreach(string i in instance.arr_string_01)
				{
					
					stream.Write(new byte[2]{218,2}, 0, 2);
					// Each string is turned into UTF-8 bytes and written length-prefixed, the form
					// ReadString expects.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_02 != null)
			{
				foreach(string i in instance.arr_string_02)
				{
					
					stream.Write(new byte[2]{226,2}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_03 != null)
			{
				foreach(string i in instance.arr_string_03)
				{
					
					stream.Write(new byte[2]{234,2}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_04 != null)
			{
				foreach(string i in instance.arr_string_04)
				{
					
					stream.Write(new byte[2]{242,2}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_05 != null)
			{
				foreach(string i in instance.arr_string_05)
				{
					
					stream.Write(new byte[2]{250,2}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			// Field 48: (48 << 3) | 2 = 386, so the low bits are 2, plus 128 gives 130, followed
			// by 3.
			if(instance.arr_string_06 != null)
			{
				foreach(string i in instance.arr_string_06)
				{
					
					stream.Write(new byte[2]{130,3}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_07 != null)
			{
				foreach(string i in instance.arr_string_07)
				{
					
					stream.Write(new byte[2]{138,3}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_08 != null)
			{
				foreach(string i in instance.arr_string_08)
				{
					
					stream.Write(new byte[2]{146,3}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_09 != null)
			{
				foreach(string i in instance.arr_string_09)
				{
					
					stream.Write(new byte[2]{154,3}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			if(instance.arr_string_10 != null)
			{
				foreach(string i in instance.arr_string_10)
				{
					
					// Field 52 ends the string range: (52 << 3) | 2 = 418 gives 34 + 128 = 162 and
					// 3.
					stream.Write(new byte[2]{162,3}, 0, 2);
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
					
				}
			}

			// Field 53 with wire type 5: (53 << 3) | 5 = 429 gives 45 + 128 = 173 and 3.
			if(instance.arr_float_01 != null)
			{
				foreach (float i in instance.arr_float_01)
				{
					
					stream.Write(new byte[2]{173,3}, 0, 2);
					// bw writes the float as four little-endian bytes, matching br.ReadSingle on
					// the read side.
					bw.Write(i);
					
				}
			}

			if(instance.arr_float_02 != null)
			{
				foreach (float i in instance.arr_float_02)
				{
					
					stream.Write(new byte[2]{181,3}, 0, 2);
					bw.Write(i);
					
				}
			}

			if(instance.arr_float_03 != null)
			{
				foreach (float i in instance.arr_float_03)
				{
					
					// Field 55: (55 << 3) | 5 = 445 gives 61 + 128 = 189 and 3.
					stream.Write(new byte[2]{189,3}, 0, 2);
					bw.Write(i);
					
				}
			}

			// Field 56 is written whenever the array is non-null, whatever has_playerfulldata
			// says; its key (56 << 3) | 2 = 450 gives 66 + 128 = 194 and 3.
			if(instance.playerfulldata != null)
			{
				stream.Write(new byte[2]{194,3}, 0, 2);
				// The bytes go out with a length prefix, which ReadBytes expects on the way back
				// in.
				ProtocolParser.WriteBytes(stream, instance.playerfulldata);
			}

			// This is the only field whose writing depends on its has_ flag, so a value left at 0
			// without a setter call is omitted; the key 57 << 3 = 456 gives 72 + 128 = 200 and 3.
			if(instance.has_fulldatasize)
			{
				
				stream.Write(new byte[2]{200,3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.fulldatasize);
				
			}

		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its contents. If Serialize
		/// throws, the half-written stream is disposed and the exception passes to the caller.
		/// </summary>
		public static byte[] SerializeToBytes(MG_PACKET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance); 
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the byte count as a varint and then the message, the layout
		/// DeserializeLengthDelimited reads; building the array first is what makes the length
		/// known before anything reaches stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MG_PACKET instance)
		{
			byte[] data = SerializeToBytes(instance);
			// A 300-byte message gets the two-byte prefix 172 2, because 300 has low seven bits
			// 44, plus 128 gives 172, and 300 >> 7 = 2.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// True once the id setter has run, which also happens when a reader meets field 1.
		/// </summary>
		public bool has_id
		{
			get
			{
				return this.m_isHave_id;
			}
		}
		/// <summary>
		/// Every assignment marks id present, including 0; Serialize ignores the flag and writes id
		/// anyway.
		/// </summary>
		public int id
		{
			get
			{
				return this.m_id;
			}
			set
			{
				this.m_id = value;
				m_isHave_id = true;
			}
		}
		/// <summary>
		/// Reflects setter calls only, so it is true even after id_string was set to null.
		/// </summary>
		public bool has_id_string
		{
			get
			{
				return this.m_isHave_id_string;
			}
		}
		/// <summary>
		/// Assigning null still raises the flag, but Serialize checks the value and throws on null.
		/// </summary>
		public string id_string
		{
			get
			{
				return this.m_id_string;
			}
			set
			{
				this.m_id_string = value;
				m_isHave_id_string = true;
			}
		}
		/// <summary>
		/// The list has_ flags report only setter calls: a whole list assigned by a caller, or a
		/// null list replaced by a reader's guard. Elements added through the getter leave them
		/// false.
		/// </summary>
		public bool has_arr_int32_01
		{
			get
			{
				return m_isHave_arr_int32_01;
			}
		}
		/// <summary>
		/// The getter hands out the live list, so edits by callers change what Serialize writes.
		/// The setter stores the reference it is given, null included; a null list is then skipped
		/// by Serialize and replaced with an empty one by the next Deserialize.
		/// </summary>
		public  List<int> arr_int32_01
		{
			get
			{
				return m_arr_int32_01;
			}
			set
			{
				this.m_arr_int32_01 = value;
				m_isHave_arr_int32_01 = true;
			}
		}
		public bool has_arr_int32_02
		{
			get
			{
				return m_isHave_arr_int32_02;
			}
		}
		public  List<int> arr_int32_02
		{
			get
			{
				return m_arr_int32_02;
			}
			set
			{
				this.m_arr_int32_02 = value;
				m_isHave_arr_int32_02 = true;
			}
		}
		public bool has_arr_int32_03
		{
			get
			{
				return m_isHave_arr_int32_03;
			}
		}
		public  List<int> arr_int32_03
		{
			get
			{
				return m_arr_int32_03;
			}
			set
			{
				this.m_arr_int32_03 = value;
				m_isHave_arr_int32_03 = true;
			}
		}
		public bool has_arr_int32_04
		{
			get
			{
				return m_isHave_arr_int32_04;
			}
		}
		public  List<int> arr_int32_04
		{
			get
			{
				return m_arr_int32_04;
			}
			set
			{
				this.m_arr_int32_04 = value;
				m_isHave_arr_int32_04 = true;
			}
		}
		public bool has_arr_int32_05
		{
			get
			{
				return m_isHave_arr_int32_05;
			}
		}
		public  List<int> arr_int32_05
		{
			get
			{
				return m_arr_int32_05;
			}
			set
			{
				this.m_arr_int32_05 = value;
				m_isHave_arr_int32_05 = true;
			}
		}
		public bool has_arr_int32_06
		{
			get
			{
				return m_isHave_arr_int32_06;
			}
		}
		public  List<int> arr_int32_06
		{
			get
			{
				return m_arr_int32_06;
			}
			set
			{
				this.m_arr_int32_06 = value;
				m_isHave_arr_int32_06 = true;
			}
		}
		public bool has_arr_int32_07
		{
			get
			{
				return m_isHave_arr_int32_07;
			}
		}
		public  List<int> arr_int32_07
		{
			get
			{
				return m_arr_int32_07;
			}
			set
			{
				this.m_arr_int32_07 = value;
				m_isHave_arr_int32_07 = true;
			}
		}
		public bool has_arr_int32_08
		{
			get
			{
				return m_isHave_arr_int32_08;
			}
		}
		public  List<int> arr_int32_08
		{
			get
			{
				return m_arr_int32_08;
			}
			set
			{
				this.m_arr_int32_08 = value;
				m_isHave_arr_int32_08 = true;
			}
		}
		public bool has_arr_int32_09
		{
			get
			{
				return m_isHave_arr_int32_09;
			}
		}
		public  List<int> arr_int32_09
		{
			get
			{
				return m_arr_int32_09;
			}
			set
			{
				this.m_arr_int32_09 = value;
				m_isHave_arr_int32_09 = true;
			}
		}
		public bool has_arr_int32_10
		{
			get
			{
				return m_isHave_arr_int32_10;
			}
		}
		public  List<int> arr_int32_10
		{
			get
			{
				return m_arr_int32_10;
			}
			set
			{
				this.m_arr_int32_10 = value;
				m_isHave_arr_int32_10 = true;
			}
		}
		/// <summary>
		/// Fields 13 to 22 follow the same pattern of a flag set by the setter and a live list
		/// returned by the getter.
		/// </summary>
		public bool has_arr_uint32_01
		{
			get
			{
				return m_isHave_arr_uint32_01;
			}
		}
		/// <summary>
		/// Elements added here are written under key byte 104 (field 13).
		/// </summary>
		public  List<uint> arr_uint32_01
		{
			get
			{
				return m_arr_uint32_01;
			}
			set
			{
				this.m_arr_uint32_01 = value;
				m_isHave_arr_uint32_01 = true;
			}
		}
		public bool has_arr_uint32_02
		{
			get
			{
				return m_isHave_arr_uint32_02;
			}
		}
		public  List<uint> arr_uint32_02
		{
			get
			{
				return m_arr_uint32_02;
			}
			set
			{
				this.m_arr_uint32_02 = value;
				m_isHave_arr_uint32_02 = true;
			}
		}
		public bool has_arr_uint32_03
		{
			get
			{
				return m_isHave_arr_uint32_03;
			}
		}
		public  List<uint> arr_uint32_03
		{
			get
			{
				return m_arr_uint32_03;
			}
			set
			{
				this.m_arr_uint32_03 = value;
				m_isHave_arr_uint32_03 = true;
			}
		}
		public bool has_arr_uint32_04
		{
			get
			{
				return m_isHave_arr_uint32_04;
			}
		}
		/// <summary>
		/// Field 16 is the first list whose key needs two bytes (128, 1) on the wire.
		/// </summary>
		public  List<uint> arr_uint32_04
		{
			get
			{
				return m_arr_uint32_04;
			}
			set
			{
				this.m_arr_uint32_04 = value;
				m_isHave_arr_uint32_04 = true;
			}
		}
		public bool has_arr_uint32_05
		{
			get
			{
				return m_isHave_arr_uint32_05;
			}
		}
		public  List<uint> arr_uint32_05
		{
			get
			{
				return m_arr_uint32_05;
			}
			set
			{
				this.m_arr_uint32_05 = value;
				m_isHave_arr_uint32_05 = true;
			}
		}
		public bool has_arr_uint32_06
		{
			get
			{
				return m_isHave_arr_uint32_06;
			}
		}
		public  List<uint> arr_uint32_06
		{
			get
			{
				return m_arr_uint32_06;
			}
			set
			{
				this.m_arr_uint32_06 = value;
				m_isHave_arr_uint32_06 = true;
			}
		}
		public bool has_arr_uint32_07
		{
			get
			{
				return m_isHave_arr_uint32_07;
			}
		}
		public  List<uint> arr_uint32_07
		{
			get
			{
				return m_arr_uint32_07;
			}
			set
			{
				this.m_arr_uint32_07 = value;
				m_isHave_arr_uint32_07 = true;
			}
		}
		public bool has_arr_uint32_08
		{
			get
			{
				return m_isHave_arr_uint32_08;
			}
		}
		public  List<uint> arr_uint32_08
		{
			get
			{
				return m_arr_uint32_08;
			}
			set
			{
				this.m_arr_uint32_08 = value;
				m_isHave_arr_uint32_08 = true;
			}
		}
		public bool has_arr_uint32_09
		{
			get
			{
				return m_isHave_arr_uint32_09;
			}
		}
		public  List<uint> arr_uint32_09
		{
			get
			{
				return m_arr_uint32_09;
			}
			set
			{
				this.m_arr_uint32_09 = value;
				m_isHave_arr_uint32_09 = true;
			}
		}
		public bool has_arr_uint32_10
		{
			get
			{
				return m_isHave_arr_uint32_10;
			}
		}
		public  List<uint> arr_uint32_10
		{
			get
			{
				return m_arr_uint32_10;
			}
			set
			{
				this.m_arr_uint32_10 = value;
				m_isHave_arr_uint32_10 = true;
			}
		}
		/// <summary>
		/// Fields 23 to 32 hold longs with the same flag behaviour as the int lists.
		/// </summary>
		public bool has_arr_int64_01
		{
			get
			{
				return m_isHave_arr_int64_01;
			}
		}
		/// <summary>
		/// Elements added here are written under the key bytes 184, 1 (field 23).
		/// </summary>
		public  List<long> arr_int64_01
		{
			get
			{
				return m_arr_int64_01;
			}
			set
			{
				this.m_arr_int64_01 = value;
				m_isHave_arr_int64_01 = true;
			}
		}
		public bool has_arr_int64_02
		{
			get
			{
				return m_isHave_arr_int64_02;
			}
		}
		public  List<long> arr_int64_02
		{
			get
			{
				return m_arr_int64_02;
			}
			set
			{
				this.m_arr_int64_02 = value;
				m_isHave_arr_int64_02 = true;
			}
		}
		public bool has_arr_int64_03
		{
			get
			{
				return m_isHave_arr_int64_03;
			}
		}
		public  List<long> arr_int64_03
		{
			get
			{
				return m_arr_int64_03;
			}
			set
			{
				this.m_arr_int64_03 = value;
				m_isHave_arr_int64_03 = true;
			}
		}
		public bool has_arr_int64_04
		{
			get
			{
				return m_isHave_arr_int64_04;
			}
		}
		public  List<long> arr_int64_04
		{
			get
			{
				return m_arr_int64_04;
			}
			set
			{
				this.m_arr_int64_04 = value;
				m_isHave_arr_int64_04 = true;
			}
		}
		public bool has_arr_int64_05
		{
			get
			{
				return m_isHave_arr_int64_05;
			}
		}
		public  List<long> arr_int64_05
		{
			get
			{
				return m_arr_int64_05;
			}
			set
			{
				this.m_arr_int64_05 = value;
				m_isHave_arr_int64_05 = true;
			}
		}
		public bool has_arr_int64_06
		{
			get
			{
				return m_isHave_arr_int64_06;
			}
		}
		public  List<long> arr_int64_06
		{
			get
			{
				return m_arr_int64_06;
			}
			set
			{
				this.m_arr_int64_06 = value;
				m_isHave_arr_int64_06 = true;
			}
		}
		public bool has_arr_int64_07
		{
			get
			{
				return m_isHave_arr_int64_07;
			}
		}
		public  List<long> arr_int64_07
		{
			get
			{
				return m_arr_int64_07;
			}
			set
			{
				this.m_arr_int64_07 = value;
				m_isHave_arr_int64_07 = true;
			}
		}
		public bool has_arr_int64_08
		{
			get
			{
				return m_isHave_arr_int64_08;
			}
		}
		public  List<long> arr_int64_08
		{
			get
			{
				return m_arr_int64_08;
			}
			set
			{
				this.m_arr_int64_08 = value;
				m_isHave_arr_int64_08 = true;
			}
		}
		public bool has_arr_int64_09
		{
			get
			{
				return m_isHave_arr_int64_09;
			}
		}
		public  List<long> arr_int64_09
		{
			get
			{
				return m_arr_int64_09;
			}
			set
			{
				this.m_arr_int64_09 = value;
				m_isHave_arr_int64_09 = true;
			}
		}
		public bool has_arr_int64_10
		{
			get
			{
				return m_isHave_arr_int64_10;
			}
		}
		public  List<long> arr_int64_10
		{
			get
			{
				return m_arr_int64_10;
			}
			set
			{
				this.m_arr_int64_10 = value;
				m_isHave_arr_int64_10 = true;
			}
		}
		/// <summary>
		/// Fields 33 to 42 hold ulongs; the flags still track only setter calls.
		/// </summary>
		public bool has_arr_uint64_01
		{
			get
			{
				return m_isHave_arr_uint64_01;
			}
		}
		/// <summary>
		/// Elements added here are written under the key bytes 136, 2 (field 33).
		/// </summary>
		public  List<ulong> arr_uint64_01
		{
			get
			{
				return m_arr_uint64_01;
			}
			set
			{
				this.m_arr_uint64_01 = value;
				m_isHave_arr_uint64_01 = true;
			}
		}
		public bool has_arr_uint64_02
		{
			get
			{
				return m_isHave_arr_uint64_02;
			}
		}
		public  List<ulong> arr_uint64_02
		{
			get
			{
				return m_arr_uint64_02;
			}
			set
			{
				this.m_arr_uint64_02 = value;
				m_isHave_arr_uint64_02 = true;
			}
		}
		public bool has_arr_uint64_03
		{
			get
			{
				return m_isHave_arr_uint64_03;
			}
		}
		public  List<ulong> arr_uint64_03
		{
			get
			{
				return m_arr_uint64_03;
			}
			set
			{
				this.m_arr_uint64_03 = value;
				m_isHave_arr_uint64_03 = true;
			}
		}
		public bool has_arr_uint64_04
		{
			get
			{
				return m_isHave_arr_uint64_04;
			}
		}
		public  List<ulong> arr_uint64_04
		{
			get
			{
				return m_arr_uint64_04;
			}
			set
			{
				this.m_arr_uint64_04 = value;
				m_isHave_arr_uint64_04 = true;
			}
		}
		public bool has_arr_uint64_05
		{
			get
			{
				return m_isHave_arr_uint64_05;
			}
		}
		public  List<ulong> arr_uint64_05
		{
			get
			{
				return m_arr_uint64_05;
			}
			set
			{
				this.m_arr_uint64_05 = value;
				m_isHave_arr_uint64_05 = true;
			}
		}
		public bool has_arr_uint64_06
		{
			get
			{
				return m_isHave_arr_uint64_06;
			}
		}
		public  List<ulong> arr_uint64_06
		{
			get
			{
				return m_arr_uint64_06;
			}
			set
			{
				this.m_arr_uint64_06 = value;
				m_isHave_arr_uint64_06 = true;
			}
		}
		public bool has_arr_uint64_07
		{
			get
			{
				return m_isHave_arr_uint64_07;
			}
		}
		public  List<ulong> arr_uint64_07
		{
			get
			{
				return m_arr_uint64_07;
			}
			set
			{
				this.m_arr_uint64_07 = value;
				m_isHave_arr_uint64_07 = true;
			}
		}
		public bool has_arr_uint64_08
		{
			get
			{
				return m_isHave_arr_uint64_08;
			}
		}
		public  List<ulong> arr_uint64_08
		{
			get
			{
				return m_arr_uint64_08;
			}
			set
			{
				this.m_arr_uint64_08 = value;
				m_isHave_arr_uint64_08 = true;
			}
		}
		public bool has_arr_uint64_09
		{
			get
			{
				return m_isHave_arr_uint64_09;
			}
		}
		public  List<ulong> arr_uint64_09
		{
			get
			{
				return m_arr_uint64_09;
			}
			set
			{
				this.m_arr_uint64_09 = value;
				m_isHave_arr_uint64_09 = true;
			}
		}
		public bool has_arr_uint64_10
		{
			get
			{
				return m_isHave_arr_uint64_10;
			}
		}
		public  List<ulong> arr_uint64_10
		{
			get
			{
				return m_arr_uint64_10;
			}
			set
			{
				this.m_arr_uint64_10 = value;
				m_isHave_arr_uint64_10 = true;
			}
		}
		/// <summary>
		/// Fields 43 to 52 hold strings; nulls inside these lists make Serialize throw.
		/// </summary>
		public bool has_arr_string_01
		{
			get
			{
				return m_isHave_arr_string_01;
			}
		}
		/// <summary>
		/// Elements added here are written under the key bytes 218, 2 (field 43).
		/// </summary>
		public  List<string> arr_string_01
		{
			get
			{
				return m_arr_string_01;
			}
			set
			{
				this.m_arr_string_01 = value;
				m_isHave_arr_string_01 = true;
			}
		}
		public bool has_arr_string_02
		{
			get
			{
				return m_isHave_arr_string_02;
			}
		}
		public  List<string> arr_string_02
		{
			get
			{
				return m_arr_string_02;
			}
			set
			{
				this.m_arr_string_02 = value;
				m_isHave_arr_string_02 = true;
			}
		}
		public bool has_arr_string_03
		{
			get
			{
				return m_isHave_arr_string_03;
			}
		}
		public  List<string> arr_string_03
		{
			get
			{
				return m_arr_string_03;
			}
			set
			{
				this.m_arr_string_03 = value;
				m_isHave_arr_string_03 = true;
			}
		}
		public bool has_arr_string_04
		{
			get
			{
				return m_isHave_arr_string_04;
			}
		}
		public  List<string> arr_string_04
		{
			get
			{
				return m_arr_string_04;
			}
			set
			{
				this.m_arr_string_04 = value;
				m_isHave_arr_string_04 = true;
			}
		}
		public bool has_arr_string_05
		{
			get
			{
				return m_isHave_arr_string_05;
			}
		}
		public  List<string> arr_string_05
		{
			get
			{
				return m_arr_string_05;
			}
			set
			{
				this.m_arr_string_05 = value;
				m_isHave_arr_string_05 = true;
			}
		}
		public bool has_arr_string_06
		{
			get
			{
				return m_isHave_arr_string_06;
			}
		}
		public  List<string> arr_string_06
		{
			get
			{
				return m_arr_string_06;
			}
			set
			{
				this.m_arr_string_06 = value;
				m_isHave_arr_string_06 = true;
			}
		}
		public bool has_arr_string_07
		{
			get
			{
				return m_isHave_arr_string_07;
			}
		}
		public  List<string> arr_string_07
		{
			get
			{
				return m_arr_string_07;
			}
			set
			{
				this.m_arr_string_07 = value;
				m_isHave_arr_string_07 = true;
			}
		}
		public bool has_arr_string_08
		{
			get
			{
				return m_isHave_arr_string_08;
			}
		}
		public  List<string> arr_string_08
		{
			get
			{
				return m_arr_string_08;
			}
			set
			{
				this.m_arr_string_08 = value;
				m_isHave_arr_string_08 = true;
			}
		}
		public bool has_arr_string_09
		{
			get
			{
				return m_isHave_arr_string_09;
			}
		}
		public  List<string> arr_string_09
		{
			get
			{
				return m_arr_string_09;
			}
			set
			{
				this.m_arr_string_09 = value;
				m_isHave_arr_string_09 = true;
			}
		}
		public bool has_arr_string_10
		{
			get
			{
				return m_isHave_arr_string_10;
			}
		}
		public  List<string> arr_string_10
		{
			get
			{
				return m_arr_string_10;
			}
			set
			{
				this.m_arr_string_10 = value;
				m_isHave_arr_string_10 = true;
			}
		}
		/// <summary>
		/// Fields 53 to 55 hold floats written as fixed four-byte values.
		/// </summary>
		public bool has_arr_float_01
		{
			get
			{
				return m_isHave_arr_float_01;
			}
		}
		/// <summary>
		/// Elements added here are written under the key bytes 173, 3 (field 53).
		/// </summary>
		public  List<float> arr_float_01
		{
			get
			{
				return m_arr_float_01;
			}
			set
			{
				this.m_arr_float_01 = value;
				m_isHave_arr_float_01 = true;
			}
		}
		public bool has_arr_float_02
		{
			get
			{
				return m_isHave_arr_float_02;
			}
		}
		public  List<float> arr_float_02
		{
			get
			{
				return m_arr_float_02;
			}
			set
			{
				this.m_arr_float_02 = value;
				m_isHave_arr_float_02 = true;
			}
		}
		public bool has_arr_float_03
		{
			get
			{
				return m_isHave_arr_float_03;
			}
		}
		public  List<float> arr_float_03
		{
			get
			{
				return m_arr_float_03;
			}
			set
			{
				this.m_arr_float_03 = value;
				m_isHave_arr_float_03 = true;
			}
		}
		/// <summary>
		/// Raised by the setter, including when a reader meets field 56; Serialize looks at the
		/// array reference instead.
		/// </summary>
		public bool has_playerfulldata
		{
			get
			{
				return this.m_isHave_playerfulldata;
			}
		}
		/// <summary>
		/// The setter stores the given array reference, so later changes to that array show up in
		/// the next Serialize.
		/// </summary>
		public byte[] playerfulldata
		{
			get
			{
				return this.m_playerfulldata;
			}
			set
			{
				this.m_playerfulldata = value;
				m_isHave_playerfulldata = true;
			}
		}
		/// <summary>
		/// This flag alone decides whether Serialize writes field 57.
		/// </summary>
		public bool has_fulldatasize
		{
			get
			{
				return this.m_isHave_fulldatasize;
			}
		}
		/// <summary>
		/// Any assignment, including 0, raises has_fulldatasize and so makes Serialize emit the
		/// field; a reader's field 57 does the same through this setter.
		/// </summary>
		public int fulldatasize
		{
			get
			{
				return this.m_fulldatasize;
			}
			set
			{
				this.m_fulldatasize = value;
				m_isHave_fulldatasize = true;
			}
		}
	
	}
	
}
