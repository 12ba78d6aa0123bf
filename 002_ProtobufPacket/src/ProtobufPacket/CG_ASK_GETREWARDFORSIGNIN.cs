/*
 * Converts one integer field between the object and protobuf wire bytes, using SilentOrbit's
 * ProtocolParser to read and write varints and to skip unknown keys. The Deserialize overloads
 * feed into three reading loops. The first reads to the end of the stream, the second stops at the
 * end given by a varint length prefix, and the third stops after a length the caller passes in.
 * The overloads without an instance or with a byte array only create the instance or a
 * MemoryStream and then delegate. Serialize writes the field, SerializeToBytes captures it in
 * memory, and SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited
 * expects.
 */
#region Generated Code
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_ASK_GETREWARDFORSIGNIN
  {
    #region Standard Deserialize/Merge functions
    public static CG_ASK_GETREWARDFORSIGNIN Deserialize(Stream stream)
    {
      CG_ASK_GETREWARDFORSIGNIN instance = new CG_ASK_GETREWARDFORSIGNIN();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ASK_GETREWARDFORSIGNIN DeserializeLengthDelimited(Stream stream)
    {
      CG_ASK_GETREWARDFORSIGNIN instance = new CG_ASK_GETREWARDFORSIGNIN();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ASK_GETREWARDFORSIGNIN DeserializeLength(Stream stream, int length)
    {
      CG_ASK_GETREWARDFORSIGNIN instance = new CG_ASK_GETREWARDFORSIGNIN();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ASK_GETREWARDFORSIGNIN Deserialize(byte[] buffer)
    {
      CG_ASK_GETREWARDFORSIGNIN instance = new CG_ASK_GETREWARDFORSIGNIN();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_ASK_GETREWARDFORSIGNIN Deserialize(byte[] buffer, CG_ASK_GETREWARDFORSIGNIN instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must hold this one message and nothing after
    /// it. An empty stream leaves the instance unchanged. Passing an existing instance merges: a
    /// field that is found overwrites the old value, and a field that is absent keeps it.
    /// </summary>
    public static CG_ASK_GETREWARDFORSIGNIN Deserialize(Stream stream, CG_ASK_GETREWARDFORSIGNIN instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 with the varint wire type ((1 << 3) | 0). The varint is read as
          // 64 bits and cast to int, which keeps the low 32 bits.
          case 8:
            instance.signInIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key, including field 1 with a different wire type, is decoded in full by
            // ReadKey (a key can span several bytes) and its value is skipped, so the loop resumes
            // at the next key.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_ASK_GETREWARDFORSIGNIN DeserializeLengthDelimited(Stream stream, CG_ASK_GETREWARDFORSIGNIN instance)
    {
      // The prefix is a varint byte count, and adding the position after it gives an absolute end
      // offset, so the stream must support Position. Example: for a stream starting at 0 holding
      // 02 08 03, the limit is 1 + 2 = 3 and signInIndex becomes 3.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message, and overshooting means a field ran across
        // the boundary. Running out of data before the limit throws here, unlike the unbounded
        // loop.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.signInIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_ASK_GETREWARDFORSIGNIN DeserializeLength(Stream stream, int length, CG_ASK_GETREWARDFORSIGNIN instance)
    {
      // The caller supplies the byte count here instead of a prefix being read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.signInIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    #endregion

    /// <summary>
    /// Writes the field even when has_signInIndex is false, so an unset value goes out as 0.
    /// Example: signInIndex 3 gives 08 03, and a negative value is widened to ulong and takes ten
    /// varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_ASK_GETREWARDFORSIGNIN instance)
    {

      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.signInIndex);
    }
    
    public static byte[] SerializeToBytes(CG_ASK_GETREWARDFORSIGNIN instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body goes to a temporary array first, because the length prefix must be known before the
    /// body is written.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ASK_GETREWARDFORSIGNIN instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region Properties

    private bool m_isHave_signInIndex;
    
    public bool has_signInIndex
    {
      get{ return m_isHave_signInIndex;}
    }
    private int m_signInIndex;
    
    /// <summary>
    /// Only the setter records presence. A fresh instance reads 0 with has_signInIndex false.
    /// </summary>
    public int signInIndex
    {
      get { return m_signInIndex; }
      set
      {
        m_signInIndex = value;
        m_isHave_signInIndex = true;
      }
    }
    #endregion
  }
  
}
#endregion
