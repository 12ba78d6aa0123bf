/*
 * Defines four message classes that convert between objects and the Protocol Buffers wire format
 * using the SilentOrbit ProtocolParser helpers. Each class reads in three modes that share one
 * key-dispatch loop: read to the end of the stream, read a varint length prefix and then that many
 * bytes, or read a byte count given by the caller. The byte-array overloads wrap the buffer in a
 * MemoryStream and use the read-to-end mode. Recognised single-byte keys set properties through
 * their setters, which also raise the matching has_ flag, and every other key is parsed and
 * skipped. Writing emits every declared field in tag order without checking those flags, and the
 * length-delimited writer serialises to a buffer first so it can write the size before the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
#region Messages

    /// <summary>
    /// Holds four values on the wire: needExp as a varint under tag 1, reward as a varint under tag
    /// 2, needReputation as a 4-byte float under tag 3, and needTakeTimes as a varint under tag 4.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_CHUANGONG_ADDMISSION
    {
        /// <summary>
        /// Builds a new instance and reads until the stream ends, so the stream must hold only this
        /// message; any bytes after it would be parsed as more fields.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION Deserialize(Stream stream)
        {
            CG_REQ_CHUANGONG_ADDMISSION instance = new CG_REQ_CHUANGONG_ADDMISSION();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body and stops exactly at its end,
        /// so several messages can follow one another in one stream.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_CHUANGONG_ADDMISSION instance = new CG_REQ_CHUANGONG_ADDMISSION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like the length-delimited form, but the caller supplies the body size instead of reading
        /// it from the stream.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION DeserializeLength(Stream stream, int length)
        {
            CG_REQ_CHUANGONG_ADDMISSION instance = new CG_REQ_CHUANGONG_ADDMISSION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one message; the MemoryStream is disposed once parsing
        /// finishes.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION Deserialize(byte[] buffer)
        {
            CG_REQ_CHUANGONG_ADDMISSION instance = new CG_REQ_CHUANGONG_ADDMISSION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance, and nothing is reset first, so fields absent from the buffer
        /// keep their earlier values and has_ flags.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION Deserialize(byte[] buffer, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The BinaryReader is used only for the float field and is never disposed; disposing it
        /// would by default also close the caller's stream.
        /// </summary>
        public static CG_REQ_CHUANGONG_ADDMISSION Deserialize(Stream stream, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            BinaryReader br = new BinaryReader(stream);
            while (true)
            {
                // In this mode the end of the stream is the normal end of the message, so -1 ends
                // the loop instead of raising an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A protobuf key byte is (field number << 3) | wire type: 8 is field 1 varint, 16
                // is field 2 varint, 29 is 3 << 3 | 5, field 3 as fixed32, and 32 is field 4
                // varint. Matching the raw byte works because these field numbers are small enough
                // for a one-byte key.
                switch (keyByte)
                {
                    case 8:
                        // A negative long is written as the 10-byte varint of its two's-complement
                        // bits, and this cast restores the sign.
                        instance.needExp = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The cast keeps only the low 32 bits. For example, -1 written by
                        // Serialize goes out as 0xFFFFFFFFFFFFFFFF in ten varint bytes and comes
                        // back here as -1.
                        instance.reward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        // Fixed32 is four little-endian bytes, which BinaryReader.ReadSingle
                        // consumes directly from the same stream.
                        instance.needReputation = br.ReadSingle();
                        continue;
                    case 32:
                        instance.needTakeTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Reached for every other key, including a known field number sent with another
                // wire type (field 1 as key 9 would be fixed64). ReadKey carries on reading if the
                // key is a multi-byte varint.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				// Field number 0 is never valid in protobuf, so it usually means the reader has
				// lost its place in the byte stream.
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                // Discards the payload according to its wire type, so unknown fields are stepped
                // over and do not stop the parse.
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }



        public static CG_REQ_CHUANGONG_ADDMISSION DeserializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The prefix is converted to an absolute end position. For example, a prefix byte 0x07
            // read at position 10 leaves Position at 11, so the limit becomes 18. The stream must
            // support Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going beyond it means the last
                // field's payload ran past the declared size.
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside the declared length, an early end of stream means the message was cut
                // short, so this throws instead of returning a partial object.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.needExp = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.reward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.needReputation = br.ReadSingle();
                        continue;
                    case 32:
                        instance.needTakeTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static CG_REQ_CHUANGONG_ADDMISSION DeserializeLength(Stream stream, int length, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            BinaryReader br = new BinaryReader(stream);
            // The limit counts from the current position. With a length of 0 the loop exits at
            // once and the instance is returned untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.needExp = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.reward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 29:
                        instance.needReputation = br.ReadSingle();
                        continue;
                    case 32:
                        instance.needTakeTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Writes all four fields in tag order every time. Fields never set go out as 0, because
        /// the has_ flags are not checked. Each key takes one byte, the float takes four, and each
        /// varint takes one to ten.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            // Used only so the float can be written as four little-endian bytes after key 29.
            BinaryWriter bw = new BinaryWriter(stream);
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.needExp);
            stream.WriteByte(16);
            // A negative int is sign-extended to 64 bits by the cast, so it costs ten varint
            // bytes; the reader's (int) cast undoes this.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.reward);
            stream.WriteByte(29);
            bw.Write(instance.needReputation);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.needTakeTimes);
        }
        
        /// <summary>
        /// Serialises into a fresh MemoryStream and returns a copy of its contents; the
        /// length-delimited writer depends on this to learn the body size.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The size must come before the body but is known only after serialising, hence the
        /// buffer. For example, a 14-byte body gets a one-byte prefix of 0x0E.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_ADDMISSION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
   
        #region Implementation of needExp

        /// <summary>
        /// Field tag:1
        /// Field Type:int64
        /// </summary>
        
        private bool m_isHave_needExp = false;
        /// <summary>
        /// Becomes true the first time the setter runs, whether the caller sets it or a parse sets
        /// it; nothing clears it afterwards.
        /// </summary>
        public bool has_needExp
        {
            get{ return m_isHave_needExp;}
        }

        // fps_field is 1
        // validate_rule rule {required = true}
        private long m_needExp;
        /// <summary>
        /// The setter marks the field present even when the value is 0, so has_needExp tells an
        /// explicit zero apart from a never-set default.
        /// </summary>
        public long needExp
        {
            get{ return m_needExp;}
            set{
                m_needExp = value;
                m_isHave_needExp = true;
            }
        }
       

        
        #endregion
           

        
        #region Implementation of reward

        /// <summary>
        /// Field tag:2
        /// Field Type:int32
        /// </summary>
        
        private bool m_isHave_reward = false;
        /// <summary>
        /// Set only through the reward setter, including during parsing; it stays true once raised.
        /// </summary>
        public bool has_reward
        {
            get{ return m_isHave_reward;}
        }

        // fps_field is 2
        // validate_rule rule {required = true}
        private int m_reward;
        /// <summary>
        /// Stored as int; Serialize widens it to ulong, so negative values take the ten-byte varint
        /// form.
        /// </summary>
        public int reward
        {
            get{ return m_reward;}
            set{
                m_reward = value;
                m_isHave_reward = true;
            }
        }
       

        
        #endregion
           

        
        #region Implementation of needReputation

        /// <summary>
        /// Field tag:3
        /// Field Type:float
        /// </summary>
        
        private bool m_isHave_needReputation = false;
        /// <summary>
        /// True once a float has been assigned, whether or not it was read from key 29.
        /// </summary>
        public bool has_needReputation
        {
            get{ return m_isHave_needReputation;}
        }

        // fps_field is 3
        // validate_rule rule {required = true}
        private float m_needReputation;
        /// <summary>
        /// Read and written as a raw 4-byte IEEE float rather than a varint, which is why this
        /// class needs a BinaryReader and a BinaryWriter.
        /// </summary>
        public float needReputation
        {
            get{ return m_needReputation;}
            set{
                m_needReputation = value;
                m_isHave_needReputation = true;
            }
        }
       

        
        #endregion
           

        
        #region Implementation of needTakeTimes

        /// <summary>
        /// Field tag:4
        /// Field Type:int32
        /// </summary>
        
        private bool m_isHave_needTakeTimes = false;
        /// <summary>
        /// Raised by the needTakeTimes setter and never reset.
        /// </summary>
        public bool has_needTakeTimes
        {
            get{ return m_isHave_needTakeTimes;}
        }

        // fps_field is 4
        // validate_rule rule {required = true}
        private int m_needTakeTimes;
        /// <summary>
        /// Tag 4 varint. Like reward, it is truncated back to 32 bits when read.
        /// </summary>
        public int needTakeTimes
        {
            get{ return m_needTakeTimes;}
            set{
                m_needTakeTimes = value;
                m_isHave_needTakeTimes = true;
            }
        }
       

        
        #endregion
           
    }

    /// <summary>
    /// Declares no fields: parsing consumes and skips whatever keys arrive, and writing produces no
    /// bytes.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_CHUANGONG_CANCELMISSION
    {
        public static CG_REQ_CHUANGONG_CANCELMISSION Deserialize(Stream stream)
        {
            CG_REQ_CHUANGONG_CANCELMISSION instance = new CG_REQ_CHUANGONG_CANCELMISSION();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_CANCELMISSION DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_CHUANGONG_CANCELMISSION instance = new CG_REQ_CHUANGONG_CANCELMISSION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_CANCELMISSION DeserializeLength(Stream stream, int length)
        {
            CG_REQ_CHUANGONG_CANCELMISSION instance = new CG_REQ_CHUANGONG_CANCELMISSION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_CANCELMISSION Deserialize(byte[] buffer)
        {
            CG_REQ_CHUANGONG_CANCELMISSION instance = new CG_REQ_CHUANGONG_CANCELMISSION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_CANCELMISSION Deserialize(byte[] buffer, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Every key goes straight to ReadKey and SkipKey, so the instance comes back unchanged.
        /// The stream is still consumed to its end, and a field 0 key is still rejected.
        /// </summary>
        public static CG_REQ_CHUANGONG_CANCELMISSION Deserialize(Stream stream, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }



        /// <summary>
        /// A prefix of 0 puts the limit at the current position, so the loop ends before reading
        /// any key.
        /// </summary>
        public static CG_REQ_CHUANGONG_CANCELMISSION DeserializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static CG_REQ_CHUANGONG_CANCELMISSION DeserializeLength(Stream stream, int length, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array for this type.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
        }
        
        public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The buffer is always empty here, so this writes only the single varint byte 0 as the
        /// length prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_CANCELMISSION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
   
    }

    /// <summary>
    /// Holds ownerGuid as an unsigned varint under tag 1 and needRec as a varint under tag 2.
    /// Neither is fixed-width, so no BinaryReader or BinaryWriter is needed.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_CHUANGONG_TAKEMISSION
    {
        public static CG_REQ_CHUANGONG_TAKEMISSION Deserialize(Stream stream)
        {
            CG_REQ_CHUANGONG_TAKEMISSION instance = new CG_REQ_CHUANGONG_TAKEMISSION();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_TAKEMISSION DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_CHUANGONG_TAKEMISSION instance = new CG_REQ_CHUANGONG_TAKEMISSION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_TAKEMISSION DeserializeLength(Stream stream, int length)
        {
            CG_REQ_CHUANGONG_TAKEMISSION instance = new CG_REQ_CHUANGONG_TAKEMISSION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_TAKEMISSION Deserialize(byte[] buffer)
        {
            CG_REQ_CHUANGONG_TAKEMISSION instance = new CG_REQ_CHUANGONG_TAKEMISSION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_TAKEMISSION Deserialize(byte[] buffer, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Same loop as the read-to-end parser above, but matching only keys 8 and 16; stream end
        /// is the normal finish.
        /// </summary>
        public static CG_REQ_CHUANGONG_TAKEMISSION Deserialize(Stream stream, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // The value is already unsigned, so the full 64-bit range is kept without
                        // a cast.
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Only the low 32 bits are kept, matching the sign extension applied when
                        // needRec is written.
                        instance.needRec = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }



        /// <summary>
        /// Reads a varint byte count, then parses keys 8 and 16 until exactly that many bytes have
        /// been consumed.
        /// </summary>
        public static CG_REQ_CHUANGONG_TAKEMISSION DeserializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.needRec = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// Stops at Position plus the given length; overrunning it throws and an early stream end
        /// throws EndOfStreamException.
        /// </summary>
        public static CG_REQ_CHUANGONG_TAKEMISSION DeserializeLength(Stream stream, int length, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.needRec = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Both fields are always written, even when unset (as 0). ownerGuid takes one to ten
        /// varint bytes depending on its magnitude.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.ownerGuid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.needRec);
        }
        
        public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_TAKEMISSION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
   
        #region Implementation of ownerGuid

        /// <summary>
        /// Field tag:1
        /// Field Type:uint64
        /// </summary>
        
        private bool m_isHave_ownerGuid = false;
        /// <summary>
        /// True after ownerGuid has been assigned by the caller or by any parse that met key 8.
        /// </summary>
        public bool has_ownerGuid
        {
            get{ return m_isHave_ownerGuid;}
        }

        // fps_field is 1
        // validate_rule rule {required = true}
        private ulong m_ownerGuid;
        /// <summary>
        /// Unsigned 64-bit value carried as a plain varint, with no zigzag or sign handling.
        /// </summary>
        public ulong ownerGuid
        {
            get{ return m_ownerGuid;}
            set{
                m_ownerGuid = value;
                m_isHave_ownerGuid = true;
            }
        }
       

        
        #endregion
           

        
        #region Implementation of needRec

        /// <summary>
        /// Field tag:2
        /// Field Type:int32
        /// </summary>
        
        private bool m_isHave_needRec = false;
        /// <summary>
        /// Raised by the needRec setter and never cleared.
        /// </summary>
        public bool has_needRec
        {
            get{ return m_isHave_needRec;}
        }

        // fps_field is 2
        // validate_rule rule {required = true}
        private int m_needRec;
        /// <summary>
        /// Negative values survive a round trip through the ulong cast on write and the int cast on
        /// read.
        /// </summary>
        public int needRec
        {
            get{ return m_needRec;}
            set{
                m_needRec = value;
                m_isHave_needRec = true;
            }
        }
       

        
        #endregion
           
    }

    /// <summary>
    /// Holds only ownerGuid, an unsigned varint under tag 1; every other key is skipped on read.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_CHUANGONG_COMMITMISSION
    {
        public static CG_REQ_CHUANGONG_COMMITMISSION Deserialize(Stream stream)
        {
            CG_REQ_CHUANGONG_COMMITMISSION instance = new CG_REQ_CHUANGONG_COMMITMISSION();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_CHUANGONG_COMMITMISSION instance = new CG_REQ_CHUANGONG_COMMITMISSION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_COMMITMISSION DeserializeLength(Stream stream, int length)
        {
            CG_REQ_CHUANGONG_COMMITMISSION instance = new CG_REQ_CHUANGONG_COMMITMISSION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer)
        {
            CG_REQ_CHUANGONG_COMMITMISSION instance = new CG_REQ_CHUANGONG_COMMITMISSION();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_CHUANGONG_COMMITMISSION Deserialize(byte[] buffer, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream; key 8 sets ownerGuid and everything else is skipped.
        /// </summary>
        public static CG_REQ_CHUANGONG_COMMITMISSION Deserialize(Stream stream, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }



        /// <summary>
        /// A key-8 payload that runs past the prefixed length throws InvalidOperationException
        /// rather than being accepted.
        /// </summary>
        public static CG_REQ_CHUANGONG_COMMITMISSION DeserializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        /// <summary>
        /// The caller-supplied length bounds the parse; a length of 0 returns the instance without
        /// reading.
        /// </summary>
        public static CG_REQ_CHUANGONG_COMMITMISSION DeserializeLength(Stream stream, int length, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.ownerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        /// <summary>
        /// Always writes key 8 followed by the varint, so the body is two to eleven bytes long.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.ownerGuid);
        }
        
        public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is never empty for this type, so the prefix is always at least 2.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_COMMITMISSION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
   
        #region Implementation of ownerGuid

        /// <summary>
        /// Field tag:1
        /// Field Type:uint64
        /// </summary>
        
        private bool m_isHave_ownerGuid = false;
        /// <summary>
        /// True only after ownerGuid has been assigned; a parse that never saw key 8 leaves it
        /// false on a new instance.
        /// </summary>
        public bool has_ownerGuid
        {
            get{ return m_isHave_ownerGuid;}
        }

        // fps_field is 1
        // validate_rule rule {required = true}
        private ulong m_ownerGuid;
        /// <summary>
        /// Assigning here is the only way to raise has_ownerGuid.
        /// </summary>
        public ulong ownerGuid
        {
            get{ return m_ownerGuid;}
            set{
                m_ownerGuid = value;
                m_isHave_ownerGuid = true;
            }
        }
       

        
        #endregion
           
    }
	#endregion
	
}
