/*
 * Holds three single values (a ulong id, an int time and a leader flag) as protobuf fields 1 to 3,
 * and five repeated fields 4 to 8: a string list, three int lists and a bool list. Each
 * instance-taking reader first replaces any null list. It then reads keys until end of stream or a
 * byte limit, assigning single values through their setters and appending each repeated element to
 * its list. Serialize writes the three single values unconditionally, then every element of each
 * non-null list with one key per element, not packed. The static factories, byte-array wrappers
 * and length framing work as in the other packet classes.
 */
namespace ProtobufPacket {
[global::System.Serializable]
public class GC_MULPVP_ANSWERLISTINFO
{
  private bool m_isHave_inviterPlayerGuid;
  private ulong m_inviterPlayerGuid;
  private bool m_isHave_remainTime;
  private int m_remainTime;
  private bool m_isHave_isLeader;
  private bool m_isLeader;
  /// <summary>
  /// answerState stores plain ints; the code here neither converts them to this enum nor checks
  /// them against it, so any integer read from the stream is kept.
  /// </summary>
  public enum ANSWERSTATE
  {
    NOANSWER = 0,
    AGREE = 1,
    DISAGREE = 2,
    LEADEREADY = 3,
    DISAGREE_LEV = 4,
    DISAGREE_FAR = 5,
  }

  /// <summary>
  /// These five flags change only when a list is assigned through its setter. Add calls made while
  /// reading leave them false on a fresh instance, because its lists start non-null and the
  /// null-replacement branch does not run.
  /// </summary>
  private bool m_isHave_memName;
  private bool m_isHave_memLev;
  private bool m_isHave_proId;
  private bool m_isHave_answerState;
  private bool m_isHave_isSelfMem;
  /// <summary>
  /// The lists start empty, so Serialize writes nothing for them until elements are added. Nothing
  /// in this class keeps the five lists the same length or links an index across them.
  /// </summary>
  private global::System.Collections.Generic.List<string> m_memName = new global::System.Collections.Generic.List<string>();
  private global::System.Collections.Generic.List<int> m_memLev = new global::System.Collections.Generic.List<int>();
  private global::System.Collections.Generic.List<int> m_proId = new global::System.Collections.Generic.List<int>();
  private global::System.Collections.Generic.List<int> m_answerState = new global::System.Collections.Generic.List<int>();
  private global::System.Collections.Generic.List<bool> m_isSelfMem = new global::System.Collections.Generic.List<bool>();
  public GC_MULPVP_ANSWERLISTINFO()
  {
  }
  
  public static GC_MULPVP_ANSWERLISTINFO Deserialize(global::System.IO.Stream stream)
  {
    GC_MULPVP_ANSWERLISTINFO instance = new GC_MULPVP_ANSWERLISTINFO();
    Deserialize(stream, instance);
    return instance;
  }

  public static GC_MULPVP_ANSWERLISTINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
  {
    GC_MULPVP_ANSWERLISTINFO instance = new GC_MULPVP_ANSWERLISTINFO();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GC_MULPVP_ANSWERLISTINFO DeserializeLength(global::System.IO.Stream stream, int length)
  {
    GC_MULPVP_ANSWERLISTINFO instance = new GC_MULPVP_ANSWERLISTINFO();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GC_MULPVP_ANSWERLISTINFO Deserialize(byte[] buffer)
  {
    GC_MULPVP_ANSWERLISTINFO instance = new GC_MULPVP_ANSWERLISTINFO();
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GC_MULPVP_ANSWERLISTINFO Deserialize(byte[] buffer, GC_MULPVP_ANSWERLISTINFO instance)
  {
    using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Merges into instance. Single values read from the stream overwrite earlier ones, while
  /// repeated elements are appended, so an instance that already holds list data keeps its old
  /// entries ahead of the new ones.
  /// </summary>
  public static GC_MULPVP_ANSWERLISTINFO Deserialize(global::System.IO.Stream stream, GC_MULPVP_ANSWERLISTINFO instance)
  {
    // Replacing null lists first lets the Add calls below work even after a caller set a list
    // property to null; because this goes through the setters, it also marks those has_ flags
    // true.
    if(instance.memName == null)
      instance.memName = new global::System.Collections.Generic.List<string>();
    if(instance.memLev == null)
      instance.memLev = new global::System.Collections.Generic.List<int>();
    if(instance.proId == null)
      instance.proId = new global::System.Collections.Generic.List<int>();
    if(instance.answerState == null)
      instance.answerState = new global::System.Collections.Generic.List<int>();
    if(instance.isSelfMem == null)
      instance.isSelfMem = new global::System.Collections.Generic.List<bool>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
        // Each case byte is (field << 3) | wire type. 8, 16 and 24 are fields 1 to 3 as varints;
        // 34 is field 4 as length-delimited ((4 << 3) | 2); 40 to 64 are fields 5 to 8 as varints.
        case 8:
          instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          // The (int) cast keeps the low 32 bits of the varint in the default unchecked context,
          // which undoes the (ulong) cast Serialize applies to negative ints.
          instance.remainTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          // Each occurrence of field 4 adds exactly one string, so two names arrive as two
          // separate key-34 entries.
          instance.memName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 40:
          instance.memLev.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 48:
          instance.proId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 56:
          instance.answerState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 64:
          instance.isSelfMem.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
          continue;
        default:
          // Unknown keys and multi-byte keys are decoded fully and skipped rather than stored. So
          // are known fields sent with another wire type: for example, field 5 in packed form
          // arrives as key byte 42 and is dropped.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  public static GC_MULPVP_ANSWERLISTINFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_ANSWERLISTINFO instance)
  {
    if(instance.memName == null)
      instance.memName = new global::System.Collections.Generic.List<string>();
    if(instance.memLev == null)
      instance.memLev = new global::System.Collections.Generic.List<int>();
    if(instance.proId == null)
      instance.proId = new global::System.Collections.Generic.List<int>();
    if(instance.answerState == null)
      instance.answerState = new global::System.Collections.Generic.List<int>();
    if(instance.isSelfMem == null)
      instance.isSelfMem = new global::System.Collections.Generic.List<bool>();
    // The prefix covers only the bytes after itself: if the prefix is 12 and reading it moves
    // Position from 0 to 1, the message ends at 13. Landing exactly on the limit ends the loop;
    // going past it throws because a field crossed the frame.
    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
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
      switch (keyByte)
      {
        case 8:
          instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.remainTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          instance.memName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 40:
          instance.memLev.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 48:
          instance.proId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 56:
          instance.answerState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 64:
          instance.isSelfMem.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
          continue;
        default:
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  public static GC_MULPVP_ANSWERLISTINFO DeserializeLength(global::System.IO.Stream stream, int length, GC_MULPVP_ANSWERLISTINFO instance)
  {
    if(instance.memName == null)
      instance.memName = new global::System.Collections.Generic.List<string>();
    if(instance.memLev == null)
      instance.memLev = new global::System.Collections.Generic.List<int>();
    if(instance.proId == null)
      instance.proId = new global::System.Collections.Generic.List<int>();
    if(instance.answerState == null)
      instance.answerState = new global::System.Collections.Generic.List<int>();
    if(instance.isSelfMem == null)
      instance.isSelfMem = new global::System.Collections.Generic.List<bool>();
    // Here the caller supplies the length; the null-list and merge rules match the other two
    // readers.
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
      switch (keyByte)
      {
        case 8:
          instance.inviterPlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.remainTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.isLeader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
          continue;
        case 34:
          instance.memName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
          continue;
        case 40:
          instance.memLev.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 48:
          instance.proId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 56:
          instance.answerState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        case 64:
          instance.isSelfMem.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
          continue;
        default:
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }


  /// <summary>
  /// Single values are written even when their has_ flag is false, so unset values travel as 0 or
  /// false and read back as set. For inviterPlayerGuid 5, remainTime 30, isLeader true and empty
  /// lists, the output is 08 05 10 1E 18 01.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, GC_MULPVP_ANSWERLISTINFO instance)
  {
    stream.WriteByte(8);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.inviterPlayerGuid);
    stream.WriteByte(16);
    // A negative remainTime becomes a large 64-bit value here and takes ten varint bytes; the
    // (int) cast on read restores it.
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.remainTime);
    stream.WriteByte(24);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLeader);
    // Null lists are skipped, so a null list and an empty list both produce no bytes and both read
    // back as empty lists.
    if (instance.memName != null)
    {
      foreach (string i in instance.memName)
      {
        // Names are sent as UTF-8 with a byte-count prefix, so "ab" is written as 22 02 61 62, and
        // a character needing two UTF-8 bytes counts as 2.
        stream.WriteByte(34);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
      }
    }
    if (instance.memLev != null)
    {
      foreach (int i in instance.memLev)
      {
        // Every element gets its own key byte, so levels [3, 7] become 28 03 28 07.
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
      }
    }
    if (instance.proId != null)
    {
      foreach (int i in instance.proId)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
      }
    }
    if (instance.answerState != null)
    {
      foreach (int i in instance.answerState)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
      }
    }
    if (instance.isSelfMem != null)
    {
      foreach (bool i in instance.isSelfMem)
      {
        // isSelfMem [true, false] becomes 40 01 40 00.
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, i);
      }
    }
  }

  public static byte[] SerializeToBytes(GC_MULPVP_ANSWERLISTINFO instance)
  {
    using (var ms = new global::System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }

  public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MULPVP_ANSWERLISTINFO instance)
  {
    // The whole message is serialized into memory first, so its byte count is known before the
    // varint prefix is written.
    byte[] buffer = SerializeToBytes(instance);
    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

  public bool has_inviterPlayerGuid
  {
    get{ return this.m_isHave_inviterPlayerGuid;}
  }

  public ulong inviterPlayerGuid
  {
    get{ return this.m_inviterPlayerGuid;}
    // Any assignment marks the field present, including the one made while reading; nothing here
    // clears the flag again.
    set{
       this.m_inviterPlayerGuid = value;
       this.m_isHave_inviterPlayerGuid = true;}
  }

  public bool has_remainTime
  {
    get{ return this.m_isHave_remainTime;}
  }

  public int remainTime
  {
    get{ return this.m_remainTime;}
    set{
       this.m_remainTime = value;
       this.m_isHave_remainTime = true;}
  }

  public bool has_isLeader
  {
    get{ return this.m_isHave_isLeader;}
  }

  public bool isLeader
  {
    get{ return this.m_isLeader;}
    set{
       this.m_isLeader = value;
       this.m_isHave_isLeader = true;}
  }

  public bool has_memName
  {
    get{ return this.m_isHave_memName;}
  }

  public global::System.Collections.Generic.List<string> memName
  {
    get{ return this.m_memName;}
    // Assigning null is allowed. Serialize then skips the field, and the next read into this
    // instance swaps in a new empty list.
    set{
       this.m_memName = value;
       this.m_isHave_memName = true;}
  }
  public bool has_memLev
  {
    get{ return this.m_isHave_memLev;}
  }

  public global::System.Collections.Generic.List<int> memLev
  {
    get{ return this.m_memLev;}
    set{
       this.m_memLev = value;
       this.m_isHave_memLev = true;}
  }
  public bool has_proId
  {
    get{ return this.m_isHave_proId;}
  }

  public global::System.Collections.Generic.List<int> proId
  {
    get{ return this.m_proId;}
    set{
       this.m_proId = value;
       this.m_isHave_proId = true;}
  }
  public bool has_answerState
  {
    get{ return this.m_isHave_answerState;}
  }

  public global::System.Collections.Generic.List<int> answerState
  {
    get{ return this.m_answerState;}
    set{
       this.m_answerState = value;
       this.m_isHave_answerState = true;}
  }
  public bool has_isSelfMem
  {
    get{ return this.m_isHave_isSelfMem;}
  }

  public global::System.Collections.Generic.List<bool> isSelfMem
  {
    get{ return this.m_isSelfMem;}
    set{
       this.m_isSelfMem = value;
       this.m_isHave_isSelfMem = true;}
  }
}
}
