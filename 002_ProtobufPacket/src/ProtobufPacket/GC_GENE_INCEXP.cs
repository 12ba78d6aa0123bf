/*
 * Carries two integers and a repeated list of booleans as protobuf fields 1 to 3 and converts them
 * to and from bytes with the SilentOrbit ProtocolBuffers parser. The three read loops share one
 * dispatch: they stop at the end of the stream, at a varint length prefix, or at a length the
 * caller gives. That dispatch overwrites the integers and appends each field-3 value to
 * GeneBranch. Serialize always writes GeneExp, writes CurGene only when has_CurGene is set, and
 * writes one key and value per list element. SerializeLengthDelimited buffers that body and puts
 * its size in front.
 */
using System.Collections.Generic;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_GENE_INCEXP {
    private bool m_isHave_GeneExp;
    private int m_GeneExp;
    private bool m_isHave_CurGene;
    private int m_CurGene;
    /// <summary>
    /// Raised only by the GeneBranch setter; adding elements, including during deserialization,
    /// leaves it unchanged.
    /// </summary>
    private bool m_isHave_GeneBranch;
    /// <summary>
    /// Starts as an empty list, so a fresh instance has no branches rather than a null list.
    /// </summary>
    private global::System.Collections.Generic.List<bool> m_GeneBranch = new global::System.Collections.Generic.List<bool>();
    public GC_GENE_INCEXP() {
    }

    public static GC_GENE_INCEXP Deserialize(global::System.IO.Stream stream) {
      GC_GENE_INCEXP instance = new GC_GENE_INCEXP();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_GENE_INCEXP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_GENE_INCEXP instance = new GC_GENE_INCEXP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_GENE_INCEXP DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_GENE_INCEXP instance = new GC_GENE_INCEXP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_GENE_INCEXP Deserialize(byte[] buffer) {
      GC_GENE_INCEXP instance = new GC_GENE_INCEXP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reading into a reused instance appends to its existing GeneBranch list instead of replacing
    /// it.
    /// </summary>
    public static GC_GENE_INCEXP Deserialize(byte[] buffer, GC_GENE_INCEXP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_GENE_INCEXP Deserialize(global::System.IO.Stream stream, GC_GENE_INCEXP instance) {
      // The setter accepts null, so a null list is replaced before reading so that Add below has a
      // list to work on; this replacement also raises has_GeneBranch.
      if ((object) instance.GeneBranch == null)
      instance.GeneBranch = new global::System.Collections.Generic.List<bool>();
      while (true) {
        int num = stream.ReadByte();
        if (num == -1)
        break;
        switch (num) {
          // Keys 8 and 16 are fields 1 and 2 as varints; the int cast keeps only the low 32 bits,
          // so 4294967297 (2^32 + 1) becomes 1.
          case 8:
            instance.GeneExp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CurGene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Field 3 is read unpacked, with each element carrying its own key 24 and appended in
          // stream order. A packed list would arrive under key 26, (3 << 3) | 2, fall to the
          // default branch and be skipped whole.
          case 24:
            instance.GeneBranch.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Field 0 cannot occur in protobuf, so a key byte such as 0x00 means the stream is
            // misaligned or corrupt.
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static GC_GENE_INCEXP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GENE_INCEXP instance) {
      if ((object) instance.GeneBranch == null)
      instance.GeneBranch = new global::System.Collections.Generic.List<bool>();
      // The varint prefix sets the limit relative to the position after it, so the stream must
      // support reading Position.
      long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit = stream.Position + limit;
      while (true) {
        // Hitting the limit exactly is the normal exit; passing it means the last field crossed
        // the declared length after its value was stored.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8:
            instance.GeneExp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CurGene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.GeneBranch.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static GC_GENE_INCEXP DeserializeLength(global::System.IO.Stream stream, int length, GC_GENE_INCEXP instance) {
      if ((object) instance.GeneBranch == null)
      instance.GeneBranch = new global::System.Collections.Generic.List<bool>();
      // With length 2 and bytes 18 01 18 00, only the first element is read and the loop stops
      // exactly at the limit.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (num) {
          case 8:
            instance.GeneExp = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CurGene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.GeneBranch.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_GENE_INCEXP instance) {
      // GeneExp is written even when has_GeneExp is false, so an untouched instance sends 08 00.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.GeneExp);
      if (instance.has_CurGene) {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurGene);
      }
      // A null list writes nothing, and so does an empty one, so the receiver cannot tell them
      // apart. The list [true, false] becomes 18 01 18 00.
      if ((object) instance.GeneBranch != null) {
        foreach (bool element in instance.GeneBranch) {
          stream.WriteByte(24);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_GENE_INCEXP instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is buffered so its length can be written first as a varint; bodies under 128 bytes
    /// get a one-byte prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GENE_INCEXP instance) {
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
      stream.Write(buffer, 0, buffer.Length);
    }
    public bool has_GeneExp {
      get {
        return this.m_isHave_GeneExp;
      }
    }
    public int GeneExp {
      get {
        return this.m_GeneExp;
      }
      set {
        this.m_GeneExp = value;
        this.m_isHave_GeneExp = true;
      }
    }
    public bool has_CurGene {
      get {
        return this.m_isHave_CurGene;
      }
    }
    public int CurGene {
      get {
        return this.m_CurGene;
      }
      set {
        this.m_CurGene = value;
        this.m_isHave_CurGene = true;
      }
    }
    public bool has_GeneBranch {
      get {
        return this.m_isHave_GeneBranch;
      }
    }
    public List<bool> GeneBranch {
      get {
        return this.m_GeneBranch;
      }
      // Assigning any list, null included, marks the field present; the list is stored, so later
      // changes to it show up when the instance is serialized.
      set {
        this.m_GeneBranch = value;
        this.m_isHave_GeneBranch = true;
      }
    }
  }

}
