/*
 * Encodes and decodes two game network messages in the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. In each class, the byte-array overloads and the overloads
 * that take no instance all lead into the stream-and-instance readers. Those readers decode either
 * the whole stream, a varint length-prefixed block or a caller-given byte count. Decoding switches
 * on raw key bytes, fills the instance through property setters or by appending to its lists, and
 * skips unknown fields. Encoding writes each list element under its own key and writes every
 * scalar unconditionally, so the has_ flags never change the output.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
  [System.Serializable]
  public class GC_COPYSCENE_STATISTICS {
		/// <summary>
		/// Presence flags turn true only when the matching property setter runs, and nothing here
		/// resets them. Appending to a list through its getter leaves its flag false, so after
		/// decoding, has_charguid is true only if the list had been null and was replaced.
		/// </summary>
		private bool m_isHave_charguid;
		private bool m_isHave_charname;
		private bool m_isHave_charcure;
		private bool m_isHave_charatk;
		private bool m_isHave_chardmg;
		private bool m_isHave_curefactor;
		private float m_curefactor;
		private bool m_isHave_atkfactor;
		private float m_atkfactor;
		private bool m_isHave_dmgfactor;
		private float m_dmgfactor;
    /// <summary>
    /// Lists start empty rather than null, so a fresh instance can be decoded or encoded at once. A
    /// caller can still assign null through the setter, and Serialize then skips that field.
    /// </summary>
    private List<ulong> m_charguid = new List<ulong>();
    private List<string> m_charname = new List<string>();
    private List<int> m_charcure = new List<int>();
    private List<int> m_charatk = new List<int>();
    private List<int> m_chardmg = new List<int>();
    public GC_COPYSCENE_STATISTICS() {
    }

    /// <summary>
    /// Decodes everything left in the stream into a new instance, so the stream must hold exactly
    /// one message from its current position.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS Deserialize(System.IO.Stream stream) {
      GC_COPYSCENE_STATISTICS instance = new GC_COPYSCENE_STATISTICS();
      GC_COPYSCENE_STATISTICS.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix first and decodes only that many bytes, leaving later bytes in
    /// the stream for the caller.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS DeserializeLengthDelimited(System.IO.Stream stream) {
      GC_COPYSCENE_STATISTICS instance = new GC_COPYSCENE_STATISTICS();
      GC_COPYSCENE_STATISTICS.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Decodes exactly length bytes from the current position into a new instance.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS DeserializeLength(System.IO.Stream stream, int length) {
      GC_COPYSCENE_STATISTICS instance = new GC_COPYSCENE_STATISTICS();
      GC_COPYSCENE_STATISTICS.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream that is disposed after decoding, and treats the whole
    /// buffer as one message.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS Deserialize(byte[] buffer) {
      GC_COPYSCENE_STATISTICS instance = new GC_COPYSCENE_STATISTICS();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        GC_COPYSCENE_STATISTICS.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: scalar values are overwritten, and decoded list items are
    /// appended after any items already present.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS Deserialize(byte[] buffer, GC_COPYSCENE_STATISTICS instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        GC_COPYSCENE_STATISTICS.Deserialize(ms, instance);
      return instance;
    }

    public static GC_COPYSCENE_STATISTICS Deserialize(System.IO.Stream stream, GC_COPYSCENE_STATISTICS instance) {
      // The BinaryReader is used only for the three fixed 32-bit floats. It is not disposed, so
      // the caller's stream stays open.
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      // Replacing a null list here goes through the setter, which is the only way decoding turns a
      // list's has_ flag on.
      if (instance.charguid == null)
        instance.charguid = new List<ulong>();
      if (instance.charname == null)
        instance.charname = new List<string>();
      if (instance.charcure == null)
        instance.charcure = new List<int>();
      if (instance.charatk == null)
        instance.charatk = new List<int>();
      if (instance.chardmg == null)
        instance.chardmg = new List<int>();
      // The loop runs until ReadByte reports end of stream, so nothing may follow the message in
      // the stream.
      while (true) {
        // A protobuf key is (field << 3) | wire type. Keys for fields 1 to 15 fit in one byte,
        // which is why the cases can match raw bytes.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          // 8 is field 1 as a varint (wire type 0), 18 is field 2 as length-delimited (type 2),
          // and 24, 32 and 40 are fields 3 to 5 as varints.
          case 8:
            instance.charguid.Add(ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            instance.charname.Add(ProtocolParser.ReadString(stream));
            continue;
          case 24:
            // The varint is read as 64 bits and truncated to int. For example, -1, written by
            // Serialize as the 10-byte varint of 0xFFFFFFFFFFFFFFFF, comes back as -1 after the
            // cast.
            instance.charcure.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.charatk.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.chardmg.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          // 53, 61 and 69 are fields 6, 7 and 8 with wire type 5, a fixed 4-byte value, which
          // BinaryReader reads as a little-endian float.
          case 53:
            instance.curefactor = br.ReadSingle();
            continue;
          case 61:
            instance.atkfactor = br.ReadSingle();
            continue;
          case 69:
            instance.dmgfactor = br.ReadSingle();
            continue;
          // Any other byte begins a key that may span several bytes for fields above 15. ReadKey
          // finishes the key from the byte already consumed, and SkipKey discards the value
          // according to its wire type.
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // Protobuf has no field 0, so a zero field number means the input is corrupt or the
            // reader has lost its place.
            if ((int) field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Same field handling as the unbounded reader, but only the bytes counted by the leading
    /// varint are decoded. The stream must support Position.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS DeserializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_STATISTICS instance) {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      if (instance.charguid == null)
        instance.charguid = new List<ulong>();
      if (instance.charname == null)
        instance.charname = new List<string>();
      if (instance.charcure == null)
        instance.charcure = new List<int>();
      if (instance.charatk == null)
        instance.charatk = new List<int>();
      if (instance.chardmg == null)
        instance.chardmg = new List<int>();
      // The prefix is the varint that SerializeLengthDelimited writes in front of the body.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      // End offset of the message. For example, a one-byte prefix of 15 read at position 0 leaves
      // Position at 1, so the end is 16.
      long position = stream.Position + num1;
      while (true) {
        // Stopping at the end offset leaves any following bytes unread for the next message.
        if (stream.Position < position) {
          int num2 = stream.ReadByte();
          // A stream that ends before the declared length is used up raises EndOfStreamException.
          if (num2 != -1) {
            switch (num2) {
              case 8:
                instance.charguid.Add(ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                instance.charname.Add(ProtocolParser.ReadString(stream));
                continue;
              case 24:
                instance.charcure.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 32:
                instance.charatk.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 40:
                instance.chardmg.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 53:
                instance.curefactor = br.ReadSingle();
                continue;
              case 61:
                instance.atkfactor = br.ReadSingle();
                continue;
              case 69:
                instance.dmgfactor = br.ReadSingle();
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if ((int) field == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          } else
            throw new System.IO.EndOfStreamException();
        } else
          break;
      }
      // A field whose value runs past the end offset leaves Position beyond it, and that is raised
      // as an error instead of being returned.
      if (stream.Position == position)
        return instance;
      throw new System.InvalidOperationException("Read past max limit");
    }

    /// <summary>
    /// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte count. A
    /// length of 0 returns the instance untouched, and a negative length throws "Read past max
    /// limit" because Position already lies past the end.
    /// </summary>
    public static GC_COPYSCENE_STATISTICS DeserializeLength(System.IO.Stream stream, int length, GC_COPYSCENE_STATISTICS instance) {
      System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
      if (instance.charguid == null)
        instance.charguid = new List<ulong>();
      if (instance.charname == null)
        instance.charname = new List<string>();
      if (instance.charcure == null)
        instance.charcure = new List<int>();
      if (instance.charatk == null)
        instance.charatk = new List<int>();
      if (instance.chardmg == null)
        instance.chardmg = new List<int>();
      long position = stream.Position + (long) length;
      while (true) {
        if (stream.Position < position) {
          int num = stream.ReadByte();
          if (num != -1) {
            switch (num) {
              case 8:
                instance.charguid.Add(ProtocolParser.ReadUInt64(stream));
                continue;
              case 18:
                instance.charname.Add(ProtocolParser.ReadString(stream));
                continue;
              case 24:
                instance.charcure.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 32:
                instance.charatk.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 40:
                instance.chardmg.Add((int) ProtocolParser.ReadUInt64(stream));
                continue;
              case 53:
                instance.curefactor = br.ReadSingle();
                continue;
              case 61:
                instance.atkfactor = br.ReadSingle();
                continue;
              case 69:
                instance.dmgfactor = br.ReadSingle();
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if ((int) field == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          } else
            throw new System.IO.EndOfStreamException();
        } else
          break;
      }
      if (stream.Position == position)
        return instance;
      throw new System.InvalidOperationException("Read past max limit");
    }

    /// <summary>
    /// Writes fields in field-number order, with a separate key before every list element. For
    /// example, charguid [300] with the other lists empty gives 08 AC 02 plus three 5-byte float
    /// entries, 18 bytes in all.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_COPYSCENE_STATISTICS instance) {
      System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
      // A null list writes nothing, which on the wire looks the same as an empty list.
      if (instance.charguid != null) {
        using (List<ulong>.Enumerator enumerator = instance.charguid.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            ulong current = enumerator.Current;
            stream.WriteByte((byte) 8);
            ProtocolParser.WriteUInt64(stream, current);
          }
        }
      }
      if (instance.charname != null) {
        using (List<string>.Enumerator enumerator = instance.charname.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            string current = enumerator.Current;
            stream.WriteByte((byte) 18);
            // WriteBytes puts the byte count before the UTF-8 bytes, which matches ReadString on
            // the decoding side. A null element makes GetBytes throw ArgumentNullException.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(current));
          }
        }
      }
      if (instance.charcure != null) {
        using (List<int>.Enumerator enumerator = instance.charcure.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            stream.WriteByte((byte) 24);
            // Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
            // and takes 10 varint bytes. The (int) cast in decoding restores it.
            ProtocolParser.WriteUInt64(stream, (ulong) current);
          }
        }
      }
      if (instance.charatk != null) {
        using (List<int>.Enumerator enumerator = instance.charatk.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            stream.WriteByte((byte) 32);
            ProtocolParser.WriteUInt64(stream, (ulong) current);
          }
        }
      }
      if (instance.chardmg != null) {
        using (List<int>.Enumerator enumerator = instance.chardmg.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            stream.WriteByte((byte) 40);
            ProtocolParser.WriteUInt64(stream, (ulong) current);
          }
        }
      }
      // The three floats are written whatever their has_ flags say, so an unset factor goes out as
      // 0 and decodes the same as an explicit 0.
      stream.WriteByte((byte) 53);
      bw.Write(instance.curefactor);
      stream.WriteByte((byte) 61);
      bw.Write(instance.atkfactor);
      stream.WriteByte((byte) 69);
      bw.Write(instance.dmgfactor);
    }

    /// <summary>
    /// Serializes into memory first, which gives SerializeLengthDelimited the body length it must
    /// write before the body.
    /// </summary>
    public static byte[] SerializeToBytes(GC_COPYSCENE_STATISTICS instance) {
      using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
        GC_COPYSCENE_STATISTICS.Serialize((System.IO.Stream) stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_COPYSCENE_STATISTICS instance) {
      byte[] buffer = GC_COPYSCENE_STATISTICS.SerializeToBytes(instance);
      // The length prefix is a varint. For example, the 15-byte body of an instance with all lists
      // empty gets the single prefix byte 0x0F.
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
		/// <summary>
		/// The has_ properties report only whether a setter has run, not whether the value differs
		/// from its default.
		/// </summary>
		public bool has_charguid {
			get {return this.m_isHave_charguid;}
		}
    /// <summary>
    /// The getter returns the live list, so Add or Clear through it changes the message without
    /// touching has_charguid.
    /// </summary>
    public List<ulong> charguid {
      get {
        return this.m_charguid;
      }
      set {
        this.m_charguid = value;
				this.m_isHave_charguid = true;
      }
    }
		public bool has_charname {
			get {return this.m_isHave_charname;}
		}
    public List<string> charname {
      get {
        return this.m_charname;
      }
      set {
        this.m_charname = value;
				this.m_isHave_charname = true;
      }
    }
		public bool has_charcure {
			get {return this.m_isHave_charcure;}
		}
    public List<int> charcure {
      get {
        return this.m_charcure;
      }
      set {
        this.m_charcure = value;
				this.m_isHave_charcure = true;
      }
    }
		public bool has_charatk {
			get {return this.m_isHave_charatk;}
		}
    public List<int> charatk {
      get {
        return this.m_charatk;
      }
      set {
        this.m_charatk = value;
				this.m_isHave_charatk = true;
      }
    }
		public bool has_chardmg {
			get {return this.m_isHave_chardmg;}
		}
    public List<int> chardmg {
      get {
        return this.m_chardmg;
      }
      set {
        this.m_chardmg = value;
				this.m_isHave_chardmg = true;
      }
    }
		public bool has_curefactor {
			get {return this.m_isHave_curefactor;}
		}
    /// <summary>
    /// Setting curefactor marks it present, but Serialize writes it either way.
    /// </summary>
    public float curefactor {
      get {
        return this.m_curefactor;
      }
      set {
        this.m_curefactor = value;
				this.m_isHave_curefactor = true;
      }
    }
		public bool has_atkfactor {
			get {return this.m_isHave_atkfactor;}
		}
    public float atkfactor {
      get {
        return this.m_atkfactor;
      }
      set {
        this.m_atkfactor = value;
				this.m_isHave_atkfactor = true;
      }
    }
		public bool has_dmgfactor {
			get {return this.m_isHave_dmgfactor;}
		}
    public float dmgfactor {
      get {
        return this.m_dmgfactor;
      }
      set {
        this.m_dmgfactor = value;
				this.m_isHave_dmgfactor = true;
      }
    }
  }

  /// <summary>
  /// All five fields are ints sent as varints, with keys 8, 16, 24, 32 and 40 for fields 1 to 5.
  /// </summary>
  [System.Serializable]
  public class CG_RECOMMEND_FRIEND {
		/// <summary>
		/// As in GC_COPYSCENE_STATISTICS, each flag turns true only through its setter, so decoding
		/// marks exactly the fields that appeared in the input.
		/// </summary>
		private bool m_isHave_levelCondition;
		private int m_levelCondition;
		private bool m_isHave_addressCondition;
		private int m_addressCondition;
		private bool m_isHave_maleCondition;
		private int m_maleCondition;
		private bool m_isHave_femaleCondition;
		private int m_femaleCondition;
		private bool m_isHave_recommendway;
		private int m_recommendway;
    public CG_RECOMMEND_FRIEND() {
    }

    public static CG_RECOMMEND_FRIEND Deserialize(System.IO.Stream stream) {
      CG_RECOMMEND_FRIEND instance = new CG_RECOMMEND_FRIEND();
      CG_RECOMMEND_FRIEND.Deserialize(stream, instance);
      return instance;
    }

    public static CG_RECOMMEND_FRIEND DeserializeLengthDelimited(System.IO.Stream stream) {
      CG_RECOMMEND_FRIEND instance = new CG_RECOMMEND_FRIEND();
      CG_RECOMMEND_FRIEND.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_RECOMMEND_FRIEND DeserializeLength(System.IO.Stream stream, int length) {
      CG_RECOMMEND_FRIEND instance = new CG_RECOMMEND_FRIEND();
      CG_RECOMMEND_FRIEND.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_RECOMMEND_FRIEND Deserialize(byte[] buffer) {
      CG_RECOMMEND_FRIEND instance = new CG_RECOMMEND_FRIEND();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        CG_RECOMMEND_FRIEND.Deserialize(ms, instance);
      return instance;
    }

    public static CG_RECOMMEND_FRIEND Deserialize(byte[] buffer, CG_RECOMMEND_FRIEND instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
        CG_RECOMMEND_FRIEND.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// There are no lists to prepare. Each known key overwrites its property, so when a key
    /// repeats, the last value wins.
    /// </summary>
    public static CG_RECOMMEND_FRIEND Deserialize(System.IO.Stream stream, CG_RECOMMEND_FRIEND instance) {
      while (true) {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num) {
          // Every case reads a 64-bit varint and truncates it to int.
          case 8:
            instance.levelCondition = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.addressCondition = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.maleCondition = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.femaleCondition = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.recommendway = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unknown keys, including multi-byte ones, are decoded from the byte already read and
            // their values skipped.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if ((int) field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_RECOMMEND_FRIEND DeserializeLengthDelimited(System.IO.Stream stream, CG_RECOMMEND_FRIEND instance) {
      // The varint prefix from SerializeLengthDelimited sets how many bytes belong to this
      // message.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num1;
      while (true) {
        // Reading stops at the end offset, and an early end of stream raises EndOfStreamException.
        if (stream.Position < position) {
          int num2 = stream.ReadByte();
          if (num2 != -1) {
            switch (num2) {
              case 8:
                instance.levelCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.addressCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.maleCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                instance.femaleCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 40:
                instance.recommendway = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if ((int) field == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          } else
            throw new System.IO.EndOfStreamException();
        } else
          break;
      }
      // Ending beyond the offset means the last value overran the declared length, so it throws.
      if (stream.Position == position)
        return instance;
      throw new System.InvalidOperationException("Read past max limit");
    }

    public static CG_RECOMMEND_FRIEND DeserializeLength(System.IO.Stream stream, int length, CG_RECOMMEND_FRIEND instance) {
      // The caller-given length takes the place of the prefix. Zero returns the instance
      // unchanged.
      long position = stream.Position + (long) length;
      while (true) {
        if (stream.Position < position) {
          int num = stream.ReadByte();
          if (num != -1) {
            switch (num) {
              case 8:
                instance.levelCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.addressCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.maleCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                instance.femaleCondition = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              case 40:
                instance.recommendway = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if ((int) field == 0)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          } else
            throw new System.IO.EndOfStreamException();
        } else
          break;
      }
      if (stream.Position == position)
        return instance;
      throw new System.InvalidOperationException("Read past max limit");
    }

    /// <summary>
    /// All five fields are always written. With every value 0, the output is 10 bytes, two per
    /// field. A negative value makes its field 11 bytes, because its varint takes 10.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_RECOMMEND_FRIEND instance) {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.levelCondition);
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.addressCondition);
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.maleCondition);
      stream.WriteByte((byte) 32);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.femaleCondition);
      stream.WriteByte((byte) 40);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.recommendway);
    }

    /// <summary>
    /// Buffers the message so its length is known before SerializeLengthDelimited writes the
    /// prefix.
    /// </summary>
    public static byte[] SerializeToBytes(CG_RECOMMEND_FRIEND instance) {
      using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
        CG_RECOMMEND_FRIEND.Serialize((System.IO.Stream) stream, instance);
        return stream.ToArray();
      }
    }

    /// <summary>
    /// Writes the varint length and then the body. For example, an all-zero message produces 0x0A
    /// followed by 10 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_RECOMMEND_FRIEND instance) {
      byte[] buffer = CG_RECOMMEND_FRIEND.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
		public bool has_levelCondition {
			get {return this.m_isHave_levelCondition;}
		}
    public int levelCondition {
      get {
        return this.m_levelCondition;
      }
      set {
        this.m_levelCondition = value;
				this.m_isHave_levelCondition = true;
      }
    }
		public bool has_addressCondition {
			get {return this.m_isHave_addressCondition;}
		}
    public int addressCondition {
      get {
        return this.m_addressCondition;
      }
      set {
        this.m_addressCondition = value;
				this.m_isHave_addressCondition = true;
      }
    }
		public bool has_maleCondition {
			get {return this.m_isHave_maleCondition;}
		}
    public int maleCondition {
      get {
        return this.m_maleCondition;
      }
      set {
        this.m_maleCondition = value;
				this.m_isHave_maleCondition = true;
      }
    }
		public bool has_femaleCondition {
			get {return this.m_isHave_femaleCondition;}
		}
    public int femaleCondition {
      get {
        return this.m_femaleCondition;
      }
      set {
        this.m_femaleCondition = value;
				this.m_isHave_femaleCondition = true;
      }
    }
		public bool has_recommendway {
			get {return this.m_isHave_recommendway;}
		}
    /// <summary>
    /// recommendway is a plain int, not the RECOMMEND_FRIENDWAY type, so decoding accepts any value
    /// the varint carries.
    /// </summary>
    public int recommendway {
      get {
        return this.m_recommendway;
      }
      set {
        this.m_recommendway = value;
				this.m_isHave_recommendway = true;
      }
    }

		/// <summary>
		/// Nothing in the class checks recommendway against these values, so converting between the
		/// int and this enum is left to callers.
		/// </summary>
		public enum RECOMMEND_FRIENDWAY {
			RETTYPE_AUTOIN = 0,
			RETTYPE_CHANGEBATCH= 1,
		}	}
}
