/*
 * Reads and writes one protocol-buffer message with seven fields: a nested length-delimited
 * message (field 1), five varint numbers (fields 2–6) and a UTF-8 string (field 7). Every
 * Deserialize overload hands each key byte to ReadField. It loops either until the stream ends or,
 * through ReadUntil, until an absolute byte limit taken from a length prefix or a caller-given
 * length. ReadField stores values through the property setters, which raise the matching has_
 * flags, and decodes and skips tags it does not know. Serialize writes all seven fields in field
 * order whatever the has_ flags say, and the byte-array and length-prefixed writers build on it.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class DG_SAVE_PLAYER_RESULT
    {
        /// <summary>
        /// Each value is paired with a flag that only its property setter raises; a new instance
        /// has every flag false and every value at its default, and nothing clears a flag again.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_saveresult;
        private int m_saveresult;
        private bool m_isHave_playerguid;
        private ulong m_playerguid;
        private bool m_isHave_serialnumber;
        private int m_serialnumber;
        private bool m_isHave_gameserverroutineid;
        private int m_gameserverroutineid;
        private bool m_isHave_u64param1;
        private ulong m_u64param1;
        private bool m_isHave_accname;
        private string m_accname;

        /// <summary>
        /// checkdata and accname start null, so Serialize throws until both are assigned.
        /// </summary>
        public DG_SAVE_PLAYER_RESULT()
        {
        }

        /// <summary>
        /// Only end of stream stops the read, so any bytes after the message would be parsed as
        /// further fields.
        /// </summary>
        public static DG_SAVE_PLAYER_RESULT Deserialize(Stream stream)
        {
            DG_SAVE_PLAYER_RESULT instance = new DG_SAVE_PLAYER_RESULT();
            Deserialize(stream, instance);
            return instance;
        }

        public static DG_SAVE_PLAYER_RESULT DeserializeLengthDelimited(Stream stream)
        {
            DG_SAVE_PLAYER_RESULT instance = new DG_SAVE_PLAYER_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static DG_SAVE_PLAYER_RESULT DeserializeLength(Stream stream, int length)
        {
            DG_SAVE_PLAYER_RESULT instance = new DG_SAVE_PLAYER_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is one message with no length prefix.
        /// </summary>
        public static DG_SAVE_PLAYER_RESULT Deserialize(byte[] buffer)
        {
            DG_SAVE_PLAYER_RESULT instance = new DG_SAVE_PLAYER_RESULT();
            using (MemoryStream memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields absent from buffer keep their previous values and
        /// has_ flags.
        /// </summary>
        public static DG_SAVE_PLAYER_RESULT Deserialize(byte[] buffer, DG_SAVE_PLAYER_RESULT instance)
        {
            using (MemoryStream memory = new MemoryStream(buffer))
            {
                Deserialize((Stream)memory, instance);
            }
            return instance;
        }

        /// <summary>
        /// A -1 from ReadByte is the only exit, so an empty stream returns the instance unchanged.
        /// </summary>
        public static DG_SAVE_PLAYER_RESULT Deserialize(Stream stream, DG_SAVE_PLAYER_RESULT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static DG_SAVE_PLAYER_RESULT DeserializeLengthDelimited(Stream stream, DG_SAVE_PLAYER_RESULT instance)
        {
            // The prefix is relative to the end of the prefix itself: a prefix of 12 read leaving
            // Position at 40 means parsing must stop at 52; reading Position requires a stream
            // that reports it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static DG_SAVE_PLAYER_RESULT DeserializeLength(Stream stream, int length, DG_SAVE_PLAYER_RESULT instance)
        {
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        /// <summary>
        /// Ends only when Position lands exactly on limit; overshooting means a field's value
        /// crossed the boundary and throws, and running out of stream before the limit throws
        /// EndOfStreamException.
        /// </summary>
        private static void ReadUntil(Stream stream, long limit, DG_SAVE_PLAYER_RESULT instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                ReadField(stream, keyByte, instance);
            }
        }

        private static void ReadField(Stream stream, int keyByte, DG_SAVE_PLAYER_RESULT instance)
        {
            // Known keys are whole one-byte protobuf tags, field number times eight plus wire
            // type: 10 is field 1 length-delimited, 16 to 48 are fields 2 to 6 as varints, 58 is
            // field 7 length-delimited.
            switch (keyByte)
            {
                case 10:
                    // A repeated field 1 merges into the existing nested object, whereas scalar
                    // fields are overwritten so the last occurrence wins.
                    if (instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                    return;
                case 16:
                    // The varint is read as 64 bits and truncated; a negative int that Serialize
                    // wrote sign-extended, such as -1 as 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    instance.saveresult = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 24:
                    instance.playerguid = ProtocolParser.ReadUInt64(stream);
                    return;
                case 32:
                    instance.serialnumber = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 40:
                    instance.gameserverroutineid = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 48:
                    instance.u64param1 = ProtocolParser.ReadUInt64(stream);
                    return;
                case 58:
                    instance.accname = ProtocolParser.ReadString(stream);
                    return;
            }

            // Any other tag, including multi-byte ones, is decoded starting from the byte already
            // read and its value skipped by wire type; field number 0 cannot occur in valid input,
            // so parsing aborts.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, DG_SAVE_PLAYER_RESULT instance)
        {
            // Only checkdata and accname are checked, as the other fields are value types.
            if (instance.checkdata == null)
                throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // The nested message goes to a scratch stream first because its byte length must
            // precede it; GetBuffer can include spare capacity, so only length bytes are copied.
            using (MemoryStream memory = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(memory, instance.checkdata);
                uint length = (uint)memory.Length;
                ProtocolParser.WriteUInt32(stream, length);
                stream.Write(memory.GetBuffer(), 0, (int)length);
            }
            stream.WriteByte((byte)16);
            // Casting an int to ulong sign-extends, so negative values take ten bytes on the wire.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.saveresult);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, instance.playerguid);
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.serialnumber);
            stream.WriteByte((byte)40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.gameserverroutineid);
            stream.WriteByte((byte)48);
            ProtocolParser.WriteUInt64(stream, instance.u64param1);
            // This check runs after fields 1 to 6 are already written, so a null accname leaves
            // those bytes in stream when the exception is thrown.
            if (instance.accname == null)
                throw new System.ArgumentNullException("accname", "Required by proto specification.");
            stream.WriteByte((byte)58);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accname));
        }

        public static byte[] SerializeToBytes(DG_SAVE_PLAYER_RESULT instance)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                Serialize(memory, instance);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Building the array first gives the length for the varint prefix that
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, DG_SAVE_PLAYER_RESULT instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }

        public bool has_saveresult
        {
            get { return m_isHave_saveresult; }
        }

        public int saveresult
        {
            get { return m_saveresult; }
            set
            {
                m_saveresult = value;
                m_isHave_saveresult = true;
            }
        }

        public bool has_playerguid
        {
            get { return m_isHave_playerguid; }
        }

        public ulong playerguid
        {
            get { return m_playerguid; }
            set
            {
                m_playerguid = value;
                m_isHave_playerguid = true;
            }
        }

        public bool has_serialnumber
        {
            get { return m_isHave_serialnumber; }
        }

        public int serialnumber
        {
            get { return m_serialnumber; }
            set
            {
                m_serialnumber = value;
                m_isHave_serialnumber = true;
            }
        }

        public bool has_gameserverroutineid
        {
            get { return m_isHave_gameserverroutineid; }
        }

        public int gameserverroutineid
        {
            get { return m_gameserverroutineid; }
            set
            {
                m_gameserverroutineid = value;
                m_isHave_gameserverroutineid = true;
            }
        }

        public bool has_u64param1
        {
            get { return m_isHave_u64param1; }
        }

        public ulong u64param1
        {
            get { return m_u64param1; }
            set
            {
                m_u64param1 = value;
                m_isHave_u64param1 = true;
            }
        }

        public bool has_accname
        {
            get { return m_isHave_accname; }
        }

        /// <summary>
        /// Assigning null still raises has_accname, while Serialize rejects a null value.
        /// </summary>
        public string accname
        {
            get { return m_accname; }
            set
            {
                m_accname = value;
                m_isHave_accname = true;
            }
        }
    }
}
