/*
 * Carries only a nested _GDGPacketCheckData as protobuf field 1 and converts it to and from the
 * wire format with SilentOrbit's ProtocolParser. The Deserialize overloads create or fill an
 * instance and end in one of three loops that stop at end of stream, after a varint length
 * prefix's count of bytes, or after a caller-given length. Serialize writes the single field with
 * its own length prefix, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_LOAD_SYSTEMMAIL
  {
    
    /// <summary>
    /// m_isHave_checkdata is raised only by the checkdata setter, also when null is assigned, and
    /// is never cleared here.
    /// </summary>
    private _GDGPacketCheckData m_checkdata;
    private bool m_isHave_checkdata = false;
    public GD_LOAD_SYSTEMMAIL()
    {
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance = new global::ProtobufPacket.GD_LOAD_SYSTEMMAIL();
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.Deserialize(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance = new global::ProtobufPacket.GD_LOAD_SYSTEMMAIL();
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance = new global::ProtobufPacket.GD_LOAD_SYSTEMMAIL();
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance = new global::ProtobufPacket.GD_LOAD_SYSTEMMAIL();
      // The using statement without braces still disposes the stream after the single Deserialize
      // call.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.Deserialize(ms, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL Deserialize(byte[] buffer, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Stops when ReadByte returns -1, so the stream must hold only this message; any key other
    /// than 10 is skipped by its wire type, so messages carrying extra fields still decode, with
    /// those fields dropped.
    /// </summary>
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 10 is (1 << 3) | 2, field 1 length-delimited; a second occurrence is merged into
          // the existing checkdata object rather than replacing it.
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      // The prefix is made absolute: if reading it leaves Position at 2 and it says 3, the loop
      // stops at 5.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Equal to the end means done; beyond it means a nested read overran the prefix, which
        // throws.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded loop, hitting end of stream here is an error because the prefix
        // promised more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static global::ProtobufPacket.GD_LOAD_SYSTEMMAIL DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      // The caller supplies the byte count, so no prefix is read; limit is absolute, like the end
      // position above.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            if (instance.checkdata == null)
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            else
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      // Nothing reaches the stream before this check, so a missing checkdata throws without
      // writing partial output.
      if (instance.checkdata == null)
        throw new ArgumentNullException("checkdata", "Required by proto specification.");
      stream.WriteByte(10);
      // The length must precede the body, so checkdata is serialized to a scratch stream first;
      // only packedLength bytes of GetBuffer are copied because the buffer may be longer.
      using (var ms = new MemoryStream())
      {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        uint packedLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, packedLength);
        stream.Write(ms.GetBuffer(), 0, (int)packedLength);
      }
    }
    
    public static byte[] SerializeToBytes(global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Produces the prefixed form that DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GD_LOAD_SYSTEMMAIL instance)
    {
      byte[] buffer = global::ProtobufPacket.GD_LOAD_SYSTEMMAIL.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Tells whether the setter ran, not whether checkdata is non-null.
    /// </summary>
    public bool has_checkdata
    {
      get {
        return this.m_isHave_checkdata;
      }
    }
    
    public _GDGPacketCheckData checkdata
    {
      get {
        return m_checkdata;
      }
      set {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }
    }
  }
  
}
