/*
 * Carries one optional int, SelectObjId, as protobuf field 1 encoded as a varint. Setting
 * SelectObjId, whether done by a caller or by any Deserialize variant, also sets the flag read
 * through has_SelectObjId. The three stream readers share one key loop and differ only in where
 * they stop: end of stream, a varint length prefix, or a length from the caller. Serialize always
 * writes the field, so the presence flag has no effect on output, and the length-delimited writer
 * wraps that output in a byte-count prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_ENTER_YAOSHOUTUXI
  {
    /// <summary>
    /// Presence flag set only by the SelectObjId setter and never cleared, so it stays true once
    /// assigned, even if the value is later set to 0.
    /// </summary>
    private bool m_isHave_SelectObjId;
    private int m_SelectObjId;
    public CG_ENTER_YAOSHOUTUXI()
    {
    }

    public bool has_SelectObjId
    {
      get
      { return m_isHave_SelectObjId; }
    }
    
    public int SelectObjId
    {
      get
      { return m_SelectObjId; }
      // Every assignment marks the field present, including assignments made while decoding.
      set
      {
        m_SelectObjId = value;
        m_isHave_SelectObjId = true;
      }
    }
    
    public static CG_ENTER_YAOSHOUTUXI Deserialize(Stream stream)
    {
      CG_ENTER_YAOSHOUTUXI instance = new CG_ENTER_YAOSHOUTUXI();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_ENTER_YAOSHOUTUXI DeserializeLengthDelimited(Stream stream)
    {
      CG_ENTER_YAOSHOUTUXI instance = new CG_ENTER_YAOSHOUTUXI();
      CG_ENTER_YAOSHOUTUXI.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ENTER_YAOSHOUTUXI DeserializeLength(Stream stream, int length)
    {
      CG_ENTER_YAOSHOUTUXI instance = new CG_ENTER_YAOSHOUTUXI();
      CG_ENTER_YAOSHOUTUXI.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_ENTER_YAOSHOUTUXI Deserialize(byte[] buffer)
    {
      CG_ENTER_YAOSHOUTUXI instance = new CG_ENTER_YAOSHOUTUXI();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so fields absent from the buffer keep their previous
    /// values and presence flags.
    /// </summary>
    public static CG_ENTER_YAOSHOUTUXI Deserialize(byte[] buffer, CG_ENTER_YAOSHOUTUXI instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ENTER_YAOSHOUTUXI Deserialize(Stream stream, CG_ENTER_YAOSHOUTUXI instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        // C# matches case labels regardless of their order, so key 8 reaches its case even though
        // default is listed first. Both break and continue return to reading the next key.
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          // Key byte 8 is field number 1 with wire type 0, since 1 << 3 | 0 = 8, which marks a
          // varint.
          case 8:
            // The varint is read as 64 bits and truncated to int, so a negative value written as a
            // ten-byte varint round-trips. For example, -1 is sent as 0xFFFFFFFFFFFFFFFF and its
            // low 32 bits read back as -1.
            instance.SelectObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static CG_ENTER_YAOSHOUTUXI DeserializeLengthDelimited(Stream stream, CG_ENTER_YAOSHOUTUXI instance)
    {
      // The limit is absolute. A prefix of 2 read at Position 0 leaves Position 1 and a limit of
      // 3, which fits key byte 8 plus a one-byte varint.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          case 8:
            instance.SelectObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static CG_ENTER_YAOSHOUTUXI DeserializeLength(Stream stream, int length, CG_ENTER_YAOSHOUTUXI instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        if (key == -1)
          throw new System.IO.EndOfStreamException();
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          case 8:
            instance.SelectObjId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, CG_ENTER_YAOSHOUTUXI instance)
    {
      // Written even when has_SelectObjId is false, in which case the default 0 is sent.
      stream.WriteByte(8);
      // Casting int to ulong sign-extends, so a negative value takes ten varint bytes, while a
      // value from 0 to 127 takes one.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SelectObjId);
    }
    
    public static byte[] SerializeToBytes(CG_ENTER_YAOSHOUTUXI instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_ENTER_YAOSHOUTUXI instance)
    {
      // Buffering first lets the exact byte count go into the varint prefix ahead of the body.
      byte[] data = CG_ENTER_YAOSHOUTUXI.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
