/*
 * Encodes and decodes a message holding one 32-bit value, CurStage, as varint field 1 in protocol
 * buffer wire format using SilentOrbit's ProtocolParser. The CurStage setter records presence,
 * which has_CurStage reports, and both stream readers assign through that setter. The unbounded
 * reader runs to end of stream. The bounded reader stops at a byte count that
 * DeserializeLengthDelimited reads from a varint prefix, matching what SerializeLengthDelimited
 * writes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_PSYCHIC_STAGELEVELUP
  {
    
    /// <summary>
    /// Set to true only by the CurStage setter and never cleared, so a reused instance keeps it
    /// true.
    /// </summary>
    private bool m_isHave_CurStage;
    private int _CurStage;
  
    public static GC_PSYCHIC_STAGELEVELUP Deserialize(Stream stream)
    {
      var instance = new GC_PSYCHIC_STAGELEVELUP();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_STAGELEVELUP DeserializeLengthDelimited(Stream stream)
    {
      GC_PSYCHIC_STAGELEVELUP instance = new GC_PSYCHIC_STAGELEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_STAGELEVELUP DeserializeLength(Stream stream, int length)
    {
      GC_PSYCHIC_STAGELEVELUP instance = new GC_PSYCHIC_STAGELEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty array makes ReadByte return -1 at once, yielding an instance with has_CurStage
    /// false and CurStage 0.
    /// </summary>
    public static GC_PSYCHIC_STAGELEVELUP Deserialize(byte[] buffer)
    {
      var instance = new GC_PSYCHIC_STAGELEVELUP();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_PSYCHIC_STAGELEVELUP Deserialize(byte[] buffer, GC_PSYCHIC_STAGELEVELUP instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    public static GC_PSYCHIC_STAGELEVELUP Deserialize(Stream stream, GC_PSYCHIC_STAGELEVELUP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Byte 8 is field 1 with the varint wire type. Any field number up to 15 with a wire type
        // below 8 fits in one key byte, so a single-byte match covers it. Other bytes go to
        // ReadKey and their fields are skipped.
        switch (keyByte)
        {
          
          case 8:

            // If field 1 appears more than once, the last value read wins.
            instance.CurStage = (int)pb::ProtocolParser.ReadUInt64(stream);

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
    /// Example: a prefix byte 02 followed by 08 05 sets CurStage to 5, and reading then stops
    /// exactly at the limit.
    /// </summary>
    public static GC_PSYCHIC_STAGELEVELUP DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_STAGELEVELUP instance)
    {
      long length = pb::ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_PSYCHIC_STAGELEVELUP DeserializeLength(Stream stream, int length, GC_PSYCHIC_STAGELEVELUP instance)
    {
      // A length of 0 puts limit at the current Position, so the loop exits at once and the
      // instance is returned unchanged.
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
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:

            instance.CurStage = (int)pb::ProtocolParser.ReadUInt64(stream);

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
    
    
    public static void Serialize(Stream stream, GC_PSYCHIC_STAGELEVELUP instance)
    {

      
      // Written even when has_CurStage is false, so an unset instance encodes as 08 00 and decodes
      // as CurStage 0 with has_CurStage true.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.CurStage));

    }
    
    public static byte[] SerializeToBytes(GC_PSYCHIC_STAGELEVELUP instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_STAGELEVELUP instance)
    {
      // The body has to be measured before its length prefix can go first, which is why it is
      // built in memory.
      byte[] data = GC_PSYCHIC_STAGELEVELUP.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  
    public bool has_CurStage
    {
      get{ return m_isHave_CurStage;}
    }
    
    public int CurStage
    {
      get{ return _CurStage; }
      set
      {
        this._CurStage = value;
        this. m_isHave_CurStage = true;
      }
    }

  }
}

#endregion

#pragma warning restore 1591, 0612, 3021
