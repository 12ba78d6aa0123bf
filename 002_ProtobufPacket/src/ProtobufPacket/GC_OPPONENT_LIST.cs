/*
 * Holds one message of two integers and fifteen repeated lists, and converts it to and from the
 * protobuf wire format using the SilentOrbit ProtocolParser helpers. The static Deserialize
 * methods create an instance or take one, make sure every list exists, then read keys in a loop
 * that dispatches on the first key byte. The three parsing variants differ only in where reading
 * stops: at end of stream, at a varint length prefix, or at a length the caller gives. Serialize
 * writes the fields in field-number order with one key per list element, and
 * SerializeLengthDelimited buffers that body so it can prefix it with its length. Each property
 * setter sets a presence flag that a has_ getter reports, but Serialize never consults those
 * flags.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Lets serializers that check SerializableAttribute handle the fields; the protobuf methods
  /// below do not depend on it.
  /// </summary>
  [global::System.Serializable]
  public class GC_OPPONENT_LIST {
    /// <summary>
    /// Every presence flag starts false, and the field initializers give every list an empty,
    /// non-null value.
    /// </summary>
    public GC_OPPONENT_LIST() {}
    /// <summary>
    /// Each m_isHave_ flag pairs with the value field below it and is set only by that property's
    /// setter; nothing in this class clears it.
    /// </summary>
    private bool m_isHave_opponum = false;
    private int m_opponum;
    private bool m_isHave_level = false;
    /// <summary>
    /// Repeated fields start as empty lists so callers can Add without a null check; adding through
    /// the getter leaves the matching m_isHave_ flag false.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_level = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_profession = false;
    private global::System.Collections.Generic.List<int> m_profession = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_combatNum = false;
    private global::System.Collections.Generic.List<int> m_combatNum = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_name = false;
    private global::System.Collections.Generic.List<string> m_name = new global::System.Collections.Generic.List<string>();
    private bool m_isHave_rankPos = false;
    private global::System.Collections.Generic.List<int> m_rankPos = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_playerGuid = false;
    private global::System.Collections.Generic.List<ulong> m_playerGuid = new global::System.Collections.Generic.List<ulong>();
    private bool m_isHave_sex = false;
    private global::System.Collections.Generic.List<int> m_sex = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_needCost = false;
    private int m_needCost;
    private bool m_isHave_bodyId = false;
    private global::System.Collections.Generic.List<int> m_bodyId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_faceid = false;
    private global::System.Collections.Generic.List<int> m_faceid = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_weaponId = false;
    private global::System.Collections.Generic.List<int> m_weaponId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_talismanId = false;
    private global::System.Collections.Generic.List<int> m_talismanId = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_WeaponRefineVisual = false;
    private global::System.Collections.Generic.List<int> m_WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_hairid = false;
    private global::System.Collections.Generic.List<int> m_hairid = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_WeaponPolishvisual = false;
    private global::System.Collections.Generic.List<int> m_WeaponPolishvisual = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_BodyColorvisual = false;
    private global::System.Collections.Generic.List<int> m_BodyColorvisual = new global::System.Collections.Generic.List<int>();

    /// <summary>
    /// Reads a body that fills the rest of the stream: with no bound, parsing ends only when
    /// ReadByte returns -1, so any data after this message would be parsed as part of it.
    /// </summary>
    public static GC_OPPONENT_LIST Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_OPPONENT_LIST();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the body, which is the layout SerializeLengthDelimited
    /// writes, and stops at that count so later data in the stream is left unread.
    /// </summary>
    public static GC_OPPONENT_LIST DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_OPPONENT_LIST instance = new GC_OPPONENT_LIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a body whose size the caller already knows; no prefix is read, and exactly length bytes
    /// from the current position are parsed.
    /// </summary>
    public static GC_OPPONENT_LIST DeserializeLength(global::System.IO.Stream stream, int length){
      GC_OPPONENT_LIST instance = new GC_OPPONENT_LIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream that is disposed after parsing, and treats the whole array
    /// as one body with no length prefix.
    /// </summary>
    public static GC_OPPONENT_LIST Deserialize(byte[] buffer) {
      var instance = new GC_OPPONENT_LIST();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: new list elements go after those already there, and
    /// opponum or needCost change only if the array carries them.
    /// </summary>
    public static GC_OPPONENT_LIST Deserialize(byte[] buffer, GC_OPPONENT_LIST instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each protobuf key is (field number &lt;&lt; 3) | wire type, so every field from 1 to 15 fits
    /// in one key byte and is matched directly, while fields 16 to 19 need two key bytes and go
    /// through ReadKey in the default branch. Repeated values are appended and never cleared. A
    /// scalar that appears twice keeps its last value.
    /// </summary>
    public static GC_OPPONENT_LIST Deserialize(global::System.IO.Stream stream, GC_OPPONENT_LIST instance) {
      // A list is null here only if a caller assigned null through its setter; the replacement
      // also goes through the setter, so the matching has_ flag becomes true.
      if(instance.level == null)
        instance.level = new global::System.Collections.Generic.List<int>();
      if(instance.profession == null)
        instance.profession = new global::System.Collections.Generic.List<int>();
      if(instance.combatNum == null)
        instance.combatNum = new global::System.Collections.Generic.List<int>();
      if(instance.name == null)
        instance.name = new global::System.Collections.Generic.List<string>();
      if(instance.rankPos == null)
        instance.rankPos = new global::System.Collections.Generic.List<int>();
      if(instance.playerGuid == null)
        instance.playerGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.bodyId == null)
        instance.bodyId = new global::System.Collections.Generic.List<int>();
      if(instance.faceid == null)
        instance.faceid = new global::System.Collections.Generic.List<int>();
      if(instance.weaponId == null)
        instance.weaponId = new global::System.Collections.Generic.List<int>();
      if(instance.talismanId == null)
        instance.talismanId = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponRefineVisual == null)
        instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
      if(instance.hairid == null)
        instance.hairid = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponPolishvisual == null)
        instance.WeaponPolishvisual = new global::System.Collections.Generic.List<int>();
      if(instance.BodyColorvisual == null)
        instance.BodyColorvisual = new global::System.Collections.Generic.List<int>();
      // The loop exits only through the end-of-stream break or an exception; every handled key
      // ends with continue.
      while (true)
      {
        // End of stream between fields is the normal exit; end of stream inside a value is left to
        // the ProtocolParser read calls.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and cast to
          // int, which keeps the low 32 bits, so -1 written by Serialize as 0xFFFFFFFFFFFFFFFF
          // reads back as -1.
          case 8:
            instance.opponum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 as a varint, and one element is added per key, to match Serialize
            // writing a key before each element. The same field in packed form would carry key 18
            // (wire type 2), which is not listed here and so is skipped in the default branch.
            instance.level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.profession.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.combatNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 42 is field 5 with wire type 2 (length-delimited); ReadString consumes the length
          // and the bytes of one name.
          case 42:
            instance.name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 48:
            instance.rankPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 72 is field 9; no key is listed for fields 7 or 8, so those fields are skipped.
          // playerGuid keeps the full 64-bit value because there is no cast.
          case 72:
            instance.playerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 88 is field 11, the second scalar; like opponum, it is overwritten rather than
          // appended.
          case 88:
            instance.needCost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.bodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.faceid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.weaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.talismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Reached by any key byte not listed above: multi-byte keys, listed field numbers sent
          // with another wire type, and unknown fields.
          default:
            {
              // ReadKey receives the byte already consumed so it can finish decoding a multi-byte
              // varint key. For example, field 16 as a varint has key value 128, sent as 0x80
              // 0x01; the 0x80 lands here, and ReadKey reads the 0x01 to produce field 16 with
              // wire type 0.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) 
              {
                // Field number 0 is not valid in protobuf, so the stream is treated as corrupt
                // instead of the field being skipped.
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 16:
                  // On a wire-type mismatch, control breaks out of the inner switch to SkipKey
                  // instead of reading a varint, so the value bytes are still consumed and parsing
                  // stays aligned.
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.hairid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponPolishvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.BodyColorvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
              }
              // SkipKey uses the key's wire type to consume the value of an unrecognised or
              // mismatched field, so the loop resumes at the next key.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            continue;
        }
      }
      
      
      return instance;
    }

    /// <summary>
    /// Uses the same field dispatch as the unbounded parser, but the body length comes from a
    /// varint prefix read first. The stream must support Position, and unlike the unbounded
    /// variant, reaching end of stream before the limit is an error.
    /// </summary>
    public static GC_OPPONENT_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_OPPONENT_LIST instance) {
      if(instance.level == null)
        instance.level = new global::System.Collections.Generic.List<int>();
      if(instance.profession == null)
        instance.profession = new global::System.Collections.Generic.List<int>();
      if(instance.combatNum == null)
        instance.combatNum = new global::System.Collections.Generic.List<int>();
      if(instance.name == null)
        instance.name = new global::System.Collections.Generic.List<string>();
      if(instance.rankPos == null)
        instance.rankPos = new global::System.Collections.Generic.List<int>();
      if(instance.playerGuid == null)
        instance.playerGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.bodyId == null)
        instance.bodyId = new global::System.Collections.Generic.List<int>();
      if(instance.faceid == null)
        instance.faceid = new global::System.Collections.Generic.List<int>();
      if(instance.weaponId == null)
        instance.weaponId = new global::System.Collections.Generic.List<int>();
      if(instance.talismanId == null)
        instance.talismanId = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponRefineVisual == null)
        instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
      if(instance.hairid == null)
        instance.hairid = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponPolishvisual == null)
        instance.WeaponPolishvisual = new global::System.Collections.Generic.List<int>();
      if(instance.BodyColorvisual == null)
        instance.BodyColorvisual = new global::System.Collections.Generic.List<int>();
      // For example, at position 10 a prefix byte 0x05 moves the position to 11, so limit becomes
      // 16 and the body is bytes 11 to 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The bound is checked before each key: landing exactly on limit ends the message, while a
        // position past it means the last value crossed the boundary, and that throws.
        if(stream.Position >= limit)
          if(stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        // End of stream is an error here because the prefix promised more bytes than the stream
        // holds.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        // This dispatch is a copy of the one in Deserialize and DeserializeLength; a change to any
        // field's key must be made in all three.
        switch (keyByte)
        {
          case 8:
            instance.opponum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.profession.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.combatNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 42:
            instance.name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 48:
            instance.rankPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.playerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.needCost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.bodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.faceid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.weaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.talismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) 
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 16:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.hairid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponPolishvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.BodyColorvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
              }
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            continue;
        }
      }
      
      
      return instance;
    }

    /// <summary>
    /// Bounded like DeserializeLengthDelimited, but the caller supplies the body size and no prefix
    /// is consumed; a length of 0 returns at once with nothing read.
    /// </summary>
    public static GC_OPPONENT_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_OPPONENT_LIST instance) {
      if(instance.level == null)
        instance.level = new global::System.Collections.Generic.List<int>();
      if(instance.profession == null)
        instance.profession = new global::System.Collections.Generic.List<int>();
      if(instance.combatNum == null)
        instance.combatNum = new global::System.Collections.Generic.List<int>();
      if(instance.name == null)
        instance.name = new global::System.Collections.Generic.List<string>();
      if(instance.rankPos == null)
        instance.rankPos = new global::System.Collections.Generic.List<int>();
      if(instance.playerGuid == null)
        instance.playerGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.sex == null)
        instance.sex = new global::System.Collections.Generic.List<int>();
      if(instance.bodyId == null)
        instance.bodyId = new global::System.Collections.Generic.List<int>();
      if(instance.faceid == null)
        instance.faceid = new global::System.Collections.Generic.List<int>();
      if(instance.weaponId == null)
        instance.weaponId = new global::System.Collections.Generic.List<int>();
      if(instance.talismanId == null)
        instance.talismanId = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponRefineVisual == null)
        instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
      if(instance.hairid == null)
        instance.hairid = new global::System.Collections.Generic.List<int>();
      if(instance.WeaponPolishvisual == null)
        instance.WeaponPolishvisual = new global::System.Collections.Generic.List<int>();
      if(instance.BodyColorvisual == null)
        instance.BodyColorvisual = new global::System.Collections.Generic.List<int>();
      // For example, position 4 with length 20 gives limit 24. A negative length puts limit behind
      // the current position, so the first check throws.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
          if(stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        // Keep in step with the other two parsers' dispatch tables.
        switch (keyByte)
        {
          case 8:
            instance.opponum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.level.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.profession.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.combatNum.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 42:
            instance.name.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
          case 48:
            instance.rankPos.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 72:
            instance.playerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.sex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.needCost = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.bodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.faceid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 112:
            instance.weaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 120:
            instance.talismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) 
              {
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 16:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.hairid.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.WeaponPolishvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						  break;
                  instance.BodyColorvisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
              }
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            continue;
        }
      }
      
      
      return instance;
    }
    
    /// <summary>
    /// Writes no length prefix, so the output pairs with the unbounded parser, or with
    /// DeserializeLength given the byte count. Null lists are skipped, and empty lists write
    /// nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_OPPONENT_LIST instance) {
      // The two scalars are written unconditionally, even when has_opponum or has_needCost is
      // false, so a default 0 is still sent as a field.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.opponum);
      if (instance.level != null)
      {
        foreach (var __item in instance.level)
        {
          stream.WriteByte(16);
          // The (ulong) cast on an int sign-extends: 5 becomes the single byte 0x05, while -1
          // becomes 0xFFFFFFFFFFFFFFFF, a ten-byte varint that the parsers truncate back to -1.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.profession != null)
      {
        foreach (var __item in instance.profession)
        {
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.combatNum != null)
      {
        foreach (var __item in instance.combatNum)
        {
          stream.WriteByte(32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.name != null)
      {
        foreach (var __item in instance.name)
        {
          stream.WriteByte(42);
          // Each name is encoded as UTF-8 and written with WriteBytes after key 42; a null entry
          // makes Encoding.UTF8.GetBytes throw ArgumentNullException, leaving the stream partly
          // written.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(__item));
        }
      }
      if (instance.rankPos != null)
      {
        foreach (var __item in instance.rankPos)
        {
          stream.WriteByte(48);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.playerGuid != null)
      {
        foreach (var __item in instance.playerGuid)
        {
          stream.WriteByte(72);
          // The cast changes nothing for ulong values; all 64 bits are written.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.sex != null)
      {
        foreach (var __item in instance.sex)
        {
          stream.WriteByte(80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      stream.WriteByte(88);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.needCost);
      if (instance.bodyId != null)
      {
        foreach (var __item in instance.bodyId)
        {
          stream.WriteByte(96);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.faceid != null)
      {
        foreach (var __item in instance.faceid)
        {
          stream.WriteByte(104);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.weaponId != null)
      {
        foreach (var __item in instance.weaponId)
        {
          stream.WriteByte(112);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.talismanId != null)
      {
        foreach (var __item in instance.talismanId)
        {
          stream.WriteByte(120);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.WeaponRefineVisual != null)
      {
        foreach (var __item in instance.WeaponRefineVisual)
        {
          // Fields 16 and up do not fit a one-byte key, so the key is computed and written as a
          // varint: (16 << 3) | 0 is 128, sent as 0x80 0x01, which the parsers route through
          // ReadKey.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((16 << 3) | 0));
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.hairid != null)
      {
        foreach (var __item in instance.hairid)
        {
          // Same scheme: 17 << 3 is 136, sent as 0x88 0x01.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((17 << 3) | 0));
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.WeaponPolishvisual != null)
      {
        foreach (var __item in instance.WeaponPolishvisual)
        {
          // 18 << 3 is 144, sent as 0x90 0x01.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((18 << 3) | 0));
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
      if (instance.BodyColorvisual != null)
      {
        foreach (var __item in instance.BodyColorvisual)
        {
          // 19 << 3 is 152, sent as 0x98 0x01; these elements end the body.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((19 << 3) | 0));
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)__item);
        }
      }
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and copies its contents out with ToArray; the result
    /// has no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(GC_OPPONENT_LIST instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the byte count as a varint and then the body, the layout that
    /// DeserializeLengthDelimited reads.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_OPPONENT_LIST instance)
    {
      // The body is built first because its length must be known before the prefix is written, and
      // Serialize returns nothing about its size. For example, a 300-byte body gets the prefix
      // 0xAC 0x02, followed by the 300 bytes.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// has_ getters report only whether the setter has run, not the value, so setting opponum to 0
    /// still makes has_opponum true.
    /// </summary>
    public bool has_opponum{ get { return this.m_isHave_opponum; }} 
    public int opponum
    {
      get { return this.m_opponum; }
      set { this.m_opponum = value; m_isHave_opponum = true; }
    }
    public bool has_level{ get { return this.m_isHave_level; }} 
    /// <summary>
    /// The getter returns the live list, so Add or Clear on it changes what Serialize writes. The
    /// setter stores the given reference without copying it and marks the field present. After a
    /// null assignment, Serialize skips the field and the parsers replace it with an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<int> level
    {
      get { return this.m_level; }
      set { this.m_level = value; m_isHave_level = true; }
    }
    public bool has_profession{ get { return this.m_isHave_profession; }} 
    public global::System.Collections.Generic.List<int> profession
    {
      get { return this.m_profession; }
      set { this.m_profession = value; m_isHave_profession = true; }
    }
    public bool has_combatNum{ get { return this.m_isHave_combatNum; }} 
    public global::System.Collections.Generic.List<int> combatNum
    {
      get { return this.m_combatNum; }
      set { this.m_combatNum = value; m_isHave_combatNum = true; }
    }
    public bool has_name{ get { return this.m_isHave_name; }} 
    /// <summary>
    /// Serialize needs every entry here to be non-null for the UTF-8 encoding.
    /// </summary>
    public global::System.Collections.Generic.List<string> name
    {
      get { return this.m_name; }
      set { this.m_name = value; m_isHave_name = true; }
    }
    public bool has_rankPos{ get { return this.m_isHave_rankPos; }} 
    public global::System.Collections.Generic.List<int> rankPos
    {
      get { return this.m_rankPos; }
      set { this.m_rankPos = value; m_isHave_rankPos = true; }
    }
    public bool has_playerGuid{ get { return this.m_isHave_playerGuid; }} 
    /// <summary>
    /// Holds full 64-bit values; unlike the int lists, nothing is truncated when read.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> playerGuid
    {
      get { return this.m_playerGuid; }
      set { this.m_playerGuid = value; m_isHave_playerGuid = true; }
    }
    public bool has_sex{ get { return this.m_isHave_sex; }} 
    public global::System.Collections.Generic.List<int> sex
    {
      get { return this.m_sex; }
      set { this.m_sex = value; m_isHave_sex = true; }
    }
    public bool has_needCost{ get { return this.m_isHave_needCost; }} 
    /// <summary>
    /// Like opponum, this scalar is written by Serialize whether or not has_needCost is true.
    /// </summary>
    public int needCost
    {
      get { return this.m_needCost; }
      set { this.m_needCost = value; m_isHave_needCost = true; }
    }
    public bool has_bodyId{ get { return this.m_isHave_bodyId; }} 
    public global::System.Collections.Generic.List<int> bodyId
    {
      get { return this.m_bodyId; }
      set { this.m_bodyId = value; m_isHave_bodyId = true; }
    }
    public bool has_faceid{ get { return this.m_isHave_faceid; }} 
    public global::System.Collections.Generic.List<int> faceid
    {
      get { return this.m_faceid; }
      set { this.m_faceid = value; m_isHave_faceid = true; }
    }
    public bool has_weaponId{ get { return this.m_isHave_weaponId; }} 
    public global::System.Collections.Generic.List<int> weaponId
    {
      get { return this.m_weaponId; }
      set { this.m_weaponId = value; m_isHave_weaponId = true; }
    }
    public bool has_talismanId{ get { return this.m_isHave_talismanId; }} 
    public global::System.Collections.Generic.List<int> talismanId
    {
      get { return this.m_talismanId; }
      set { this.m_talismanId = value; m_isHave_talismanId = true; }
    }
    public bool has_WeaponRefineVisual{ get { return this.m_isHave_WeaponRefineVisual; }} 
    /// <summary>
    /// Field 16, the first of the four fields (16 to 19) whose keys take two bytes on the wire.
    /// </summary>
    public global::System.Collections.Generic.List<int> WeaponRefineVisual
    {
      get { return this.m_WeaponRefineVisual; }
      set { this.m_WeaponRefineVisual = value; m_isHave_WeaponRefineVisual = true; }
    }
    public bool has_hairid{ get { return this.m_isHave_hairid; }} 
    public global::System.Collections.Generic.List<int> hairid
    {
      get { return this.m_hairid; }
      set { this.m_hairid = value; m_isHave_hairid = true; }
    }
    public bool has_WeaponPolishvisual{ get { return this.m_isHave_WeaponPolishvisual; }} 
    public global::System.Collections.Generic.List<int> WeaponPolishvisual
    {
      get { return this.m_WeaponPolishvisual; }
      set { this.m_WeaponPolishvisual = value; m_isHave_WeaponPolishvisual = true; }
    }
    public bool has_BodyColorvisual{ get { return this.m_isHave_BodyColorvisual; }} 
    /// <summary>
    /// Field 19, the last one Serialize writes and the highest field number the parsers recognise.
    /// </summary>
    public global::System.Collections.Generic.List<int> BodyColorvisual
    {
      get { return this.m_BodyColorvisual; }
      set { this.m_BodyColorvisual = value; m_isHave_BodyColorvisual = true; }
    }
  
  }
  
}
