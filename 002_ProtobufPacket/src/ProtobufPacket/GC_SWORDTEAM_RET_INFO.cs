/*
 * Holds the data of one swordteam info message and converts it to and from the protocol buffer
 * wire format through the SilentOrbit ProtocolParser helpers. Each scalar field pairs a value with
 * a has_ flag that only its setter raises, while each repeated field is a list that decoding
 * appends to. Three decoders share one key-dispatch loop and differ only in where a message ends:
 * at end of stream, after a varint length prefix, or after a caller-given length. Serialize writes
 * the fields in field-number order, and the byte-array and length-prefixed writers wrap it, so
 * output from SerializeLengthDelimited is the framing DeserializeLengthDelimited reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::System.Collections.Generic.List<int>;
using st = global::System;
namespace ProtobufPacket {
    
    /// <summary>
    /// Plain data holder whose static methods do all wire reading and writing; an instance carries
    /// no stream state, so one object can be decoded into more than once, which merges the new data
    /// into it.
    /// </summary>
    [global::System.Serializable]
  public class GC_SWORDTEAM_RET_INFO
  {
    /// <summary>
    /// Leaves every has_ flag false, every scalar at its default and every list empty but non-null,
    /// through the field initializers.
    /// </summary>
    public GC_SWORDTEAM_RET_INFO() {}
    
    /// <summary>
    /// Set only by the swordteamGuid setter and never cleared, so a value assigned once, even 0,
    /// reads as present; the decoders raise it whenever field 1 appears because they assign through
    /// the setter.
    /// </summary>
    private bool m_isHave_swordteamGuid = false;
    private ulong m_swordteamGuid;
    public bool has_swordteamGuid
    {
      get {return m_isHave_swordteamGuid;}
    }

    /// <summary>
    /// Field 1, varint, written under key byte 8 (1 &lt;&lt; 3 with wire type 0); Serialize writes
    /// it whether or not has_swordteamGuid is true, so an unset value goes out as 0.
    /// </summary>
    public ulong swordteamGuid
    {
      get { return m_swordteamGuid; }
      set
      {
        m_swordteamGuid = value;
        m_isHave_swordteamGuid = true;
      }
    }

    /// <summary>
    /// Stays false until a string is assigned; assigning null also raises it, yet Serialize throws
    /// on a null name regardless of the flag.
    /// </summary>
    private bool m_isHave_swordteamName = false;
    private string m_swordteamName;
    public bool has_swordteamName
    {
      get {return m_isHave_swordteamName;}
    }

    /// <summary>
    /// Field 2, length-delimited UTF-8 under key byte 18 (2 &lt;&lt; 3 with wire type 2); the only
    /// scalar Serialize refuses to write when null.
    /// </summary>
    public string swordteamName
    {
      get { return m_swordteamName; }
      set
      {
        m_swordteamName = value;
        m_isHave_swordteamName = true;
      }
    }

    private bool m_isHave_swordteamChiefGuid = false;
    private ulong m_swordteamChiefGuid;
    public bool has_swordteamChiefGuid
    {
      get {return m_isHave_swordteamChiefGuid;}
    }

    /// <summary>
    /// Field 3, varint under key byte 24, read and written the same way as swordteamGuid.
    /// </summary>
    public ulong swordteamChiefGuid
    {
      get { return m_swordteamChiefGuid; }
      set
      {
        m_swordteamChiefGuid = value;
        m_isHave_swordteamChiefGuid = true;
      }
    }

    private bool m_isHave_creatDay = false;
    private int m_creatDay;
    public bool has_creatDay
    {
      get {return m_isHave_creatDay;}
    }

    /// <summary>
    /// Field 4, key byte 32; stored as int but carried on the wire as a 64-bit varint, so the
    /// decoders keep only the low 32 bits of what they read.
    /// </summary>
    public int creatDay
    {
      get { return m_creatDay; }
      set
      {
        m_creatDay = value;
        m_isHave_creatDay = true;
      }
    }

  /// <summary>
  /// Starts as an empty list so decoders and callers can Add to it without a null check.
  /// </summary>
  private global::System.Collections.Generic.List<ulong> m_memberGuid = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// Raised only by assigning a whole list through the setter; Add on the list returned by the
    /// getter, which is how every decoder fills it, leaves the flag false even when elements
    /// arrive.
    /// </summary>
    private bool m_isHave_memberGuid = false;
    public bool has_memberGuid
    {
      get {return m_isHave_memberGuid;}
    }

    /// <summary>
    /// Field 5, repeated varint under key byte 40 with one key per element; the getter hands out
    /// the stored list itself, so changes made by callers show up in the next Serialize.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> memberGuid
    {
      get { return m_memberGuid; }
      set
      {
        m_memberGuid = value;
        m_isHave_memberGuid = true;
      }
    }

  private global::System.Collections.Generic.List<string> m_memberName = new global::System.Collections.Generic.List<string>();
    private bool m_isHave_memberName = false;
    public bool has_memberName
    {
      get {return m_isHave_memberName;}
    }

    /// <summary>
    /// Field 6, repeated length-delimited strings under key byte 50; Serialize throws if any
    /// element is null because the UTF-8 encoder rejects null.
    /// </summary>
    public global::System.Collections.Generic.List<string> memberName
    {
      get { return m_memberName; }
      set
      {
        m_memberName = value;
        m_isHave_memberName = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberVIP = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberVIP = false;
    public bool has_memberVIP
    {
      get {return m_isHave_memberVIP;}
    }

    /// <summary>
    /// Field 7, key byte 56. Nothing in this class keeps the member lists the same length as
    /// memberGuid or memberName; the decoders append to each list independently as its keys arrive.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberVIP
    {
      get { return m_memberVIP; }
      set
      {
        m_memberVIP = value;
        m_isHave_memberVIP = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberProf = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberProf = false;
    public bool has_memberProf
    {
      get {return m_isHave_memberProf;}
    }

    /// <summary>
    /// Field 8, key byte 64; a negative element is widened to a ten-byte varint on write and cut
    /// back to its low 32 bits on read, so -1 survives the round trip.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberProf
    {
      get { return m_memberProf; }
      set
      {
        m_memberProf = value;
        m_isHave_memberProf = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberLevel = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberLevel = false;
    public bool has_memberLevel
    {
      get {return m_isHave_memberLevel;}
    }

    /// <summary>
    /// Field 9, key byte 72 (9 &lt;&lt; 3 with wire type 0).
    /// </summary>
    public global::System.Collections.Generic.List<int> memberLevel
    {
      get { return m_memberLevel; }
      set
      {
        m_memberLevel = value;
        m_isHave_memberLevel = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberLastLogout = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberLastLogout = false;
    public bool has_memberLastLogout
    {
      get {return m_isHave_memberLastLogout;}
    }

    /// <summary>
    /// Field 10, key byte 80.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberLastLogout
    {
      get { return m_memberLastLogout; }
      set
      {
        m_memberLastLogout = value;
        m_isHave_memberLastLogout = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberState = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberState = false;
    public bool has_memberState
    {
      get {return m_isHave_memberState;}
    }

    /// <summary>
    /// Field 11, key byte 88.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberState
    {
      get { return m_memberState; }
      set
      {
        m_memberState = value;
        m_isHave_memberState = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_memberJob = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_memberJob = false;
    public bool has_memberJob
    {
      get {return m_isHave_memberJob;}
    }

    /// <summary>
    /// Field 12, key byte 96.
    /// </summary>
    public global::System.Collections.Generic.List<int> memberJob
    {
      get { return m_memberJob; }
      set
      {
        m_memberJob = value;
        m_isHave_memberJob = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_combatval = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_combatval = false;
    public bool has_combatval
    {
      get {return m_isHave_combatval;}
    }

    /// <summary>
    /// Field 13, key byte 104.
    /// </summary>
    public global::System.Collections.Generic.List<int> combatval
    {
      get { return m_combatval; }
      set
      {
        m_combatval = value;
        m_isHave_combatval = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_BodyId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_BodyId = false;
    public bool has_BodyId
    {
      get {return m_isHave_BodyId;}
    }

    /// <summary>
    /// Field 14, key byte 112.
    /// </summary>
    public global::System.Collections.Generic.List<int> BodyId
    {
      get { return m_BodyId; }
      set
      {
        m_BodyId = value;
        m_isHave_BodyId = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_FaceId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_FaceId = false;
    public bool has_FaceId
    {
      get {return m_isHave_FaceId;}
    }

    /// <summary>
    /// Field 15, key byte 120, the last field whose key fits in one byte; fields from 16 on need a
    /// two-byte varint key.
    /// </summary>
    public global::System.Collections.Generic.List<int> FaceId
    {
      get { return m_FaceId; }
      set
      {
        m_FaceId = value;
        m_isHave_FaceId = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_WeaponId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_WeaponId = false;
    public bool has_WeaponId
    {
      get {return m_isHave_WeaponId;}
    }

    /// <summary>
    /// Field 16; its key 16 &lt;&lt; 3 = 128 does not fit in seven bits, so it is written as the
    /// varint bytes 128, 1 and decoded through ReadKey rather than the one-byte cases.
    /// </summary>
    public global::System.Collections.Generic.List<int> WeaponId
    {
      get { return m_WeaponId; }
      set
      {
        m_WeaponId = value;
        m_isHave_WeaponId = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_TalismanId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_TalismanId = false;
    public bool has_TalismanId
    {
      get {return m_isHave_TalismanId;}
    }

    /// <summary>
    /// Field 17, key bytes 136, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> TalismanId
    {
      get { return m_TalismanId; }
      set
      {
        m_TalismanId = value;
        m_isHave_TalismanId = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_PlayerSex = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_PlayerSex = false;
    public bool has_PlayerSex
    {
      get {return m_isHave_PlayerSex;}
    }

    /// <summary>
    /// Field 18, key bytes 144, 1; not the same as the one-byte key 18 that carries swordteamName,
    /// since the two are matched in different switches.
    /// </summary>
    public global::System.Collections.Generic.List<int> PlayerSex
    {
      get { return m_PlayerSex; }
      set
      {
        m_PlayerSex = value;
        m_isHave_PlayerSex = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_WeaponRefineVisual = false;
    public bool has_WeaponRefineVisual
    {
      get {return m_isHave_WeaponRefineVisual;}
    }

    /// <summary>
    /// Field 19, key bytes 152, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> WeaponRefineVisual
    {
      get { return m_WeaponRefineVisual; }
      set
      {
        m_WeaponRefineVisual = value;
        m_isHave_WeaponRefineVisual = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_HairId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_HairId = false;
    public bool has_HairId
    {
      get {return m_isHave_HairId;}
    }

    /// <summary>
    /// Field 20, key bytes 160, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> HairId
    {
      get { return m_HairId; }
      set
      {
        m_HairId = value;
        m_isHave_HairId = true;
      }
    }

    /// <summary>
    /// Raised when a decoder meets field 21 with varint wire type or a caller assigns the score;
    /// Serialize never reads it.
    /// </summary>
    private bool m_isHave_swordteamScore = false;
    private int m_swordteamScore;
    public bool has_swordteamScore
    {
      get {return m_isHave_swordteamScore;}
    }

    /// <summary>
    /// Field 21, a single value under key bytes 168, 1; unlike the neighbouring lists it is always
    /// written by Serialize, as 0 when never set.
    /// </summary>
    public int swordteamScore
    {
      get { return m_swordteamScore; }
      set
      {
        m_swordteamScore = value;
        m_isHave_swordteamScore = true;
      }
    }

    private bool m_isHave_nGroup = false;
    private int m_nGroup;
    public bool has_nGroup
    {
      get {return m_isHave_nGroup;}
    }

    /// <summary>
    /// Field 22, key bytes 176, 1, under the same always-written rule as swordteamScore.
    /// </summary>
    public int nGroup
    {
      get { return m_nGroup; }
      set
      {
        m_nGroup = value;
        m_isHave_nGroup = true;
      }
    }

    private bool m_isHave_nPlaceInGroup = false;
    private int m_nPlaceInGroup;
    public bool has_nPlaceInGroup
    {
      get {return m_isHave_nPlaceInGroup;}
    }

    /// <summary>
    /// Field 23, key bytes 184, 1, also always written.
    /// </summary>
    public int nPlaceInGroup
    {
      get { return m_nPlaceInGroup; }
      set
      {
        m_nPlaceInGroup = value;
        m_isHave_nPlaceInGroup = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_WeaponPolishVisual = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_WeaponPolishVisual = false;
    public bool has_WeaponPolishVisual
    {
      get {return m_isHave_WeaponPolishVisual;}
    }

    /// <summary>
    /// Field 24, key bytes 192, 1.
    /// </summary>
    public global::System.Collections.Generic.List<int> WeaponPolishVisual
    {
      get { return m_WeaponPolishVisual; }
      set
      {
        m_WeaponPolishVisual = value;
        m_isHave_WeaponPolishVisual = true;
      }
    }

  private global::System.Collections.Generic.List<int> m_BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_BodyColorEffectVisual = false;
    public bool has_BodyColorEffectVisual
    {
      get {return m_isHave_BodyColorEffectVisual;}
    }

    /// <summary>
    /// Field 25, key bytes 200, 1, the highest field number this class reads or writes.
    /// </summary>
    public global::System.Collections.Generic.List<int> BodyColorEffectVisual
    {
      get { return m_BodyColorEffectVisual; }
      set
      {
        m_BodyColorEffectVisual = value;
        m_isHave_BodyColorEffectVisual = true;
      }
    }

    /// <summary>
    /// Decodes a fresh instance from the current position to the end of the stream; everything left
    /// in the stream is taken as one message.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO Deserialize(st::IO.Stream stream)
    {
        GC_SWORDTEAM_RET_INFO instance = new GC_SWORDTEAM_RET_INFO();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Decodes a fresh instance from a message prefixed by its varint byte length, leaving the
    /// stream just past that message so further messages can follow.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO DeserializeLengthDelimited(st::IO.Stream stream)
    {
      GC_SWORDTEAM_RET_INFO instance = new GC_SWORDTEAM_RET_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes a fresh instance from exactly length bytes at the current position, for callers that
    /// know the size without a prefix.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO DeserializeLength(st::IO.Stream stream, int length)
    {
      GC_SWORDTEAM_RET_INFO instance = new GC_SWORDTEAM_RET_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Decodes the whole buffer as one message; the MemoryStream is disposed once decoding ends,
    /// including when it throws.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO Deserialize(byte[] buffer)
    {
      GC_SWORDTEAM_RET_INFO instance = new GC_SWORDTEAM_RET_INFO();
      using (var ms = new st::IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
        /// <summary>
        /// Merges the buffer into an existing instance and returns that same object: scalar fields
        /// present in the buffer overwrite old values, and repeated fields are appended to what the
        /// lists already hold.
        /// </summary>
        public static GC_SWORDTEAM_RET_INFO Deserialize(byte[] buffer, GC_SWORDTEAM_RET_INFO instance)
        {
            using (var ms = new st::IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key after key until ReadByte reports end of stream, dispatching each key to its
        /// field; a message that stops at a key boundary ends quietly rather than throwing.
        /// </summary>
        public static GC_SWORDTEAM_RET_INFO Deserialize(st::IO.Stream stream, GC_SWORDTEAM_RET_INFO instance)
        {
            // A list set to null by a caller would make the Add calls below throw, so each null
            // list is replaced first; assigning through the setter also raises that list's has_
            // flag.
            if(instance.memberGuid == null) instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.memberName == null) instance.memberName = new global::System.Collections.Generic.List<string>();
            if(instance.memberVIP == null) instance.memberVIP = new pb();
            if(instance.memberProf == null) instance.memberProf = new pb();
            if(instance.memberLevel == null) instance.memberLevel = new pb();
            if(instance.memberLastLogout == null) instance.memberLastLogout = new pb();
            if(instance.memberState == null) instance.memberState = new pb();
            if(instance.memberJob == null) instance.memberJob = new pb();
            if(instance.combatval == null) instance.combatval = new pb();
            if(instance.BodyId == null) instance.BodyId = new pb();
            if(instance.FaceId == null) instance.FaceId = new pb();
            if(instance.WeaponId == null) instance.WeaponId = new pb();
            if(instance.TalismanId == null) instance.TalismanId = new pb();
            if(instance.PlayerSex == null) instance.PlayerSex = new pb();
            if(instance.WeaponRefineVisual == null) instance.WeaponRefineVisual = new pb();
            if(instance.HairId == null) instance.HairId = new pb();
            if(instance.WeaponPolishVisual == null) instance.WeaponPolishVisual = new pb();
            if(instance.BodyColorEffectVisual == null) instance.BodyColorEffectVisual = new pb();
            while (true)
            {
                // Most keys in this message fit in one byte, so the byte is read here and matched
                // directly before falling back to full key parsing.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Outer cases match raw key bytes equal to field << 3 combined with the wire type,
                // which exist as single bytes only for fields 1 to 15 with their expected wire
                // type.
                switch(keyByte)
                {
                    // 8 is field 1 with wire type 0 (varint).
                    case 8:
                      instance.swordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                      continue;
                    // 18 is field 2 with wire type 2; ReadString takes the length prefix and the
                    // UTF-8 bytes after it.
                    case 18:
                      instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 24:
                      instance.swordteamChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                      continue;
                    case 32:
                      // The (int) cast keeps the low 32 bits, so a creatDay written as a
                      // sign-extended negative number reads back as the same negative int.
                      instance.creatDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                      continue;
                    case 40:
                      // Each occurrence of key 40 adds one element, so repeated fields are rebuilt
                      // in the order they appear on the wire.
                      instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 50:
                      instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                      continue;
                    case 56:
                      instance.memberVIP.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 64:
                      instance.memberProf.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 72:
                      instance.memberLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 80:
                      instance.memberLastLogout.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 88:
                      instance.memberState.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 96:
                      instance.memberJob.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 104:
                      instance.combatval.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 112:
                      instance.BodyId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;
                    case 120:
                      instance.FaceId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                      continue;

                    default:
                      // Any other first byte lands here: ReadKey combines it with further varint
                      // bytes when needed, giving field number and wire type. Example: bytes 128,
                      // 1 give 128, which is field 16 with wire type 0.
                      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      switch (key.Field)
                      {
                        // Field number 0 is not valid in protobuf, so a zero field means the read
                        // position is out of step with the data.
                        case 0:
                          throw new st::Exception("Invalid field id: 0, something went wrong in the stream");
                        case 16:
                          // A known field arriving with a wire type other than varint breaks out
                          // of the inner switch and is skipped below instead of being misread as a
                          // number.
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.WeaponId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 17:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.TalismanId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 18:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.PlayerSex.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 19:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.WeaponRefineVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 20:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.HairId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 21:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          // Same varint read as the outer cases, but the field number comes from
                          // the parsed two-byte key; assigning through the setter makes
                          // has_swordteamScore true.
                          instance.swordteamScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                        case 22:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.nGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                        case 23:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.nPlaceInGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                        case 24:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.WeaponPolishVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        case 25:
                          if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                            break;
                          instance.BodyColorEffectVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                          continue;
                        // Unknown field numbers are skipped by wire type and decoding goes on; so
                        // is a field 1 to 15 whose one-byte key did not match above, such as 42
                        // (field 5 with wire type 2), so its contents never reach memberGuid.
                        default:
                          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                      }
                      // Reached only through the wire-type breaks above; after skipping, the outer
                      // break ends this switch and the loop reads the next key.
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      break;
                }
            }

            // Returned only after a clean end of stream; an exception from the parser propagates
            // and leaves the fields decoded so far in the instance.
            return instance;
        }

    /// <summary>
    /// Same dispatch as Deserialize, but the message ends at a length read from the stream, so
    /// messages can sit back to back; the stream must support Position.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO DeserializeLengthDelimited(st::IO.Stream stream, GC_SWORDTEAM_RET_INFO instance)
    {
      if(instance.memberGuid == null) instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.memberName == null) instance.memberName = new global::System.Collections.Generic.List<string>();
      if(instance.memberVIP == null) instance.memberVIP = new pb();
      if(instance.memberProf == null) instance.memberProf = new pb();
      if(instance.memberLevel == null) instance.memberLevel = new pb();
      if(instance.memberLastLogout == null) instance.memberLastLogout = new pb();
      if(instance.memberState == null) instance.memberState = new pb();
      if(instance.memberJob == null) instance.memberJob = new pb();
      if(instance.combatval == null) instance.combatval = new pb();
      if(instance.BodyId == null) instance.BodyId = new pb();
      if(instance.FaceId == null) instance.FaceId = new pb();
      if(instance.WeaponId == null) instance.WeaponId = new pb();
      if(instance.TalismanId == null) instance.TalismanId = new pb();
      if(instance.PlayerSex == null) instance.PlayerSex = new pb();
      if(instance.WeaponRefineVisual == null) instance.WeaponRefineVisual = new pb();
      if(instance.HairId == null) instance.HairId = new pb();
      if(instance.WeaponPolishVisual == null) instance.WeaponPolishVisual = new pb();
      if(instance.BodyColorEffectVisual == null) instance.BodyColorEffectVisual = new pb();
      // The prefix is a varint read as UInt32; it counts only the bytes after itself.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the count into an absolute end position: with prefix 10 read so that Position is 1,
      // limit becomes 11.
      limit += stream.Position;
      // The loop stops once Position reaches limit; a field whose value runs past limit is still
      // read whole, leaving Position beyond it.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded decoder, running out of data before limit is an error because the
        // prefix promised more bytes.
        if (keyByte == -1)
          throw new st::IO.EndOfStreamException();
        switch(keyByte)
        {
          case 8:
            instance.swordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.swordteamChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.creatDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 56:
            instance.memberVIP.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.memberProf.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.memberLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.memberLastLogout.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.memberState.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.memberJob.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.combatval.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.BodyId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.FaceId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;

          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new st::Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.TalismanId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.PlayerSex.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponRefineVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.HairId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.swordteamScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.nGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.nPlaceInGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponPolishVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.BodyColorEffectVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // Arriving exactly at limit means the last field ended on the boundary; any overshoot means
      // the prefix and the contents disagree.
      if (stream.Position == limit)
        return instance;

      // Fields already decoded stay in the instance when this throws, and the stream is left past
      // the declared end.
      throw new st::InvalidOperationException("Read past max limit");
    }
    

    /// <summary>
    /// Like DeserializeLengthDelimited but with the byte count supplied by the caller instead of
    /// read from the stream; length 0 returns the instance unchanged apart from the null-list
    /// guard.
    /// </summary>
    public static GC_SWORDTEAM_RET_INFO DeserializeLength(st::IO.Stream stream, int length, GC_SWORDTEAM_RET_INFO instance)
    {
      if(instance.memberGuid == null) instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.memberName == null) instance.memberName = new global::System.Collections.Generic.List<string>();
      if(instance.memberVIP == null) instance.memberVIP = new pb();
      if(instance.memberProf == null) instance.memberProf = new pb();
      if(instance.memberLevel == null) instance.memberLevel = new pb();
      if(instance.memberLastLogout == null) instance.memberLastLogout = new pb();
      if(instance.memberState == null) instance.memberState = new pb();
      if(instance.memberJob == null) instance.memberJob = new pb();
      if(instance.combatval == null) instance.combatval = new pb();
      if(instance.BodyId == null) instance.BodyId = new pb();
      if(instance.FaceId == null) instance.FaceId = new pb();
      if(instance.WeaponId == null) instance.WeaponId = new pb();
      if(instance.TalismanId == null) instance.TalismanId = new pb();
      if(instance.PlayerSex == null) instance.PlayerSex = new pb();
      if(instance.WeaponRefineVisual == null) instance.WeaponRefineVisual = new pb();
      if(instance.HairId == null) instance.HairId = new pb();
      if(instance.WeaponPolishVisual == null) instance.WeaponPolishVisual = new pb();
      if(instance.BodyColorEffectVisual == null) instance.BodyColorEffectVisual = new pb();
      // Position is read once here; a negative length puts limit behind Position, so the loop
      // never runs and the final check throws.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new st::IO.EndOfStreamException();
        switch(keyByte)
        {
          case 8:
            instance.swordteamGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.swordteamName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.swordteamChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.creatDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 50:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 56:
            instance.memberVIP.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 64:
            instance.memberProf.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.memberLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.memberLastLogout.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.memberState.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.memberJob.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.combatval.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.BodyId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.FaceId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;

          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new st::Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 17:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.TalismanId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.PlayerSex.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponRefineVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 20:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.HairId.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 21:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.swordteamScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.nGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.nPlaceInGroup = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.WeaponPolishVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 25:
                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  break;
                instance.BodyColorEffectVisual.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // Same exact-boundary check as the length-prefixed decoder, with the same partly filled
      // instance if it fails.
      if (stream.Position == limit)
        return instance;

      throw new st::InvalidOperationException("Read past max limit");
    }


        /// <summary>
        /// Writes fields in ascending field-number order with no length prefix, so the output alone
        /// does not mark where it ends; SerializeLengthDelimited adds that. The has_ flags are
        /// never consulted: every scalar goes out, and lists are written element by element when
        /// non-null.
        /// </summary>
        public static void Serialize(st::IO.Stream stream, GC_SWORDTEAM_RET_INFO instance)
        {
            // Key byte 8 and then the varint; a guid of 300 becomes the bytes 8, 172, 2.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamGuid);
            // This check runs after swordteamGuid is already written, so a throw leaves a partial
            // message in the stream.
            if(instance.swordteamName == null)
                throw new st::ArgumentNullException("swordteamName", "Required by proto specification.");
            stream.WriteByte(18);
            // The name is encoded to UTF-8 and written with its byte count in front, the
            // length-delimited form that ReadString reads back.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, st::Text.Encoding.UTF8.GetBytes(instance.swordteamName));
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.swordteamChiefGuid);
            stream.WriteByte(32);
            // The (ulong) cast on an int sign-extends, so creatDay -1 is written as 2^64 - 1, a
            // ten-byte varint, and comes back as -1 after the decoder's (int) cast.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.creatDay);
            
            // A null list is omitted; an empty list likewise writes nothing, so the two cannot be
            // told apart after a round trip.
            if (instance.memberGuid != null)
            {
            foreach(var element in instance.memberGuid)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
            }
            }

            if (instance.memberName != null)
            {
            foreach(var element in instance.memberName)
            {
                stream.WriteByte(50);
                // Encoding.UTF8.GetBytes throws ArgumentNullException on a null element, after
                // earlier fields have already gone into the stream.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, st::Text.Encoding.UTF8.GetBytes(element));
            }
            }

            // Each int element gets its own key byte rather than one packed block, matching what
            // the decoder's one-byte cases accept.
            if (instance.memberVIP != null)
            {
            foreach(var element in instance.memberVIP)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.memberProf != null)
            {
            foreach(var element in instance.memberProf)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.memberLevel != null)
            {
            foreach(var element in instance.memberLevel)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.memberLastLogout != null)
            {
            foreach(var element in instance.memberLastLogout)
            {
                stream.WriteByte(80);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.memberState != null)
            {
            foreach(var element in instance.memberState)
            {
                stream.WriteByte(88);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.memberJob != null)
            {
            foreach(var element in instance.memberJob)
            {
                stream.WriteByte(96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.combatval != null)
            {
            foreach(var element in instance.combatval)
            {
                stream.WriteByte(104);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.BodyId != null)
            {
            foreach(var element in instance.BodyId)
            {
                stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.FaceId != null)
            {
            foreach(var element in instance.FaceId)
            {
                stream.WriteByte(120);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.WeaponId != null)
            {
            foreach(var element in instance.WeaponId)
            {
                // Fields 16 and up need a two-byte key; 128, 1 is the varint of 16 << 3 = 128.
                stream.Write(new byte[]{128,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.TalismanId != null)
            {
            foreach(var element in instance.TalismanId)
            {
                stream.Write(new byte[]{136,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.PlayerSex != null)
            {
            foreach(var element in instance.PlayerSex)
            {
                stream.Write(new byte[]{144,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.WeaponRefineVisual != null)
            {
            foreach(var element in instance.WeaponRefineVisual)
            {
                stream.Write(new byte[]{152,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.HairId != null)
            {
            foreach(var element in instance.HairId)
            {
                stream.Write(new byte[]{160,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            // The three team-level ints, fields 21 to 23, sit between the list fields and are
            // written unconditionally, as 0 when never set.
            stream.Write(new byte[]{168,1}, 0, 2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.swordteamScore);
            stream.Write(new byte[]{176,1}, 0, 2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nGroup);
            // 184, 1 is the varint of 23 << 3 = 184.
            stream.Write(new byte[]{184,1}, 0, 2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nPlaceInGroup);
            
            // Resumes the list fields after the team-level ints so the output stays in
            // field-number order.
            if (instance.WeaponPolishVisual != null)
            {
            foreach(var element in instance.WeaponPolishVisual)
            {
                stream.Write(new byte[]{192,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

            if (instance.BodyColorEffectVisual != null)
            {
            foreach(var element in instance.BodyColorEffectVisual)
            {
                // 200, 1 encodes 25 << 3 = 200, the last key this class writes.
                stream.Write(new byte[]{200,1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
            }

        }
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies its contents out; no length prefix is
    /// included.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SWORDTEAM_RET_INFO instance)
    {
      using (var ms = new st::IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, not the stream's whole internal buffer.
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count followed by the message, the framing DeserializeLengthDelimited
    /// reads; a 300-byte message gets the prefix bytes 172, 2.
    /// </summary>
    public static void SerializeLengthDelimited(st::IO.Stream stream, GC_SWORDTEAM_RET_INFO instance)
    {
      // The message is encoded in full first because its length must be known before the prefix
      // can be written.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
