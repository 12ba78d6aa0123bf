/*
 * Converts three message classes between in-memory objects and the protocol buffer wire format,
 * using the SilentOrbit ProtocolBuffers parser. Every class offers the same static entry points.
 * Byte array and stream readers either create a fresh instance or fill one passed in, and each of
 * them ends up in one of three read loops. The loops differ only in where they stop: at end of
 * stream, at a varint length prefix, or at a length the caller gives. Each loop reads one key at a
 * time, decodes field 1 varints directly and skips any other field. On the write side,
 * SerializeToBytes and SerializeLengthDelimited both go through Serialize, so the field layout
 * written there decides every output form.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtobufPacket;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  /// <summary>
  /// Message with no fields of its own: every read path only checks keys and skips whatever it
  /// finds, so the instance it returns is never changed by the input.
  /// </summary>
  [global::System.Serializable]
  public class CG_ACCOUNTREDEEM_APPLY {
      static public CG_ACCOUNTREDEEM_APPLY Deserialize(System.IO.Stream stream)
      {
          CG_ACCOUNTREDEEM_APPLY instance = new CG_ACCOUNTREDEEM_APPLY();
          CG_ACCOUNTREDEEM_APPLY.Deserialize(stream, instance);
          return instance;
      }
      
      static public CG_ACCOUNTREDEEM_APPLY DeserializeLengthDelimited(System.IO.Stream stream)
      {
          CG_ACCOUNTREDEEM_APPLY instance = new CG_ACCOUNTREDEEM_APPLY();
          CG_ACCOUNTREDEEM_APPLY.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      
      static public CG_ACCOUNTREDEEM_APPLY DeserializeLength(System.IO.Stream stream, int length)
      {
          CG_ACCOUNTREDEEM_APPLY instance = new CG_ACCOUNTREDEEM_APPLY();
          CG_ACCOUNTREDEEM_APPLY.DeserializeLength(stream, length, instance);
          return instance;
      }
      
      static public CG_ACCOUNTREDEEM_APPLY Deserialize(byte[] buffer)
      {
          CG_ACCOUNTREDEEM_APPLY instance = new CG_ACCOUNTREDEEM_APPLY();
          // The MemoryStream covers the whole array, so the buffer must hold exactly one message
          // with no length prefix; any trailing bytes would be parsed as further fields of the
          // same message.
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }
      
      /// <summary>
      /// Fills the caller's instance instead of a new one and returns that same object, so the
      /// caller can reuse one instance across calls.
      /// </summary>
      static public CG_ACCOUNTREDEEM_APPLY Deserialize(byte[] buffer, CG_ACCOUNTREDEEM_APPLY instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }
      
      /// <summary>
      /// Reads keys until ReadByte returns -1, so the message ends only at end of stream and an
      /// empty stream yields an untouched instance. Use the length-based variants when more data
      /// follows the message in the same stream.
      /// </summary>
      static public CG_ACCOUNTREDEEM_APPLY Deserialize(System.IO.Stream stream, CG_ACCOUNTREDEEM_APPLY instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
              // The first key byte is handed to ReadKey, which yields the field number and the
              // wire type that SkipKey needs to step over the value.
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // 读字段编号
              switch (key.Field)
              {
                  // Field number 0 is not valid in the wire format, so a zero key means the reader
                  // is out of step with the data and decoding stops with an exception instead of
                  // skipping bytes.
                  case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                  // 默认跳过
                  default:
                     // Fields this class does not know are stepped over by wire type, so messages
                     // carrying extra fields still decode.
                     SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      break;
              }
          }
          
          return instance;
      }
      
      static public CG_ACCOUNTREDEEM_APPLY DeserializeLengthDelimited(System.IO.Stream stream, CG_ACCOUNTREDEEM_APPLY instance)
      {
          // The varint prefix gives the body length, and adding the position after the prefix
          // turns it into an absolute end offset. Example: a prefix byte 3 read at position 0
          // leaves Position at 1, so limit is 4. The stream must report Position.
          long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          {
              // Reaching limit exactly is the normal end. Being past it means a value ran over the
              // declared length, and that is reported instead of reading into whatever follows.
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            // Inside a declared length the stream must not run dry, so end of stream here is an
            // error, unlike in the open-ended Deserialize loop.
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      static public CG_ACCOUNTREDEEM_APPLY DeserializeLength(System.IO.Stream stream, int length, CG_ACCOUNTREDEEM_APPLY instance)
      {
          // Same bounded loop as DeserializeLengthDelimited, but the length comes from the caller
          // instead of a prefix. A length of 0 returns at once, and a negative length puts limit
          // behind Position, so the first check throws.
          long limit = stream.Position + length;
          while (true)
          {
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      /// <summary>
      /// Nothing is written because the message has no fields, so SerializeToBytes returns an empty
      /// array.
      /// </summary>
      static public void Serialize(System.IO.Stream stream, CG_ACCOUNTREDEEM_APPLY instance)
      {

      }
      
      static public byte[] SerializeToBytes(CG_ACCOUNTREDEEM_APPLY instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
      
      static public void SerializeLengthDelimited(System.IO.Stream stream, CG_ACCOUNTREDEEM_APPLY instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          // The body is built first because its byte count must go out as a varint before it. For
          // this empty message the output is the single byte 0 and no body.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
  }
  
}

namespace ProtobufPacket {
  /// <summary>
  /// Message with one int field, field number 1, sent as a varint, plus a flag recording whether
  /// the field was ever assigned.
  /// </summary>
  [global::System.Serializable]
  public class GC_COPYSCENE_LEFTIME {
      /// <summary>
      /// Becomes true only through the ntime setter, which deserialization also uses; nothing in
      /// the class sets it back to false.
      /// </summary>
      private bool  m_isHave_ntime;
      private int m_ntime;
      public bool has_ntime
      {
          get { return m_isHave_ntime; }
      }
      public int ntime
      {
          get { return m_ntime; }
          set
          {
              m_ntime = value;
              m_isHave_ntime     = true;
          }
      }
      
      static public GC_COPYSCENE_LEFTIME Deserialize(System.IO.Stream stream)
      {
          GC_COPYSCENE_LEFTIME instance = new GC_COPYSCENE_LEFTIME();
          GC_COPYSCENE_LEFTIME.Deserialize(stream, instance);
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME DeserializeLengthDelimited(System.IO.Stream stream)
      {
          GC_COPYSCENE_LEFTIME instance = new GC_COPYSCENE_LEFTIME();
          GC_COPYSCENE_LEFTIME.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME DeserializeLength(System.IO.Stream stream, int length)
      {
          GC_COPYSCENE_LEFTIME instance = new GC_COPYSCENE_LEFTIME();
          GC_COPYSCENE_LEFTIME.DeserializeLength(stream, length, instance);
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME Deserialize(byte[] buffer)
      {
          GC_COPYSCENE_LEFTIME instance = new GC_COPYSCENE_LEFTIME();
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }
      
      /// <summary>
      /// Values found in the buffer overwrite the instance's current ones. A buffer without field 1
      /// leaves the old ntime and has_ntime in place.
      /// </summary>
      static public GC_COPYSCENE_LEFTIME Deserialize(byte[] buffer, GC_COPYSCENE_LEFTIME instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME Deserialize(System.IO.Stream stream, GC_COPYSCENE_LEFTIME instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
              // 读数据成员的值
              if (keyByte == 8)
              {
                  // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), so the varint follows
                  // directly and ReadKey is bypassed. Example: bytes 8, 150, 1 give ntime 150. The
                  // value is read as 64 bits and cast down, so a negative int written as a
                  // ten-byte varint comes back as the same int.
                  instance.ntime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
              
              // Any other key reaches the switch, including field 1 with a non-varint wire type,
              // and is skipped, so ntime keeps its previous value and flag.
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // 读字段编号
              switch (key.Field)
              {
                  case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                  // 默认跳过
                  default:
                     SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      break;
              }
          }
          
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME DeserializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_LEFTIME instance)
      {
          long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          {
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            // 读数据成员的值
            if (keyByte == 8)
            {
                // Same field 1 fast path as in Deserialize. The continue goes back to the limit
                // check, so the bytes of the varint count against the limit.
                instance.ntime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      static public GC_COPYSCENE_LEFTIME DeserializeLength(System.IO.Stream stream, int length, GC_COPYSCENE_LEFTIME instance)
      {
          // Position plus the caller's length gives the absolute offset where this message must
          // end.
          long limit = stream.Position + length;
          while (true)
          {
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            // 读数据成员的值
            if (keyByte == 8)
            {
                // Field 1 fast path again; a varint that would run past limit is still read whole,
                // and the next limit check then throws.
                instance.ntime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      static public void Serialize(System.IO.Stream stream, GC_COPYSCENE_LEFTIME instance)
      {
          // The key and value are written whatever has_ntime says, so a fresh instance still emits
          // ntime 0 as the two bytes 8, 0.
          stream.WriteByte(8);
          // Casting int to ulong sign-extends, so -1 becomes a ten-byte varint, while values from
          // 0 to 127 take one byte.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ntime);
      }
      
      static public byte[] SerializeToBytes(GC_COPYSCENE_LEFTIME instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
      
      static public void SerializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_LEFTIME instance)
      {
          // The body is built in a MemoryStream first because its length must come before it. With
          // ntime 150 the body is 8, 150, 1, so the bytes written are 3, 8, 150, 1.
          byte[] buffer = SerializeToBytes(instance);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
  }
  
}

namespace ProtobufPacket {
  /// <summary>
  /// Same layout and code paths as the previous message, with the field 1 varint stored in id
  /// instead of ntime.
  /// </summary>
  [global::System.Serializable]
  public class CG_REBATE_ASKINFO {
      /// <summary>
      /// Set only by the id setter, including during decoding, and never cleared afterwards.
      /// </summary>
      private bool  m_isHave_id;
      private int m_id;
      public bool has_id
      {
          get { return m_isHave_id; }
      }
      public int id
      {
          get { return m_id; }
          set
          {
              m_id = value;
              m_isHave_id     = true;
          }
      }
      
      static public CG_REBATE_ASKINFO Deserialize(System.IO.Stream stream)
      {
          CG_REBATE_ASKINFO instance = new CG_REBATE_ASKINFO();
          CG_REBATE_ASKINFO.Deserialize(stream, instance);
          return instance;
      }
      
      static public CG_REBATE_ASKINFO DeserializeLengthDelimited(System.IO.Stream stream)
      {
          CG_REBATE_ASKINFO instance = new CG_REBATE_ASKINFO();
          CG_REBATE_ASKINFO.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      
      static public CG_REBATE_ASKINFO DeserializeLength(System.IO.Stream stream, int length)
      {
          CG_REBATE_ASKINFO instance = new CG_REBATE_ASKINFO();
          CG_REBATE_ASKINFO.DeserializeLength(stream, length, instance);
          return instance;
      }
      
      static public CG_REBATE_ASKINFO Deserialize(byte[] buffer)
      {
          CG_REBATE_ASKINFO instance = new CG_REBATE_ASKINFO();
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          // Returns a new instance whose has_id is false unless the buffer held a field 1 varint.
          return instance;
      }
      
      static public CG_REBATE_ASKINFO Deserialize(byte[] buffer, CG_REBATE_ASKINFO instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }
      
      static public CG_REBATE_ASKINFO Deserialize(System.IO.Stream stream, CG_REBATE_ASKINFO instance)
      {
          while (true)
          {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                  break;
              
              // 读数据成员的值
              if (keyByte == 8)
              {
                  // Field 1 varint fast path for id. The int cast keeps the low 32 bits of the
                  // 64-bit value, so values that fit an int come back unchanged.
                  instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
              
              // Keys other than the single byte 8 are decoded here and then either rejected as
              // field 0 or skipped.
              SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // 读字段编号
              switch (key.Field)
              {
                  case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                  // 默认跳过
                  default:
                     SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      break;
              }
          }
          
          return instance;
      }
      
      static public CG_REBATE_ASKINFO DeserializeLengthDelimited(System.IO.Stream stream, CG_REBATE_ASKINFO instance)
      {
          // The prefix is turned into an absolute end offset; the loop below stops exactly there
          // or throws.
          long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          {
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            // 读数据成员的值
            if (keyByte == 8)
            {
                // Same fast path as in Deserialize, checked before ReadKey so that the common case
                // costs one byte comparison.
                instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      static public CG_REBATE_ASKINFO DeserializeLength(System.IO.Stream stream, int length, CG_REBATE_ASKINFO instance)
      {
          // The caller's length marks where this message ends; id keeps its previous value if no
          // field 1 varint lies inside it.
          long limit = stream.Position + length;
          while (true)
          {
              if (stream.Position >= limit)
              {
                  if (stream.Position == limit)
                  {
                     break;                          
                  }
                  throw new System.InvalidOperationException("Read past max limit");                  
              }
              
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            // 读数据成员的值
            if (keyByte == 8)
            {
                instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // 读字段编号
          switch (key.Field)
          {
              case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              // 默认跳过
              default:
                 SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
          }
          }
          
          return instance;
      }
      
      static public void Serialize(System.IO.Stream stream, CG_REBATE_ASKINFO instance)
      {
          // Written even when has_id is false, so the default id 0 goes out as bytes 8, 0.
          stream.WriteByte(8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
      }
      
      static public byte[] SerializeToBytes(CG_REBATE_ASKINFO instance)
      {
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
          {
            Serialize(ms, instance);
            return ms.ToArray();
          }
      }
      
      static public void SerializeLengthDelimited(System.IO.Stream stream, CG_REBATE_ASKINFO instance)
      {
          byte[] buffer = SerializeToBytes(instance);
          // The length prefix counts only the body. A receiver reading it with
          // DeserializeLengthDelimited stops exactly at the end of these bytes.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          stream.Write(buffer, 0, buffer.Length);
      }
  }
  
}

#endregion Designer generated code
