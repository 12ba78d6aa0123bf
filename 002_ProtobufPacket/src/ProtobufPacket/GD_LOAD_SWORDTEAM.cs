/*
 * Reads and writes a Protocol Buffers message with one required field, checkdata (field 1),
 * holding a nested _GDGPacketCheckData message stored length-delimited. The Deserialize overloads
 * share one key loop and differ in where they stop: end of stream, a length prefix read from the
 * stream, or a length given by the caller. Serialize refuses to run without checkdata and writes
 * the nested message after its byte count, computed by serializing it into a temporary stream
 * first.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GD_LOAD_SWORDTEAM
  {
    /// <summary>
    /// Becomes true only when the checkdata setter runs, which Deserialize does when it first
    /// creates the nested object.
    /// </summary>
    private bool m_isHave_checkdata = false;
    private _GDGPacketCheckData m_checkdata = null; 
    public GD_LOAD_SWORDTEAM() {}
    
    public static GD_LOAD_SWORDTEAM Deserialize(global::System.IO.Stream stream)
    {
      GD_LOAD_SWORDTEAM instance = new GD_LOAD_SWORDTEAM();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GD_LOAD_SWORDTEAM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GD_LOAD_SWORDTEAM instance = new GD_LOAD_SWORDTEAM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GD_LOAD_SWORDTEAM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GD_LOAD_SWORDTEAM instance = new GD_LOAD_SWORDTEAM();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GD_LOAD_SWORDTEAM Deserialize(byte[] buffer)
    {
      GD_LOAD_SWORDTEAM instance = new GD_LOAD_SWORDTEAM();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GD_LOAD_SWORDTEAM Deserialize(byte[] buffer, GD_LOAD_SWORDTEAM instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must end where this message ends.
    /// </summary>
    public static GD_LOAD_SWORDTEAM Deserialize(global::System.IO.Stream stream, GD_LOAD_SWORDTEAM instance)
    {
            while (true)
            {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;

          switch (keyByte)
          {
            // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited value. A first
            // occurrence creates the nested object; a repeated occurrence is merged into the
            // existing one, leaving has_checkdata unchanged.
            case 10:
              if (instance.checkdata == null)
                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
              else
                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
              continue;
          }

          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }

    public static GD_LOAD_SWORDTEAM DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_SWORDTEAM instance)
    {
            // The varint prefix counts only body bytes, so it is added to the position just after
            // the prefix to get the end offset.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new InvalidOperationException("Read past max limit");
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
          }

          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }

    public static GD_LOAD_SWORDTEAM DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_SWORDTEAM instance)
    {
            // Same bounded loop, with the end taken from the caller's length instead of a prefix
            // in the stream.
            long limit = stream.Position + length;
            while (true)
            {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new InvalidOperationException("Read past max limit");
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
          }

          Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          ProtocolParser.SkipKey(stream, key);
        }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, GD_LOAD_SWORDTEAM instance)
    {
            // Serialization stops here with an exception when checkdata is null, so no partial
            // bytes are written for a message missing it.
            if (instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is serialized into its own stream first because its byte count
            // must be written before its content.
            using (MemoryStream msInstanceSizeBefore = new MemoryStream())
            {
                _GDGPacketCheckData.Serialize(msInstanceSizeBefore, instance.checkdata);
                uint msInstanceCurSize = (uint) msInstanceSizeBefore.Length;
                ProtocolParser.WriteUInt32(stream, msInstanceCurSize);
                // GetBuffer returns the internal array, which can be longer than the written data,
                // so the count limits the copy to the actual size.
                stream.Write(msInstanceSizeBefore.GetBuffer(), 0, (int) msInstanceCurSize);
            }
    }

    public static byte[] SerializeToBytes(GD_LOAD_SWORDTEAM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message, key and nested length included, is prefixed with its own byte count,
    /// matching DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_SWORDTEAM instance)
    {
      byte[] data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_checkdata
    {
      get{ return m_isHave_checkdata;}
    }  
    public _GDGPacketCheckData checkdata
    {
      get{ return m_checkdata;}
      // Assigning null also sets the flag, but Serialize will then throw.
      set{m_checkdata = value; m_isHave_checkdata = true;}
    }
  }
}
