/*
 * Reads and writes a message with no fields in protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers. The overloads without an instance create a fresh one and hand it to the
 * stream readers. Those readers parse each key and discard its field, so a decoded instance never
 * holds data. Serialize emits nothing, and the length-delimited pair frames that empty body with a
 * varint length prefix so it can share a stream with other messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_PSYCHIC_STAGELEVELUP
  {
    /// <summary>
    /// Each overload returns an instance that, with nothing to fill, is no different from one built
    /// with new.
    /// </summary>
    public static CG_PSYCHIC_STAGELEVELUP Deserialize(Stream stream)
    {
      CG_PSYCHIC_STAGELEVELUP instance = new CG_PSYCHIC_STAGELEVELUP();
      CG_PSYCHIC_STAGELEVELUP.Deserialize(stream, instance);
      return instance;
    }
    
    
    public static CG_PSYCHIC_STAGELEVELUP DeserializeLengthDelimited(Stream stream)
    {
      CG_PSYCHIC_STAGELEVELUP instance = new CG_PSYCHIC_STAGELEVELUP();
      CG_PSYCHIC_STAGELEVELUP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    
    public static CG_PSYCHIC_STAGELEVELUP DeserializeLength(Stream stream, int length)
    {
      CG_PSYCHIC_STAGELEVELUP instance = new CG_PSYCHIC_STAGELEVELUP();
      CG_PSYCHIC_STAGELEVELUP.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_PSYCHIC_STAGELEVELUP Deserialize(byte[] buffer)
    {
      CG_PSYCHIC_STAGELEVELUP instance = new CG_PSYCHIC_STAGELEVELUP();
      using (var ms = new MemoryStream(buffer))
        return CG_PSYCHIC_STAGELEVELUP.Deserialize(ms, instance);
    }
    
    public static CG_PSYCHIC_STAGELEVELUP Deserialize(byte[] buffer, CG_PSYCHIC_STAGELEVELUP instance)
    {
      using (var ms = new MemoryStream(buffer))
        return CG_PSYCHIC_STAGELEVELUP.Deserialize(ms, instance);
    }
    
    public static CG_PSYCHIC_STAGELEVELUP Deserialize(Stream stream, CG_PSYCHIC_STAGELEVELUP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                                    
        // Key bytes 0 to 7 decode to field number 0, which protocol buffers never assigns, so the
        // input is rejected rather than skipped.
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
        pb::ProtocolParser.SkipKey(stream, key);
        
      }
      

      
      return instance;
    }
    
    public static CG_PSYCHIC_STAGELEVELUP DeserializeLengthDelimited(Stream stream, CG_PSYCHIC_STAGELEVELUP instance)
    {
      // A prefix above int.MaxValue turns negative after the cast, so limit lands before Position
      // and the first check throws InvalidOperationException.
      long length = pb::ProtocolParser.ReadUInt32(stream);
      return CG_PSYCHIC_STAGELEVELUP.DeserializeLength(stream, (int)length, instance);
    }
    
    public static CG_PSYCHIC_STAGELEVELUP DeserializeLength(Stream stream, int length, CG_PSYCHIC_STAGELEVELUP instance)
    {
      // The stream must support Position; the loop stops exactly at limit, and a skipped field
      // that runs past it throws instead of consuming the next message's bytes.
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
        
        var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                                    
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      
        pb::ProtocolParser.SkipKey(stream, key);
   
      }
      

      
      return instance;
    }
    
    
    /// <summary>
    /// Writes no bytes, so SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(Stream stream, CG_PSYCHIC_STAGELEVELUP instance)
    {

    }
    
    public static byte[] SerializeToBytes(CG_PSYCHIC_STAGELEVELUP instance)
    {
      using(var ms = new MemoryStream())
      {
        CG_PSYCHIC_STAGELEVELUP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_PSYCHIC_STAGELEVELUP instance)
    {
      // The body is always empty here, so the only output is a length prefix of 0, a single zero
      // byte in varint form.
      byte[] data = CG_PSYCHIC_STAGELEVELUP.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
