/*
 * Reads and writes one protobuf-encoded request holding a nested check-data record, an account
 * name string, a player id, a routine id and a 64-bit parameter. Decoding has three stop rules:
 * the end of the stream, a varint length prefix, or a byte count the caller gives. Each decode
 * loop recognises five single-byte tags and skips any other key. Serialize writes all five fields
 * in tag order and rejects a missing check-data record or account name; the byte-array and
 * length-prefixed helpers wrap it. Property setters record a has_ flag for each field that is set
 * or decoded.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class GD_LOAD_PLAYERLIST
    {
        /// <summary>
        /// The flags begin false and only the property setters raise them. Nothing here resets
        /// them, so decoding into a used instance keeps its old flags.
        /// </summary>
        private bool m_isHave_checkdata = false;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_accname = false;
        private string m_accname;
        private bool m_isHave_playerid = false;
        private int m_playerid;
        private bool m_isHave_reqroutineid = false;
        private int m_reqroutineid;
        private bool m_isHave_param1 = false;
        private UInt64 m_param1;
        public GD_LOAD_PLAYERLIST() {}
        /// <summary>
        /// Consumes the stream up to its end, so nothing may follow the message in that stream.
        /// </summary>
        public static GD_LOAD_PLAYERLIST Deserialize(System.IO.Stream stream)
        {
            var instance = new GD_LOAD_PLAYERLIST();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint length first and stops at the byte just after the message. This relies on
        /// stream.Position.
        /// </summary>
        public static GD_LOAD_PLAYERLIST DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GD_LOAD_PLAYERLIST instance = new GD_LOAD_PLAYERLIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
	
        /// <summary>
        /// The caller supplies the message's byte count, and no prefix is read.
        /// </summary>
        public static GD_LOAD_PLAYERLIST DeserializeLength(System.IO.Stream stream, int length)
        {
            GD_LOAD_PLAYERLIST instance = new GD_LOAD_PLAYERLIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
	
        /// <summary>
        /// Takes the whole array as one message by reading the wrapped MemoryStream to its end.
        /// </summary>
        public static GD_LOAD_PLAYERLIST Deserialize(byte[] buffer)
        {
            var instance = new GD_LOAD_PLAYERLIST();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance. Fields missing from the buffer keep their prior values,
        /// and an existing checkdata object is filled in place.
        /// </summary>
        public static GD_LOAD_PLAYERLIST Deserialize(byte[] buffer, GD_LOAD_PLAYERLIST instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag 10 is field 1 length-delimited and 18 is field 2 length-delimited, a string. Tags
        /// 24, 32 and 40 are fields 3 to 5 as varints; for example, 24 = (3 &lt;&lt; 3) | 0. The
        /// loop ends only when ReadByte returns -1.
        /// </summary>
        public static GD_LOAD_PLAYERLIST Deserialize(System.IO.Stream stream, GD_LOAD_PLAYERLIST instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num != -1)
                {
                    if (num != 10)
                    {
                        if (num == 18)
                        {
                            // Reads a length-prefixed run of bytes as text. A later occurrence of
                            // field 2 replaces it.
                            instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                        if (num == 24)
                        {
                            // The 64-bit varint is narrowed to int, keeping its low 32 bits. This
                            // restores negative values that Serialize wrote sign-extended.
                            instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        if (num == 32)
                        {
                            instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        if (num == 40)
                        {
                            instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        // Unmatched bytes are parsed as keys, possibly several bytes long, and
                        // their values are skipped by wire type, so extra fields do not stop
                        // decoding. A field number of 0 cannot occur in valid data and ends
                        // decoding with an exception.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    // A repeated field 1 is merged into the held record rather than replacing it.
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
	
        public static GD_LOAD_PLAYERLIST DeserializeLengthDelimited(System.IO.Stream stream, GD_LOAD_PLAYERLIST instance)
        {
            // Adding the position after the prefix turns the relative length into an absolute end.
            // A length of 0 makes the loop exit at once with no fields set.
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
                            if (num2 == 18)
                            {
                                instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                continue;
                            }
                            if (num2 == 24)
                            {
                                instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 32)
                            {
                                instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 40)
                            {
                                instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
                    // The stream ended before the declared length was consumed.
                    throw new System.IO.EndOfStreamException();
                }

                // Ending beyond the limit means a field's value crossed the declared boundary, and
                // this is reported as an error rather than returned.
                if (stream.Position == num)
                    break;
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
	
        public static GD_LOAD_PLAYERLIST DeserializeLength(System.IO.Stream stream, int length, GD_LOAD_PLAYERLIST instance)
        {
            // The end is counted from the current position, so the stream must be at the message's
            // first tag byte.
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
                            if (num2 == 18)
                            {
                                instance.accname = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                continue;
                            }
                            if (num2 == 24)
                            {
                                instance.playerid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 32)
                            {
                                instance.reqroutineid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            }
                            if (num2 == 40)
                            {
                                instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Field 1 is checked before any byte is written. Field 2 is checked only after field 1 has
        /// been written, so a throw there leaves field 1's bytes in the target stream. Fields 3 to
        /// 5 are always written, using 0 when they were never set.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GD_LOAD_PLAYERLIST instance)
        {
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested record goes through a scratch buffer so its byte length can be written
            // before it.
            using (var ms = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                var data = ms.ToArray();
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            }
            if(instance.accname == null)
                throw new ArgumentNullException("accname", "Required by proto specification.");
            stream.WriteByte(18);
            // Written as UTF-8 bytes with a varint byte-count prefix, the form ReadString decodes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accname));
            stream.WriteByte(24);
            // Negative ints are sign-extended by the cast and so take ten varint bytes; decoding
            // narrows them back.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerid);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqroutineid);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.param1);
        }
	
        /// <summary>
        /// Produces the bare message bytes without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GD_LOAD_PLAYERLIST instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the message with its varint byte count, as DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GD_LOAD_PLAYERLIST instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    

	
        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }

        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set { m_checkdata = value;m_isHave_checkdata = true; }
        }
        /// <summary>
        /// has_accname stays true after accname is set to null, but Serialize still rejects a null
        /// name.
        /// </summary>
        public bool has_accname
        {
            get { return m_isHave_accname; }
        }

        public string accname
        {
            get { return m_accname; }
            set { m_accname = value;m_isHave_accname = true; }
        }
        public bool has_playerid
        {
            get { return m_isHave_playerid; }
        }

        public int playerid
        {
            get { return m_playerid; }
            set { m_playerid = value;m_isHave_playerid = true; }
        }
        public bool has_reqroutineid
        {
            get { return m_isHave_reqroutineid; }
        }

        public int reqroutineid
        {
            get { return m_reqroutineid; }
            set { m_reqroutineid = value;m_isHave_reqroutineid = true; }
        }
        public bool has_param1
        {
            get { return m_isHave_param1; }
        }

        public UInt64 param1
        {
            get { return m_param1; }
            set { m_param1 = value;m_isHave_param1 = true; }
        }



    
    }

}
