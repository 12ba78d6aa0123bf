/*
 * Holds a protobuf message and moves it to and from the wire format with the SilentOrbit
 * ProtocolParser helpers; the message is made of a required nested _GDGPacketCheckData, an int id,
 * three repeated integer lists, four strings, two byte arrays and two int sizes. Every property
 * setter also sets a matching has_ flag. The readers go through those setters for the
 * single-valued fields and the nested message, but they append to the lists with Add, which leaves
 * the list flags alone. The convenience overloads build or wrap the input and delegate to three
 * stream readers that differ only in where they stop. Serialize writes the fields in ascending
 * field number.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GD_SAVE_ROUTINECOMMONDATA
    {
        /// <summary>
        /// Set only by the checkdata setter. A reader calls that setter for field 1 only when
        /// checkdata was null beforehand.
        /// </summary>
        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        private bool m_isHave_checkdata;

        private _GDGPacketCheckData m_checkdata;

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_routineid
        {
            get { return m_isHave_routineid; }
        }

        private bool m_isHave_routineid;

        private int m_routineid;

        public int routineid
        {
            get { return m_routineid; }
            set
            {
                m_routineid = value;
                m_isHave_routineid = true;
            }
        }

        /// <summary>
        /// Stays false for a default instance even after a reader adds items, because the readers
        /// call int32data.Add rather than assigning the list; the item count is the reliable sign
        /// of data.
        /// </summary>
        public bool has_int32data
        {
            get { return m_isHave_int32data; }
        }

        private bool m_isHave_int32data;

        /// <summary>
        /// Starts as an empty list so the readers can append without allocating; int64data and
        /// uint64data start the same way.
        /// </summary>
        private System.Collections.Generic.List<int> m_int32data = new System.Collections.Generic.List<int>();

        public System.Collections.Generic.List<int> int32data
        {
            get { return m_int32data; }
            // Accepts null. The readers replace a null list with a new one, and Serialize treats
            // null as no items.
            set
            {
                m_int32data = value;
                m_isHave_int32data = true;
            }
        }

        public bool has_int64data
        {
            get { return m_isHave_int64data; }
        }

        private bool m_isHave_int64data;

        private System.Collections.Generic.List<long> m_int64data = new System.Collections.Generic.List<long>();

        public System.Collections.Generic.List<long> int64data
        {
            get { return m_int64data; }
            set
            {
                m_int64data = value;
                m_isHave_int64data = true;
            }
        }

        public bool has_uint64data
        {
            get { return m_isHave_uint64data; }
        }

        private bool m_isHave_uint64data;

        private System.Collections.Generic.List<ulong> m_uint64data = new System.Collections.Generic.List<ulong>();

        public System.Collections.Generic.List<ulong> uint64data
        {
            get { return m_uint64data; }
            set
            {
                m_uint64data = value;
                m_isHave_uint64data = true;
            }
        }

        public bool has_chardata1
        {
            get { return m_isHave_chardata1; }
        }

        private bool m_isHave_chardata1;

        private string m_chardata1;

        public string chardata1
        {
            get { return m_chardata1; }
            set
            {
                m_chardata1 = value;
                m_isHave_chardata1 = true;
            }
        }

        public bool has_chardata2
        {
            get { return m_isHave_chardata2; }
        }

        private bool m_isHave_chardata2;

        private string m_chardata2;

        public string chardata2
        {
            get { return m_chardata2; }
            set
            {
                m_chardata2 = value;
                m_isHave_chardata2 = true;
            }
        }

        public bool has_chardata3
        {
            get { return m_isHave_chardata3; }
        }

        private bool m_isHave_chardata3;

        private string m_chardata3;

        public string chardata3
        {
            get { return m_chardata3; }
            set
            {
                m_chardata3 = value;
                m_isHave_chardata3 = true;
            }
        }

        public bool has_chardata4
        {
            get { return m_isHave_chardata4; }
        }

        private bool m_isHave_chardata4;

        private string m_chardata4;

        public string chardata4
        {
            get { return m_chardata4; }
            set
            {
                m_chardata4 = value;
                m_isHave_chardata4 = true;
            }
        }

        public bool has_buycountdata
        {
            get { return m_isHave_buycountdata; }
        }

        private bool m_isHave_buycountdata;

        private byte[] m_buycountdata;

        public byte[] buycountdata
        {
            get { return m_buycountdata; }
            set
            {
                m_buycountdata = value;
                m_isHave_buycountdata = true;
            }
        }

        public bool has_buycountdatasize
        {
            get { return m_isHave_buycountdatasize; }
        }

        private bool m_isHave_buycountdatasize;

        /// <summary>
        /// Kept separately from buycountdata, and no code here derives it from the array length, so
        /// the two agree only if the caller sets both.
        /// </summary>
        private int m_buycountdatasize;

        public int buycountdatasize
        {
            get { return m_buycountdatasize; }
            set
            {
                m_buycountdatasize = value;
                m_isHave_buycountdatasize = true;
            }
        }

        public bool has_rsbuycountdata
        {
            get { return m_isHave_rsbuycountdata; }
        }

        private bool m_isHave_rsbuycountdata;

        private byte[] m_rsbuycountdata;

        public byte[] rsbuycountdata
        {
            get { return m_rsbuycountdata; }
            set
            {
                m_rsbuycountdata = value;
                m_isHave_rsbuycountdata = true;
            }
        }

        public bool has_rsbuycountdatasize
        {
            get { return m_isHave_rsbuycountdatasize; }
        }

        private bool m_isHave_rsbuycountdatasize;

        private int m_rsbuycountdatasize;

        public int rsbuycountdatasize
        {
            get { return m_rsbuycountdatasize; }
            set
            {
                m_rsbuycountdatasize = value;
                m_isHave_rsbuycountdatasize = true;
            }
        }
        public GD_SAVE_ROUTINECOMMONDATA()
        {
        }

        public static GD_SAVE_ROUTINECOMMONDATA Deserialize(System.IO.Stream stream)
        {
            GD_SAVE_ROUTINECOMMONDATA instance = new GD_SAVE_ROUTINECOMMONDATA();
            GD_SAVE_ROUTINECOMMONDATA.Deserialize(stream, instance);
            return instance;
        }

        public static GD_SAVE_ROUTINECOMMONDATA DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GD_SAVE_ROUTINECOMMONDATA instance = new GD_SAVE_ROUTINECOMMONDATA();
            GD_SAVE_ROUTINECOMMONDATA.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GD_SAVE_ROUTINECOMMONDATA DeserializeLength(System.IO.Stream stream, int length)
        {
            GD_SAVE_ROUTINECOMMONDATA instance = new GD_SAVE_ROUTINECOMMONDATA();
            GD_SAVE_ROUTINECOMMONDATA.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GD_SAVE_ROUTINECOMMONDATA Deserialize(byte[] buffer)
        {
            GD_SAVE_ROUTINECOMMONDATA instance = new GD_SAVE_ROUTINECOMMONDATA();
            using (var ms = new System.IO.MemoryStream(buffer))
                GD_SAVE_ROUTINECOMMONDATA.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance. Scalars, strings and byte arrays are overwritten when
        /// present, list fields gain new items after the existing ones, and an existing checkdata
        /// is passed to the nested reader rather than replaced.
        /// </summary>
        public static GD_SAVE_ROUTINECOMMONDATA Deserialize(byte[] buffer, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GD_SAVE_ROUTINECOMMONDATA.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads fields until ReadByte returns -1, so the stream must hold this message alone up to
        /// its end.
        /// </summary>
        public static GD_SAVE_ROUTINECOMMONDATA Deserialize(System.IO.Stream stream, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            // Restores any list a caller set to null, because the cases below call Add
            // unconditionally. Assigning here goes through the setter and so also sets that list's
            // has_ flag.
            if (instance.int32data == null)
                instance.int32data = new System.Collections.Generic.List<int>();
            if (instance.int64data == null)
                instance.int64data = new System.Collections.Generic.List<long>();
            if (instance.uint64data == null)
                instance.uint64data = new System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited). The nested message
                    // carries its own varint length, which _GDGPacketCheckData's length-delimited
                    // reader consumes.
                    case 10:
                        // A repeated occurrence of field 1 is read into the existing checkdata
                        // object instead of allocating a new one.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.routineid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Keys 24, 32 and 40 are fields 3, 4 and 5 as varints, one key per
                        // element, and each occurrence appends. Only this unpacked form matches; a
                        // packed run (key 26, 34 or 42) falls to the default branch and is
                        // skipped.
                        instance.int32data.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        // The cast keeps all 64 bits, so a negative long written sign-extended
                        // comes back unchanged.
                        instance.int64data.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.uint64data.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        // Key 50 is (6 << 3) | 2, a length-delimited field; keys 58, 66 and 74
                        // likewise carry fields 7, 8 and 9. ReadString reads a length and then the
                        // text bytes, the counterpart of the UTF-8 encoding in Serialize.
                        instance.chardata1 = ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.chardata2 = ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.chardata3 = ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.chardata4 = ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        // Keys 90 and 106 are fields 11 and 13 (wire type 2), read as raw byte
                        // arrays. Keys 96 and 112 are fields 12 and 14, read as varints.
                        instance.buycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 96:
                        instance.buycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 106:
                        instance.rsbuycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 112:
                        instance.rsbuycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys are decoded fully and their values skipped by wire type.
                        // This includes keys of field numbers above 15, whose key takes more than
                        // one byte.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // A zero field number means the reader has lost its place in the data.
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Handles fields the same way as the unbounded reader, but stops at an end offset taken
        /// from a leading varint length instead of at end of stream.
        /// </summary>
        public static GD_SAVE_ROUTINECOMMONDATA DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            if (instance.int32data == null)
                instance.int32data = new System.Collections.Generic.List<int>();
            if (instance.int64data == null)
                instance.int64data = new System.Collections.Generic.List<long>();
            if (instance.uint64data == null)
                instance.uint64data = new System.Collections.Generic.List<ulong>();
            // End offset = prefix + position after the prefix; e.g. a prefix of 30 with the stream
            // then at 2 gives 32. Position must be readable, so the stream must be seekable.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (stream.Position != pos)
            {
                // Position passes the end only when the last field's value extended beyond the
                // declared length. That is reported rather than read through.
                if (stream.Position > pos)
                    throw new InvalidOperationException("Read past max limit");
                // Running out of data before the declared end is an error here, not a normal stop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.routineid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.int32data.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.int64data.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.uint64data.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.chardata1 = ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.chardata2 = ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.chardata3 = ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.chardata4 = ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        instance.buycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 96:
                        instance.buycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 106:
                        instance.rsbuycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 112:
                        instance.rsbuycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded like the length-delimited reader, but the byte count comes from the caller
        /// instead of a prefix in the stream.
        /// </summary>
        public static GD_SAVE_ROUTINECOMMONDATA DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            if (instance.int32data == null)
                instance.int32data = new System.Collections.Generic.List<int>();
            if (instance.int64data == null)
                instance.int64data = new System.Collections.Generic.List<long>();
            if (instance.uint64data == null)
                instance.uint64data = new System.Collections.Generic.List<ulong>();
            // E.g. Position 100 and length 40 give a limit of 140. A length of 0 returns the
            // instance unchanged apart from the list guards above.
            long limit = stream.Position + length;
            while (stream.Position != limit)
            {
                if (stream.Position > limit)
                    throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        instance.routineid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.int32data.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.int64data.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.uint64data.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 50:
                        instance.chardata1 = ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.chardata2 = ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.chardata3 = ProtocolParser.ReadString(stream);
                        continue;
                    case 74:
                        instance.chardata4 = ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        instance.buycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 96:
                        instance.buycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 106:
                        instance.rsbuycountdata = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 112:
                        instance.rsbuycountdatasize = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes checkdata, routineid and both size fields unconditionally, so unset values go out
        /// as 0. Strings and byte arrays are written only when non-null, and the has_ flags are
        /// never consulted.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            // checkdata is the one field whose absence is refused. The exception is thrown before
            // any byte is written, so nothing partial reaches the stream.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is serialized into a scratch MemoryStream first, because its byte
            // length must be written as a varint before its contents.
            using (var msInstancecheckdata = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(msInstancecheckdata, instance.checkdata);
                uint sizecheckdata = (uint)msInstancecheckdata.Length;
                ProtocolParser.WriteUInt32(stream, sizecheckdata);
                // GetBuffer exposes the stream's internal array, which can be larger than the
                // data, so the write is bounded by the recorded size rather than the array length.
                stream.Write(msInstancecheckdata.GetBuffer(), 0, (int)sizecheckdata);
            }
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.routineid);
            // Each element gets its own key byte, so three items in int32data produce three
            // key/value pairs. An empty list writes nothing for field 3.
            if (instance.int32data != null)
            {
                foreach (int int32data_item in instance.int32data)
                {
                    stream.WriteByte(24);
                    // The cast sign-extends negative ints, so they take ten bytes as a varint; the
                    // reader's int cast recovers them.
                    ProtocolParser.WriteUInt64(stream, (ulong)int32data_item);
                }
            }
            if (instance.int64data != null)
            {
                foreach (long int64data_item in instance.int64data)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)int64data_item);
                }
            }
            if (instance.uint64data != null)
            {
                foreach (ulong uint64data_item in instance.uint64data)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, uint64data_item);
                }
            }
            // A null string is omitted. Any non-null string, even an empty one, is written as a
            // key byte followed by its UTF-8 length and bytes.
            if (instance.chardata1 != null)
            {
                stream.WriteByte(50);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.chardata1));
            }
            if (instance.chardata2 != null)
            {
                stream.WriteByte(58);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.chardata2));
            }
            if (instance.chardata3 != null)
            {
                stream.WriteByte(66);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.chardata3));
            }
            if (instance.chardata4 != null)
            {
                stream.WriteByte(74);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.chardata4));
            }
            // buycountdata is written as-is. buycountdatasize below is written on its own and is
            // not checked against the array's length.
            if (instance.buycountdata != null)
            {
                stream.WriteByte(90);
                ProtocolParser.WriteBytes(stream, instance.buycountdata);
            }
            // Written even when never set, so an unset size goes out as 0. A reader of this class
            // will then report has_buycountdatasize as true.
            stream.WriteByte(96);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.buycountdatasize);
            if (instance.rsbuycountdata != null)
            {
                stream.WriteByte(106);
                ProtocolParser.WriteBytes(stream, instance.rsbuycountdata);
            }
            stream.WriteByte(112);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.rsbuycountdatasize);
        }

        /// <summary>
        /// The MemoryStream grows as needed and ToArray copies exactly the bytes written. If
        /// checkdata is null, the exception from Serialize propagates before any array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(GD_SAVE_ROUTINECOMMONDATA instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GD_SAVE_ROUTINECOMMONDATA.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is serialized first so its byte count is known for the varint prefix.
        /// DeserializeLengthDelimited reads this framing back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_ROUTINECOMMONDATA instance)
        {
            var data = GD_SAVE_ROUTINECOMMONDATA.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
