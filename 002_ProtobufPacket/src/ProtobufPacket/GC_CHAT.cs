/*
 * Holds one chat message record and converts it to and from the Protocol Buffers wire format
 * through the SilentOrbit ProtocolParser helpers. Each field is paired with a has flag that its
 * property setter raises, and Serialize uses those flags, or null checks for strings and lists, to
 * decide which fields to write. Three deserializers share one tag-dispatch loop and differ only in
 * how they find the end of a message: end of stream, a varint length prefix, or a byte count from
 * the caller. The overloads that take no instance create a fresh one and delegate to those that
 * fill a caller-supplied instance, so a reused instance keeps old values and its lists gain new
 * entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System;
using global::System.Collections.Generic;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_CHAT {
  
    /// <summary>
    /// Each value has a companion m_isHave_ flag that stays false until the public setter runs; the
    /// deserializers assign through those setters, so a field read from the stream also marks
    /// itself present.
    /// </summary>
    private bool m_isHave_Content = false;
    private string m_Content;
    private bool m_isHave_Channel = false;
    /// <summary>
    /// Numeric fields start at 0, which is what their getters return when the field never arrived;
    /// the has_ property tells an absent field from an explicit 0.
    /// </summary>
    private int m_Channel = (int)0;
    private bool m_isHave_SenderGuid = false;
    private ulong m_SenderGuid = (ulong)0;
    private bool m_isHave_SenderName = false;
    private string m_SenderName;
    private bool m_isHave_SenderProfession = false;
    private int m_SenderProfession = (int)0;
    private bool m_isHave_SenderSex = false;
    private int m_SenderSex = (int)0;
    private bool m_isHave_VipLevel = false;
    private int m_VipLevel = (int)0;
    private bool m_isHave_Link = false;
    /// <summary>
    /// The four repeated fields start as empty lists, so the deserializers can call Add on a fresh
    /// instance; a setter can still replace them with null, which the deserializers repair before
    /// reading.
    /// </summary>
    private List<int> m_Link = new List<int>();
    private bool m_isHave_LinkData = false;
    private List<int> m_LinkData = new List<int>();
    private bool m_isHave_VoiceIndex = false;
    private int m_VoiceIndex = (int)0;
    private bool m_isHave_VoiceDuration = false;
    private int m_VoiceDuration = (int)0;
    private bool m_isHave_SenderTeamId = false;
    private int m_SenderTeamId = (int)0;
    private bool m_isHave_LinkDownloadIndex = false;
    private List<int> m_LinkDownloadIndex = new List<int>();
    private bool m_isHave_LinkColorParam = false;
    private List<int> m_LinkColorParam = new List<int>();
    private bool m_isHave_ReceiverGuid = false;
    private ulong m_ReceiverGuid = (ulong)0;
    private bool m_isHave_ReceiverName = false;
    private string m_ReceiverName;
    private bool m_isHave_GuildName = false;
    private string m_GuildName;
    private bool m_isHave_Level = false;
    private int m_Level = (int)0;
    public GC_CHAT() {
    }
    /// <summary>
    /// Named channel values; Channel itself is stored and sent as a plain int, and this class does
    /// not convert between the two.
    /// </summary>
    public enum CHANNELTYPE {
      CHANNEL_NORMAL = 0,
      CHANNEL_WORLD = 1,
      CHANNEL_TEAM = 2,
      CHANNEL_GUILD = 3,
      CHANNEL_FAMILY = 4,
      CHANNEL_SYSTEM = 5,
      CHANNEL_LOUDSPEAKER = 6,
      CHANNEL_CHATROOM = 7,
      CHANNEL_PERSONALCHAT = 8,
      CHANNEL_TELL = 9,
      CHANNEL_GM = 10,
    }

    /// <summary>
    /// Named link kinds; the Link list holds plain ints, and this class does not convert between
    /// the two.
    /// </summary>
    public enum LINKTYPE {
      LINK_ITEM = 0,
      LINK_TEAM = 1,
      LINK_LIVESHOW = 2,
      LINK_REFINEITEM = 3,
      LINK_AID = 4,
      LINK_FELLOW = 5,
      LINK_TITLE = 6,
      LINK_PATH = 7,
      LINK_HONGBAO = 8,
      LINK_HELPTIANYIN = 9,
      LINK_GUILDBOX = 10,
      LINK_BWPVPHELP = 11,
    }

    /// <summary>
    /// Reports whether the setter ran, not whether the value is non-null: assigning null to Content
    /// still sets the flag.
    /// </summary>
    public bool has_Content {
      get{ return this.m_isHave_Content;}
    }
    public string Content {
      get {
        return this.m_Content;
      }
      set {
        this.m_Content = value;
        this.m_isHave_Content = true;
      }
    }
  
    public bool has_Channel {
      get{ return this.m_isHave_Channel;}
    }
    public int Channel {
      get {
        return this.m_Channel;
      }
      set {
        this.m_Channel = value;
        this.m_isHave_Channel = true;
      }
    }
  
    public bool has_SenderGuid {
      get{ return this.m_isHave_SenderGuid;}
    }
    public ulong SenderGuid {
      get {
        return this.m_SenderGuid;
      }
      set {
        this.m_SenderGuid = value;
        this.m_isHave_SenderGuid = true;
      }
    }
  
    public bool has_SenderName {
      get{ return this.m_isHave_SenderName;}
    }
    public string SenderName {
      get {
        return this.m_SenderName;
      }
      set {
        this.m_SenderName = value;
        this.m_isHave_SenderName = true;
      }
    }
  
    public bool has_SenderProfession {
      get{ return this.m_isHave_SenderProfession;}
    }
    public int SenderProfession {
      get {
        return this.m_SenderProfession;
      }
      set {
        this.m_SenderProfession = value;
        this.m_isHave_SenderProfession = true;
      }
    }
  
    public bool has_SenderSex {
      get{ return this.m_isHave_SenderSex;}
    }
    public int SenderSex {
      get {
        return this.m_SenderSex;
      }
      set {
        this.m_SenderSex = value;
        this.m_isHave_SenderSex = true;
      }
    }
  
    public bool has_VipLevel {
      get{ return this.m_isHave_VipLevel;}
    }
    public int VipLevel {
      get {
        return this.m_VipLevel;
      }
      set {
        this.m_VipLevel = value;
        this.m_isHave_VipLevel = true;
      }
    }
  
    public bool has_Link {
      get{ return this.m_isHave_Link;}
    }
    /// <summary>
    /// Replacing the list raises has_Link, but adding to the list returned by the getter does not,
    /// so has_Link can be false while Link holds items; Serialize writes the list based on its
    /// contents alone.
    /// </summary>
    public List<int> Link {
      get {
        return this.m_Link;
      }
      set {
        this.m_Link = value;
        this.m_isHave_Link = true;
      }
    }
  
    public bool has_LinkData {
      get{ return this.m_isHave_LinkData;}
    }
    public List<int> LinkData {
      get {
        return this.m_LinkData;
      }
      set {
        this.m_LinkData = value;
        this.m_isHave_LinkData = true;
      }
    }
  
    public bool has_VoiceIndex {
      get{ return this.m_isHave_VoiceIndex;}
    }
    public int VoiceIndex {
      get {
        return this.m_VoiceIndex;
      }
      set {
        this.m_VoiceIndex = value;
        this.m_isHave_VoiceIndex = true;
      }
    }
  
    public bool has_VoiceDuration {
      get{ return this.m_isHave_VoiceDuration;}
    }
    public int VoiceDuration {
      get {
        return this.m_VoiceDuration;
      }
      set {
        this.m_VoiceDuration = value;
        this.m_isHave_VoiceDuration = true;
      }
    }
  
    public bool has_SenderTeamId {
      get{ return this.m_isHave_SenderTeamId;}
    }
    public int SenderTeamId {
      get {
        return this.m_SenderTeamId;
      }
      set {
        this.m_SenderTeamId = value;
        this.m_isHave_SenderTeamId = true;
      }
    }
  
    public bool has_LinkDownloadIndex {
      get{ return this.m_isHave_LinkDownloadIndex;}
    }
    public List<int> LinkDownloadIndex {
      get {
        return this.m_LinkDownloadIndex;
      }
      set {
        this.m_LinkDownloadIndex = value;
        this.m_isHave_LinkDownloadIndex = true;
      }
    }
  
    public bool has_LinkColorParam {
      get{ return this.m_isHave_LinkColorParam;}
    }
    public List<int> LinkColorParam {
      get {
        return this.m_LinkColorParam;
      }
      set {
        this.m_LinkColorParam = value;
        this.m_isHave_LinkColorParam = true;
      }
    }
  
    public bool has_ReceiverGuid {
      get{ return this.m_isHave_ReceiverGuid;}
    }
    public ulong ReceiverGuid {
      get {
        return this.m_ReceiverGuid;
      }
      set {
        this.m_ReceiverGuid = value;
        this.m_isHave_ReceiverGuid = true;
      }
    }
  
    public bool has_ReceiverName {
      get{ return this.m_isHave_ReceiverName;}
    }
    public string ReceiverName {
      get {
        return this.m_ReceiverName;
      }
      set {
        this.m_ReceiverName = value;
        this.m_isHave_ReceiverName = true;
      }
    }
  
    public bool has_GuildName {
      get{ return this.m_isHave_GuildName;}
    }
    public string GuildName {
      get {
        return this.m_GuildName;
      }
      set {
        this.m_GuildName = value;
        this.m_isHave_GuildName = true;
      }
    }
  
    public bool has_Level {
      get{ return this.m_isHave_Level;}
    }
    public int Level {
      get {
        return this.m_Level;
      }
      set {
        this.m_Level = value;
        this.m_isHave_Level = true;
      }
    }
    /// <summary>
    /// Reads until the stream reports its end, so everything from the current position onward must
    /// belong to this one message.
    /// </summary>
    public static GC_CHAT Deserialize(global::System.IO.Stream stream)
    {
      GC_CHAT instance = new GC_CHAT();
      GC_CHAT.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static GC_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_CHAT instance = new GC_CHAT();
      GC_CHAT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly length bytes starting at the current position; the stream must support
    /// Position.
    /// </summary>
    public static GC_CHAT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_CHAT instance = new GC_CHAT();
      GC_CHAT.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The MemoryStream wrapping the buffer is disposed once parsing returns; the caller gets a new
    /// instance.
    /// </summary>
    public static GC_CHAT Deserialize(byte[] buffer)
    {
      GC_CHAT instance = new GC_CHAT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_CHAT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one: fields missing from buffer keep their
    /// earlier values, and list fields gain entries on top of what they already held.
    /// </summary>
    public static GC_CHAT Deserialize(byte[] buffer, GC_CHAT instance) 
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_CHAT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills instance in place, one field per loop pass, until ReadByte returns -1; a field that
    /// appears twice keeps its last value for scalars and both entries for lists.
    /// </summary>
    public static GC_CHAT Deserialize(global::System.IO.Stream stream, GC_CHAT instance)
    {
            // A caller-supplied instance may carry null lists after a setter assigned null; they
            // are replaced so the Add calls below cannot throw.
            if(instance.Link == null)
            instance.Link = new List<int>();
            if(instance.LinkData == null)
            instance.LinkData = new List<int>();
            if(instance.LinkDownloadIndex == null)
            instance.LinkDownloadIndex = new List<int>();
            if(instance.LinkColorParam == null)
            instance.LinkColorParam = new List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes here, between fields, is the normal end of a message for this
        // overload.
        if (keyByte == -1)
          break;
        
        // Keys for fields 1 to 15 fit in one byte, computed as field number times 8 plus wire
        // type, so they are matched directly: 10 is field 1 with wire type 2 (length-delimited),
        // 16 is field 2 with wire type 0 (varint), 34 is field 4 length-delimited. Keys for fields
        // 16 and above take two varint bytes, so they reach the default branch.
        switch (keyByte)
        {
          case 10:
            instance.Content = pb.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            // Varints are read as 64 bits and cast to int, which keeps the low 32 bits; for
            // example, a value sent for -1 reads as 0xFFFFFFFFFFFFFFFF and casts back to -1.
            instance.Channel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SenderGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.SenderName = pb.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.SenderProfession = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SenderSex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.VipLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            // Repeated values arrive one per key and are appended in stream order, so duplicate
            // values are all kept.
            instance.Link.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.LinkData.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.VoiceIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.VoiceDuration = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.SenderTeamId = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.LinkDownloadIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.LinkColorParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.ReceiverGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey is given the first key byte, already consumed, and reads any continuation
            // bytes. Example: ReceiverName is sent with the bytes 130,1; 130 has its high bit set,
            // so the key is (130 - 128) + 1 * 128 = 130, giving field 130 >> 3 = 16 and wire type
            // 130 & 7 = 2, length-delimited.
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 16:
                // The value is taken only when the wire type matches the one Serialize writes for
                // this field.
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.ReceiverName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 17:
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.GuildName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 18:
                if(key.WireType == pb.Wire.Varint){
                    instance.Level = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                break;
              case 0:
                // Field number 0 cannot appear in a valid key, so it is treated as a corrupted
                // stream and parsing stops with an exception.
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                // Unknown fields are consumed and discarded according to their wire type, so a
                // message that carries extra fields still parses.
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Runs the same dispatch as Deserialize, but stops at the end of a length-prefixed body
    /// instead of at the end of the stream.
    /// </summary>
    public static GC_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CHAT instance)
    {
            if(instance.Link == null)
            instance.Link = new List<int>();
            if(instance.LinkData == null)
            instance.LinkData = new List<int>();
            if(instance.LinkDownloadIndex == null)
            instance.LinkDownloadIndex = new List<int>();
            if(instance.LinkColorParam == null)
            instance.LinkColorParam = new List<int>();
      // The prefix is a varint byte count, and adding the position after it turns it into an
      // absolute end offset. Example: prefix 20 read so that Position becomes 5 gives an end of
      // 25.
      long length = pb.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.Content = pb.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.Channel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SenderGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.SenderName = pb.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.SenderProfession = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SenderSex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.VipLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.Link.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.LinkData.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.VoiceIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.VoiceDuration = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.SenderTeamId = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.LinkDownloadIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.LinkColorParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.ReceiverGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 16:
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.ReceiverName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 17:
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.GuildName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 18:
                if(key.WireType == pb.Wire.Varint){
                    instance.Level = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
        }
      }
      // A value that runs across the end offset leaves Position beyond it; the loop exits, and
      // this check rejects the message instead of returning it partly read.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Same as DeserializeLengthDelimited, except that the caller supplies the body length, so no
    /// prefix is read.
    /// </summary>
    public static GC_CHAT DeserializeLength(global::System.IO.Stream stream, int length, GC_CHAT instance)
    {
            if(instance.Link == null)
            instance.Link = new List<int>();
            if(instance.LinkData == null)
            instance.LinkData = new List<int>();
            if(instance.LinkDownloadIndex == null)
            instance.LinkDownloadIndex = new List<int>();
            if(instance.LinkColorParam == null)
            instance.LinkColorParam = new List<int>();
      // Example: Position 100 and length 30 give a limit of 130; the loop stops once Position
      // reaches 130, and any other final position throws below.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.Content = pb.ProtocolParser.ReadString(stream);
            continue;
          case 16:
            instance.Channel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SenderGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.SenderName = pb.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.SenderProfession = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.SenderSex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.VipLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.Link.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.LinkData.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.VoiceIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.VoiceDuration = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.SenderTeamId = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.LinkDownloadIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.LinkColorParam.Add((int)pb.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.ReceiverGuid = pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 16:
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.ReceiverName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 17:
                if(key.WireType == pb.Wire.LengthDelimited){
                    instance.GuildName = pb.ProtocolParser.ReadString(stream);
                    continue;
                    }
                break;
              case 18:
                if(key.WireType == pb.Wire.Varint){
                    instance.Level = (int)pb.ProtocolParser.ReadUInt64(stream);
                    continue;
                    }
                break;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Writes fields in ascending field-number order, using the same keys that the deserializers
    /// match.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_CHAT instance)
    {
      // Content is the one field whose absence throws; once it passes this check, its key and
      // value are always written.
      if (instance.Content == null)
        throw new ArgumentNullException("Content", "Required by proto specification.");
      stream.WriteByte(10);
      pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
      // Channel is written on every call, whatever has_Channel says, so an unset Channel goes out
      // as 0.
      stream.WriteByte(16);
      // Casting an int to ulong sign-extends, so a negative value is encoded as a ten-byte varint;
      // the int cast in the deserializers restores it.
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.Channel);
      if(instance.has_SenderGuid)
      {
        stream.WriteByte(24);
        pb.ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
      }
      // String fields are gated on null rather than on their has flag, so a string whose setter
      // never ran is skipped because it is still null.
      if (instance.SenderName != null)
      {
        stream.WriteByte(34);
        pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
      }
      if(instance.has_SenderProfession)
      {
        stream.WriteByte(40);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderProfession);
      }
      if(instance.has_SenderSex)
      {
        stream.WriteByte(48);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderSex);
      }
      if(instance.has_VipLevel)
      {
        stream.WriteByte(56);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.VipLevel);
      }
      if (instance.Link != null)
      {
        // Each element gets its own key byte followed by its varint, which is the unpacked form
        // the single-byte cases in the deserializers expect; an empty list writes nothing.
        foreach (var field in instance.Link)
        {
          stream.WriteByte(64);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)field);
        }
      }
      if (instance.LinkData != null)
      {
        foreach (var field in instance.LinkData)
        {
          stream.WriteByte(72);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)field);
        }
      }
      if(instance.has_VoiceIndex)
      {
        stream.WriteByte(80);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.VoiceIndex);
      }
      if(instance.has_VoiceDuration)
      {
        stream.WriteByte(88);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.VoiceDuration);
      }
      if(instance.has_SenderTeamId)
      {
        stream.WriteByte(96);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderTeamId);
      }
      if (instance.LinkDownloadIndex != null)
      {
        foreach (var field in instance.LinkDownloadIndex)
        {
          stream.WriteByte(104);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)field);
        }
      }
      if (instance.LinkColorParam != null)
      {
        foreach (var field in instance.LinkColorParam)
        {
          stream.WriteByte(112);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)field);
        }
      }
      if(instance.has_ReceiverGuid)
      {
        stream.WriteByte(120);
        pb.ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
      }
      if (instance.ReceiverName != null)
      {
        // Fields 16 and up need a two-byte key: 130,1 is field 16 length-delimited, 138,1 below is
        // field 17 length-delimited, and 144,1 is field 18 varint, which matches the
        // default-branch cases in the deserializers.
        stream.Write(new byte[]{130,1}, 0, 2);
        pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ReceiverName));
      }
      if (instance.GuildName != null)
      {
        stream.Write(new byte[]{138,1}, 0, 2);
        pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.GuildName));
      }
      if(instance.has_Level)
      {
        stream.Write(new byte[]{144,1}, 0, 2);
        pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
      }
    }
    
    /// <summary>
    /// Serializes into a MemoryStream and copies out its contents; the exception for a null Content
    /// reaches the caller from here.
    /// </summary>
    public static byte[] SerializeToBytes(GC_CHAT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_CHAT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a buffer first because the byte count must be known before the body is
    /// written; the count goes out as a varint, which DeserializeLengthDelimited reads back to find
    /// where the body ends.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CHAT instance)
    {
      var data = GC_CHAT.SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}

#endregion
