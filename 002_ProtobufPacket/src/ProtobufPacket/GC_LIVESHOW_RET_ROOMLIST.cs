/*
 * Holds a room-list reply as eleven repeated protobuf fields, each in its own list, and converts
 * it to and from protobuf bytes. Three stream readers do all decoding and differ only in where
 * they stop: at end of stream, at a limit set by a varint length prefix, or at a length the caller
 * gives. Each reader first makes sure every list exists, then appends one element per matching
 * key. Reading into an existing instance therefore adds to its lists instead of replacing them.
 * Serialize writes the lists in field order 1 to 11, one key byte per element, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_LIVESHOW_RET_ROOMLIST
    {
        /// <summary>
        /// Each flag turns true only when the matching property setter runs, even when the setter
        /// is given null. The Add calls made while deserializing leave it false, so a flag reports
        /// assignment through the setter, not whether elements were received.
        /// </summary>
        private bool m_isHave_roomId;
        private bool m_isHave_roomtype;
        private bool m_isHave_roomname;
        private bool m_isHave_roomviewernum;
        private bool m_isHave_createTime;
        private bool m_isHave_hostname;
        private bool m_isHave_hostguid;
        private bool m_isHave_hostSex;
        private bool m_isHave_hostLevel;
        private bool m_isHave_hostVIP;
        private bool m_isHave_hostProf;
        /// <summary>
        /// Starts as an empty list, like every list field below, so the getter returns null only
        /// after null has been assigned through the setter.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_roomId = new global::System.Collections.Generic.List<int>();
		public bool has_roomId
        {
            get { return m_isHave_roomId; }
        }
        public global::System.Collections.Generic.List<int> roomId
        {
            get { return this.m_roomId; }
            set { 
                this.m_roomId = value;
                m_isHave_roomId = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_roomtype = new global::System.Collections.Generic.List<int>();
		public bool has_roomtype
        {
            get { return m_isHave_roomtype; }
        }
        public global::System.Collections.Generic.List<int> roomtype
        {
            get { return this.m_roomtype; }
            set { 
                this.m_roomtype = value;
                m_isHave_roomtype = true;
            }
        }
        
        private global::System.Collections.Generic.List<string> m_roomname = new global::System.Collections.Generic.List<string>();
		public bool has_roomname
        {
            get { return m_isHave_roomname; }
        }
        public global::System.Collections.Generic.List<string> roomname
        {
            get { return this.m_roomname; }
            set { 
                this.m_roomname = value;
                m_isHave_roomname = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_roomviewernum = new global::System.Collections.Generic.List<int>();
		public bool has_roomviewernum
        {
            get { return m_isHave_roomviewernum; }
        }
        public global::System.Collections.Generic.List<int> roomviewernum
        {
            get { return this.m_roomviewernum; }
            set { 
                this.m_roomviewernum = value;
                m_isHave_roomviewernum = true;
            }
        }
        
        /// <summary>
        /// Unlike the int lists, createTime and hostguid keep the full 64-bit varint, with no
        /// narrowing cast on read or write.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_createTime = new global::System.Collections.Generic.List<ulong>();
		public bool has_createTime
        {
            get { return m_isHave_createTime; }
        }
        public global::System.Collections.Generic.List<ulong> createTime
        {
            get { return this.m_createTime; }
            set { 
                this.m_createTime = value;
                m_isHave_createTime = true;
            }
        }
        
        private global::System.Collections.Generic.List<string> m_hostname = new global::System.Collections.Generic.List<string>();
		public bool has_hostname
        {
            get { return m_isHave_hostname; }
        }
        public global::System.Collections.Generic.List<string> hostname
        {
            get { return this.m_hostname; }
            set { 
                this.m_hostname = value;
                m_isHave_hostname = true;
            }
        }
        
        private global::System.Collections.Generic.List<ulong> m_hostguid = new global::System.Collections.Generic.List<ulong>();
		public bool has_hostguid
        {
            get { return m_isHave_hostguid; }
        }
        public global::System.Collections.Generic.List<ulong> hostguid
        {
            get { return this.m_hostguid; }
            set { 
                this.m_hostguid = value;
                m_isHave_hostguid = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_hostSex = new global::System.Collections.Generic.List<int>();
		public bool has_hostSex
        {
            get { return m_isHave_hostSex; }
        }
        public global::System.Collections.Generic.List<int> hostSex
        {
            get { return this.m_hostSex; }
            set { 
                this.m_hostSex = value;
                m_isHave_hostSex = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_hostLevel = new global::System.Collections.Generic.List<int>();
		public bool has_hostLevel
        {
            get { return m_isHave_hostLevel; }
        }
        public global::System.Collections.Generic.List<int> hostLevel
        {
            get { return this.m_hostLevel; }
            set { 
                this.m_hostLevel = value;
                m_isHave_hostLevel = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_hostVIP = new global::System.Collections.Generic.List<int>();
		public bool has_hostVIP
        {
            get { return m_isHave_hostVIP; }
        }
        public global::System.Collections.Generic.List<int> hostVIP
        {
            get { return this.m_hostVIP; }
            set { 
                this.m_hostVIP = value;
                m_isHave_hostVIP = true;
            }
        }
        
        private global::System.Collections.Generic.List<int> m_hostProf = new global::System.Collections.Generic.List<int>();
		public bool has_hostProf
        {
            get { return m_isHave_hostProf; }
        }
        public global::System.Collections.Generic.List<int> hostProf
        {
            get { return this.m_hostProf; }
            set { 
                this.m_hostProf = value;
                m_isHave_hostProf = true;
            }
        }
        
        public GC_LIVESHOW_RET_ROOMLIST()
        {
        }
        
        /// <summary>
        /// Creates a fresh instance and reads to end of stream, so every remaining byte is taken as
        /// this message.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GC_LIVESHOW_RET_ROOMLIST();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_LIVESHOW_RET_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_LIVESHOW_RET_ROOMLIST instance = new GC_LIVESHOW_RET_ROOMLIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    	
        public static GC_LIVESHOW_RET_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_LIVESHOW_RET_ROOMLIST instance = new GC_LIVESHOW_RET_ROOMLIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is one message, and disposes the
        /// stream once reading ends.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST Deserialize(byte[] buffer)
        {
            var instance = new GC_LIVESHOW_RET_ROOMLIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, appending to whatever its lists already hold.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST Deserialize(byte[] buffer, GC_LIVESHOW_RET_ROOMLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The instance must be non-null. A null check is true only for a list that was set to null
        /// through a setter. Re-creating it also goes through the setter, which raises the matching
        /// has_ flag.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST Deserialize(global::System.IO.Stream stream, GC_LIVESHOW_RET_ROOMLIST instance)
        {
			if(instance.roomId == null)
				instance.roomId = new global::System.Collections.Generic.List<int>();
			if(instance.roomtype == null)
				instance.roomtype = new global::System.Collections.Generic.List<int>();
			if(instance.roomname == null)
				instance.roomname = new global::System.Collections.Generic.List<string>();
			if(instance.roomviewernum == null)
				instance.roomviewernum = new global::System.Collections.Generic.List<int>();
			if(instance.createTime == null)
				instance.createTime = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostname == null)
				instance.hostname = new global::System.Collections.Generic.List<string>();
			if(instance.hostguid == null)
				instance.hostguid = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostSex == null)
				instance.hostSex = new global::System.Collections.Generic.List<int>();
			if(instance.hostLevel == null)
				instance.hostLevel = new global::System.Collections.Generic.List<int>();
			if(instance.hostVIP == null)
				instance.hostVIP = new global::System.Collections.Generic.List<int>();
			if(instance.hostProf == null)
				instance.hostProf = new global::System.Collections.Generic.List<int>();
            // Stops only when ReadByte reports end of stream, so all remaining bytes are read as
            // part of this message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
        	    // Matches the whole first byte against each field's one-byte key, (field number <<
        	    // 3) | wire type. For example, 8 is 1 << 3 | 0, field 1 as a varint, and 26 is 3
        	    // << 3 | 2, field 3 as a length-delimited string. A known field sent with another
        	    // wire type yields a different byte and falls to the default branch.
        	    switch (keyByte)
                {
					case 8:
						// The varint is read as 64 bits and then narrowed to int. A negative int
						// written as its sign-extended ulong comes back intact: -1 travels as
						// 0xFFFFFFFFFFFFFFFF, and the cast keeps the low 32 bits, giving -1 again.
						instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 16:
						instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 26:
						// Each occurrence of the key adds one string, so repeated keys build the
						// list in stream order.
						instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 32:
						instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.createTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 50:
						instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 56:
						instance.hostguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 64:
						instance.hostSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 72:
						instance.hostLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 80:
						instance.hostVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.hostProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					default:
						// Unknown fields, keys longer than one byte, and known fields with an
						// unexpected wire type all arrive here. ReadKey finishes decoding the key
						// from this first byte plus any bytes that follow, and SkipKey consumes
						// the value so the loop resumes at the next key.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						
                        switch (key.Field)
                        {
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
			    			// Field number 0 cannot occur in valid protobuf, so it is treated as
			    			// corrupt input rather than skipped.
			    			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Handles fields the same way as Deserialize, but reads a varint length prefix first and
        /// stops at the limit it sets, so the stream must support Position.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_LIVESHOW_RET_ROOMLIST instance)
        {
			if(instance.roomId == null)
				instance.roomId = new global::System.Collections.Generic.List<int>();
			if(instance.roomtype == null)
				instance.roomtype = new global::System.Collections.Generic.List<int>();
			if(instance.roomname == null)
				instance.roomname = new global::System.Collections.Generic.List<string>();
			if(instance.roomviewernum == null)
				instance.roomviewernum = new global::System.Collections.Generic.List<int>();
			if(instance.createTime == null)
				instance.createTime = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostname == null)
				instance.hostname = new global::System.Collections.Generic.List<string>();
			if(instance.hostguid == null)
				instance.hostguid = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostSex == null)
				instance.hostSex = new global::System.Collections.Generic.List<int>();
			if(instance.hostLevel == null)
				instance.hostLevel = new global::System.Collections.Generic.List<int>();
			if(instance.hostVIP == null)
				instance.hostVIP = new global::System.Collections.Generic.List<int>();
			if(instance.hostProf == null)
				instance.hostProf = new global::System.Collections.Generic.List<int>();
            // The prefix is a 32-bit varint widened to long before it is added to Position.
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Example: a prefix of 20 read ending at position 5 gives limit 25. Reaching 25
            // exactly ends the message, and a value that runs past 25 throws
            // InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Running out of stream before the limit is an error here, unlike the unbounded
                // Deserialize, which treats end of stream as the normal finish.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
        	    switch (keyByte)
                {
					case 8:
						instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 16:
						instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 26:
						instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 32:
						instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.createTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 50:
						instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 56:
						instance.hostguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 64:
						instance.hostSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 72:
						instance.hostLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 80:
						instance.hostVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.hostProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						
                        switch (key.Field)
                        {
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
			    			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, except the caller gives the byte count and no prefix is
        /// read. A length of 0 returns at once, after only the list null checks.
        /// </summary>
        public static GC_LIVESHOW_RET_ROOMLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_LIVESHOW_RET_ROOMLIST instance)
        {
			if(instance.roomId == null)
				instance.roomId = new global::System.Collections.Generic.List<int>();
			if(instance.roomtype == null)
				instance.roomtype = new global::System.Collections.Generic.List<int>();
			if(instance.roomname == null)
				instance.roomname = new global::System.Collections.Generic.List<string>();
			if(instance.roomviewernum == null)
				instance.roomviewernum = new global::System.Collections.Generic.List<int>();
			if(instance.createTime == null)
				instance.createTime = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostname == null)
				instance.hostname = new global::System.Collections.Generic.List<string>();
			if(instance.hostguid == null)
				instance.hostguid = new global::System.Collections.Generic.List<ulong>();
			if(instance.hostSex == null)
				instance.hostSex = new global::System.Collections.Generic.List<int>();
			if(instance.hostLevel == null)
				instance.hostLevel = new global::System.Collections.Generic.List<int>();
			if(instance.hostVIP == null)
				instance.hostVIP = new global::System.Collections.Generic.List<int>();
			if(instance.hostProf == null)
				instance.hostProf = new global::System.Collections.Generic.List<int>();
            // The limit is measured from the current position, so the stream must be positioned at
            // the message's first key.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                     	int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
        	    switch (keyByte)
                {
					case 8:
						instance.roomId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 16:
						instance.roomtype.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 26:
						instance.roomname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 32:
						instance.roomviewernum.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 40:
						instance.createTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 50:
						instance.hostname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						break;
					case 56:
						instance.hostguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 64:
						instance.hostSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 72:
						instance.hostLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 80:
						instance.hostVIP.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					case 88:
						instance.hostProf.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						break;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						
                        switch (key.Field)
                        {
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
			    			case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        break;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The instance must be non-null. Lists are written one after another in field order, so
        /// elements of different fields that were interleaved in the input come out grouped by
        /// field after a round trip. An empty or null list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_LIVESHOW_RET_ROOMLIST instance)
        {
            if(instance.roomId != null)
            {
                foreach (var roomIdItem in instance.roomId)
                {
                    // One key byte precedes every element. This is the unpacked repeated encoding,
                    // which is the only form the readers' one-byte cases match.
                    stream.WriteByte((byte)8);
                    // The int is sign-extended to ulong, so a negative value takes ten varint
                    // bytes while 0 to 127 take one.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) roomIdItem);
                }
            }
            if(instance.roomtype != null)
            {
                foreach (var roomtypeItem in instance.roomtype)
                {
                    stream.WriteByte((byte)16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) roomtypeItem);
                }
            }
            if(instance.roomname != null)
            {
                foreach (var roomnameItem in instance.roomname)
                {
                    stream.WriteByte((byte)26);
                    // Each string goes out as its UTF-8 bytes through WriteBytes, which ReadString
                    // reads back. A null element makes Encoding.UTF8.GetBytes throw
                    // ArgumentNullException.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(roomnameItem));
                }
            }
            if(instance.roomviewernum != null)
            {
                foreach (var roomviewernumItem in instance.roomviewernum)
                {
                    stream.WriteByte((byte)32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) roomviewernumItem);
                }
            }
            if(instance.createTime != null)
            {
                foreach (var createTimeItem in instance.createTime)
                {
                    stream.WriteByte((byte)40);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  createTimeItem);
                }
            }
            if(instance.hostname != null)
            {
                foreach (var hostnameItem in instance.hostname)
                {
                    stream.WriteByte((byte)50);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(hostnameItem));
                }
            }
            if(instance.hostguid != null)
            {
                foreach (var hostguidItem in instance.hostguid)
                {
                    stream.WriteByte((byte)56);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream,  hostguidItem);
                }
            }
            if(instance.hostSex != null)
            {
                foreach (var hostSexItem in instance.hostSex)
                {
                    stream.WriteByte((byte)64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) hostSexItem);
                }
            }
            if(instance.hostLevel != null)
            {
                foreach (var hostLevelItem in instance.hostLevel)
                {
                    stream.WriteByte((byte)72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) hostLevelItem);
                }
            }
            if(instance.hostVIP != null)
            {
                foreach (var hostVIPItem in instance.hostVIP)
                {
                    stream.WriteByte((byte)80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) hostVIPItem);
                }
            }
            // Field 11 is the last one written. No end marker follows, which is why readers rely
            // on end of stream or a length to stop.
            if(instance.hostProf != null)
            {
                foreach (var hostProfItem in instance.hostProf)
                {
                    stream.WriteByte((byte)88);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) hostProfItem);
                }
            }
        }
        
        /// <summary>
        /// Serializes into a MemoryStream and copies its contents out. An instance whose lists are
        /// all empty gives an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_LIVESHOW_RET_ROOMLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The payload is built in full first, because its length has to be written as a varint
        /// ahead of it. DeserializeLengthDelimited reads that same prefix back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_LIVESHOW_RET_ROOMLIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
