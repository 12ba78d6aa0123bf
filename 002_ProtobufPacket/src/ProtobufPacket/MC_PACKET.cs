/*
 * Maps a protocol-buffers message with 57 numbered fields onto a C# object, and converts it to and
 * from bytes through the SilentOrbit ProtocolParser helpers. Each field has a private value, a
 * private presence flag and a public property whose setter raises that flag. The static
 * Deserialize overloads create or reuse an instance and replace any null list with an empty one.
 * They then read keys one at a time and route each value to its property or list; the overloads
 * differ only in where reading stops. Serialize writes id, id_string and then the elements of each
 * non-null list in field-number order, and the length-delimited helpers add a varint byte count in
 * front of that output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Fields 1 and 2 hold single values. Fields 3 to 57 are lists, grouped by element type: ten
    /// int32, ten uint32, ten int64, ten uint64 and ten string lists, then three float lists and
    /// one list each of _ITEM and _PSYCHIC. The [Serializable] attribute concerns .NET runtime
    /// serialization only and has no part in the protobuf encoding below.
    /// </summary>
    [Serializable]
    public class MC_PACKET 
    {
        /// <summary>
        /// There is nothing to set up here. The field initializers already give each list an empty
        /// List, and every presence flag starts false. A fresh instance therefore reports no field
        /// as present, even though none of its lists is null.
        /// </summary>
        public MC_PACKET() {}
        /// <summary>
        /// Presence flag for id. Only the id setter raises it, and nothing in this class lowers it
        /// again, so once it is true it stays true for the life of the instance.
        /// </summary>
        private bool m_isHave_id;
        private int m_id;
        /// <summary>
        /// Lets callers tell apart an id of 0 that was assigned or read from a stream and the
        /// default 0 of an untouched instance.
        /// </summary>
        public bool has_id {
            get { return m_isHave_id; }
        }
        /// <summary>
        /// Field 1. The readers assign through this setter, so reading key byte 8 marks has_id as
        /// true. Assigning 0 here also counts as present.
        /// </summary>
        public int id
        {
            get {
                return m_id;
            }
            set {
                m_id = value;
                m_isHave_id = true;
            }
        }
        /// <summary>
        /// Presence flag for id_string. Any assignment raises it, including an assignment of null.
        /// </summary>
        private bool m_isHave_id_string;
        private string m_id_string;
        public bool has_id_string {
            get { return m_isHave_id_string; }
        }
        /// <summary>
        /// Field 2, a string read as length-prefixed UTF-8. It starts as null, and Serialize throws
        /// while it is still null, so it must be assigned before the instance is written.
        /// </summary>
        public string id_string
        {
            get {
                return m_id_string;
            }
            set {
                m_id_string = value;
                m_isHave_id_string = true;
            }
        }
        /// <summary>
        /// Presence flag for the first int32 list. It rises only when a whole list is assigned
        /// through the setter. The readers append with Add on the existing list, so reading
        /// elements from a stream leaves this flag as it was.
        /// </summary>
        private bool m_isHave_arr_int32_01;
        /// <summary>
        /// Field 3 holds varint elements, keyed by byte 24 (3 &lt;&lt; 3 | wire type 0) on read and
        /// 0x18 on write. Because of the initializer, the getter returns null only after null has
        /// been assigned.
        /// </summary>
        private List<int> m_arr_int32_01 = new List<int>();
        public bool has_arr_int32_01 {
            get { return m_isHave_arr_int32_01; }
        }
        /// <summary>
        /// Returns the live list, so callers may add or remove elements directly, and Serialize
        /// later writes whatever the list holds at that moment. Assigning null is allowed:
        /// Serialize then skips the field, and each Deserialize overload replaces the null with a
        /// new empty list.
        /// </summary>
        public List<int> arr_int32_01
        {
            get {
                return m_arr_int32_01;
            }
            set {
                m_arr_int32_01 = value;
                m_isHave_arr_int32_01 = true;
            }
        }
        /// <summary>
        /// Field 4 is an int32 list. Each element is keyed by byte 32 (4 × 8 plus varint wire type
        /// 0), which Serialize writes as 0x20.
        /// </summary>
        private bool m_isHave_arr_int32_02;
        private List<int> m_arr_int32_02 = new List<int>();
        public bool has_arr_int32_02 {
            get { return m_isHave_arr_int32_02; }
        }
        public List<int> arr_int32_02
        {
            get {
                return m_arr_int32_02;
            }
            set {
                m_arr_int32_02 = value;
                m_isHave_arr_int32_02 = true;
            }
        }
        /// <summary>
        /// Field 5 is an int32 list with key byte 40 (0x28). As with field 3, each element is read
        /// with ReadUInt64 and cut to int, so a negative value written as a ten-byte varint comes
        /// back as the same int.
        /// </summary>
        private bool m_isHave_arr_int32_03;
        private List<int> m_arr_int32_03 = new List<int>();
        public bool has_arr_int32_03 {
            get { return m_isHave_arr_int32_03; }
        }
        public List<int> arr_int32_03
        {
            get {
                return m_arr_int32_03;
            }
            set {
                m_arr_int32_03 = value;
                m_isHave_arr_int32_03 = true;
            }
        }
        /// <summary>
        /// Field 6 is an int32 list with key byte 48 (6 × 8, written as 0x30). The switch in the
        /// readers also has a case 48, but that case matches the decoded field number 48, not this
        /// raw byte.
        /// </summary>
        private bool m_isHave_arr_int32_04;
        private List<int> m_arr_int32_04 = new List<int>();
        public bool has_arr_int32_04 {
            get { return m_isHave_arr_int32_04; }
        }
        public List<int> arr_int32_04
        {
            get {
                return m_arr_int32_04;
            }
            set {
                m_arr_int32_04 = value;
                m_isHave_arr_int32_04 = true;
            }
        }
        /// <summary>
        /// Field 7 is an int32 list with key byte 56 (7 × 8, written as 0x38). Its elements are
        /// appended in the order they appear in the stream.
        /// </summary>
        private bool m_isHave_arr_int32_05;
        private List<int> m_arr_int32_05 = new List<int>();
        public bool has_arr_int32_05 {
            get { return m_isHave_arr_int32_05; }
        }
        public List<int> arr_int32_05
        {
            get {
                return m_arr_int32_05;
            }
            set {
                m_arr_int32_05 = value;
                m_isHave_arr_int32_05 = true;
            }
        }
        /// <summary>
        /// Field 8 is an int32 list with key byte 64 (8 × 8, written as 0x40).
        /// </summary>
        private bool m_isHave_arr_int32_06;
        private List<int> m_arr_int32_06 = new List<int>();
        public bool has_arr_int32_06 {
            get { return m_isHave_arr_int32_06; }
        }
        public List<int> arr_int32_06
        {
            get {
                return m_arr_int32_06;
            }
            set {
                m_arr_int32_06 = value;
                m_isHave_arr_int32_06 = true;
            }
        }
        /// <summary>
        /// Field 9 is an int32 list with key byte 72 (9 × 8, written as 0x48).
        /// </summary>
        private bool m_isHave_arr_int32_07;
        private List<int> m_arr_int32_07 = new List<int>();
        public bool has_arr_int32_07 {
            get { return m_isHave_arr_int32_07; }
        }
        public List<int> arr_int32_07
        {
            get {
                return m_arr_int32_07;
            }
            set {
                m_arr_int32_07 = value;
                m_isHave_arr_int32_07 = true;
            }
        }
        /// <summary>
        /// Field 10 is an int32 list with key byte 80 (10 × 8, written as 0x50).
        /// </summary>
        private bool m_isHave_arr_int32_08;
        private List<int> m_arr_int32_08 = new List<int>();
        public bool has_arr_int32_08 {
            get { return m_isHave_arr_int32_08; }
        }
        public List<int> arr_int32_08
        {
            get {
                return m_arr_int32_08;
            }
            set {
                m_arr_int32_08 = value;
                m_isHave_arr_int32_08 = true;
            }
        }
        /// <summary>
        /// Field 11 is an int32 list with key byte 88 (11 × 8, written as 0x58).
        /// </summary>
        private bool m_isHave_arr_int32_09;
        private List<int> m_arr_int32_09 = new List<int>();
        public bool has_arr_int32_09 {
            get { return m_isHave_arr_int32_09; }
        }
        public List<int> arr_int32_09
        {
            get {
                return m_arr_int32_09;
            }
            set {
                m_arr_int32_09 = value;
                m_isHave_arr_int32_09 = true;
            }
        }
        /// <summary>
        /// Field 12 is the last int32 list, with key byte 96 (12 × 8, written as 0x60).
        /// </summary>
        private bool m_isHave_arr_int32_10;
        private List<int> m_arr_int32_10 = new List<int>();
        public bool has_arr_int32_10 {
            get { return m_isHave_arr_int32_10; }
        }
        public List<int> arr_int32_10
        {
            get {
                return m_arr_int32_10;
            }
            set {
                m_arr_int32_10 = value;
                m_isHave_arr_int32_10 = true;
            }
        }
        /// <summary>
        /// Field 13 is the first uint32 list, with key byte 104 (0x68). Its elements are read with
        /// ReadUInt32 and written with WriteUInt32, so no cast is involved.
        /// </summary>
        private bool m_isHave_arr_uint32_01;
        private List<uint> m_arr_uint32_01 = new List<uint>();
        public bool has_arr_uint32_01 {
            get { return m_isHave_arr_uint32_01; }
        }
        public List<uint> arr_uint32_01
        {
            get {
                return m_arr_uint32_01;
            }
            set {
                m_arr_uint32_01 = value;
                m_isHave_arr_uint32_01 = true;
            }
        }
        /// <summary>
        /// Field 14 is a uint32 list with key byte 112 (14 × 8, written as 0x70).
        /// </summary>
        private bool m_isHave_arr_uint32_02;
        private List<uint> m_arr_uint32_02 = new List<uint>();
        public bool has_arr_uint32_02 {
            get { return m_isHave_arr_uint32_02; }
        }
        public List<uint> arr_uint32_02
        {
            get {
                return m_arr_uint32_02;
            }
            set {
                m_arr_uint32_02 = value;
                m_isHave_arr_uint32_02 = true;
            }
        }
        /// <summary>
        /// Field 15 is a uint32 list with key byte 120 (0x78). This is the highest field number
        /// whose varint key fits in one byte, because 15 × 8 = 120 is below 128.
        /// </summary>
        private bool m_isHave_arr_uint32_03;
        private List<uint> m_arr_uint32_03 = new List<uint>();
        public bool has_arr_uint32_03 {
            get { return m_isHave_arr_uint32_03; }
        }
        public List<uint> arr_uint32_03
        {
            get {
                return m_arr_uint32_03;
            }
            set {
                m_arr_uint32_03 = value;
                m_isHave_arr_uint32_03 = true;
            }
        }
        /// <summary>
        /// Field 16 is a uint32 list. Its key value 16 × 8 = 128 needs two varint bytes, 0x80 0x01,
        /// so the readers cannot match it as a single raw byte. They decode it with ReadKey and
        /// reach it through switch case 16.
        /// </summary>
        private bool m_isHave_arr_uint32_04;
        private List<uint> m_arr_uint32_04 = new List<uint>();
        public bool has_arr_uint32_04 {
            get { return m_isHave_arr_uint32_04; }
        }
        public List<uint> arr_uint32_04
        {
            get {
                return m_arr_uint32_04;
            }
            set {
                m_arr_uint32_04 = value;
                m_isHave_arr_uint32_04 = true;
            }
        }
        /// <summary>
        /// Field 17 is a uint32 list. Its key value is 136, written as 0x88 0x01: the low seven
        /// bits 8 with the continuation bit set, then 136 &gt;&gt; 7 = 1.
        /// </summary>
        private bool m_isHave_arr_uint32_05;
        private List<uint> m_arr_uint32_05 = new List<uint>();
        public bool has_arr_uint32_05 {
            get { return m_isHave_arr_uint32_05; }
        }
        public List<uint> arr_uint32_05
        {
            get {
                return m_arr_uint32_05;
            }
            set {
                m_arr_uint32_05 = value;
                m_isHave_arr_uint32_05 = true;
            }
        }
        /// <summary>
        /// Field 18 is a uint32 list with key value 144, written as 0x90 0x01. The readers' case 18
        /// refers only to this field, because a raw key byte 18 (field 2, the string) is consumed
        /// before the switch is reached.
        /// </summary>
        private bool m_isHave_arr_uint32_06;
        private List<uint> m_arr_uint32_06 = new List<uint>();
        public bool has_arr_uint32_06 {
            get { return m_isHave_arr_uint32_06; }
        }
        public List<uint> arr_uint32_06
        {
            get {
                return m_arr_uint32_06;
            }
            set {
                m_arr_uint32_06 = value;
                m_isHave_arr_uint32_06 = true;
            }
        }
        /// <summary>
        /// Field 19 is a uint32 list with key value 152, written as 0x98 0x01.
        /// </summary>
        private bool m_isHave_arr_uint32_07;
        private List<uint> m_arr_uint32_07 = new List<uint>();
        public bool has_arr_uint32_07 {
            get { return m_isHave_arr_uint32_07; }
        }
        public List<uint> arr_uint32_07
        {
            get {
                return m_arr_uint32_07;
            }
            set {
                m_arr_uint32_07 = value;
                m_isHave_arr_uint32_07 = true;
            }
        }
        /// <summary>
        /// Field 20 is a uint32 list with key value 160, written as 0xa0 0x01.
        /// </summary>
        private bool m_isHave_arr_uint32_08;
        private List<uint> m_arr_uint32_08 = new List<uint>();
        public bool has_arr_uint32_08 {
            get { return m_isHave_arr_uint32_08; }
        }
        public List<uint> arr_uint32_08
        {
            get {
                return m_arr_uint32_08;
            }
            set {
                m_arr_uint32_08 = value;
                m_isHave_arr_uint32_08 = true;
            }
        }
        /// <summary>
        /// Field 21 is a uint32 list with key value 168, written as 0xa8 0x01.
        /// </summary>
        private bool m_isHave_arr_uint32_09;
        private List<uint> m_arr_uint32_09 = new List<uint>();
        public bool has_arr_uint32_09 {
            get { return m_isHave_arr_uint32_09; }
        }
        public List<uint> arr_uint32_09
        {
            get {
                return m_arr_uint32_09;
            }
            set {
                m_arr_uint32_09 = value;
                m_isHave_arr_uint32_09 = true;
            }
        }
        /// <summary>
        /// Field 22 is the last uint32 list, with key value 176, written as 0xb0 0x01.
        /// </summary>
        private bool m_isHave_arr_uint32_10;
        private List<uint> m_arr_uint32_10 = new List<uint>();
        public bool has_arr_uint32_10 {
            get { return m_isHave_arr_uint32_10; }
        }
        public List<uint> arr_uint32_10
        {
            get {
                return m_arr_uint32_10;
            }
            set {
                m_arr_uint32_10 = value;
                m_isHave_arr_uint32_10 = true;
            }
        }
        /// <summary>
        /// Field 23 is the first int64 list, with key value 184, written as 0xb8 0x01. Elements are
        /// read with ReadUInt64 and cast to long, which keeps all 64 bits and only changes how they
        /// are interpreted.
        /// </summary>
        private bool m_isHave_arr_int64_01;
        private List<long> m_arr_int64_01 = new List<long>();
        public bool has_arr_int64_01 {
            get { return m_isHave_arr_int64_01; }
        }
        public List<long> arr_int64_01
        {
            get {
                return m_arr_int64_01;
            }
            set {
                m_arr_int64_01 = value;
                m_isHave_arr_int64_01 = true;
            }
        }
        /// <summary>
        /// Field 24 is an int64 list with key value 192, written as 0xc0 0x01. The readers' case 24
        /// is this field; the raw key byte 24 belongs to field 3 and is matched earlier.
        /// </summary>
        private bool m_isHave_arr_int64_02;
        private List<long> m_arr_int64_02 = new List<long>();
        public bool has_arr_int64_02 {
            get { return m_isHave_arr_int64_02; }
        }
        public List<long> arr_int64_02
        {
            get {
                return m_arr_int64_02;
            }
            set {
                m_arr_int64_02 = value;
                m_isHave_arr_int64_02 = true;
            }
        }
        /// <summary>
        /// Field 25 is an int64 list with key value 200, written as 0xc8 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_03;
        private List<long> m_arr_int64_03 = new List<long>();
        public bool has_arr_int64_03 {
            get { return m_isHave_arr_int64_03; }
        }
        public List<long> arr_int64_03
        {
            get {
                return m_arr_int64_03;
            }
            set {
                m_arr_int64_03 = value;
                m_isHave_arr_int64_03 = true;
            }
        }
        /// <summary>
        /// Field 26 is an int64 list with key value 208, written as 0xd0 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_04;
        private List<long> m_arr_int64_04 = new List<long>();
        public bool has_arr_int64_04 {
            get { return m_isHave_arr_int64_04; }
        }
        public List<long> arr_int64_04
        {
            get {
                return m_arr_int64_04;
            }
            set {
                m_arr_int64_04 = value;
                m_isHave_arr_int64_04 = true;
            }
        }
        /// <summary>
        /// Field 27 is an int64 list with key value 216, written as 0xd8 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_05;
        private List<long> m_arr_int64_05 = new List<long>();
        public bool has_arr_int64_05 {
            get { return m_isHave_arr_int64_05; }
        }
        public List<long> arr_int64_05
        {
            get {
                return m_arr_int64_05;
            }
            set {
                m_arr_int64_05 = value;
                m_isHave_arr_int64_05 = true;
            }
        }
        /// <summary>
        /// Field 28 is an int64 list with key value 224, written as 0xe0 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_06;
        private List<long> m_arr_int64_06 = new List<long>();
        public bool has_arr_int64_06 {
            get { return m_isHave_arr_int64_06; }
        }
        public List<long> arr_int64_06
        {
            get {
                return m_arr_int64_06;
            }
            set {
                m_arr_int64_06 = value;
                m_isHave_arr_int64_06 = true;
            }
        }
        /// <summary>
        /// Field 29 is an int64 list with key value 232, written as 0xe8 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_07;
        private List<long> m_arr_int64_07 = new List<long>();
        public bool has_arr_int64_07 {
            get { return m_isHave_arr_int64_07; }
        }
        public List<long> arr_int64_07
        {
            get {
                return m_arr_int64_07;
            }
            set {
                m_arr_int64_07 = value;
                m_isHave_arr_int64_07 = true;
            }
        }
        /// <summary>
        /// Field 30 is an int64 list with key value 240, written as 0xf0 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_08;
        private List<long> m_arr_int64_08 = new List<long>();
        public bool has_arr_int64_08 {
            get { return m_isHave_arr_int64_08; }
        }
        public List<long> arr_int64_08
        {
            get {
                return m_arr_int64_08;
            }
            set {
                m_arr_int64_08 = value;
                m_isHave_arr_int64_08 = true;
            }
        }
        /// <summary>
        /// Field 31 is an int64 list with key value 248, written as 0xf8 0x01. It is the last key
        /// whose second byte is 0x01.
        /// </summary>
        private bool m_isHave_arr_int64_09;
        private List<long> m_arr_int64_09 = new List<long>();
        public bool has_arr_int64_09 {
            get { return m_isHave_arr_int64_09; }
        }
        public List<long> arr_int64_09
        {
            get {
                return m_arr_int64_09;
            }
            set {
                m_arr_int64_09 = value;
                m_isHave_arr_int64_09 = true;
            }
        }
        /// <summary>
        /// Field 32 is the last int64 list. Its key value is 256: the low seven bits are 0, giving
        /// 0x80 once the continuation bit is set, and 256 &gt;&gt; 7 = 2, so the key is 0x80 0x02.
        /// </summary>
        private bool m_isHave_arr_int64_10;
        private List<long> m_arr_int64_10 = new List<long>();
        public bool has_arr_int64_10 {
            get { return m_isHave_arr_int64_10; }
        }
        public List<long> arr_int64_10
        {
            get {
                return m_arr_int64_10;
            }
            set {
                m_arr_int64_10 = value;
                m_isHave_arr_int64_10 = true;
            }
        }
        /// <summary>
        /// Field 33 is the first uint64 list, with key value 264, written as 0x88 0x02. Values are
        /// stored exactly as ReadUInt64 returns them.
        /// </summary>
        private bool m_isHave_arr_uint64_01;
        private List<ulong> m_arr_uint64_01 = new List<ulong>();
        public bool has_arr_uint64_01 {
            get { return m_isHave_arr_uint64_01; }
        }
        public List<ulong> arr_uint64_01
        {
            get {
                return m_arr_uint64_01;
            }
            set {
                m_arr_uint64_01 = value;
                m_isHave_arr_uint64_01 = true;
            }
        }
        /// <summary>
        /// Field 34 is a uint64 list with key value 272, written as 0x90 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_02;
        private List<ulong> m_arr_uint64_02 = new List<ulong>();
        public bool has_arr_uint64_02 {
            get { return m_isHave_arr_uint64_02; }
        }
        public List<ulong> arr_uint64_02
        {
            get {
                return m_arr_uint64_02;
            }
            set {
                m_arr_uint64_02 = value;
                m_isHave_arr_uint64_02 = true;
            }
        }
        /// <summary>
        /// Field 35 is a uint64 list with key value 280, written as 0x98 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_03;
        private List<ulong> m_arr_uint64_03 = new List<ulong>();
        public bool has_arr_uint64_03 {
            get { return m_isHave_arr_uint64_03; }
        }
        public List<ulong> arr_uint64_03
        {
            get {
                return m_arr_uint64_03;
            }
            set {
                m_arr_uint64_03 = value;
                m_isHave_arr_uint64_03 = true;
            }
        }
        /// <summary>
        /// Field 36 is a uint64 list with key value 288, written as 0xa0 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_04;
        private List<ulong> m_arr_uint64_04 = new List<ulong>();
        public bool has_arr_uint64_04 {
            get { return m_isHave_arr_uint64_04; }
        }
        public List<ulong> arr_uint64_04
        {
            get {
                return m_arr_uint64_04;
            }
            set {
                m_arr_uint64_04 = value;
                m_isHave_arr_uint64_04 = true;
            }
        }
        /// <summary>
        /// Field 37 is a uint64 list with key value 296, written as 0xa8 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_05;
        private List<ulong> m_arr_uint64_05 = new List<ulong>();
        public bool has_arr_uint64_05 {
            get { return m_isHave_arr_uint64_05; }
        }
        public List<ulong> arr_uint64_05
        {
            get {
                return m_arr_uint64_05;
            }
            set {
                m_arr_uint64_05 = value;
                m_isHave_arr_uint64_05 = true;
            }
        }
        /// <summary>
        /// Field 38 is a uint64 list with key value 304, written as 0xb0 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_06;
        private List<ulong> m_arr_uint64_06 = new List<ulong>();
        public bool has_arr_uint64_06 {
            get { return m_isHave_arr_uint64_06; }
        }
        public List<ulong> arr_uint64_06
        {
            get {
                return m_arr_uint64_06;
            }
            set {
                m_arr_uint64_06 = value;
                m_isHave_arr_uint64_06 = true;
            }
        }
        /// <summary>
        /// Field 39 is a uint64 list with key value 312, written as 0xb8 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_07;
        private List<ulong> m_arr_uint64_07 = new List<ulong>();
        public bool has_arr_uint64_07 {
            get { return m_isHave_arr_uint64_07; }
        }
        public List<ulong> arr_uint64_07
        {
            get {
                return m_arr_uint64_07;
            }
            set {
                m_arr_uint64_07 = value;
                m_isHave_arr_uint64_07 = true;
            }
        }
        /// <summary>
        /// Field 40 is a uint64 list with key value 320, written as 0xc0 0x02. The readers' case 40
        /// is this field, not the raw key byte 40 of field 5.
        /// </summary>
        private bool m_isHave_arr_uint64_08;
        private List<ulong> m_arr_uint64_08 = new List<ulong>();
        public bool has_arr_uint64_08 {
            get { return m_isHave_arr_uint64_08; }
        }
        public List<ulong> arr_uint64_08
        {
            get {
                return m_arr_uint64_08;
            }
            set {
                m_arr_uint64_08 = value;
                m_isHave_arr_uint64_08 = true;
            }
        }
        /// <summary>
        /// Field 41 is a uint64 list with key value 328, written as 0xc8 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_09;
        private List<ulong> m_arr_uint64_09 = new List<ulong>();
        public bool has_arr_uint64_09 {
            get { return m_isHave_arr_uint64_09; }
        }
        public List<ulong> arr_uint64_09
        {
            get {
                return m_arr_uint64_09;
            }
            set {
                m_arr_uint64_09 = value;
                m_isHave_arr_uint64_09 = true;
            }
        }
        /// <summary>
        /// Field 42 is the last uint64 list, with key value 336, written as 0xd0 0x02.
        /// </summary>
        private bool m_isHave_arr_uint64_10;
        private List<ulong> m_arr_uint64_10 = new List<ulong>();
        public bool has_arr_uint64_10 {
            get { return m_isHave_arr_uint64_10; }
        }
        public List<ulong> arr_uint64_10
        {
            get {
                return m_arr_uint64_10;
            }
            set {
                m_arr_uint64_10 = value;
                m_isHave_arr_uint64_10 = true;
            }
        }
        /// <summary>
        /// Field 43 is the first string list and uses wire type 2, so its key value is 43 × 8 + 2 =
        /// 346, written as 0xda 0x02. Each element is carried as a varint byte count followed by
        /// that many UTF-8 bytes.
        /// </summary>
        private bool m_isHave_arr_string_01;
        private List<string> m_arr_string_01 = new List<string>();
        public bool has_arr_string_01 {
            get { return m_isHave_arr_string_01; }
        }
        public List<string> arr_string_01
        {
            get {
                return m_arr_string_01;
            }
            set {
                m_arr_string_01 = value;
                m_isHave_arr_string_01 = true;
            }
        }
        /// <summary>
        /// Field 44 is a string list with key value 354, written as 0xe2 0x02.
        /// </summary>
        private bool m_isHave_arr_string_02;
        private List<string> m_arr_string_02 = new List<string>();
        public bool has_arr_string_02 {
            get { return m_isHave_arr_string_02; }
        }
        public List<string> arr_string_02
        {
            get {
                return m_arr_string_02;
            }
            set {
                m_arr_string_02 = value;
                m_isHave_arr_string_02 = true;
            }
        }
        /// <summary>
        /// Field 45 is a string list with key value 362, written as 0xea 0x02.
        /// </summary>
        private bool m_isHave_arr_string_03;
        private List<string> m_arr_string_03 = new List<string>();
        public bool has_arr_string_03 {
            get { return m_isHave_arr_string_03; }
        }
        public List<string> arr_string_03
        {
            get {
                return m_arr_string_03;
            }
            set {
                m_arr_string_03 = value;
                m_isHave_arr_string_03 = true;
            }
        }
        /// <summary>
        /// Field 46 is a string list with key value 370, written as 0xf2 0x02.
        /// </summary>
        private bool m_isHave_arr_string_04;
        private List<string> m_arr_string_04 = new List<string>();
        public bool has_arr_string_04 {
            get { return m_isHave_arr_string_04; }
        }
        public List<string> arr_string_04
        {
            get {
                return m_arr_string_04;
            }
            set {
                m_arr_string_04 = value;
                m_isHave_arr_string_04 = true;
            }
        }
        /// <summary>
        /// Field 47 is a string list with key value 378, written as 0xfa 0x02.
        /// </summary>
        private bool m_isHave_arr_string_05;
        private List<string> m_arr_string_05 = new List<string>();
        public bool has_arr_string_05 {
            get { return m_isHave_arr_string_05; }
        }
        public List<string> arr_string_05
        {
            get {
                return m_arr_string_05;
            }
            set {
                m_arr_string_05 = value;
                m_isHave_arr_string_05 = true;
            }
        }
        /// <summary>
        /// Field 48 is a string list with key value 386, written as 0x82 0x03. The second byte
        /// rises to 3 because 386 &gt;&gt; 7 = 3.
        /// </summary>
        private bool m_isHave_arr_string_06;
        private List<string> m_arr_string_06 = new List<string>();
        public bool has_arr_string_06 {
            get { return m_isHave_arr_string_06; }
        }
        public List<string> arr_string_06
        {
            get {
                return m_arr_string_06;
            }
            set {
                m_arr_string_06 = value;
                m_isHave_arr_string_06 = true;
            }
        }
        /// <summary>
        /// Field 49 is a string list with key value 394, written as 0x8a 0x03.
        /// </summary>
        private bool m_isHave_arr_string_07;
        private List<string> m_arr_string_07 = new List<string>();
        public bool has_arr_string_07 {
            get { return m_isHave_arr_string_07; }
        }
        public List<string> arr_string_07
        {
            get {
                return m_arr_string_07;
            }
            set {
                m_arr_string_07 = value;
                m_isHave_arr_string_07 = true;
            }
        }
        /// <summary>
        /// Field 50 is a string list with key value 402, written as 0x92 0x03.
        /// </summary>
        private bool m_isHave_arr_string_08;
        private List<string> m_arr_string_08 = new List<string>();
        public bool has_arr_string_08 {
            get { return m_isHave_arr_string_08; }
        }
        public List<string> arr_string_08
        {
            get {
                return m_arr_string_08;
            }
            set {
                m_arr_string_08 = value;
                m_isHave_arr_string_08 = true;
            }
        }
        /// <summary>
        /// Field 51 is a string list with key value 410, written as 0x9a 0x03.
        /// </summary>
        private bool m_isHave_arr_string_09;
        private List<string> m_arr_string_09 = new List<string>();
        public bool has_arr_string_09 {
            get { return m_isHave_arr_string_09; }
        }
        public List<string> arr_string_09
        {
            get {
                return m_arr_string_09;
            }
            set {
                m_arr_string_09 = value;
                m_isHave_arr_string_09 = true;
            }
        }
        /// <summary>
        /// Field 52 is the last string list, with key value 418, written as 0xa2 0x03.
        /// </summary>
        private bool m_isHave_arr_string_10;
        private List<string> m_arr_string_10 = new List<string>();
        public bool has_arr_string_10 {
            get { return m_isHave_arr_string_10; }
        }
        public List<string> arr_string_10
        {
            get {
                return m_arr_string_10;
            }
            set {
                m_arr_string_10 = value;
                m_isHave_arr_string_10 = true;
            }
        }
        /// <summary>
        /// Field 53 is a float list with wire type 5, a fixed four-byte value, so its key value is
        /// 53 × 8 + 5 = 429, written as 0xad 0x03. The float itself travels as four raw
        /// little-endian bytes, not as a varint.
        /// </summary>
        private bool m_isHave_arr_float_01;
        private List<float> m_arr_float_01 = new List<float>();
        public bool has_arr_float_01 {
            get { return m_isHave_arr_float_01; }
        }
        public List<float> arr_float_01
        {
            get {
                return m_arr_float_01;
            }
            set {
                m_arr_float_01 = value;
                m_isHave_arr_float_01 = true;
            }
        }
        /// <summary>
        /// Field 54 is a float list with key value 437, written as 0xb5 0x03.
        /// </summary>
        private bool m_isHave_arr_float_02;
        private List<float> m_arr_float_02 = new List<float>();
        public bool has_arr_float_02 {
            get { return m_isHave_arr_float_02; }
        }
        public List<float> arr_float_02
        {
            get {
                return m_arr_float_02;
            }
            set {
                m_arr_float_02 = value;
                m_isHave_arr_float_02 = true;
            }
        }
        /// <summary>
        /// Field 55 is a float list with key value 445, written as 0xbd 0x03.
        /// </summary>
        private bool m_isHave_arr_float_03;
        private List<float> m_arr_float_03 = new List<float>();
        public bool has_arr_float_03 {
            get { return m_isHave_arr_float_03; }
        }
        public List<float> arr_float_03
        {
            get {
                return m_arr_float_03;
            }
            set {
                m_arr_float_03 = value;
                m_isHave_arr_float_03 = true;
            }
        }
        /// <summary>
        /// Field 56 uses wire type 2, so its key value is 56 × 8 + 2 = 450, written as 0xc2 0x03.
        /// Each element is an embedded _ITEM message preceded by its own byte count.
        /// </summary>
        private bool m_isHave_arr_iteminfo;
        private List<_ITEM> m_arr_iteminfo = new List<_ITEM>();
        public bool has_arr_iteminfo {
            get { return m_isHave_arr_iteminfo; }
        }
        public List<_ITEM> arr_iteminfo
        {
            get {
                return m_arr_iteminfo;
            }
            set {
                m_arr_iteminfo = value;
                m_isHave_arr_iteminfo = true;
            }
        }
        /// <summary>
        /// Field 57 is the highest field number. Its key value is 458, written as 0xca 0x03, and
        /// each element is an embedded _PSYCHIC message preceded by its byte count.
        /// </summary>
        private bool m_isHave_arr_psychic;
        private List<_PSYCHIC> m_arr_psychic = new List<_PSYCHIC>();
        public bool has_arr_psychic {
            get { return m_isHave_arr_psychic; }
        }
        public List<_PSYCHIC> arr_psychic
        {
            get {
                return m_arr_psychic;
            }
            set {
                m_arr_psychic = value;
                m_isHave_arr_psychic = true;
            }
        }

         	/// <summary>
         	/// Reads a message that runs to the end of the stream into a new instance. Use it only
         	/// when nothing else follows the message in the stream, because every remaining byte is
         	/// treated as part of this message.
         	/// </summary>
         	public static MC_PACKET Deserialize(System.IO.Stream stream) {
 		MC_PACKET instance = new MC_PACKET();
		Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Counterpart of SerializeLengthDelimited. It expects a varint byte count first, then exactly
	/// that many message bytes.
	/// </summary>
	public static MC_PACKET DeserializeLengthDelimited(System.IO.Stream stream) {
		MC_PACKET instance = new MC_PACKET();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// For a caller that already knows the body length, for example from its own framing. No prefix
	/// is read, and the stream must report Position, because the overload it calls compares
	/// Position with a limit.
	/// </summary>
	public static MC_PACKET DeserializeLength(System.IO.Stream stream, int length) {
		MC_PACKET instance = new MC_PACKET();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// Wraps the whole array in a MemoryStream, so the end of the array ends the message. A null
	/// array makes the MemoryStream constructor throw before any reading starts.
	/// </summary>
	public static MC_PACKET Deserialize(byte[] buffer) {
		MC_PACKET instance = new MC_PACKET();
		using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Merges into an existing instance instead of creating one. Values read from the buffer
	/// overwrite id and id_string, while list elements are appended after whatever the lists
	/// already hold. Clear the lists first if their old contents must not survive.
	/// </summary>
	public static MC_PACKET Deserialize(byte[] buffer, MC_PACKET instance) {
		using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Core reader with no length bound: it loops key by key until ReadByte reports the end of the
	/// stream. The BinaryReader serves only the float fields and is not disposed, so the caller's
	/// stream stays open afterwards.
	/// </summary>
	public static MC_PACKET Deserialize(System.IO.Stream stream, MC_PACKET instance) {
		System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
		// Assigning null to a list property is legal, so each null list is replaced with an empty
		// one before any Add call can reach it. The replacement goes through the setter and
		// therefore also raises that list's presence flag.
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

		// Each pass consumes one key and its value. The loop ends only at the end of the stream or
		// when an exception is thrown.
		while (true)
		{
			// Only the first key byte is read at this point. For fields 1 to 15 with their
			// expected wire type, the whole key fits in this single byte and is matched directly
			// below.
			int keyByte = stream.ReadByte();
			// A -1 from ReadByte between fields is the normal exit for this overload. An empty
			// stream therefore yields an instance with no field set and all lists empty.
			if (keyByte == -1)
				break;


				// Byte 8 is field 1 with wire type 0 (1 << 3 | 0). The value is read as a 64-bit
				// varint and truncated to int, which matches how Serialize widens id to ulong.
				if (keyByte == 8) {
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Byte 18 is field 2 with wire type 2 (2 × 8 + 2), a length-prefixed string.
				// ReadString consumes both the byte count and the UTF-8 bytes.
				if (keyByte == 18) {
					instance.id_string = ProtocolParser.ReadString(stream);
					continue;
				}
				// Fields 3 to 12 are repeated int32 values, sent with one key per element, so each
				// matching key adds exactly one element. Example: Serialize writes -5 as the ulong
				// 2^64 − 5 in ten varint bytes, and the int cast here, in C#'s default unchecked
				// context, keeps the low 32 bits, giving -5 again.
				if (keyByte == 24) {
					instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 32) {
					instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 40) {
					instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 48) {
					instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 56) {
					instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 64) {
					instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 72) {
					instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 80) {
					instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 88) {
					instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 96) {
					instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				// Fields 13 to 15 hold uint32 values and are read with ReadUInt32, so no cast is
				// needed. Their key bytes 104, 112 and 120 are 13, 14 and 15 times 8.
				if (keyByte == 104) {
					instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 112) {
					instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 120) {
					instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				// Any first byte not matched above starts a key that may span more bytes. ReadKey
				// takes the byte already read, decodes the rest of the key, and splits it into a
				// field number and a wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Protobuf field numbers start at 1, so a decoded field number of 0 cannot
					// come from a valid key, and reading stops with an exception.
					case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");


						// Fields 16 to 22 are the remaining uint32 lists. Field numbers of 16 and
						// above need at least two key bytes, so they are matched here on the
						// decoded number, with the wire type checked explicitly.
						case 16:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
							// continue starts the next pass of the while loop directly; inside a
							// switch a plain break would only leave the switch.
							continue;
						}
						break;
						case 17:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 18:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 19:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 20:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 21:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 22:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						// Fields 23 to 32 hold int64 values. The unsigned varint is reinterpreted
						// as long, so 2^64 − 1 read from the stream becomes -1.
						case 23:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 24:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 25:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 26:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 27:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 28:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 29:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 30:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 31:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 32:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						// Fields 33 to 42 keep the unsigned 64-bit value exactly as ReadUInt64
						// decodes it.
						case 33:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 34:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 35:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 36:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 37:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 38:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 39:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 40:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 41:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 42:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						// Fields 43 to 52 are repeated strings with wire type 2. Each key adds one
						// string, decoded from the byte count and UTF-8 bytes that follow it.
						case 43:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 44:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 45:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 46:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 47:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 48:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 49:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 50:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 51:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 52:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						// Fields 53 to 55 use wire type 5, a fixed four-byte value.
						// BinaryReader.ReadSingle reads those four bytes as a little-endian IEEE
						// 754 float, the same layout BinaryWriter.Write(float) produces in
						// Serialize.
						case 53:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_01.Add(br.ReadSingle());
							continue;
						}
						break;
						case 54:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_02.Add(br.ReadSingle());
							continue;
						}
						break;
						case 55:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_03.Add(br.ReadSingle());
							continue;
						}
						break;
						// Field 56 holds embedded messages. _ITEM.DeserializeLengthDelimited
						// receives the same stream, positioned at the element's byte count, and
						// returns one element per key.
						case 56:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						// Field 57 is read the same way as field 56, with one _PSYCHIC element per
						// key.
						case 57:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						// Unknown field numbers land here, and so do fields 1 to 15 when they
						// arrive with a wire type other than the one the raw byte checks above
						// match. SkipKey steps over such a value according to its wire type.
						default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
		}



		// At this point the stream has been read to its end.
		return instance;
	}

 
	/// <summary>
	/// Bounded reader: the message body is preceded by its byte count as a varint, and reading
	/// stops once Position reaches the end of that span. It needs a stream that reports Position,
	/// such as a MemoryStream.
	/// </summary>
	public static MC_PACKET DeserializeLengthDelimited(System.IO.Stream stream, MC_PACKET instance) {
		System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
		// The same null repair as in Deserialize is repeated here because this overload can also
		// be called directly with an instance the caller built.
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

		// The prefix is read as a 32-bit varint, so one message body cannot be longer than a uint
		// can count.
		long limit = ProtocolParser.ReadUInt32(stream);
		// Turns the byte count into an absolute end position. Example: if the prefix 0x05 sits at
		// position 10, Position is 11 after reading it, and limit becomes 16.
		limit += stream.Position;
		// The loop stops as soon as Position reaches or passes limit, even when a field's value
		// ran beyond it. The check after the loop catches that case.
		while(stream.Position < limit)
		{
			// Unlike in the unbounded reader, reaching the end of the stream here means the body
			// is shorter than its prefix claimed, so it is an error.
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
				// From here down, key handling matches Deserialize case for case; only the loop
				// bound and the end-of-stream handling differ. A change to how one field is
				// decoded therefore has to be made in all three readers.
				if (keyByte == 8) {
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (keyByte == 18) {
					instance.id_string = ProtocolParser.ReadString(stream);
					continue;
				}
				if (keyByte == 24) {
					instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 32) {
					instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 40) {
					instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 48) {
					instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 56) {
					instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 64) {
					instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 72) {
					instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 80) {
					instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 88) {
					instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 96) {
					instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 104) {
					instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 112) {
					instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 120) {
					instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");


						case 16:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 17:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 18:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 19:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 20:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 21:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 22:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 23:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 24:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 25:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 26:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 27:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 28:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 29:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 30:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 31:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 32:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 33:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 34:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 35:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 36:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 37:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 38:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 39:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 40:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 41:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 42:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 43:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 44:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 45:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 46:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 47:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 48:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 49:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 50:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 51:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 52:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 53:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_01.Add(br.ReadSingle());
							continue;
						}
						break;
						case 54:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_02.Add(br.ReadSingle());
							continue;
						}
						break;
						case 55:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_03.Add(br.ReadSingle());
							continue;
						}
						break;
						case 56:
						if(key.WireType == Wire.LengthDelimited)
						{
							// Nested readers move the shared stream forward, and those bytes count
							// against this message's limit like any other value.
							instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						case 57:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
		}

		// Continuing the example above: a value that ended at position 17 would leave the loop
		// with Position 17 ≠ 16 and raise this exception, because a field crossed the declared
		// boundary.
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");



		return instance;
	}


	/// <summary>
	/// Uses the same bounded reading as DeserializeLengthDelimited, but the caller supplies the
	/// body length and no prefix is consumed.
	/// </summary>
	public static MC_PACKET DeserializeLength(System.IO.Stream stream, int length, MC_PACKET instance) {
		System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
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

		// Example: called at position 40 with length 12, the fields must end exactly at position
		// 52.
		long limit = stream.Position + length;
		while(stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Reaching the end of the stream before the limit means fewer than length bytes were
			// available after the starting position.
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
				if (keyByte == 8) {
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (keyByte == 18) {
					instance.id_string = ProtocolParser.ReadString(stream);
					continue;
				}
				if (keyByte == 24) {
					instance.arr_int32_01.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 32) {
					instance.arr_int32_02.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 40) {
					instance.arr_int32_03.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 48) {
					instance.arr_int32_04.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 56) {
					instance.arr_int32_05.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 64) {
					instance.arr_int32_06.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 72) {
					instance.arr_int32_07.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 80) {
					instance.arr_int32_08.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 88) {
					instance.arr_int32_09.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 96) {
					instance.arr_int32_10.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				if (keyByte == 104) {
					instance.arr_uint32_01.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 112) {
					instance.arr_uint32_02.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				if (keyByte == 120) {
					instance.arr_uint32_03.Add(ProtocolParser.ReadUInt32(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");


						case 16:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_04.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 17:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_05.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 18:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_06.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 19:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_07.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 20:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_08.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 21:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_09.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 22:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint32_10.Add(ProtocolParser.ReadUInt32(stream));
							continue;
						}
						break;
						case 23:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_01.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 24:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_02.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 25:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_03.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 26:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_04.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 27:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_05.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 28:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_06.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 29:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_07.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 30:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_08.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 31:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_09.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 32:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_int64_10.Add((long)ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 33:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_01.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 34:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_02.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 35:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_03.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 36:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_04.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 37:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_05.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 38:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_06.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 39:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_07.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 40:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_08.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 41:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_09.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 42:
						if(key.WireType == Wire.Varint)
						{
							instance.arr_uint64_10.Add(ProtocolParser.ReadUInt64(stream));
							continue;
						}
						break;
						case 43:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_01.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 44:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_02.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 45:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_03.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 46:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_04.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 47:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_05.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 48:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_06.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 49:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_07.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 50:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_08.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 51:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_09.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 52:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_string_10.Add(ProtocolParser.ReadString(stream));
							continue;
						}
						break;
						case 53:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_01.Add(br.ReadSingle());
							continue;
						}
						break;
						case 54:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_02.Add(br.ReadSingle());
							continue;
						}
						break;
						case 55:
						if(key.WireType == Wire.Fixed32)
						{
							instance.arr_float_03.Add(br.ReadSingle());
							continue;
						}
						break;
						case 56:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_iteminfo.Add(_ITEM.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						case 57:
						if(key.WireType == Wire.LengthDelimited)
						{
							instance.arr_psychic.Add(_PSYCHIC.DeserializeLengthDelimited(stream));
							continue;
						}
						break;
						default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
		}

		// Confirms that the last value ended exactly at the caller's length rather than past it.
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");



		return instance;
	}


	/// <summary>
	/// Writes the fields in ascending field-number order, each as precomputed key bytes followed by
	/// its value. Only the embedded messages are staged in memory; everything else goes straight to
	/// the stream, so an exception part way through leaves the bytes already written in place.
	/// </summary>
	public static void Serialize(System.IO.Stream stream, MC_PACKET instance) {
		// Only the float fields go through this writer. It writes to the same stream and is not
		// disposed, so the caller's stream stays open.
		System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);



		// id is written even when has_id is false, so an untouched instance still emits 0x08 0x00
		// for field 1.
		stream.WriteByte(0x08);
		// The int is widened to ulong with sign extension. Ids from 0 to 127 take one varint byte,
		// while any negative id takes ten.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.id);


		// By the time this check runs, field 1 has already been written, so on a null id_string
		// the stream holds those bytes when the exception leaves.
		if(instance.id_string == null)
			throw new ArgumentNullException("id_string", "Required by proto specification.");
		// 0x12 is field 2 with wire type 2 (2 × 8 + 2). WriteBytes then writes the UTF-8 byte
		// count as a varint followed by the bytes, which is the layout ReadString expects.
		stream.WriteByte(0x12);
		ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.id_string));








		// A null list is skipped, and an empty list writes nothing either. On the wire an absent
		// list and an empty list look the same, and a reader gets an empty list back in both
		// cases.
		if (instance.arr_int32_01 != null)
		{
		// Repeated values are written unpacked, with a key byte before every element, so a list of
		// three values produces three 0x18 keys.
		foreach (int i in instance.arr_int32_01)
		{
			stream.WriteByte(0x18);
			// Example: 300 becomes the varint bytes 0xAC 0x02 (low seven bits 0x2C plus the
			// continuation bit, then 300 >> 7 = 2), while -1 sign-extends to ten bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_02 != null)
		{
		foreach (int i in instance.arr_int32_02)
		{
			stream.WriteByte(0x20);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_03 != null)
		{
		foreach (int i in instance.arr_int32_03)
		{
			stream.WriteByte(0x28);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_04 != null)
		{
		foreach (int i in instance.arr_int32_04)
		{
			stream.WriteByte(0x30);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_05 != null)
		{
		foreach (int i in instance.arr_int32_05)
		{
			stream.WriteByte(0x38);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_06 != null)
		{
		foreach (int i in instance.arr_int32_06)
		{
			stream.WriteByte(0x40);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_07 != null)
		{
		foreach (int i in instance.arr_int32_07)
		{
			stream.WriteByte(0x48);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_08 != null)
		{
		foreach (int i in instance.arr_int32_08)
		{
			stream.WriteByte(0x50);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_09 != null)
		{
		foreach (int i in instance.arr_int32_09)
		{
			stream.WriteByte(0x58);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int32_10 != null)
		{
		foreach (int i in instance.arr_int32_10)
		{
			stream.WriteByte(0x60);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		// The uint32 lists use WriteUInt32, whose varint needs at most five bytes, since 32 bits
		// in seven-bit groups round up to five.
		if (instance.arr_uint32_01 != null)
		{
		foreach (uint i in instance.arr_uint32_01)
		{
			stream.WriteByte(0x68);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_02 != null)
		{
		foreach (uint i in instance.arr_uint32_02)
		{
			stream.WriteByte(0x70);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_03 != null)
		{
		foreach (uint i in instance.arr_uint32_03)
		{
			stream.WriteByte(0x78);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		// From field 16 on, each key takes two bytes, written from a fixed array rather than
		// encoded at run time. 0x80 0x01 decodes to 128, which is 16 × 8 with wire type 0.
		if (instance.arr_uint32_04 != null)
		{
		foreach (uint i in instance.arr_uint32_04)
		{
			stream.Write(new byte[]{0x80, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_05 != null)
		{
		foreach (uint i in instance.arr_uint32_05)
		{
			stream.Write(new byte[]{0x88, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_06 != null)
		{
		foreach (uint i in instance.arr_uint32_06)
		{
			stream.Write(new byte[]{0x90, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_07 != null)
		{
		foreach (uint i in instance.arr_uint32_07)
		{
			stream.Write(new byte[]{0x98, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_08 != null)
		{
		foreach (uint i in instance.arr_uint32_08)
		{
			stream.Write(new byte[]{0xa0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_09 != null)
		{
		foreach (uint i in instance.arr_uint32_09)
		{
			stream.Write(new byte[]{0xa8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		if (instance.arr_uint32_10 != null)
		{
		foreach (uint i in instance.arr_uint32_10)
		{
			stream.Write(new byte[]{0xb0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt32(stream, i);
		}
		}



		// int64 values are reinterpreted as ulong with their bits unchanged, so -1 is written as
		// ten bytes and reads back as -1 after the long cast in the readers.
		if (instance.arr_int64_01 != null)
		{
		foreach (long i in instance.arr_int64_01)
		{
			stream.Write(new byte[]{0xb8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_02 != null)
		{
		foreach (long i in instance.arr_int64_02)
		{
			stream.Write(new byte[]{0xc0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_03 != null)
		{
		foreach (long i in instance.arr_int64_03)
		{
			stream.Write(new byte[]{0xc8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_04 != null)
		{
		foreach (long i in instance.arr_int64_04)
		{
			stream.Write(new byte[]{0xd0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_05 != null)
		{
		foreach (long i in instance.arr_int64_05)
		{
			stream.Write(new byte[]{0xd8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_06 != null)
		{
		foreach (long i in instance.arr_int64_06)
		{
			stream.Write(new byte[]{0xe0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_07 != null)
		{
		foreach (long i in instance.arr_int64_07)
		{
			stream.Write(new byte[]{0xe8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_08 != null)
		{
		foreach (long i in instance.arr_int64_08)
		{
			stream.Write(new byte[]{0xf0, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_09 != null)
		{
		foreach (long i in instance.arr_int64_09)
		{
			stream.Write(new byte[]{0xf8, 0x01}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		if (instance.arr_int64_10 != null)
		{
		foreach (long i in instance.arr_int64_10)
		{
			// Here the second key byte rises to 0x02: 32 × 8 = 256, whose low seven bits are 0
			// (0x80 once the continuation bit is set), and 256 >> 7 = 2.
			stream.Write(new byte[]{0x80, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)i);
		}
		}



		// uint64 values are written unchanged. The largest need ten varint bytes, because 64 bits
		// in seven-bit groups round up to ten.
		if (instance.arr_uint64_01 != null)
		{
		foreach (ulong i in instance.arr_uint64_01)
		{
			stream.Write(new byte[]{0x88, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_02 != null)
		{
		foreach (ulong i in instance.arr_uint64_02)
		{
			stream.Write(new byte[]{0x90, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_03 != null)
		{
		foreach (ulong i in instance.arr_uint64_03)
		{
			stream.Write(new byte[]{0x98, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_04 != null)
		{
		foreach (ulong i in instance.arr_uint64_04)
		{
			stream.Write(new byte[]{0xa0, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_05 != null)
		{
		foreach (ulong i in instance.arr_uint64_05)
		{
			stream.Write(new byte[]{0xa8, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_06 != null)
		{
		foreach (ulong i in instance.arr_uint64_06)
		{
			stream.Write(new byte[]{0xb0, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_07 != null)
		{
		foreach (ulong i in instance.arr_uint64_07)
		{
			stream.Write(new byte[]{0xb8, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_08 != null)
		{
		foreach (ulong i in instance.arr_uint64_08)
		{
			stream.Write(new byte[]{0xc0, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_09 != null)
		{
		foreach (ulong i in instance.arr_uint64_09)
		{
			stream.Write(new byte[]{0xc8, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		if (instance.arr_uint64_10 != null)
		{
		foreach (ulong i in instance.arr_uint64_10)
		{
			stream.Write(new byte[]{0xd0, 0x02}, 0, 2);
			ProtocolParser.WriteUInt64(stream, i);
		}
		}



		// Strings use wire type 2: each element is encoded to UTF-8 and written after its byte
		// count. A null element makes Encoding.UTF8.GetBytes throw, so a string list must not
		// contain null.
		if (instance.arr_string_01 != null)
		{
		foreach (string i in instance.arr_string_01)
		{
			stream.Write(new byte[]{0xda, 0x02}, 0, 2);
			// Example: "héllo" is six UTF-8 bytes because é takes two, so this writes 0x06
			// followed by those six bytes.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_02 != null)
		{
		foreach (string i in instance.arr_string_02)
		{
			stream.Write(new byte[]{0xe2, 0x02}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_03 != null)
		{
		foreach (string i in instance.arr_string_03)
		{
			stream.Write(new byte[]{0xea, 0x02}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_04 != null)
		{
		foreach (string i in instance.arr_string_04)
		{
			stream.Write(new byte[]{0xf2, 0x02}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_05 != null)
		{
		foreach (string i in instance.arr_string_05)
		{
			stream.Write(new byte[]{0xfa, 0x02}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_06 != null)
		{
		foreach (string i in instance.arr_string_06)
		{
			// The key's second byte rises to 0x03 here because 48 × 8 + 2 = 386 and 386 >> 7 = 3.
			stream.Write(new byte[]{0x82, 0x03}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_07 != null)
		{
		foreach (string i in instance.arr_string_07)
		{
			stream.Write(new byte[]{0x8a, 0x03}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_08 != null)
		{
		foreach (string i in instance.arr_string_08)
		{
			stream.Write(new byte[]{0x92, 0x03}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_09 != null)
		{
		foreach (string i in instance.arr_string_09)
		{
			stream.Write(new byte[]{0x9a, 0x03}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		if (instance.arr_string_10 != null)
		{
		foreach (string i in instance.arr_string_10)
		{
			stream.Write(new byte[]{0xa2, 0x03}, 0, 2);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
		}
		}



		// Floats use wire type 5: 53 × 8 + 5 = 429, encoded as 0xad 0x03, followed by exactly four
		// value bytes.
		if (instance.arr_float_01 != null)
		{
		foreach (float i in instance.arr_float_01)
		{
			stream.Write(new byte[]{0xad, 0x03}, 0, 2);
			// BinaryWriter.Write(float) writes the four bytes in little-endian order. This matches
			// ReadSingle in the readers and the protobuf fixed32 layout.
			bw.Write(i);
		}
		}



		if (instance.arr_float_02 != null)
		{
		foreach (float i in instance.arr_float_02)
		{
			stream.Write(new byte[]{0xb5, 0x03}, 0, 2);
			bw.Write(i);
		}
		}



		if (instance.arr_float_03 != null)
		{
		foreach (float i in instance.arr_float_03)
		{
			stream.Write(new byte[]{0xbd, 0x03}, 0, 2);
			bw.Write(i);
		}
		}



		// An embedded _ITEM message needs its byte count written before its bytes, so each element
		// is first serialized into a scratch MemoryStream to learn its size.
		if (instance.arr_iteminfo != null)
		{
		foreach (_ITEM i in instance.arr_iteminfo) 
		{
			stream.Write(new byte[]{0xc2, 0x03}, 0, 2);
			// A separate MemoryStream is used for each element, and the using block disposes it
			// once its bytes have been copied out.
			using(MemoryStream ms = new MemoryStream()) {
				_ITEM.Serialize(ms, i);
				// The size is taken from Length because GetBuffer returns the whole internal
				// array, which can be longer than the data written into it.
				uint ms_size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, ms_size);
				// Only ms_size bytes are copied, which keeps the unused capacity of the internal
				// buffer out of the output.
				stream.Write(ms.GetBuffer(), 0, (int)ms_size);
			}
		}
		}



		// Field 57 follows the same pattern with _PSYCHIC elements: key 0xca 0x03, the size
		// prefix, then the element's bytes.
		if (instance.arr_psychic != null)
		{
		foreach (_PSYCHIC i in instance.arr_psychic) 
		{
			stream.Write(new byte[]{0xca, 0x03}, 0, 2);
			using(MemoryStream ms = new MemoryStream()) {
				_PSYCHIC.Serialize(ms, i);
				uint ms_size = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, ms_size);
				stream.Write(ms.GetBuffer(), 0, (int)ms_size);
			}
		}
		}
	}

	/// <summary>
	/// Serializes into a fresh MemoryStream. ToArray copies exactly Length bytes, unlike GetBuffer,
	/// so the returned array holds just the message.
	/// </summary>
	public static byte[] SerializeToBytes(MC_PACKET instance) {		
		using(System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
			Serialize(ms, instance);
			// Returning inside the using block still disposes the MemoryStream, because the array
			// has already been copied out.
			return ms.ToArray();
 		}
	}

	/// <summary>
	/// Writes the message after a varint byte count, so several messages can share one stream and
	/// be read back one at a time with DeserializeLengthDelimited.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, MC_PACKET instance) {
		// The whole message is built in memory first because its length must be known before the
		// prefix can be written.
		byte[] buffer = SerializeToBytes(instance);
		// Example: a 300-byte message gets the prefix 0xAC 0x02, followed by its 300 bytes.
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}

    }
    
}
