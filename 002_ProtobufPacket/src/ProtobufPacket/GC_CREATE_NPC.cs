/*
 * Reads and writes one protobuf message with three fields: a nested _CHARBASEATTR (field 1), a
 * bool isBorn (field 2) and a string NpcTitle (field 3). Three Deserialize variants differ only in
 * where reading stops: at end of stream, at a varint length prefix, or at a caller-given byte
 * count. Every variant decodes through the public property setters, which also raise the matching
 * has_ flags. Serialize writes the fields in field order and requires charBaseAttr, and
 * SerializeLengthDelimited builds on SerializeToBytes to add a length prefix.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CREATE_NPC
    {

        /// <summary>
        /// Each m_isHave_ flag is set by its property setter and is never cleared, so it means "was
        /// assigned at least once", even if the value assigned was null or false.
        /// </summary>
        private bool m_isHave_charBaseAttr;
        private _CHARBASEATTR m_charBaseAttr;
        private bool m_isHave_isBorn;
        private bool m_isBorn;
        private bool m_isHave_NpcTitle;
        private string m_NpcTitle;
        
        public GC_CREATE_NPC () {}
        public static GC_CREATE_NPC Deserialize(Stream stream) {
            GC_CREATE_NPC instance = new GC_CREATE_NPC();
            GC_CREATE_NPC.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static GC_CREATE_NPC DeserializeLengthDelimited(Stream stream) {
            GC_CREATE_NPC instance = new GC_CREATE_NPC();
            GC_CREATE_NPC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the body length, so no prefix is read from the stream.
        /// </summary>
        public static GC_CREATE_NPC DeserializeLength(Stream stream, int length) {
            GC_CREATE_NPC instance = new GC_CREATE_NPC();
            GC_CREATE_NPC.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_CREATE_NPC Deserialize(byte[] buffer) {
            GC_CREATE_NPC instance = new GC_CREATE_NPC();
            using (var ms = new MemoryStream(buffer))
                GC_CREATE_NPC.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, so fields absent from the buffer keep their previous
        /// values, and an existing charBaseAttr is merged into rather than replaced.
        /// </summary>
        public static GC_CREATE_NPC Deserialize(byte[] buffer, GC_CREATE_NPC instance) {
            using (var ms = new MemoryStream(buffer))
                GC_CREATE_NPC.Deserialize(ms, instance);
            return instance;
        }

        public static GC_CREATE_NPC Deserialize(Stream stream, GC_CREATE_NPC instance) {
            var b = 0;
            // Reads until the stream ends. The whole remaining stream is treated as this one
            // message, so it cannot be followed by other data.
            while (true)
            {
                switch (b = stream.ReadByte())
                {
                    // Here end of stream is the normal way to stop, whereas the bounded variants
                    // below treat it as an error.
                    case -1: goto EndDeserialize;
                    
                    // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type.
                    // A repeated field 1 merges into the existing object instead of overwriting
                    // it.
                    case 10:
                        if (instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    // Tag 16 is (2 << 3) | 0, meaning field 2 as a varint. A later occurrence
                    // overwrites an earlier one.
                    case 16:
                        instance.isBorn = ProtocolParser.ReadBool(stream);
                        continue;
                    // Tag 26 is (3 << 3) | 2, meaning field 3 as a length-prefixed UTF-8 string.
                    case 26:
                        instance.NpcTitle = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    // Any other byte is the first byte of a key, and ReadKey may read more varint
                    // bytes to finish it.
                    var key = ProtocolParser.ReadKey((byte)b, stream);
                    var field = key.Field;
                    if (field == 0)
                    {
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Unknown fields are skipped according to their wire type, so messages
                    // carrying extra fields still decode.
                    ProtocolParser.SkipKey(stream, key);
            }
            EndDeserialize:
            
            return instance;
        }
        
        public static GC_CREATE_NPC DeserializeLengthDelimited(Stream stream, GC_CREATE_NPC instance)
        {
            long len = (long) ProtocolParser.ReadUInt32(stream);
            // Turns the relative length into an absolute end position. For example, a prefix of 5
            // read from position 0 leaves Position at 1, so len becomes 6. This needs a stream
            // whose Position is supported.
            len += stream.Position;
            while (true)
            {
                if (stream.Position >= len)
                {
                    // Stopping exactly on the limit is success. Overshooting means a field
                    // straddled the boundary.
                    if (stream.Position == len)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                switch (b)
                {
                    // Running out of bytes before the declared length is reached means the input
                    // was cut short.
                    case -1: throw new System.IO.EndOfStreamException();
                    
                    case 10:
                        if (instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    case 16:
                        instance.isBorn = ProtocolParser.ReadBool(stream);
                        continue;
                    case 26:
                        instance.NpcTitle = ProtocolParser.ReadString(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)b, stream);
                var field = key.Field;
                if (field == 0)
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static GC_CREATE_NPC DeserializeLength(Stream stream, int length, GC_CREATE_NPC instance)
        {
            var lim = stream.Position + length;
            while (true)
            {
                if (stream.Position >= lim)
                {
                    if (stream.Position == lim)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                switch (b)
                {
                    case -1: throw new System.IO.EndOfStreamException();
                    
                    case 10:
                        if (instance.charBaseAttr == null)
                            instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
                        else
                            _CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
                        continue;
                    case 16:
                        instance.isBorn = ProtocolParser.ReadBool(stream);
                        continue;
                    case 26:
                        instance.NpcTitle = ProtocolParser.ReadString(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)b, stream);
                var field = key.Field;
                if (field == 0)
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static void Serialize(Stream stream, GC_CREATE_NPC instance)
        {
            // Field 1 must be present to serialize. isBorn and NpcTitle have no such check, and
            // none of the has_ flags are consulted.
            if (instance.charBaseAttr == null)
                throw new ArgumentNullException("charBaseAttr", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message goes to a scratch stream first because its length must be written
            // before its bytes.
            using (var ms = new MemoryStream())
            {
                _CHARBASEATTR.Serialize(ms, instance.charBaseAttr);
                var length = (uint) ms.Length;
                ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer can return more bytes than were written, so only the first length
                // bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)length);
            }
            // isBorn is always emitted, even when false or never set.
            stream.WriteByte(16);
            ProtocolParser.WriteBool(stream, instance.isBorn);
            // A null title is simply omitted. For example, "Hi" encodes as 26, 2, 'H', 'i'.
            if(instance.NpcTitle != null)
            {
                stream.WriteByte(26);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.NpcTitle));
            }
        }
        
        public static byte[] SerializeToBytes(GC_CREATE_NPC instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CREATE_NPC.Serialize(ms, instance);
                // ToArray returns exactly the written bytes, unlike GetBuffer.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_CREATE_NPC instance)
        {
            // Serializing to a byte array first makes the length known for the varint prefix.
            byte[] data = GC_CREATE_NPC.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_charBaseAttr
        {
            get{ return this.m_isHave_charBaseAttr;}
        } 
        public _CHARBASEATTR charBaseAttr
        {
            get{ return this.m_charBaseAttr;}
            
            // Setting null still marks charBaseAttr as present, but Serialize will then throw.
            set{ this.m_charBaseAttr = value; this.m_isHave_charBaseAttr = true;}
        } 
        public bool has_isBorn
        {
            get{ return this.m_isHave_isBorn;}
        } 
        public bool isBorn
        {
            get{ return this.m_isBorn;}
            
            set{ this.m_isBorn = value; this.m_isHave_isBorn = true;}
        } 
        public bool has_NpcTitle
        {
            get{ return this.m_isHave_NpcTitle;}
        } 
        public string NpcTitle
        {
            get{ return this.m_NpcTitle;}
            
            set{ this.m_NpcTitle = value; this.m_isHave_NpcTitle = true;}
        }
    }
}
