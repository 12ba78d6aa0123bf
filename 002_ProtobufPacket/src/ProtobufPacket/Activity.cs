/*
 * Defines three message classes that read and write themselves in the Protocol Buffers wire format
 * through the SilentOrbit ProtocolParser helpers. Each field has a presence flag, and only the
 * property setter turns it on. The static entry points all lead into one of two decode loops.
 * Deserialize(Stream, instance) reads until the stream ends. DeserializeLength stops at a byte
 * limit, and DeserializeLengthDelimited uses it after reading a varint length prefix. Serialize
 * writes tag bytes and values directly, and SerializeToBytes and SerializeLengthDelimited buffer
 * its output in a MemoryStream first; decoding appends to repeated fields rather than replacing
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Message with one varint field, field number 1; the decode and encode paths below are the
    /// pattern the other classes in this file repeat.
    /// </summary>
    [Serializable]
    public class CG_WEDDING_ASKINFO
    {
        public CG_WEDDING_ASKINFO () {}

        /// <summary>
        /// Set only through the id setter, which decoding also uses, so has_id tells whether a
        /// value was ever assigned, not whether it differs from zero.
        /// </summary>
        private bool m_isHave_id = false;
        private int m_id = default(int);
        public int id
        {
            get { return m_id; }
            set { m_id = value; m_isHave_id = true; }
        }
        public bool has_id
        {
             get { return m_isHave_id; }
        }

        /// <summary>
        /// Builds a fresh instance and decodes until the stream ends, so the stream must hold
        /// exactly one message and nothing after it.
        /// </summary>
        public static CG_WEDDING_ASKINFO Deserialize(Stream stream)
        {
            CG_WEDDING_ASKINFO instance = new CG_WEDDING_ASKINFO();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it,
        /// and stops right after the message.
        /// </summary>
        public static CG_WEDDING_ASKINFO DeserializeLengthDelimited(Stream stream)
        {
            CG_WEDDING_ASKINFO instance = new CG_WEDDING_ASKINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes from the current position; the stream must support
        /// Position.
        /// </summary>
        public static CG_WEDDING_ASKINFO DeserializeLength(Stream stream, int length)
        {
            CG_WEDDING_ASKINFO instance = new CG_WEDDING_ASKINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the whole array is one message; a zero-length array
        /// gives an instance with id 0 and has_id false.
        /// </summary>
        public static CG_WEDDING_ASKINFO Deserialize(byte[] buffer)
        {
            CG_WEDDING_ASKINFO instance = new CG_WEDDING_ASKINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-supplied instance; fields absent from the buffer keep whatever
        /// values the instance already had.
        /// </summary>
        public static CG_WEDDING_ASKINFO Deserialize(byte[] buffer, CG_WEDDING_ASKINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, which is the only normal way out of the loop.
        /// </summary>
        public static CG_WEDDING_ASKINFO Deserialize(Stream stream, CG_WEDDING_ASKINFO instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // Tag 8 is (field 1 << 3) | wire type 0, a varint; tags that fit in one byte
                    // are matched directly without going through ReadKey.
                    case 8:
                        // Varints are read as 64-bit and truncated: id 300 arrives as bytes 8,
                        // 0xAC, 0x02, and a negative id written as a ten-byte varint comes back as
                        // the same int after the cast.
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte starts a key that ReadKey decodes, possibly reading more
                        // bytes for large field numbers, so unknown fields are skipped by their
                        // wire type rather than rejected.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not allowed in the wire format, so it is taken as a
                        // sign the reader has lost its place in the stream.
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_WEDDING_ASKINFO DeserializeLengthDelimited(Stream stream, CG_WEDDING_ASKINFO instance)
        {
            // The prefix is read as a varint of up to 32 bits and cast to int before it is used as
            // the byte limit.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        /// <summary>
        /// Bounded counterpart of Deserialize(Stream, instance), used by both length-based entry
        /// points.
        /// </summary>
        public static CG_WEDDING_ASKINFO DeserializeLength(Stream stream, int length, CG_WEDDING_ASKINFO instance)
        {
            // limit is absolute, so a stream not at position 0 still works; with length 0 the loop
            // exits on the first check and nothing is read.
            long limit = stream.Position + length;
            while(true)
            {
                // The check runs before each tag, so a value that crosses the limit is caught only
                // after it is read: length 2 with bytes 8, 0xAC, 0x02 ends at position 3 and
                // throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of data before the limit is an error
                // here.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        /// <summary>
        /// Writes field 1 whether or not has_id is set, so a receiver always sees has_id true; id 0
        /// encodes as the two bytes 8, 0.
        /// </summary>
        public static void Serialize(Stream stream, CG_WEDDING_ASKINFO instance)
        {
            stream.WriteByte(8);
            // The int is widened to ulong, so negative values sign-extend and take ten varint
            // bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
        }

        /// <summary>
        /// Returns only the message bytes, without a length prefix, matching what
        /// Deserialize(byte[]) expects.
        /// </summary>
        public static byte[] SerializeToBytes(CG_WEDDING_ASKINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is buffered first because the varint length must be written before the body;
        /// the output is what DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_WEDDING_ASKINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // WriteUInt32 writes the length as a varint, so a 300-byte body gets the two-byte
            // prefix 0xAC, 0x02.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
        
    /// <summary>
    /// Message made of six repeated fields, numbered 1 to 6, each element written with its own tag
    /// rather than packed.
    /// </summary>
    [Serializable]
    public class GC_WEDDING_RETINFO
    {
        public GC_WEDDING_RETINFO () {}
        
        /// <summary>
        /// For list fields the flag records only that the setter replaced the list; adding
        /// elements, including during decoding, leaves it false.
        /// </summary>
        private bool m_isHave_type = false;
        /// <summary>
        /// Lists start empty and non-null, but the setter accepts null, which is why the decode and
        /// encode paths check for it.
        /// </summary>
        private List<int> m_type = new List<int>();
        public List<int> type
        {
            get { return m_type; }
            set { m_type = value; m_isHave_type = true;}
        }
        public bool has_type
        {
             get { return m_isHave_type; }
        }
        private bool m_isHave_groomname = false;
        private List<string> m_groomname = new List<string>();
        public List<string> groomname
        {
            get { return m_groomname; }
            set { m_groomname = value; m_isHave_groomname = true;}
        }
        public bool has_groomname
        {
             get { return m_isHave_groomname; }
        }
        private bool m_isHave_bridename = false;
        private List<string> m_bridename = new List<string>();
        public List<string> bridename
        {
            get { return m_bridename; }
            set { m_bridename = value; m_isHave_bridename = true;}
        }
        public bool has_bridename
        {
             get { return m_isHave_bridename; }
        }
        private bool m_isHave_groomguid = false;
        private List<ulong> m_groomguid = new List<ulong>();
        public List<ulong> groomguid
        {
            get { return m_groomguid; }
            set { m_groomguid = value; m_isHave_groomguid = true;}
        }
        public bool has_groomguid
        {
             get { return m_isHave_groomguid; }
        }
        private bool m_isHave_brideguid = false;
        private List<ulong> m_brideguid = new List<ulong>();
        public List<ulong> brideguid
        {
            get { return m_brideguid; }
            set { m_brideguid = value; m_isHave_brideguid = true;}
        }
        public bool has_brideguid
        {
             get { return m_isHave_brideguid; }
        }
        private bool m_isHave_sceneindex = false;
        private List<int> m_sceneindex = new List<int>();
        public List<int> sceneindex
        {
            get { return m_sceneindex; }
            set { m_sceneindex = value; m_isHave_sceneindex = true;}
        }
        public bool has_sceneindex
        {
             get { return m_isHave_sceneindex; }
        }

        public static GC_WEDDING_RETINFO Deserialize(Stream stream)
        {
            GC_WEDDING_RETINFO instance = new GC_WEDDING_RETINFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_WEDDING_RETINFO DeserializeLengthDelimited(Stream stream)
        {
            GC_WEDDING_RETINFO instance = new GC_WEDDING_RETINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_WEDDING_RETINFO DeserializeLength(Stream stream, int length)
        {
            GC_WEDDING_RETINFO instance = new GC_WEDDING_RETINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_WEDDING_RETINFO Deserialize(byte[] buffer)
        {
            GC_WEDDING_RETINFO instance = new GC_WEDDING_RETINFO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_WEDDING_RETINFO Deserialize(byte[] buffer, GC_WEDDING_RETINFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_WEDDING_RETINFO Deserialize(Stream stream, GC_WEDDING_RETINFO instance)
        {
            // Null lists are replaced before decoding so Add cannot fail, and going through the
            // setter marks those fields present. Existing elements are kept, so decoding twice
            // into one instance concatenates both messages' lists.
            if(instance.type == null)
                instance.type = new List<int>();
            if(instance.groomname == null)
                instance.groomname = new List<string>();
            if(instance.bridename == null)
                instance.bridename = new List<string>();
            if(instance.groomguid == null)
                instance.groomguid = new List<ulong>();
            if(instance.brideguid == null)
                instance.brideguid = new List<ulong>();
            if(instance.sceneindex == null)
                instance.sceneindex = new List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        // Each tag-8 occurrence appends one element, so list order follows the
                        // order of the tags in the stream.
                        instance.type.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tags 18 and 26 are fields 2 and 3 with wire type 2: a varint byte count
                    // followed by UTF-8 text.
                    case 18:
                        instance.groomname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 26:
                        instance.bridename.Add(ProtocolParser.ReadString(stream));
                        continue;
                    // Tags 32 and 40 are fields 4 and 5 as varints, stored as ulong without a
                    // cast.
                    case 32:
                        instance.groomguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.brideguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tag 48 is field 6, truncated to int like field 1.
                    case 48:
                        instance.sceneindex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_WEDDING_RETINFO DeserializeLengthDelimited(Stream stream, GC_WEDDING_RETINFO instance)
        {
            // Repeats the null replacement that DeserializeLength also performs, so either entry
            // point leaves every list non-null.
            if(instance.type == null)
                instance.type = new List<int>();
            if(instance.groomname == null)
                instance.groomname = new List<string>();
            if(instance.bridename == null)
                instance.bridename = new List<string>();
            if(instance.groomguid == null)
                instance.groomguid = new List<ulong>();
            if(instance.brideguid == null)
                instance.brideguid = new List<ulong>();
            if(instance.sceneindex == null)
                instance.sceneindex = new List<int>();
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_WEDDING_RETINFO DeserializeLength(Stream stream, int length, GC_WEDDING_RETINFO instance)
        {
            if(instance.type == null)
                instance.type = new List<int>();
            if(instance.groomname == null)
                instance.groomname = new List<string>();
            if(instance.bridename == null)
                instance.bridename = new List<string>();
            if(instance.groomguid == null)
                instance.groomguid = new List<ulong>();
            if(instance.brideguid == null)
                instance.brideguid = new List<ulong>();
            if(instance.sceneindex == null)
                instance.sceneindex = new List<int>();
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.type.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.groomname.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 26:
                        instance.bridename.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 32:
                        instance.groomguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.brideguid.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.sceneindex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        /// <summary>
        /// Writes the six fields in field-number order, one tag per element; a null or empty list
        /// writes nothing, so an instance with every list empty serializes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_WEDDING_RETINFO instance)
        {
            if(instance.type != null)
            {
                foreach(var element in instance.type)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if(instance.groomname != null)
            {
                foreach(var element in instance.groomname)
                {
                    stream.WriteByte(18);
                    // Each string is turned into UTF-8 and written with a length prefix; elements
                    // must not be null, since Encoding.GetBytes throws on null.
                    ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if(instance.bridename != null)
            {
                foreach(var element in instance.bridename)
                {
                    stream.WriteByte(26);
                    ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if(instance.groomguid != null)
            {
                foreach(var element in instance.groomguid)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if(instance.brideguid != null)
            {
                foreach(var element in instance.brideguid)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if(instance.sceneindex != null)
            {
                foreach(var element in instance.sceneindex)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_WEDDING_RETINFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_WEDDING_RETINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with a single varint field 1 and a repeated varint field 2.
    /// </summary>
    [Serializable]
    public class CG_COMMONCOMMAND
    {
        public CG_COMMONCOMMAND () {}

        private bool m_isHave_type = false;
        private int m_type = default(int);
        public int type
        {
            get { return m_type; }
            set { m_type = value; m_isHave_type = true; }
        }
        public bool has_type
        {
             get { return m_isHave_type; }
        }
        private bool m_isHave_param = false;
        private List<int> m_param = new List<int>();
        public List<int> param
        {
            get { return m_param; }
            set { m_param = value; m_isHave_param = true;}
        }
        public bool has_param
        {
             get { return m_isHave_param; }
        }

        public static CG_COMMONCOMMAND Deserialize(Stream stream)
        {
            CG_COMMONCOMMAND instance = new CG_COMMONCOMMAND();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_COMMONCOMMAND DeserializeLengthDelimited(Stream stream)
        {
            CG_COMMONCOMMAND instance = new CG_COMMONCOMMAND();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_COMMONCOMMAND DeserializeLength(Stream stream, int length)
        {
            CG_COMMONCOMMAND instance = new CG_COMMONCOMMAND();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_COMMONCOMMAND Deserialize(byte[] buffer)
        {
            CG_COMMONCOMMAND instance = new CG_COMMONCOMMAND();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_COMMONCOMMAND Deserialize(byte[] buffer, CG_COMMONCOMMAND instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_COMMONCOMMAND Deserialize(Stream stream, CG_COMMONCOMMAND instance)
        {
            // Only param needs a null check here, because type is a plain int.
            if(instance.param == null)
                instance.param = new List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        // A later tag 8 overwrites an earlier one, so the last occurrence of type
                        // wins.
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 16 is field 2 as a varint; each occurrence appends one parameter.
                    case 16:
                        instance.param.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_COMMONCOMMAND DeserializeLengthDelimited(Stream stream, CG_COMMONCOMMAND instance)
        {
            if(instance.param == null)
                instance.param = new List<int>();
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_COMMONCOMMAND DeserializeLength(Stream stream, int length, CG_COMMONCOMMAND instance)
        {
            if(instance.param == null)
                instance.param = new List<int>();
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.type = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.param.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                           throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        
        public static void Serialize(Stream stream, CG_COMMONCOMMAND instance)
        {
            // type is always written first, even when has_type is false, and then one tag-16 pair
            // per parameter; type 5 with params [1, 2] becomes bytes 8, 5, 16, 1, 16, 2.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            if(instance.param != null)
            {
                foreach(var element in instance.param)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }

        public static byte[] SerializeToBytes(CG_COMMONCOMMAND instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_COMMONCOMMAND instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
