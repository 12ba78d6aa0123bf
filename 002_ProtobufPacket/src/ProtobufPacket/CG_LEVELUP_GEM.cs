/*
 * Encodes and decodes a gem level-up request as protocol buffer wire data made of five varint
 * fields, numbered 1 to 5; materialid and materialnum are repeated. The byte-array and
 * new-instance overloads either wrap a MemoryStream or create an instance, then hand off to the
 * three stream readers, which share one tag switch. Reading merges into the given instance: scalar
 * fields are overwritten through their setters, and repeated values are appended to the lists
 * already there. Serialize writes the fields, and SerializeToBytes and SerializeLengthDelimited
 * build on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
  [Serializable]
  public class CG_LEVELUP_GEM
  {
    /// <summary>
    /// Each m_isHave_ flag is private and is set to true only by the matching property setter.
    /// Nothing in this class clears it.
    /// </summary>
    private bool m_isHave_equipslot;
    private int m_equipslot;
    private bool m_isHave_gemindex;
    private int m_gemindex;
    private bool m_isHave_materialid;
    /// <summary>
    /// The list starts empty rather than null. Appending during deserialization therefore works
    /// without assigning the property, and so leaves has_materialid false.
    /// </summary>
    private List<int> m_materialid = new List<int>();

    private bool m_isHave_materialnum;
    private List<int> m_materialnum = new List<int>();

    private bool m_isHave_targetgemid;
    private int m_targetgemid;
    public CG_LEVELUP_GEM()
    {
    }
    /// <summary>
    /// Deserialize (binary) data from stream into a new instance
    ///
    /// </summary>
    public static CG_LEVELUP_GEM Deserialize(Stream stream)
    {
      CG_LEVELUP_GEM instance = new CG_LEVELUP_GEM();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length specified in binary data starting at current stream position.
    ///
    /// </summary>
    public static CG_LEVELUP_GEM DeserializeLengthDelimited(Stream stream)
    {
      CG_LEVELUP_GEM instance = new CG_LEVELUP_GEM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Creates an instance while reading length number of bytes from stream.
    /// 
    /// </summary>
    public static CG_LEVELUP_GEM DeserializeLength(Stream stream, int length)
    {
      CG_LEVELUP_GEM instance = new CG_LEVELUP_GEM();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Every byte of the buffer is parsed as one message, because the stream overload reads until
    /// the end of the stream.
    /// </summary>
    public static CG_LEVELUP_GEM Deserialize(byte[] buffer)
    {
      CG_LEVELUP_GEM instance = new CG_LEVELUP_GEM();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Used when you don't want to re-allocate the objects each time
    /// Merge data from buffer into given instance
    /// 
    /// </summary>
    public static CG_LEVELUP_GEM Deserialize(byte[] buffer, CG_LEVELUP_GEM instance)
    {
      // Because materialid and materialnum are appended to, a reused instance keeps its old list
      // items unless the caller clears the lists first.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merge data from stream into given instance
    /// 
    /// </summary>
    public static CG_LEVELUP_GEM Deserialize(Stream stream, CG_LEVELUP_GEM instance)
    {
      // A caller may have assigned null to a list through its setter. Replacing it here keeps the
      // Add calls below from failing, and also sets the matching has_ flag.
      if (instance.materialid == null)
        instance.materialid = new List<int>();
      if (instance.materialnum == null)
        instance.materialnum = new List<int>();
      while (true)
      {
        // This plain form has no length limit and stops only when ReadByte returns -1, so it
        // consumes everything left in the stream. A message followed by other data needs one of
        // the length-bounded readers instead.
        int n = stream.ReadByte();
        if (n == -1)
          break;

        switch (n)
        {
          // Each single-byte tag is the field number shifted left by three, with wire type 0
          // (varint): field 1 gives 8, field 2 gives 16, and so on up to field 5, which gives 40.
          case 8:
            // The varint is read as 64 bits and truncated to int. A negative value written by
            // Serialize as a 10-byte varint therefore reads back as the same negative int.
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            // Repeated values arrive unpacked, one tag per element, so each occurrence adds one
            // item in wire order.
            instance.materialid.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.materialnum.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            instance.targetgemid = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              // Unknown fields come here, including any multi-byte key. ReadKey finishes decoding
              // the key from this first byte.
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              // Skipping the value lets messages that contain extra fields still decode the known
              // ones.
              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
      return instance;
    }
    /// <summary>
    /// Reads the length specified in binary data starting at current stream position.
    /// Merges data from stream into given instance
    /// 
    /// </summary>
    public static CG_LEVELUP_GEM DeserializeLengthDelimited(Stream stream, CG_LEVELUP_GEM instance)
    {
      if (instance.materialid == null)
        instance.materialid = new List<int>();
      if (instance.materialnum == null)
        instance.materialnum = new List<int>();
      // The length prefix is a varint counting the message body only. Adding the position after
      // the prefix gives the absolute end offset. For example, a length of 6 read when the stream
      // ends up at 10 gives an end of 16.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true)
      {
        // Parsing stops exactly at the end offset. If a field's value runs past that offset, the
        // loop notices on its next check and throws instead of returning. This check needs a
        // stream with a readable Position.
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            return instance;
          throw new InvalidOperationException("Read past max limit");
        }
        // Running out of data before the end offset is an error here, unlike in the unbounded
        // reader.
        int n = stream.ReadByte();
        if (n == -1)
          throw new EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.materialid.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.materialnum.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            instance.targetgemid = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
    }
    /// <summary>
    /// Reads length number of bytes from stream.
    /// Merges data from stream into given instance
    /// 
    /// </summary>
    public static CG_LEVELUP_GEM DeserializeLength(Stream stream, int length, CG_LEVELUP_GEM instance)
    {
      if (instance.materialid == null)
        instance.materialid = new List<int>();
      if (instance.materialnum == null)
        instance.materialnum = new List<int>();
      // The end offset is taken directly from the caller's length, with no prefix read from the
      // stream.
      long num = stream.Position + (long)length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            return instance;
          throw new InvalidOperationException("Read past max limit");
        }
        int n = stream.ReadByte();
        if (n == -1)
          throw new EndOfStreamException();

        switch (n)
        {
          case 8:
            instance.equipslot = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.gemindex = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.materialid.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.materialnum.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            instance.targetgemid = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)n, stream);

              if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

              ProtocolParser.SkipKey(stream, key);
              break;
            }
        }
      }
    }
    /// <summary>
    /// Serialize instance into given stream
    /// 
    /// </summary>
    public static void Serialize(Stream stream, CG_LEVELUP_GEM instance)
    {
      // equipslot, gemindex and targetgemid are written even when their has_ flag is false, so an
      // unset field goes out as 0. A negative int cast to ulong is sign-extended: -1 becomes
      // 0xFFFFFFFFFFFFFFFF and takes ten bytes.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.equipslot);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.gemindex);
      // A null list writes nothing, and an empty list also writes nothing. Each item gets its own
      // tag byte.
      if (instance.materialid != null)
      {
        foreach (int materialidItem in instance.materialid)
        {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, (ulong)materialidItem);
        }
      }
      if (instance.materialnum != null)
      {
        foreach (int materialnumItem in instance.materialnum)
        {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)materialnumItem);
        }
      }
      // targetgemid is written last, after the repeated fields, following the field-number order.
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.targetgemid);
    }
    /// <summary>
    /// Helper: Serialize to byte array
    /// 
    /// </summary>
    public static byte[] SerializeToBytes(CG_LEVELUP_GEM instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serialize instance with a varint length prefix
    /// 
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_LEVELUP_GEM instance)
    {
      // The body is serialized into a temporary array first, because the length prefix has to be
      // known before the body is written.
      var data = CG_LEVELUP_GEM.SerializeToBytes(instance);

      var len = (uint)data.Length;

      // The length is written as a varint, which is the same form DeserializeLengthDelimited reads
      // back.
      ProtocolParser.WriteUInt32(stream, len);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// This is true once equipslot has been assigned, either by the caller or by a deserializer
    /// reading tag 8.
    /// </summary>
    public bool has_equipslot
    {
      get
      {
        return m_isHave_equipslot;
      }
    }
    public int equipslot
    {
      get
      {
        return m_equipslot;
      }
      set
      {
        m_equipslot = value;
        m_isHave_equipslot = true;
      }
    }
    public bool has_gemindex
    {
      get
      {
        return m_isHave_gemindex;
      }
    }
    public int gemindex
    {
      get
      {
        return m_gemindex;
      }
      set
      {
        m_gemindex = value;
        m_isHave_gemindex = true;
      }
    }
    public bool has_materialid
    {
      get
      {
        return m_isHave_materialid;
      }
    }
    public List<int> materialid
    {
      get
      {
        return m_materialid;
      }
      // Assigning null is allowed here. The deserializers replace a null list, and Serialize skips
      // one.
      set
      {
        m_materialid = value;
        m_isHave_materialid = true;
      }
    }
    public bool has_materialnum
    {
      get
      {
        return m_isHave_materialnum;
      }
    }
    public List<int> materialnum
    {
      get
      {
        return m_materialnum;
      }
      set
      {
        m_materialnum = value;
        m_isHave_materialnum = true;
      }
    }
    public bool has_targetgemid
    {
      get
      {
        return m_isHave_targetgemid;
      }
    }
    /// <summary>
    /// The has_ flag becomes true on any assignment, including assigning 0.
    /// </summary>
    public int targetgemid
    {
      get
      {
        return m_targetgemid;
      }
      set
      {
        m_targetgemid = value;
        m_isHave_targetgemid = true;
      }
    }
  }
}
