/*
 * Carries two optional floats, targetPosX and targetPosZ, as protobuf fields 2 and 3 using the
 * 32-bit fixed wire type. Decoding reads each float through a BinaryReader and encoding writes
 * through a BinaryWriter. Each wraps the same stream the key bytes are read from or written to, so
 * key bytes and 4-byte values interleave in one sequence. Setters mark presence behind has_
 * properties, and the three stream readers differ only in how they find the end of the message.
 * Serialize writes both fields unconditionally, giving a fixed 10-byte body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_DEBUGSYNCPOS
  {
    /// <summary>
    /// Presence flags are set only by the matching setters and are never reset.
    /// </summary>
    private bool m_isHave_targetPosX;
    private float m_targetPosX;
    private bool m_isHave_targetPosZ;
    private float m_targetPosZ;
    public GC_DEBUGSYNCPOS()
    {
    }

    public bool has_targetPosX
    {
      get
      { return m_isHave_targetPosX; }
    }
    
    public float targetPosX
    {
      get
      { return m_targetPosX; }
      set
      {
        m_targetPosX = value;
        m_isHave_targetPosX = true;
      }
    }

    public bool has_targetPosZ
    {
      get
      { return m_isHave_targetPosZ; }
    }
    
    public float targetPosZ
    {
      get
      { return m_targetPosZ; }
      set
      {
        m_targetPosZ = value;
        m_isHave_targetPosZ = true;
      }
    }

    
    public static GC_DEBUGSYNCPOS Deserialize(Stream stream)
    {
      GC_DEBUGSYNCPOS instance = new GC_DEBUGSYNCPOS();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_DEBUGSYNCPOS DeserializeLengthDelimited(Stream stream)
    {
      GC_DEBUGSYNCPOS instance = new GC_DEBUGSYNCPOS();
      GC_DEBUGSYNCPOS.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_DEBUGSYNCPOS DeserializeLength(Stream stream, int length)
    {
      GC_DEBUGSYNCPOS instance = new GC_DEBUGSYNCPOS();
      GC_DEBUGSYNCPOS.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_DEBUGSYNCPOS Deserialize(byte[] buffer)
    {
      GC_DEBUGSYNCPOS instance = new GC_DEBUGSYNCPOS();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_DEBUGSYNCPOS Deserialize(byte[] buffer, GC_DEBUGSYNCPOS instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_DEBUGSYNCPOS Deserialize(Stream stream, GC_DEBUGSYNCPOS instance)
    {
      // Wraps the caller's stream so a float can be read directly after each key byte consumed by
      // stream.ReadByte.
      BinaryReader br = new BinaryReader(stream);
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          default:

            Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(k.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            continue;
          // Key 21 is field 2 with wire type 5, since 2 << 3 | 5 = 21, which marks a 4-byte fixed
          // value. ReadSingle consumes exactly those 4 bytes as a little-endian float.
          case 21:
            instance.targetPosX = br.ReadSingle();
            break;
          // Key 29 is field 3 with wire type 5, since 3 << 3 | 5 = 29. No field 1 is defined, so a
          // key byte 8 goes to default and is skipped.
          case 29:
            instance.targetPosZ = br.ReadSingle();
            break;
        }
      }
      
      return instance;
    }

    public static GC_DEBUGSYNCPOS DeserializeLengthDelimited(Stream stream, GC_DEBUGSYNCPOS instance)
    {
      BinaryReader br = new BinaryReader(stream);
      // With Serialize's fixed 10-byte body the prefix is 10. Read at Position 0, it leaves
      // Position 1 and a limit of 11.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending exactly on the limit is a clean end. Being beyond it means a skipped field
          // crossed the message boundary.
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
          case 21:
            instance.targetPosX = br.ReadSingle();
            break;
          case 29:
            instance.targetPosZ = br.ReadSingle();
            break;
        }
      }
      
      return instance;
    }

    public static GC_DEBUGSYNCPOS DeserializeLength(Stream stream, int length, GC_DEBUGSYNCPOS instance)
    {
      BinaryReader br = new BinaryReader(stream);
      // The caller supplies the byte count, which is 10 for the output of Serialize.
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
          case 21:
            instance.targetPosX = br.ReadSingle();
            break;
          case 29:
            instance.targetPosZ = br.ReadSingle();
            break;
        }
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, GC_DEBUGSYNCPOS instance)
    {
      // BinaryWriter writes a float as 4 little-endian bytes, the layout that wire type 5 uses and
      // that ReadSingle in the readers expects.
      BinaryWriter bw = new BinaryWriter(stream);
      // Key bytes go straight to the stream between the float writes, so the output order is key
      // 21, X, key 29, Z.
      stream.WriteByte(21);
      bw.Write(instance.targetPosX);
      stream.WriteByte(29);
      bw.Write(instance.targetPosZ);
    }
    
    public static byte[] SerializeToBytes(GC_DEBUGSYNCPOS instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_DEBUGSYNCPOS instance)
    {
      // The body is buffered so its length, 10 here, can precede it as a varint prefix, for 11
      // bytes in all.
      byte[] data = GC_DEBUGSYNCPOS.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
