/*
 * Carries a player-kill notice and converts it to and from the protocol buffer wire format: a flag
 * that is true when this side was defeated, the other side's guid, name and guild name, a kill
 * time, and scene class and instance ids. It follows the same read pattern as
 * DG_LOAD_STARTUPDATA_RESULT. Every Deserialize overload ends in one of three loops that dispatch
 * on the key byte and assign each field through its setter, so the matching has_ flag is raised
 * and a field seen twice keeps its last value. Serialize writes all seven fields in field-number
 * order regardless of the has_ flags.
 */
namespace ProtobufPacket {
  using System;
  using System.IO;
  using System.Text;
  using SilentOrbit.ProtocolBuffers;
  
  /// <summary>
  /// PKキル結果通知(サーバ→クライアント)
  /// </summary>
  [global::System.Serializable]
  public class GC_RET_PK_KILLINFO
  {
    public GC_RET_PK_KILLINFO()
    {
    }
    
    /// <summary>
    /// The has_ flags turn true only through the setters; no code here resets them, and Serialize
    /// does not consult them.
    /// </summary>
    private bool m_isHave_isBeKilled;
    private bool m_isBeKilled;
    public bool has_isBeKilled
    {
      get { return m_isHave_isBeKilled;}
    }
    
    /// <summary>
    /// 倒されたか(trueで倒された)
    /// </summary>
    public bool isBeKilled
    {
      get { return m_isBeKilled; }
      set { m_isBeKilled = value; m_isHave_isBeKilled = true; }
    }
    
    private bool m_isHave_targetGuid;
    private ulong m_targetGuid;
    public bool has_targetGuid
    {
      get { return m_isHave_targetGuid;}
    }
    
    /// <summary>
    /// 相手のguid
    /// </summary>
    public ulong targetGuid
    {
      get { return m_targetGuid; }
      set { m_targetGuid = value; m_isHave_targetGuid = true; }
    }
    
    private bool m_isHave_targetName;
    /// <summary>
    /// Starts null until set; Serialize throws rather than write the message while it is null.
    /// </summary>
    private string m_targetName;
    public bool has_targetName
    {
      get { return m_isHave_targetName;}
    }
    
    /// <summary>
    /// 相手の名前
    /// </summary>
    public string targetName
    {
      get { return m_targetName; }
      set { m_targetName = value; m_isHave_targetName = true; }
    }
    
    private bool m_isHave_killTime;
    private long m_killTime;
    public bool has_killTime
    {
      get { return m_isHave_killTime;}
    }
    
    /// <summary>
    /// キル時間
    /// </summary>
    public long killTime
    {
      get { return m_killTime; }
      set { m_killTime = value; m_isHave_killTime = true; }
    }
    
    private bool m_isHave_sceneclassId;
    private int m_sceneclassId;
    public bool has_sceneclassId
    {
      get { return m_isHave_sceneclassId;}
    }
    
    /// <summary>
    /// 場所(シーンクラスID)
    /// </summary>
    public int sceneclassId
    {
      get { return m_sceneclassId; }
      set { m_sceneclassId = value; m_isHave_sceneclassId = true; }
    }
    
    private bool m_isHave_sceneinstId;
    private int m_sceneinstId;
    public bool has_sceneinstId
    {
      get { return m_isHave_sceneinstId;}
    }
    
    /// <summary>
    /// 場所(シーンインスタンスID)
    /// </summary>
    public int sceneinstId
    {
      get { return m_sceneinstId; }
      set { m_sceneinstId = value; m_isHave_sceneinstId = true; }
    }
    
    private bool m_isHave_targetGuildName;
    private string m_targetGuildName;
    public bool has_targetGuildName
    {
      get { return m_isHave_targetGuildName;}
    }
    
    /// <summary>
    /// guild名
    /// </summary>
    public string targetGuildName
    {
      get { return m_targetGuildName; }
      set { m_targetGuildName = value; m_isHave_targetGuildName = true; }
    }
    
    /// <summary>
    /// Reads until end of stream, so the message must occupy the rest of the stream.
    /// </summary>
    public static GC_RET_PK_KILLINFO Deserialize(Stream stream)
    {
      GC_RET_PK_KILLINFO instance = new GC_RET_PK_KILLINFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO DeserializeLengthDelimited(Stream stream)
    {
      GC_RET_PK_KILLINFO instance = new GC_RET_PK_KILLINFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO DeserializeLength(Stream stream, int length)
    {
      GC_RET_PK_KILLINFO instance = new GC_RET_PK_KILLINFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO Deserialize(byte[] buffer)
    {
      GC_RET_PK_KILLINFO instance = new GC_RET_PK_KILLINFO();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads into an existing instance; fields absent from the buffer keep their previous values.
    /// </summary>
    public static GC_RET_PK_KILLINFO Deserialize(byte[] buffer, GC_RET_PK_KILLINFO instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO Deserialize(Stream stream, GC_RET_PK_KILLINFO instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 = (1 << 3) | 0: field 1, a varint read as bool.
          case 8:
            instance.isBeKilled = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.targetGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          // 26 = (3 << 3) | 2, a length-prefixed UTF-8 string; 58 below is field 7 in the same
          // form.
          case 26:
            instance.targetName = ProtocolParser.ReadString(stream);
            continue;
          case 32:
            // The varint is read as 64 bits and cast to long, so a negative killTime written as
            // ten bytes comes back unchanged.
            instance.killTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            // Truncating to int recovers negative ids, which Serialize sign-extends to 64 bits: -5
            // goes out as 0xFFFFFFFFFFFFFFFB and its low 32 bits read back as -5.
            instance.sceneclassId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.sceneinstId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.targetGuildName = ProtocolParser.ReadString(stream);
            continue;
        }
        // Keys not in the switch, such as multi-byte keys for higher field numbers or a known
        // field with another wire type, are parsed in full and skipped.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO DeserializeLengthDelimited(Stream stream, GC_RET_PK_KILLINFO instance)
    {
      // The varint prefix gives the byte count, and the stream must support Position to compute
      // the stop point.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isBeKilled = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.targetGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.targetName = ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.killTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneclassId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.sceneinstId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.targetGuildName = ProtocolParser.ReadString(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // Throws when the last field's payload ran past the prefixed length.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_RET_PK_KILLINFO DeserializeLength(Stream stream, int length, GC_RET_PK_KILLINFO instance)
    {
      // The stop point comes from the caller's length instead of a prefix read from the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.isBeKilled = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.targetGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.targetName = ProtocolParser.ReadString(stream);
            continue;
          case 32:
            instance.killTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.sceneclassId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.sceneinstId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.targetGuildName = ProtocolParser.ReadString(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_RET_PK_KILLINFO instance)
    {
      // Fields 1, 2 and 4 to 6 are always written, so an unset value goes out as false or 0.
      stream.WriteByte(8);
      ProtocolParser.WriteBool(stream, instance.isBeKilled);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.targetGuid);
      // The null check comes after fields 1 and 2 are already written, so a throw here leaves a
      // partial message in the stream.
      if (instance.targetName == null)
        throw new ArgumentNullException("targetName", "Required by proto specification.");
      stream.WriteByte(26);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetName));
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.killTime);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneclassId);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinstId);
      // Likewise, a null guild name throws after fields 1 to 6 have been written.
      if (instance.targetGuildName == null)
        throw new ArgumentNullException("targetGuildName", "Required by proto specification.");
      stream.WriteByte(58);
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetGuildName));
    }
    
    /// <summary>
    /// Serializes into a scratch stream and returns only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_RET_PK_KILLINFO instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Prefixes the serialized bytes with their count as a varint, the form
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RET_PK_KILLINFO instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
