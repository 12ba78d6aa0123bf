/*
 * Defines two Protocol Buffers messages and their wire conversion. The first has four varint
 * fields: two int ids and two ulong guids, numbered 1 to 4. The second has a single int field,
 * number 1. Both classes have the same set of entry points. Each Deserialize overload creates an
 * instance or takes one in and runs one of three read loops. These loops stop at the end of the
 * stream, at a length read from a varint prefix, or at a length the caller gives. Unknown fields
 * are skipped. Serialize writes every field in field order, SerializeToBytes buffers that output,
 * and SerializeLengthDelimited puts its byte count in front.
 */
using System;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [System.SerializableAttribute()]
  public partial class CG_TALISMANBLOODREFINE_ATTR
  {

    public CG_TALISMANBLOODREFINE_ATTR()
    {
      
      // OnConstruction is a partial hook. Without an implementation elsewhere in the class, the
      // call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();
    public static CG_TALISMANBLOODREFINE_ATTR Deserialize(System.IO.Stream stream)
    {
      var instance = new CG_TALISMANBLOODREFINE_ATTR();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_TALISMANBLOODREFINE_ATTR DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_TALISMANBLOODREFINE_ATTR instance = new CG_TALISMANBLOODREFINE_ATTR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_TALISMANBLOODREFINE_ATTR DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_TALISMANBLOODREFINE_ATTR instance = new CG_TALISMANBLOODREFINE_ATTR();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_TALISMANBLOODREFINE_ATTR Deserialize(byte[] buffer)
    {
      CG_TALISMANBLOODREFINE_ATTR instance = new CG_TALISMANBLOODREFINE_ATTR();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance, so fields absent from the buffer keep their earlier values
    /// and has_ flags.
    /// </summary>
    public static CG_TALISMANBLOODREFINE_ATTR Deserialize(byte[] buffer, CG_TALISMANBLOODREFINE_ATTR instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_TALISMANBLOODREFINE_ATTR Deserialize(System.IO.Stream stream, CG_TALISMANBLOODREFINE_ATTR instance)
    {
      // Reading ends only when ReadByte returns -1, so the rest of the stream counts as one
      // message. An empty stream gives an instance with all four has_ flags false.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 as a varint. The 64-bit value is narrowed to int, which keeps its low
          // 32 bits. A repeated field is overwritten by its last occurrence.
          case 8:
            instance.desttalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2. The guid field is a ulong, so the full 64-bit varint is stored
            // unchanged.
            instance.desttalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 24 is field 3 (3 shifted left by three, wire type 0), narrowed to int like field
          // 1.
          case 24:
            instance.materialtalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 32 is field 4, stored as a full ulong like field 2.
          case 32:
            instance.materialtalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys are decoded from the byte already read plus any continuation bytes, and
            // their values are skipped. A decoded field number of zero throws.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static CG_TALISMANBLOODREFINE_ATTR DeserializeLengthDelimited(System.IO.Stream stream, CG_TALISMANBLOODREFINE_ATTR instance)
    {
      // The varint prefix is the body length. Adding the position just after the prefix gives the
      // absolute end, which requires a stream that reports Position. Example: a 9-byte body behind
      // the one-byte prefix 09 gives limit = 1 + 9 = 10.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Before the limit, end of stream means the message was cut short, so it throws.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.desttalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.desttalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.materialtalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.materialtalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Position lands past the limit only if a field straddled it, and that case is rejected.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static CG_TALISMANBLOODREFINE_ATTR DeserializeLength(System.IO.Stream stream, int length, CG_TALISMANBLOODREFINE_ATTR instance)
    {
      // Same bounded loop, but the length is supplied by the caller and measured from the current
      // position.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.desttalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.desttalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.materialtalismanid = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.materialtalismanGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CG_TALISMANBLOODREFINE_ATTR instance)
    {
            // All four fields are written even when a has_ flag is false, so unset values are sent
            // as 0. Negative ids are sign-extended by the ulong cast into ten-byte varints.
            // Example: ids 7 and 2 with guids 300 and 1 give 08 07 10 AC 02 18 02 20 01, since 300
            // encodes as AC 02.
            stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.desttalismanid));
            stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.desttalismanGuid);
            stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.materialtalismanid));
            stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, instance.materialtalismanGuid);
    }
    
    public static byte[] SerializeToBytes(CG_TALISMANBLOODREFINE_ATTR instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TALISMANBLOODREFINE_ATTR instance)
    {
      // The message is serialised into a buffer first so that its length is known. The example
      // above becomes 09 followed by its nine bytes.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Each field pairs a value with a flag that the setter sets. The flag is never cleared, and
    /// assigning 0 still marks the field present.
    /// </summary>
    private bool m_isHave_desttalismanid = false;
    private int m_desttalismanid;
    public bool has_desttalismanid
    {
      get{ return m_isHave_desttalismanid; }
    }
    public int desttalismanid
    {
      get{ return m_desttalismanid; }
      set{ m_desttalismanid = value;m_isHave_desttalismanid = true; }
    }
    private bool m_isHave_desttalismanGuid = false;
    /// <summary>
    /// Guids are kept as ulong, so values above the int range pass through without narrowing.
    /// </summary>
    private ulong m_desttalismanGuid;
    public bool has_desttalismanGuid
    {
      get{ return m_isHave_desttalismanGuid; }
    }
    public ulong desttalismanGuid
    {
      get{ return m_desttalismanGuid; }
      set{ m_desttalismanGuid = value;m_isHave_desttalismanGuid = true; }
    }
    private bool m_isHave_materialtalismanid = false;
    private int m_materialtalismanid;
    public bool has_materialtalismanid
    {
      get{ return m_isHave_materialtalismanid; }
    }
    public int materialtalismanid
    {
      get{ return m_materialtalismanid; }
      set{ m_materialtalismanid = value;m_isHave_materialtalismanid = true; }
    }
    private bool m_isHave_materialtalismanGuid = false;
    private ulong m_materialtalismanGuid;
    public bool has_materialtalismanGuid
    {
      get{ return m_isHave_materialtalismanGuid; }
    }
    public ulong materialtalismanGuid
    {
      get{ return m_materialtalismanGuid; }
      set{ m_materialtalismanGuid = value;m_isHave_materialtalismanGuid = true; }
    }
  }

  [System.SerializableAttribute()]
  public partial class GC_TALISMANBLOODREFINE_ATTR
  {

    public GC_TALISMANBLOODREFINE_ATTR()
    {
      
      // Calls the partial hook, which does nothing unless another part of the class implements it.
      OnConstruction();
    }

    partial void OnConstruction();
    public static GC_TALISMANBLOODREFINE_ATTR Deserialize(System.IO.Stream stream)
    {
      var instance = new GC_TALISMANBLOODREFINE_ATTR();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_TALISMANBLOODREFINE_ATTR DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_TALISMANBLOODREFINE_ATTR instance = new GC_TALISMANBLOODREFINE_ATTR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_TALISMANBLOODREFINE_ATTR DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_TALISMANBLOODREFINE_ATTR instance = new GC_TALISMANBLOODREFINE_ATTR();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_TALISMANBLOODREFINE_ATTR Deserialize(byte[] buffer)
    {
      GC_TALISMANBLOODREFINE_ATTR instance = new GC_TALISMANBLOODREFINE_ATTR();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance. If the buffer lacks field 1, bloodrefineret and its flag
    /// stay as they were.
    /// </summary>
    public static GC_TALISMANBLOODREFINE_ATTR Deserialize(byte[] buffer, GC_TALISMANBLOODREFINE_ATTR instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_TALISMANBLOODREFINE_ATTR Deserialize(System.IO.Stream stream, GC_TALISMANBLOODREFINE_ATTR instance)
    {
      // Reads until end of stream, with no length check. An empty stream leaves has_bloodrefineret
      // false.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Key 8 is field 1 as a varint, narrowed to int. A negative value sent as ten bytes
            // comes back as the same negative int.
            instance.bloodrefineret = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Every key other than 8 is decoded and skipped, so this message ignores any fields
            // beyond the first. A field number of zero throws.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    public static GC_TALISMANBLOODREFINE_ATTR DeserializeLengthDelimited(System.IO.Stream stream, GC_TALISMANBLOODREFINE_ATTR instance)
    {
      // The limit is the position after the length prefix plus the body length. Example: for 02 08
      // 01, limit = 1 + 2 = 3.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
              
        switch (keyByte)
        {
          case 8:
            instance.bloodrefineret = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field value that runs past the limit is rejected here instead of being kept.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static GC_TALISMANBLOODREFINE_ATTR DeserializeLength(System.IO.Stream stream, int length, GC_TALISMANBLOODREFINE_ATTR instance)
    {
      // The caller supplies the body length, so no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.bloodrefineret = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, GC_TALISMANBLOODREFINE_ATTR instance)
    {
            // The single field is always written. A bloodrefineret of 1 gives 08 01. A value of -1
            // gives 08 followed by nine FF bytes and 01.
            stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, ((ulong) instance.bloodrefineret));
    }
    
    public static byte[] SerializeToBytes(GC_TALISMANBLOODREFINE_ATTR instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TALISMANBLOODREFINE_ATTR instance)
    {
      // The length prefix comes before the body, so 1 is written as 02 08 01.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// The flag turns on with any assignment, including 0, and stays on.
    /// </summary>
    private bool m_isHave_bloodrefineret = false;
    private int m_bloodrefineret;
    public bool has_bloodrefineret
    {
      get{ return m_isHave_bloodrefineret; }
    }
    public int bloodrefineret
    {
      get{ return m_bloodrefineret; }
      set{ m_bloodrefineret = value;m_isHave_bloodrefineret = true; }
    }
  }
  
}
