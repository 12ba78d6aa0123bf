/*
 * Encodes and decodes two protobuf messages by hand. CG_FASHION_COLOR carries two integer fields,
 * and GC_FASHION_COLOR carries an integer plus a nested _FASHION message. Each class sends every
 * Deserialize overload into one of three loops, which differ only in where they stop: at the end
 * of the stream, at a length prefix read from the stream, or at a length the caller gives. Setters
 * record presence in has_ flags, while Serialize writes every field whatever those flags say. The
 * expected tags fit in one byte, so the switch matches them directly and hands any other tag to
 * ProtocolParser to skip.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  //修改时装颜色
  [Serializable]
  public class CG_FASHION_COLOR {

    /// <summary>
    /// Each m_isHave_ flag becomes true only through the matching property setter and is never
    /// cleared, so has_FashionId stays false until a value is assigned or decoded, even though
    /// m_FashionId reads 0 either way.
    /// </summary>
    private bool m_isHave_FashionId;
    private int m_FashionId;
    private bool m_isHave_ColorIndex;
    private int m_ColorIndex;

    //构造函数
    public CG_FASHION_COLOR() {
    }

    //反序列化
    public static CG_FASHION_COLOR Deserialize(Stream stream) {
      // A fresh instance is used, so any field absent from the stream keeps its default of 0 and
      // its has_ flag stays false.
      CG_FASHION_COLOR instance = new CG_FASHION_COLOR();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_FASHION_COLOR DeserializeLengthDelimited(Stream stream) {
      CG_FASHION_COLOR instance = new CG_FASHION_COLOR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_FASHION_COLOR DeserializeLength(Stream stream, int length) {
      CG_FASHION_COLOR instance = new CG_FASHION_COLOR();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_FASHION_COLOR Deserialize(byte[] buffer) {
      CG_FASHION_COLOR instance = new CG_FASHION_COLOR();
      // The MemoryStream covers the whole buffer, and the end-of-stream loop treats every byte of
      // it as one message, so any trailing bytes would be read as more fields.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_FASHION_COLOR Deserialize(byte[] buffer, CG_FASHION_COLOR instance) {
      // Decodes into the caller's instance, so fields that are not in the buffer keep whatever
      // values they held before.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_FASHION_COLOR Deserialize(Stream stream, CG_FASHION_COLOR instance) {
      // Reads tags until ReadByte returns -1, and that is the only normal exit, so the stream must
      // hold exactly one message with no length prefix in front of it.
      while (true) {
        int keyByte;
        switch ((keyByte = stream.ReadByte())) {
          case -1:
            return instance;
          // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and tag 16 is field 2 varint
          // (2 << 3 | 0). A repeated tag overwrites the earlier value. The cast to int keeps the
          // low 32 bits in the default unchecked context, which turns a negative number written as
          // a ten-byte varint back into its value.
          case 8:
            instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.ColorIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte is decoded as a full key and skipped by ProtocolParser. This
            // covers multi-byte tags and fields 1 or 2 sent with a non-varint wire type. Field
            // number 0 is never valid in protobuf, so finding it means the reader is misaligned.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static CG_FASHION_COLOR DeserializeLengthDelimited(Stream stream, CG_FASHION_COLOR instance) {
      // The prefix is read first and the limit is fixed as an absolute position, so the stream
      // must support Position. Example: a prefix byte 04 at position 20 leaves Position at 21,
      // which gives a limit of 25.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            // Unlike the unbounded loop, running out of bytes before the limit is an error here,
            // because the prefix promised more data.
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
      // A value or a skipped payload that crosses the limit leaves Position past it, and that case
      // throws instead of returning a message that was only partly read.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      else
        return instance;
    }
    public static CG_FASHION_COLOR DeserializeLength(Stream stream, int length, CG_FASHION_COLOR instance) {
      // Same bounded loop, but the caller supplies the length and no prefix is read. A length of 0
      // returns the instance untouched. A negative length puts the limit behind Position, so the
      // check below throws at once.
      long limit = stream.Position + (long)length;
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
    public static void Serialize(Stream stream, CG_FASHION_COLOR instance) {
      // Both fields are written on every call, even if they were never set, so a decoded copy
      // always reports both has_ flags as true. Example: FashionId 5 and ColorIndex 3 encode as 08
      // 05 10 03.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.ColorIndex);
    }
    public static byte[] SerializeToBytes(CG_FASHION_COLOR instance) {
      // ToArray copies only the bytes that were written, which gives exactly the message body.
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, CG_FASHION_COLOR instance) {
      // The body is serialized first because its length must come before it. The four-byte example
      // above goes out as 04 08 05 10 03.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    //接口
    public bool has_FashionId { get { return this.m_isHave_FashionId; } }
    /// <summary>
    /// The setter marks presence, so assigning 0 still makes has_FashionId true.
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

  //修改时装颜色返回
  [Serializable]
  public class GC_FASHION_COLOR {

    /// <summary>
    /// As in the request class, the flags are set only by the setters. m_FashionInfo starts as null
    /// until a value is assigned or decoded.
    /// </summary>
    private bool m_isHave_FashionId;
    private int m_FashionId;
    private bool m_isHave_FashionInfo;
    private _FASHION m_FashionInfo;

    //构造函数
    public GC_FASHION_COLOR() {
    }

    //反序列化
    public static GC_FASHION_COLOR Deserialize(Stream stream) {
      GC_FASHION_COLOR instance = new GC_FASHION_COLOR();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_FASHION_COLOR DeserializeLengthDelimited(Stream stream) {
      GC_FASHION_COLOR instance = new GC_FASHION_COLOR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_FASHION_COLOR DeserializeLength(Stream stream, int length) {
      GC_FASHION_COLOR instance = new GC_FASHION_COLOR();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_FASHION_COLOR Deserialize(byte[] buffer) {
      GC_FASHION_COLOR instance = new GC_FASHION_COLOR();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_FASHION_COLOR Deserialize(byte[] buffer, GC_FASHION_COLOR instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_FASHION_COLOR Deserialize(Stream stream, GC_FASHION_COLOR instance) {
      while (true) {
        int keyByte;
        switch ((keyByte = stream.ReadByte())) {
          case -1:
            return instance;
          case 8:
            instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2). If FashionInfo
          // already exists, the nested bytes are decoded into that same object instead of a new
          // one. This covers both a repeated field 2 and a reused instance.
          case 18:
            if (instance.FashionInfo == null)
              instance.FashionInfo = _FASHION.DeserializeLengthDelimited(stream);
            else
              _FASHION.DeserializeLengthDelimited(stream, instance.FashionInfo);
            continue;
          default:
            // Field 2 sent as a varint (tag 16) lands here and is skipped, because only the
            // length-delimited form is read.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    }

    public static GC_FASHION_COLOR DeserializeLengthDelimited(Stream stream, GC_FASHION_COLOR instance) {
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
            case 18:
              // The nested message carries its own length prefix, so its reader stops at its own
              // limit and this loop then resumes. If a nested length runs beyond this message,
              // Position ends past the outer limit and the check below throws.
              if (instance.FashionInfo == null)
                instance.FashionInfo = _FASHION.DeserializeLengthDelimited(stream);
              else
                _FASHION.DeserializeLengthDelimited(stream, instance.FashionInfo);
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
    public static GC_FASHION_COLOR DeserializeLength(Stream stream, int length, GC_FASHION_COLOR instance) {
      long limit = stream.Position + (long)length;
      while (true) {
        if (stream.Position < limit) {
          int keyByte;
          switch ((keyByte = stream.ReadByte())) {
            case -1:
              throw new EndOfStreamException();
            case 8:
              instance.FashionId = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 18:
              // The nested decode here is bounded by its own prefix, not by the caller's length,
              // so only the final check ties it to that length.
              if (instance.FashionInfo == null)
                instance.FashionInfo = _FASHION.DeserializeLengthDelimited(stream);
              else
                _FASHION.DeserializeLengthDelimited(stream, instance.FashionInfo);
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
    public static void Serialize(Stream stream, GC_FASHION_COLOR instance) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FashionId);
      // FashionInfo is treated as required: a null value throws ArgumentNullException rather than
      // leaving field 2 out.
      if (instance.FashionInfo == null)
        throw new System.ArgumentNullException("FashionInfo", "Required by proto specification.");
      stream.WriteByte(18);
      // The nested message is written to a scratch stream first, so that its length can be written
      // before it.
      using (var ms = new MemoryStream()) {
        _FASHION.Serialize(ms, instance.FashionInfo);
        // GetBuffer returns the internal array, which can be longer than the data, so the write
        // count comes from ms.Length and not from data.Length.
        var data = ms.GetBuffer();
        var length = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(data, 0, (int)length);
      }
    }
    public static byte[] SerializeToBytes(GC_FASHION_COLOR instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, GC_FASHION_COLOR instance) {
      // Same prefix pattern as the request class: the whole body is built, then its byte count
      // goes in front of it.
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
    public bool has_FashionInfo { get { return this.m_isHave_FashionInfo; } }
    /// <summary>
    /// Assigning null still sets has_FashionInfo to true, but Serialize will then throw because the
    /// field is required.
    /// </summary>
    public _FASHION FashionInfo {
      get { return this.m_FashionInfo; }
      set { this.m_FashionInfo = value; this.m_isHave_FashionInfo = true; }
    }
  }
}
