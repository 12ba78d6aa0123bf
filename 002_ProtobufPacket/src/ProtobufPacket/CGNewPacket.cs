/*
 * Defines four protobuf message classes, each of which reads and writes the wire format with the
 * SilentOrbit ProtocolParser helpers. The Deserialize, DeserializeLength and
 * DeserializeLengthDelimited overloads that return a new object all create an instance and hand it
 * to the matching overload that fills an existing one. The filling overloads read one key byte at
 * a time, match the common single-byte keys directly, and skip any field they do not know. Each
 * property setter also raises a has_ flag, so a field counts as present once it has been assigned
 * or read from the stream. CG_FORREFINE_ITEM_SELECT and _ITEM_FORREFINE1 nest other messages as
 * length-prefixed fields and call the nested class's own Serialize and DeserializeLengthDelimited.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  /// <summary>
  /// Message with a single int field, npcDataID, carried as protobuf field 1 with the varint wire
  /// type.
  /// </summary>
  [System.Serializable]
  public class CG_MENGJINGHEYANG_SELECTNPC
  {
    /// <summary>
    /// Set only by the npcDataID setter, including the setter call made during deserialization, so
    /// a fresh instance reports has_npcDataID as false.
    /// </summary>
    private bool m_isHave_npcDataID;
    private int m_npcDataID;

    public CG_MENGJINGHEYANG_SELECTNPC()
    {
    }

    public static CG_MENGJINGHEYANG_SELECTNPC Deserialize(Stream stream)
    {
      CG_MENGJINGHEYANG_SELECTNPC instance = new CG_MENGJINGHEYANG_SELECTNPC();
      CG_MENGJINGHEYANG_SELECTNPC.Deserialize(stream, instance);
      return instance;
    }

    public static CG_MENGJINGHEYANG_SELECTNPC DeserializeLengthDelimited(Stream stream)
    {
      CG_MENGJINGHEYANG_SELECTNPC instance = new CG_MENGJINGHEYANG_SELECTNPC();
      CG_MENGJINGHEYANG_SELECTNPC.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the stream's current position, for callers that already know
    /// the size of the message body.
    /// </summary>
    public static CG_MENGJINGHEYANG_SELECTNPC DeserializeLength(Stream stream, int length)
    {
      CG_MENGJINGHEYANG_SELECTNPC instance = new CG_MENGJINGHEYANG_SELECTNPC();
      CG_MENGJINGHEYANG_SELECTNPC.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_MENGJINGHEYANG_SELECTNPC Deserialize(byte[] buffer)
    {
      CG_MENGJINGHEYANG_SELECTNPC instance = new CG_MENGJINGHEYANG_SELECTNPC();
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_MENGJINGHEYANG_SELECTNPC.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Overlays the buffer onto an existing instance. Fields absent from the buffer keep whatever
    /// values the instance already held.
    /// </summary>
    public static CG_MENGJINGHEYANG_SELECTNPC Deserialize(byte[] buffer, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_MENGJINGHEYANG_SELECTNPC.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must be the last data in the stream. A
    /// message followed by other bytes has to go through DeserializeLength or
    /// DeserializeLengthDelimited instead.
    /// </summary>
    public static CG_MENGJINGHEYANG_SELECTNPC Deserialize(Stream stream, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A protobuf key is (field number << 3) | wire type. Key 8 is field 1 with wire type 0
        // (varint), and it fits in one byte, so it is matched here without decoding.
        switch (keyByte)
        {
          case 8:
            // An int is written as a sign-extended 64-bit varint. Casting back to int restores
            // negatives: -1 arrives as 0xFFFFFFFFFFFFFFFF and truncates to -1.
            instance.npcDataID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Handles keys that did not match a case. These are other fields or wire types, or
            // field numbers of 16 and up, whose key varint spans more than one byte. ReadKey
            // decodes the rest of the key starting from the byte already read.
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            // A key byte of 0 decodes to field 0, which the protobuf format does not allow. It is
            // taken as a sign of a misaligned or corrupt stream rather than skipped.
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_MENGJINGHEYANG_SELECTNPC DeserializeLengthDelimited(Stream stream, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      // The varint length prefix comes first, and limit is the absolute position where this
      // message ends. Because the code reads Position, the stream must support it.
      long length = (long) ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        // Ending exactly on the limit is normal termination. Overshooting means a field ran across
        // the message boundary, so an error is thrown rather than the neighbouring data being
        // consumed.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded Deserialize, running out of data before the declared limit counts
        // as truncation.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.npcDataID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_MENGJINGHEYANG_SELECTNPC DeserializeLength(Stream stream, int length, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.npcDataID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes field 1 whether or not has_npcDataID is set, so an unassigned instance serializes as
    /// npcDataID 0. The result is two bytes for small values, for example 5 becomes [8, 5].
    /// </summary>
    public static void Serialize(Stream stream, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.npcDataID);
    }

    public static byte[] SerializeToBytes(CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        CG_MENGJINGHEYANG_SELECTNPC.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// Pairs with DeserializeLengthDelimited. It serializes to a byte array first so the length is
    /// known before writing. For npcDataID 5 the stream receives [2, 8, 5].
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_MENGJINGHEYANG_SELECTNPC instance)
    {
      byte[] buffer = CG_MENGJINGHEYANG_SELECTNPC.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_npcDataID
    {
      get
      {
        return this.m_isHave_npcDataID;
      }
    }

    public int npcDataID
    {
      get
      {
        return this.m_npcDataID;
      }
      set
      {
        this.m_npcDataID = value;
        this.m_isHave_npcDataID = true;
      }
    }
  }

  /// <summary>
  /// Message holding a ulong item_guid as field 1 and an int item_param as field 2, both varints.
  /// CG_FORREFINE_ITEM_SELECT embeds it in both of its lists.
  /// </summary>
  [System.Serializable]
  public class _ITEM_FORREFINE
  {
    private bool m_isHave_item_guid;
    private ulong m_item_guid;
    private bool m_isHave_item_param;
    private int m_item_param;

    public _ITEM_FORREFINE()
    {
    }

    public static _ITEM_FORREFINE Deserialize(Stream stream)
    {
      _ITEM_FORREFINE instance = new _ITEM_FORREFINE();
      _ITEM_FORREFINE.Deserialize(stream, instance);
      return instance;
    }

    public static _ITEM_FORREFINE DeserializeLengthDelimited(Stream stream)
    {
      _ITEM_FORREFINE instance = new _ITEM_FORREFINE();
      _ITEM_FORREFINE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _ITEM_FORREFINE DeserializeLength(Stream stream, int length)
    {
      _ITEM_FORREFINE instance = new _ITEM_FORREFINE();
      _ITEM_FORREFINE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _ITEM_FORREFINE Deserialize(byte[] buffer)
    {
      _ITEM_FORREFINE instance = new _ITEM_FORREFINE();
      using (MemoryStream ms = new MemoryStream(buffer))
        _ITEM_FORREFINE.Deserialize(ms, instance);
      return instance;
    }

    public static _ITEM_FORREFINE Deserialize(byte[] buffer, _ITEM_FORREFINE instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        _ITEM_FORREFINE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 16 is field 2 with the varint wire type. A repeated occurrence of either field
    /// overwrites the earlier value, so the last value read wins.
    /// </summary>
    public static _ITEM_FORREFINE Deserialize(Stream stream, _ITEM_FORREFINE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // The guid is read as a full unsigned 64-bit value with no cast.
            instance.item_guid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.item_param = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _ITEM_FORREFINE DeserializeLengthDelimited(Stream stream, _ITEM_FORREFINE instance)
    {
      long length = (long) ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.item_guid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.item_param = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _ITEM_FORREFINE DeserializeLength(Stream stream, int length, _ITEM_FORREFINE instance)
    {
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.item_guid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.item_param = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Both fields are always written, in field-number order, regardless of their has_ flags.
    /// </summary>
    public static void Serialize(Stream stream, _ITEM_FORREFINE instance)
    {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.item_guid);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.item_param);
    }

    public static byte[] SerializeToBytes(_ITEM_FORREFINE instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        _ITEM_FORREFINE.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _ITEM_FORREFINE instance)
    {
      byte[] buffer = _ITEM_FORREFINE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_item_guid
    {
      get
      {
        return this.m_isHave_item_guid;
      }
    }

    public ulong item_guid
    {
      get
      {
        return this.m_item_guid;
      }
      set
      {
        this.m_item_guid = value;
        this.m_isHave_item_guid = true;
      }
    }

    public bool has_item_param
    {
      get
      {
        return this.m_isHave_item_param;
      }
    }

    public int item_param
    {
      get
      {
        return this.m_item_param;
      }
      set
      {
        this.m_item_param = value;
        this.m_isHave_item_param = true;
      }
    }
  }

  /// <summary>
  /// Message with two repeated embedded fields, equiplist (field 1) and toollist (field 2), each
  /// holding _ITEM_FORREFINE entries, plus an optional int usegold (field 3).
  /// </summary>
  [System.Serializable]
  public class CG_FORREFINE_ITEM_SELECT
  {
    /// <summary>
    /// These two flags are raised only by the list setters. The lists created by the field
    /// initializers below leave them false, so has_equiplist and has_toollist do not show whether
    /// the lists hold entries.
    /// </summary>
    private bool m_isHave_equiplist;
    private bool m_isHave_toollist;
    private bool m_isHave_usegold;
    private int m_usegold;
    /// <summary>
    /// Starts non-null so callers can Add without a check. Deserialization appends to it and never
    /// clears it.
    /// </summary>
    private List<_ITEM_FORREFINE> m_equiplist = new List<_ITEM_FORREFINE>();
    private List<_ITEM_FORREFINE> m_toollist = new List<_ITEM_FORREFINE>();

    public CG_FORREFINE_ITEM_SELECT()
    {
    }

    public static CG_FORREFINE_ITEM_SELECT Deserialize(Stream stream)
    {
      CG_FORREFINE_ITEM_SELECT instance = new CG_FORREFINE_ITEM_SELECT();
      CG_FORREFINE_ITEM_SELECT.Deserialize(stream, instance);
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT DeserializeLengthDelimited(Stream stream)
    {
      CG_FORREFINE_ITEM_SELECT instance = new CG_FORREFINE_ITEM_SELECT();
      CG_FORREFINE_ITEM_SELECT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT DeserializeLength(Stream stream, int length)
    {
      CG_FORREFINE_ITEM_SELECT instance = new CG_FORREFINE_ITEM_SELECT();
      CG_FORREFINE_ITEM_SELECT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT Deserialize(byte[] buffer)
    {
      CG_FORREFINE_ITEM_SELECT instance = new CG_FORREFINE_ITEM_SELECT();
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_FORREFINE_ITEM_SELECT.Deserialize(ms, instance);
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT Deserialize(byte[] buffer, CG_FORREFINE_ITEM_SELECT instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_FORREFINE_ITEM_SELECT.Deserialize(ms, instance);
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT Deserialize(Stream stream, CG_FORREFINE_ITEM_SELECT instance)
    {
      // Guards against a caller having assigned null. Assigning the replacement goes through the
      // setter and therefore raises the has_ flag.
      if (instance.equiplist == null)
        instance.equiplist = new List<_ITEM_FORREFINE>();
      if (instance.toollist == null)
        instance.toollist = new List<_ITEM_FORREFINE>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Keys 10 and 18 are fields 1 and 2 with wire type 2 (length-delimited). Each occurrence
          // is one embedded element, so elements are appended in stream order.
          case 10:
            // The nested reader consumes its own length prefix and stops at its own limit. It
            // throws if the element overruns, which keeps this loop aligned on the next key.
            instance.equiplist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.toollist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          // Key 24 is field 3, varint.
          case 24:
            instance.usegold = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT DeserializeLengthDelimited(Stream stream, CG_FORREFINE_ITEM_SELECT instance)
    {
      // Deserializing into an instance that already has entries appends the stream's entries after
      // them. Callers that want only the stream's content must pass empty lists or a new instance.
      if (instance.equiplist == null)
        instance.equiplist = new List<_ITEM_FORREFINE>();
      if (instance.toollist == null)
        instance.toollist = new List<_ITEM_FORREFINE>();
      long length = (long) ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.equiplist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.toollist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.usegold = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_FORREFINE_ITEM_SELECT DeserializeLength(Stream stream, int length, CG_FORREFINE_ITEM_SELECT instance)
    {
      if (instance.equiplist == null)
        instance.equiplist = new List<_ITEM_FORREFINE>();
      if (instance.toollist == null)
        instance.toollist = new List<_ITEM_FORREFINE>();
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.equiplist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.toollist.Add(_ITEM_FORREFINE.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.usegold = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes every equiplist element, then every toollist element, then usegold. A null list
    /// writes nothing for that field, and an empty list writes no bytes at all.
    /// </summary>
    public static void Serialize(Stream stream, CG_FORREFINE_ITEM_SELECT instance)
    {
      if (instance.equiplist != null)
      {
        using (List<_ITEM_FORREFINE>.Enumerator enumerator = instance.equiplist.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            _ITEM_FORREFINE current = enumerator.Current;
            stream.WriteByte((byte) 10);
            // Each element is serialized into a scratch stream first, because the length prefix
            // must precede the element bytes.
            using (MemoryStream memoryStream = new MemoryStream())
            {
              _ITEM_FORREFINE.Serialize((Stream) memoryStream, current);
              uint length = (uint) memoryStream.Length;
              ProtocolParser.WriteUInt32(stream, length);
              // GetBuffer returns the internal array, which may be longer than the data. Only the
              // first length bytes are copied. For an element with item_guid 1 and item_param 2
              // the output is [10, 4, 8, 1, 16, 2].
              stream.Write(memoryStream.GetBuffer(), 0, (int) length);
            }
          }
        }
      }
      if (instance.toollist != null)
      {
        using (List<_ITEM_FORREFINE>.Enumerator enumerator = instance.toollist.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            _ITEM_FORREFINE current = enumerator.Current;
            stream.WriteByte((byte) 18);
            using (MemoryStream memoryStream = new MemoryStream())
            {
              _ITEM_FORREFINE.Serialize((Stream) memoryStream, current);
              uint length = (uint) memoryStream.Length;
              ProtocolParser.WriteUInt32(stream, length);
              stream.Write(memoryStream.GetBuffer(), 0, (int) length);
            }
          }
        }
      }
      // usegold is optional on the wire. It is emitted only after its setter has run, so a value
      // of 0 that was explicitly assigned is still written.
      if (!instance.has_usegold)
        return;
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.usegold);
    }

    public static byte[] SerializeToBytes(CG_FORREFINE_ITEM_SELECT instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        CG_FORREFINE_ITEM_SELECT.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_FORREFINE_ITEM_SELECT instance)
    {
      byte[] buffer = CG_FORREFINE_ITEM_SELECT.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_equiplist
    {
      get
      {
        return this.m_isHave_equiplist;
      }
    }

    /// <summary>
    /// The setter replaces the whole list and marks it present. A null passed here is written as no
    /// elements by Serialize and replaced by an empty list on the next deserialize into this
    /// instance.
    /// </summary>
    public List<_ITEM_FORREFINE> equiplist
    {
      get
      {
        return this.m_equiplist;
      }
      set
      {
        this.m_equiplist = value;
        this.m_isHave_equiplist = true;
      }
    }

    public bool has_toollist
    {
      get
      {
        return this.m_isHave_toollist;
      }
    }

    public List<_ITEM_FORREFINE> toollist
    {
      get
      {
        return this.m_toollist;
      }
      set
      {
        this.m_toollist = value;
        this.m_isHave_toollist = true;
      }
    }

    public bool has_usegold
    {
      get
      {
        return this.m_isHave_usegold;
      }
    }

    public int usegold
    {
      get
      {
        return this.m_usegold;
      }
      set
      {
        this.m_usegold = value;
        this.m_isHave_usegold = true;
      }
    }
  }

  /// <summary>
  /// Message wrapping one embedded _ITEM as field 1 and an optional int isequiped as field 2. Both
  /// the field 1 reader and Serialize go through _ITEM's own length-delimited methods.
  /// </summary>
  [System.Serializable]
  public class _ITEM_FORREFINE1
  {
    /// <summary>
    /// The has__item flag follows the setter only. Serialize checks for a null _item instead of
    /// this flag.
    /// </summary>
    private bool m_isHave__item;
    private _ITEM m__item;
    private bool m_isHave_isequiped;
    private int m_isequiped;

    public _ITEM_FORREFINE1()
    {
    }

    public static _ITEM_FORREFINE1 Deserialize(Stream stream)
    {
      _ITEM_FORREFINE1 instance = new _ITEM_FORREFINE1();
      _ITEM_FORREFINE1.Deserialize(stream, instance);
      return instance;
    }

    public static _ITEM_FORREFINE1 DeserializeLengthDelimited(Stream stream)
    {
      _ITEM_FORREFINE1 instance = new _ITEM_FORREFINE1();
      _ITEM_FORREFINE1.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _ITEM_FORREFINE1 DeserializeLength(Stream stream, int length)
    {
      _ITEM_FORREFINE1 instance = new _ITEM_FORREFINE1();
      _ITEM_FORREFINE1.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _ITEM_FORREFINE1 Deserialize(byte[] buffer)
    {
      _ITEM_FORREFINE1 instance = new _ITEM_FORREFINE1();
      using (MemoryStream ms = new MemoryStream(buffer))
        _ITEM_FORREFINE1.Deserialize(ms, instance);
      return instance;
    }

    public static _ITEM_FORREFINE1 Deserialize(byte[] buffer, _ITEM_FORREFINE1 instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        _ITEM_FORREFINE1.Deserialize(ms, instance);
      return instance;
    }

    public static _ITEM_FORREFINE1 Deserialize(Stream stream, _ITEM_FORREFINE1 instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // A null _item gets a fresh object. If an _item already exists, a repeated field 1, or
          // deserializing over a populated instance, feeds the new bytes into that same object
          // through the instance-taking overload, so its earlier values stay unless overwritten.
          case 10:
            if (instance._item == null)
            {
              instance._item = _ITEM.DeserializeLengthDelimited(stream);
              continue;
            }
            _ITEM.DeserializeLengthDelimited(stream, instance._item);
            continue;
          // Key 16 is field 2, varint, truncated to int the same way as the other int fields.
          case 16:
            instance.isequiped = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _ITEM_FORREFINE1 DeserializeLengthDelimited(Stream stream, _ITEM_FORREFINE1 instance)
    {
      long length = (long) ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance._item == null)
            {
              instance._item = _ITEM.DeserializeLengthDelimited(stream);
              continue;
            }
            _ITEM.DeserializeLengthDelimited(stream, instance._item);
            continue;
          case 16:
            instance.isequiped = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _ITEM_FORREFINE1 DeserializeLength(Stream stream, int length, _ITEM_FORREFINE1 instance)
    {
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance._item == null)
            {
              instance._item = _ITEM.DeserializeLengthDelimited(stream);
              continue;
            }
            _ITEM.DeserializeLengthDelimited(stream, instance._item);
            continue;
          case 16:
            instance.isequiped = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Field 1 is mandatory here, so a missing _item throws before any byte is written and the
    /// stream is left untouched.
    /// </summary>
    public static void Serialize(Stream stream, _ITEM_FORREFINE1 instance)
    {
      if (instance._item == null)
        throw new ArgumentNullException("_item", "Required by proto specification.");
      stream.WriteByte((byte) 10);
      // Same scratch-stream pattern as in CG_FORREFINE_ITEM_SELECT: serialize the nested _ITEM,
      // then write its varint length, then only the used portion of the internal buffer.
      using (MemoryStream memoryStream = new MemoryStream())
      {
        _ITEM.Serialize((Stream) memoryStream, instance._item);
        uint length = (uint) memoryStream.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
      }
      // isequiped is optional and written only once its setter has run. A fresh instance with just
      // _item set therefore serializes to field 1 alone.
      if (!instance.has_isequiped)
        return;
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.isequiped);
    }

    public static byte[] SerializeToBytes(_ITEM_FORREFINE1 instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        _ITEM_FORREFINE1.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _ITEM_FORREFINE1 instance)
    {
      byte[] buffer = _ITEM_FORREFINE1.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True once _item has been assigned, including the assignment made while deserializing a first
    /// field 1. A later merge into the existing object does not call the setter again.
    /// </summary>
    public bool has__item
    {
      get
      {
        return this.m_isHave__item;
      }
    }

    public _ITEM _item
    {
      get
      {
        return this.m__item;
      }
      set
      {
        this.m__item = value;
        this.m_isHave__item = true;
      }
    }

    public bool has_isequiped
    {
      get
      {
        return this.m_isHave_isequiped;
      }
    }

    /// <summary>
    /// Carried as a varint int, and its setter marks it for output by Serialize.
    /// </summary>
    public int isequiped
    {
      get
      {
        return this.m_isequiped;
      }
      set
      {
        this.m_isequiped = value;
        this.m_isHave_isequiped = true;
      }
    }
  }
}
