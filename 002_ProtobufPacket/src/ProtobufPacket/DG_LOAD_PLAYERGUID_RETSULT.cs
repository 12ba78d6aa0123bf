/*
 * Encodes and decodes a five-field protobuf message: a nested _GDGPacketCheckData at field 1, an
 * int at field 2, a string at field 3 and ulongs at fields 4 and 5. Both decode loops compare the
 * first key byte against the single-byte keys of those fields and read the value through the
 * matching property. Anything else falls back to ReadKey and SkipKey. Each property setter also
 * raises a private flag, so a decoded instance reports which fields appeared. Serialize ignores
 * those flags and writes all five fields in field order, throwing if either reference-typed field
 * is null.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [Serializable()]
    public class DG_LOAD_PLAYERGUID_RETSULT
    {
        #region implementation
        /// <summary>
        /// Overloads without an instance start from a new object. Those that take one decode into
        /// it, so fields absent from the input keep their old values and their has_ flags stay as
        /// they were.
        /// </summary>
        public static DG_LOAD_PLAYERGUID_RETSULT Deserialize(Stream stream)
        {
            DG_LOAD_PLAYERGUID_RETSULT instance = new DG_LOAD_PLAYERGUID_RETSULT();
            Deserialize(stream, instance);
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT DeserializeLengthDelimited(Stream stream)
        {
            DG_LOAD_PLAYERGUID_RETSULT instance = new DG_LOAD_PLAYERGUID_RETSULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT DeserializeLength(Stream stream, int length)
        {
            DG_LOAD_PLAYERGUID_RETSULT instance = new DG_LOAD_PLAYERGUID_RETSULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT Deserialize(byte[] buffer)
        {
            DG_LOAD_PLAYERGUID_RETSULT instance = new DG_LOAD_PLAYERGUID_RETSULT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT Deserialize(byte[] buffer, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT Deserialize(Stream stream, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A key byte is the field number shifted left by three, plus the wire type. So 10
                // is field 1 length-delimited, 16 is field 2 varint, 26 is field 3
                // length-delimited, 32 is field 4 varint and 40 is field 5 varint. Only these
                // exact bytes match; the same field sent with another wire type falls through to
                // skipping.
                switch (keyByte)
                {
                    case 10:
                        // An existing nested object is filled in place rather than replaced, so
                        // repeated field-1 entries merge into one. A fresh object is created only
                        // when none is set.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cut to int. A loadresult of -1,
                        // written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, comes back as -1,
                        // so signed values survive the round trip.
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // If a field appears more than once, the last value overwrites the earlier
                        // ones.
                        instance.playername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static DG_LOAD_PLAYERGUID_RETSULT DeserializeLengthDelimited(Stream stream, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static DG_LOAD_PLAYERGUID_RETSULT DeserializeLength(Stream stream, int length, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            // This bounded variant handles a message embedded in a larger stream. Decoding stops
            // at exactly start plus length and throws InvalidOperationException if a value ran
            // past that point. It throws EndOfStreamException if the stream ends first.
            long endPosition = stream.Position + length;
            while (true)
            {
                if(stream.Position >= endPosition)
                {
                    if(stream.Position == endPosition)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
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
                        instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.playername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            // Checked before any byte is written, so a missing checkdata leaves the stream
            // untouched.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded into a scratch stream first because its length prefix
            // must come before it. Only the first Length bytes of GetBuffer are copied, since the
            // underlying buffer can be larger.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            stream.WriteByte(16);
            // The ulong cast sign-extends negative values to 64 bits, so they take ten varint
            // bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
            // Unlike the checkdata check, this one runs after fields 1 and 2 are already on the
            // stream, so a null playername throws with those bytes written.
            if (instance.playername == null)
                throw new ArgumentNullException("playername", "Required by proto specification.");
            stream.WriteByte(26);
            // The string goes out as a length-prefixed UTF-8 byte array, which ReadString reverses
            // on the decode side.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playername));
            // param1 and playerguid are written even if never set, as their default 0.
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.param1);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerguid);
        }
        /// <summary>
        /// ToArray returns exactly the written bytes, unlike GetBuffer.
        /// </summary>
        public static byte[] SerializeToBytes(DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, DG_LOAD_PLAYERGUID_RETSULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        /// <summary>
        /// The has_ flags are set only by the setters and never cleared, even when null is
        /// assigned. Serialize does not consult them.
        /// </summary>
        public bool has_checkdata
        {
            get
            {
                return m_isHave_checkdata;
            }
        }
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        public _GDGPacketCheckData checkdata
        {
            get
            {
                return m_checkdata;
            }
            set
            {
                m_checkdata = value;
                m_isHave_checkdata = true;
            }
        }
        public bool has_loadresult
        {
            get
            {
                return m_isHave_loadresult;
            }
        }
        private bool m_isHave_loadresult;
        private int m_loadresult;
        public int loadresult
        {
            get
            {
                return m_loadresult;
            }
            set
            {
                m_loadresult = value;
                m_isHave_loadresult = true;
            }
        }
        public bool has_playername
        {
            get
            {
                return m_isHave_playername;
            }
        }
        private bool m_isHave_playername;
        private string m_playername;
        public string playername
        {
            get
            {
                return m_playername;
            }
            set
            {
                m_playername = value;
                m_isHave_playername = true;
            }
        }
        public bool has_param1
        {
            get
            {
                return m_isHave_param1;
            }
        }
        private bool m_isHave_param1;
        private ulong m_param1;
        public ulong param1
        {
            get
            {
                return m_param1;
            }
            set
            {
                m_param1 = value;
                m_isHave_param1 = true;
            }
        }
        public bool has_playerguid
        {
            get
            {
                return m_isHave_playerguid;
            }
        }
        private bool m_isHave_playerguid;
        private ulong m_playerguid;
        public ulong playerguid
        {
            get
            {
                return m_playerguid;
            }
            set
            {
                m_playerguid = value;
                m_isHave_playerguid = true;
            }
        }
    }
}
