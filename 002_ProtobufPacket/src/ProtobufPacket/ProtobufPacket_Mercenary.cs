/*
 * Converts two message types to and from the protocol buffers wire format using the ProtocolParser
 * helpers from SilentOrbit.ProtocolBuffers. The request holds five integer fields, and the
 * response holds one integer plus seven repeated fields. Each class pairs its private values with
 * has_ flags that only the property setters set. The Deserialize overloads funnel into three
 * readers per class: one reads until end of stream, one is bounded by a varint length prefix, and
 * one is bounded by a caller-supplied length. Serialize writes key bytes and varints straight to
 * the stream, SerializeToBytes buffers that output into an array, and SerializeLengthDelimited
 * writes the array behind its length.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
  /// <summary>
  /// Request message with five integer fields numbered 1 to 5, each carried on the wire as a
  /// varint.
  /// </summary>
  [System.Serializable]
  public class CG_MERCENARY_LIST_REQ
  {
    public CG_MERCENARY_LIST_REQ() { }
    
    /// <summary>
    /// Each value field has a companion flag that starts false and becomes true the first time the
    /// matching setter runs, even when the value assigned is 0. Nothing in this class sets a flag
    /// back to false.
    /// </summary>
    private bool m_isHave_sceneclass;
    private int m_sceneclass;
    private bool m_isHave_diffcult;
    private int m_diffcult;
    private bool m_isHave_targetId;
    private int m_targetId;
    private bool m_isHave_minLv;
    private int m_minLv;
    private bool m_isHave_maxLv;
    private int m_maxLv;
    public bool has_sceneclass
    {
      get{ return m_isHave_sceneclass; }
    }
    /// <summary>
    /// Setting the property records presence as well as the value. Reading it while has_sceneclass
    /// is false yields the default 0.
    /// </summary>
    public int sceneclass
    {
      get{ return m_sceneclass; }
      set
      {
        m_sceneclass = value;
        m_isHave_sceneclass = true;
      }
    }

    public bool has_diffcult
    {
      get{ return m_isHave_diffcult; }
    }
    public int diffcult
    {
      get{ return m_diffcult; }
      set
      {
        m_diffcult = value;
        m_isHave_diffcult = true;
      }
    }

    public bool has_targetId
    {
      get{ return m_isHave_targetId; }
    }
    public int targetId
    {
      get{ return m_targetId; }
      set
      {
        m_targetId = value;
        m_isHave_targetId = true;
      }
    }

    public bool has_minLv
    {
      get{ return m_isHave_minLv; }
    }
    public int minLv
    {
      get{ return m_minLv; }
      set
      {
        m_minLv = value;
        m_isHave_minLv = true;
      }
    }

    public bool has_maxLv
    {
      get{ return m_isHave_maxLv; }
    }
    public int maxLv
    {
      get{ return m_maxLv; }
      set
      {
        m_maxLv = value;
        m_isHave_maxLv = true;
      }
    }

    /// <summary>
    /// These overloads allocate a fresh instance and delegate to the matching reader that takes an
    /// instance, so they share its rules for where the message ends.
    /// </summary>
    public static CG_MERCENARY_LIST_REQ Deserialize(Stream stream)
    {
      CG_MERCENARY_LIST_REQ instance= new CG_MERCENARY_LIST_REQ();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_MERCENARY_LIST_REQ DeserializeLengthDelimited(Stream stream)
    {
      CG_MERCENARY_LIST_REQ instance = new CG_MERCENARY_LIST_REQ();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_MERCENARY_LIST_REQ DeserializeLength(Stream stream, int length)
    {
      CG_MERCENARY_LIST_REQ instance = new CG_MERCENARY_LIST_REQ();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream so the whole buffer is read as one message. Disposing the
    /// stream afterwards does not affect the returned instance.
    /// </summary>
    public static CG_MERCENARY_LIST_REQ Deserialize(byte[] buffer)
    {
      CG_MERCENARY_LIST_REQ instance= new CG_MERCENARY_LIST_REQ();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills a caller-supplied instance. Fields found in the buffer overwrite existing values, and
    /// fields absent from it keep theirs.
    /// </summary>
    public static CG_MERCENARY_LIST_REQ Deserialize(byte[] buffer, CG_MERCENARY_LIST_REQ instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key/value pairs until ReadByte reports end of stream, so the message must fill the
    /// rest of the stream. Any data that follows in the same stream would be parsed into this
    /// message.
    /// </summary>
    public static CG_MERCENARY_LIST_REQ Deserialize(Stream stream, CG_MERCENARY_LIST_REQ instance)
    {
      while(true)
      {
        // A -1 here is a clean end of input between fields. Running out of input inside a value is
        // left to ProtocolParser.
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        // Each case matches a one-byte key, (field number << 3) | wire type. For example, 8 =
        // (1<<3)|0 is field 1 as a varint, and 40 = (5<<3)|0 is field 5.
        switch(keyByte)
        {
          case 8:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits in the
            // default unchecked context. A value written from -1 as 0xFFFFFFFFFFFFFFFF therefore
            // comes back as -1.
            instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.diffcult = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.minLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.maxLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // Any other byte is treated as the first byte of a possibly multi-byte key. Unknown
            // fields, and known fields arriving with another wire type, are decoded and skipped
            // rather than stored.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not valid in the wire format, so seeing it means the reader is no
            // longer aligned on a key.
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    /// <summary>
    /// Reads a varint length prefix, then parses fields until exactly that many bytes have been
    /// consumed. This relies on stream.Position, so the stream must support it.
    /// </summary>
    public static CG_MERCENARY_LIST_REQ DeserializeLengthDelimited(Stream stream, CG_MERCENARY_LIST_REQ instance)
    {
      long limit = ProtocolParser.ReadUInt32(stream);
      // The limit is computed after the prefix has been consumed, so it covers only body bytes.
      // For example, a prefix of 6 that ends at position 4 gives a limit of 10.
      limit += stream.Position;
      while(true)
      {
        // Landing exactly on the limit ends the message. Going past it means the last value
        // crossed the boundary, and that is reported instead of being silently accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of data before the limit is an error, because
        // the prefix promised more bytes.
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.diffcult = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.minLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.maxLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    
    public static CG_MERCENARY_LIST_REQ DeserializeLength(Stream stream, int length, CG_MERCENARY_LIST_REQ instance)
    {
      // Uses the same bounded loop as the length-delimited reader, but the caller supplies the
      // body length. A length of 0 returns the instance unchanged without reading.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.sceneclass = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.diffcult = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.minLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.maxLv = (int)ProtocolParser.ReadUInt64(stream);
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    
    /// <summary>
    /// Writes all five fields in field-number order with one-byte keys, whatever the has_ flags
    /// say, so unset fields go out as 0. A negative int cast to ulong is sign-extended and takes
    /// ten varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_MERCENARY_LIST_REQ instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclass);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.diffcult);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.minLv);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLv);
    }
    
    /// <summary>
    /// Buffers the encoding in memory so its length is known. ToArray returns only the bytes
    /// actually written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_MERCENARY_LIST_REQ instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes to a temporary array first, because the length must precede the body. The length is
    /// written as a varint, which is what DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_MERCENARY_LIST_REQ instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}

namespace ProtobufPacket
{
  /// <summary>
  /// Response message: field 1 is a single integer, and fields 2 to 8 are repeated, with each
  /// element sent under its own key.
  /// </summary>
  [System.Serializable]
  public class GC_MERCENARY_LIST_RES
  {
    public GC_MERCENARY_LIST_RES() { }
    
    /// <summary>
    /// Flags track setter calls only. For list fields a flag turns true when a list is assigned,
    /// not when elements are added. So after deserialization appends names, has_name stays false
    /// unless the list was replaced.
    /// </summary>
    private bool m_isHave_lefttimes;
    private int m_lefttimes;
    private bool m_isHave_name;
    /// <summary>
    /// Lists start empty rather than null, so callers can Add to them without assigning a list
    /// first.
    /// </summary>
    private List<string> m_name = new List<string>();
    private bool m_isHave_cost;
    private List<int> m_cost = new List<int>();
    private bool m_isHave_source;
    private List<int> m_source = new List<int>();
    private bool m_isHave_guid;
    private List<ulong> m_guid = new List<ulong>();
    private bool m_isHave_profession;
    private List<int> m_profession = new List<int>();
    private bool m_isHave_level;
    private List<int> m_level = new List<int>();
    private bool m_isHave_combat;
    private List<int> m_combat = new List<int>();
    public bool has_lefttimes
    {
      get{ return m_isHave_lefttimes; }
    }
    public int lefttimes
    {
      get{ return m_lefttimes; }
      set
      {
        m_lefttimes = value;
        m_isHave_lefttimes = true;
      }
    }

    public bool has_name
    {
      get{ return m_isHave_name; }
    }
    /// <summary>
    /// The getter returns the stored list itself, so elements a caller adds or removes are exactly
    /// what Serialize later writes.
    /// </summary>
    public List<string> name
    {
      get{ return m_name; }
      set
      {
        m_name = value;
        m_isHave_name = true;
      }
    }

    public bool has_cost
    {
      get{ return m_isHave_cost; }
    }
    public List<int> cost
    {
      get{ return m_cost; }
      set
      {
        m_cost = value;
        m_isHave_cost = true;
      }
    }

    public bool has_source
    {
      get{ return m_isHave_source; }
    }
    public List<int> source
    {
      get{ return m_source; }
      set
      {
        m_source = value;
        m_isHave_source = true;
      }
    }

    public bool has_guid
    {
      get{ return m_isHave_guid; }
    }
    public List<ulong> guid
    {
      get{ return m_guid; }
      set
      {
        m_guid = value;
        m_isHave_guid = true;
      }
    }

    public bool has_profession
    {
      get{ return m_isHave_profession; }
    }
    public List<int> profession
    {
      get{ return m_profession; }
      set
      {
        m_profession = value;
        m_isHave_profession = true;
      }
    }

    public bool has_level
    {
      get{ return m_isHave_level; }
    }
    public List<int> level
    {
      get{ return m_level; }
      set
      {
        m_level = value;
        m_isHave_level = true;
      }
    }

    public bool has_combat
    {
      get{ return m_isHave_combat; }
    }
    public List<int> combat
    {
      get{ return m_combat; }
      set
      {
        m_combat = value;
        m_isHave_combat = true;
      }
    }
    /// <summary>
    /// These overloads create a new instance and delegate to the readers below, so the returned
    /// lists contain only this message's elements.
    /// </summary>
    public static GC_MERCENARY_LIST_RES Deserialize(Stream stream)
    {
      GC_MERCENARY_LIST_RES instance= new GC_MERCENARY_LIST_RES();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_MERCENARY_LIST_RES DeserializeLengthDelimited(Stream stream)
    {
      GC_MERCENARY_LIST_RES instance = new GC_MERCENARY_LIST_RES();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_MERCENARY_LIST_RES DeserializeLength(Stream stream, int length)
    {
      GC_MERCENARY_LIST_RES instance = new GC_MERCENARY_LIST_RES();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_MERCENARY_LIST_RES Deserialize(byte[] buffer)
    {
      GC_MERCENARY_LIST_RES instance= new GC_MERCENARY_LIST_RES();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decoding into an existing instance appends to its lists, as described for the stream reader.
    /// </summary>
    public static GC_MERCENARY_LIST_RES Deserialize(byte[] buffer, GC_MERCENARY_LIST_RES instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Repeated fields are appended to and never cleared. Decoding into a reused instance therefore
    /// accumulates elements from every message read into it, while field 1 is simply overwritten.
    /// </summary>
    public static GC_MERCENARY_LIST_RES Deserialize(Stream stream, GC_MERCENARY_LIST_RES instance)
    {
      // Replaces a list a caller set to null, since the cases below call Add without checking.
      // Doing so through the setter also sets that field's has_ flag.
      if(instance.name == null)
        instance.name = new List<string>();
      if(instance.cost == null)
        instance.cost = new List<int>();
      if(instance.source == null)
        instance.source = new List<int>();
      if(instance.guid == null)
        instance.guid = new List<ulong>();
      if(instance.profession == null)
        instance.profession = new List<int>();
      if(instance.level == null)
        instance.level = new List<int>();
      if(instance.combat == null)
        instance.combat = new List<int>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
            break;
          // 18 = (2<<3)|2 is field 2 with wire type 2, a length-prefixed value that is read here
          // as a string.
          case 18:
            // Each occurrence of the key adds one element, so list order follows the order of the
            // elements in the stream.
            instance.name.Add(ProtocolParser.ReadString(stream));
            break;
          // Repeated ints are expected one key per element. A packed run of the same field uses
          // wire type 2, so its key byte differs (26 for field 3) and it goes to the default
          // branch, where it is skipped.
          case 24:
            instance.cost.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            // guid keeps the full 64-bit varint with no cast, unlike the int fields, which keep
            // only the low 32 bits.
            instance.guid.Add(ProtocolParser.ReadUInt64(stream));
            break;
          case 48:
            instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 56:
            instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 64:
            instance.combat.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    /// <summary>
    /// Prepares the lists the same way as the unbounded reader, then runs the prefix-and-limit
    /// loop.
    /// </summary>
    public static GC_MERCENARY_LIST_RES DeserializeLengthDelimited(Stream stream, GC_MERCENARY_LIST_RES instance)
    {
      if(instance.name == null)
        instance.name = new List<string>();
      if(instance.cost == null)
        instance.cost = new List<int>();
      if(instance.source == null)
        instance.source = new List<int>();
      if(instance.guid == null)
        instance.guid = new List<ulong>();
      if(instance.profession == null)
        instance.profession = new List<int>();
      if(instance.level == null)
        instance.level = new List<int>();
      if(instance.combat == null)
        instance.combat = new List<int>();
      // The prefix is consumed before Position is sampled, so the limit marks the end of the body,
      // not the end of the prefix.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 18:
            instance.name.Add(ProtocolParser.ReadString(stream));
            break;
          case 24:
            instance.cost.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            instance.guid.Add(ProtocolParser.ReadUInt64(stream));
            break;
          case 48:
            instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 56:
            instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 64:
            instance.combat.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    
    /// <summary>
    /// Bounded by the caller's length. For example, a length of 3 starting at position 20 stops at
    /// 23, and a value that ends at 24 throws.
    /// </summary>
    public static GC_MERCENARY_LIST_RES DeserializeLength(Stream stream, int length, GC_MERCENARY_LIST_RES instance)
    {
      if(instance.name == null)
        instance.name = new List<string>();
      if(instance.cost == null)
        instance.cost = new List<int>();
      if(instance.source == null)
        instance.source = new List<int>();
      if(instance.guid == null)
        instance.guid = new List<ulong>();
      if(instance.profession == null)
        instance.profession = new List<int>();
      if(instance.level == null)
        instance.level = new List<int>();
      if(instance.combat == null)
        instance.combat = new List<int>();
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
            break;
          case 18:
            instance.name.Add(ProtocolParser.ReadString(stream));
            break;
          case 24:
            instance.cost.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 32:
            instance.source.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 40:
            instance.guid.Add(ProtocolParser.ReadUInt64(stream));
            break;
          case 48:
            instance.profession.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 56:
            instance.level.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          case 64:
            instance.combat.Add((int)ProtocolParser.ReadUInt64(stream));
            break;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
     
      return instance;
    }
    
    /// <summary>
    /// Field 1 is always written. Each list is skipped if null and otherwise written one key per
    /// element, so an empty list produces no bytes and reads back as an empty list.
    /// </summary>
    public static void Serialize(Stream stream, GC_MERCENARY_LIST_RES instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.lefttimes);
      if(instance.name != null)
      {
        foreach(string element in instance.name)
        {
          stream.WriteByte(18);
          // Each string is UTF-8 encoded before writing, so its length prefix counts bytes, not
          // characters. A null element makes GetBytes throw.
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.cost != null)
      {
        foreach(int element in instance.cost)
        {
          stream.WriteByte(24);
          // A negative cost is sign-extended into a ten-byte varint, and the (int) cast in the
          // readers restores the original value.
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.source != null)
      {
        foreach(int element in instance.source)
        {
          stream.WriteByte(32);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.guid != null)
      {
        foreach(ulong element in instance.guid)
        {
          stream.WriteByte(40);
          // The cast has no effect for ulong, so guid values are written unchanged.
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.profession != null)
      {
        foreach(int element in instance.profession)
        {
          stream.WriteByte(48);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.level != null)
      {
        foreach(int element in instance.level)
        {
          stream.WriteByte(56);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.combat != null)
      {
        foreach(int element in instance.combat)
        {
          stream.WriteByte(64);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
    }
    
    /// <summary>
    /// Collects the encoded bytes into an array, the same way the request's SerializeToBytes does.
    /// </summary>
    public static byte[] SerializeToBytes(GC_MERCENARY_LIST_RES instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a buffer first so its byte count can be written as the length before the
    /// body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_MERCENARY_LIST_RES instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

}
