/*
 * Four protocol-buffer message classes, each holding int fields and paired "has" flags, with
 * static methods that read and write them in wire format through the SilentOrbit ProtocolParser
 * helpers. Every class offers three ways to read: until the stream ends, up to a varint length
 * prefix it reads first, or up to a caller-given byte count. Each read overload either creates a
 * fresh instance or fills one the caller passes in. Serialize writes the fields in field-number
 * order, SerializeToBytes wraps it in a MemoryStream, and SerializeLengthDelimited puts a varint
 * length in front so DeserializeLengthDelimited can read the message back from a shared stream.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Message with two scalar int fields (numbers 1 and 2) and two repeated int fields (numbers 3
    /// and 4). The repeated fields are written one tag per element, not packed. For example,
    /// AutoMountFlag 5, CurMountID 0 and two empty lists serialize to the four bytes 08 05 10 00.
    /// </summary>
    [global::System.Serializable]
    public class GC_MOUNTCOLLECTED_FLAG
    {
        /// <summary>
        /// A new instance starts with both scalars at 0, every has_ flag false, and both lists
        /// empty but not null, through the field initializers below.
        /// </summary>
        public GC_MOUNTCOLLECTED_FLAG() {}
        
        /// <summary>
        /// Each has_ flag turns true only when its property setter runs, and nothing here sets it
        /// back to false.
        /// </summary>
        private bool _has_AutoMountFlag;
        private int _AutoMountFlag;
        private bool _has_CurMountID;
        private int _CurMountID;
        private bool _has_MountCollectedFlag;
        /// <summary>
        /// Starts as an empty list so a fresh instance can be filled without a null check, but the
        /// public setter can still assign null, which the read and write paths below handle.
        /// </summary>
        private global::System.Collections.Generic.List<int> _MountCollectedFlag = new global::System.Collections.Generic.List<int>();
        private bool _has_MountLeftTime;
        private global::System.Collections.Generic.List<int> _MountLeftTime = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Reads until ReadByte reports end of stream, so the stream must hold exactly this one
        /// message. A second message after it would be merged into the same instance.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG Deserialize(global::System.IO.Stream stream)
        {
            GC_MOUNTCOLLECTED_FLAG instance = new GC_MOUNTCOLLECTED_FLAG();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count first and then only that many bytes, so several messages can
        /// sit one after another in one stream.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MOUNTCOLLECTED_FLAG instance = new GC_MOUNTCOLLECTED_FLAG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, but the caller supplies the byte count instead of it
        /// being read from the stream.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MOUNTCOLLECTED_FLAG instance = new GC_MOUNTCOLLECTED_FLAG();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream covers the whole array, so every byte of buffer is parsed as one
        /// message.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG Deserialize(byte[] buffer)
        {
            GC_MOUNTCOLLECTED_FLAG instance = new GC_MOUNTCOLLECTED_FLAG();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the caller's instance rather than a new one. Scalars present in buffer overwrite
        /// the old values, while repeated elements are appended to whatever the lists already hold.
        /// The same instance is returned.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG Deserialize(byte[] buffer, GC_MOUNTCOLLECTED_FLAG instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The core reader that the other Deserialize overloads call, which decides which field
        /// each key byte belongs to.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG Deserialize(global::System.IO.Stream stream, GC_MOUNTCOLLECTED_FLAG instance)
        {
            // A null list, left there through the public setter, is replaced before parsing so
            // that the Add calls below cannot fail. Going through the setter also sets the list's
            // has_ flag.
            if (instance.MountCollectedFlag == null)
                instance.MountCollectedFlag = new global::System.Collections.Generic.List<int>();
            if (instance.MountLeftTime == null)
                instance.MountLeftTime = new global::System.Collections.Generic.List<int>();
            // Each pass reads one key and then its value. The loop ends only when the stream runs
            // out or an exception is thrown.
            while (true)
            {
                int num = stream.ReadByte();
                // Running out of bytes exactly between fields is the normal end of a message in
                // this overload. A stream cut in the middle of a value fails inside the parser
                // instead.
                if (num == -1)
                    break;
                // A key is (field number << 3) | wire type. Single-byte keys for the known fields
                // with wire type 0 (varint) are matched directly: 8 = field 1, 16 = field 2, 24 =
                // field 3, 32 = field 4.
                switch (num)
                {
                    case 8:
                        // The varint is read as 64 bits and then cast to int, which keeps the low
                        // 32 bits in the default unchecked context. Ten varint bytes for -1, as
                        // Serialize writes them, give 2^64-1, which the cast turns back into -1.
                        instance.AutoMountFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // If field 2 appears more than once, each assignment overwrites the
                        // previous one, so the last value wins.
                        instance.CurMountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Each occurrence of key 24 appends one element. Bytes 18 07 18 09 give a
                        // list of [7, 9], in stream order. Appending goes through the getter, so
                        // this does not change has_MountCollectedFlag.
                        instance.MountCollectedFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        // Same handling as field 3, but the elements go to MountLeftTime.
                        instance.MountLeftTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                    // The byte already consumed is passed in so the parser can finish a key that
                    // takes more than one byte, such as one for field 16 or above, and split it
                    // into field number and wire type.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                // A known field number with an unexpected wire type also reaches this switch: byte
                // 10 (field 1, wire type 2) does not match case 8 and is skipped, not read.
                switch (key.Field)
                {
                    case 0:
                        // Field number 0 is not valid in protocol buffers, so a zero here means
                        // the reader has lost its place in the bytes.
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        // Fields this class does not declare are read past according to their wire
                        // type and dropped. They are not kept, so they are missing from anything
                        // serialized back out of this instance.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            // The loop only exits through break, so this returns the instance that was passed in,
            // now filled.
            return instance;
        }
        
        public static GC_MOUNTCOLLECTED_FLAG DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNTCOLLECTED_FLAG instance)
        {
            if (instance.MountCollectedFlag == null)
                instance.MountCollectedFlag = new global::System.Collections.Generic.List<int>();
            if (instance.MountLeftTime == null)
                instance.MountLeftTime = new global::System.Collections.Generic.List<int>();
            // The varint length prefix is read first, and the limit becomes an absolute stream
            // position. A prefix of 4 read while the stream is at 0 leaves Position at 1, so limit
            // is 5. This needs a stream whose Position can be read.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly is the only clean exit. Ending past it means the last
                // value ran over the declared length, and that is rejected rather than accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    // Unlike the plain Deserialize, running out of data here is an error, because
                    // bytes still owed before the limit never arrived.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.AutoMountFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurMountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Appends as in the plain reader, so a length-delimited read into a reused
                        // instance adds to that instance's existing lists.
                        instance.MountCollectedFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.MountLeftTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        // Skipping an unknown field moves the position forward, and the limit
                        // check at the top of the loop then catches a skipped value that runs past
                        // the message boundary.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        /// <summary>
        /// Shares the limit logic of DeserializeLengthDelimited, taking the length from the caller
        /// instead of from a prefix in the stream.
        /// </summary>
        public static GC_MOUNTCOLLECTED_FLAG DeserializeLength(global::System.IO.Stream stream, int length, GC_MOUNTCOLLECTED_FLAG instance)
        {
            if (instance.MountCollectedFlag == null)
                instance.MountCollectedFlag = new global::System.Collections.Generic.List<int>();
            if (instance.MountLeftTime == null)
                instance.MountLeftTime = new global::System.Collections.Generic.List<int>();
            // With length 0 the first check finds Position equal to limit and returns the instance
            // unchanged. A negative length puts the limit behind the current position and throws
            // InvalidOperationException before any byte is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        // Reaching end of stream before the given count of bytes is consumed
                        // throws here.
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.AutoMountFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurMountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.MountCollectedFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.MountLeftTime.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        /// <summary>
        /// Both scalars are always written, even when their has_ flags are false or their values
        /// are 0. A message built by this method therefore always carries fields 1 and 2, and the
        /// reader sets both has_ flags from them.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MOUNTCOLLECTED_FLAG instance)
        {
            stream.WriteByte(8);
            // A negative int is widened to ulong with its sign extended, so -1 becomes 2^64-1 and
            // takes ten varint bytes. Reading it back with the cast to int restores -1.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AutoMountFlag);
            
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurMountID);
            // A null list writes nothing and an empty list also writes nothing, so after a round
            // trip the reader sees an empty list either way.
            if (instance.MountCollectedFlag != null)
            {
                foreach (int i in instance.MountCollectedFlag)
                {
                    // Each element gets its own key byte 24 followed by its varint, the unpacked
                    // form that the reader's case 24 expects. The list [7, 9] gives 18 07 18 09.
                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.MountLeftTime != null)
            {
                foreach (int i in instance.MountLeftTime)
                {
                    stream.WriteByte(32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
        }
        
        /// <summary>
        /// Writes into a growable in-memory stream and copies the result out, so the array is
        /// exactly as long as the encoded message.
        /// </summary>
        public static byte[] SerializeToBytes(GC_MOUNTCOLLECTED_FLAG instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNTCOLLECTED_FLAG instance)
        {
            // The whole message is encoded first because its byte count has to be known before the
            // prefix can be written.
            byte[] buffer = SerializeToBytes(instance);
            // The length goes out as a varint, 04 for a four-byte message, followed by the message
            // itself. This is the format DeserializeLengthDelimited reads back.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    
        /// <summary>
        /// The setter always marks the field as present, even when it assigns 0, so
        /// has_AutoMountFlag tells whether a value was ever set, not whether it is non-zero.
        /// </summary>
        public int AutoMountFlag
        {
            get { return _AutoMountFlag; }
            set { _AutoMountFlag = value; _has_AutoMountFlag = true; }
        }
        /// <summary>
        /// After reading bytes made by Serialize this is true, because Serialize always writes
        /// field 1.
        /// </summary>
        public bool has_AutoMountFlag { get { return _has_AutoMountFlag; } }
        
    
        public int CurMountID
        {
            get { return _CurMountID; }
            set { _CurMountID = value; _has_CurMountID = true; }
        }
        public bool has_CurMountID { get { return _has_CurMountID; } }
        
    
        /// <summary>
        /// Only assigning through this setter sets the flag. Adding elements to the returned list,
        /// which is what deserializing does, leaves has_MountCollectedFlag as it was.
        /// </summary>
        public global::System.Collections.Generic.List<int> MountCollectedFlag
        {
            get { return _MountCollectedFlag; }
            set { _MountCollectedFlag = value; _has_MountCollectedFlag = true; }
        }
        public bool has_MountCollectedFlag { get { return _has_MountCollectedFlag; } }
        
    
        /// <summary>
        /// Same rules as MountCollectedFlag: assigning null is allowed and sets the flag, and
        /// Serialize then writes no field 4.
        /// </summary>
        public global::System.Collections.Generic.List<int> MountLeftTime
        {
            get { return _MountLeftTime; }
            set { _MountLeftTime = value; _has_MountLeftTime = true; }
        }
        public bool has_MountLeftTime { get { return _has_MountLeftTime; } }
        
    }
    
	/// <summary>
	/// Message with two scalar int fields, field 1 ObjServerID and field 2 MountID, both varints.
	/// With no repeated fields, the readers need no list setup before parsing.
	/// </summary>
	[global::System.Serializable]
    public class GC_MOUNT_DATA
    {
        public GC_MOUNT_DATA() {}
        
        /// <summary>
        /// Each flag turns true only when its property setter runs, whether from caller code or
        /// from the readers below.
        /// </summary>
        private bool _has_ObjServerID;
        private int _ObjServerID;
        private bool _has_MountID;
        private int _MountID;
        /// <summary>
        /// Reads until the stream ends, so anything after this message in the same stream would be
        /// merged into it.
        /// </summary>
        public static GC_MOUNT_DATA Deserialize(global::System.IO.Stream stream)
        {
            GC_MOUNT_DATA instance = new GC_MOUNT_DATA();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_MOUNT_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MOUNT_DATA instance = new GC_MOUNT_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_MOUNT_DATA DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MOUNT_DATA instance = new GC_MOUNT_DATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_MOUNT_DATA Deserialize(byte[] buffer)
        {
            GC_MOUNT_DATA instance = new GC_MOUNT_DATA();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields present in buffer overwrite the instance's values. Fields absent from buffer keep
        /// their previous values and flags.
        /// </summary>
        public static GC_MOUNT_DATA Deserialize(byte[] buffer, GC_MOUNT_DATA instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_MOUNT_DATA Deserialize(global::System.IO.Stream stream, GC_MOUNT_DATA instance)
        {
            // Same key dispatch as GC_MOUNTCOLLECTED_FLAG: a known single-byte key is read
            // directly, and any other key is decoded by the parser and then skipped or rejected.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 8 is field 1 as a varint and key 16 is field 2. ObjServerID 3 and
                    // MountID 7 encode as 08 03 10 07.
                    case 8:
                        instance.ObjServerID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    // A key that does not match the two single-byte keys above is decoded here
                    // from its first byte plus any further bytes the parser reads.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        // Fields other than 1 and 2, and fields 1 or 2 sent with another wire
                        // type, are skipped without changing the instance.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static GC_MOUNT_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNT_DATA instance)
        {
            // The prefix for the example above is 04. The limit is the position after the prefix
            // plus 4, and parsing must land exactly on it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        // End of stream before the limit throws, so a cut-off message is not
                        // returned half filled.
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.ObjServerID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static GC_MOUNT_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_MOUNT_DATA instance)
        {
            // With length 0 nothing is read and the instance comes back unchanged. A length
            // shorter than the encoded fields makes the final limit check throw.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.ObjServerID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        /// <summary>
        /// Always writes both fields, zero or not, in field-number order. A default instance
        /// becomes 08 00 10 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MOUNT_DATA instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjServerID);
            
            stream.WriteByte(16);
            // Negative IDs are sign-extended to ten-byte varints and come back unchanged through
            // the reader's cast to int.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
        }
        
        public static byte[] SerializeToBytes(GC_MOUNT_DATA instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The message is encoded into a byte array first so its exact length can go out as the
        /// varint prefix in front of it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNT_DATA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    
        /// <summary>
        /// Setting the value, including to 0, marks it present through has_ObjServerID.
        /// </summary>
        public int ObjServerID
        {
            get { return _ObjServerID; }
            set { _ObjServerID = value; _has_ObjServerID = true; }
        }
        public bool has_ObjServerID { get { return _has_ObjServerID; } }
        
    
        /// <summary>
        /// The readers assign through this setter, so any field 2 in the input sets has_MountID,
        /// even when its value is 0.
        /// </summary>
        public int MountID
        {
            get { return _MountID; }
            set { _MountID = value; _has_MountID = true; }
        }
        public bool has_MountID { get { return _has_MountID; } }
        
    }
    
	/// <summary>
	/// Message with one varint field, MountID as field 1. Its encoding is a single key byte 8
	/// followed by the value.
	/// </summary>
	[global::System.Serializable]
    public class CG_MOUNT_MARK
    {
        public CG_MOUNT_MARK() {}
        
        /// <summary>
        /// Only the MountID setter sets this flag, and nothing clears it.
        /// </summary>
        private bool _has_MountID;
        private int _MountID;
        /// <summary>
        /// Reads to the end of the stream. An empty stream gives MountID 0 with has_MountID still
        /// false.
        /// </summary>
        public static CG_MOUNT_MARK Deserialize(global::System.IO.Stream stream)
        {
            CG_MOUNT_MARK instance = new CG_MOUNT_MARK();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_MOUNT_MARK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_MOUNT_MARK instance = new CG_MOUNT_MARK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_MOUNT_MARK DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_MOUNT_MARK instance = new CG_MOUNT_MARK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_MOUNT_MARK Deserialize(byte[] buffer)
        {
            CG_MOUNT_MARK instance = new CG_MOUNT_MARK();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// If buffer holds no field 1, the instance keeps its MountID and has_MountID from before.
        /// </summary>
        public static CG_MOUNT_MARK Deserialize(byte[] buffer, CG_MOUNT_MARK instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The only key read directly is 8. Every other key is handed to the parser and skipped,
        /// unless its field number is 0.
        /// </summary>
        public static CG_MOUNT_MARK Deserialize(global::System.IO.Stream stream, CG_MOUNT_MARK instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // If MountID appears more than once, the last occurrence wins. Bytes 08 01
                        // 08 02 leave MountID at 2.
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        // Field number 0 never appears in valid encoded data, so this stops
                        // parsing at once.
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static CG_MOUNT_MARK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_MARK instance)
        {
            // The length is a varint, read before the limit is computed. A message with MountID 1
            // is prefixed 02 and covers the two bytes 08 01.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit leaves the stream positioned at the first byte
                // after this message, ready for the next read.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        // A stream that ends inside the declared length throws here instead of
                        // returning a partly filled instance.
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static CG_MOUNT_MARK DeserializeLength(global::System.IO.Stream stream, int length, CG_MOUNT_MARK instance)
        {
            // The caller's count sets where parsing stops. The limit is kept as a long, so
            // Position plus length does not overflow.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        /// <summary>
        /// MountID is always written, so the output is at least two bytes (08 00 for 0). Large or
        /// negative values take more varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_MOUNT_MARK instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
        }
        
        public static byte[] SerializeToBytes(CG_MOUNT_MARK instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the length prefix and then the body, so a reader that knows only the prefix
        /// format can find where this message ends.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MOUNT_MARK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    
        /// <summary>
        /// Assigning any value, 0 included, sets has_MountID to true.
        /// </summary>
        public int MountID
        {
            get { return _MountID; }
            set { _MountID = value; _has_MountID = true; }
        }
        public bool has_MountID { get { return _has_MountID; } }
        
    }
    
	/// <summary>
	/// Message with two varint fields, MountID as field 1 and Ret as field 2, read and written
	/// exactly as GC_MOUNT_DATA handles its own two fields.
	/// </summary>
	[global::System.Serializable]
    public class GC_MOUNT_MARK_RET
    {
        public GC_MOUNT_MARK_RET() {}
        
        private bool _has_MountID;
        private int _MountID;
        /// <summary>
        /// Set only through the Ret setter, which the readers call whenever key 16 is parsed.
        /// </summary>
        private bool _has_Ret;
        private int _Ret;
        /// <summary>
        /// Consumes the rest of the stream. Fields from any later message in it are merged into
        /// this instance, and repeated fields follow last-wins.
        /// </summary>
        public static GC_MOUNT_MARK_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_MOUNT_MARK_RET instance = new GC_MOUNT_MARK_RET();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_MOUNT_MARK_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MOUNT_MARK_RET instance = new GC_MOUNT_MARK_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_MOUNT_MARK_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MOUNT_MARK_RET instance = new GC_MOUNT_MARK_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_MOUNT_MARK_RET Deserialize(byte[] buffer)
        {
            GC_MOUNT_MARK_RET instance = new GC_MOUNT_MARK_RET();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reading into an existing instance keeps any field the buffer lacks. A buffer with only
        /// 10 05 changes Ret to 5 and leaves MountID as it was.
        /// </summary>
        public static GC_MOUNT_MARK_RET Deserialize(byte[] buffer, GC_MOUNT_MARK_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Same parsing loop as the other classes, with keys 8 and 16 read directly and every other
        /// key skipped or rejected.
        /// </summary>
        public static GC_MOUNT_MARK_RET Deserialize(global::System.IO.Stream stream, GC_MOUNT_MARK_RET instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The 64-bit varint is cast to int, keeping the low 32 bits. Ret 2 arrives
                        // as 10 02, and a negative Ret arrives as a ten-byte varint that the cast
                        // brings back to the same negative number.
                        instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        // Unknown fields are passed over, so input that carries extra fields still
                        // yields MountID and Ret.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static GC_MOUNT_MARK_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNT_MARK_RET instance)
        {
            // The prefix is read as a 32-bit varint and added to the current position to give the
            // stop point. The stream must support reading Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Equality is required at exit. A value whose varint crosses the declared end
                    // makes Position pass the limit, and that throws InvalidOperationException.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        public static GC_MOUNT_MARK_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_MOUNT_MARK_RET instance)
        {
            // The caller's length bounds the read. It should be the exact byte count of the
            // encoded message, or the limit check or end-of-stream check will throw.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    
                    case 8:
                        instance.MountID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Ret = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes MountID and then Ret, both always present. MountID 4 and Ret 0 encode as 08 04 10
        /// 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MOUNT_MARK_RET instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MountID);
            
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ret);
        }
        
        public static byte[] SerializeToBytes(GC_MOUNT_MARK_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The encoded bytes are built first so the varint length before them matches what follows.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MOUNT_MARK_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
    
        public int MountID
        {
            get { return _MountID; }
            set { _MountID = value; _has_MountID = true; }
        }
        public bool has_MountID { get { return _has_MountID; } }
        
    
        /// <summary>
        /// Setting Ret, to 0 or any other value, marks it present. The readers set it whenever
        /// field 2 appears in the input.
        /// </summary>
        public int Ret
        {
            get { return _Ret; }
            set { _Ret = value; _has_Ret = true; }
        }
        /// <summary>
        /// False on a new instance, and after reading input that had no field 2. Because Serialize
        /// always writes Ret, reading this class's own output always makes it true.
        /// </summary>
        public bool has_Ret { get { return _has_Ret; } }
        
    }
}
