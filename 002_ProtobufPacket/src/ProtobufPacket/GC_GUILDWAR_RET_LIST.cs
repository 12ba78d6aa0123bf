/*
 * Converts a guild-war list message between its object form and the protocol buffer wire format,
 * using the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. Seven
 * repeated fields are held as lists and one scalar as nextwar. Every Deserialize overload ends in
 * one of three decoding loops that differ only in where the message ends: at the end of the
 * stream, after a varint length prefix, or after a length the caller gives. Serialize writes the
 * fields in field-number order, and the length-delimited writer renders the body first so its
 * prefix can precede it. Each property setter raises a has_ flag that nothing else in the class
 * resets.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_GUILDWAR_RET_LIST
  {
    public GC_GUILDWAR_RET_LIST()
    {
    }

    /// <summary>
    /// Reads until the stream reports its end, so the whole rest of the stream is taken as one
    /// message; use a length-based overload when more data follows.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST Deserialize(Stream stream)
    {
      GC_GUILDWAR_RET_LIST instance = new GC_GUILDWAR_RET_LIST();
      GC_GUILDWAR_RET_LIST.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix before the body, as SerializeLengthDelimited writes it.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST DeserializeLengthDelimited(Stream stream)
    {
      GC_GUILDWAR_RET_LIST instance = new GC_GUILDWAR_RET_LIST();
      GC_GUILDWAR_RET_LIST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position, with no prefix read first.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST DeserializeLength(Stream stream, int length)
    {
      GC_GUILDWAR_RET_LIST instance = new GC_GUILDWAR_RET_LIST();
      GC_GUILDWAR_RET_LIST.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wrapping the array in a MemoryStream lets the end-of-stream loop stop exactly at the array's
    /// end.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST Deserialize(byte[] buffer)
    {
      GC_GUILDWAR_RET_LIST instance = new GC_GUILDWAR_RET_LIST();
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        GC_GUILDWAR_RET_LIST.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance instead of a new one, and decoded values are appended, so lists
    /// already in it keep their old entries.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST Deserialize(byte[] buffer, GC_GUILDWAR_RET_LIST instance)
    {
      using (MemoryStream memoryStream = new MemoryStream(buffer))
        GC_GUILDWAR_RET_LIST.Deserialize((Stream) memoryStream, instance);
      return instance;
    }

    /// <summary>
    /// Decoding into an existing instance appends to its lists and never clears them, so reusing
    /// one instance for two messages joins both messages' entries.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST Deserialize(Stream stream, GC_GUILDWAR_RET_LIST instance)
    {
      BinaryReader binaryReader = new BinaryReader(stream);
      // The null checks matter only when a list was set to null through a setter, because a new
      // instance already holds empty lists; assigning here goes through the setter and so raises
      // the matching has_ flag.
      if (instance.group == null)
        instance.group = new List<int>();
      if (instance.rank == null)
        instance.rank = new List<int>();
      if (instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if (instance.guildname == null)
        instance.guildname = new List<string>();
      if (instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if (instance.winpercent == null)
        instance.winpercent = new List<float>();
      if (instance.score == null)
        instance.score = new List<int>();
      while (true)
      {
        // One byte is matched against the known keys, each being (field number << 3) | wire type,
        // for example 34 = field 4 with wire type 2 (length-delimited) and 53 = field 6 with wire
        // type 5 (32-bit); keys longer than one byte fall to default.
        int num = stream.ReadByte();
        if (num != -1)
        {
          switch (num)
          {
            case 8:
              // Varints are read as 64-bit and truncated, so a negative int that was written as
              // ten bytes, such as -1 sent as 0xFFFFFFFFFFFFFFFF, casts back to -1.
              instance.group.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              instance.rank.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 34:
              instance.guildname.Add(ProtocolParser.ReadString(stream));
              continue;
            case 40:
              instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
              continue;
            case 53:
              // ReadSingle takes four little-endian bytes from the same stream, matching
              // BinaryWriter.Write(float) in Serialize.
              instance.winpercent.Add(binaryReader.ReadSingle());
              continue;
            case 56:
              instance.score.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 64:
              // nextwar is a scalar, so if field 8 repeats only the last value is kept; assigning
              // through the setter marks has_nextwar true, unlike the list fields, which are
              // filled by Add.
              instance.nextwar = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              // Unknown keys are decoded in full and their payloads skipped by wire type, so extra
              // fields are passed over and not kept; a repeated field sent packed, such as field 1
              // under key 10, also lands here and is skipped.
              Key key = ProtocolParser.ReadKey((byte) num, stream);
              // Field number 0 is never valid in protocol buffers, and it usually means the reader
              // has lost its place in the stream.
              if ((int) key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      return instance;
    }

    /// <summary>
    /// This loop repeats the other two readers case for case, so a new field must be added to all
    /// three and to Serialize.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST DeserializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_LIST instance)
    {
      BinaryReader reader = new BinaryReader(stream);
      if (instance.group == null)
        instance.group = new List<int>();
      if (instance.rank == null)
        instance.rank = new List<int>();
      if (instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if (instance.guildname == null)
        instance.guildname = new List<string>();
      if (instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if (instance.winpercent == null)
        instance.winpercent = new List<float>();
      if (instance.score == null)
        instance.score = new List<int>();
      // The end offset is the position after the prefix plus the body length: a prefix of 5 read
      // at position 0 leaves position 1, so the loop stops at 6.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            // Inside a bounded body an early end of stream is an error, whereas the unbounded
            // reader treats it as the end of the message.
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.group.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              instance.rank.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 34:
              instance.guildname.Add(ProtocolParser.ReadString(stream));
              continue;
            case 40:
              instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
              continue;
            case 53:
              instance.winpercent.Add(reader.ReadSingle());
              continue;
            case 56:
              instance.score.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 64:
              instance.nextwar = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if ((int) key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      // A field whose value runs past the end offset leaves Position beyond it, and that is thrown
      // rather than returned as a partial message.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_GUILDWAR_RET_LIST DeserializeLength(Stream stream, int length, GC_GUILDWAR_RET_LIST instance)
    {
      BinaryReader binaryReader = new BinaryReader(stream);
      if (instance.group == null)
        instance.group = new List<int>();
      if (instance.rank == null)
        instance.rank = new List<int>();
      if (instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if (instance.guildname == null)
        instance.guildname = new List<string>();
      if (instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if (instance.winpercent == null)
        instance.winpercent = new List<float>();
      if (instance.score == null)
        instance.score = new List<int>();
      // Same loop as the length-delimited reader, but the caller supplies the body length; for
      // example, length 12 at position 40 gives end offset 52.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position < num)
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.group.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 16:
              instance.rank.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));
              continue;
            case 34:
              instance.guildname.Add(ProtocolParser.ReadString(stream));
              continue;
            case 40:
              instance.combatvalue.Add((long) ProtocolParser.ReadUInt64(stream));
              continue;
            case 53:
              instance.winpercent.Add(binaryReader.ReadSingle());
              continue;
            case 56:
              instance.score.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 64:
              instance.nextwar = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if ((int) key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        else
          break;
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Repeated fields are written unpacked, with one key byte per element, and a null list writes
    /// nothing for its field; the has_ flags are not consulted.
    /// </summary>
    public static void Serialize(Stream stream, GC_GUILDWAR_RET_LIST instance)
    {
      BinaryWriter binaryWriter = new BinaryWriter(stream);
      if (instance.group != null)
      {
        foreach (int num in instance.group)
        {
          stream.WriteByte((byte) 8);
          // Casting an int to ulong sign-extends, so negative values take the full ten-byte
          // varint, and the (int) cast in the readers restores them.
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if (instance.rank != null)
      {
        foreach (int num in instance.rank)
        {
          stream.WriteByte((byte) 16);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if (instance.guildguid != null)
      {
        foreach (ulong num in instance.guildguid)
        {
          stream.WriteByte((byte) 24);
          ProtocolParser.WriteUInt64(stream, num);
        }
      }
      if (instance.guildname != null)
      {
        foreach (string str in instance.guildname)
        {
          stream.WriteByte((byte) 34);
          // Each string is UTF-8 encoded and written after its byte-length prefix; a null entry
          // makes GetBytes throw.
          ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(str));
        }
      }
      if (instance.combatvalue != null)
      {
        foreach (long num in instance.combatvalue)
        {
          stream.WriteByte((byte) 40);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      if (instance.winpercent != null)
      {
        foreach (float num in instance.winpercent)
        {
          stream.WriteByte((byte) 53);
          // BinaryWriter writes the float as four little-endian bytes, the fixed 32-bit layout
          // that wire type 5 in key 53 announces.
          binaryWriter.Write(num);
        }
      }
      if (instance.score != null)
      {
        foreach (int num in instance.score)
        {
          stream.WriteByte((byte) 56);
          ProtocolParser.WriteUInt64(stream, (ulong) num);
        }
      }
      // nextwar is written every time, even when has_nextwar is false, so a default 0 goes out as
      // the two bytes 64, 0.
      stream.WriteByte((byte) 64);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.nextwar);
    }

    public static byte[] SerializeToBytes(GC_GUILDWAR_RET_LIST instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        GC_GUILDWAR_RET_LIST.Serialize((Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// The body is rendered to a byte array first because its length must be known before the
    /// prefix; a 200-byte body, for example, gets the two-byte varint prefix 0xC8 0x01.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_LIST instance)
    {
      byte[] buffer = GC_GUILDWAR_RET_LIST.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Reports only whether the group setter has run, so decoding through Add leaves it false even
    /// when elements were read.
    /// </summary>
    public bool has_group
    {
      get
      {
        return this.m_isHave_group;
      }
    }

    public List<int> group
    {
      get
      {
        return this.m_group;
      }
      set
      {
        this.m_group = value;
        // Any assignment, null included, marks the field as present.
        this.m_isHave_group = true;
      }
    }

    public bool has_rank
    {
      get
      {
        return this.m_isHave_rank;
      }
    }

    public List<int> rank
    {
      get
      {
        return this.m_rank;
      }
      set
      {
        this.m_rank = value;
        this.m_isHave_rank = true;
      }
    }

    public bool has_guildguid
    {
      get
      {
        return this.m_isHave_guildguid;
      }
    }

    public List<ulong> guildguid
    {
      get
      {
        return this.m_guildguid;
      }
      set
      {
        this.m_guildguid = value;
        this.m_isHave_guildguid = true;
      }
    }

    public bool has_guildname
    {
      get
      {
        return this.m_isHave_guildname;
      }
    }

    public List<string> guildname
    {
      get
      {
        return this.m_guildname;
      }
      set
      {
        this.m_guildname = value;
        this.m_isHave_guildname = true;
      }
    }

    public bool has_combatvalue
    {
      get
      {
        return this.m_isHave_combatvalue;
      }
    }

    public List<long> combatvalue
    {
      get
      {
        return this.m_combatvalue;
      }
      set
      {
        this.m_combatvalue = value;
        this.m_isHave_combatvalue = true;
      }
    }

    public bool has_winpercent
    {
      get
      {
        return this.m_isHave_winpercent;
      }
    }

    public List<float> winpercent
    {
      get
      {
        return this.m_winpercent;
      }
      set
      {
        this.m_winpercent = value;
        this.m_isHave_winpercent = true;
      }
    }

    public bool has_score
    {
      get
      {
        return this.m_isHave_score;
      }
    }

    public List<int> score
    {
      get
      {
        return this.m_score;
      }
      set
      {
        this.m_score = value;
        this.m_isHave_score = true;
      }
    }

    public bool has_nextwar
    {
      get
      {
        return this.m_isHave_nextwar;
      }
    }

    public int nextwar
    {
      get
      {
        return this.m_nextwar;
      }
      set
      {
        this.m_nextwar = value;
        this.m_isHave_nextwar = true;
      }
    }

    /// <summary>
    /// Presence flags start false and are raised only by the property setters.
    /// </summary>
    private bool m_isHave_group;
    private bool m_isHave_rank;
    private bool m_isHave_guildguid;
    private bool m_isHave_guildname;
    private bool m_isHave_combatvalue;
    private bool m_isHave_winpercent;
    private bool m_isHave_score;
    private bool m_isHave_nextwar;
    /// <summary>
    /// Lists start empty rather than null, so a new instance can be filled by Add without a setter
    /// call.
    /// </summary>
    private List<int> m_group = new List<int>();
    private List<int> m_rank = new List<int>();
    private List<ulong> m_guildguid = new List<ulong>();
    private List<string> m_guildname = new List<string>();
    private List<long> m_combatvalue = new List<long>();
    private List<float> m_winpercent = new List<float>();
    private List<int> m_score = new List<int>();
    private int m_nextwar;
  }
}
