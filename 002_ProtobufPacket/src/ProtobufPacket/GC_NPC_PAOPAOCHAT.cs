/*
 * Holds a message with an integer serverid (field 1) and a string paopaoContent (field 2) and
 * converts it to and from protocol buffer bytes with the SilentOrbit parser. Each decoding loop
 * matches the two known key bytes, stores their values through the property setters, which also
 * raise the has_ flags, and skips any other field. Serialize always writes serverid and then
 * requires paopaoContent to be non-null. The convenience overloads create an instance or a
 * MemoryStream and delegate to the stream loops.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_NPC_PAOPAOCHAT {
    public GC_NPC_PAOPAOCHAT() {
    }
    
    public static GC_NPC_PAOPAOCHAT Deserialize(global::System.IO.Stream stream) {
      GC_NPC_PAOPAOCHAT instance = new GC_NPC_PAOPAOCHAT();
      GC_NPC_PAOPAOCHAT.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_NPC_PAOPAOCHAT DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_NPC_PAOPAOCHAT instance = new GC_NPC_PAOPAOCHAT();
      GC_NPC_PAOPAOCHAT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_NPC_PAOPAOCHAT DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_NPC_PAOPAOCHAT instance = new GC_NPC_PAOPAOCHAT();
      GC_NPC_PAOPAOCHAT.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Decoding into a fresh instance means fields absent from the input keep their defaults and
    /// their has_ flags stay false.
    /// </summary>
    public static GC_NPC_PAOPAOCHAT Deserialize(byte[] buffer) {
      GC_NPC_PAOPAOCHAT instance = new GC_NPC_PAOPAOCHAT();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_NPC_PAOPAOCHAT.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// With an existing instance, fields missing from the input keep the values and has_ flags they
    /// already had.
    /// </summary>
    public static GC_NPC_PAOPAOCHAT Deserialize(byte[] buffer, GC_NPC_PAOPAOCHAT instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_NPC_PAOPAOCHAT.Deserialize(ms, instance);
    }
    
    public static GC_NPC_PAOPAOCHAT Deserialize(global::System.IO.Stream stream, GC_NPC_PAOPAOCHAT instance) {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Key byte 8 is field 1 with the varint wire type: (1 << 3) | 0.
          case 8:
            // The varint is read as ulong and cast to int, keeping the low 32 bits, so a negative
            // serverid written through sign extension reads back unchanged.
            instance.serverid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key byte 18 is field 2 with the length-delimited wire type: (2 << 3) | 2.
          case 18:
            instance.paopaoContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            // Other fields, and fields 1 or 2 arriving with a different wire type (hence a
            // different key byte), fall through here and are skipped.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_NPC_PAOPAOCHAT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_NPC_PAOPAOCHAT instance) {
      // The limit is the prefix value plus the position after reading it; the Position checks
      // require a seekable stream.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // End of stream before the limit means the body was cut short.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.serverid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.paopaoContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_NPC_PAOPAOCHAT DeserializeLength(global::System.IO.Stream stream, int length, GC_NPC_PAOPAOCHAT instance) {
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.serverid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.paopaoContent = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_NPC_PAOPAOCHAT instance) {
      // Fields go out in number order; serverid is written even when has_serverid is false, giving
      // 0 for an unset value.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.serverid);
      // This check runs after field 1 is already on the stream.
      if (instance.paopaoContent == null)
        throw new global::System.ArgumentNullException("paopaoContent", "Required by proto specification.");
      stream.WriteByte(18);
      // Worked case: serverid 5 and content "hi" encode as 08 05 12 02 68 69, where 02 is the
      // UTF-8 byte count.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.paopaoContent));
    }
    
    public static byte[] SerializeToBytes(GC_NPC_PAOPAOCHAT instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        GC_NPC_PAOPAOCHAT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_NPC_PAOPAOCHAT instance) {
      byte[] buffer = GC_NPC_PAOPAOCHAT.SerializeToBytes(instance);
      // For the example above the prefix is the single byte 06, followed by the six body bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Set by the serverid setter and never cleared by this class, so it records only that a value
    /// was assigned at some point.
    /// </summary>
    private bool m_isHave_serverid;
    private int m_serverid;
    public bool has_serverid {
      get {return m_isHave_serverid;}
    }
    public int serverid {
      get {return m_serverid;}
      set {
        m_serverid = value;
        m_isHave_serverid = true;
      }
    }
    
    private bool m_isHave_paopaoContent;
    /// <summary>
    /// Assigning null through the property still sets has_paopaoContent to true; Serialize rejects
    /// that state.
    /// </summary>
    private string m_paopaoContent;
    public bool has_paopaoContent {
      get {return m_isHave_paopaoContent;}
    }
    public string paopaoContent {
      get {return m_paopaoContent;}
      set {
        m_paopaoContent = value;
        m_isHave_paopaoContent = true;
      }
    }
  }
}
