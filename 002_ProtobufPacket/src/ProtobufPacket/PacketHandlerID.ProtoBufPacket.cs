/*
 * Defines chat room messages that encode to and decode from the Protocol Buffers binary format
 * through the SilentOrbit ProtocolParser helpers. Every class follows one pattern. Convenience
 * overloads create an instance, or wrap a byte array in a MemoryStream, and pass the work to one
 * of three stream readers. The readers differ only in where they stop: at end of stream, after a
 * varint length prefix, or after a byte count the caller gives. Readers switch on the first key
 * byte, store known fields through property setters that also raise a presence flag, and skip
 * unknown fields, while writers emit every field whatever its flag says.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;
    
  
    /// <summary>
    /// Carries one varint field, number 1, stored as roomId. The class only holds data, and its
    /// static methods do all the encoding and decoding.
    /// </summary>
    [global::System.Serializable]
    public class GC_CHATROOM_RET_DESTROY
    {
        /// <summary>
        /// Presence flag for roomId. Only the roomId setter sets it and nothing clears it, so it
        /// stays true when a reused instance is read again, even if the new data lacks field 1.
        /// </summary>
        private bool   m_isHave_roomId;
        private int          m_roomId;
    
        public GC_CHATROOM_RET_DESTROY() 
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly one message with nothing
        /// after it. Any trailing bytes would be parsed as more fields of this message.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY Deserialize(global::System.IO.Stream stream)
        {
          GC_CHATROOM_RET_DESTROY instance = new GC_CHATROOM_RET_DESTROY();
          GC_CHATROOM_RET_DESTROY.Deserialize(stream, instance);
          return instance;
        }
        
        /// <summary>
        /// Expects a varint length before the body and stops after that many bytes, which lets
        /// several messages sit back to back in one stream.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY DeserializeLengthDelimited(Stream stream)
        {
          GC_CHATROOM_RET_DESTROY instance = new GC_CHATROOM_RET_DESTROY();
          GC_CHATROOM_RET_DESTROY.DeserializeLengthDelimited(stream, instance);
          return instance;
        }
    
        /// <summary>
        /// Works like the length-delimited reader, but the byte count comes from the caller instead
        /// of from the stream.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY DeserializeLength(Stream stream, int length)
        {
            GC_CHATROOM_RET_DESTROY instance = new GC_CHATROOM_RET_DESTROY();
          GC_CHATROOM_RET_DESTROY.DeserializeLength(stream, length, instance);
          return instance;
        }
        
        /// <summary>
        /// The MemoryStream is disposed as soon as parsing ends, and the returned instance keeps no
        /// reference to it or to the buffer.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY Deserialize(byte[] buffer)
        {
          GC_CHATROOM_RET_DESTROY instance = new GC_CHATROOM_RET_DESTROY();
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_RET_DESTROY.Deserialize(ms, instance);
          return instance;
        }
        
        /// <summary>
        /// Fills an instance the caller supplies, so fields absent from the buffer keep whatever
        /// values and presence flags the instance already had.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY Deserialize(byte[] buffer, GC_CHATROOM_RET_DESTROY instance)
        {
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_RET_DESTROY.Deserialize(ms, instance);
          return instance;
        }
        
        /// <summary>
        /// Core reader for an unframed message. Each pass reads one key byte, and a -1 from
        /// ReadByte between fields is the normal end of input.
        /// </summary>
        public static GC_CHATROOM_RET_DESTROY Deserialize(Stream stream, GC_CHATROOM_RET_DESTROY instance)
        {
          while (true)
          {
            int num = stream.ReadByte();
            if (num == -1)
              break;
            switch (num)
            {
                // Byte 8 is field 1 with wire type 0 (varint), because a key is the field number
                // shifted left three bits plus the wire type. The 64-bit varint is cast to int,
                // keeping the low 32 bits, so bytes 08 2A set roomId to 42. If field 1 repeats,
                // the last value wins.
                case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
              default:
                // Any other byte starts a key that may span more bytes, and ReadKey decodes it. A
                // field 1 arriving with a non-varint wire type also lands here and is skipped
                // rather than stored.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field1 = key.Field;
                  // Field number 0 is never valid in Protocol Buffers, so it points to corrupt or
                  // misaligned input rather than to an unknown field.
                  if (field1 == 0U)
                      throw new Exception("Invalid field id: 0, something went wrong in the stream");
                  // Unknown fields are skipped by their wire type, so input carrying extra field
                  // numbers still parses.
                  ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
          return instance;
        }
    
        public static GC_CHATROOM_RET_DESTROY DeserializeLengthDelimited(Stream stream, GC_CHATROOM_RET_DESTROY instance)
        {
          // The prefix is read first, so the end is measured from just after it. A prefix byte 02
          // read at position 0 leaves Position at 1 and the limit at 3. The stream must support
          // Position.
          long num1 = (long) ProtocolParser.ReadUInt32(stream);
          long num2 = num1 + stream.Position;
          while (true)
          {
            if (stream.Position < num2)
            {
              int num3 = stream.ReadByte();
              // If the data runs out before the limit, the prefix promised more bytes than exist,
              // and this is reported as EndOfStreamException rather than returning a partial
              // message.
              if (num3 != -1)
              {
                switch (num3)
                {
                    case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num3, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                      ProtocolParser.SkipKey(stream, key);
                                      continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          // A field whose value crosses the limit leaves Position past it, and this check turns
          // that overrun into an exception instead of a misaligned stream.
          if (stream.Position != num2)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        public static GC_CHATROOM_RET_DESTROY DeserializeLength(Stream stream, int length, GC_CHATROOM_RET_DESTROY instance)
        {
          // The limit is fixed before any reading. A length of 0 returns the instance untouched,
          // and a negative length leaves Position beyond the limit, so the final check throws.
          long num1 = stream.Position + (long)length;
          while (true)
          {
            // The limit is tested before each key, so a message that ends exactly at the limit
            // exits the loop without error.
            if (stream.Position < num1)
            {
              int num2 = stream.ReadByte();
              if (num2 != -1)
              {
                switch (num2)
                {
                    case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num1)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Writes field 1 even when has_roomId is false, so an unset message encodes as 08 00. A
        /// negative roomId is sign-extended by the ulong cast and takes ten varint bytes, and the
        /// int cast in the readers turns it back into the original value.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHATROOM_RET_DESTROY instance)
        {
              stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
        }

        /// <summary>
        /// Serializes into a growing MemoryStream and copies it out, so roomId 300 gives the bytes
        /// 08 AC 02.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CHATROOM_RET_DESTROY instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CHATROOM_RET_DESTROY.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in full first because its length must come before it. For roomId 300
        /// this writes 03 08 AC 02, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_RET_DESTROY instance)
        {
            byte[] data = GC_CHATROOM_RET_DESTROY.SerializeToBytes(instance);
          ProtocolParser.WriteUInt32(stream, (uint) data.Length);
          stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Tells whether roomId was ever assigned, by code or by a reader. Serialize ignores it and
        /// always writes the field.
        /// </summary>
        public bool has_roomId {
            get { return m_isHave_roomId; }
        }

        /// <summary>
        /// The setter is the only place the presence flag is raised, which is why every reader
        /// assigns through the property rather than the field.
        /// </summary>
        public int roomId
        {
            get { return m_roomId; }
            set { m_roomId = value; m_isHave_roomId = true; }
        }
    };
  

    /// <summary>
    /// Has no fields at all, so its meaning comes from its type alone, and every field found in
    /// input is skipped.
    /// </summary>
    [global::System.Serializable]
    public class CG_CHATROOM_REQ_LEAVE
    {
    
        public CG_CHATROOM_REQ_LEAVE() 
        {
        }
        
        public static CG_CHATROOM_REQ_LEAVE Deserialize(global::System.IO.Stream stream)
        {
          CG_CHATROOM_REQ_LEAVE instance = new CG_CHATROOM_REQ_LEAVE();
          CG_CHATROOM_REQ_LEAVE.Deserialize(stream, instance);
          return instance;
        }
        
        public static CG_CHATROOM_REQ_LEAVE DeserializeLengthDelimited(Stream stream)
        {
          CG_CHATROOM_REQ_LEAVE instance = new CG_CHATROOM_REQ_LEAVE();
          CG_CHATROOM_REQ_LEAVE.DeserializeLengthDelimited(stream, instance);
          return instance;
        }
    
        public static CG_CHATROOM_REQ_LEAVE DeserializeLength(Stream stream, int length)
        {
            CG_CHATROOM_REQ_LEAVE instance = new CG_CHATROOM_REQ_LEAVE();
          CG_CHATROOM_REQ_LEAVE.DeserializeLength(stream, length, instance);
          return instance;
        }
        
        public static CG_CHATROOM_REQ_LEAVE Deserialize(byte[] buffer)
        {
          CG_CHATROOM_REQ_LEAVE instance = new CG_CHATROOM_REQ_LEAVE();
          using (var ms = new MemoryStream(buffer))
            CG_CHATROOM_REQ_LEAVE.Deserialize(ms, instance);
          return instance;
        }
        
        public static CG_CHATROOM_REQ_LEAVE Deserialize(byte[] buffer, CG_CHATROOM_REQ_LEAVE instance)
        {
          using (var ms = new MemoryStream(buffer))
            CG_CHATROOM_REQ_LEAVE.Deserialize(ms, instance);
          return instance;
        }
        
        /// <summary>
        /// With no known fields, every key goes to the default branch. Input made only of valid
        /// keys still yields an empty instance, and an empty stream returns at once.
        /// </summary>
        public static CG_CHATROOM_REQ_LEAVE Deserialize(Stream stream, CG_CHATROOM_REQ_LEAVE instance)
        {
          while (true)
          {
            int num = stream.ReadByte();
            if (num == -1)
              break;
            switch (num)
            {
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field1 = key.Field;
                  if (field1 == 0U)
                      throw new Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
          return instance;
        }
    
        public static CG_CHATROOM_REQ_LEAVE DeserializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_LEAVE instance)
        {
          // A prefix of 0, which is what SerializeLengthDelimited writes for this class, ends the
          // read right after the prefix byte.
          long num1 = (long) ProtocolParser.ReadUInt32(stream);
          long num2 = num1 + stream.Position;
          while (true)
          {
            if (stream.Position < num2)
            {
              int num3 = stream.ReadByte();
              if (num3 != -1)
              {
                switch (num3)
                {
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num3, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                      ProtocolParser.SkipKey(stream, key);
                                      continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num2)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// For this message, any nonzero length can only cover keys that get skipped.
        /// </summary>
        public static CG_CHATROOM_REQ_LEAVE DeserializeLength(Stream stream, int length, CG_CHATROOM_REQ_LEAVE instance)
        {
          long num1 = stream.Position + (long)length;
          while (true)
          {
            if (stream.Position < num1)
            {
              int num2 = stream.ReadByte();
              if (num2 != -1)
              {
                switch (num2)
                {
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num1)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Writes nothing, so the encoded body is zero bytes long.
        /// </summary>
        public static void Serialize(Stream stream, CG_CHATROOM_REQ_LEAVE instance)
        {
        }

        /// <summary>
        /// Always returns an empty array, since Serialize emits no bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CHATROOM_REQ_LEAVE instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_CHATROOM_REQ_LEAVE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Emits a single length byte 00 and no body, so a reader of framed messages still finds
        /// one entry here.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_LEAVE instance)
        {
            byte[] data = CG_CHATROOM_REQ_LEAVE.SerializeToBytes(instance);
          ProtocolParser.WriteUInt32(stream, (uint) data.Length);
          stream.Write(data, 0, data.Length);
        }
    };
  

    /// <summary>
    /// Same layout as the destroy reply: one varint field, number 1, held as roomId with a presence
    /// flag.
    /// </summary>
    [global::System.Serializable]
    public class GC_CHATROOM_RET_LEAVE
    {
        /// <summary>
        /// A newly constructed instance reports has_roomId false and roomId 0, because the
        /// constructor assigns nothing.
        /// </summary>
        private bool   m_isHave_roomId;
        private int          m_roomId;
    
        public GC_CHATROOM_RET_LEAVE() 
        {
        }
        
        public static GC_CHATROOM_RET_LEAVE Deserialize(global::System.IO.Stream stream)
        {
          GC_CHATROOM_RET_LEAVE instance = new GC_CHATROOM_RET_LEAVE();
          GC_CHATROOM_RET_LEAVE.Deserialize(stream, instance);
          return instance;
        }
        
        public static GC_CHATROOM_RET_LEAVE DeserializeLengthDelimited(Stream stream)
        {
          GC_CHATROOM_RET_LEAVE instance = new GC_CHATROOM_RET_LEAVE();
          GC_CHATROOM_RET_LEAVE.DeserializeLengthDelimited(stream, instance);
          return instance;
        }
    
        public static GC_CHATROOM_RET_LEAVE DeserializeLength(Stream stream, int length)
        {
            GC_CHATROOM_RET_LEAVE instance = new GC_CHATROOM_RET_LEAVE();
          GC_CHATROOM_RET_LEAVE.DeserializeLength(stream, length, instance);
          return instance;
        }
        
        public static GC_CHATROOM_RET_LEAVE Deserialize(byte[] buffer)
        {
          GC_CHATROOM_RET_LEAVE instance = new GC_CHATROOM_RET_LEAVE();
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_RET_LEAVE.Deserialize(ms, instance);
          return instance;
        }
        
        public static GC_CHATROOM_RET_LEAVE Deserialize(byte[] buffer, GC_CHATROOM_RET_LEAVE instance)
        {
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_RET_LEAVE.Deserialize(ms, instance);
          return instance;
        }
        
        /// <summary>
        /// Stops only at end of stream. Given a stream positioned partway through a buffer, it
        /// reads everything to the end as part of this message.
        /// </summary>
        public static GC_CHATROOM_RET_LEAVE Deserialize(Stream stream, GC_CHATROOM_RET_LEAVE instance)
        {
          while (true)
          {
            int num = stream.ReadByte();
            if (num == -1)
              break;
            switch (num)
            {
                // The 64-bit value is cut to its low 32 bits, so a roomId of 4294967297 on the
                // wire becomes 1.
                case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field1 = key.Field;
                  if (field1 == 0U)
                      throw new Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
          return instance;
        }
    
        public static GC_CHATROOM_RET_LEAVE DeserializeLengthDelimited(Stream stream, GC_CHATROOM_RET_LEAVE instance)
        {
          // The prefix counts body bytes only, so body 08 05 is preceded by prefix 02.
          long num1 = (long) ProtocolParser.ReadUInt32(stream);
          long num2 = num1 + stream.Position;
          while (true)
          {
            if (stream.Position < num2)
            {
              int num3 = stream.ReadByte();
              if (num3 != -1)
              {
                switch (num3)
                {
                    case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num3, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                      ProtocolParser.SkipKey(stream, key);
                                      continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num2)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        public static GC_CHATROOM_RET_LEAVE DeserializeLength(Stream stream, int length, GC_CHATROOM_RET_LEAVE instance)
        {
          // The loop and checks match the length-delimited reader, without the prefix read.
          long num1 = stream.Position + (long)length;
          while (true)
          {
            if (stream.Position < num1)
            {
              int num2 = stream.ReadByte();
              if (num2 != -1)
              {
                switch (num2)
                {
                    case 8: instance.roomId = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num1)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// roomId 5 encodes as 08 05. An instance whose roomId was never set still writes 08 00,
        /// because presence is not checked.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHATROOM_RET_LEAVE instance)
        {
              stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
        }

        public static byte[] SerializeToBytes(GC_CHATROOM_RET_LEAVE instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CHATROOM_RET_LEAVE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the body through SerializeToBytes, then writes its length as a varint followed by
        /// the body, so roomId 5 gives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_RET_LEAVE instance)
        {
            byte[] data = GC_CHATROOM_RET_LEAVE.SerializeToBytes(instance);
          ProtocolParser.WriteUInt32(stream, (uint) data.Length);
          stream.Write(data, 0, data.Length);
        }

        public bool has_roomId {
            get { return m_isHave_roomId; }
        }

        public int roomId
        {
            get { return m_roomId; }
            set { m_roomId = value; m_isHave_roomId = true; }
        }
    };
  

    /// <summary>
    /// Holds one field, number 1, as an unsigned 64-bit kicked value. Unlike the int fields in this
    /// namespace, it is read and written without any cast, so the full ulong range survives a round
    /// trip.
    /// </summary>
    [global::System.Serializable]
    public class CG_CHATROOM_KICK
    {
        /// <summary>
        /// Presence flag paired with m_kicked, raised by the kicked setter.
        /// </summary>
        private bool   m_isHave_kicked;
        private ulong          m_kicked;
    
        public CG_CHATROOM_KICK() 
        {
        }
        
        public static CG_CHATROOM_KICK Deserialize(global::System.IO.Stream stream)
        {
          CG_CHATROOM_KICK instance = new CG_CHATROOM_KICK();
          CG_CHATROOM_KICK.Deserialize(stream, instance);
          return instance;
        }
        
        public static CG_CHATROOM_KICK DeserializeLengthDelimited(Stream stream)
        {
          CG_CHATROOM_KICK instance = new CG_CHATROOM_KICK();
          CG_CHATROOM_KICK.DeserializeLengthDelimited(stream, instance);
          return instance;
        }
    
        public static CG_CHATROOM_KICK DeserializeLength(Stream stream, int length)
        {
            CG_CHATROOM_KICK instance = new CG_CHATROOM_KICK();
          CG_CHATROOM_KICK.DeserializeLength(stream, length, instance);
          return instance;
        }
        
        public static CG_CHATROOM_KICK Deserialize(byte[] buffer)
        {
          CG_CHATROOM_KICK instance = new CG_CHATROOM_KICK();
          using (var ms = new MemoryStream(buffer))
            CG_CHATROOM_KICK.Deserialize(ms, instance);
          return instance;
        }
        
        public static CG_CHATROOM_KICK Deserialize(byte[] buffer, CG_CHATROOM_KICK instance)
        {
          using (var ms = new MemoryStream(buffer))
            CG_CHATROOM_KICK.Deserialize(ms, instance);
          return instance;
        }
        
        public static CG_CHATROOM_KICK Deserialize(Stream stream, CG_CHATROOM_KICK instance)
        {
          while (true)
          {
            int num = stream.ReadByte();
            if (num == -1)
              break;
            switch (num)
            {
                // The value goes straight into the ulong property, so 2^63, encoded as ten varint
                // bytes, comes back unchanged.
                case 8: instance.kicked = ProtocolParser.ReadUInt64(stream); break;
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field1 = key.Field;
                  if (field1 == 0U)
                      throw new Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
          return instance;
        }
    
        public static CG_CHATROOM_KICK DeserializeLengthDelimited(Stream stream, CG_CHATROOM_KICK instance)
        {
          // The limit is an absolute offset built from Position, so the stream must report its
          // position.
          long num1 = (long) ProtocolParser.ReadUInt32(stream);
          long num2 = num1 + stream.Position;
          while (true)
          {
            if (stream.Position < num2)
            {
              int num3 = stream.ReadByte();
              if (num3 != -1)
              {
                switch (num3)
                {
                    case 8: instance.kicked = ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num3, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                      ProtocolParser.SkipKey(stream, key);
                                      continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num2)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        public static CG_CHATROOM_KICK DeserializeLength(Stream stream, int length, CG_CHATROOM_KICK instance)
        {
          long num1 = stream.Position + (long)length;
          while (true)
          {
            if (stream.Position < num1)
            {
              int num2 = stream.ReadByte();
              if (num2 != -1)
              {
                switch (num2)
                {
                    case 8: instance.kicked = ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num1)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Always writes key 8 and the varint of kicked, so kicked 0 gives 08 00 and kicked 128
        /// gives 08 80 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_CHATROOM_KICK instance)
        {
              stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.kicked);
        }

        public static byte[] SerializeToBytes(CG_CHATROOM_KICK instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_CHATROOM_KICK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefix plus body, so kicked 128 produces 03 08 80 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CHATROOM_KICK instance)
        {
            byte[] data = CG_CHATROOM_KICK.SerializeToBytes(instance);
          ProtocolParser.WriteUInt32(stream, (uint) data.Length);
          stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reports whether kicked was assigned. A message decoded from an empty body reports false
        /// and kicked 0.
        /// </summary>
        public bool has_kicked {
            get { return m_isHave_kicked; }
        }

        public ulong kicked
        {
            get { return m_kicked; }
            set { m_kicked = value; m_isHave_kicked = true; }
        }
    };
  

    /// <summary>
    /// Carries two varint fields, number 1 as hostGiftCount and number 2 as fhostGiftCount, each
    /// with its own presence flag.
    /// </summary>
    [global::System.Serializable]
    public class GC_CHATROOM_GIFT
    {
        /// <summary>
        /// Each count has its own flag, so code can tell which of the two fields arrived.
        /// </summary>
        private bool   m_isHave_hostGiftCount;
        private int          m_hostGiftCount;
        private bool   m_isHave_fhostGiftCount;
        private int          m_fhostGiftCount;
    
        public GC_CHATROOM_GIFT() 
        {
        }
        
        public static GC_CHATROOM_GIFT Deserialize(global::System.IO.Stream stream)
        {
          GC_CHATROOM_GIFT instance = new GC_CHATROOM_GIFT();
          GC_CHATROOM_GIFT.Deserialize(stream, instance);
          return instance;
        }
        
        public static GC_CHATROOM_GIFT DeserializeLengthDelimited(Stream stream)
        {
          GC_CHATROOM_GIFT instance = new GC_CHATROOM_GIFT();
          GC_CHATROOM_GIFT.DeserializeLengthDelimited(stream, instance);
          return instance;
        }
    
        public static GC_CHATROOM_GIFT DeserializeLength(Stream stream, int length)
        {
            GC_CHATROOM_GIFT instance = new GC_CHATROOM_GIFT();
          GC_CHATROOM_GIFT.DeserializeLength(stream, length, instance);
          return instance;
        }
        
        public static GC_CHATROOM_GIFT Deserialize(byte[] buffer)
        {
          GC_CHATROOM_GIFT instance = new GC_CHATROOM_GIFT();
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_GIFT.Deserialize(ms, instance);
          return instance;
        }
        
        public static GC_CHATROOM_GIFT Deserialize(byte[] buffer, GC_CHATROOM_GIFT instance)
        {
          using (var ms = new MemoryStream(buffer))
            GC_CHATROOM_GIFT.Deserialize(ms, instance);
          return instance;
        }
        
        /// <summary>
        /// Fields may come in any order or repeat. Each key byte is matched on its own, and a later
        /// occurrence overwrites an earlier one.
        /// </summary>
        public static GC_CHATROOM_GIFT Deserialize(Stream stream, GC_CHATROOM_GIFT instance)
        {
          while (true)
          {
            int num = stream.ReadByte();
            if (num == -1)
              break;
            switch (num)
            {
                // Tag 8 is field 1 as a varint, and tag 16 is field 2 as a varint, since 2 shifted
                // left by three is 16.
                case 8: instance.hostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
                case 16: instance.fhostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field1 = key.Field;
                  if (field1 == 0U)
                      throw new Exception("Invalid field id: 0, something went wrong in the stream");
                  ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
          return instance;
        }
    
        public static GC_CHATROOM_GIFT DeserializeLengthDelimited(Stream stream, GC_CHATROOM_GIFT instance)
        {
          // For body 08 03 10 07 the prefix is 04. Read at position 0, it places the limit at 5.
          long num1 = (long) ProtocolParser.ReadUInt32(stream);
          long num2 = num1 + stream.Position;
          while (true)
          {
            if (stream.Position < num2)
            {
              int num3 = stream.ReadByte();
              if (num3 != -1)
              {
                switch (num3)
                {
                    case 8: instance.hostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
                    case 16: instance.fhostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num3, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                      ProtocolParser.SkipKey(stream, key);
                                      continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num2)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        public static GC_CHATROOM_GIFT DeserializeLength(Stream stream, int length, GC_CHATROOM_GIFT instance)
        {
          // If the stated length ends inside a field's value and the stream has more bytes, the
          // value is read past the limit and the check after the loop throws.
          long num1 = stream.Position + (long)length;
          while (true)
          {
            if (stream.Position < num1)
            {
              int num2 = stream.ReadByte();
              if (num2 != -1)
              {
                switch (num2)
                {
                    case 8: instance.hostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
                    case 16: instance.fhostGiftCount = (int)ProtocolParser.ReadUInt64(stream); break;
                  default:
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                      if (field == 0U)
                          throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
              }
              else
                  throw new EndOfStreamException();
            }
            else
              break;
          }
          if (stream.Position != num1)
              throw new InvalidOperationException("Read past max limit");
          return instance;
        }
        
        /// <summary>
        /// Writes both fields in field-number order regardless of presence flags, so hostGiftCount
        /// 3 and fhostGiftCount 7 encode as 08 03 10 07.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHATROOM_GIFT instance)
        {
              stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.hostGiftCount);
              stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.fhostGiftCount);
        }

        public static byte[] SerializeToBytes(GC_CHATROOM_GIFT instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CHATROOM_GIFT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// For the 3 and 7 example this writes 04 08 03 10 07. The length is written by
        /// WriteUInt32, matching the ReadUInt32 in the readers.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_GIFT instance)
        {
            byte[] data = GC_CHATROOM_GIFT.SerializeToBytes(instance);
          ProtocolParser.WriteUInt32(stream, (uint) data.Length);
          stream.Write(data, 0, data.Length);
        }

        public bool has_hostGiftCount {
            get { return m_isHave_hostGiftCount; }
        }

        /// <summary>
        /// Assigning any value, including 0, raises has_hostGiftCount, and only a new instance
        /// starts with the flag cleared.
        /// </summary>
        public int hostGiftCount
        {
            get { return m_hostGiftCount; }
            set { m_hostGiftCount = value; m_isHave_hostGiftCount = true; }
        }

        public bool has_fhostGiftCount {
            get { return m_isHave_fhostGiftCount; }
        }

        /// <summary>
        /// Same rule as hostGiftCount, applied to field 2.
        /// </summary>
        public int fhostGiftCount
        {
            get { return m_fhostGiftCount; }
            set { m_fhostGiftCount = value; m_isHave_fhostGiftCount = true; }
        }
    };
}
