/*
 * Converts a message holding one single value and five repeated fields between its object form and
 * the protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Deserialization
 * first replaces any null list with an empty one, then loops over key bytes, assigning field 1
 * through its setter and appending each repeated element to its list with Add. The Deserialize
 * variants differ only in where the loop stops: end of stream, a varint length prefix, or a length
 * given by the caller. Serialize writes field 1 and then every element of each list in
 * field-number order, each element with its own key.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_FAMILY_RET_LIST {
    public GC_FAMILY_RET_LIST() {}

    private bool m_isHave_preserveFamilyGuid;
    private ulong m_preserveFamilyGuid;
    private List<ulong> m_familyGuid = new List<ulong>();
    private List<string> m_familyName = new List<string>();
    private List<string> m_familyChiefName = new List<string>();
    private List<int> m_familyMemberNum = new List<int>();
    private List<int> m_familyCombat = new List<int>();
    private bool m_isHave_familyGuid;
    private bool m_isHave_familyName;
    private bool m_isHave_familyChiefName;
    private bool m_isHave_familyMemberNum;
    private bool m_isHave_familyCombat;

  
    public static GC_FAMILY_RET_LIST Deserialize(System.IO.Stream stream)
    {
      GC_FAMILY_RET_LIST instance = new GC_FAMILY_RET_LIST();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_FAMILY_RET_LIST DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_FAMILY_RET_LIST instance = new GC_FAMILY_RET_LIST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_FAMILY_RET_LIST DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_FAMILY_RET_LIST instance = new GC_FAMILY_RET_LIST();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_FAMILY_RET_LIST Deserialize(byte[] buffer)
    {
      GC_FAMILY_RET_LIST instance = new GC_FAMILY_RET_LIST();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses an instance: repeated elements from the buffer are appended after any elements its
    /// lists already hold, and preserveFamilyGuid is overwritten only if field 1 is present.
    /// </summary>
    public static GC_FAMILY_RET_LIST Deserialize(byte[] buffer, GC_FAMILY_RET_LIST instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// The list properties accept null, so each list is restored before the loop, because the Add
    /// calls below need a list to append to; assigning through the setter also sets that list's
    /// has_ flag.
    /// </summary>
    public static GC_FAMILY_RET_LIST Deserialize(System.IO.Stream stream, GC_FAMILY_RET_LIST instance)
    {
      if(instance.familyGuid == null)
        instance.familyGuid = new List<ulong>();
      if(instance.familyName == null)
        instance.familyName = new List<string>();
      if(instance.familyChiefName == null)
        instance.familyChiefName = new List<string>();
      if(instance.familyMemberNum == null)
        instance.familyMemberNum = new List<int>();
      if(instance.familyCombat == null)
        instance.familyCombat = new List<int>();
      // End of data ends the loop without error, so the stream must contain only this message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Tags are field number times eight plus wire type: 8 and 16 are fields 1 and 2 as
        // varints, 26 and 34 are fields 3 and 4 as length-prefixed strings (3*8+2, 4*8+2), 40 and
        // 48 are fields 5 and 6 as varints. Each repeated element carries its own tag; a packed
        // encoding of fields 2, 5 or 6 would arrive with wire type 2 and fall to the default
        // branch, where it is skipped.
        switch (keyByte)
        {
          case 8:
            instance.preserveFamilyGuid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.familyGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.familyName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 34:
            instance.familyChiefName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 40:
            // The 64-bit varint is truncated to int, which round-trips negatives written by
            // Serialize, e.g. -5 goes out as 0xFFFFFFFFFFFFFFFB and the cast yields -5 again.
            instance.familyMemberNum.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.familyCombat.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          // Unknown fields and unexpected wire types are decoded by ReadKey, which may read more
          // key bytes, and then skipped; field number 0 cannot occur in a valid message, so it is
          // reported as a corrupt stream.
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_FAMILY_RET_LIST DeserializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_RET_LIST instance)
    {
      if(instance.familyGuid == null)
        instance.familyGuid = new List<ulong>();
      if(instance.familyName == null)
        instance.familyName = new List<string>();
      if(instance.familyChiefName == null)
        instance.familyChiefName = new List<string>();
      if(instance.familyMemberNum == null)
        instance.familyMemberNum = new List<int>();
      if(instance.familyCombat == null)
        instance.familyCombat = new List<int>();
      // The limit is the prefix value plus the position after the prefix, e.g. a prefix of 20
      // ending at position 2 stops the loop at 22; the stream must support reading Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // In the bounded variants, running out of data before the limit means the message was cut
        // short, so it throws instead of returning a partial result.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.preserveFamilyGuid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.familyGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.familyName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 34:
            instance.familyChiefName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 40:
            instance.familyMemberNum.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.familyCombat.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Reached when the last field read ran past the limit, meaning the length and the encoded
      // content disagree.
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_FAMILY_RET_LIST DeserializeLength(System.IO.Stream stream, int length, GC_FAMILY_RET_LIST instance)
    {
      if(instance.familyGuid == null)
        instance.familyGuid = new List<ulong>();
      if(instance.familyName == null)
        instance.familyName = new List<string>();
      if(instance.familyChiefName == null)
        instance.familyChiefName = new List<string>();
      if(instance.familyMemberNum == null)
        instance.familyMemberNum = new List<int>();
      if(instance.familyCombat == null)
        instance.familyCombat = new List<int>();
      // Same bounded loop as the length-delimited variant, with the length given by the caller
      // instead of read from the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.preserveFamilyGuid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.familyGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            instance.familyName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 34:
            instance.familyChiefName.Add(pb::ProtocolParser.ReadString(stream));
            continue;
          case 40:
            instance.familyMemberNum.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.familyCombat.Add((int)pb::ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// preserveFamilyGuid is always written, as 0 when never set. Lists are written whenever they
    /// are non-null, whatever their has_ flags say, and an empty list writes nothing, so a reader
    /// cannot tell an empty list from an absent one. Nothing here checks that the five lists have
    /// the same length.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_FAMILY_RET_LIST instance)
    {
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, instance.preserveFamilyGuid);
      if (instance.familyGuid != null)
      {
        foreach (var item in instance.familyGuid)
        {
          stream.WriteByte(16);
            pb::ProtocolParser.WriteUInt64(stream, item);
        }
      }
      if (instance.familyName != null)
      {
        foreach (var item in instance.familyName)
        {
          stream.WriteByte(26);
          // Encoding.UTF8.GetBytes throws ArgumentNullException for a null element, so every
          // string in familyName and familyChiefName must be non-null.
          pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
        }
      }
      if (instance.familyChiefName != null)
      {
        foreach (var item in instance.familyChiefName)
        {
          stream.WriteByte(34);
          pb::ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
        }
      }
      if (instance.familyMemberNum != null)
      {
        foreach (var item in instance.familyMemberNum)
        {
          stream.WriteByte(40);
            // Casting an int to ulong sign-extends it, so a negative value takes ten varint bytes.
            pb::ProtocolParser.WriteUInt64(stream, (ulong)item);
        }
      }
      if (instance.familyCombat != null)
      {
        foreach (var item in instance.familyCombat)
        {
          stream.WriteByte(48);
            pb::ProtocolParser.WriteUInt64(stream, (ulong)item);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_FAMILY_RET_LIST instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the whole body in memory first, because its varint length must be written before it;
    /// DeserializeLengthDelimited reads this framing back.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAMILY_RET_LIST instance)
    {
      byte[] protobuf_data = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
      stream.Write(protobuf_data, 0, protobuf_data.Length);
    }

    public bool has_preserveFamilyGuid
    {
      get{ return m_isHave_preserveFamilyGuid; }
    }
    public ulong preserveFamilyGuid
    {
      get{ return m_preserveFamilyGuid; }
      set{ m_preserveFamilyGuid = value; m_isHave_preserveFamilyGuid = true; }
    }
    public bool has_familyGuid
    {
      get{ return m_isHave_familyGuid; }
    }
    /// <summary>
    /// The setter stores the given list reference, so later changes the caller makes to that list
    /// show up in this message; null is accepted, and the Deserialize methods replace it with an
    /// empty list.
    /// </summary>
    public List<ulong> familyGuid
    {
      get{ return m_familyGuid; }
      set{ m_familyGuid = value; m_isHave_familyGuid = true;}
    }
    public bool has_familyName
    {
      get{ return m_isHave_familyName; }
    }
    public List<string> familyName
    {
      get{ return m_familyName; }
      set{ m_familyName = value; m_isHave_familyName = true;}
    }
    public bool has_familyChiefName
    {
      get{ return m_isHave_familyChiefName; }
    }
    public List<string> familyChiefName
    {
      get{ return m_familyChiefName; }
      set{ m_familyChiefName = value; m_isHave_familyChiefName = true;}
    }
    public bool has_familyMemberNum
    {
      get{ return m_isHave_familyMemberNum; }
    }
    public List<int> familyMemberNum
    {
      get{ return m_familyMemberNum; }
      set{ m_familyMemberNum = value; m_isHave_familyMemberNum = true;}
    }
    public bool has_familyCombat
    {
      get{ return m_isHave_familyCombat; }
    }
    public List<int> familyCombat
    {
      get{ return m_familyCombat; }
      set{ m_familyCombat = value; m_isHave_familyCombat = true;}
    }
  }

}

#endregion
