/*
 * Reads and writes one protobuf-encoded message. The message holds a nested check-data record, a
 * load result code, an optional byte payload and its size, a serial number and a 64-bit player id.
 * Each decode entry point ends in one of three loops, and the loops differ only in where they
 * stop: at the end of the stream, at a varint length prefix, or at a byte count the caller gives.
 * Each loop matches single tag bytes to fields and skips any other key. Encoding goes through
 * Serialize, which SerializeToBytes and SerializeLengthDelimited wrap. Every property setter also
 * raises a has_ flag, so the flags show which fields were assigned or decoded.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class DG_LOAD_PLAYER_RESULT
    {
        /// <summary>
        /// Each value field is paired with a flag that only its property setter raises. The flags
        /// start false and nothing here clears them, so a reused instance keeps its earlier flags.
        /// </summary>
        private bool m_isHave_checkdata = false;
        /// <summary>
        /// Nested record for field 1. Serialize refuses to run while it is null.
        /// </summary>
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_loadresult = false;
        private int m_loadresult;
        private bool m_isHave_playerfulldata = false;
        /// <summary>
        /// Stays null until it is set or decoded, and Serialize leaves out field 3 while it is
        /// null.
        /// </summary>
        private byte[] m_playerfulldata;
        private bool m_isHave_playerfulldatasize = false;
        private int m_playerfulldatasize;
        private bool m_isHave_serialnumber = false;
        private int m_serialnumber;
        private bool m_isHave_playerguid = false;
        private UInt64 m_playerguid;
        public DG_LOAD_PLAYER_RESULT() {}
        /// <summary>
        /// Decodes into a fresh instance and reads the stream until ReadByte reports its end, so
        /// the message must be the last data in the stream.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT Deserialize(System.IO.Stream stream)
        {
            var instance = new DG_LOAD_PLAYER_RESULT();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message and stops exactly at the message's end,
        /// leaving the stream just past it. The stream must support Position.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            DG_LOAD_PLAYER_RESULT instance = new DG_LOAD_PLAYER_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
	
        /// <summary>
        /// Same bounded loop as the length-delimited form, but the caller supplies the byte count
        /// and nothing is read from the stream for it.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT DeserializeLength(System.IO.Stream stream, int length)
        {
            DG_LOAD_PLAYER_RESULT instance = new DG_LOAD_PLAYER_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
	
        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is read as one message.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT Deserialize(byte[] buffer)
        {
            var instance = new DG_LOAD_PLAYER_RESULT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields absent from the buffer keep their current
        /// values and flags, and an existing checkdata object is updated in place rather than
        /// replaced.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT Deserialize(byte[] buffer, DG_LOAD_PLAYER_RESULT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag bytes are protobuf keys: the field number shifted left three bits, plus the wire
        /// type. So 10 is field 1 length-delimited, 16 is field 2 varint (2 &lt;&lt; 3 | 0), 26 is
        /// field 3 length-delimited, and 32, 40 and 48 are fields 4 to 6 as varints. Only the end
        /// of the stream stops this loop, and a repeated field overwrites the earlier value.
        /// </summary>
        public static DG_LOAD_PLAYER_RESULT Deserialize(System.IO.Stream stream, DG_LOAD_PLAYER_RESULT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num != -1)
                {
                    if (num != 10)
                    {
                        if (num == 16)
                        {
                            // The varint is read as 64 bits and cast to int, which keeps the low
                            // 32 bits. A negative value that Serialize wrote sign-extended, such
                            // as -1 sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
                            instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        if (num == 26)
                        {
                            instance.playerfulldata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                            continue;
                        }
                        if (num == 32)
                        {
                            instance.playerfulldatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        if (num == 40)
                        {
                            instance.serialnumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        if (num == 48)
                        {
                            // Field 6 keeps the full 64-bit varint, with no narrowing.
                            instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        // Any other byte is parsed as a full key, which may span more bytes, and
                        // its value is skipped according to its wire type. This includes a known
                        // field number sent with another wire type: 18 is field 2 as
                        // length-delimited. Field number 0 never occurs in valid protobuf, so it
                        // signals that the reader is out of step with the data.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    // A second field 1 merges into the checkdata object already held instead of
                    // replacing it.
                    if (instance.checkdata == null)
                        instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                    else
                        _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

                }
                else
                    break;
            }
            return instance;
        }
	
        public static DG_LOAD_PLAYER_RESULT DeserializeLengthDelimited(System.IO.Stream stream, DG_LOAD_PLAYER_RESULT instance)
        {
            // The prefix counts the bytes after itself, so adding the position reached after
            // reading it gives the absolute end offset. For example, a one-byte prefix of 20 read
            // at position 0 leaves the stream at 1, and the message ends at 21.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 != -1)
                    {
                        if (num2 != 10)
                        {
                            if (num2 == 16)
                            {
                                instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 26)
                            {
                                instance.playerfulldata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                                continue;
                            }
                            if (num2 == 32)
                            {
                                instance.playerfulldatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 40)
                            {
                                instance.serialnumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 48)
                            {
                                instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        else if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

                        continue;
                    }
                    // The stream ran out before the declared end offset was reached.
                    throw new System.IO.EndOfStreamException();
                }

                // Landing past the end offset means the last field's value ran over the declared
                // boundary. The length and the content disagree, so decoding fails instead of
                // returning.
                if (stream.Position == num)
                    break;
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
	
        public static DG_LOAD_PLAYER_RESULT DeserializeLength(System.IO.Stream stream, int length, DG_LOAD_PLAYER_RESULT instance)
        {
            // The end offset is measured from the current position, so the stream must already sit
            // at the message's first tag byte.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 != -1)
                    {
                        if (num2 != 10)
                        {
                            if (num2 == 16)
                            {
                                instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 26)
                            {
                                instance.playerfulldata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                                continue;
                            }
                            if (num2 == 32)
                            {
                                instance.playerfulldatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 40)
                            {
                                instance.serialnumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 48)
                            {
                                instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        else if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);

                        continue;
                    }
                    throw new System.IO.EndOfStreamException();
                }

                if (stream.Position == num)
                    break;
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
	
        /// <summary>
        /// The null check on field 1 runs before any byte is written. Fields 2, 5 and 6 are written
        /// on every call even if never assigned, so their default 0 goes out. Field 3 is written
        /// only when it is non-null, and field 4 only when its has_ flag is set.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, DG_LOAD_PLAYER_RESULT instance)
        {
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested record is encoded into a scratch buffer first because its byte length has
            // to come before it on the wire.
            using (var ms = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                var data = ms.ToArray();
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            }
            stream.WriteByte(16);
            // The cast sign-extends negative ints, so any negative loadresult takes ten varint
            // bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            if (instance.playerfulldata != null)
            {
                stream.WriteByte(26);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.playerfulldata);
            }
            if (instance.has_playerfulldatasize)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerfulldatasize);
            }
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.serialnumber);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerguid);
        }
	
        /// <summary>
        /// Returns the message bytes with no length prefix, the form that Deserialize(byte[]) reads
        /// back.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_PLAYER_RESULT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the message, the layout DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, DG_LOAD_PLAYER_RESULT instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    

	
        /// <summary>
        /// The has_ flags report assignment, not content: setting checkdata to null still raises
        /// this one.
        /// </summary>
        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set { m_checkdata = value;m_isHave_checkdata = true; }
        }
        public bool has_loadresult
        {
            get { return m_isHave_loadresult; }
        }

        public int loadresult
        {
            get { return m_loadresult; }
            set { m_loadresult = value;m_isHave_loadresult = true; }
        }
        public bool has_playerfulldata
        {
            get { return m_isHave_playerfulldata; }
        }

        public byte[] playerfulldata
        {
            get { return m_playerfulldata; }
            set { m_playerfulldata = value;m_isHave_playerfulldata = true; }
        }
        public bool has_playerfulldatasize
        {
            get { return m_isHave_playerfulldatasize; }
        }

        public int playerfulldatasize
        {
            get { return m_playerfulldatasize; }
            set { m_playerfulldatasize = value;m_isHave_playerfulldatasize = true; }
        }
        public bool has_serialnumber
        {
            get { return m_isHave_serialnumber; }
        }

        public int serialnumber
        {
            get { return m_serialnumber; }
            set { m_serialnumber = value;m_isHave_serialnumber = true; }
        }
        public bool has_playerguid
        {
            get { return m_isHave_playerguid; }
        }

        public UInt64 playerguid
        {
            get { return m_playerguid; }
            set { m_playerguid = value;m_isHave_playerguid = true; }
        }



    
    }

}
