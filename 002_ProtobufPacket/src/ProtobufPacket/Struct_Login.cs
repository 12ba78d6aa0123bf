/*
 * Holds three protobuf message classes that turn objects into wire bytes and back through the
 * SilentOrbit ProtocolParser helpers. Each class pairs private value fields with presence flags
 * that its property setters raise, so a deserializer that assigns a field also marks it present.
 * The plain stream reader runs to end of stream; the length-delimited reader first reads a varint
 * byte count; DeserializeLength takes the count from the caller. The byte[] and single-argument
 * overloads create or wrap their inputs and then hand off to those loops, and SerializeToBytes and
 * SerializeLengthDelimited build on Serialize.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Message with three varint fields: pushtype is field 1, optiontype is field 2 and releastype
    /// is field 3. These match key bytes 8, 16 and 24 in the read and write methods.
    /// </summary>
    [System.Serializable]
    public class GC_REMIND_SET_OR_INPUT_SECPASSWORD
    {
        /// <summary>
        /// Presence flag for pushtype; only the pushtype setter sets it, and nothing in the class
        /// clears it again, so the same is true of the other m_isHave_ flags.
        /// </summary>
        private bool m_isHave_pushtype;
        private int m_pushtype;
        private bool m_isHave_optiontype;
        private int m_optiontype;
        private bool m_isHave_releastype;
        private int m_releastype;
        /// <summary>
        /// Leaves every value at zero and every presence flag false, which is the state a message
        /// read from an empty stream keeps.
        /// </summary>
        public GC_REMIND_SET_OR_INPUT_SECPASSWORD()
        {
        }

        /// <summary>
        /// Reads from the stream's current position until ReadByte reports end of stream, so the
        /// stream must hold this one message with nothing after it.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD Deserialize(System.IO.Stream stream)
        {
            GC_REMIND_SET_OR_INPUT_SECPASSWORD instance = new GC_REMIND_SET_OR_INPUT_SECPASSWORD();
            Deserialize(stream,instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count ahead of the body and stops at that boundary, so several
        /// messages can be read one after another from a single stream.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_REMIND_SET_OR_INPUT_SECPASSWORD instance = new GC_REMIND_SET_OR_INPUT_SECPASSWORD();
            DeserializeLengthDelimited(stream,instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, for framing where the count is stored outside the
        /// message bytes.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_REMIND_SET_OR_INPUT_SECPASSWORD instance = new GC_REMIND_SET_OR_INPUT_SECPASSWORD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream spans the whole array, so the array must hold one message with no
        /// length prefix; the stream is disposed whether the inner call returns or throws.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD Deserialize(byte[] buffer)
        {
            GC_REMIND_SET_OR_INPUT_SECPASSWORD instance = new GC_REMIND_SET_OR_INPUT_SECPASSWORD();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance; fields missing from the buffer keep their earlier
        /// values and presence flags, so a reused instance can mix old and new data.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD Deserialize(byte[] buffer, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each field's first byte is checked against single-byte keys. A protobuf key is field
        /// number &lt;&lt; 3 | wire type, so 8 is field 1 varint (1&lt;&lt;3|0), 16 is field 2 and
        /// 24 is field 3.
        /// </summary>
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD Deserialize(System.IO.Stream stream, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            while (true)
            {
                // ReadByte returns -1 at end of stream; here, between fields, that ends the
                // message normally.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A field that appears twice is assigned twice, so the last value wins, and fields
                // may arrive in any order.
                switch (keyByte)
                {
                    case 8:
                        
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. A value written from -1 as 0xFFFFFFFFFFFFFFFF therefore comes back
                        // as -1.
                        instance.pushtype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                // Any other byte is treated as the start of a key. ReadKey decodes it, together
                // with the bytes that follow, into a field number and wire type so the value can
                // be skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                // No valid protobuf key has field number 0, so a zero means the stream is not
                // positioned at a key.
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Skips the value according to its wire type, so a field this class does not know
                // is passed over instead of failing the read.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD DeserializeLengthDelimited(System.IO.Stream stream, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            // The prefix is a varint; adding the position after reading it turns the byte count
            // into an absolute end offset. For example, a prefix of 6 read from offset 0 leaves
            // Position at 1, giving a limit of 7. The stream must report Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message. Going past it means a value ran
                // beyond the declared length, which throws InvalidOperationException. A prefix of
                // 0 ends the loop before any field byte is read.
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Inside a declared length, end of stream means the data is cut short, so this
                // overload throws where the unbounded one stops.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    // Same key bytes and handling as the unbounded loop; only the stopping rule
                    // differs.
                    case 8:
                        
                        instance.pushtype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static GC_REMIND_SET_OR_INPUT_SECPASSWORD DeserializeLength(System.IO.Stream stream, int length, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            // The end offset comes from the caller's length. A length of 0 returns at once with
            // nothing read. A negative length puts the limit behind the position, so the first
            // check throws InvalidOperationException.
            long limit = stream.Position + length;
            while (true){
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                // End of stream before the limit throws, as in the length-delimited reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.pushtype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Writes all three fields whatever their presence flags say, so an unset field goes out as
        /// 0. Casting a negative int to ulong sign-extends it: -1 becomes 0xFFFFFFFFFFFFFFFF and
        /// takes ten varint bytes, and the int cast on read restores -1.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pushtype);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.releastype);
        }

        /// <summary>
        /// Serializes into a growable MemoryStream and copies the result out with ToArray, which
        /// returns only the bytes written, not the spare buffer capacity.
        /// </summary>
        public static byte[] SerializeToBytes(GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message goes to an array first because its byte count has to be written before the
        /// body. The count is a varint, matching what DeserializeLengthDelimited reads: a 6-byte
        /// body reaches the stream as 7 bytes, one prefix byte and then the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_REMIND_SET_OR_INPUT_SECPASSWORD instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True once pushtype has been assigned, either directly or by a deserializer that met
        /// field 1. A value of 0 with this flag false means the field was never set.
        /// </summary>
        public bool has_pushtype { 
            get{return m_isHave_pushtype;} 
        }
        
        public int pushtype 
        { 
            get{return m_pushtype;} 
            // Assigning any value, 0 included, marks the field present.
            set{ m_pushtype = value; m_isHave_pushtype = true;}
        }
        
        public bool has_optiontype { 
            get{return m_isHave_optiontype;} 
        }
        
        public int optiontype 
        { 
            get{return m_optiontype;} 
            set{ m_optiontype = value; m_isHave_optiontype = true;}
        }
        
        public bool has_releastype { 
            get{return m_isHave_releastype;} 
        }
        
        public int releastype 
        { 
            get{return m_releastype;} 
            set{ m_releastype = value; m_isHave_releastype = true;}
        }
        

    }
    /// <summary>
    /// Message with optiontype, releastype and PlayerGuid as varint fields 1 to 3 and Password as
    /// field 4, a length-delimited string. Its field numbers differ from those in
    /// GC_REMIND_SET_OR_INPUT_SECPASSWORD for the same property names, so the two classes' bytes
    /// are not interchangeable.
    /// </summary>
    [System.Serializable]
    public class CG_SECPASSWORD_RELEASELOCK
    {
        private bool m_isHave_optiontype;
        private int m_optiontype;
        private bool m_isHave_releastype;
        private int m_releastype;
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        private bool m_isHave_Password;
        /// <summary>
        /// Stays null until set or read from the stream; Serialize refuses a null value.
        /// </summary>
        private string m_Password;
        public CG_SECPASSWORD_RELEASELOCK()
        {
        }

        public static CG_SECPASSWORD_RELEASELOCK Deserialize(System.IO.Stream stream)
        {
            CG_SECPASSWORD_RELEASELOCK instance = new CG_SECPASSWORD_RELEASELOCK();
            Deserialize(stream,instance);
            return instance;
        }

        public static CG_SECPASSWORD_RELEASELOCK DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_SECPASSWORD_RELEASELOCK instance = new CG_SECPASSWORD_RELEASELOCK();
            DeserializeLengthDelimited(stream,instance);
            return instance;
        }

        public static CG_SECPASSWORD_RELEASELOCK DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_SECPASSWORD_RELEASELOCK instance = new CG_SECPASSWORD_RELEASELOCK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SECPASSWORD_RELEASELOCK Deserialize(byte[] buffer)
        {
            CG_SECPASSWORD_RELEASELOCK instance = new CG_SECPASSWORD_RELEASELOCK();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_SECPASSWORD_RELEASELOCK Deserialize(byte[] buffer, CG_SECPASSWORD_RELEASELOCK instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Same loop as the first message, with key 34 added: 4&lt;&lt;3 | 2, which is field 4 with
        /// wire type 2, length-delimited.
        /// </summary>
        public static CG_SECPASSWORD_RELEASELOCK Deserialize(System.IO.Stream stream, CG_SECPASSWORD_RELEASELOCK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        // PlayerGuid is an unsigned 64-bit field, so the varint is assigned with
                        // no cast and keeps all 64 bits.
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 34:
                        
                        // ReadString reads a varint byte length, then that many bytes, which it
                        // decodes as UTF-8.
                        instance.Password = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static CG_SECPASSWORD_RELEASELOCK DeserializeLengthDelimited(System.IO.Stream stream, CG_SECPASSWORD_RELEASELOCK instance)
        {
            // Limit arithmetic and overrun checks are the same as in the first message's
            // length-delimited reader.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 34:
                        
                        // A string length that points past the declared limit makes the position
                        // overshoot, and the next limit check throws.
                        instance.Password = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static CG_SECPASSWORD_RELEASELOCK DeserializeLength(System.IO.Stream stream, int length, CG_SECPASSWORD_RELEASELOCK instance)
        {
            // Caller-supplied length; 0 and negative values behave as in the first message.
            long limit = stream.Position + length;
            while (true){
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.optiontype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.releastype = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 24:
                        
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 34:
                        
                        instance.Password = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 4 in order. The null check runs after the three varint fields are
        /// already on the stream, so when it throws, a stream passed in directly already holds
        /// those bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SECPASSWORD_RELEASELOCK instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.optiontype);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.releastype);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            if(instance.Password == null)
                throw new System.ArgumentNullException("Password", "Required by proto specification.");
            stream.WriteByte(34);
            // Password is encoded as UTF-8 and written by WriteBytes as a length-prefixed block:
            // for "abc" that is key 34, length 3, then the three bytes. The length counts bytes,
            // so a non-ASCII character adds more than one.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Password));
        }

        public static byte[] SerializeToBytes(CG_SECPASSWORD_RELEASELOCK instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Because the body is built in a separate MemoryStream first, a null Password throws
        /// before anything reaches the target stream.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SECPASSWORD_RELEASELOCK instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_optiontype { 
            get{return m_isHave_optiontype;} 
        }
        
        public int optiontype 
        { 
            get{return m_optiontype;} 
            set{ m_optiontype = value; m_isHave_optiontype = true;}
        }
        
        public bool has_releastype { 
            get{return m_isHave_releastype;} 
        }
        
        public int releastype 
        { 
            get{return m_releastype;} 
            set{ m_releastype = value; m_isHave_releastype = true;}
        }
        
        /// <summary>
        /// Set by the PlayerGuid setter, so a guid read as 0 still reports present.
        /// </summary>
        public bool has_PlayerGuid { 
            get{return m_isHave_PlayerGuid;} 
        }
        
        public ulong PlayerGuid 
        { 
            get{return m_PlayerGuid;} 
            set{ m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
        }
        
        /// <summary>
        /// The setter raises this flag even when assigned null, so has_Password can be true while
        /// Password is null.
        /// </summary>
        public bool has_Password { 
            get{return m_isHave_Password;} 
        }
        
        public string Password 
        { 
            get{return m_Password;} 
            set{ m_Password = value; m_isHave_Password = true;}
        }
    }
    /// <summary>
    /// Message with param as varint field 1 and PlayerGuid as varint field 2. It has no string
    /// field, so its Serialize has no null check to fail.
    /// </summary>
    [System.Serializable]
    public class CG_CANCEL_SECPASSWORD
    {
        private bool m_isHave_param;
        private int m_param;
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        public CG_CANCEL_SECPASSWORD()
        {
        }

        public static CG_CANCEL_SECPASSWORD Deserialize(System.IO.Stream stream)
        {
            CG_CANCEL_SECPASSWORD instance = new CG_CANCEL_SECPASSWORD();
            Deserialize(stream,instance);
            return instance;
        }

        public static CG_CANCEL_SECPASSWORD DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_CANCEL_SECPASSWORD instance = new CG_CANCEL_SECPASSWORD();
            DeserializeLengthDelimited(stream,instance);
            return instance;
        }

        public static CG_CANCEL_SECPASSWORD DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_CANCEL_SECPASSWORD instance = new CG_CANCEL_SECPASSWORD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CANCEL_SECPASSWORD Deserialize(byte[] buffer)
        {
            CG_CANCEL_SECPASSWORD instance = new CG_CANCEL_SECPASSWORD();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CANCEL_SECPASSWORD Deserialize(byte[] buffer, CG_CANCEL_SECPASSWORD instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Only keys 8 and 16 are recognised here; for example, key 24 or 34 from a longer message
        /// is skipped as unknown.
        /// </summary>
        public static CG_CANCEL_SECPASSWORD Deserialize(System.IO.Stream stream, CG_CANCEL_SECPASSWORD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        
                        // Same 64-bit read and int cast as the other int fields, so negative
                        // values written by Serialize come back intact.
                        instance.param = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static CG_CANCEL_SECPASSWORD DeserializeLengthDelimited(System.IO.Stream stream, CG_CANCEL_SECPASSWORD instance)
        {
            // Same end-offset rule as the other length-delimited readers.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.param = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static CG_CANCEL_SECPASSWORD DeserializeLength(System.IO.Stream stream, int length, CG_CANCEL_SECPASSWORD instance)
        {
            // Same caller-supplied limit rule as the other DeserializeLength overloads.
            long limit = stream.Position + length;
            while (true){
                if(stream.Position >= limit)
                {	
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        
                        instance.param = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                    case 16:
                        
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        
                        continue;
                }
                
               
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Both fields are written whatever their presence flags say; PlayerGuid goes out as a full
        /// 64-bit varint with no cast.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_CANCEL_SECPASSWORD instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.param);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
        }

        public static byte[] SerializeToBytes(CG_CANCEL_SECPASSWORD instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length and then the body built by SerializeToBytes, the framing
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CANCEL_SECPASSWORD instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_param { 
            get{return m_isHave_param;} 
        }
        
        /// <summary>
        /// The first message's pushtype notes on the 64-bit varint and int cast apply to this field
        /// as well.
        /// </summary>
        public int param 
        { 
            get{return m_param;} 
            set{ m_param = value; m_isHave_param = true;}
        }
        
        public bool has_PlayerGuid { 
            get{return m_isHave_PlayerGuid;} 
        }
        
        /// <summary>
        /// Assigning the guid sets has_PlayerGuid, whether by code or by a deserializer that met
        /// field 2.
        /// </summary>
        public ulong PlayerGuid 
        { 
            get{return m_PlayerGuid;} 
            set{ m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
        }
        

    }
}
