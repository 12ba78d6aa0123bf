/*
 * Encodes and decodes a message of thirteen repeated fields (scene ids, then factor, start-time
 * and end-time lists for experience, gold coin, silver coin and item) in the protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. Three decoding overloads differ only in
 * how they find the end of the message: end of stream, a varint length prefix, or a length the
 * caller gives. The convenience overloads create an instance or wrap a buffer, then delegate to
 * them. Decoding appends to whatever lists the instance already holds. Serialize writes every
 * element unpacked, and SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited reads back.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System.Collections.Generic;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  /// <summary>
  /// The Serializable attribute only opts the class into .NET runtime serialization; none of the
  /// encode or decode methods below refer to it.
  /// </summary>
  [global::System.Serializable]
  public class GC_ACTIVITYMULTI_SYNC {
    /// <summary>
    /// One presence flag per list. Only the matching property setter sets it to true, and nothing
    /// clears it. A new instance starts with every flag false while its lists are already non-null,
    /// and the decoders call a setter only to replace a null list, so a flag reports setter
    /// assignment rather than whether data arrived.
    /// </summary>
    private bool m_isHave_SceneId;
    private bool m_isHave_ExpFactor;
    private bool m_isHave_ExpStartTime;
    private bool m_isHave_ExpEndTime;
    private bool m_isHave_GoldCoinFactor;
    private bool m_isHave_GoldCoinStartTime;
    private bool m_isHave_GoldCoinEndTime;
    private bool m_isHave_SilverCoinFactor;
    private bool m_isHave_SilverCoinStartTime;
    private bool m_isHave_SilverCoinEndTime;
    private bool m_isHave_ItemFactor;
    private bool m_isHave_ItemStartTime;
    private bool m_isHave_ItemEndTime;
    /// <summary>
    /// Each list starts empty rather than null, so the decoders' null checks matter only after a
    /// caller assigned null through a setter; a fresh instance serializes to zero bytes.
    /// </summary>
    private List<int> m_SceneId = new List<int>();
    private List<float> m_ExpFactor = new List<float>();
    private List<long> m_ExpStartTime = new List<long>();
    private List<long> m_ExpEndTime = new List<long>();
    private List<float> m_GoldCoinFactor = new List<float>();
    private List<long> m_GoldCoinStartTime = new List<long>();
    private List<long> m_GoldCoinEndTime = new List<long>();
    private List<float> m_SilverCoinFactor = new List<float>();
    private List<long> m_SilverCoinStartTime = new List<long>();
    private List<long> m_SilverCoinEndTime = new List<long>();
    private List<float> m_ItemFactor = new List<float>();
    private List<long> m_ItemStartTime = new List<long>();
    private List<long> m_ItemEndTime = new List<long>();

    public GC_ACTIVITYMULTI_SYNC () {}
    /// <summary>
    /// Treats the entire rest of the stream as one message, because the shared overload stops only
    /// when ReadByte reports end of stream; use the length overloads when more data follows.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC Deserialize(global::System.IO.Stream stream) {
      GC_ACTIVITYMULTI_SYNC instance = new GC_ACTIVITYMULTI_SYNC();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint length prefix before the body, as written by SerializeLengthDelimited.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_ACTIVITYMULTI_SYNC instance = new GC_ACTIVITYMULTI_SYNC();
        DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a body whose byte length the caller already knows; the stream holds no prefix.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_ACTIVITYMULTI_SYNC instance = new GC_ACTIVITYMULTI_SYNC();
        DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole buffer in a MemoryStream, so every byte of it is decoded as part of one
    /// message.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC Deserialize(byte[] buffer) {
      GC_ACTIVITYMULTI_SYNC instance = new GC_ACTIVITYMULTI_SYNC();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into the supplied instance and appends to its existing lists instead of replacing
    /// them, so decoding the same buffer twice doubles every list.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC Deserialize(byte[] buffer, GC_ACTIVITYMULTI_SYNC instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Dispatches on the first key byte. Every field here has a number below 16, so its key fits in
    /// one byte and can match a case directly. The key is the field number shifted left three bits,
    /// OR the wire type: 21 is 2&lt;&lt;3 | 5, field 2 as a fixed 32-bit value, and 24 is
    /// 3&lt;&lt;3 | 0, field 3 as a varint.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC Deserialize(global::System.IO.Stream stream, GC_ACTIVITYMULTI_SYNC instance) {
        // The reader, ReadByte and the ProtocolParser calls all consume the same stream in turn.
        // The reader is not disposed; disposing a BinaryReader closes the stream it wraps.
        global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      // A null list is replaced before decoding so the Add calls below never see null; going
      // through the setter also sets that field's presence flag.
      if (instance.SceneId == null)
        instance.SceneId = new List<int>();
      if (instance.ExpFactor == null)
        instance.ExpFactor = new List<float>();
      if (instance.ExpStartTime == null)
        instance.ExpStartTime = new List<long>();
      if (instance.ExpEndTime == null)
        instance.ExpEndTime = new List<long>();
      if (instance.GoldCoinFactor == null)
        instance.GoldCoinFactor = new List<float>();
      if (instance.GoldCoinStartTime == null)
        instance.GoldCoinStartTime = new List<long>();
      if (instance.GoldCoinEndTime == null)
        instance.GoldCoinEndTime = new List<long>();
      if (instance.SilverCoinFactor == null)
        instance.SilverCoinFactor = new List<float>();
      if (instance.SilverCoinStartTime == null)
        instance.SilverCoinStartTime = new List<long>();
      if (instance.SilverCoinEndTime == null)
        instance.SilverCoinEndTime = new List<long>();
      if (instance.ItemFactor == null)
        instance.ItemFactor = new List<float>();
      if (instance.ItemStartTime == null)
        instance.ItemStartTime = new List<long>();
      if (instance.ItemEndTime == null)
        instance.ItemEndTime = new List<long>();
      while (true) {
        // A result of -1 means end of stream, which is the only normal exit for this overload; the
        // end is accepted here only at a key boundary.
        int tag = stream.ReadByte();
        if (tag == -1)
          break;
        switch (tag) {
          case 8:
            // The varint comes back as ulong and is truncated to int. Serialize writes a negative
            // id as a sign-extended ten-byte varint, so -1 arrives as 0xFFFFFFFFFFFFFFFF and
            // truncates back to -1.
            instance.SceneId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 21:
            // Wire type 5 carries four little-endian bytes, which ReadSingle decodes directly as a
            // float.
            instance.ExpFactor.Add(reader.ReadSingle());
            continue;
          case 24:
            // The cast from ulong reverses Serialize's (ulong) cast bit for bit, so negative times
            // survive the round trip.
            instance.ExpStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.ExpEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 45:
            instance.GoldCoinFactor.Add(reader.ReadSingle());
            continue;
          case 48:
            instance.GoldCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.GoldCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 69:
            instance.SilverCoinFactor.Add(reader.ReadSingle());
            continue;
          case 72:
            instance.SilverCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.SilverCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 93:
            instance.ItemFactor.Add(reader.ReadSingle());
            continue;
          case 96:
            instance.ItemStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            // Key 104 is 13<<3 | 0, the last field, read as a varint.
            instance.ItemEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        // Any byte not matched above reaches this point, including these fields with an unexpected
        // wire type and the first byte of a multi-byte key. ReadKey finishes decoding the key from
        // this byte and any further bytes.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        // Field number 0 never occurs in the wire format, so reaching it means decoding has lost
        // its alignment with the data, for example after a value was misread.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // SkipKey discards the value according to its wire type, so unknown fields are passed over
        // instead of failing the whole message.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Uses the same field dispatch as Deserialize, but a length prefix bounds it, so data after
    /// the message stays unread.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ACTIVITYMULTI_SYNC instance) {
        global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      if (instance.SceneId == null)
        instance.SceneId = new List<int>();
      if (instance.ExpFactor == null)
        instance.ExpFactor = new List<float>();
      if (instance.ExpStartTime == null)
        instance.ExpStartTime = new List<long>();
      if (instance.ExpEndTime == null)
        instance.ExpEndTime = new List<long>();
      if (instance.GoldCoinFactor == null)
        instance.GoldCoinFactor = new List<float>();
      if (instance.GoldCoinStartTime == null)
        instance.GoldCoinStartTime = new List<long>();
      if (instance.GoldCoinEndTime == null)
        instance.GoldCoinEndTime = new List<long>();
      if (instance.SilverCoinFactor == null)
        instance.SilverCoinFactor = new List<float>();
      if (instance.SilverCoinStartTime == null)
        instance.SilverCoinStartTime = new List<long>();
      if (instance.SilverCoinEndTime == null)
        instance.SilverCoinEndTime = new List<long>();
      if (instance.ItemFactor == null)
        instance.ItemFactor = new List<float>();
      if (instance.ItemStartTime == null)
        instance.ItemStartTime = new List<long>();
      if (instance.ItemEndTime == null)
        instance.ItemEndTime = new List<long>();
      // The limit is an absolute stream position: the prefix value plus the position just after
      // the prefix. If a prefix of 5 is read starting at position 10, Position is then 11 and the
      // limit 16, so the loop must end with Position exactly 16.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on the limit ends the message. Overshooting means a value ran across the
        // boundary, for example a varint spanning positions 15 to 17 with limit 16; that is
        // rejected rather than silently eating into the next message.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int tag = stream.ReadByte();
        // Unlike the unbounded overload, end of stream before the limit means the body was cut
        // short, so it throws.
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (tag) {
          case 8:
            instance.SceneId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 21:
            instance.ExpFactor.Add(reader.ReadSingle());
            continue;
          case 24:
            instance.ExpStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.ExpEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 45:
            instance.GoldCoinFactor.Add(reader.ReadSingle());
            continue;
          case 48:
            instance.GoldCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.GoldCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 69:
            instance.SilverCoinFactor.Add(reader.ReadSingle());
            continue;
          case 72:
            instance.SilverCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.SilverCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 93:
            instance.ItemFactor.Add(reader.ReadSingle());
            continue;
          case 96:
            instance.ItemStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.ItemEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Works like the length-delimited decoder, but the caller supplies the body length. A length
    /// of 0 returns the instance unchanged apart from replacing null lists.
    /// </summary>
    public static GC_ACTIVITYMULTI_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_ACTIVITYMULTI_SYNC instance) {
        global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(stream);
      if (instance.SceneId == null)
        instance.SceneId = new List<int>();
      if (instance.ExpFactor == null)
        instance.ExpFactor = new List<float>();
      if (instance.ExpStartTime == null)
        instance.ExpStartTime = new List<long>();
      if (instance.ExpEndTime == null)
        instance.ExpEndTime = new List<long>();
      if (instance.GoldCoinFactor == null)
        instance.GoldCoinFactor = new List<float>();
      if (instance.GoldCoinStartTime == null)
        instance.GoldCoinStartTime = new List<long>();
      if (instance.GoldCoinEndTime == null)
        instance.GoldCoinEndTime = new List<long>();
      if (instance.SilverCoinFactor == null)
        instance.SilverCoinFactor = new List<float>();
      if (instance.SilverCoinStartTime == null)
        instance.SilverCoinStartTime = new List<long>();
      if (instance.SilverCoinEndTime == null)
        instance.SilverCoinEndTime = new List<long>();
      if (instance.ItemFactor == null)
        instance.ItemFactor = new List<float>();
      if (instance.ItemStartTime == null)
        instance.ItemStartTime = new List<long>();
      if (instance.ItemEndTime == null)
        instance.ItemEndTime = new List<long>();
      // Needs a stream that reports Position, and measures the limit from wherever the stream
      // currently sits.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int tag = stream.ReadByte();
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (tag) {
          case 8:
            instance.SceneId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 21:
            instance.ExpFactor.Add(reader.ReadSingle());
            continue;
          case 24:
            instance.ExpStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.ExpEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 45:
            instance.GoldCoinFactor.Add(reader.ReadSingle());
            continue;
          case 48:
            instance.GoldCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 56:
            instance.GoldCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 69:
            instance.SilverCoinFactor.Add(reader.ReadSingle());
            continue;
          case 72:
            instance.SilverCoinStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.SilverCoinEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 93:
            instance.ItemFactor.Add(reader.ReadSingle());
            continue;
          case 96:
            instance.ItemStartTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.ItemEndTime.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips null lists; an empty list writes
    /// nothing, and the presence flags are not consulted. Each element gets its own key byte
    /// instead of a packed block. A packed field arriving as wire type 2, such as key 10 for field
    /// 1, matches no decoder case, so SkipKey drops it.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_ACTIVITYMULTI_SYNC instance) {
      // The writer is left undisposed for the same reason as the decoders' reader. Float bytes go
      // through the writer while keys and varints go straight to the stream, so the order of the
      // calls is the order of the bytes.
      global::System.IO.BinaryWriter writer = new global::System.IO.BinaryWriter(stream);
      if (instance.SceneId != null) {
        foreach (int value in instance.SceneId) {
          stream.WriteByte((byte)8);
          // Casting an int to ulong sign-extends, so a negative id takes ten bytes while a small
          // positive one takes a single byte: 5 becomes 05.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.ExpFactor != null) {
        foreach (float value in instance.ExpFactor) {
          stream.WriteByte((byte)21);
          // Writes four little-endian bytes, matching wire type 5 in key 21 and ReadSingle on the
          // decoding side.
          writer.Write(value);
        }
      }
      if (instance.ExpStartTime != null) {
        foreach (long value in instance.ExpStartTime) {
          stream.WriteByte((byte)24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.ExpEndTime != null) {
        foreach (long value in instance.ExpEndTime) {
          stream.WriteByte((byte)32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.GoldCoinFactor != null) {
        foreach (float value in instance.GoldCoinFactor) {
          stream.WriteByte((byte)45);
          writer.Write(value);
        }
      }
      if (instance.GoldCoinStartTime != null) {
        foreach (long value in instance.GoldCoinStartTime) {
          stream.WriteByte((byte)48);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.GoldCoinEndTime != null) {
        foreach (long value in instance.GoldCoinEndTime) {
          stream.WriteByte((byte)56);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.SilverCoinFactor != null) {
        foreach (float value in instance.SilverCoinFactor) {
          stream.WriteByte((byte)69);
          writer.Write(value);
        }
      }
      if (instance.SilverCoinStartTime != null) {
        foreach (long value in instance.SilverCoinStartTime) {
          stream.WriteByte((byte)72);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.SilverCoinEndTime != null) {
        foreach (long value in instance.SilverCoinEndTime) {
          stream.WriteByte((byte)80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.ItemFactor != null) {
        foreach (float value in instance.ItemFactor) {
          stream.WriteByte((byte)93);
          writer.Write(value);
        }
      }
      if (instance.ItemStartTime != null) {
        foreach (long value in instance.ItemStartTime) {
          stream.WriteByte((byte)96);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      // Key 104 is field 13 as a varint; this last block ends the encoding, and nothing marks the
      // end of the message.
      if (instance.ItemEndTime != null) {
        foreach (long value in instance.ItemEndTime) {
          stream.WriteByte((byte)104);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
    }

    /// <summary>
    /// Builds the full encoding in memory and returns it as an array; an instance whose lists are
    /// all empty or null yields an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_ACTIVITYMULTI_SYNC instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes first so the length is known before anything is written. Three SceneId values of 1
    /// encode to the six bytes 08 01 08 01 08 01, so the stream receives the prefix byte 06
    /// followed by those six bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ACTIVITYMULTI_SYNC instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_SceneId {
      get { return m_isHave_SceneId; }
    }
    public List<int> SceneId {
      get { return m_SceneId; }
      // Assigning any value, null included, sets the presence flag. The list is stored by
      // reference, so the caller's later changes to it show up in Serialize.
      set { m_SceneId = value; m_isHave_SceneId = true; }
    }

    public bool has_ExpFactor {
      get { return m_isHave_ExpFactor; }
    }
    public List<float> ExpFactor {
      get { return m_ExpFactor; }
      set { m_ExpFactor = value; m_isHave_ExpFactor = true; }
    }

    public bool has_ExpStartTime {
      get { return m_isHave_ExpStartTime; }
    }
    public List<long> ExpStartTime {
      get { return m_ExpStartTime; }
      set { m_ExpStartTime = value; m_isHave_ExpStartTime = true; }
    }

    public bool has_ExpEndTime {
      get { return m_isHave_ExpEndTime; }
    }
    public List<long> ExpEndTime {
      get { return m_ExpEndTime; }
      set { m_ExpEndTime = value; m_isHave_ExpEndTime = true; }
    }

    public bool has_GoldCoinFactor {
      get { return m_isHave_GoldCoinFactor; }
    }
    public List<float> GoldCoinFactor {
      get { return m_GoldCoinFactor; }
      set { m_GoldCoinFactor = value; m_isHave_GoldCoinFactor = true; }
    }

    public bool has_GoldCoinStartTime {
      get { return m_isHave_GoldCoinStartTime; }
    }
    public List<long> GoldCoinStartTime {
      get { return m_GoldCoinStartTime; }
      set { m_GoldCoinStartTime = value; m_isHave_GoldCoinStartTime = true; }
    }

    public bool has_GoldCoinEndTime {
      get { return m_isHave_GoldCoinEndTime; }
    }
    public List<long> GoldCoinEndTime {
      get { return m_GoldCoinEndTime; }
      set { m_GoldCoinEndTime = value; m_isHave_GoldCoinEndTime = true; }
    }

    public bool has_SilverCoinFactor {
      get { return m_isHave_SilverCoinFactor; }
    }
    public List<float> SilverCoinFactor {
      get { return m_SilverCoinFactor; }
      set { m_SilverCoinFactor = value; m_isHave_SilverCoinFactor = true; }
    }

    public bool has_SilverCoinStartTime {
      get { return m_isHave_SilverCoinStartTime; }
    }
    public List<long> SilverCoinStartTime {
      get { return m_SilverCoinStartTime; }
      set { m_SilverCoinStartTime = value; m_isHave_SilverCoinStartTime = true; }
    }

    public bool has_SilverCoinEndTime {
      get { return m_isHave_SilverCoinEndTime; }
    }
    public List<long> SilverCoinEndTime {
      get { return m_SilverCoinEndTime; }
      set { m_SilverCoinEndTime = value; m_isHave_SilverCoinEndTime = true; }
    }

    public bool has_ItemFactor {
      get { return m_isHave_ItemFactor; }
    }
    public List<float> ItemFactor {
      get { return m_ItemFactor; }
      set { m_ItemFactor = value; m_isHave_ItemFactor = true; }
    }

    public bool has_ItemStartTime {
      get { return m_isHave_ItemStartTime; }
    }
    public List<long> ItemStartTime {
      get { return m_ItemStartTime; }
      set { m_ItemStartTime = value; m_isHave_ItemStartTime = true; }
    }

    public bool has_ItemEndTime {
      get { return m_isHave_ItemEndTime; }
    }
    public List<long> ItemEndTime {
      get { return m_ItemEndTime; }
      // Follows the same pattern as the other twelve setters: it stores the reference and sets the
      // flag, with no copy or validation.
      set { m_ItemEndTime = value; m_isHave_ItemEndTime = true; }
    }
  }
  #endregion
}

#endregion
