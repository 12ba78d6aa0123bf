/*
 * Reads and writes a protobuf message made of nine repeated fields and one scalar: a ulong list
 * (field 1), four string lists (fields 2, 5, 7, 8), four int lists (fields 3, 4, 6, 10) and
 * recommondtype (field 9). The Deserialize overloads create or accept an instance and send it
 * through one of three matching loops. Those loops end at the end of the stream, at a varint
 * length prefix, or at a length supplied by the caller. Each loop appends one element per key it
 * recognises and skips any other field. Serialize writes every non-null list element by element,
 * always writes recommondtype, and is the basis for SerializeToBytes and SerializeLengthDelimited.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Each list is filled on its own as keys arrive, so nothing here keeps the lists the same
    /// length or lines up their entries by index. Each has_ flag reflects only whether its property
    /// setter has been called.
    /// </summary>
    [System.Serializable]
    public class GC_PUSH_RECOMMOND_FRIEND_LIST
    {
        
        public GC_PUSH_RECOMMOND_FRIEND_LIST() {
        }
        
        private bool m_isHave_guid;
        /// <summary>
        /// The lists are created empty so the readers can Add to them at once. Because the setter
        /// is bypassed, has_guid and the other list flags stay false after parsing into a fresh
        /// instance.
        /// </summary>
        private System.Collections.Generic.List<ulong> m_guid = new System.Collections.Generic.List<ulong>();
        
        private bool m_isHave_Name;
        private System.Collections.Generic.List<string> m_Name = new System.Collections.Generic.List<string>();
        
        private bool m_isHave_Level;
        private System.Collections.Generic.List<int> m_Level = new System.Collections.Generic.List<int>();
        
        private bool m_isHave_Prof;
        private System.Collections.Generic.List<int> m_Prof = new System.Collections.Generic.List<int>();
        
        private bool m_isHave_LittleHeadPicName;
        private System.Collections.Generic.List<string> m_LittleHeadPicName = new System.Collections.Generic.List<string>();
        
        private bool m_isHave_SpaceSex;
        private System.Collections.Generic.List<int> m_SpaceSex = new System.Collections.Generic.List<int>();
        
        private bool m_isHave_Birthday;
        private System.Collections.Generic.List<string> m_Birthday = new System.Collections.Generic.List<string>();
        
        private bool m_isHave_PersonalLocation;
        private System.Collections.Generic.List<string> m_PersonalLocation = new System.Collections.Generic.List<string>();
        
        private bool m_isHave_recommondtype;
        /// <summary>
        /// This is the only scalar field. A message without key 72 leaves it at 0 and leaves
        /// has_recommondtype false.
        /// </summary>
        private int m_recommondtype;
        
        private bool m_isHave_RealSex;
        private System.Collections.Generic.List<int> m_RealSex = new System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Parses until the stream has no more bytes, so the stream must contain this one message
        /// and nothing after it.
        /// </summary>
        public static GC_PUSH_RECOMMOND_FRIEND_LIST Deserialize(global::System.IO.Stream stream)
        {
            GC_PUSH_RECOMMOND_FRIEND_LIST instance = new GC_PUSH_RECOMMOND_FRIEND_LIST();
            Deserialize(stream, instance);
            return instance;
    	}
        
        /// <summary>
        /// Reads a varint byte count first and then parses exactly that many bytes. This is the
        /// counterpart of SerializeLengthDelimited.
        /// </summary>
        public static GC_PUSH_RECOMMOND_FRIEND_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_PUSH_RECOMMOND_FRIEND_LIST instance = new GC_PUSH_RECOMMOND_FRIEND_LIST();
            GC_PUSH_RECOMMOND_FRIEND_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses exactly length bytes from the current stream position, with no prefix read.
        /// </summary>
        public static GC_PUSH_RECOMMOND_FRIEND_LIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_PUSH_RECOMMOND_FRIEND_LIST instance = new GC_PUSH_RECOMMOND_FRIEND_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream and parses the whole array as one message.
        /// </summary>
        public static GC_PUSH_RECOMMOND_FRIEND_LIST Deserialize(byte[] buffer)
        {
            GC_PUSH_RECOMMOND_FRIEND_LIST instance = new GC_PUSH_RECOMMOND_FRIEND_LIST();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance. Each repeated field grows by the elements in the buffer
        /// instead of being cleared first, and recommondtype is overwritten if key 72 appears.
        /// </summary>
        public static GC_PUSH_RECOMMOND_FRIEND_LIST Deserialize(byte[] buffer, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_PUSH_RECOMMOND_FRIEND_LIST Deserialize(global::System.IO.Stream stream, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            // Any list that is null, for example after a caller set it to null, is replaced
            // through its setter, which also sets that list's has_ flag.
            if (instance.guid == null)
                instance.guid = new System.Collections.Generic.List<ulong>();
            if (instance.Name == null)
                instance.Name = new System.Collections.Generic.List<string>();
            if (instance.Level == null)
                instance.Level = new System.Collections.Generic.List<int>();
            if (instance.Prof == null)
                instance.Prof = new System.Collections.Generic.List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new System.Collections.Generic.List<string>();
            if (instance.SpaceSex == null)
                instance.SpaceSex = new System.Collections.Generic.List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new System.Collections.Generic.List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new System.Collections.Generic.List<string>();
            if (instance.RealSex == null)
                instance.RealSex = new System.Collections.Generic.List<int>();
    		while (true)
    		{
    			// Each pass reads one key byte. A result of -1 means the end of the stream, which
    			// is how this unbounded reader finishes.
    			int keyByte = stream.ReadByte();
    			if (keyByte == -1)
    				break;
    			
    			
    			switch (keyByte)
    			{
    				// Key 8 is field 1, wire type 0 (varint). It is stored as ulong, so unlike the
    				// int fields no narrowing cast takes place.
    				case 8:
    					instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
    					continue;
                    // Key 18 is (2 << 3) | 2, meaning field 2 with wire type 2. ReadString
                    // consumes a length-prefixed string.
                    case 18:
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    // Keys 24 and 32 are fields 3 and 4 as varints. The 64-bit value is cast to
                    // int without a check, keeping its low 32 bits, so a negative int written by
                    // Serialize comes back unchanged.
                    case 24:
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 42 is field 5 with wire type 2, another length-prefixed string appended
                    // to its list.
                    case 42:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    // Key 48 is field 6 as a varint, narrowed to int in the same way as fields 3
                    // and 4.
                    case 48:
                        instance.SpaceSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Keys 58 and 66 are fields 7 and 8 with wire type 2. Each occurrence appends
                    // one string.
                    case 58:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 66:
                        instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    // Key 72 is field 9 as a varint. It is a single value, so if the key appears
                    // more than once, the last occurrence wins.
                    case 72:
                        instance.recommondtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 80 is field 10 as a varint, appended like the other int lists.
                    case 80:
                        instance.RealSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
    			
    			
                // This line handles keys not matched by the switch, including field numbers of 16
                // or more whose key needs more than one byte. ReadKey decodes the key from the
                // byte already read, a field number of 0 is rejected, and SkipKey steps over the
                // payload so parsing can continue.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
    		return instance;	
        }
        
        public static GC_PUSH_RECOMMOND_FRIEND_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            if (instance.guid == null)
                instance.guid = new System.Collections.Generic.List<ulong>();
            if (instance.Name == null)
                instance.Name = new System.Collections.Generic.List<string>();
            if (instance.Level == null)
                instance.Level = new System.Collections.Generic.List<int>();
            if (instance.Prof == null)
                instance.Prof = new System.Collections.Generic.List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new System.Collections.Generic.List<string>();
            if (instance.SpaceSex == null)
                instance.SpaceSex = new System.Collections.Generic.List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new System.Collections.Generic.List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new System.Collections.Generic.List<string>();
            if (instance.RealSex == null)
                instance.RealSex = new System.Collections.Generic.List<int>();
            // The limit is the prefix value plus the position after reading the prefix. For
            // example, a prefix of 12 read from position 0 leaves Position at 1, so the limit is
            // 13. Position must be available, which requires a seekable stream.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                // Inside a bounded message, running out of bytes before the limit is an error, not
                // a normal end.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                 case 8:
                    instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 18:
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 48:
                        instance.SpaceSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 58:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 66:
                        instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 72:
                        instance.recommondtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.RealSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
            // A final field whose payload extends beyond the limit leaves Position past it, and
            // this throws in that case.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;	
        }
        
        public static GC_PUSH_RECOMMOND_FRIEND_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            if (instance.guid == null)
                instance.guid = new System.Collections.Generic.List<ulong>();
            if (instance.Name == null)
                instance.Name = new System.Collections.Generic.List<string>();
            if (instance.Level == null)
                instance.Level = new System.Collections.Generic.List<int>();
            if (instance.Prof == null)
                instance.Prof = new System.Collections.Generic.List<int>();
            if (instance.LittleHeadPicName == null)
                instance.LittleHeadPicName = new System.Collections.Generic.List<string>();
            if (instance.SpaceSex == null)
                instance.SpaceSex = new System.Collections.Generic.List<int>();
            if (instance.Birthday == null)
                instance.Birthday = new System.Collections.Generic.List<string>();
            if (instance.PersonalLocation == null)
                instance.PersonalLocation = new System.Collections.Generic.List<string>();
            if (instance.RealSex == null)
                instance.RealSex = new System.Collections.Generic.List<int>();
            // The bound comes from the caller instead of a prefix, so the stream must already be
            // positioned at the first key of the message body.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                 case 8:
                    instance.guid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 18:
                        instance.Name.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.Level.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.Prof.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42:
                        instance.LittleHeadPicName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 48:
                        instance.SpaceSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 58:
                        instance.Birthday.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 66:
                        instance.PersonalLocation.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 72:
                        instance.recommondtype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.RealSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        	
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;	
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            // No field is required here: a null list is skipped entirely, and an empty list writes
            // nothing. Fields are written in field-number order, with recommondtype placed between
            // fields 8 and 10.
            if (instance.guid != null)
            {
                foreach (ulong element in instance.guid)
                {
                    stream.WriteByte(8);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if (instance.Name != null)
            {
                foreach (string element in instance.Name)
                {
                    stream.WriteByte(18);
                    // Each string is encoded as UTF-8 and written through WriteBytes, which pairs
                    // with ReadString on the reading side. A null entry makes
                    // Encoding.UTF8.GetBytes throw an ArgumentNullException.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.Level != null)
            {
                foreach (int element in instance.Level)
                {
                    stream.WriteByte(24);
                    // The cast to ulong sign-extends negative values, so for example -5 is written
                    // as a 64-bit varint of ten bytes, which the reader narrows back to -5.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Prof != null)
            {
                foreach (int element in instance.Prof)
                {
                    stream.WriteByte(32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.LittleHeadPicName != null)
            {
                foreach (string element in instance.LittleHeadPicName)
                {
                    stream.WriteByte(42);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.SpaceSex != null)
            {
                foreach (int element in instance.SpaceSex)
                {
                    stream.WriteByte(48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.Birthday != null)
            {
                foreach (string element in instance.Birthday)
                {
                    stream.WriteByte(58);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            if (instance.PersonalLocation != null)
            {
                foreach (string element in instance.PersonalLocation)
                {
                    stream.WriteByte(66);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            
            // The value is written even if has_recommondtype is false, so an unset value goes out
            // as 0 under key 72.
            stream.WriteByte(72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recommondtype);
            if (instance.RealSex != null)
            {
                foreach (int element in instance.RealSex)
                {
                    stream.WriteByte(80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }
        /// <summary>
        /// Serializes into a MemoryStream, and ToArray copies just the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its byte count as a varint, so DeserializeLengthDelimited can
        /// find where the message ends.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_PUSH_RECOMMOND_FRIEND_LIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// This is true only once the guid setter has run, either directly or when a reader
        /// replaced a null list. Appending items does not set it.
        /// </summary>
        public bool has_guid
        {
            get{ return this.m_isHave_guid;}
        }
        
        /// <summary>
        /// The getter returns the stored list itself, so items added by a caller become part of
        /// this instance.
        /// </summary>
        public System.Collections.Generic.List<ulong> guid
        {
            get{ return this.m_guid;}
            set{this.m_guid = value; this.m_isHave_guid = true;}
        }

        public bool has_Name
        {
            get{ return this.m_isHave_Name;}
        }
        
        public System.Collections.Generic.List<string> Name
        {
            get{ return this.m_Name;}
            set{this.m_Name = value; this.m_isHave_Name = true;}
        }

        public bool has_Level
        {
            get{ return this.m_isHave_Level;}
        }
        
        public System.Collections.Generic.List<int> Level
        {
            get{ return this.m_Level;}
            set{this.m_Level = value; this.m_isHave_Level = true;}
        }

        public bool has_Prof
        {
            get{ return this.m_isHave_Prof;}
        }
        
        public System.Collections.Generic.List<int> Prof
        {
            get{ return this.m_Prof;}
            set{this.m_Prof = value; this.m_isHave_Prof = true;}
        }

        public bool has_LittleHeadPicName
        {
            get{ return this.m_isHave_LittleHeadPicName;}
        }
        
        public System.Collections.Generic.List<string> LittleHeadPicName
        {
            get{ return this.m_LittleHeadPicName;}
            set{this.m_LittleHeadPicName = value; this.m_isHave_LittleHeadPicName = true;}
        }

        public bool has_SpaceSex
        {
            get{ return this.m_isHave_SpaceSex;}
        }
        
        public System.Collections.Generic.List<int> SpaceSex
        {
            get{ return this.m_SpaceSex;}
            set{this.m_SpaceSex = value; this.m_isHave_SpaceSex = true;}
        }

        public bool has_Birthday
        {
            get{ return this.m_isHave_Birthday;}
        }
        
        public System.Collections.Generic.List<string> Birthday
        {
            get{ return this.m_Birthday;}
            set{this.m_Birthday = value; this.m_isHave_Birthday = true;}
        }

        public bool has_PersonalLocation
        {
            get{ return this.m_isHave_PersonalLocation;}
        }
        
        public System.Collections.Generic.List<string> PersonalLocation
        {
            get{ return this.m_PersonalLocation;}
            set{this.m_PersonalLocation = value; this.m_isHave_PersonalLocation = true;}
        }

        public bool has_recommondtype
        {
            get{ return this.m_isHave_recommondtype;}
        }
        
        /// <summary>
        /// Stored as a plain int, so nothing here limits it to the values of RECOMMONDTYPE.
        /// </summary>
        public int recommondtype
        {
            get{ return this.m_recommondtype;}
            set{this.m_recommondtype = value; this.m_isHave_recommondtype = true;}
        }

        public bool has_RealSex
        {
            get{ return this.m_isHave_RealSex;}
        }
        
        public System.Collections.Generic.List<int> RealSex
        {
            get{ return this.m_RealSex;}
            set{this.m_RealSex = value; this.m_isHave_RealSex = true;}
        }

        /// <summary>
        /// There are six named values, from 0 to 5. The recommondtype property is typed as int
        /// rather than as this enum, so converting between the two is left to the code using it.
        /// </summary>
        public enum RECOMMONDTYPE
        {
            
            PVPPVE = 0,
            
            TEAMTIMEHALFHOUR = 1,
            
            GUILDLEVELSIMILAR = 2,
            
            FAMILYLEVELSIMILAR = 3,
            
            TEAMFINISHMISSION = 4,
            
            GUILDASSISTANT = 5
        }

    }
}
