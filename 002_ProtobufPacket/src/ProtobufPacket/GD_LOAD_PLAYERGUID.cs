/*
 * Encodes and decodes a three-field protobuf message: a nested _GDGPacketCheckData at field 1, a
 * string at field 2 and a ulong at field 3. The decode loops match key bytes 10, 18 and 24, which
 * are fields 1 to 3 with wire types length-delimited, length-delimited and varint. Anything else
 * goes through ReadKey and SkipKey. Assigning through a property raises its has_ flag, which is
 * how decoding records what arrived. Serialize requires checkdata and playername to be non-null
 * and writes all three fields in order, regardless of the flags.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [Serializable()]
    public class GD_LOAD_PLAYERGUID
    {
        #region implementation
        /// <summary>
        /// The overloads that take an instance decode into an existing object, merging into it
        /// rather than resetting it.
        /// </summary>
        public static GD_LOAD_PLAYERGUID Deserialize(Stream stream)
        {
            GD_LOAD_PLAYERGUID instance = new GD_LOAD_PLAYERGUID();
            Deserialize(stream, instance);
            return instance;
        }
        public static GD_LOAD_PLAYERGUID DeserializeLengthDelimited(Stream stream)
        {
            GD_LOAD_PLAYERGUID instance = new GD_LOAD_PLAYERGUID();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GD_LOAD_PLAYERGUID DeserializeLength(Stream stream, int length)
        {
            GD_LOAD_PLAYERGUID instance = new GD_LOAD_PLAYERGUID();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GD_LOAD_PLAYERGUID Deserialize(byte[] buffer)
        {
            GD_LOAD_PLAYERGUID instance = new GD_LOAD_PLAYERGUID();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GD_LOAD_PLAYERGUID Deserialize(byte[] buffer, GD_LOAD_PLAYERGUID instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GD_LOAD_PLAYERGUID Deserialize(Stream stream, GD_LOAD_PLAYERGUID instance)
        {
            while (true)
            {
                // End of stream is the normal stop here, so this overload consumes every remaining
                // byte as part of the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        // Reuses an existing nested object, so a second field-1 entry merges into
                        // the first instead of replacing it.
                        if (instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 18:
                        // Reads a length-prefixed UTF-8 string. A later field-2 entry overwrites
                        // an earlier one.
                        instance.playername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GD_LOAD_PLAYERGUID DeserializeLengthDelimited(Stream stream, GD_LOAD_PLAYERGUID instance)
        {
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static GD_LOAD_PLAYERGUID DeserializeLength(Stream stream, int length, GD_LOAD_PLAYERGUID instance)
        {
            // Needs a stream with Position. Decoding stops exactly at start plus length, and
            // overshooting that point throws. A length prefix above int.MaxValue turns negative in
            // the caller's cast and fails here immediately.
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
                    case 18:
                        instance.playername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.param1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // ReadKey continues from the byte already consumed to finish a multi-byte key.
                // SkipKey then jumps past the value according to its wire type.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, GD_LOAD_PLAYERGUID instance)
        {
            // Checked before anything is written, so a null checkdata leaves the stream unchanged.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // Encoded into a scratch stream so its length can be written first. GetBuffer may hold
            // extra capacity, hence the explicit length.
            using (var ms = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                uint length = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // This runs after field 1 is written, so a null playername throws with those bytes
            // already on the stream.
            if (instance.playername == null)
                throw new ArgumentNullException("playername", "Required by proto specification.");
            stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playername));
            stream.WriteByte(24);
            // param1 is written even when has_param1 is false, as 0 if it was never assigned.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.param1);
        }
        public static byte[] SerializeToBytes(GD_LOAD_PLAYERGUID instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The whole message is buffered first so its byte count can lead as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GD_LOAD_PLAYERGUID instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        public bool has_checkdata
        {
            get
            {
                return m_isHave_checkdata;
            }
        }
        /// <summary>
        /// Set by the setter on any assignment, null included, and never cleared.
        /// </summary>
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
    }
}
