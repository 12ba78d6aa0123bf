/*
 * Holds two optional fields: a ulong targetGuildGuid as protobuf field 1 and an int initiateType
 * as field 2, both varints. Each setter records presence in a paired flag exposed through a has_
 * property, and decoding goes through those setters, so a decoded instance reports which fields
 * appeared. The three stream readers share one key loop and differ only in the stop rule: end of
 * stream, a varint length prefix read from the stream, or a length from the caller. Serialize
 * writes both fields in field order regardless of the flags, and the byte-array and
 * length-delimited writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_GUILD_DIG_UP_THE_HATCHET
  {
    /// <summary>
    /// Each value field has a presence flag that only its own setter turns on.
    /// </summary>
    private bool m_isHave_targetGuildGuid;
    private ulong m_targetGuildGuid;
    private bool m_isHave_initiateType;
    private int m_initiateType;
    public CG_GUILD_DIG_UP_THE_HATCHET()
    {
    }

    public bool has_targetGuildGuid
    {
      get
      { return m_isHave_targetGuildGuid; }
    }
    
    public ulong targetGuildGuid
    {
      get
      { return m_targetGuildGuid; }
      set
      {
        m_targetGuildGuid = value;
        m_isHave_targetGuildGuid = true;
      }
    }

    public bool has_initiateType
    {
      get
      { return m_isHave_initiateType; }
    }
    
    public int initiateType
    {
      get
      { return m_initiateType; }
      set
      {
        m_initiateType = value;
        m_isHave_initiateType = true;
      }
    }

    
    public static CG_GUILD_DIG_UP_THE_HATCHET Deserialize(Stream stream)
    {
      CG_GUILD_DIG_UP_THE_HATCHET instance = new CG_GUILD_DIG_UP_THE_HATCHET();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_GUILD_DIG_UP_THE_HATCHET DeserializeLengthDelimited(Stream stream)
    {
      CG_GUILD_DIG_UP_THE_HATCHET instance = new CG_GUILD_DIG_UP_THE_HATCHET();
      CG_GUILD_DIG_UP_THE_HATCHET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_GUILD_DIG_UP_THE_HATCHET DeserializeLength(Stream stream, int length)
    {
      CG_GUILD_DIG_UP_THE_HATCHET instance = new CG_GUILD_DIG_UP_THE_HATCHET();
      CG_GUILD_DIG_UP_THE_HATCHET.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_GUILD_DIG_UP_THE_HATCHET Deserialize(byte[] buffer)
    {
      CG_GUILD_DIG_UP_THE_HATCHET instance = new CG_GUILD_DIG_UP_THE_HATCHET();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_GUILD_DIG_UP_THE_HATCHET Deserialize(byte[] buffer, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. A field that appears more than once keeps the last value read.
    /// </summary>
    public static CG_GUILD_DIG_UP_THE_HATCHET Deserialize(Stream stream, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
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
          // Key 8 is field 1 with wire type 0. The GUID is read as a full 64-bit varint with no
          // cast, so every ulong value survives.
          case 8:
            instance.targetGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // Key 16 is field 2, since 2 << 3 | 0 = 16, and it is also a varint.
          case 16:
            // Only the low 32 bits are kept, which reverses the sign extension Serialize applies
            // to a negative int before writing it.
            instance.initiateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static CG_GUILD_DIG_UP_THE_HATCHET DeserializeLengthDelimited(Stream stream, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      // For example, a prefix of 4 read from Position 0 leaves Position 1 and a limit of 5. That
      // is exactly enough for key 8, a one-byte GUID, key 16 and a one-byte type.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Stopping exactly on the limit is success. Overshooting means a skipped field was
          // longer than the prefix allowed.
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int key = stream.ReadByte();
        // Running out of bytes before the limit means the stream is shorter than its prefix
        // claims.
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
            instance.targetGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.initiateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static CG_GUILD_DIG_UP_THE_HATCHET DeserializeLength(Stream stream, int length, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      // The limit is the caller's length counted from the current Position, so a length of 0
      // returns at once with the instance unchanged.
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
            instance.targetGuildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.initiateType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
        }
      }
      
      return instance;
    }

    public static void Serialize(Stream stream, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      // Both fields are written every time, so an instance with neither field set encodes as four
      // bytes: 8, 0, 16, 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.targetGuildGuid);
      stream.WriteByte(16);
      // A negative initiateType sign-extends to ulong and takes ten varint bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.initiateType);
    }
    
    public static byte[] SerializeToBytes(CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_GUILD_DIG_UP_THE_HATCHET instance)
    {
      // The body is built first so its length can be written as the varint prefix. With both
      // fields 0, the full output is 4, 8, 0, 16, 0.
      byte[] data = CG_GUILD_DIG_UP_THE_HATCHET.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
