/*
 * Holds the values of one message and converts them to and from the protocol buffers wire format,
 * using the ProtocolParser helpers from SilentOrbit.ProtocolBuffers. Every field has a presence
 * flag, and only that field's property setter turns it on. The list fields start out as empty
 * lists. The Deserialize overloads read an unbounded stream, a length-prefixed stream or a byte
 * count given by the caller; all of them append to lists and overwrite single values, so passing
 * an existing instance merges into it. Serialize writes the fields in ascending field-number
 * order, and SerializeToBytes and SerializeLengthDelimited wrap it for byte-array and
 * length-prefixed output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Field numbers on the wire: id is 1, id_string is 2, arr_int32_01..10 are 3..12,
	/// arr_uint32_01..10 are 13..22, arr_int64_01..10 are 23..32, arr_uint64_01..10 are 33..42,
	/// arr_string_01..10 are 43..52, arr_float_01..03 are 53..55, arr_iteminfo is 56,
	/// playerfulldata is 57, fulldatasize is 58 and arr_psychic is 59. Fields 1 to 15 fit in a
	/// one-byte key, and every later field needs a two-byte key.
	/// </summary>
	[Serializable]
    /** GM packet */
	public class GM_PACKET
	{
		
		/// <summary>
		/// Presence flags like this one become true only inside the matching property setter.
		/// Nothing in the class ever sets one back to false, so a flag stays on for the life of the
		/// instance.
		/// </summary>
		private bool m_isHave_id;
		/// <summary>
		/// Value of field 1. Serialize writes it whether or not has_id is set, so an instance whose
		/// id was never assigned still sends an id of 0.
		/// </summary>
		private int m_id;
		/// <summary>
		/// Becomes true when id_string is assigned, including when Deserialize reads field 2.
		/// </summary>
		private bool m_isHave_id_string;
		/// <summary>
		/// Value of field 2. It starts as null, and Serialize throws ArgumentNullException while it
		/// is null, so it must be assigned before any Serialize call.
		/// </summary>
		private string m_id_string;
		/** type: int32 */
		private bool m_isHave_arr_int32_01;
		
		/// <summary>
		/// Starts as an empty list rather than null. Deserialize only calls Add on it, so after
		/// reading a fresh instance has_arr_int32_01 stays false even when this list holds values.
		/// </summary>
		private List<int> m_arr_int32_01 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_02;
		
		/// <summary>
		/// Field 4. Like every int32 list here, each value is sign-extended to 64 bits before it is
		/// written as a varint, so a negative entry such as -1 takes ten bytes on the wire.
		/// </summary>
		private List<int> m_arr_int32_02 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_03;
		
		/// <summary>
		/// Field 5, one-byte key 40 (5 × 8 + 0) with varint wire type.
		/// </summary>
		private List<int> m_arr_int32_03 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_04;
		
		private List<int> m_arr_int32_04 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_05;
		
		private List<int> m_arr_int32_05 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_06;
		
		private List<int> m_arr_int32_06 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_07;
		
		/// <summary>
		/// Field 9, one-byte key 72.
		/// </summary>
		private List<int> m_arr_int32_07 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_08;
		
		private List<int> m_arr_int32_08 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_09;
		
		private List<int> m_arr_int32_09 = new List<int>();
		/** type: int32 */
		private bool m_isHave_arr_int32_10;
		
		/// <summary>
		/// Field 12, the last int32 list, with one-byte key 96.
		/// </summary>
		private List<int> m_arr_int32_10 = new List<int>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_01;
		
		/// <summary>
		/// Field 13. Unsigned 32-bit entries are written with WriteUInt32, so no sign extension
		/// occurs; 300, for example, becomes the two varint bytes 172, 2.
		/// </summary>
		private List<uint> m_arr_uint32_01 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_02;
		
		private List<uint> m_arr_uint32_02 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_03;
		
		/// <summary>
		/// Field 15, the highest field number whose key still fits in one byte (120 = 15 × 8 + 0).
		/// </summary>
		private List<uint> m_arr_uint32_03 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_04;
		
		/// <summary>
		/// Field 16, the first list whose key needs two bytes: 16 × 8 = 128 encodes as the varint
		/// 128, 1.
		/// </summary>
		private List<uint> m_arr_uint32_04 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_05;
		
		private List<uint> m_arr_uint32_05 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_06;
		
		private List<uint> m_arr_uint32_06 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_07;
		
		private List<uint> m_arr_uint32_07 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_08;
		
		private List<uint> m_arr_uint32_08 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_09;
		
		private List<uint> m_arr_uint32_09 = new List<uint>();
		/** type: uint32 */
		private bool m_isHave_arr_uint32_10;
		
		/// <summary>
		/// Field 22, the last uint32 list, with two-byte key 176, 1.
		/// </summary>
		private List<uint> m_arr_uint32_10 = new List<uint>();
		/** type: int64 */
		private bool m_isHave_arr_int64_01;
		
		/// <summary>
		/// Field 23. Signed 64-bit entries are cast to ulong for writing and back to long on
		/// reading, so negative values survive a round trip as ten-byte varints.
		/// </summary>
		private List<long> m_arr_int64_01 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_02;
		
		private List<long> m_arr_int64_02 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_03;
		
		private List<long> m_arr_int64_03 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_04;
		
		private List<long> m_arr_int64_04 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_05;
		
		private List<long> m_arr_int64_05 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_06;
		
		private List<long> m_arr_int64_06 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_07;
		
		private List<long> m_arr_int64_07 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_08;
		
		private List<long> m_arr_int64_08 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_09;
		
		private List<long> m_arr_int64_09 = new List<long>();
		/** type: int64 */
		private bool m_isHave_arr_int64_10;
		
		/// <summary>
		/// Field 32, key 256, which encodes as 128, 2 because the field number times eight passes
		/// 255.
		/// </summary>
		private List<long> m_arr_int64_10 = new List<long>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_01;
		
		/// <summary>
		/// Field 33. The uint64 lists, fields 33 to 42, are written and read as plain 64-bit
		/// varints with no cast.
		/// </summary>
		private List<ulong> m_arr_uint64_01 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_02;
		
		private List<ulong> m_arr_uint64_02 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_03;
		
		private List<ulong> m_arr_uint64_03 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_04;
		
		private List<ulong> m_arr_uint64_04 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_05;
		
		private List<ulong> m_arr_uint64_05 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_06;
		
		private List<ulong> m_arr_uint64_06 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_07;
		
		private List<ulong> m_arr_uint64_07 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_08;
		
		private List<ulong> m_arr_uint64_08 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_09;
		
		private List<ulong> m_arr_uint64_09 = new List<ulong>();
		/** type: uint64 */
		private bool m_isHave_arr_uint64_10;
		
		private List<ulong> m_arr_uint64_10 = new List<ulong>();
		/** type: string */
		private bool m_isHave_arr_string_01;
		
		/// <summary>
		/// Field 43. The string lists, fields 43 to 52, use the length-delimited wire type, with
		/// each entry written as its UTF-8 bytes after a varint length.
		/// </summary>
		private List<string> m_arr_string_01 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_02;
		
		private List<string> m_arr_string_02 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_03;
		
		private List<string> m_arr_string_03 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_04;
		
		private List<string> m_arr_string_04 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_05;
		
		private List<string> m_arr_string_05 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_06;
		
		private List<string> m_arr_string_06 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_07;
		
		private List<string> m_arr_string_07 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_08;
		
		private List<string> m_arr_string_08 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_09;
		
		private List<string> m_arr_string_09 = new List<string>();
		/** type: string */
		private bool m_isHave_arr_string_10;
		
		private List<string> m_arr_string_10 = new List<string>();
		/** type: float */
		private bool m_isHave_arr_float_01;
		
		/// <summary>
		/// Field 53. The float lists, fields 53 to 55, use the fixed32 wire type: four bytes per
		/// value through BinaryWriter.Write(float) and BinaryReader.ReadSingle instead of a varint.
		/// </summary>
		private List<float> m_arr_float_01 = new List<float>();
		/** type: float */
		private bool m_isHave_arr_float_02;
		
		private List<float> m_arr_float_02 = new List<float>();
		/** type: float */
		private bool m_isHave_arr_float_03;
		
		private List<float> m_arr_float_03 = new List<float>();
		/** type: _ITEM */
		private bool m_isHave_arr_iteminfo;
		
		/// <summary>
		/// Field 56. Each _ITEM is a nested message with its own length prefix, read through
		/// _ITEM.DeserializeLengthDelimited and written through _ITEM.Serialize.
		/// </summary>
		private List<_ITEM> m_arr_iteminfo = new List<_ITEM>();
		/** type: bytes */
		private bool m_isHave_playerfulldata;
		/// <summary>
		/// Field 57, a single length-delimited byte array. It starts as null, and Serialize writes
		/// it only when it is non-null, whatever has_playerfulldata says.
		/// </summary>
		private byte[] m_playerfulldata;
		/** type: int32 */
		private bool m_isHave_fulldatasize;
		/// <summary>
		/// Field 58. Unlike id, Serialize writes it only when has_fulldatasize is true, so a value
		/// assigned only to the backing field never reaches the wire.
		/// </summary>
		private int m_fulldatasize;
		/** type: _PSYCHIC */
		private bool m_isHave_arr_psychic;
		
		/// <summary>
		/// Field 59, a list of nested _PSYCHIC messages encoded the same way as arr_iteminfo.
		/// </summary>
		private List<_PSYCHIC> m_arr_psychic = new List<_PSYCHIC>();
	
		/// <summary>
		/// Leaves every presence flag false, id at 0, id_string and playerfulldata null and every
		/// list empty.
		/// </summary>
		public GM_PACKET(){}
	
		
		/// <summary>
		/// Reads from the current position to the end of the stream. The stream must therefore hold
		/// nothing after this message, or the trailing bytes are parsed as further fields.
		/// </summary>
		public static GM_PACKET Deserialize(Stream stream) {
			GM_PACKET instance = new GM_PACKET();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length before the message bytes, the layout SerializeLengthDelimited
		/// produces, and stops exactly at that length. Bytes after the message stay unread for the
		/// caller.
		/// </summary>
		public static GM_PACKET DeserializeLengthDelimited(Stream stream)
		{
			GM_PACKET instance = new GM_PACKET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position, with no prefix, and throws if the
		/// last field runs past that point.
		/// </summary>
		public static GM_PACKET DeserializeLength(Stream stream, int length)
		{
			GM_PACKET instance = new GM_PACKET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is parsed as one message. An empty array yields a new instance with the
		/// constructor's defaults.
		/// </summary>
		public static GM_PACKET Deserialize(byte[] buffer) {
			GM_PACKET instance = new GM_PACKET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: single values are replaced and list entries appended.
		/// Calling it twice with the same buffer doubles every list.
		/// </summary>
		public static GM_PACKET Deserialize(byte[] buffer, GM_PACKET instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Unbounded reader: it stops only when ReadByte returns -1 at the place where a field key
		/// would begin. It shares its field dispatch with the two bounded readers below.
		/// </summary>
		public static GM_PACKET Deserialize(Stream stream, GM_PACKET instance) {
			// Used only for the fixed32 float fields. It reads from the same stream, so its reads
			// and the ProtocolParser reads advance one shared position. It is never disposed, so
			// the caller's stream stays open.
			BinaryReader br = new System.IO.BinaryReader(stream);
			// A list can be null here only if a caller assigned null through a setter. Assigning
			// the new list through the setter also turns that list's presence flag on.
			if(instance.arr_int32_01 == null)
				instance.arr_int32_01 = new List<int>();
			if(instance.arr_int32_02 == null)
				instance.arr_int32_02 = new List<int>();
			if(instance.arr_int32_03 == null)
				instance.arr_int32_03 = new List<int>();
			if(instance.arr_int32_04 == null)
				instance.arr_int32_04 = new List<int>();
			if(instance.arr_int32_05 == null)
				instance.arr_int32_05 = new List<int>();
			if(instance.arr_int32_06 == null)
				instance.arr_int32_06 = new List<int>();
			if(instance.arr_int32_07 == null)
				instance.arr_int32_07 = new List<int>();
			if(instance.arr_int32_08 == null)
				instance.arr_int32_08 = new List<int>();
			if(instance.arr_int32_09 == null)
				instance.arr_int32_09 = new List<int>();
			if(instance.arr_int32_10 == null)
				instance.arr_int32_10 = new List<int>();
			if(instance.arr_uint32_01 == null)
				instance.arr_uint32_01 = new List<uint>();
			if(instance.arr_uint32_02 == null)
				instance.arr_uint32_02 = new List<uint>();
			if(instance.arr_uint32_03 == null)
				instance.arr_uint32_03 = new List<uint>();
			if(instance.arr_uint32_04 == null)
				instance.arr_uint32_04 = new List<uint>();
			if(instance.arr_uint32_05 == null)
				instance.arr_uint32_05 = new List<uint>();
			if(instance.arr_uint32_06 == null)
				instance.arr_uint32_06 = new List<uint>();
			if(instance.arr_uint32_07 == null)
				instance.arr_uint32_07 = new List<uint>();
			if(instance.arr_uint32_08 == null)
				instance.arr_uint32_08 = new List<uint>();
			if(instance.arr_uint32_09 == null)
				instance.arr_uint32_09 = new List<uint>();
			if(instance.arr_uint32_10 == null)
				instance.arr_uint32_10 = new List<uint>();
			if(instance.arr_int64_01 == null)
				instance.arr_int64_01 = new List<long>();
			if(instance.arr_int64_02 == null)
				instance.arr_int64_02 = new List<long>();
			if(instance.arr_int64_03 == null)
				instance.arr_int64_03 = new List<long>();
			if(instance.arr_int64_04 == null)
				instance.arr_int64_04 = new List<long>();
			if(instance.arr_int64_05 == null)
				instance.arr_int64_05 = new List<long>();
			if(instance.arr_int64_06 == null)
				instance.arr_int64_06 = new List<long>();
			if(instance.arr_int64_07 == null)
				instance.arr_int64_07 = new List<long>();
			if(instance.arr_int64_08 == null)
				instance.arr_int64_08 = new List<long>();
			if(instance.arr_int64_09 == null)
				instance.arr_int64_09 = new List<long>();
			if(instance.arr_int64_10 == null)
				instance.arr_int64_10 = new List<long>();
			if(instance.arr_uint64_01 == null)
				instance.arr_uint64_01 = new List<ulong>();
			if(instance.arr_uint64_02 == null)
				instance.arr_uint64_02 = new List<ulong>();
			if(instance.arr_uint64_03 == null)
				instance.arr_uint64_03 = new List<ulong>();
			if(instance.arr_uint64_04 == null)
				instance.arr_uint64_04 = new List<ulong>();
			if(instance.arr_uint64_05 == null)
				instance.arr_uint64_05 = new List<ulong>();
			if(instance.arr_uint64_06 == null)
				instance.arr_uint64_06 = new List<ulong>();
			if(instance.arr_uint64_07 == null)
				instance.arr_uint64_07 = new List<ulong>();
			if(instance.arr_uint64_08 == null)
				instance.arr_uint64_08 = new List<ulong>();
			if(instance.arr_uint64_09 == null)
				instance.arr_uint64_09 = new List<ulong>();
			if(instance.arr_uint64_10 == null)
				instance.arr_uint64_10 = new List<ulong>();
			if(instance.arr_string_01 == null)
				instance.arr_string_01 = new List<string>();
			if(instance.arr_string_02 == null)
				instance.arr_string_02 = new List<string>();
			if(instance.arr_string_03 == null)
				instance.arr_string_03 = new List<string>();
			if(instance.arr_string_04 == null)
				instance.arr_string_04 = new List<string>();
			if(instance.arr_string_05 == null)
				instance.arr_string_05 = new List<string>();
			if(instance.arr_string_06 == null)
				instance.arr_string_06 = new List<string>();
			if(instance.arr_string_07 == null)
				instance.arr_string_07 = new List<string>();
			if(instance.arr_string_08 == null)
				instance.arr_string_08 = new List<string>();
			if(instance.arr_string_09 == null)
				instance.arr_string_09 = new List<string>();
			if(instance.arr_string_10 == null)
				instance.arr_string_10 = new List<string>();
			if(instance.arr_float_01 == null)
				instance.arr_float_01 = new List<float>();
			if(instance.arr_float_02 == null)
				instance.arr_float_02 = new List<float>();
			if(instance.arr_float_03 == null)
				instance.arr_float_03 = new List<float>();
			// The nested-message lists get the same guard, so the Add calls below never meet a
			// null list.
			if(instance.arr_iteminfo == null)
				instance.arr_iteminfo = new List<_ITEM>();
			if(instance.arr_psychic == null)
				instance.arr_psychic = new List<_PSYCHIC>();
		// End of input is accepted only between fields; a field cut short partway is left to the
		// ProtocolParser reads.
		while (true)
		{
			// First byte of the next field key. For fields 1 to 15 it is the whole key.
			int data = stream.ReadByte();
			if (data == -1)
				break;
			
			// A key is field number × 8 + wire type. Bytes 8 through 120 are the one-byte keys for
			// fields 1 to 15 with the wire type the schema expects: 24 = 3 × 8 + 0 is field 3 as
			// varint, and 18 = 2 × 8 + 2 is field 2 as length-delimited. These bytes never begin a
			// multi-byte key, because such keys start at 128 or above.
			switch (data)
			{
				case 8:
				// Goes through the setter, so has_id becomes true. If field 1 appears twice, the
				// later value wins.
				instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
				// The string is read as a varint length followed by that many UTF-8 bytes.
				instance.id_string = ProtocolParser.ReadString(stream);
					continue;
				case 24:
				// The varint is read as 64 bits and cast to int, keeping the low 32 bits. A
				// ten-byte encoding of -1 (all 64 bits set) comes back as -1.
				instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 32:
				instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 40:
				instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 48:
				instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 56:
				instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 64:
				instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 72:
				instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 80:
				instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 88:
				instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 96:
				instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 104:
				// Unsigned 32-bit fields are read straight into uint, with no cast.
				instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				case 112:
				instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				case 120:
				instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				// Reached by every byte not matched above. These include one-byte keys with an
				// unexpected wire type (9 is field 1 as fixed64) and the first byte of any
				// multi-byte key (128 or more).
				default:
					// ReadKey combines the byte already read with any continuation bytes: 128
					// followed by 1 gives field 16 with wire type varint.
					Key key = ProtocolParser.ReadKey((byte)data, stream);
					switch (key.Field)
					{
						// Field numbers start at 1, so field 0 means the stream is out of step
						// with the key boundaries, and parsing stops with an exception.
						case 0:
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// Inner cases are field numbers, not key bytes: case 18 here is
						// arr_uint32_06, not the id_string key byte handled earlier.
						case 16:
							// A known field with the wrong wire type leaves the inner switch, and
							// its payload is skipped below instead of being misread.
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
						// Field 23, the first int64 list. The cast from ulong to long turns the
						// two's-complement varint back into a negative value where one was
						// written.
						case 23:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 24:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 25:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 26:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 27:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 28:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 29:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 30:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						case 31:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						// Field 32, whose key arrives as the two bytes 128, 2.
						case 32:
							if(key.WireType != Wire.Varint)
								break;
							instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						// Field 33, first of the uint64 lists, stored with no cast.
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
						// Field 43, first of the string lists. The length-delimited check keeps a
						// stray varint from being read as a string length.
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
						// Field 53, first float list. ReadSingle takes exactly four bytes from the
						// shared stream.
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
						// Field 56. The nested reader consumes its own length prefix and exactly
						// that many bytes, leaving the stream at the next key of this message.
						case 56:
							if(key.WireType != Wire.LengthDelimited)
								break;
							instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
							continue;
						// Field 57 is a single value, so a second occurrence replaces the first
						// array instead of appending to it.
						case 57:
							if(key.WireType != Wire.LengthDelimited)
								break;
								instance.playerfulldata = ProtocolParser.ReadBytes(stream);
							continue;
						// Field 58 is set through the property, so has_fulldatasize turns on and
						// Serialize writes the value back out.
						case 58:
							if(key.WireType != Wire.Varint)
								break;
							instance.fulldatasize = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						// Field 59, read as a length-prefixed nested message, just like field 56.
						case 59:
							if(key.WireType != Wire.LengthDelimited)
								break;
							instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
							continue;
						// Unknown fields, including fields 1 to 15 with unexpected wire types, are
						// skipped by wire type, so newer senders can add fields without breaking
						// this reader.
						default:
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
					// Reached only from the wire-type checks above. SkipKey moves past the payload
					// so the next loop pass starts on a key.
					ProtocolParser.SkipKey(stream, key);
					// This break leaves the outer switch, not the while loop, so parsing continues
					// with the next field.
					break;
			}
		}
		// Returns the instance that was passed in, now filled.
		return instance;
		}
	
		/// <summary>
		/// Same dispatch as the unbounded reader, but bounded by a varint length read first.
		/// Running out of input before that length is an error here rather than a normal end.
		/// </summary>
		public static GM_PACKET DeserializeLengthDelimited(Stream stream, GM_PACKET instance)
		{
			// Float reader on the same stream, as in the unbounded version.
			BinaryReader br = new System.IO.BinaryReader(stream);
			// Same null guards as in Deserialize, with the same side effect on the presence flags.
			if(instance.arr_int32_01 == null)
				instance.arr_int32_01 = new List<int>();
			if(instance.arr_int32_02 == null)
				instance.arr_int32_02 = new List<int>();
			if(instance.arr_int32_03 == null)
				instance.arr_int32_03 = new List<int>();
			if(instance.arr_int32_04 == null)
				instance.arr_int32_04 = new List<int>();
			if(instance.arr_int32_05 == null)
				instance.arr_int32_05 = new List<int>();
			if(instance.arr_int32_06 == null)
				instance.arr_int32_06 = new List<int>();
			if(instance.arr_int32_07 == null)
				instance.arr_int32_07 = new List<int>();
			if(instance.arr_int32_08 == null)
				instance.arr_int32_08 = new List<int>();
			if(instance.arr_int32_09 == null)
				instance.arr_int32_09 = new List<int>();
			if(instance.arr_int32_10 == null)
				instance.arr_int32_10 = new List<int>();
			if(instance.arr_uint32_01 == null)
				instance.arr_uint32_01 = new List<uint>();
			if(instance.arr_uint32_02 == null)
				instance.arr_uint32_02 = new List<uint>();
			if(instance.arr_uint32_03 == null)
				instance.arr_uint32_03 = new List<uint>();
			if(instance.arr_uint32_04 == null)
				instance.arr_uint32_04 = new List<uint>();
			if(instance.arr_uint32_05 == null)
				instance.arr_uint32_05 = new List<uint>();
			if(instance.arr_uint32_06 == null)
				instance.arr_uint32_06 = new List<uint>();
			if(instance.arr_uint32_07 == null)
				instance.arr_uint32_07 = new List<uint>();
			if(instance.arr_uint32_08 == null)
				instance.arr_uint32_08 = new List<uint>();
			if(instance.arr_uint32_09 == null)
				instance.arr_uint32_09 = new List<uint>();
			if(instance.arr_uint32_10 == null)
				instance.arr_uint32_10 = new List<uint>();
			if(instance.arr_int64_01 == null)
				instance.arr_int64_01 = new List<long>();
			if(instance.arr_int64_02 == null)
				instance.arr_int64_02 = new List<long>();
			if(instance.arr_int64_03 == null)
				instance.arr_int64_03 = new List<long>();
			if(instance.arr_int64_04 == null)
				instance.arr_int64_04 = new List<long>();
			if(instance.arr_int64_05 == null)
				instance.arr_int64_05 = new List<long>();
			if(instance.arr_int64_06 == null)
				instance.arr_int64_06 = new List<long>();
			if(instance.arr_int64_07 == null)
				instance.arr_int64_07 = new List<long>();
			if(instance.arr_int64_08 == null)
				instance.arr_int64_08 = new List<long>();
			if(instance.arr_int64_09 == null)
				instance.arr_int64_09 = new List<long>();
			if(instance.arr_int64_10 == null)
				instance.arr_int64_10 = new List<long>();
			if(instance.arr_uint64_01 == null)
				instance.arr_uint64_01 = new List<ulong>();
			if(instance.arr_uint64_02 == null)
				instance.arr_uint64_02 = new List<ulong>();
			if(instance.arr_uint64_03 == null)
				instance.arr_uint64_03 = new List<ulong>();
			if(instance.arr_uint64_04 == null)
				instance.arr_uint64_04 = new List<ulong>();
			if(instance.arr_uint64_05 == null)
				instance.arr_uint64_05 = new List<ulong>();
			if(instance.arr_uint64_06 == null)
				instance.arr_uint64_06 = new List<ulong>();
			if(instance.arr_uint64_07 == null)
				instance.arr_uint64_07 = new List<ulong>();
			if(instance.arr_uint64_08 == null)
				instance.arr_uint64_08 = new List<ulong>();
			if(instance.arr_uint64_09 == null)
				instance.arr_uint64_09 = new List<ulong>();
			if(instance.arr_uint64_10 == null)
				instance.arr_uint64_10 = new List<ulong>();
			if(instance.arr_string_01 == null)
				instance.arr_string_01 = new List<string>();
			if(instance.arr_string_02 == null)
				instance.arr_string_02 = new List<string>();
			if(instance.arr_string_03 == null)
				instance.arr_string_03 = new List<string>();
			if(instance.arr_string_04 == null)
				instance.arr_string_04 = new List<string>();
			if(instance.arr_string_05 == null)
				instance.arr_string_05 = new List<string>();
			if(instance.arr_string_06 == null)
				instance.arr_string_06 = new List<string>();
			if(instance.arr_string_07 == null)
				instance.arr_string_07 = new List<string>();
			if(instance.arr_string_08 == null)
				instance.arr_string_08 = new List<string>();
			if(instance.arr_string_09 == null)
				instance.arr_string_09 = new List<string>();
			if(instance.arr_string_10 == null)
				instance.arr_string_10 = new List<string>();
			if(instance.arr_float_01 == null)
				instance.arr_float_01 = new List<float>();
			if(instance.arr_float_02 == null)
				instance.arr_float_02 = new List<float>();
			if(instance.arr_float_03 == null)
				instance.arr_float_03 = new List<float>();
			if(instance.arr_iteminfo == null)
				instance.arr_iteminfo = new List<_ITEM>();
			if(instance.arr_psychic == null)
				instance.arr_psychic = new List<_PSYCHIC>();
			// The prefix is read as a 32-bit varint and turned into an absolute end offset. A
			// one-byte prefix of 5 read at position 10 leaves the stream at 11, so the end is 16.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			// The stream has to report Position, both here and in every loop pass.
			pos += stream.Position;
			while (true){
				// Checked only between fields. Landing exactly on the end finishes normally, while
				// a position past it means the last field overran the declared length, and that
				// field is read in full before this check notices.
				if (stream.Position >= pos){
					if (stream.Position == pos)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				// EndOfStreamException here means the stream ended before the declared length was
				// consumed.
				int data = stream.ReadByte();
				if (data == -1)
					throw new global::System.IO.EndOfStreamException();
				
				// The key bytes and cases below mirror the unbounded reader one for one.
				switch (data)
				{
					// Field 1 through the setter, so has_id turns on and a later occurrence
					// replaces this one.
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.id_string = ProtocolParser.ReadString(stream);
						continue;
					case 24:
					instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
					instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
					instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
					instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
					instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
					instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
					instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
					instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
					instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
					instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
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
					default:
						// Multi-byte and unexpected keys are decoded here, exactly as in the
						// unbounded reader.
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							// A zero field number aborts the whole read, even inside the declared
							// length.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// A wire-type mismatch falls through to SkipKey after the inner
								// switch.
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
								instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 24:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 25:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 26:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 27:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 28:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 29:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 30:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 31:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 32:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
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
							// Fixed32 floats read four raw bytes through the shared BinaryReader.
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
							// The nested item carries its own length and stops there, so this
							// loop's end check still sees the correct position.
							case 56:
								if(key.WireType != Wire.LengthDelimited)
									break;
								instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
								continue;
							case 57:
								if(key.WireType != Wire.LengthDelimited)
									break;
									instance.playerfulldata = ProtocolParser.ReadBytes(stream);
								continue;
							case 58:
								if(key.WireType != Wire.Varint)
									break;
								instance.fulldatasize = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							case 59:
								if(key.WireType != Wire.LengthDelimited)
									break;
								instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
								continue;
							// Unknown fields are skipped within the bounded region. A skip that
							// runs past the end shows up as the InvalidOperationException at the
							// next check.
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
						// Skips the payload of a known field whose wire type did not match.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// Returns the merged instance, with the stream left at the end of this message.
			return instance;
		}
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the caller supplies the byte count and no prefix is
		/// read. A length of 0 reads nothing, and a negative length throws
		/// InvalidOperationException on the first check.
		/// </summary>
		public static GM_PACKET DeserializeLength(Stream stream, int length, GM_PACKET instance)
		{
			// Float reader on the shared stream.
			BinaryReader br = new System.IO.BinaryReader(stream);
			// Same null guards, and the same flag side effect, as the other two readers.
			if(instance.arr_int32_01 == null)
				instance.arr_int32_01 = new List<int>();
			if(instance.arr_int32_02 == null)
				instance.arr_int32_02 = new List<int>();
			if(instance.arr_int32_03 == null)
				instance.arr_int32_03 = new List<int>();
			if(instance.arr_int32_04 == null)
				instance.arr_int32_04 = new List<int>();
			if(instance.arr_int32_05 == null)
				instance.arr_int32_05 = new List<int>();
			if(instance.arr_int32_06 == null)
				instance.arr_int32_06 = new List<int>();
			if(instance.arr_int32_07 == null)
				instance.arr_int32_07 = new List<int>();
			if(instance.arr_int32_08 == null)
				instance.arr_int32_08 = new List<int>();
			if(instance.arr_int32_09 == null)
				instance.arr_int32_09 = new List<int>();
			if(instance.arr_int32_10 == null)
				instance.arr_int32_10 = new List<int>();
			if(instance.arr_uint32_01 == null)
				instance.arr_uint32_01 = new List<uint>();
			if(instance.arr_uint32_02 == null)
				instance.arr_uint32_02 = new List<uint>();
			if(instance.arr_uint32_03 == null)
				instance.arr_uint32_03 = new List<uint>();
			if(instance.arr_uint32_04 == null)
				instance.arr_uint32_04 = new List<uint>();
			if(instance.arr_uint32_05 == null)
				instance.arr_uint32_05 = new List<uint>();
			if(instance.arr_uint32_06 == null)
				instance.arr_uint32_06 = new List<uint>();
			if(instance.arr_uint32_07 == null)
				instance.arr_uint32_07 = new List<uint>();
			if(instance.arr_uint32_08 == null)
				instance.arr_uint32_08 = new List<uint>();
			if(instance.arr_uint32_09 == null)
				instance.arr_uint32_09 = new List<uint>();
			if(instance.arr_uint32_10 == null)
				instance.arr_uint32_10 = new List<uint>();
			if(instance.arr_int64_01 == null)
				instance.arr_int64_01 = new List<long>();
			if(instance.arr_int64_02 == null)
				instance.arr_int64_02 = new List<long>();
			if(instance.arr_int64_03 == null)
				instance.arr_int64_03 = new List<long>();
			if(instance.arr_int64_04 == null)
				instance.arr_int64_04 = new List<long>();
			if(instance.arr_int64_05 == null)
				instance.arr_int64_05 = new List<long>();
			if(instance.arr_int64_06 == null)
				instance.arr_int64_06 = new List<long>();
			if(instance.arr_int64_07 == null)
				instance.arr_int64_07 = new List<long>();
			if(instance.arr_int64_08 == null)
				instance.arr_int64_08 = new List<long>();
			if(instance.arr_int64_09 == null)
				instance.arr_int64_09 = new List<long>();
			if(instance.arr_int64_10 == null)
				instance.arr_int64_10 = new List<long>();
			if(instance.arr_uint64_01 == null)
				instance.arr_uint64_01 = new List<ulong>();
			if(instance.arr_uint64_02 == null)
				instance.arr_uint64_02 = new List<ulong>();
			if(instance.arr_uint64_03 == null)
				instance.arr_uint64_03 = new List<ulong>();
			if(instance.arr_uint64_04 == null)
				instance.arr_uint64_04 = new List<ulong>();
			if(instance.arr_uint64_05 == null)
				instance.arr_uint64_05 = new List<ulong>();
			if(instance.arr_uint64_06 == null)
				instance.arr_uint64_06 = new List<ulong>();
			if(instance.arr_uint64_07 == null)
				instance.arr_uint64_07 = new List<ulong>();
			if(instance.arr_uint64_08 == null)
				instance.arr_uint64_08 = new List<ulong>();
			if(instance.arr_uint64_09 == null)
				instance.arr_uint64_09 = new List<ulong>();
			if(instance.arr_uint64_10 == null)
				instance.arr_uint64_10 = new List<ulong>();
			if(instance.arr_string_01 == null)
				instance.arr_string_01 = new List<string>();
			if(instance.arr_string_02 == null)
				instance.arr_string_02 = new List<string>();
			if(instance.arr_string_03 == null)
				instance.arr_string_03 = new List<string>();
			if(instance.arr_string_04 == null)
				instance.arr_string_04 = new List<string>();
			if(instance.arr_string_05 == null)
				instance.arr_string_05 = new List<string>();
			if(instance.arr_string_06 == null)
				instance.arr_string_06 = new List<string>();
			if(instance.arr_string_07 == null)
				instance.arr_string_07 = new List<string>();
			if(instance.arr_string_08 == null)
				instance.arr_string_08 = new List<string>();
			if(instance.arr_string_09 == null)
				instance.arr_string_09 = new List<string>();
			if(instance.arr_string_10 == null)
				instance.arr_string_10 = new List<string>();
			if(instance.arr_float_01 == null)
				instance.arr_float_01 = new List<float>();
			if(instance.arr_float_02 == null)
				instance.arr_float_02 = new List<float>();
			if(instance.arr_float_03 == null)
				instance.arr_float_03 = new List<float>();
			if(instance.arr_iteminfo == null)
				instance.arr_iteminfo = new List<_ITEM>();
			if(instance.arr_psychic == null)
				instance.arr_psychic = new List<_PSYCHIC>();
			// End offset is the current position plus the caller's count: position 40 with length
			// 12 gives a limit of 52.
			long limit = stream.Position + length;
			while (true){
				// Stops cleanly only when a field ends exactly on the limit. Overrunning it throws
				// after the offending field has been read.
				if (stream.Position >= limit){
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				// Running out of input before the limit is an error for this reader.
				int data = stream.ReadByte();
				if (data == -1)
					throw new global::System.IO.EndOfStreamException();
				
				// Dispatch identical to the other two readers.
				switch (data)
				{
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					instance.id_string = ProtocolParser.ReadString(stream);
						continue;
					case 24:
					instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
					instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
					instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
					instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
					instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
					instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
					instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
					instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
					instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
					instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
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
					default:
						// Decodes keys of two or more bytes and the one-byte keys the fast cases
						// rejected.
						Key key = ProtocolParser.ReadKey((byte)data, stream);
						switch (key.Field)
						{
							// A field number of 0 stops the read with an exception.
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
								instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 24:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 25:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 26:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 27:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 28:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 29:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 30:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 31:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
								continue;
							case 32:
								if(key.WireType != Wire.Varint)
									break;
								instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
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
							// Nested _ITEM, with its own length prefix, appended to the list.
							case 56:
								if(key.WireType != Wire.LengthDelimited)
									break;
								instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
								continue;
							case 57:
								if(key.WireType != Wire.LengthDelimited)
									break;
									instance.playerfulldata = ProtocolParser.ReadBytes(stream);
								continue;
							case 58:
								if(key.WireType != Wire.Varint)
									break;
								instance.fulldatasize = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							case 59:
								if(key.WireType != Wire.LengthDelimited)
									break;
								instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
								continue;
							// Unknown fields are skipped by wire type.
							default:
								ProtocolParser.SkipKey(stream, key);
								continue;
						}
						// Skips a known field sent with an unexpected wire type.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// The same instance, now merged.
			return instance;
		}
	
		/// <summary>
		/// Writes fields in ascending number with no length prefix of its own. Single fields come
		/// first, then each list entry with its own key (no packed encoding), then the bytes, size
		/// and nested fields.
		/// </summary>
		public static void Serialize(Stream stream, GM_PACKET instance) {
			// Used only for the four-byte float values. It writes to the same stream, so those
			// bytes fall between the keys written directly on stream.
			var bw = new System.IO.BinaryWriter(stream);
			// Key 8 for field 1 is written unconditionally. The int is cast to ulong with sign
			// extension, so an id of -1 takes ten bytes, while 150 takes the two bytes 150, 1.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			// id_string is the one required field, and a null value stops serialization before any
			// bytes of it are written.
			if(instance.id_string == null)
				throw new ArgumentNullException("id_string", "Required by proto specification.");
			stream.WriteByte(18);
			// Length-delimited string: the varint byte count of the UTF-8 encoding, then the
			// bytes, so "ab" becomes 2, 97, 98 after key 18.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.id_string));
			// A list assigned null through its setter is skipped. An empty list writes nothing,
			// and three entries write three key-value pairs.
			if (instance.arr_int32_01 != null){
				foreach(var i219 in instance.arr_int32_01){
					// One-byte key for field 3 (3 × 8 + 0).
					stream.WriteByte(24);
					// Sign-extended to 64 bits, matching the 64-bit read and int cast in
					// Deserialize.
					ProtocolParser.WriteUInt64(stream, (ulong)i219);
				}
			}
			if (instance.arr_int32_02 != null){
				foreach(var i218 in instance.arr_int32_02){
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)i218);
				}
			}
			if (instance.arr_int32_03 != null){
				foreach(var i217 in instance.arr_int32_03){
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)i217);
				}
			}
			if (instance.arr_int32_04 != null){
				foreach(var i216 in instance.arr_int32_04){
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)i216);
				}
			}
			if (instance.arr_int32_05 != null){
				foreach(var i215 in instance.arr_int32_05){
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)i215);
				}
			}
			if (instance.arr_int32_06 != null){
				foreach(var i214 in instance.arr_int32_06){
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)i214);
				}
			}
			if (instance.arr_int32_07 != null){
				foreach(var i213 in instance.arr_int32_07){
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)i213);
				}
			}
			if (instance.arr_int32_08 != null){
				foreach(var i212 in instance.arr_int32_08){
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)i212);
				}
			}
			if (instance.arr_int32_09 != null){
				foreach(var i211 in instance.arr_int32_09){
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)i211);
				}
			}
			if (instance.arr_int32_10 != null){
				foreach(var i210 in instance.arr_int32_10){
					// Field 12 uses key 96, the last int32 list.
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)i210);
				}
			}
			if (instance.arr_uint32_01 != null){
				foreach(var i209 in instance.arr_uint32_01){
					// Unsigned 32-bit values are written without widening.
					stream.WriteByte(104);
					ProtocolParser.WriteUInt32(stream, i209);
				}
			}
			if (instance.arr_uint32_02 != null){
				foreach(var i208 in instance.arr_uint32_02){
					stream.WriteByte(112);
					ProtocolParser.WriteUInt32(stream, i208);
				}
			}
			if (instance.arr_uint32_03 != null){
				foreach(var i207 in instance.arr_uint32_03){
					// Field 15 uses key 120, the last key that fits in one byte.
					stream.WriteByte(120);
					ProtocolParser.WriteUInt32(stream, i207);
				}
			}
			if (instance.arr_uint32_04 != null){
				foreach(var i206 in instance.arr_uint32_04){
					// Field 16's key is 128, which needs two varint bytes: low seven bits 0 with
					// the continuation bit set (128), then 1.
					stream.Write(new byte[]{128, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i206);
				}
			}
			if (instance.arr_uint32_05 != null){
				foreach(var i205 in instance.arr_uint32_05){
					stream.Write(new byte[]{136, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i205);
				}
			}
			if (instance.arr_uint32_06 != null){
				foreach(var i204 in instance.arr_uint32_06){
					stream.Write(new byte[]{144, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i204);
				}
			}
			if (instance.arr_uint32_07 != null){
				foreach(var i203 in instance.arr_uint32_07){
					stream.Write(new byte[]{152, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i203);
				}
			}
			if (instance.arr_uint32_08 != null){
				foreach(var i202 in instance.arr_uint32_08){
					stream.Write(new byte[]{160, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i202);
				}
			}
			if (instance.arr_uint32_09 != null){
				foreach(var i201 in instance.arr_uint32_09){
					stream.Write(new byte[]{168, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i201);
				}
			}
			if (instance.arr_uint32_10 != null){
				foreach(var i200 in instance.arr_uint32_10){
					// Field 22 uses key 176, which splits into 176, 1.
					stream.Write(new byte[]{176, 1}, 0, 2);
					ProtocolParser.WriteUInt32(stream, i200);
				}
			}
			if (instance.arr_int64_01 != null){
				foreach(var i199 in instance.arr_int64_01){
					// Field 23's key is 184: low seven bits 56 plus the continuation bit gives
					// 184, and 184 >> 7 gives 1.
					stream.Write(new byte[]{184, 1}, 0, 2);
					// Signed 64-bit values are cast to ulong and written as two's-complement
					// varints.
					ProtocolParser.WriteUInt64(stream, (ulong)i199);
				}
			}
			if (instance.arr_int64_02 != null){
				foreach(var i198 in instance.arr_int64_02){
					stream.Write(new byte[]{192, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i198);
				}
			}
			if (instance.arr_int64_03 != null){
				foreach(var i197 in instance.arr_int64_03){
					stream.Write(new byte[]{200, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i197);
				}
			}
			if (instance.arr_int64_04 != null){
				foreach(var i196 in instance.arr_int64_04){
					stream.Write(new byte[]{208, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i196);
				}
			}
			if (instance.arr_int64_05 != null){
				foreach(var i195 in instance.arr_int64_05){
					stream.Write(new byte[]{216, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i195);
				}
			}
			if (instance.arr_int64_06 != null){
				foreach(var i194 in instance.arr_int64_06){
					stream.Write(new byte[]{224, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i194);
				}
			}
			if (instance.arr_int64_07 != null){
				foreach(var i193 in instance.arr_int64_07){
					stream.Write(new byte[]{232, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i193);
				}
			}
			if (instance.arr_int64_08 != null){
				foreach(var i192 in instance.arr_int64_08){
					stream.Write(new byte[]{240, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i192);
				}
			}
			if (instance.arr_int64_09 != null){
				foreach(var i191 in instance.arr_int64_09){
					stream.Write(new byte[]{248, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i191);
				}
			}
			if (instance.arr_int64_10 != null){
				foreach(var i190 in instance.arr_int64_10){
					// Field 32's key is 256, so the low byte is 0 with the continuation bit (128),
					// followed by 2.
					stream.Write(new byte[]{128, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i190);
				}
			}
			if (instance.arr_uint64_01 != null){
				foreach(var i189 in instance.arr_uint64_01){
					// Field 33 onward hold unsigned 64-bit values written as they are.
					stream.Write(new byte[]{136, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i189);
				}
			}
			if (instance.arr_uint64_02 != null){
				foreach(var i188 in instance.arr_uint64_02){
					stream.Write(new byte[]{144, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i188);
				}
			}
			if (instance.arr_uint64_03 != null){
				foreach(var i187 in instance.arr_uint64_03){
					stream.Write(new byte[]{152, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i187);
				}
			}
			if (instance.arr_uint64_04 != null){
				foreach(var i186 in instance.arr_uint64_04){
					stream.Write(new byte[]{160, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i186);
				}
			}
			if (instance.arr_uint64_05 != null){
				foreach(var i185 in instance.arr_uint64_05){
					stream.Write(new byte[]{168, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i185);
				}
			}
			if (instance.arr_uint64_06 != null){
				foreach(var i184 in instance.arr_uint64_06){
					stream.Write(new byte[]{176, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i184);
				}
			}
			if (instance.arr_uint64_07 != null){
				foreach(var i183 in instance.arr_uint64_07){
					stream.Write(new byte[]{184, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i183);
				}
			}
			if (instance.arr_uint64_08 != null){
				foreach(var i182 in instance.arr_uint64_08){
					stream.Write(new byte[]{192, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i182);
				}
			}
			if (instance.arr_uint64_09 != null){
				foreach(var i181 in instance.arr_uint64_09){
					stream.Write(new byte[]{200, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i181);
				}
			}
			if (instance.arr_uint64_10 != null){
				foreach(var i180 in instance.arr_uint64_10){
					stream.Write(new byte[]{208, 2}, 0, 2);
					ProtocolParser.WriteUInt64(stream, i180);
				}
			}
			if (instance.arr_string_01 != null){
				foreach(var i179 in instance.arr_string_01){
					// Field 43, wire type 2: 43 × 8 + 2 = 346, which splits into 90 + 128 = 218,
					// then 2.
					stream.Write(new byte[]{218, 2}, 0, 2);
					// A null entry in the list reaches Encoding.UTF8.GetBytes, which throws
					// ArgumentNullException.
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i179));
				}
			}
			if (instance.arr_string_02 != null){
				foreach(var i178 in instance.arr_string_02){
					stream.Write(new byte[]{226, 2}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i178));
				}
			}
			if (instance.arr_string_03 != null){
				foreach(var i177 in instance.arr_string_03){
					stream.Write(new byte[]{234, 2}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i177));
				}
			}
			if (instance.arr_string_04 != null){
				foreach(var i176 in instance.arr_string_04){
					stream.Write(new byte[]{242, 2}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i176));
				}
			}
			if (instance.arr_string_05 != null){
				foreach(var i175 in instance.arr_string_05){
					stream.Write(new byte[]{250, 2}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i175));
				}
			}
			if (instance.arr_string_06 != null){
				foreach(var i174 in instance.arr_string_06){
					// Field 48: 48 × 8 + 2 = 386, so the low byte is 2 + 128 = 130 and the high
					// byte is 3.
					stream.Write(new byte[]{130, 3}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i174));
				}
			}
			if (instance.arr_string_07 != null){
				foreach(var i173 in instance.arr_string_07){
					stream.Write(new byte[]{138, 3}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i173));
				}
			}
			if (instance.arr_string_08 != null){
				foreach(var i172 in instance.arr_string_08){
					stream.Write(new byte[]{146, 3}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i172));
				}
			}
			if (instance.arr_string_09 != null){
				foreach(var i171 in instance.arr_string_09){
					stream.Write(new byte[]{154, 3}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i171));
				}
			}
			if (instance.arr_string_10 != null){
				foreach(var i170 in instance.arr_string_10){
					stream.Write(new byte[]{162, 3}, 0, 2);
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(i170));
				}
			}
			if (instance.arr_float_01 != null){
				foreach(var i169 in instance.arr_float_01){
					// Field 53, wire type 5: 53 × 8 + 5 = 429, which splits into 45 + 128 = 173,
					// then 3. The key is followed by exactly four value bytes.
					stream.Write(new byte[]{173, 3}, 0, 2);
					// BinaryWriter writes a float as four little-endian bytes, the layout
					// ReadSingle expects when reading back.
					bw.Write(i169);
				}
			}
			if (instance.arr_float_02 != null){
				foreach(var i168 in instance.arr_float_02){
					stream.Write(new byte[]{181, 3}, 0, 2);
					bw.Write(i168);
				}
			}
			if (instance.arr_float_03 != null){
				foreach(var i167 in instance.arr_float_03){
					stream.Write(new byte[]{189, 3}, 0, 2);
					bw.Write(i167);
				}
			}
			if (instance.arr_iteminfo != null){
				foreach(var i166 in instance.arr_iteminfo){
					// Field 56, wire type 2: 450 becomes 194, 3. The nested item goes into a
					// temporary MemoryStream first, because its byte length must be written before
					// its body.
					stream.Write(new byte[]{194, 3}, 0, 2);
					using (var ms = new MemoryStream())
					{
						_ITEM.Serialize(ms, i166);
						// Length of the nested message as actually written, for example 7 bytes.
						uint n166 = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, n166);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so only the first n166 bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)n166);
					}
				}
			}
			// playerfulldata is written whenever it is non-null. An empty array still produces key
			// 202, 3 followed by a length of 0.
			if (instance.playerfulldata != null){
			stream.Write(new byte[]{202, 3}, 0, 2);
			// WriteBytes adds the varint length before the raw bytes.
			ProtocolParser.WriteBytes(stream, instance.playerfulldata);
			}
			// fulldatasize depends on its presence flag, unlike id. Deserialize sets the flag when
			// it reads field 58, so a round trip keeps the field.
			if(instance.has_fulldatasize){
			stream.Write(new byte[]{208, 3}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.fulldatasize);
			}
			if (instance.arr_psychic != null){
				foreach(var i165 in instance.arr_psychic){
					// Field 59: 59 × 8 + 2 = 474 becomes 218, 3. Each _PSYCHIC is buffered and
					// length-prefixed just like each _ITEM.
					stream.Write(new byte[]{218, 3}, 0, 2);
					using (var ms = new MemoryStream())
					{
						_PSYCHIC.Serialize(ms, i165);
						uint n165 = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, n165);
						stream.Write(ms.GetBuffer(), 0, (int)n165);
					}
				}
			}
		}
		/// <summary>
		/// Serializes into a fresh MemoryStream. ToArray returns a copy of exactly Length bytes,
		/// not the larger internal buffer.
		/// </summary>
		public static byte[] SerializeToBytes(GM_PACKET instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes a varint byte count and then the message, the layout DeserializeLengthDelimited
		/// reads. A 20-byte message goes out as 20 followed by those 20 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GM_PACKET instance)
        {
		    // The message is built completely in memory first, because its length must be known
		    // before the prefix is written.
		    byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

		/// <summary>
		/// True once id has been assigned, either by a caller or by Deserialize meeting field 1.
		/// Serialize does not check it.
		/// </summary>
		public bool has_id{
			get{return m_isHave_id;}
		}
		
		public int id{
			get{ return m_id; }
			// Every assignment turns the flag on, even assigning 0.
			set { m_id = value; m_isHave_id = true;}
		}

		/// <summary>
		/// True once id_string has been assigned, including assigning null.
		/// </summary>
		public bool has_id_string{
			get{return m_isHave_id_string;}
		}
		
		public string id_string{
			get{ return m_id_string; }
			// Storing null here turns the flag on, but Serialize still throws on a null value.
			set { m_id_string = value; m_isHave_id_string = true;}
		}

		/// <summary>
		/// Reflects only whether the list reference was replaced through the setter. Adding entries
		/// through the getter, which is how Deserialize fills it, leaves this false.
		/// </summary>
		public bool has_arr_int32_01{
			get{return m_isHave_arr_int32_01;}
		}
		
		/// <summary>
		/// The getter returns the stored list itself, so callers and Deserialize change it in
		/// place.
		/// </summary>
		public List<int> arr_int32_01{
			get{ return m_arr_int32_01; }
			// Stores the reference without copying it and turns the flag on, even for null. A null
			// list is then skipped by Serialize and replaced with an empty list by the next
			// Deserialize.
			set { m_arr_int32_01 = value; m_isHave_arr_int32_01 = true;}
		}

		public bool has_arr_int32_02{
			get{return m_isHave_arr_int32_02;}
		}
		
		public List<int> arr_int32_02{
			get{ return m_arr_int32_02; }
			set { m_arr_int32_02 = value; m_isHave_arr_int32_02 = true;}
		}

		public bool has_arr_int32_03{
			get{return m_isHave_arr_int32_03;}
		}
		
		public List<int> arr_int32_03{
			get{ return m_arr_int32_03; }
			set { m_arr_int32_03 = value; m_isHave_arr_int32_03 = true;}
		}

		public bool has_arr_int32_04{
			get{return m_isHave_arr_int32_04;}
		}
		
		public List<int> arr_int32_04{
			get{ return m_arr_int32_04; }
			set { m_arr_int32_04 = value; m_isHave_arr_int32_04 = true;}
		}

		public bool has_arr_int32_05{
			get{return m_isHave_arr_int32_05;}
		}
		
		public List<int> arr_int32_05{
			get{ return m_arr_int32_05; }
			set { m_arr_int32_05 = value; m_isHave_arr_int32_05 = true;}
		}

		public bool has_arr_int32_06{
			get{return m_isHave_arr_int32_06;}
		}
		
		public List<int> arr_int32_06{
			get{ return m_arr_int32_06; }
			set { m_arr_int32_06 = value; m_isHave_arr_int32_06 = true;}
		}

		public bool has_arr_int32_07{
			get{return m_isHave_arr_int32_07;}
		}
		
		public List<int> arr_int32_07{
			get{ return m_arr_int32_07; }
			set { m_arr_int32_07 = value; m_isHave_arr_int32_07 = true;}
		}

		public bool has_arr_int32_08{
			get{return m_isHave_arr_int32_08;}
		}
		
		public List<int> arr_int32_08{
			get{ return m_arr_int32_08; }
			set { m_arr_int32_08 = value; m_isHave_arr_int32_08 = true;}
		}

		public bool has_arr_int32_09{
			get{return m_isHave_arr_int32_09;}
		}
		
		public List<int> arr_int32_09{
			get{ return m_arr_int32_09; }
			set { m_arr_int32_09 = value; m_isHave_arr_int32_09 = true;}
		}

		public bool has_arr_int32_10{
			get{return m_isHave_arr_int32_10;}
		}
		
		public List<int> arr_int32_10{
			get{ return m_arr_int32_10; }
			set { m_arr_int32_10 = value; m_isHave_arr_int32_10 = true;}
		}

		public bool has_arr_uint32_01{
			get{return m_isHave_arr_uint32_01;}
		}
		
		/// <summary>
		/// Same pattern as the int32 lists: the getter hands out the live list, and Add calls leave
		/// has_arr_uint32_01 unchanged.
		/// </summary>
		public List<uint> arr_uint32_01{
			get{ return m_arr_uint32_01; }
			set { m_arr_uint32_01 = value; m_isHave_arr_uint32_01 = true;}
		}

		public bool has_arr_uint32_02{
			get{return m_isHave_arr_uint32_02;}
		}
		
		public List<uint> arr_uint32_02{
			get{ return m_arr_uint32_02; }
			set { m_arr_uint32_02 = value; m_isHave_arr_uint32_02 = true;}
		}

		public bool has_arr_uint32_03{
			get{return m_isHave_arr_uint32_03;}
		}
		
		public List<uint> arr_uint32_03{
			get{ return m_arr_uint32_03; }
			set { m_arr_uint32_03 = value; m_isHave_arr_uint32_03 = true;}
		}

		public bool has_arr_uint32_04{
			get{return m_isHave_arr_uint32_04;}
		}
		
		public List<uint> arr_uint32_04{
			get{ return m_arr_uint32_04; }
			set { m_arr_uint32_04 = value; m_isHave_arr_uint32_04 = true;}
		}

		public bool has_arr_uint32_05{
			get{return m_isHave_arr_uint32_05;}
		}
		
		public List<uint> arr_uint32_05{
			get{ return m_arr_uint32_05; }
			set { m_arr_uint32_05 = value; m_isHave_arr_uint32_05 = true;}
		}

		public bool has_arr_uint32_06{
			get{return m_isHave_arr_uint32_06;}
		}
		
		public List<uint> arr_uint32_06{
			get{ return m_arr_uint32_06; }
			set { m_arr_uint32_06 = value; m_isHave_arr_uint32_06 = true;}
		}

		public bool has_arr_uint32_07{
			get{return m_isHave_arr_uint32_07;}
		}
		
		public List<uint> arr_uint32_07{
			get{ return m_arr_uint32_07; }
			set { m_arr_uint32_07 = value; m_isHave_arr_uint32_07 = true;}
		}

		public bool has_arr_uint32_08{
			get{return m_isHave_arr_uint32_08;}
		}
		
		public List<uint> arr_uint32_08{
			get{ return m_arr_uint32_08; }
			set { m_arr_uint32_08 = value; m_isHave_arr_uint32_08 = true;}
		}

		public bool has_arr_uint32_09{
			get{return m_isHave_arr_uint32_09;}
		}
		
		public List<uint> arr_uint32_09{
			get{ return m_arr_uint32_09; }
			set { m_arr_uint32_09 = value; m_isHave_arr_uint32_09 = true;}
		}

		public bool has_arr_uint32_10{
			get{return m_isHave_arr_uint32_10;}
		}
		
		public List<uint> arr_uint32_10{
			get{ return m_arr_uint32_10; }
			set { m_arr_uint32_10 = value; m_isHave_arr_uint32_10 = true;}
		}

		public bool has_arr_int64_01{
			get{return m_isHave_arr_int64_01;}
		}
		
		/// <summary>
		/// The setter stores the caller's list, so later changes the caller makes to that list show
		/// up in the next Serialize.
		/// </summary>
		public List<long> arr_int64_01{
			get{ return m_arr_int64_01; }
			set { m_arr_int64_01 = value; m_isHave_arr_int64_01 = true;}
		}

		public bool has_arr_int64_02{
			get{return m_isHave_arr_int64_02;}
		}
		
		public List<long> arr_int64_02{
			get{ return m_arr_int64_02; }
			set { m_arr_int64_02 = value; m_isHave_arr_int64_02 = true;}
		}

		public bool has_arr_int64_03{
			get{return m_isHave_arr_int64_03;}
		}
		
		public List<long> arr_int64_03{
			get{ return m_arr_int64_03; }
			set { m_arr_int64_03 = value; m_isHave_arr_int64_03 = true;}
		}

		public bool has_arr_int64_04{
			get{return m_isHave_arr_int64_04;}
		}
		
		public List<long> arr_int64_04{
			get{ return m_arr_int64_04; }
			set { m_arr_int64_04 = value; m_isHave_arr_int64_04 = true;}
		}

		public bool has_arr_int64_05{
			get{return m_isHave_arr_int64_05;}
		}
		
		public List<long> arr_int64_05{
			get{ return m_arr_int64_05; }
			set { m_arr_int64_05 = value; m_isHave_arr_int64_05 = true;}
		}

		public bool has_arr_int64_06{
			get{return m_isHave_arr_int64_06;}
		}
		
		public List<long> arr_int64_06{
			get{ return m_arr_int64_06; }
			set { m_arr_int64_06 = value; m_isHave_arr_int64_06 = true;}
		}

		public bool has_arr_int64_07{
			get{return m_isHave_arr_int64_07;}
		}
		
		public List<long> arr_int64_07{
			get{ return m_arr_int64_07; }
			set { m_arr_int64_07 = value; m_isHave_arr_int64_07 = true;}
		}

		public bool has_arr_int64_08{
			get{return m_isHave_arr_int64_08;}
		}
		
		public List<long> arr_int64_08{
			get{ return m_arr_int64_08; }
			set { m_arr_int64_08 = value; m_isHave_arr_int64_08 = true;}
		}

		public bool has_arr_int64_09{
			get{return m_isHave_arr_int64_09;}
		}
		
		public List<long> arr_int64_09{
			get{ return m_arr_int64_09; }
			set { m_arr_int64_09 = value; m_isHave_arr_int64_09 = true;}
		}

		public bool has_arr_int64_10{
			get{return m_isHave_arr_int64_10;}
		}
		
		public List<long> arr_int64_10{
			get{ return m_arr_int64_10; }
			set { m_arr_int64_10 = value; m_isHave_arr_int64_10 = true;}
		}

		public bool has_arr_uint64_01{
			get{return m_isHave_arr_uint64_01;}
		}
		
		public List<ulong> arr_uint64_01{
			get{ return m_arr_uint64_01; }
			set { m_arr_uint64_01 = value; m_isHave_arr_uint64_01 = true;}
		}

		public bool has_arr_uint64_02{
			get{return m_isHave_arr_uint64_02;}
		}
		
		public List<ulong> arr_uint64_02{
			get{ return m_arr_uint64_02; }
			set { m_arr_uint64_02 = value; m_isHave_arr_uint64_02 = true;}
		}

		public bool has_arr_uint64_03{
			get{return m_isHave_arr_uint64_03;}
		}
		
		public List<ulong> arr_uint64_03{
			get{ return m_arr_uint64_03; }
			set { m_arr_uint64_03 = value; m_isHave_arr_uint64_03 = true;}
		}

		public bool has_arr_uint64_04{
			get{return m_isHave_arr_uint64_04;}
		}
		
		public List<ulong> arr_uint64_04{
			get{ return m_arr_uint64_04; }
			set { m_arr_uint64_04 = value; m_isHave_arr_uint64_04 = true;}
		}

		public bool has_arr_uint64_05{
			get{return m_isHave_arr_uint64_05;}
		}
		
		public List<ulong> arr_uint64_05{
			get{ return m_arr_uint64_05; }
			set { m_arr_uint64_05 = value; m_isHave_arr_uint64_05 = true;}
		}

		public bool has_arr_uint64_06{
			get{return m_isHave_arr_uint64_06;}
		}
		
		public List<ulong> arr_uint64_06{
			get{ return m_arr_uint64_06; }
			set { m_arr_uint64_06 = value; m_isHave_arr_uint64_06 = true;}
		}

		public bool has_arr_uint64_07{
			get{return m_isHave_arr_uint64_07;}
		}
		
		public List<ulong> arr_uint64_07{
			get{ return m_arr_uint64_07; }
			set { m_arr_uint64_07 = value; m_isHave_arr_uint64_07 = true;}
		}

		public bool has_arr_uint64_08{
			get{return m_isHave_arr_uint64_08;}
		}
		
		public List<ulong> arr_uint64_08{
			get{ return m_arr_uint64_08; }
			set { m_arr_uint64_08 = value; m_isHave_arr_uint64_08 = true;}
		}

		public bool has_arr_uint64_09{
			get{return m_isHave_arr_uint64_09;}
		}
		
		public List<ulong> arr_uint64_09{
			get{ return m_arr_uint64_09; }
			set { m_arr_uint64_09 = value; m_isHave_arr_uint64_09 = true;}
		}

		public bool has_arr_uint64_10{
			get{return m_isHave_arr_uint64_10;}
		}
		
		public List<ulong> arr_uint64_10{
			get{ return m_arr_uint64_10; }
			set { m_arr_uint64_10 = value; m_isHave_arr_uint64_10 = true;}
		}

		public bool has_arr_string_01{
			get{return m_isHave_arr_string_01;}
		}
		
		/// <summary>
		/// The strings in this list are UTF-8 encoded only at Serialize time.
		/// </summary>
		public List<string> arr_string_01{
			get{ return m_arr_string_01; }
			set { m_arr_string_01 = value; m_isHave_arr_string_01 = true;}
		}

		public bool has_arr_string_02{
			get{return m_isHave_arr_string_02;}
		}
		
		public List<string> arr_string_02{
			get{ return m_arr_string_02; }
			set { m_arr_string_02 = value; m_isHave_arr_string_02 = true;}
		}

		public bool has_arr_string_03{
			get{return m_isHave_arr_string_03;}
		}
		
		public List<string> arr_string_03{
			get{ return m_arr_string_03; }
			set { m_arr_string_03 = value; m_isHave_arr_string_03 = true;}
		}

		public bool has_arr_string_04{
			get{return m_isHave_arr_string_04;}
		}
		
		public List<string> arr_string_04{
			get{ return m_arr_string_04; }
			set { m_arr_string_04 = value; m_isHave_arr_string_04 = true;}
		}

		public bool has_arr_string_05{
			get{return m_isHave_arr_string_05;}
		}
		
		public List<string> arr_string_05{
			get{ return m_arr_string_05; }
			set { m_arr_string_05 = value; m_isHave_arr_string_05 = true;}
		}

		public bool has_arr_string_06{
			get{return m_isHave_arr_string_06;}
		}
		
		public List<string> arr_string_06{
			get{ return m_arr_string_06; }
			set { m_arr_string_06 = value; m_isHave_arr_string_06 = true;}
		}

		public bool has_arr_string_07{
			get{return m_isHave_arr_string_07;}
		}
		
		public List<string> arr_string_07{
			get{ return m_arr_string_07; }
			set { m_arr_string_07 = value; m_isHave_arr_string_07 = true;}
		}

		public bool has_arr_string_08{
			get{return m_isHave_arr_string_08;}
		}
		
		public List<string> arr_string_08{
			get{ return m_arr_string_08; }
			set { m_arr_string_08 = value; m_isHave_arr_string_08 = true;}
		}

		public bool has_arr_string_09{
			get{return m_isHave_arr_string_09;}
		}
		
		public List<string> arr_string_09{
			get{ return m_arr_string_09; }
			set { m_arr_string_09 = value; m_isHave_arr_string_09 = true;}
		}

		public bool has_arr_string_10{
			get{return m_isHave_arr_string_10;}
		}
		
		public List<string> arr_string_10{
			get{ return m_arr_string_10; }
			set { m_arr_string_10 = value; m_isHave_arr_string_10 = true;}
		}

		public bool has_arr_float_01{
			get{return m_isHave_arr_float_01;}
		}
		
		/// <summary>
		/// Values added here are written as four-byte fixed32 fields, one key per entry.
		/// </summary>
		public List<float> arr_float_01{
			get{ return m_arr_float_01; }
			set { m_arr_float_01 = value; m_isHave_arr_float_01 = true;}
		}

		public bool has_arr_float_02{
			get{return m_isHave_arr_float_02;}
		}
		
		public List<float> arr_float_02{
			get{ return m_arr_float_02; }
			set { m_arr_float_02 = value; m_isHave_arr_float_02 = true;}
		}

		public bool has_arr_float_03{
			get{return m_isHave_arr_float_03;}
		}
		
		public List<float> arr_float_03{
			get{ return m_arr_float_03; }
			set { m_arr_float_03 = value; m_isHave_arr_float_03 = true;}
		}

		public bool has_arr_iteminfo{
			get{return m_isHave_arr_iteminfo;}
		}
		
		/// <summary>
		/// Holds nested _ITEM instances, each serialized separately with its own length prefix.
		/// </summary>
		public List<_ITEM> arr_iteminfo{
			get{ return m_arr_iteminfo; }
			set { m_arr_iteminfo = value; m_isHave_arr_iteminfo = true;}
		}

		/// <summary>
		/// True once playerfulldata has been assigned, including by Deserialize. Serialize looks at
		/// the array being non-null, not at this flag.
		/// </summary>
		public bool has_playerfulldata{
			get{return m_isHave_playerfulldata;}
		}
		
		/// <summary>
		/// Returns the stored array itself, not a copy.
		/// </summary>
		public byte[] playerfulldata{
			get{ return m_playerfulldata; }
			// Keeps the caller's array reference, so changes the caller makes afterward show up in
			// serialized output.
			set { m_playerfulldata = value; m_isHave_playerfulldata = true;}
		}

		/// <summary>
		/// The one flag that Serialize consults, and it decides whether field 58 is written.
		/// </summary>
		public bool has_fulldatasize{
			get{return m_isHave_fulldatasize;}
		}
		
		public int fulldatasize{
			get{ return m_fulldatasize; }
			// Assigning any value, including 0, turns the flag on, so the field is then
			// serialized.
			set { m_fulldatasize = value; m_isHave_fulldatasize = true;}
		}

		public bool has_arr_psychic{
			get{return m_isHave_arr_psychic;}
		}
		
		/// <summary>
		/// Same live-list pattern for nested _PSYCHIC messages. Assigning through the setter turns
		/// has_arr_psychic on.
		/// </summary>
		public List<_PSYCHIC> arr_psychic{
			get{ return m_arr_psychic; }
			set { m_arr_psychic = value; m_isHave_arr_psychic = true;}
		}
	}
}
