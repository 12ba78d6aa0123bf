/*
 * Encodes and decodes a message with two varint fields, PsychicGuid as field 1 and PsychicDataId
 * as field 2, in protocol buffer wire format through SilentOrbit's ProtocolParser. Each property
 * setter records presence in a paired flag that the has_ getters expose. The decoders fill an
 * instance through those setters, so has_ reports which fields the input carried. Serialize writes
 * both fields regardless of those flags, and the length-delimited forms wrap the same body in a
 * varint length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_PSYCHIC_ADD
  {
    
    /// <summary>
    /// Presence flags start false and only the setters change them; nothing clears them once set.
    /// </summary>
    private bool m_isHave_PsychicGuid;
    private ulong _PsychicGuid;
    
    
    private bool m_isHave_PsychicDataId;
    private int _PsychicDataId;
  
    public static GC_PSYCHIC_ADD Deserialize(Stream stream)
    {
      var instance = new GC_PSYCHIC_ADD();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_ADD DeserializeLengthDelimited(Stream stream)
    {
      GC_PSYCHIC_ADD instance = new GC_PSYCHIC_ADD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    
    public static GC_PSYCHIC_ADD DeserializeLength(Stream stream, int length)
    {
      GC_PSYCHIC_ADD instance = new GC_PSYCHIC_ADD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_PSYCHIC_ADD Deserialize(byte[] buffer)
    {
      var instance = new GC_PSYCHIC_ADD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_PSYCHIC_ADD Deserialize(byte[] buffer, GC_PSYCHIC_ADD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
  
    /// <summary>
    /// When an existing instance is passed in, fields absent from the input keep their earlier
    /// values and flags.
    /// </summary>
    public static GC_PSYCHIC_ADD Deserialize(Stream stream, GC_PSYCHIC_ADD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Only single-byte keys are matched directly. A key is the field number shifted left three
        // bits, OR the wire type, so 8 is field 1 and 16 is field 2, both varint. Either field
        // sent with another wire type, or any other field, falls to default and is skipped; a
        // repeated field overwrites the earlier value.
        switch (keyByte)
        {
          
          case 8:

            instance.PsychicGuid = pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 16:

            // The cast keeps the low 32 bits, so a value written from -5 as 18446744073709551611
            // reads back as -5.
            instance.PsychicDataId = (int)pb::ProtocolParser.ReadUInt64(stream);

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
    
    public static GC_PSYCHIC_ADD DeserializeLengthDelimited(Stream stream, GC_PSYCHIC_ADD instance)
    {
      long length = pb::ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_PSYCHIC_ADD DeserializeLength(Stream stream, int length, GC_PSYCHIC_ADD instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        // Stops only on reaching limit exactly. A skipped field that overshoots it raises
        // InvalidOperationException, and end of stream before the limit raises
        // EndOfStreamException.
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

            instance.PsychicGuid = pb::ProtocolParser.ReadUInt64(stream);

            continue;

          case 16:

            instance.PsychicDataId = (int)pb::ProtocolParser.ReadUInt64(stream);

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
    
    
    public static void Serialize(Stream stream, GC_PSYCHIC_ADD instance)
    {

      
      // Both fields are written even if never set, so an untouched instance encodes as 08 00 10 00
      // and decodes with both has_ flags true.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.PsychicGuid);


      
      stream.WriteByte(16);
      // A negative id is sign-extended to 64 bits, giving the full ten-byte varint form rather
      // than a short one.
      pb::ProtocolParser.WriteUInt64(stream, ((ulong)instance.PsychicDataId));

    }
    
    public static byte[] SerializeToBytes(GC_PSYCHIC_ADD instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_PSYCHIC_ADD instance)
    {
      // The body is built in memory first because its byte length must be written ahead of it.
      byte[] data = GC_PSYCHIC_ADD.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  
    public bool has_PsychicGuid
    {
      get{ return m_isHave_PsychicGuid;}
    }
    
    /// <summary>
    /// Returns 0 when the field was never set; has_PsychicGuid is what tells that apart from a real
    /// 0.
    /// </summary>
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

  }
}

#endregion

#pragma warning restore 1591, 0612, 3021
