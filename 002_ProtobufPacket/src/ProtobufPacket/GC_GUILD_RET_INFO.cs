/*
 * Holds one guild-information message as scalar and list properties, each paired with a presence
 * flag, and converts it to and from the protocol-buffer wire format through the SilentOrbit
 * ProtocolParser helpers. Every setter stores its value and raises the matching flag; nothing in
 * the class lowers a flag, and serialization never reads the flags. Three parsing routines repeat
 * the same field-dispatch switch and differ only in how they stop: at end of stream, at a varint
 * length prefix, or at a length the caller gives. Every convenience and byte-array overload
 * funnels into one of those three, filling either a new instance or a caller-supplied one whose
 * lists are appended to. Serialize writes every field in field-number order and throws if any of
 * three string fields is null; the byte-array and length-prefixed writers wrap it.
 */
namespace ProtobufPacket {
  /// <summary>
  /// The Serializable attribute lets .NET runtime serialization copy the private fields, presence
  /// flags included; it plays no part in the protocol-buffer routines below, which go through the
  /// public properties.
  /// </summary>
  [global::System.Serializable]
  public class GC_GUILD_RET_INFO {
    
    /// <summary>
    /// The constructor leaves each field at its initializer: numbers at 0, strings null, lists
    /// empty but non-null, and every presence flag false.
    /// </summary>
    public GC_GUILD_RET_INFO() {}
    
    /// <summary>
    /// Presence flag for guildGuid: the setter turns it true, including when the value assigned is
    /// 0, and no member clears it. This lets a reader tell "set to 0" apart from "never set", which
    /// the value alone cannot show.
    /// </summary>
    private bool m_isHave_guildGuid;
    private ulong m_guildGuid;
    public bool has_guildGuid {
      get {return m_isHave_guildGuid;}
    }
    /// <summary>
    /// Field 1, varint wire type, so its one-byte key is (1 &lt;&lt; 3) | 0 = 8. Being a ulong, it
    /// is read and written without any cast.
    /// </summary>
    public ulong guildGuid {
      get {return m_guildGuid;}
      set {
        m_guildGuid = value;
        m_isHave_guildGuid = true;
      }
    }
    
    private bool m_isHave_guildName;
    private string m_guildName;
    public bool has_guildName {
      get {return m_isHave_guildName;}
    }
    /// <summary>
    /// Field 2, length-delimited wire type, key (2 &lt;&lt; 3) | 2 = 18. Assigning null still
    /// raises has_guildName, yet Serialize throws ArgumentNullException for a null value, so it
    /// must hold a string before writing.
    /// </summary>
    public string guildName {
      get {return m_guildName;}
      set {
        m_guildName = value;
        m_isHave_guildName = true;
      }
    }
    
    private bool m_isHave_guildChiefGuid;
    private ulong m_guildChiefGuid;
    public bool has_guildChiefGuid {
      get {return m_isHave_guildChiefGuid;}
    }
    /// <summary>
    /// Field 3, varint, key (3 &lt;&lt; 3) = 24; a full 64-bit unsigned value like guildGuid.
    /// </summary>
    public ulong guildChiefGuid {
      get {return m_guildChiefGuid;}
      set {
        m_guildChiefGuid = value;
        m_isHave_guildChiefGuid = true;
      }
    }
    
    private bool m_isHave_guildLevel;
    private int m_guildLevel;
    public bool has_guildLevel {
      get {return m_isHave_guildLevel;}
    }
    /// <summary>
    /// Field 4, varint, key 32. The int travels as a 64-bit varint: Serialize casts it to ulong and
    /// the parsers cast the ulong back to int, so a negative level still round-trips but costs ten
    /// bytes on the wire.
    /// </summary>
    public int guildLevel {
      get {return m_guildLevel;}
      set {
        m_guildLevel = value;
        m_isHave_guildLevel = true;
      }
    }
    
    private bool m_isHave_guildVitality;
    private int m_guildVitality;
    public bool has_guildVitality {
      get {return m_isHave_guildVitality;}
    }
    /// <summary>
    /// Field 5, varint, key (5 &lt;&lt; 3) = 40, handled with the same int-to-ulong casts as
    /// guildLevel.
    /// </summary>
    public int guildVitality {
      get {return m_guildVitality;}
      set {
        m_guildVitality = value;
        m_isHave_guildVitality = true;
      }
    }
    
    private bool m_isHave_guildContribute;
    private int m_guildContribute;
    public bool has_guildContribute {
      get {return m_isHave_guildContribute;}
    }
    /// <summary>
    /// Field 6, varint, key 48, carried through the same int casts.
    /// </summary>
    public int guildContribute {
      get {return m_guildContribute;}
      set {
        m_guildContribute = value;
        m_isHave_guildContribute = true;
      }
    }
    
    private bool m_isHave_guildScene;
    private int m_guildScene;
    public bool has_guildScene {
      get {return m_isHave_guildScene;}
    }
    /// <summary>
    /// Field 7, varint, key 56; the last of the plain int scalars in the one-byte key range before
    /// the second string.
    /// </summary>
    public int guildScene {
      get {return m_guildScene;}
      set {
        m_guildScene = value;
        m_isHave_guildScene = true;
      }
    }
    
    private bool m_isHave_guildNotice;
    private string m_guildNotice;
    public bool has_guildNotice {
      get {return m_isHave_guildNotice;}
    }
    /// <summary>
    /// Field 8, length-delimited, key (8 &lt;&lt; 3) | 2 = 66. Like guildName it is required by
    /// Serialize, which throws if it is null.
    /// </summary>
    public string guildNotice {
      get {return m_guildNotice;}
      set {
        m_guildNotice = value;
        m_isHave_guildNotice = true;
      }
    }
    
    private bool m_isHave_acceptQuickJoin;
    private int m_acceptQuickJoin;
    public bool has_acceptQuickJoin {
      get {return m_isHave_acceptQuickJoin;}
    }
    /// <summary>
    /// Field 9, varint, key 72. It is an int with no range check here; any int value is written and
    /// read back unchanged.
    /// </summary>
    public int acceptQuickJoin {
      get {return m_acceptQuickJoin;}
      set {
        m_acceptQuickJoin = value;
        m_isHave_acceptQuickJoin = true;
      }
    }
    
    private bool m_isHave_memberGuid;
    /// <summary>
    /// Starts as an empty list rather than null, so callers can Add to memberGuid at once. Adding
    /// through the getter leaves has_memberGuid false; only assigning the property raises it.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_memberGuid = new global::System.Collections.Generic.List<ulong>();
    public bool has_memberGuid {
      get {return m_isHave_memberGuid;}
    }
    /// <summary>
    /// Field 10, repeated varint, key 80. The setter stores the caller's list reference itself, so
    /// later changes the caller makes to that list show up in this message too.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> memberGuid {
      get {return m_memberGuid;}
      set {
        m_memberGuid = value;
        m_isHave_memberGuid = true;
      }
    }
    
    private bool m_isHave_memberName;
    private global::System.Collections.Generic.List<string> m_memberName = new global::System.Collections.Generic.List<string>();
    public bool has_memberName {
      get {return m_isHave_memberName;}
    }
    /// <summary>
    /// Field 11, repeated length-delimited, key (11 &lt;&lt; 3) | 2 = 90; each name is written as
    /// its own keyed UTF-8 entry.
    /// </summary>
    public global::System.Collections.Generic.List<string> memberName {
      get {return m_memberName;}
      set {
        m_memberName = value;
        m_isHave_memberName = true;
      }
    }
    
    private bool m_isHave_memberVIP;
    private global::System.Collections.Generic.List<int> m_memberVIP = new global::System.Collections.Generic.List<int>();
    public bool has_memberVIP {
      get {return m_isHave_memberVIP;}
    }
    /// <summary>
    /// Field 12, repeated varint, key 96; each int element goes through the same ulong casts as the
    /// int scalars.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberVIP {
      get {return m_memberVIP;}
      set {
        m_memberVIP = value;
        m_isHave_memberVIP = true;
      }
    }
    
    private bool m_isHave_memberProf;
    private global::System.Collections.Generic.List<int> m_memberProf = new global::System.Collections.Generic.List<int>();
    public bool has_memberProf {
      get {return m_isHave_memberProf;}
    }
    /// <summary>
    /// Field 13, repeated varint, key 104.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberProf {
      get {return m_memberProf;}
      set {
        m_memberProf = value;
        m_isHave_memberProf = true;
      }
    }
    
    private bool m_isHave_memberLevel;
    private global::System.Collections.Generic.List<int> m_memberLevel = new global::System.Collections.Generic.List<int>();
    public bool has_memberLevel {
      get {return m_isHave_memberLevel;}
    }
    /// <summary>
    /// Field 14, repeated varint, key 112.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberLevel {
      get {return m_memberLevel;}
      set {
        m_memberLevel = value;
        m_isHave_memberLevel = true;
      }
    }
    
    private bool m_isHave_memberContirbute;
    private global::System.Collections.Generic.List<int> m_memberContirbute = new global::System.Collections.Generic.List<int>();
    public bool has_memberContirbute {
      get {return m_isHave_memberContirbute;}
    }
    /// <summary>
    /// Field 15, repeated varint, key (15 &lt;&lt; 3) = 120. This is the highest field whose key
    /// fits in one byte, since 120 &lt; 128; every field after it needs a two-byte key.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberContirbute {
      get {return m_memberContirbute;}
      set {
        m_memberContirbute = value;
        m_isHave_memberContirbute = true;
      }
    }
    
    private bool m_isHave_memberHisContirbute;
    private global::System.Collections.Generic.List<int> m_memberHisContirbute = new global::System.Collections.Generic.List<int>();
    public bool has_memberHisContirbute {
      get {return m_isHave_memberHisContirbute;}
    }
    /// <summary>
    /// Field 16, repeated varint. Its key (16 &lt;&lt; 3) = 128 does not fit in seven bits, so it
    /// is encoded as the two varint bytes 128, 1. The parsers therefore cannot match it on the
    /// first byte and decode it through ReadKey in their default branch.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberHisContirbute {
      get {return m_memberHisContirbute;}
      set {
        m_memberHisContirbute = value;
        m_isHave_memberHisContirbute = true;
      }
    }
    
    private bool m_isHave_memberLastLogout;
    private global::System.Collections.Generic.List<int> m_memberLastLogout = new global::System.Collections.Generic.List<int>();
    public bool has_memberLastLogout {
      get {return m_isHave_memberLastLogout;}
    }
    /// <summary>
    /// Field 17, repeated varint, key 136 encoded as bytes 136, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberLastLogout {
      get {return m_memberLastLogout;}
      set {
        m_memberLastLogout = value;
        m_isHave_memberLastLogout = true;
      }
    }
    
    private bool m_isHave_memberState;
    private global::System.Collections.Generic.List<int> m_memberState = new global::System.Collections.Generic.List<int>();
    public bool has_memberState {
      get {return m_isHave_memberState;}
    }
    /// <summary>
    /// Field 18, repeated varint, key 144 encoded as 144, 1. Inside the parsers' inner switch,
    /// "case 18" refers to this field number and not to key byte 18 of guildName.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberState {
      get {return m_memberState;}
      set {
        m_memberState = value;
        m_isHave_memberState = true;
      }
    }
    
    private bool m_isHave_memberJob;
    private global::System.Collections.Generic.List<int> m_memberJob = new global::System.Collections.Generic.List<int>();
    public bool has_memberJob {
      get {return m_isHave_memberJob;}
    }
    /// <summary>
    /// Field 19, repeated varint, key 152 encoded as 152, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberJob {
      get {return m_memberJob;}
      set {
        m_memberJob = value;
        m_isHave_memberJob = true;
      }
    }
    
    private bool m_isHave_combatval;
    private global::System.Collections.Generic.List<int> m_combatval = new global::System.Collections.Generic.List<int>();
    public bool has_combatval {
      get {return m_isHave_combatval;}
    }
    /// <summary>
    /// Field 20, repeated varint, key 160 encoded as 160, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> combatval {
      get {return m_combatval;}
      set {
        m_combatval = value;
        m_isHave_combatval = true;
      }
    }
    
    private bool m_isHave_sex;
    private global::System.Collections.Generic.List<int> m_sex = new global::System.Collections.Generic.List<int>();
    public bool has_sex {
      get {return m_isHave_sex;}
    }
    /// <summary>
    /// Field 21, repeated varint, key 168 encoded as 168, 1; values are plain ints with no range
    /// check here.
    /// </summary>
    public global::System.Collections.Generic.List<int> sex {
      get {return m_sex;}
      set {
        m_sex = value;
        m_isHave_sex = true;
      }
    }
    
    private bool m_isHave_guildwarjoin;
    private global::System.Collections.Generic.List<ulong> m_guildwarjoin = new global::System.Collections.Generic.List<ulong>();
    public bool has_guildwarjoin {
      get {return m_isHave_guildwarjoin;}
    }
    /// <summary>
    /// Field 22, repeated varint, key 176 encoded as 176, 1. The elements are ulong, so they are
    /// read and written without the int casts the neighbouring lists use.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> guildwarjoin {
      get {return m_guildwarjoin;}
      set {
        m_guildwarjoin = value;
        m_isHave_guildwarjoin = true;
      }
    }
    
    private bool m_isHave_guildAuthority;
    private global::System.Collections.Generic.List<int> m_guildAuthority = new global::System.Collections.Generic.List<int>();
    public bool has_guildAuthority {
      get {return m_isHave_guildAuthority;}
    }
    /// <summary>
    /// Field 23, repeated varint, key 184 encoded as 184, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> guildAuthority {
      get {return m_guildAuthority;}
      set {
        m_guildAuthority = value;
        m_isHave_guildAuthority = true;
      }
    }
    
    private bool m_isHave_demiseTime;
    private ulong m_demiseTime;
    public bool has_demiseTime {
      get {return m_isHave_demiseTime;}
    }
    /// <summary>
    /// Field 24, single varint, key 192 encoded as 192, 1. It is a scalar, so a later occurrence in
    /// the input overwrites an earlier one, and Serialize always writes it, as 0 if never set.
    /// </summary>
    public ulong demiseTime {
      get {return m_demiseTime;}
      set {
        m_demiseTime = value;
        m_isHave_demiseTime = true;
      }
    }
    
    private bool m_isHave_demiseMemberGuid;
    private ulong m_demiseMemberGuid;
    public bool has_demiseMemberGuid {
      get {return m_isHave_demiseMemberGuid;}
    }
    /// <summary>
    /// Field 25, single varint, key 200 encoded as 200, 1; overwritten and always written like
    /// demiseTime.
    /// </summary>
    public ulong demiseMemberGuid {
      get {return m_demiseMemberGuid;}
      set {
        m_demiseMemberGuid = value;
        m_isHave_demiseMemberGuid = true;
      }
    }
    
    private bool m_isHave_guildActivityNotice;
    private string m_guildActivityNotice;
    public bool has_guildActivityNotice {
      get {return m_isHave_guildActivityNotice;}
    }
    /// <summary>
    /// Field 26, length-delimited, key (26 &lt;&lt; 3) | 2 = 210 encoded as 210, 1. This is the
    /// third string that Serialize refuses when null.
    /// </summary>
    public string guildActivityNotice {
      get {return m_guildActivityNotice;}
      set {
        m_guildActivityNotice = value;
        m_isHave_guildActivityNotice = true;
      }
    }
    
    private bool m_isHave_guildjobName;
    private global::System.Collections.Generic.List<string> m_guildjobName = new global::System.Collections.Generic.List<string>();
    public bool has_guildjobName {
      get {return m_isHave_guildjobName;}
    }
    /// <summary>
    /// Field 27, repeated length-delimited, key (27 &lt;&lt; 3) | 2 = 218 encoded as 218, 1.
    /// </summary>
    public global::System.Collections.Generic.List<string> guildjobName {
      get {return m_guildjobName;}
      set {
        m_guildjobName = value;
        m_isHave_guildjobName = true;
      }
    }
    
    private bool m_isHave_guildAttrAddition;
    private global::System.Collections.Generic.List<int> m_guildAttrAddition = new global::System.Collections.Generic.List<int>();
    public bool has_guildAttrAddition {
      get {return m_isHave_guildAttrAddition;}
    }
    /// <summary>
    /// Field 28, repeated varint, key (28 &lt;&lt; 3) = 224 encoded as 224, 1; the last field in
    /// both the parse switches and the write order.
    /// </summary>
    public global::System.Collections.Generic.List<int> guildAttrAddition {
      get {return m_guildAttrAddition;}
      set {
        m_guildAttrAddition = value;
        m_isHave_guildAttrAddition = true;
      }
    }
    /// <summary>
    /// Parses into a fresh instance and treats everything up to the end of the stream as one
    /// message, so the stream must hold nothing after it.
    /// </summary>
    public static GC_GUILD_RET_INFO Deserialize(global::System.IO.Stream stream) {
      GC_GUILD_RET_INFO instance = new GC_GUILD_RET_INFO();
      return Deserialize(stream, instance);
    }
    
    /// <summary>
    /// Reads a varint length prefix and then that many bytes into a fresh instance. It returns the
    /// local instance, which is the same object the inner call fills.
    /// </summary>
    public static GC_GUILD_RET_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_GUILD_RET_INFO instance = new GC_GUILD_RET_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Parses exactly length bytes from the stream's current position into a fresh instance, with
    /// no prefix read; a length of 0 gives an instance with nothing set.
    /// </summary>
    public static GC_GUILD_RET_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_GUILD_RET_INFO instance = new GC_GUILD_RET_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole buffer in a MemoryStream, so the entire array is parsed as one message. The
    /// using disposes only the stream; the returned instance stays valid after it.
    /// </summary>
    public static GC_GUILD_RET_INFO Deserialize(byte[] buffer) {
      GC_GUILD_RET_INFO instance = new GC_GUILD_RET_INFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Merges the buffer into an existing instance: scalars present in the buffer overwrite the
    /// instance's values, list entries are appended after its current ones, and fields absent from
    /// the buffer are left as they were.
    /// </summary>
    public static GC_GUILD_RET_INFO Deserialize(byte[] buffer, GC_GUILD_RET_INFO instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Reads keys until the stream ends. A first-byte switch covers fields 1 to 15 whose key byte
    /// carries the expected wire type; every other key is decoded by ReadKey and sent through an
    /// inner switch on field number. Scalars are stored through their setters, which raise their
    /// presence flags. List elements go through Add and leave the list flags unchanged.
    /// </summary>
    public static GC_GUILD_RET_INFO Deserialize(global::System.IO.Stream stream, GC_GUILD_RET_INFO instance) {
      // These guards give back an empty list to any list property a caller has set to null, so the
      // Add calls below cannot meet a null. Because they assign through the setter, each one they
      // fire also raises that list's presence flag.
      if(instance.memberGuid == null)
        instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new global::System.Collections.Generic.List<string>();
      if(instance.memberVIP == null)
        instance.memberVIP = new global::System.Collections.Generic.List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new global::System.Collections.Generic.List<int>();
      if(instance.memberLevel == null)
        instance.memberLevel = new global::System.Collections.Generic.List<int>();
      if(instance.memberContirbute == null)
        instance.memberContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberHisContirbute == null)
        instance.memberHisContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberLastLogout == null)
        instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
      if(instance.memberState == null)
        instance.memberState = new global::System.Collections.Generic.List<int>();
      if(instance.memberJob == null)
        instance.memberJob = new global::System.Collections.Generic.List<int>();
      if(instance.combatval == null)
        instance.combatval = new global::System.Collections.Generic.List<int>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.guildwarjoin == null)
        instance.guildwarjoin = new global::System.Collections.Generic.List<ulong>();
      if(instance.guildAuthority == null)
        instance.guildAuthority = new global::System.Collections.Generic.List<int>();
      if(instance.guildjobName == null)
        instance.guildjobName = new global::System.Collections.Generic.List<string>();
      if(instance.guildAttrAddition == null)
        instance.guildAttrAddition = new global::System.Collections.Generic.List<int>();
      // The only normal exit is end of stream. An empty stream therefore returns the instance
      // untouched, and any bytes after this message in the same stream would be parsed as more
      // fields.
      while (true)
      {
        // ReadByte gives 0 to 255 for a byte read and -1 at end of stream; only the -1 case can
        // stop the loop here.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }

        // Each case value is a complete one-byte key, (field << 3) | wire type. For example, 18 is
        // field 2 with wire type 2. A field from 1 to 15 arriving with some other wire type has a
        // different byte, misses these cases and is handled by the default branch.
        switch (keyByte)
        {
          case 8:
            // Key 8 is field 1 as a varint. A repeat of this key later in the stream simply
            // overwrites the earlier value.
            instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.guildChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // The (int) cast keeps the low 32 bits in the default unchecked context. A value
            // written from -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
            instance.guildLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.guildVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.guildContribute = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.guildScene = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.guildNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.acceptQuickJoin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            // Each occurrence of key 80 appends one element, so list order follows stream order. A
            // packed run of field 10 would arrive with key byte (10 << 3) | 2 = 82, miss this case
            // and be skipped by the inner default.
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 90:
            // Key 90 reads one length-delimited string and appends it; an empty string is appended
            // like any other.
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 96:
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.memberContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // ReadKey decodes the full key starting from the byte already consumed. This branch is
            // reached for fields 16 to 28, for fields 1 to 15 with an unexpected wire type, and
            // for unknown field numbers.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Field number 0 is not valid in protocol buffers, so a zero field means the stream
              // is misaligned or corrupt. Parsing stops with an exception and leaves the instance
              // partly filled.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                // If the wire type does not match, the break leaves the inner switch and the
                // SkipKey after it discards this field's payload by its wire type, so the loop
                // goes on to the next key without reading the payload into the list.
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberHisContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              // Field 18 here is memberState. Key byte 18 of guildName is consumed by the outer
              // switch and never reaches this point.
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildwarjoin.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAuthority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                // Like the other scalars, a repeated field 24 keeps only its last value.
                instance.demiseTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.demiseMemberGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Fields 26 and 27 are strings, so they are accepted only with the length-delimited
              // wire type; all the other fields in this switch need Varint.
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildActivityNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildjobName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAttrAddition.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              // Unknown fields, and fields 1 to 15 with a mismatched wire type, have their payload
              // skipped and are not kept anywhere, so serializing the result again drops them.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Fields 16 to 28 with a mismatched wire type arrive here. Their payload is skipped,
            // and the break only leaves the outer switch, so the loop reads the next key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      // The instance passed in is returned, so callers may use either reference.
      return instance;
    }
    
    /// <summary>
    /// Reads a varint length prefix and parses exactly that many following bytes. It uses
    /// stream.Position, so the stream must support it; the dispatch is identical to Deserialize,
    /// and a change to one switch has to be copied to all three.
    /// </summary>
    public static GC_GUILD_RET_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_INFO instance) {
      if(instance.memberGuid == null)
        instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new global::System.Collections.Generic.List<string>();
      if(instance.memberVIP == null)
        instance.memberVIP = new global::System.Collections.Generic.List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new global::System.Collections.Generic.List<int>();
      if(instance.memberLevel == null)
        instance.memberLevel = new global::System.Collections.Generic.List<int>();
      if(instance.memberContirbute == null)
        instance.memberContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberHisContirbute == null)
        instance.memberHisContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberLastLogout == null)
        instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
      if(instance.memberState == null)
        instance.memberState = new global::System.Collections.Generic.List<int>();
      if(instance.memberJob == null)
        instance.memberJob = new global::System.Collections.Generic.List<int>();
      if(instance.combatval == null)
        instance.combatval = new global::System.Collections.Generic.List<int>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.guildwarjoin == null)
        instance.guildwarjoin = new global::System.Collections.Generic.List<ulong>();
      if(instance.guildAuthority == null)
        instance.guildAuthority = new global::System.Collections.Generic.List<int>();
      if(instance.guildjobName == null)
        instance.guildjobName = new global::System.Collections.Generic.List<string>();
      if(instance.guildAttrAddition == null)
        instance.guildAttrAddition = new global::System.Collections.Generic.List<int>();
      // The prefix is read as a varint. For example, a prefix of 5 read at position 0 takes one
      // byte, leaving the position at 1.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the relative length into an absolute end position; in the example above, 1 + 5 = 6.
      limit += stream.Position;
      while (true)
      {
        // The bound is checked only before each key. If a field's payload runs past the limit, say
        // ending at position 8 with limit 6, the next check finds 8 > 6 and throws instead of
        // stopping.
        if (stream.Position >= limit) {
          // Landing exactly on the limit is the only normal exit; a length of 0 exits here before
          // reading any key.
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike Deserialize, end of stream before the limit is an error, because the prefix
        // promised more bytes than remained.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        // Same key-byte cases as in Deserialize, with the same overwrite and append rules.
        switch (keyByte)
        {
          case 8:
            instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.guildChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.guildLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.guildVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.guildContribute = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.guildScene = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.guildNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.acceptQuickJoin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 90:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 96:
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.memberContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // ReadKey and the inner switch behave as in Deserialize, including the skip of
            // mismatched wire types.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // A zero field number aborts the parse here too, leaving the stream positioned
              // inside the message.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberHisContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildwarjoin.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAuthority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.demiseTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.demiseMemberGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildActivityNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildjobName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAttrAddition.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              // Unknown fields are skipped by wire type; skipping moves the position, and the
              // limit check at the top of the loop still applies to it.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Mismatched wire types for fields 16 to 28 are skipped here, and the loop returns to
            // the limit check.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      // Returns the instance that was filled, with list entries appended after any it held before.
      return instance;
    }
    
    /// <summary>
    /// Same as DeserializeLengthDelimited, except the caller supplies the length in place of a
    /// prefix, so the bytes must already be positioned at the first key. A negative length fails at
    /// once: with Position 10 and length -1 the limit is 9, and 10 &gt; 9 throws.
    /// </summary>
    public static GC_GUILD_RET_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_RET_INFO instance) {
      if(instance.memberGuid == null)
        instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.memberName == null)
        instance.memberName = new global::System.Collections.Generic.List<string>();
      if(instance.memberVIP == null)
        instance.memberVIP = new global::System.Collections.Generic.List<int>();
      if(instance.memberProf == null)
        instance.memberProf = new global::System.Collections.Generic.List<int>();
      if(instance.memberLevel == null)
        instance.memberLevel = new global::System.Collections.Generic.List<int>();
      if(instance.memberContirbute == null)
        instance.memberContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberHisContirbute == null)
        instance.memberHisContirbute = new global::System.Collections.Generic.List<int>();
      if(instance.memberLastLogout == null)
        instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
      if(instance.memberState == null)
        instance.memberState = new global::System.Collections.Generic.List<int>();
      if(instance.memberJob == null)
        instance.memberJob = new global::System.Collections.Generic.List<int>();
      if(instance.combatval == null)
        instance.combatval = new global::System.Collections.Generic.List<int>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.guildwarjoin == null)
        instance.guildwarjoin = new global::System.Collections.Generic.List<ulong>();
      if(instance.guildAuthority == null)
        instance.guildAuthority = new global::System.Collections.Generic.List<int>();
      if(instance.guildjobName == null)
        instance.guildjobName = new global::System.Collections.Generic.List<string>();
      if(instance.guildAttrAddition == null)
        instance.guildAttrAddition = new global::System.Collections.Generic.List<int>();
      // The limit is absolute. For example, Position 10 with length 20 allows reading until
      // position 30.
      long limit = stream.Position + length;
      while (true)
      {
        // The limit is checked before each key only, so a field that ends past it triggers the
        // throw on the next pass.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of stream before the limit throws, since the caller's length promised more
        // bytes.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }

        // The same dispatch again; it has to stay in step with the other two parsers.
        switch (keyByte)
        {
          case 8:
            instance.guildGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.guildChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.guildLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.guildVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.guildContribute = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.guildScene = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.guildNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.acceptQuickJoin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 90:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 96:
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.memberContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // Multi-byte and mismatched keys are decoded and routed exactly as in the other two
            // parsers.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // A zero field number aborts the parse, leaving the instance partly filled.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberHisContirbute.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildwarjoin.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAuthority.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.demiseTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.demiseMemberGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildActivityNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 27:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                  break;
                instance.guildjobName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                continue;
              case 28:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.guildAttrAddition.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              // Unknown fields are skipped and discarded.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // Mismatched wire types for fields 16 to 28 are skipped here before the loop goes on.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      
      // Returns the filled instance, the same object the caller passed.
      return instance;
    }
    
    
    /// <summary>
    /// Writes fields 1 to 28 in numeric order. Scalars are always written, whatever their presence
    /// flags say, and a never-set number goes out as 0. The three strings guildName, guildNotice
    /// and guildActivityNotice must be non-null. Null lists are skipped, and each list element gets
    /// its own key with no packing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_GUILD_RET_INFO instance) {
      // Key 8 goes out before the value. A never-set guildGuid is written as the two bytes 8, 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildGuid);
      // The check comes after guildGuid's bytes are already on the stream, so a null guildName
      // throws with those bytes written. A caller reusing the stream must discard it.
      if(instance.guildName == null)
        throw new global::System.ArgumentNullException("guildName", "Required by proto specification.");
      stream.WriteByte(18);
      // WriteBytes receives the UTF-8 bytes, so the length written counts bytes, not characters.
      // For example, "é" is one char but two bytes.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildChiefGuid);
      stream.WriteByte(32);
      // Casting a negative int to ulong sign-extends it: -1 becomes 0xFFFFFFFFFFFFFFFF, which
      // takes ten varint bytes. The parsers' (int) cast turns it back into -1.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.guildLevel));
      stream.WriteByte(40);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.guildVitality));
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.guildContribute));
      stream.WriteByte(56);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.guildScene));
      // A null guildNotice throws after fields 1 to 7 have been written.
      if(instance.guildNotice == null)
        throw new global::System.ArgumentNullException("guildNotice", "Required by proto specification.");
      stream.WriteByte(66);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildNotice));
      stream.WriteByte(72);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.acceptQuickJoin));
      // A null list and an empty list both write nothing, so a reader sees an empty list in either
      // case.
      if(instance.memberGuid != null)
      {
        foreach(ulong element in instance.memberGuid)
        {
          stream.WriteByte(80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if(instance.memberName != null)
      {
        foreach(string element in instance.memberName)
        {
          stream.WriteByte(90);
          // A null element makes Encoding.UTF8.GetBytes throw ArgumentNullException, after the key
          // byte 90 for that element has been written.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.memberVIP != null)
      {
        foreach(int element in instance.memberVIP)
        {
          stream.WriteByte(96);
          // Each element takes its own key byte 96 followed by a varint, so a list of n values
          // takes at least 2n bytes.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberProf != null)
      {
        foreach(int element in instance.memberProf)
        {
          stream.WriteByte(104);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberLevel != null)
      {
        foreach(int element in instance.memberLevel)
        {
          stream.WriteByte(112);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberContirbute != null)
      {
        foreach(int element in instance.memberContirbute)
        {
          stream.WriteByte(120);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberHisContirbute != null)
      {
        foreach(int element in instance.memberHisContirbute)
        {
          // Field 16's key needs two varint bytes, 128 and 1, which encode (16 << 3) | 0 = 128.
          // Only the first two bytes of the three-byte array are written; the trailing 0 never
          // reaches the stream.
          stream.Write(new byte[3]{128, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberLastLogout != null)
      {
        foreach(int element in instance.memberLastLogout)
        {
          // Two-byte key for field 17: 136, 1 encodes 17 << 3 = 136.
          stream.Write(new byte[3]{136, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberState != null)
      {
        foreach(int element in instance.memberState)
        {
          // Two-byte key for field 18: 144, 1.
          stream.Write(new byte[3]{144, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.memberJob != null)
      {
        foreach(int element in instance.memberJob)
        {
          // Two-byte key for field 19: 152, 1.
          stream.Write(new byte[3]{152, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.combatval != null)
      {
        foreach(int element in instance.combatval)
        {
          // Two-byte key for field 20: 160, 1.
          stream.Write(new byte[3]{160, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.sex != null)
      {
        foreach(int element in instance.sex)
        {
          // Two-byte key for field 21: 168, 1.
          stream.Write(new byte[3]{168, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      if(instance.guildwarjoin != null)
      {
        foreach(ulong element in instance.guildwarjoin)
        {
          // Two-byte key for field 22: 176, 1. The ulong element is written without a cast.
          stream.Write(new byte[3]{176, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if(instance.guildAuthority != null)
      {
        foreach(int element in instance.guildAuthority)
        {
          // Two-byte key for field 23: 184, 1.
          stream.Write(new byte[3]{184, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
      // demiseTime is written every time, whether or not it was set. Its key 192, 1 encodes 24 <<
      // 3 = 192, and an unset value adds one more byte, 0.
      stream.Write(new byte[3]{192, 1, 0}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.demiseTime);
      // demiseMemberGuid is always written too, under key 200, 1.
      stream.Write(new byte[3]{200, 1, 0}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.demiseMemberGuid);
      // At this point fields 1 to 25 are already on the stream, so a null guildActivityNotice
      // leaves a long partial message behind.
      if(instance.guildActivityNotice == null)
        throw new global::System.ArgumentNullException("guildActivityNotice", "Required by proto specification.");
      // 210, 1 encodes (26 << 3) | 2 = 210, the length-delimited key for field 26.
      stream.Write(new byte[3]{210, 1, 0}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildActivityNotice));
      if(instance.guildjobName != null)
      {
        foreach(string element in instance.guildjobName)
        {
          // 218, 1 encodes (27 << 3) | 2; each job name gets its own key and UTF-8 payload, and a
          // null element throws here.
          stream.Write(new byte[3]{218, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
        }
      }
      if(instance.guildAttrAddition != null)
      {
        foreach(int element in instance.guildAttrAddition)
        {
          // 224, 1 encodes 28 << 3; these are the last bytes Serialize writes.
          stream.Write(new byte[3]{224, 1, 0}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)element));
        }
      }
    }
    
    /// <summary>
    /// Serializes into a growable MemoryStream and returns a copy of the bytes written. If
    /// Serialize throws, the exception propagates and no array is returned.
    /// </summary>
    public static byte[] SerializeToBytes(GC_GUILD_RET_INFO instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The message is serialized fully first, because the varint length prefix must hold its byte
    /// count before the body is written. For example, a 300-byte body gets the prefix bytes 0xAC
    /// 0x02. The output is what DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_RET_INFO instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The array length is never negative, so the uint cast keeps its value; the prefix is
      // written as a varint of that byte count.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      // The body follows the prefix directly, with nothing between or after them.
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
