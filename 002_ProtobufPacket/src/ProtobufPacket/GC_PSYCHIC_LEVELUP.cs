/*
 * Encodes and decodes a message of five varint fields in protocol buffer wire format with
 * SilentOrbit's ProtocolParser. PsychicGuid is field 1, an unsigned 64-bit value; PsychicDataId,
 * PsychicExp, PsychicClass and PsychicPiece are fields 2 to 5, 32-bit ints carried as 64-bit
 * varints. Decoding runs through the property setters, which mark a per-field presence flag read
 * back by the has_ getters. The byte-array and no-instance overloads funnel into two stream
 * readers, one reading to end of stream and one bounded by a byte count, while Serialize writes
 * all five fields in field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_PSYCHIC_LEVELUP
  {
    
    /// <summary>
    /// Each value field is paired with a flag that only its property setter sets to true.
    /// </summary>
    private bool m_isHave_PsychicGuid;
    private ulong _PsychicGuid;
    
    
    private bool m_isHave_PsychicDataId;
    private int _PsychicDataId;
    
    
    private bool m_isHave_PsychicExp;
    private int _PsychicExp;
    
    
    
    private bool m_isHave_PsychicClass;
    private int _PsychicClass;
    
    
    
    private bool m_isHave_PsychicPiece;
    private int _PsychicPiece;
  
    /// <summary>
    /// Reads to end of stream, so the stream must hold exactly one message; use the
    /// length-delimited form when several messages share a stream.
    /// </summary>
    public static GC_PSYCHIC_LEVELUP Deserialize(Stream stream)
    {
      var instance = new GC_PSYCHIC_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_LEVELUP DeserializeLengthDelimited(Stream stream)
    {
      GC_PSYCHIC_LEVELUP instance = new GC_PSYCHIC_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_LEVELUP DeserializeLength(Stream stream, int length)
    {
      GC_PSYCHIC_LEVELUP instance = new GC_PSYCHIC_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_PSYCHIC_LEVELUP Deserialize(byte[] buffer)
    {
      var instance = new GC_PSYCHIC_LEVELUP();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_PSYCHIC_LEVELUP Deserialize(byte[] buffer, GC_PSYCHIC_LEVELUP instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    public static GC_PSYCHIC_LEVELUP Deserialize(Stream stream, GC_PSYCHIC_LEVELUP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Keys 8, 16, 24, 32 and 40 are fields 1 to 5 with the varint wire type (field number
        // times 8, plus 0). Any other first byte goes to ReadKey, which may read further key
        // bytes, and that field is skipped. This includes these same fields sent with another wire
        // type.
        switch (keyByte)
        {
          
          case 8:

            instance.PsychicGuid = pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 16:

            instance.PsychicDataId = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 24:

            // Casting to int keeps only the low 32 bits, so an encoded 4294967297 (2^32 + 1)
            // becomes 1.
            instance.PsychicExp = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 32:

            instance.PsychicClass = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 40:

            instance.PsychicPiece = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          default:
          {
              var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                                          
              // A first byte of 0 to 7 means field 0, so the bytes are taken as misaligned or
              // corrupt and decoding stops with an exception.
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
              pb::ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        
      }
      

      
      return instance;
    }
    
    public static GC_PSYCHIC_LEVELUP DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_LEVELUP instance)
    {
      // The prefix is read as a varint and cast to int; the body bounds are then measured from
      // stream.Position, so the stream must support Position.
      long length = pb::ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_PSYCHIC_LEVELUP DeserializeLength(Stream stream, int length, GC_PSYCHIC_LEVELUP instance)
    {
      // Example: Position 10 and length 6 give limit 16. The loop ends when reading lands exactly
      // on 16, and a field that ends at 17 throws InvalidOperationException.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        
        // Running out of bytes before limit means the length prefix claimed more than the stream
        // holds.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:

            instance.PsychicGuid = pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 16:

            instance.PsychicDataId = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 24:

            instance.PsychicExp = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 32:

            instance.PsychicClass = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 40:

            instance.PsychicPiece = (int)pb::ProtocolParser.ReadUInt64(stream);

            continue;

            default:
            {
                var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                                            
                if(key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
                pb::ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
   
      }
      

      
      return instance;
    }
    
    
    /// <summary>
    /// Fields go out in order 1 to 5 with no check of the has_ flags, so a reader decoding these
    /// bytes gets all five has_ flags true, even for values never set here.
    /// </summary>
    public static void Serialize(Stream stream, GC_PSYCHIC_LEVELUP instance)
    {

      
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);


      
      stream.WriteByte(16);
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.PsychicDataId));


      
      stream.WriteByte(24);
      // Negative values are sign-extended to 64 bits before encoding. For example, -1 becomes
      // 18446744073709551615 and reads back as -1 through the int cast in the decoders.
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.PsychicExp));


      
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.PsychicClass));


      
      stream.WriteByte(40);
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.PsychicPiece));

    }
    
    public static byte[] SerializeToBytes(GC_PSYCHIC_LEVELUP instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_LEVELUP instance)
    {
      // SerializeToBytes runs Serialize into a MemoryStream so the body length is known before the
      // varint prefix is written.
      byte[] data = GC_PSYCHIC_LEVELUP.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  
    public bool has_PsychicGuid
    {
      get{ return m_isHave_PsychicGuid;}
    }
    
    public ulong PsychicGuid
    {
      get{ return _PsychicGuid; }
      set
      {
        this._PsychicGuid = value;
        this. m_isHave_PsychicGuid = true;
      }
    }
    
    
    public bool has_PsychicDataId
    {
      get{ return m_isHave_PsychicDataId;}
    }
    
    public int PsychicDataId
    {
      get{ return _PsychicDataId; }
      set
      {
        this._PsychicDataId = value;
        this. m_isHave_PsychicDataId = true;
      }
    }
    
    
    /// <summary>
    /// Stays false after decoding if field 3 was absent; PsychicExp then reads 0, or whatever value
    /// the instance held before.
    /// </summary>
    public bool has_PsychicExp
    {
      get{ return m_isHave_PsychicExp;}
    }
    
    public int PsychicExp
    {
      get{ return _PsychicExp; }
      set
      {
        this._PsychicExp = value;
        this. m_isHave_PsychicExp = true;
      }
    }
    
    
    public bool has_PsychicClass
    {
      get{ return m_isHave_PsychicClass;}
    }
    
    public int PsychicClass
    {
      get{ return _PsychicClass; }
      set
      {
        this._PsychicClass = value;
        this. m_isHave_PsychicClass = true;
      }
    }
    
    
    public bool has_PsychicPiece
    {
      get{ return m_isHave_PsychicPiece;}
    }
    
    public int PsychicPiece
    {
      get{ return _PsychicPiece; }
      set
      {
        this._PsychicPiece = value;
        this. m_isHave_PsychicPiece = true;
      }
    }

  }
}

#endregion

#pragma warning restore 1591, 0612, 3021
