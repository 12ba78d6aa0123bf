/*
 * Carries fourteen repeated protobuf fields, each held as a List with a has_ flag, and converts
 * them to and from the wire format. The Deserialize overloads funnel into three loops: one reads
 * until end of stream, one is bounded by a varint length prefix, and one is bounded by a
 * caller-given length. Each loop appends decoded values to the lists of the passed instance and
 * skips unknown keys. Serialize writes every list entry as its own key/value pair in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_OFFLINE_CHAT_PERSONAL 
    {
    
    
    public GC_OFFLINE_CHAT_PERSONAL()
    {
    }
    
    /// <summary>
    /// Becomes true only through the Content setter; adding to the list, as the Deserialize loops
    /// do, leaves it unchanged, so after parsing it does not show whether field 1 appeared.
    /// </summary>
    private bool m_isHave_Content;
    /// <summary>
    /// Starts empty, so the getter returns null only after null is assigned through the setter.
    /// </summary>
    private List<string> m_Content = new List<string>();
    public bool has_Content
    {
      get{ return m_isHave_Content; }
    }
    
    public List<string> Content
    {
      get { return m_Content; }
      // Any assignment sets the flag, null included; Serialize then skips the field, and the
      // Deserialize methods swap the null for a new list.
      set 
      { 
        m_Content = value;
        m_isHave_Content = true; 
      }
    }
    
    private bool m_isHave_SenderGuid;
    /// <summary>
    /// Carried as plain unsigned varints, so the full 64-bit range round-trips unchanged.
    /// </summary>
    private List<ulong> m_SenderGuid = new List<ulong>();
    public bool has_SenderGuid
    {
      get{ return m_isHave_SenderGuid; }
    }
    
    public List<ulong> SenderGuid
    {
      get { return m_SenderGuid; }
      set 
      { 
        m_SenderGuid = value;
        m_isHave_SenderGuid = true; 
      }
    }
    
    private bool m_isHave_SenderName;
    private List<string> m_SenderName = new List<string>();
    public bool has_SenderName
    {
      get{ return m_isHave_SenderName; }
    }
    
    public List<string> SenderName
    {
      get { return m_SenderName; }
      set 
      { 
        m_SenderName = value;
        m_isHave_SenderName = true; 
      }
    }
    
    private bool m_isHave_SenderProfession;
    /// <summary>
    /// Held as int but carried as a 64-bit varint; the casts in Deserialize and Serialize convert
    /// between the two.
    /// </summary>
    private List<int> m_SenderProfession = new List<int>();
    public bool has_SenderProfession
    {
      get{ return m_isHave_SenderProfession; }
    }
    
    public List<int> SenderProfession
    {
      get { return m_SenderProfession; }
      set 
      { 
        m_SenderProfession = value;
        m_isHave_SenderProfession = true; 
      }
    }
    
    private bool m_isHave_SenderSex;
    private List<int> m_SenderSex = new List<int>();
    public bool has_SenderSex
    {
      get{ return m_isHave_SenderSex; }
    }
    
    public List<int> SenderSex
    {
      get { return m_SenderSex; }
      set 
      { 
        m_SenderSex = value;
        m_isHave_SenderSex = true; 
      }
    }
    
    private bool m_isHave_VipLevel;
    private List<int> m_VipLevel = new List<int>();
    public bool has_VipLevel
    {
      get{ return m_isHave_VipLevel; }
    }
    
    public List<int> VipLevel
    {
      get { return m_VipLevel; }
      set 
      { 
        m_VipLevel = value;
        m_isHave_VipLevel = true; 
      }
    }
    
    private bool m_isHave_Link;
    private List<int> m_Link = new List<int>();
    public bool has_Link
    {
      get{ return m_isHave_Link; }
    }
    
    public List<int> Link
    {
      get { return m_Link; }
      set 
      { 
        m_Link = value;
        m_isHave_Link = true; 
      }
    }
    
    private bool m_isHave_LinkData;
    private List<int> m_LinkData = new List<int>();
    public bool has_LinkData
    {
      get{ return m_isHave_LinkData; }
    }
    
    public List<int> LinkData
    {
      get { return m_LinkData; }
      set 
      { 
        m_LinkData = value;
        m_isHave_LinkData = true; 
      }
    }
    
    private bool m_isHave_ReciverGuid;
    private List<ulong> m_ReciverGuid = new List<ulong>();
    public bool has_ReciverGuid
    {
      get{ return m_isHave_ReciverGuid; }
    }
    
    public List<ulong> ReciverGuid
    {
      get { return m_ReciverGuid; }
      set 
      { 
        m_ReciverGuid = value;
        m_isHave_ReciverGuid = true; 
      }
    }
    
    private bool m_isHave_ReciverName;
    private List<string> m_ReciverName = new List<string>();
    public bool has_ReciverName
    {
      get{ return m_isHave_ReciverName; }
    }
    
    public List<string> ReciverName
    {
      get { return m_ReciverName; }
      set 
      { 
        m_ReciverName = value;
        m_isHave_ReciverName = true; 
      }
    }
    
    private bool m_isHave_ReciverProfession;
    private List<int> m_ReciverProfession = new List<int>();
    public bool has_ReciverProfession
    {
      get{ return m_isHave_ReciverProfession; }
    }
    
    public List<int> ReciverProfession
    {
      get { return m_ReciverProfession; }
      set 
      { 
        m_ReciverProfession = value;
        m_isHave_ReciverProfession = true; 
      }
    }
    
    private bool m_isHave_ReciverSex;
    private List<int> m_ReciverSex = new List<int>();
    public bool has_ReciverSex
    {
      get{ return m_isHave_ReciverSex; }
    }
    
    public List<int> ReciverSex
    {
      get { return m_ReciverSex; }
      set 
      { 
        m_ReciverSex = value;
        m_isHave_ReciverSex = true; 
      }
    }
    
    private bool m_isHave_ReciverVipLevel;
    private List<int> m_ReciverVipLevel = new List<int>();
    public bool has_ReciverVipLevel
    {
      get{ return m_isHave_ReciverVipLevel; }
    }
    
    public List<int> ReciverVipLevel
    {
      get { return m_ReciverVipLevel; }
      set 
      { 
        m_ReciverVipLevel = value;
        m_isHave_ReciverVipLevel = true; 
      }
    }
    
    private bool m_isHave_SendTime;
    private List<ulong> m_SendTime = new List<ulong>();
    public bool has_SendTime
    {
      get{ return m_isHave_SendTime; }
    }
    
    public List<ulong> SendTime
    {
      get { return m_SendTime; }
      set 
      { 
        m_SendTime = value;
        m_isHave_SendTime = true; 
      }
    }
    
    /// <summary>
    /// Creates a fresh instance and parses the whole rest of the stream into it.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL Deserialize(Stream stream)
    {
      GC_OFFLINE_CHAT_PERSONAL instance = new GC_OFFLINE_CHAT_PERSONAL();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint length before the message body, as SerializeLengthDelimited writes it.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL DeserializeLengthDelimited(Stream stream)
    {
      GC_OFFLINE_CHAT_PERSONAL instance = new GC_OFFLINE_CHAT_PERSONAL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses exactly length bytes from the current Position into a fresh instance.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL DeserializeLength(Stream stream, int length)
    {
      GC_OFFLINE_CHAT_PERSONAL instance = new GC_OFFLINE_CHAT_PERSONAL();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream that is disposed after parsing; the whole array is
    /// treated as one message.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL Deserialize(byte[] buffer)
    {
      GC_OFFLINE_CHAT_PERSONAL instance = new GC_OFFLINE_CHAT_PERSONAL();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses into the given instance and appends to its existing lists rather than clearing them,
    /// so reusing an instance merges old and new entries.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL Deserialize(byte[] buffer, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_OFFLINE_CHAT_PERSONAL Deserialize(Stream stream, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      // Replaces any list a caller set to null so the Add calls below cannot fail; the setter used
      // here also sets that field's has_ flag.
      if(instance.Content == null)
        instance.Content = new List<string>();
      if(instance.SenderGuid == null)
        instance.SenderGuid = new List<ulong>();
      if(instance.SenderName == null)
        instance.SenderName = new List<string>();
      if(instance.SenderProfession == null)
        instance.SenderProfession = new List<int>();
      if(instance.SenderSex == null)
        instance.SenderSex = new List<int>();
      if(instance.VipLevel == null)
        instance.VipLevel = new List<int>();
      if(instance.Link == null)
        instance.Link = new List<int>();
      if(instance.LinkData == null)
        instance.LinkData = new List<int>();
      if(instance.ReciverGuid == null)
        instance.ReciverGuid = new List<ulong>();
      if(instance.ReciverName == null)
        instance.ReciverName = new List<string>();
      if(instance.ReciverProfession == null)
        instance.ReciverProfession = new List<int>();
      if(instance.ReciverSex == null)
        instance.ReciverSex = new List<int>();
      if(instance.ReciverVipLevel == null)
        instance.ReciverVipLevel = new List<int>();
      if(instance.SendTime == null)
        instance.SendTime = new List<ulong>();
      // Stops when ReadByte returns -1 at a key boundary; running out inside a value is left to
      // the ProtocolParser reads.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Cases match the whole one-byte key, which is the field number shifted left 3 bits OR the
        // wire type. For example, 10 is 1<<3|2 (field 1, length-delimited), and 16 is 2<<3|0
        // (field 2, varint). Field numbers here stay below 16, so each key fits in one byte.
        switch (keyByte)
        {
          
          case 10:
            // ReadString reads a length-delimited UTF-8 value, matching wire type 2 in key 10.
            instance.Content.Add(ProtocolParser.ReadString(stream));
            // continue restarts the loop at the next key and bypasses the generic skip path.
            continue;
          case 16:
            // ulong values are appended as read, without any cast.
            instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.SenderName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 32:
            // The cast keeps the low 32 bits: a value serialized from -1 arrives as
            // 0xFFFFFFFFFFFFFFFF and casts back to -1.
            instance.SenderProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.SenderSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.VipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Link.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.LinkData.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.ReciverGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          // 82 is 10<<3|2, field 10 as a length-delimited string.
          case 82:
            instance.ReciverName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 88:
            instance.ReciverProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.ReciverSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.ReciverVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          // 112 is 14<<3|0, field 14 as a varint kept at full 64 bits.
          case 112:
            instance.SendTime.Add(ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        // Any other key reaches here, including a known field number with another wire type;
        // ReadKey reads the rest of a multi-byte key.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid in protobuf, so it signals a misaligned or corrupt stream.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        // The value is consumed according to its wire type and dropped, leaving the stream on the
        // next key.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// Reads a varint body length first, then parses only that many bytes into instance, appending
    /// like the unbounded overload.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL DeserializeLengthDelimited(Stream stream, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      if(instance.Content == null)
        instance.Content = new List<string>();
      if(instance.SenderGuid == null)
        instance.SenderGuid = new List<ulong>();
      if(instance.SenderName == null)
        instance.SenderName = new List<string>();
      if(instance.SenderProfession == null)
        instance.SenderProfession = new List<int>();
      if(instance.SenderSex == null)
        instance.SenderSex = new List<int>();
      if(instance.VipLevel == null)
        instance.VipLevel = new List<int>();
      if(instance.Link == null)
        instance.Link = new List<int>();
      if(instance.LinkData == null)
        instance.LinkData = new List<int>();
      if(instance.ReciverGuid == null)
        instance.ReciverGuid = new List<ulong>();
      if(instance.ReciverName == null)
        instance.ReciverName = new List<string>();
      if(instance.ReciverProfession == null)
        instance.ReciverProfession = new List<int>();
      if(instance.ReciverSex == null)
        instance.ReciverSex = new List<int>();
      if(instance.ReciverVipLevel == null)
        instance.ReciverVipLevel = new List<int>();
      if(instance.SendTime == null)
        instance.SendTime = new List<ulong>();
      // The prefix is read after the null checks and made absolute by adding Position: a prefix of
      // 20 read from offset 0 leaves Position 1, so the loop runs until Position 21. The stream
      // must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // The loop exits as soon as Position reaches limit, so bytes after the message are left for
      // the caller.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out before limit means the prefix claimed more bytes than the stream holds.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          // Same key table as Deserialize(Stream, instance); a change to one loop must be made in
          // all three and in Serialize.
          case 10:
            instance.Content.Add(ProtocolParser.ReadString(stream));
            continue;
          case 16:
            instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.SenderName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 32:
            instance.SenderProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.SenderSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.VipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Link.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.LinkData.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.ReciverGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 82:
            instance.ReciverName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 88:
            instance.ReciverProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.ReciverSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.ReciverVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.SendTime.Add(ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      // A value that ran past limit leaves Position beyond it, and the message is rejected rather
      // than returned with bytes of what follows consumed.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Same parsing as DeserializeLengthDelimited, but the bound comes from the caller and no
    /// prefix is read.
    /// </summary>
    public static GC_OFFLINE_CHAT_PERSONAL DeserializeLength(Stream stream, int length, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      if(instance.Content == null)
        instance.Content = new List<string>();
      if(instance.SenderGuid == null)
        instance.SenderGuid = new List<ulong>();
      if(instance.SenderName == null)
        instance.SenderName = new List<string>();
      if(instance.SenderProfession == null)
        instance.SenderProfession = new List<int>();
      if(instance.SenderSex == null)
        instance.SenderSex = new List<int>();
      if(instance.VipLevel == null)
        instance.VipLevel = new List<int>();
      if(instance.Link == null)
        instance.Link = new List<int>();
      if(instance.LinkData == null)
        instance.LinkData = new List<int>();
      if(instance.ReciverGuid == null)
        instance.ReciverGuid = new List<ulong>();
      if(instance.ReciverName == null)
        instance.ReciverName = new List<string>();
      if(instance.ReciverProfession == null)
        instance.ReciverProfession = new List<int>();
      if(instance.ReciverSex == null)
        instance.ReciverSex = new List<int>();
      if(instance.ReciverVipLevel == null)
        instance.ReciverVipLevel = new List<int>();
      if(instance.SendTime == null)
        instance.SendTime = new List<ulong>();
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 10:
            instance.Content.Add(ProtocolParser.ReadString(stream));
            continue;
          case 16:
            instance.SenderGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.SenderName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 32:
            instance.SenderProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.SenderSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.VipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.Link.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.LinkData.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.ReciverGuid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 82:
            instance.ReciverName.Add(ProtocolParser.ReadString(stream));
            continue;
          case 88:
            instance.ReciverProfession.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.ReciverSex.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.ReciverVipLevel.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.SendTime.Add(ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      // Same overrun check as the length-delimited reader; a length of 0 makes limit equal
      // Position, so instance returns without any read.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Fields go out in field-number order, and each list's entries go out in list order; a null
    /// list is skipped and an empty one writes nothing. Entries of different fields that were
    /// interleaved in a parsed stream come back out grouped by field.
    /// </summary>
    public static void Serialize(Stream stream, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      if(instance.Content != null)
      {
        foreach(var element in instance.Content)
        {
          
          // Key 10 is followed by the UTF-8 bytes, written by WriteBytes for the length-delimited
          // wire type; a null entry makes Encoding.UTF8.GetBytes throw ArgumentNullException.
          stream.WriteByte(10);
          ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.SenderGuid != null)
      {
        foreach(var element in instance.SenderGuid)
        {
          
          stream.WriteByte(16);
          // GUIDs are written as unsigned varints with no conversion.
          ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if(instance.SenderName != null)
      {
        foreach(var element in instance.SenderName)
        {
          
          stream.WriteByte(26);
          ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.SenderProfession != null)
      {
        foreach(var element in instance.SenderProfession)
        {
          
          stream.WriteByte(32);
          // The cast sign-extends negative ints, so -1 takes a ten-byte varint, while 5 still
          // takes one byte.
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.SenderSex != null)
      {
        foreach(var element in instance.SenderSex)
        {
          
          stream.WriteByte(40);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.VipLevel != null)
      {
        foreach(var element in instance.VipLevel)
        {
          
          stream.WriteByte(48);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.Link != null)
      {
        foreach(var element in instance.Link)
        {
          
          stream.WriteByte(56);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.LinkData != null)
      {
        foreach(var element in instance.LinkData)
        {
          
          stream.WriteByte(64);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.ReciverGuid != null)
      {
        foreach(var element in instance.ReciverGuid)
        {
          
          stream.WriteByte(72);
          ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if(instance.ReciverName != null)
      {
        foreach(var element in instance.ReciverName)
        {
          
          stream.WriteByte(82);
          // Field 10 strings use key 82 and the same UTF-8 handling as Content.
          ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.ReciverProfession != null)
      {
        foreach(var element in instance.ReciverProfession)
        {
          
          stream.WriteByte(88);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.ReciverSex != null)
      {
        foreach(var element in instance.ReciverSex)
        {
          
          stream.WriteByte(96);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.ReciverVipLevel != null)
      {
        foreach(var element in instance.ReciverVipLevel)
        {
          
          stream.WriteByte(104);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.SendTime != null)
      {
        foreach(var element in instance.SendTime)
        {
          
          stream.WriteByte(112);
          // SendTime, like the GUID lists, goes out as a raw unsigned varint.
          ProtocolParser.WriteUInt64(stream, element);
        }
      }
    }
    
    /// <summary>
    /// A message whose lists are all null or empty yields an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_OFFLINE_CHAT_PERSONAL instance)
    {
      using (var ms = new MemoryStream())
      {
        // Serialize writes only into the memory stream; ToArray copies the bytes out before
        // disposal.
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_OFFLINE_CHAT_PERSONAL instance)
    {
      // Serializing first gives the body size, which is written as the varint prefix that
      // DeserializeLengthDelimited reads back.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      // The buffer follows the prefix; if Serialize throws, nothing at all reaches the target
      // stream.
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
