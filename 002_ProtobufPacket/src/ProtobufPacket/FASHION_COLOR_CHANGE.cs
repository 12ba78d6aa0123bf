/*
 * Encodes and decodes a pair of messages, each with two varint integer fields:
 * CG_FASHION_COLOR_CHANGE holds FashionId and ColorIndex, and GC_FASHION_COLOR_CHANGE holds
 * FashionId and CurColor. Both classes use tags 8 and 16, so a body encoded by one decodes in the
 * other, with field 2 landing in ColorIndex or CurColor. Every Deserialize overload ends in one of
 * three loops, bounded by the end of the stream, by a prefix read from the stream, or by a length
 * the caller gives. Serialize always emits both fields, so the has_ flags on a decoded copy show
 * what was on the wire rather than what the sender assigned.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  //通知服务器修改当前时装色
  [Serializable]
  public class CG_FASHION_COLOR_CHANGE {

    /// <summary>
    /// Presence flags change only through the setters and never go back to false, so they cannot
    /// tell an explicit 0 from a default 0 once a value has been written.
    /// </summary>
    private bool m_isHave_FashionId;
    private int m_FashionId;
    private bool m_isHave_ColorIndex;
    private int m_ColorIndex;

    //构造函数
    public CG_FASHION_COLOR_CHANGE() {
    }

    //反序列化
    public static CG_FASHION_COLOR_CHANGE Deserialize(Stream stream) {
      // Every field the stream lacks stays at 0 with its has_ flag false.
      CG_FASHION_COLOR_CHANGE instance = new CG_FASHION_COLOR_CHANGE();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_FASHION_COLOR_CHANGE DeserializeLengthDelimited(Stream stream) {
      CG_FASHION_COLOR_CHANGE instance = new CG_FASHION_COLOR_CHANGE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_FASHION_COLOR_CHANGE DeserializeLength(Stream stream, int length) {
      CG_FASHION_COLOR_CHANGE instance = new CG_FASHION_COLOR_CHANGE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_FASHION_COLOR_CHANGE Deserialize(byte[] buffer) {
      CG_FASHION_COLOR_CHANGE instance = new CG_FASHION_COLOR_CHANGE();
      // The whole buffer is taken as one message, since the inner loop stops only at end of data.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_FASHION_COLOR_CHANGE Deserialize(byte[] buffer, CG_FASHION_COLOR_CHANGE instance) {
      // Fields missing from the buffer keep the values the caller's instance already had.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_FASHION_COLOR_CHANGE Deserialize(Stream stream, CG_FASHION_COLOR_CHANGE instance) {
      // End of stream ends the message here, so an empty stream returns an instance with nothing
      // set.
      while (true) {
        int keyByte;
        switch ((keyByte = stream.ReadByte())) {
          case -1:
            return instance;
          // Tag 8 is field 1 with the varint wire type. Example: FashionId 300 arrives as 08 AC
          // 02, and ReadUInt64 joins the 7-bit groups 0x2C and 0x02 into 300.
          case 8:
            instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Tag 16 is field 2 varint. If it appears twice, the last value wins.
            instance.ColorIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any tag not matched above is read as a full key and skipped, which also covers
            // fields 1 and 2 sent with another wire type. Field 0 cannot occur in valid protobuf,
            // so it stops decoding.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static CG_FASHION_COLOR_CHANGE DeserializeLengthDelimited(Stream stream, CG_FASHION_COLOR_CHANGE instance) {
      // The limit is the position just after the prefix plus the prefix value, so the stream has
      // to report Position.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            case -1:
              // Running out before the limit means the stream is shorter than its prefix claimed.
              throw new EndOfStreamException();
            case 8:
              instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.ColorIndex = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        } else
          break;
      }
      // Position can end up past the limit when the last value or skipped field straddles it, and
      // that case throws.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      else
        return instance;
    }
    public static CG_FASHION_COLOR_CHANGE DeserializeLength(Stream stream, int length, CG_FASHION_COLOR_CHANGE instance) {
      // Example: Position 100 with length 6 gives a limit of 106. Reading exactly six bytes
      // returns normally, but a field ending at 107 throws below.
      long limit = ((long)length + stream.Position);
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.ColorIndex = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        } else
          break;
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      else
        return instance;
    }

    //序列化
    public static void Serialize(Stream stream, CG_FASHION_COLOR_CHANGE instance) {
      // Both fields are written even when unset. Example: FashionId 300 and ColorIndex 2 encode as
      // 08 AC 02 10 02.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.ColorIndex);
    }
    public static byte[] SerializeToBytes(CG_FASHION_COLOR_CHANGE instance) {
      // ToArray copies just the bytes that were written, so the array length is the body length.
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, CG_FASHION_COLOR_CHANGE instance) {
      // The body length has to be known before writing, so the five-byte example above is sent as
      // 05 08 AC 02 10 02.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    //接口
    public bool has_FashionId { get { return this.m_isHave_FashionId; } }
    /// <summary>
    /// Assigning any value, including 0, marks the field as present.
    /// </summary>
    public int FashionId {
      get { return this.m_FashionId; }
      set { this.m_FashionId = value; this.m_isHave_FashionId = true; }
    }
    public bool has_ColorIndex { get { return this.m_isHave_ColorIndex; } }
    public int ColorIndex {
      get { return this.m_ColorIndex; }
      set { this.m_ColorIndex = value; this.m_isHave_ColorIndex = true; }
    }
  }

  //通知客户端当前时装色
  [Serializable]
  public class GC_FASHION_COLOR_CHANGE {

    /// <summary>
    /// Same presence pattern as the request, with CurColor in place of ColorIndex.
    /// </summary>
    private bool m_isHave_FashionId;
    private int m_FashionId;
    private bool m_isHave_CurColor;
    private int m_CurColor;

    //构造函数
    public GC_FASHION_COLOR_CHANGE() {
    }

    //反序列化
    public static GC_FASHION_COLOR_CHANGE Deserialize(Stream stream) {
      GC_FASHION_COLOR_CHANGE instance = new GC_FASHION_COLOR_CHANGE();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_FASHION_COLOR_CHANGE DeserializeLengthDelimited(Stream stream) {
      GC_FASHION_COLOR_CHANGE instance = new GC_FASHION_COLOR_CHANGE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_FASHION_COLOR_CHANGE DeserializeLength(Stream stream, int length) {
      GC_FASHION_COLOR_CHANGE instance = new GC_FASHION_COLOR_CHANGE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_FASHION_COLOR_CHANGE Deserialize(byte[] buffer) {
      GC_FASHION_COLOR_CHANGE instance = new GC_FASHION_COLOR_CHANGE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_FASHION_COLOR_CHANGE Deserialize(byte[] buffer, GC_FASHION_COLOR_CHANGE instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_FASHION_COLOR_CHANGE Deserialize(Stream stream, GC_FASHION_COLOR_CHANGE instance) {
      while (true) {
        int keyByte;
        switch ((keyByte = stream.ReadByte())) {
          case -1:
            // An empty stream returns an instance with both flags false.
            return instance;
          case 8:
            instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Field 2 is read into CurColor here, whereas the request class reads the same tag
            // into ColorIndex.
            instance.CurColor = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static GC_FASHION_COLOR_CHANGE DeserializeLengthDelimited(Stream stream, GC_FASHION_COLOR_CHANGE instance) {
      // The prefix is consumed before the limit is computed, so the limit counts only the body
      // bytes.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.CurColor = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        } else
          break;
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      else
        return instance;
    }
    public static GC_FASHION_COLOR_CHANGE DeserializeLength(Stream stream, int length, GC_FASHION_COLOR_CHANGE instance) {
      // Same bounded loop with a caller-given length, and no prefix is read from the stream.
      long limit = ((long)length + stream.Position);
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.CurColor = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        } else
          break;
      }
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      else
        return instance;
    }

    //序列化
    public static void Serialize(Stream stream, GC_FASHION_COLOR_CHANGE instance) {
      // Values are cast to ulong, so a negative one sign-extends. Example: CurColor -1 is written
      // as 10 followed by nine FF bytes and 01, and decoding casts it back to -1.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.CurColor);
    }
    public static byte[] SerializeToBytes(GC_FASHION_COLOR_CHANGE instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, GC_FASHION_COLOR_CHANGE instance) {
      // Writes the body length first, then the body bytes from the array.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    //接口
    public bool has_FashionId { get { return this.m_isHave_FashionId; } }
    public int FashionId {
      get { return this.m_FashionId; }
      set { this.m_FashionId = value; this.m_isHave_FashionId = true; }
    }
    public bool has_CurColor { get { return this.m_isHave_CurColor; } }
    /// <summary>
    /// Setting CurColor marks it present, and nothing clears that flag afterwards.
    /// </summary>
    public int CurColor {
      get { return this.m_CurColor; }
      set { this.m_CurColor = value; this.m_isHave_CurColor = true; }
    }
  }
}
