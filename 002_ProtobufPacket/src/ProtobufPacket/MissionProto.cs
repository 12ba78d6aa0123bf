/*
 * Encodes and decodes four mission messages in the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each class keeps one private
 * value and one private presence flag per field. The public setters write the value and raise the
 * flag, and the static decoders fill an instance through those setters. The three decode entry
 * points differ only in where reading stops: at the end of the stream, after a varint length
 * prefix read from the stream, or after a length the caller gives. Serialize writes every field as
 * a varint behind a one-byte key, and SerializeLengthDelimited builds the body in memory first so
 * its length can be written ahead of it.
 */
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Holds a seven-field message: five int scalars, one repeated int list and one ulong. The
  /// [Serializable] attribute lets .NET runtime serialization copy the private fields, presence
  /// flags included. It plays no part in the protobuf encoding below.
  /// </summary>
  [global::System.Serializable]
    public class GC_MISSION_ACCEPT_RET
  {
        /// <summary>
        /// Each m_isHave_ flag starts false and becomes true only when the matching setter runs.
        /// Nothing in the class sets it back to false.
        /// </summary>
        private bool      m_isHave_nMisID = false;
        private  int      m_nMisID;
        private bool      m_isHave_yState = false;
        private  int      m_yState;
        private bool      m_isHave_yQuality = false;
        private  int      m_yQuality;
        private bool      m_isHave_yFlag = false;
        private  int      m_yFlag;
        private bool      m_isHave_nParam = false;
        /// <summary>
        /// The list is created with the object, so a fresh instance is never null here. The decode
        /// methods still recreate it if a caller assigned null.
        /// </summary>
        private  global::System.Collections.Generic.List<int>  m_nParam = new global::System.Collections.Generic.List<int>();
        private bool      m_isHave_bRet = false;
        private  int      m_bRet;
        private bool      m_isHave_tAcptTime = false;
        /// <summary>
        /// Kept as ulong, so it is written and read as a varint without the int cast the other
        /// scalar fields go through.
        /// </summary>
        private  ulong      m_tAcptTime;
        
    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold exactly this one
    /// message and nothing after it.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET Deserialize(global::System.IO.Stream stream)
    {
      GC_MISSION_ACCEPT_RET instance = new GC_MISSION_ACCEPT_RET();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count first and stops after that many bytes, leaving the stream
    /// positioned at whatever follows.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_MISSION_ACCEPT_RET instance = new GC_MISSION_ACCEPT_RET();
        DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Works like the length-delimited form, except that the caller supplies the byte count instead
    /// of it being read from the stream.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GC_MISSION_ACCEPT_RET instance = new GC_MISSION_ACCEPT_RET();

        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed once decoding ends, and the whole buffer is treated as one
    /// message.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET Deserialize(byte[] buffer)
    {
      GC_MISSION_ACCEPT_RET instance = new GC_MISSION_ACCEPT_RET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

        /// <summary>
        /// Decodes into a caller-supplied instance and returns that same object. Earlier values
        /// survive unless the buffer carries the same field, and new list entries are appended
        /// after the old ones.
        /// </summary>
        public static GC_MISSION_ACCEPT_RET Deserialize(byte[] buffer, GC_MISSION_ACCEPT_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_MISSION_ACCEPT_RET Deserialize(global::System.IO.Stream stream, GC_MISSION_ACCEPT_RET instance)
        {
              // Assigning through the setter here also sets has_nParam. Later appends through Add
              // do not touch the flag.
              if(instance.nParam == null)
                instance.nParam = new global::System.Collections.Generic.List<int>();

            while (true)
            {
                // A key that fits in one byte is matched directly. ReadByte returns -1 only at end
                // of stream, which in this variant is the normal end of the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                switch (keyByte)
                {
                    // Each key byte is the field number shifted left three bits, with wire type 0
                    // (varint) in the low bits: 8 is field 1, 16 is field 2, and so on up to 56
                    // for field 7.
                    case 8:
                        // ReadUInt64 returns the full varint, and the int cast keeps its low 32
                        // bits. A negative int that Serialize wrote as ten bytes (-1 becomes
                        // 0xFFFFFFFFFFFFFFFF) comes back here as -1 again.
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 16:
                        instance.yState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 24:
                        instance.yQuality = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 32:
                        instance.yFlag = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 40:
                        // Field 5 repeats, so each occurrence adds one entry in stream order. A
                        // field-5 entry sent with the length-delimited wire type has key 42, does
                        // not match this case and goes to the default branch.
                        instance.nParam.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                        case 48:
                        instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 56:
                        // No cast here, so the full 64-bit varint is kept.
                        instance.tAcptTime = ProtocolParser.ReadUInt64(stream);
                        continue;
                  default:
                    // Reached for keys of other fields or other wire types, and for keys longer
                    // than one byte. ReadKey decodes the full key starting from the byte already
                    // read.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                      case 0:
                        // Field number 0 is never valid in protobuf, so it signals a corrupt or
                        // misaligned stream rather than an unknown field.
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      
                    }
                    // Unknown fields are skipped according to their wire type, so messages that
                    // carry extra fields still decode.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
    /// <summary>
    /// Handles fields the same way as Deserialize(stream, instance), but is bounded by a length
    /// prefix, so it can read one message from a stream that carries several.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_ACCEPT_RET instance)
    {
      if(instance.nParam == null)
          instance.nParam = new global::System.Collections.Generic.List<int>();
      // The prefix is a varint uint widened to long. Adding the current position turns it into an
      // absolute end offset, so the stream must support Position. Example: a prefix of 5, read
      // when Position is then 1, gives a limit of 6.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        
      while(true)
      {
          // Checked before each key. Reaching the limit exactly ends the message, while passing it
          // means the last field's value ran past the declared length.
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          // Unlike the unbounded variant, running out of data before the limit is an error, since
          // the prefix promised more bytes.
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.yState = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.yQuality = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.yFlag = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.nParam.Add((int)ProtocolParser.ReadUInt64(stream));
              continue;
            case 48:
              instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.tAcptTime = ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
    /// <summary>
    /// Bounded like the length-delimited form, with the byte count passed in. A length of 0 returns
    /// at once with no fields read.
    /// </summary>
    public static GC_MISSION_ACCEPT_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_MISSION_ACCEPT_RET instance)
    {
      if(instance.nParam == null)
          instance.nParam = new global::System.Collections.Generic.List<int>();
      // Position is read once at entry, so the message body must start exactly at the current
      // position.
      long limit = stream.Position + length;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.yState = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.yQuality = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.yFlag = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              instance.nParam.Add((int)ProtocolParser.ReadUInt64(stream));
              continue;
            case 48:
              instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              instance.tAcptTime = ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
  
    /// <summary>
    /// Writes every field each time, whether or not its has_ flag is set, so unset fields go out as
    /// 0. Example: nMisID 300 becomes bytes 08 AC 02, and nMisID 0 still costs 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_MISSION_ACCEPT_RET instance)
    {
        stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so values below zero take ten varint
        // bytes.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
        
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.yState);
        
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.yQuality);
        
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.yFlag);
        // A null list writes nothing for field 5, and so does an empty list, so the two cannot be
        // told apart after decoding.
        if (instance.nParam != null)
        {
            foreach(int i in instance.nParam)
            {
                // Each entry gets its own key byte rather than a packed block, which matches case
                // 40 in the decoders.
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)i);
            }
        }
        
        stream.WriteByte(48);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.bRet);
        
        stream.WriteByte(56);
        // tAcptTime is written as-is as a 64-bit varint.
        ProtocolParser.WriteUInt64(stream, instance.tAcptTime);
    }
    
      /// <summary>
      /// Encodes into a MemoryStream and returns a copy of its contents as an array.
      /// </summary>
      public static byte[] SerializeToBytes(GC_MISSION_ACCEPT_RET instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
        Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    
      /// <summary>
      /// The body is encoded into a buffer first because its length has to come before it as a
      /// varint. DeserializeLengthDelimited reads this same layout back.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_ACCEPT_RET instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    
        /// <summary>
        /// True once the setter has run, including during decoding. It stays false for a field
        /// absent from the decoded bytes, which lets callers tell a missing value from 0.
        /// </summary>
        public bool   has_nMisID {
          get { return m_isHave_nMisID; }
        }
        public int  nMisID {
            get { return m_nMisID; } 
            set { 
                m_nMisID = value;
                m_isHave_nMisID = true;
            }
        }
        public bool   has_yState {
          get { return m_isHave_yState; }
        }
        public int  yState {
            get { return m_yState; } 
            set { 
                m_yState = value;
                m_isHave_yState = true;
            }
        }
        public bool   has_yQuality {
          get { return m_isHave_yQuality; }
        }
        public int  yQuality {
            get { return m_yQuality; } 
            set { 
                m_yQuality = value;
                m_isHave_yQuality = true;
            }
        }
        public bool   has_yFlag {
          get { return m_isHave_yFlag; }
        }
        public int  yFlag {
            get { return m_yFlag; } 
            set { 
                m_yFlag = value;
                m_isHave_yFlag = true;
            }
        }
        public bool has_nParam {
          get { return m_isHave_nParam; }
        }    
        /// <summary>
        /// The getter hands out the live list, so callers may add entries without going through the
        /// setter and without raising has_nParam.
        /// </summary>
        public global::System.Collections.Generic.List<int> nParam
        {
          get { return m_nParam; }
          set { 
              m_nParam = value;
              m_isHave_nParam = true;
        } }
        public bool   has_bRet {
          get { return m_isHave_bRet; }
        }
        public int  bRet {
            get { return m_bRet; } 
            set { 
                m_bRet = value;
                m_isHave_bRet = true;
            }
        }
        public bool   has_tAcptTime {
          get { return m_isHave_tAcptTime; }
        }
        public ulong  tAcptTime {
            get { return m_tAcptTime; } 
            set { 
                m_tAcptTime = value;
                m_isHave_tAcptTime = true;
            }
        }
  }

  /// <summary>
  /// Single-field message carrying only nMisID as field 1. Its codec has the same structure as the
  /// class above, minus the repeated field, so no list setup comes before the loops.
  /// </summary>
  [global::System.Serializable]
    public class CG_MISSION_COMMIT
  {
        private bool      m_isHave_nMisID = false;
        private  int      m_nMisID;
        
    public static CG_MISSION_COMMIT Deserialize(global::System.IO.Stream stream)
    {
      CG_MISSION_COMMIT instance = new CG_MISSION_COMMIT();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_MISSION_COMMIT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_MISSION_COMMIT instance = new CG_MISSION_COMMIT();
        DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_MISSION_COMMIT DeserializeLength(global::System.IO.Stream stream, int length)
    {
        CG_MISSION_COMMIT instance = new CG_MISSION_COMMIT();

        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_MISSION_COMMIT Deserialize(byte[] buffer)
    {
      CG_MISSION_COMMIT instance = new CG_MISSION_COMMIT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

        public static CG_MISSION_COMMIT Deserialize(byte[] buffer, CG_MISSION_COMMIT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_MISSION_COMMIT Deserialize(global::System.IO.Stream stream, CG_MISSION_COMMIT instance)
        {
            // Field 1 (key 8) is the only field read directly. Any other key is checked for field
            // 0 and then skipped.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                switch (keyByte)
                {
                    case 8:
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                  default:
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                      case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
    /// <summary>
    /// Reads the length prefix first, then reads fields until that many bytes have been consumed.
    /// </summary>
    public static CG_MISSION_COMMIT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_COMMIT instance)
    {
      // The length prefix plus the current position gives the absolute end offset where decoding
      // must stop.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
    public static CG_MISSION_COMMIT DeserializeLength(global::System.IO.Stream stream, int length, CG_MISSION_COMMIT instance)
    {
      // The limit is fixed from the entry Position plus the caller's length. A field that overruns
      // it throws after it has been read.
      long limit = stream.Position + length;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
  
    /// <summary>
    /// Always emits exactly one field. The result is 2 to 11 bytes, depending on the size of
    /// nMisID's varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MISSION_COMMIT instance)
    {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
    }
    
      public static byte[] SerializeToBytes(CG_MISSION_COMMIT instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
        Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    
      /// <summary>
      /// Uses the same prefix-then-body layout as the other classes, read back by
      /// DeserializeLengthDelimited.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_COMMIT instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    
        public bool   has_nMisID {
          get { return m_isHave_nMisID; }
        }
        public int  nMisID {
            get { return m_nMisID; } 
            set { 
                m_nMisID = value;
                m_isHave_nMisID = true;
            }
        }
  }

  /// <summary>
  /// Two-field message: nMisID as field 1 (key 8) and bRet as field 2 (key 16), both varint ints.
  /// </summary>
  [global::System.Serializable]
    public class GC_MISSION_COMMIT_RET
  {
        private bool      m_isHave_nMisID = false;
        private  int      m_nMisID;
        private bool      m_isHave_bRet = false;
        private  int      m_bRet;
        
    public static GC_MISSION_COMMIT_RET Deserialize(global::System.IO.Stream stream)
    {
      GC_MISSION_COMMIT_RET instance = new GC_MISSION_COMMIT_RET();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_MISSION_COMMIT_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_MISSION_COMMIT_RET instance = new GC_MISSION_COMMIT_RET();
        DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_MISSION_COMMIT_RET DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GC_MISSION_COMMIT_RET instance = new GC_MISSION_COMMIT_RET();

        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_MISSION_COMMIT_RET Deserialize(byte[] buffer)
    {
      GC_MISSION_COMMIT_RET instance = new GC_MISSION_COMMIT_RET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

        public static GC_MISSION_COMMIT_RET Deserialize(byte[] buffer, GC_MISSION_COMMIT_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads to the end of the stream. A repeated scalar key simply overwrites the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        public static GC_MISSION_COMMIT_RET Deserialize(global::System.IO.Stream stream, GC_MISSION_COMMIT_RET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                switch (keyByte)
                {
                    case 8:
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                        case 16:
                        instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                  default:
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                      case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
    /// <summary>
    /// Bounded by the varint prefix. Both fields are optional in the bytes, and any field that is
    /// absent keeps its previous value on a reused instance.
    /// </summary>
    public static GC_MISSION_COMMIT_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_COMMIT_RET instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
    /// <summary>
    /// Uses the caller's length for the end offset and otherwise matches the length-delimited
    /// decoder above.
    /// </summary>
    public static GC_MISSION_COMMIT_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_MISSION_COMMIT_RET instance)
    {
      long limit = stream.Position + length;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.bRet = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
  
    /// <summary>
    /// Writes field 1 and then field 2, whatever their values. With both at zero, the body is 08 00
    /// 10 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_MISSION_COMMIT_RET instance)
    {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
        
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.bRet);
    }
    
      public static byte[] SerializeToBytes(GC_MISSION_COMMIT_RET instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
        Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    
      /// <summary>
      /// For nMisID 1 and bRet 0, the output is 04 08 01 10 00: the body length 4, then the body.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MISSION_COMMIT_RET instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    
        public bool   has_nMisID {
          get { return m_isHave_nMisID; }
        }
        public int  nMisID {
            get { return m_nMisID; } 
            set { 
                m_nMisID = value;
                m_isHave_nMisID = true;
            }
        }
        public bool   has_bRet {
          get { return m_isHave_bRet; }
        }
        /// <summary>
        /// bRet is stored as int although it is filled from a varint, so a decoded value keeps only
        /// its low 32 bits.
        /// </summary>
        public int  bRet {
            get { return m_bRet; } 
            set { 
                m_bRet = value;
                m_isHave_bRet = true;
            }
        }
  }

  /// <summary>
  /// Uses the same single-field layout as CG_MISSION_COMMIT: nMisID as field 1 with key 8, with the
  /// same encoder and three decoders.
  /// </summary>
  [global::System.Serializable]
    public class CG_MISSION_ABANDON
  {
        private bool      m_isHave_nMisID = false;
        private  int      m_nMisID;
        
    public static CG_MISSION_ABANDON Deserialize(global::System.IO.Stream stream)
    {
      CG_MISSION_ABANDON instance = new CG_MISSION_ABANDON();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_MISSION_ABANDON DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_MISSION_ABANDON instance = new CG_MISSION_ABANDON();
        DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_MISSION_ABANDON DeserializeLength(global::System.IO.Stream stream, int length)
    {
        CG_MISSION_ABANDON instance = new CG_MISSION_ABANDON();

        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_MISSION_ABANDON Deserialize(byte[] buffer)
    {
      CG_MISSION_ABANDON instance = new CG_MISSION_ABANDON();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

        public static CG_MISSION_ABANDON Deserialize(byte[] buffer, CG_MISSION_ABANDON instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded form: it stops only when the stream ends, so any trailing bytes from another
        /// message would be read as fields of this one.
        /// </summary>
        public static CG_MISSION_ABANDON Deserialize(global::System.IO.Stream stream, CG_MISSION_ABANDON instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
            
                switch (keyByte)
                {
                    case 8:
                        instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                  default:
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                      case 0:
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
    /// <summary>
    /// Throws InvalidOperationException if a value straddles the declared end, and
    /// EndOfStreamException if the data runs out first.
    /// </summary>
    public static CG_MISSION_ABANDON DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_ABANDON instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
    public static CG_MISSION_ABANDON DeserializeLength(global::System.IO.Stream stream, int length, CG_MISSION_ABANDON instance)
    {
      long limit = stream.Position + length;
        
      while(true)
      {
          if(stream.Position >= limit)
          {
              if(stream.Position==limit)
                  break;
              throw new global::System.InvalidOperationException("Read past max limit");
          }
            
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new global::System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.nMisID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
              }
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
      }
      return instance;
    }
    
  
    /// <summary>
    /// Writes key 8 followed by the varint, so nMisID 1 gives 08 01.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MISSION_ABANDON instance)
    {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.nMisID);
    }
    
      public static byte[] SerializeToBytes(CG_MISSION_ABANDON instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
        Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    
      /// <summary>
      /// For nMisID 1 the output is 02 08 01: the length 2, then the body.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MISSION_ABANDON instance)
      {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    
        /// <summary>
        /// Stays false on a decoded instance whose bytes had no field 1, which lets callers tell a
        /// missing ID from an ID of 0.
        /// </summary>
        public bool   has_nMisID {
          get { return m_isHave_nMisID; }
        }
        public int  nMisID {
            get { return m_nMisID; } 
            set { 
                m_nMisID = value;
                m_isHave_nMisID = true;
            }
        }
  }
}
