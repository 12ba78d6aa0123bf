/*
 * Holds the reply to a player search as a set of repeated fields plus one result code, and
 * converts it to and from the protocol buffers wire format using the SilentOrbit ProtocolParser
 * helpers. Nothing in the code ties the i-th entries of guid, Name, Level and the other lists
 * together; each list is read and written on its own. The readers come in three framings: read to
 * end of stream, read with a varint length prefix, or read with a length given by the caller. All
 * three run the same key switch and append to the target instance's lists. Serialize writes the
 * fields in field-number order, and SerializeLengthDelimited builds the bytes first so it can
 * prefix their length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    /// <summary>
    /// Every member except Ret is a repeated field stored as a list. Each has a has_ flag that
    /// turns true only when its property setter runs, so adding to a list through the getter leaves
    /// the flag false.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class GC_FINDPLAYER
    {
        /// <summary>
        /// Ret is a plain int, and nothing in this class converts it to these values or checks it
        /// against them.
        /// </summary>
        public enum FindPlayerRetType
        {
            RETTYPE_SUCCESS = 0,
            RETTYPE_NOPLAYER = 1,
            RETTYPE_TOOQUICK = 2,
        }

        /// <summary>
        /// Only the guid setter sets this flag. Serialize does not consult it and writes the list
        /// whenever it is non-null; the same holds for every other list field.
        /// </summary>
        private bool m_isHave_guid;
        /// <summary>
        /// Starts as an empty list, so a new instance writes nothing for field 1 until entries are
        /// added.
        /// </summary>
        private List<ulong> m_guid = new List<ulong>();
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public List<ulong> guid
        {
            get { return m_guid; }
            set { m_guid = value; m_isHave_guid = true; }
        }

        
        private bool m_isHave_Name;
        private List<string> m_Name = new List<string>();
        public bool has_Name
        {
            get { return m_isHave_Name; }
        }
        public List<string> Name
        {
            get { return m_Name; }
            set { m_Name = value; m_isHave_Name = true; }
        }

        
        private bool m_isHave_Level;
        private List<int> m_Level = new List<int>();
        public bool has_Level
        {
            get { return m_isHave_Level; }
        }
        public List<int> Level
        {
            get { return m_Level; }
            set { m_Level = value; m_isHave_Level = true; }
        }

        
        private bool m_isHave_Prof;
        private List<int> m_Prof = new List<int>();
        public bool has_Prof
        {
            get { return m_isHave_Prof; }
        }
        public List<int> Prof
        {
            get { return m_Prof; }
            set { m_Prof = value; m_isHave_Prof = true; }
        }

        
        private bool m_isHave_Combat;
        private List<int> m_Combat = new List<int>();
        public bool has_Combat
        {
            get { return m_isHave_Combat; }
        }
        public List<int> Combat
        {
            get { return m_Combat; }
            set { m_Combat = value; m_isHave_Combat = true; }
        }

        
        private bool m_isHave_RealSex;
        private List<int> m_RealSex = new List<int>();
        public bool has_RealSex
        {
            get { return m_isHave_RealSex; }
        }
        public List<int> RealSex
        {
            get { return m_RealSex; }
            set { m_RealSex = value; m_isHave_RealSex = true; }
        }

        
        private bool m_isHave_Birthday;
        private List<string> m_Birthday = new List<string>();
        public bool has_Birthday
        {
            get { return m_isHave_Birthday; }
        }
        public List<string> Birthday
        {
            get { return m_Birthday; }
            set { m_Birthday = value; m_isHave_Birthday = true; }
        }

        
        private bool m_isHave_Address;
        private List<string> m_Address = new List<string>();
        public bool has_Address
        {
            get { return m_isHave_Address; }
        }
        public List<string> Address
        {
            get { return m_Address; }
            set { m_Address = value; m_isHave_Address = true; }
        }

        
        /// <summary>
        /// Ret is the only singular field. Its flag, not a null check, decides whether Serialize
        /// writes it, so a value of 0 assigned through the setter is still written.
        /// </summary>
        private bool m_isHave_Ret;
        private int m_Ret;
        public bool has_Ret
        {
            get { return m_isHave_Ret; }
        }
        public int Ret
        {
            get { return m_Ret; }
            set { m_Ret = value; m_isHave_Ret = true; }
        }

        
        private bool m_isHave_SpaceSex;
        private List<int> m_SpaceSex = new List<int>();
        public bool has_SpaceSex
        {
            get { return m_isHave_SpaceSex; }
        }
        public List<int> SpaceSex
        {
            get { return m_SpaceSex; }
            set { m_SpaceSex = value; m_isHave_SpaceSex = true; }
        }

        
        private bool m_isHave_headPicname;
        private List<string> m_headPicname = new List<string>();
        public bool has_headPicname
        {
            get { return m_isHave_headPicname; }
        }
        public List<string> headPicname
        {
            get { return m_headPicname; }
            set { m_headPicname = value; m_isHave_headPicname = true; }
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message; any bytes
        /// after it would be parsed as more fields.
        /// </summary>
        public static GC_FINDPLAYER Deserialize(Stream stream)
        {
            GC_FINDPLAYER instance = new GC_FINDPLAYER();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message; the overload taking an instance
        /// does the bounded reading and the limit check.
        /// </summary>
        public static GC_FINDPLAYER DeserializeLengthDelimited(Stream stream)
        {
            GC_FINDPLAYER instance = new GC_FINDPLAYER();
            GC_FINDPLAYER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes without any prefix, for callers that already know the message
        /// size.
        /// </summary>
        public static GC_FINDPLAYER DeserializeLength(Stream stream, int length)
        {
            GC_FINDPLAYER instance = new GC_FINDPLAYER();
            GC_FINDPLAYER.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is treated as one message, because the unbounded reader runs to the end
        /// of the MemoryStream.
        /// </summary>
        public static GC_FINDPLAYER Deserialize(byte[] buffer)
        {
            GC_FINDPLAYER instance = new GC_FINDPLAYER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Repeated fields are appended, so existing
        /// list entries are kept and the result is a merge; Ret is overwritten only if field 9
        /// appears.
        /// </summary>
        public static GC_FINDPLAYER Deserialize(byte[] buffer, GC_FINDPLAYER instance)
        {
            using (var ms = new MemoryStream(buffer))
                return GC_FINDPLAYER.Deserialize(ms, instance);
        }

        /// <summary>
        /// Null lists are replaced first because the switch calls Add on them. Assigning through
        /// the setter also sets the matching has_ flag.
        /// </summary>
        public static GC_FINDPLAYER Deserialize(Stream stream, GC_FINDPLAYER instance)
        {
			if(instance.guid == null)
                instance.guid = new List<ulong>();
			if(instance.Name == null)
                instance.Name = new List<string>();
			if(instance.Level == null)
                instance.Level = new List<int>();
			if(instance.Prof == null)
                instance.Prof = new List<int>();
			if(instance.Combat == null)
                instance.Combat = new List<int>();
			if(instance.RealSex == null)
                instance.RealSex = new List<int>();
			if(instance.Birthday == null)
                instance.Birthday = new List<string>();
			if(instance.Address == null)
                instance.Address = new List<string>();
			if(instance.SpaceSex == null)
                instance.SpaceSex = new List<int>();
			if(instance.headPicname == null)
                instance.headPicname = new List<string>();
            while (true)
            {
                // Every field number here is between 1 and 11, so its key (field << 3 | wire type)
                // fits in one byte and can be matched directly. Longer keys reach the default
                // branch.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 8 = field 1 << 3 | wire type 0, a varint.
                    case 8:
                        instance.guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
                    // 18 = field 2 << 3 | 2, a length-delimited string decoded by ReadString.
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 24:
                        // The varint is read as 64 bits and cast to int, keeping the low 32 bits.
                        // A negative value sent as a ten-byte varint comes back unchanged: for
                        // example, -1 is read as 0xFFFFFFFFFFFFFFFF and cast back to -1.
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 48:
                        instance.RealSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    // 58 = field 7 << 3 | 2. Keys 66 (field 8) and 90 (field 11) are
                    // length-delimited strings in the same way.
                    case 58:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 66:
                        instance.Address.Add(ProtocolParser.ReadString(stream));
					    continue;
                    // 72 = field 9, varint. Unlike the list cases this assigns instead of
                    // appending, so if the key appears twice the last value wins.
                    case 72:
					    
                        instance.Ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SpaceSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 90:
                        instance.headPicname.Add(ProtocolParser.ReadString(stream));
					    continue;
                    // ReadKey decodes the full key, including any continuation bytes. Field 0
                    // never occurs in a valid message, so it signals a misaligned stream and stops
                    // parsing. Any other unlisted field is skipped by its wire type, so messages
                    // that carry fields not listed here still parse.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            
			}

            
            return instance;
        }

        /// <summary>
        /// Reads a uint32 varint length prefix, then parses only that many bytes after it. Position
        /// is used for the bound, so the stream must support reading Position.
        /// </summary>
        public static GC_FINDPLAYER DeserializeLengthDelimited(Stream stream, GC_FINDPLAYER instance)
        {
			if(instance.guid == null)
                instance.guid = new List<ulong>();
			if(instance.Name == null)
                instance.Name = new List<string>();
			if(instance.Level == null)
                instance.Level = new List<int>();
			if(instance.Prof == null)
                instance.Prof = new List<int>();
			if(instance.Combat == null)
                instance.Combat = new List<int>();
			if(instance.RealSex == null)
                instance.RealSex = new List<int>();
			if(instance.Birthday == null)
                instance.Birthday = new List<string>();
			if(instance.Address == null)
                instance.Address = new List<string>();
			if(instance.SpaceSex == null)
                instance.SpaceSex = new List<int>();
			if(instance.headPicname == null)
                instance.headPicname = new List<string>();
            // Example: the prefix decodes to 12 and Position is 1 after reading it, so limit
            // becomes 13 and the loop runs while Position < 13.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Reaching the end before the limit means the stream was cut short. The unbounded
                // reader, in contrast, treats end of stream as its normal exit.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 48:
                        instance.RealSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 58:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 66:
                        instance.Address.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 72:
					    
                        instance.Ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SpaceSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 90:
                        instance.headPicname.Add(ProtocolParser.ReadString(stream));
					    continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            
			}
            
            // If a field's value crosses the limit, the loop ends with Position past it. For
            // example, a 5-byte string whose key sits at limit - 2 leaves Position at limit + 4,
            // and that case throws here instead of returning.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            
            return instance;
        }

        /// <summary>
        /// Same bounded reading and checks as DeserializeLengthDelimited, but the caller supplies
        /// the length and no prefix is read. A length of 0 reads nothing and returns the instance
        /// with only its null lists replaced.
        /// </summary>
        public static GC_FINDPLAYER DeserializeLength(Stream stream, int length, GC_FINDPLAYER instance)
        {
			if(instance.guid == null)
                instance.guid = new List<ulong>();
			if(instance.Name == null)
                instance.Name = new List<string>();
			if(instance.Level == null)
                instance.Level = new List<int>();
			if(instance.Prof == null)
                instance.Prof = new List<int>();
			if(instance.Combat == null)
                instance.Combat = new List<int>();
			if(instance.RealSex == null)
                instance.RealSex = new List<int>();
			if(instance.Birthday == null)
                instance.Birthday = new List<string>();
			if(instance.Address == null)
                instance.Address = new List<string>();
			if(instance.SpaceSex == null)
                instance.SpaceSex = new List<int>();
			if(instance.headPicname == null)
                instance.headPicname = new List<string>();
            // The limit is absolute, so the length counts from wherever the stream currently is,
            // not from its start.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.guid.Add(ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 18:
                        instance.Name.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 24:
                        instance.Level.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 32:
                        instance.Prof.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 40:
                        instance.Combat.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 48:
                        instance.RealSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 58:
                        instance.Birthday.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 66:
                        instance.Address.Add(ProtocolParser.ReadString(stream));
					    continue;
                    case 72:
					    
                        instance.Ret = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.SpaceSex.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    case 90:
                        instance.headPicname.Add(ProtocolParser.ReadString(stream));
					    continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            
			}
            
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            
            return instance;
        }

        /// <summary>
        /// Writes the fields in ascending field number, each list element with its own key and no
        /// packing. An empty list writes nothing, and a null list is skipped.
        /// </summary>
        public static void Serialize(Stream stream, GC_FINDPLAYER instance)
        {
            if (instance.guid != null)
            {
                foreach (ulong element in instance.guid)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }

            if (instance.Name != null)
            {
                foreach (string element in instance.Name)
                {
                    stream.WriteByte(18);
                    // Strings are written as UTF-8 bytes through WriteBytes, matching ReadString
                    // on the read side. A null element makes Encoding.UTF8.GetBytes throw.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }

            if (instance.Level != null)
            {
                foreach (int element in instance.Level)
                {
                    stream.WriteByte(24);
                    // Casting a negative int to ulong sign-extends it. For example, -1 becomes
                    // 2^64 - 1 and takes ten varint bytes, which the reader's int cast turns back
                    // into -1.
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.Prof != null)
            {
                foreach (int element in instance.Prof)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.Combat != null)
            {
                foreach (int element in instance.Combat)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.RealSex != null)
            {
                foreach (int element in instance.RealSex)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.Birthday != null)
            {
                foreach (string element in instance.Birthday)
                {
                    stream.WriteByte(58);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }

            if (instance.Address != null)
            {
                foreach (string element in instance.Address)
                {
                    stream.WriteByte(66);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }

            // Ret alone is gated by its flag. An instance whose Ret was never set omits field 9
            // and reads back with Ret 0 and has_Ret false.
            if (instance.has_Ret)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Ret);
            }
            if (instance.SpaceSex != null)
            {
                foreach (int element in instance.SpaceSex)
                {
                    stream.WriteByte(80);
                    ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.headPicname != null)
            {
                foreach (string element in instance.headPicname)
                {
                    stream.WriteByte(90);
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
                }
            }
        }

        /// <summary>
        /// Serializes into a growable memory buffer and returns its contents, with no length
        /// prefix; pair it with the byte-array Deserialize.
        /// </summary>
        public static byte[] SerializeToBytes(GC_FINDPLAYER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is built in full first because its byte length has to be written as a varint
        /// before it. DeserializeLengthDelimited reads the length and the bytes back in the same
        /// order.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_FINDPLAYER instance)
        {
            byte[] buffer = GC_FINDPLAYER.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
