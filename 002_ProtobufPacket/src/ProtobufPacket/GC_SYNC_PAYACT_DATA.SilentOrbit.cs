#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Marked Serializable, so .NET binary serialization can also copy every private field, has-flags
  /// included, apart from the protobuf methods below. Instances are mutable and take no locks, so
  /// one instance should not be filled by a Deserialize call while another thread reads it.
  /// </summary>
  [global::System.Serializable]
  public class GC_SYNC_PAYACT_DATA
  {
    // 是否正在累积月卡奖励领取日期
    private bool m_isHave_monthAccrual;
    /// <summary>
    /// Every value below is stored as a pair: an m_isHave_ flag that starts false, and the value
    /// itself, which starts at the type's default of false or 0. Only the public setter changes
    /// both, so the value alone cannot tell an explicit false or 0 from one that was never set;
    /// has_monthAccrual answers that. This pair is wire field 1, tag byte 8 (1 &lt;&lt; 3 with wire
    /// type 0).
    /// </summary>
    private bool m_monthAccrual = default(bool);
    // 是否以领取过月卡奖励次数
    private bool m_isHave_foreverAccrual;
    /// <summary>
    /// Wire field 2, tag byte 16 (2 &lt;&lt; 3 with wire type 0), read and written as a varint
    /// bool.
    /// </summary>
    private bool m_foreverAccrual = default(bool);
    // 是否已经领取后成长基金奖励 
    private bool m_isHave_growUp;
    /// <summary>
    /// Wire field 3, tag byte 24. The bools of fields 1 to 3 are decoded on the one-byte fast path
    /// in every Deserialize loop, with no separate wire-type check.
    /// </summary>
    private bool m_growUp = default(bool);
    // 月卡始累起始领领取时间
    private bool m_isHave_monthAccrualBegin;
    /// <summary>
    /// Wire field 4, tag byte 32. Stored as int but carried as an unsigned 64-bit varint; the cast
    /// back to int on read restores any value Serialize wrote, negative ones included.
    /// </summary>
    private int m_monthAccrualBegin = default(int);
    // 月卡累积领取次数
    private bool m_isHave_monthAccrualYB;
    /// <summary>
    /// Wire field 5, tag byte 40, using the same int-as-varint encoding as field 4.
    /// </summary>
    private int m_monthAccrualYB = default(int);
    // 永卡累积领取次数
    private bool m_isHave_foreverAccrualYB;
    /// <summary>
    /// Wire field 6, tag byte 48.
    /// </summary>
    private int m_foreverAccrualYB = default(int);
    // 成长基金已领等级
    private bool m_isHave_growUpAlreadyLevel;
    /// <summary>
    /// Wire field 7, tag byte 56.
    /// </summary>
    private int m_growUpAlreadyLevel = default(int);
    // 成长基团领完毕等
    private bool m_isHave_growUpFullLevel;
    /// <summary>
    /// Wire field 8, tag byte 64.
    /// </summary>
    private int m_growUpFullLevel = default(int);
    // 月卡今日累积领取元宝
    private bool m_isHave_monthAccrualDayYB;
    /// <summary>
    /// Wire field 9, tag byte 72.
    /// </summary>
    private int m_monthAccrualDayYB = default(int);
    // 永卡今日累积领取元宝
    private bool m_isHave_foreverAccrualDayYB;
    /// <summary>
    /// Wire field 10, tag byte 80.
    /// </summary>
    private int m_foreverAccrualDayYB = default(int);
    // 成长基金在各级别下对于元宝（B=奖励L=等级X=type类型）
    private bool m_isHave_growUp_20;
    /// <summary>
    /// growUp_20 through growUp_150 step by 5 in their names and take the consecutive wire fields
    /// 11 to 37. Fields 11 to 15 (growUp_20 to growUp_40) still fit a one-byte tag, bytes 88 to
    /// 120; from growUp_45, field 16, onward the tag takes two bytes.
    /// </summary>
    private int m_growUp_20 = default(int);
    private bool m_isHave_growUp_25;
    private int m_growUp_25 = default(int);
    private bool m_isHave_growUp_30;
    private int m_growUp_30 = default(int);
    private bool m_isHave_growUp_35;
    private int m_growUp_35 = default(int);
    private bool m_isHave_growUp_40;
    private int m_growUp_40 = default(int);
    private bool m_isHave_growUp_45;
    private int m_growUp_45 = default(int);
    private bool m_isHave_growUp_50;
    private int m_growUp_50 = default(int);
    private bool m_isHave_growUp_55;
    private int m_growUp_55 = default(int);
    private bool m_isHave_growUp_60;
    private int m_growUp_60 = default(int);
    private bool m_isHave_growUp_65;
    private int m_growUp_65 = default(int);
    private bool m_isHave_growUp_70;
    private int m_growUp_70 = default(int);
    private bool m_isHave_growUp_75;
    private int m_growUp_75 = default(int);
    private bool m_isHave_growUp_80;
    private int m_growUp_80 = default(int);
    private bool m_isHave_growUp_85;
    private int m_growUp_85 = default(int);
    private bool m_isHave_growUp_90;
    private int m_growUp_90 = default(int);
    private bool m_isHave_growUp_95;
    private int m_growUp_95 = default(int);
    private bool m_isHave_growUp_100;
    /// <summary>
    /// growUp_150 is wire field 37, written with the tag bytes 168, 2: 37 &lt;&lt; 3 = 296, its low
    /// seven bits 40 plus the continuation bit 128 give 168, and 296 &gt;&gt; 7 gives 2.
    /// </summary>
    private int m_growUp_100 = default(int);
    private bool m_isHave_growUp_105;
    private int m_growUp_105 = default(int);
    private bool m_isHave_growUp_110;
    private int m_growUp_110 = default(int);
    private bool m_isHave_growUp_115;
    private int m_growUp_115 = default(int);
    private bool m_isHave_growUp_120;
    private int m_growUp_120 = default(int);
    private bool m_isHave_growUp_125;
    private int m_growUp_125 = default(int);
    private bool m_isHave_growUp_130;
    private int m_growUp_130 = default(int);
    private bool m_isHave_growUp_135;
    private int m_growUp_135 = default(int);
    private bool m_isHave_growUp_140;
    private int m_growUp_140 = default(int);
    private bool m_isHave_growUp_145;
    private int m_growUp_145 = default(int);
    private bool m_isHave_growUp_150;
    private int m_growUp_150 = default(int);
    // 月卡今日已领取或不能领取
    private bool m_isHave_monthAccrualToday;
    /// <summary>
    /// Wire field 38, tag bytes 176, 2. Unlike the bools of fields 1 to 3, it is decoded only after
    /// ReadKey has confirmed wire type 0.
    /// </summary>
    private bool m_monthAccrualToday = default(bool);
    // 永卡今日已领取或不能领取
    private bool m_isHave_foreverAccrualToday;
    /// <summary>
    /// Wire field 39, tag bytes 184, 2, decoded and encoded the same way as field 38.
    /// </summary>
    private bool m_foreverAccrualToday = default(bool);
    // 成长基金A在各级别下对于元宝（B=奖励L=等级X=type类型）
    private bool m_isHave_growUp_20_A;
    /// <summary>
    /// The _A series repeats the same 27 name suffixes as the series above but takes wire fields 40
    /// to 66; growUp_20_A is field 40 with tag bytes 192, 2, and growUp_150_A is field 66 with tag
    /// bytes 144, 4.
    /// </summary>
    private int m_growUp_20_A = default(int);
    private bool m_isHave_growUp_25_A;
    private int m_growUp_25_A = default(int);
    private bool m_isHave_growUp_30_A;
    private int m_growUp_30_A = default(int);
    private bool m_isHave_growUp_35_A;
    private int m_growUp_35_A = default(int);
    private bool m_isHave_growUp_40_A;
    private int m_growUp_40_A = default(int);
    private bool m_isHave_growUp_45_A;
    private int m_growUp_45_A = default(int);
    private bool m_isHave_growUp_50_A;
    private int m_growUp_50_A = default(int);
    private bool m_isHave_growUp_55_A;
    private int m_growUp_55_A = default(int);
    private bool m_isHave_growUp_60_A;
    private int m_growUp_60_A = default(int);
    private bool m_isHave_growUp_65_A;
    private int m_growUp_65_A = default(int);
    private bool m_isHave_growUp_70_A;
    private int m_growUp_70_A = default(int);
    private bool m_isHave_growUp_75_A;
    private int m_growUp_75_A = default(int);
    private bool m_isHave_growUp_80_A;
    private int m_growUp_80_A = default(int);
    private bool m_isHave_growUp_85_A;
    private int m_growUp_85_A = default(int);
    private bool m_isHave_growUp_90_A;
    private int m_growUp_90_A = default(int);
    private bool m_isHave_growUp_95_A;
    private int m_growUp_95_A = default(int);
    private bool m_isHave_growUp_100_A;
    private int m_growUp_100_A = default(int);
    private bool m_isHave_growUp_105_A;
    private int m_growUp_105_A = default(int);
    private bool m_isHave_growUp_110_A;
    private int m_growUp_110_A = default(int);
    private bool m_isHave_growUp_115_A;
    private int m_growUp_115_A = default(int);
    private bool m_isHave_growUp_120_A;
    private int m_growUp_120_A = default(int);
    private bool m_isHave_growUp_125_A;
    private int m_growUp_125_A = default(int);
    private bool m_isHave_growUp_130_A;
    private int m_growUp_130_A = default(int);
    private bool m_isHave_growUp_135_A;
    private int m_growUp_135_A = default(int);
    private bool m_isHave_growUp_140_A;
    private int m_growUp_140_A = default(int);
    private bool m_isHave_growUp_145_A;
    private int m_growUp_145_A = default(int);
    private bool m_isHave_growUp_150_A;
    private int m_growUp_150_A = default(int);
    // 玩家是否已经领取轮回成长基金
    private bool m_isHave_samsaraGrowUp;
    /// <summary>
    /// Wire field 67, tag bytes 152, 4 (67 &lt;&lt; 3 = 536; 536 &amp; 127 = 24, plus 128 gives
    /// 152; 536 &gt;&gt; 7 = 4).
    /// </summary>
    private bool m_samsaraGrowUp = default(bool);
    // 轮回成长基金已领取的等级
    private bool m_isHave_samsaraGrowUp_Levels;
    /// <summary>
    /// Repeated wire field 68. The list starts empty, not null, so a fresh instance can be filled
    /// or serialized at once; the null checks elsewhere matter only after the setter has been given
    /// null. Each element goes on the wire as its own tag and varint pair, with tag bytes 160, 4,
    /// and not as one packed block.
    /// </summary>
    private List<int> m_samsaraGrowUp_Levels = new List<int>();
    // 轮回成长基金已领取元宝
    private bool m_isHave_samsaraGrowUp_YBs;
    /// <summary>
    /// Repeated wire field 69, tag bytes 168, 4, with the same layout as the list above. The two
    /// lists are filled and written separately, so nothing here keeps their lengths equal or their
    /// elements in step.
    /// </summary>
    private List<int> m_samsaraGrowUp_YBs = new List<int>();
    // 轮回成长基金要领元宝的等级
    private bool m_isHave_samsaraGrowUp_AlreadyLevel;
    /// <summary>
    /// Wire field 70, tag bytes 176, 4, the highest field number and the last one Serialize writes.
    /// </summary>
    private int m_samsaraGrowUp_AlreadyLevel = default(int);
    
    /// <summary>
    /// Leaves every has-flag false, every scalar at its default and both lists empty; each overload
    /// that builds its own instance starts from this state.
    /// </summary>
    public GC_SYNC_PAYACT_DATA()
    {
    }
    
    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold this message and
    /// nothing after it, because trailing bytes would be parsed as more fields. Use a
    /// length-bounded overload when messages follow one another in one stream.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA Deserialize(Stream stream)
    {
      // A new instance means any field missing from the stream keeps its default and its has-flag
      // stays false.
      var instance = new GC_SYNC_PAYACT_DATA();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte-length prefix before the message, as SerializeLengthDelimited writes
    /// it, and stops at that length, leaving the stream on the first byte of whatever follows.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA DeserializeLengthDelimited(Stream stream)
    {
      GC_SYNC_PAYACT_DATA instance = new GC_SYNC_PAYACT_DATA();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For framing where the caller already knows the message size: no prefix is read, and exactly
    /// length bytes are used up or an exception is thrown.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA DeserializeLength(Stream stream, int length)
    {
      GC_SYNC_PAYACT_DATA instance = new GC_SYNC_PAYACT_DATA();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes a whole buffer as one message. The MemoryStream is disposed once decoding finishes,
    /// and the buffer is only read.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA Deserialize(byte[] buffer)
    {
      var instance = new GC_SYNC_PAYACT_DATA();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer into an existing instance instead of a new one: scalars found in the
    /// buffer overwrite current values, scalars not found keep theirs, and repeated elements are
    /// appended to the lists already there. Returns the instance it was given.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA Deserialize(byte[] buffer, GC_SYNC_PAYACT_DATA instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Main decoder for an unbounded stream; the two other Stream overloads that take an instance
    /// repeat its field table and differ only in how the loop ends. A null instance fails with
    /// NullReferenceException on the first statement. Values are set through the public setters, so
    /// each field read from the wire also sets its has-flag.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA Deserialize(Stream stream, GC_SYNC_PAYACT_DATA instance)
    {
      // The list setter accepts null, so a reused instance may hold null lists; they are replaced
      // before the loop so fields 68 and 69 can always append. Assigning through the setter here
      // also sets that list's has-flag.
      if(instance.samsaraGrowUp_Levels == null)
        instance.samsaraGrowUp_Levels = new List<int>();
      if(instance.samsaraGrowUp_YBs == null)
        instance.samsaraGrowUp_YBs = new List<int>();
      // Each pass takes one tag and its value. When a scalar field appears more than once, the
      // last occurrence wins, because each one simply assigns again.
      while (true)
      {
        // The first tag byte is read on its own so that the common one-byte tags can be matched
        // without building a Key.
        var b = stream.ReadByte();
        // End of stream at a tag boundary is the only normal way out of this loop.
        if (b == -1)
          break;
        // Fast path: a one-byte tag is field << 3 | wire type, and every byte listed here has wire
        // type 0, so the byte alone fixes both field and type. For example, 40 is 5 << 3 | 0,
        // field 5, monthAccrualYB. Fields 16 and up, and any tag with another wire type, go to
        // default.
        switch(b)
        {
          // Byte 8 is field 1 as a varint; ReadBool takes the value byte that follows.
          case 8:
            instance.monthAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.foreverAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.growUp = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            // ReadUInt64 returns the whole 64-bit varint, and in the default unchecked context the
            // cast keeps its low 32 bits. A value written as (ulong)(-1) comes back as -1, while a
            // varint wider than 32 bits from another writer is cut to its low 32 bits.
            instance.monthAccrualBegin = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.monthAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.foreverAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.growUpAlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.growUpFullLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.monthAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.foreverAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            // Byte 88 is field 11 (11 << 3 = 88); growUp_20 starts the series whose tag bytes rise
            // by 8 per field.
            instance.growUp_20 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.growUp_25 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.growUp_30 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.growUp_35 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            // Byte 120 is field 15, the highest field number whose tag fits one byte; field 16
            // would need 128, which sets the continuation bit.
            instance.growUp_40 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          // Reached for multi-byte tags and for one-byte tags whose wire type is not 0, such as
          // byte 10 (field 1, wire type 2).
          default:
            
            // ReadKey is given the first byte, already read, goes on reading any further tag bytes
            // from the stream, and splits the result into field number and wire type. For the
            // bytes 128, 1 it gives field 16 with wire type 0.
            pb.Key key = pb.ProtocolParser.ReadKey((byte)b, stream);
            // From here the switch is on the field number, not the raw byte, so case 16 below is
            // field 16 (growUp_45), not byte 16, which the outer switch maps to field 2.
            switch (key.Field)
            {
              // Field numbers this class does not list are skipped by wire type and decoding goes
              // on, so a writer with extra fields does not stop the reader. Fields 1 to 15 also
              // land here when they arrive with a wire type other than 0, so their value is
              // skipped, not decoded.
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                continue;
              // Field number 0 is never valid in the protobuf format and usually means the stream
              // is not sitting on a tag, so decoding stops with an exception instead of skipping.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                // Every known field is a varint. On any other wire type the case breaks out of
                // this inner switch to the SkipKey below the switch, which drops the value without
                // touching the property.
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 16, growUp_45, is the first field whose tag needs two bytes, here 128, 1.
                instance.growUp_45 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 17:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 18:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 19:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 20:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 21:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 27:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 28:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 29:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 30:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 31:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 33:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 34:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 35:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 36:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 37:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 37, growUp_150, ends the first series; fields 38 and 39 that follow are
                // bools.
                instance.growUp_150 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 38:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // ReadBool decodes the varint value of field 38 once the wire type has been
                // checked.
                instance.monthAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 39:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.foreverAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 40:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 40 starts the _A series, which runs through field 66 with the suffixes in
                // the same order.
                instance.growUp_20_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 41:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_25_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 42:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_30_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 43:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_35_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 44:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_40_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 45:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_45_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 46:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 47:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 48:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 49:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 50:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 51:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 52:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 53:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 54:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 55:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 56:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 57:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 58:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 59:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 60:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 61:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 62:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 63:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 64:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 65:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 66:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 66, growUp_150_A, ends the _A series.
                instance.growUp_150_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 67:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 67 is a bool, decoded like fields 1 to 3 but only after the wire-type
                // check.
                instance.samsaraGrowUp = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 68:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Repeated field: each occurrence appends one element, so the order on the wire
                // becomes the list order and duplicates are kept. The element is added through the
                // getter, so this alone does not change has_samsaraGrowUp_Levels. A packed block
                // for this field would arrive with wire type 2 and be skipped by the check above.
                instance.samsaraGrowUp_Levels.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 69:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Same append rule as field 68; the two lists fill separately, in whatever order
                // their elements arrive.
                instance.samsaraGrowUp_YBs.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 70:
                if(key.WireType != pb.Wire.Varint)
                  break;
                // Field 70, the last known field, decoded like the other int fields.
                instance.samsaraGrowUp_AlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            // Reached only after a wire-type mismatch: the value is skipped so the stream stays
            // lined up on the next tag.
            pb.ProtocolParser.SkipKey(stream, key);
            // This break leaves the outer switch, not the while loop, so decoding goes on with the
            // next tag.
            break;
        }
      }
      
      // Returns the instance passed in, now holding every field read.
      return instance;
    }
    
    /// <summary>
    /// Same field table as Deserialize, bounded by a length prefix. The stream must support
    /// Position, since the limit is an absolute position; a stream whose Position getter throws
    /// fails here.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA DeserializeLengthDelimited(Stream stream, GC_SYNC_PAYACT_DATA instance)
    {
      if(instance.samsaraGrowUp_Levels == null)
        instance.samsaraGrowUp_Levels = new List<int>();
      if(instance.samsaraGrowUp_YBs == null)
        instance.samsaraGrowUp_YBs = new List<int>();
      // The prefix is a varint of up to 32 bits giving the byte count of the message body that
      // follows.
      long limit = pb.ProtocolParser.ReadUInt32(stream);
      // Turns the length into an absolute end position. Example: if the prefix is the single byte
      // 5 read at position 0, Position is then 1 and the limit is 6, so bytes 1 to 5 form the
      // body.
      limit += stream.Position;
      // Stops as soon as the position reaches the limit, so bytes after the message are left for
      // the caller. A prefix of 0 skips the loop, and the instance gets no new fields from this
      // call.
      while(stream.Position < limit)
      {
        var b = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike the unbounded overload,
        // where end of stream ends decoding.
        if (b == -1)
          throw new global::System.IO.EndOfStreamException();
        // This switch and the field switch below repeat those of Deserialize(Stream, instance)
        // case by case; a field added or renumbered must be changed in all three loops and in
        // Serialize together.
        switch(b)
        {
          case 8:
            instance.monthAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.foreverAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.growUp = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.monthAccrualBegin = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.monthAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.foreverAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.growUpAlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.growUpFullLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.monthAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.foreverAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.growUp_20 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.growUp_25 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.growUp_30 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.growUp_35 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.growUp_40 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            pb.Key key = pb.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field)
            {
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_45 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 17:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 18:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 19:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 20:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 21:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 27:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 28:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 29:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 30:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 31:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 33:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 34:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 35:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 36:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 37:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_150 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 38:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.monthAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 39:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.foreverAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 40:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_20_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 41:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_25_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 42:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_30_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 43:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_35_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 44:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_40_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 45:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_45_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 46:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 47:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 48:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 49:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 50:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 51:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 52:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 53:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 54:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 55:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 56:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 57:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 58:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 59:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 60:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 61:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 62:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 63:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 64:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 65:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 66:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_150_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 67:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 68:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_Levels.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 69:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_YBs.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 70:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_AlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // A value that crosses the limit leaves the position beyond it, and the loop exits without
      // seeing that. Example: with limit 6, a two-byte varint starting at position 5 ends at 7,
      // and this check throws.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      // Returns the same instance that was passed in.
      return instance;
    }
    
    /// <summary>
    /// Same decoding as the length-delimited overload, but the byte count comes from the caller and
    /// not from the stream.
    /// </summary>
    public static GC_SYNC_PAYACT_DATA DeserializeLength(Stream stream, int length, GC_SYNC_PAYACT_DATA instance)
    {
      if(instance.samsaraGrowUp_Levels == null)
        instance.samsaraGrowUp_Levels = new List<int>();
      if(instance.samsaraGrowUp_YBs == null)
        instance.samsaraGrowUp_YBs = new List<int>();
      // Position is read before anything else, so the length counts from the current position.
      // Example: at position 10 with length 20, decoding stops at 30.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        var b = stream.ReadByte();
        // Data ending early inside the given length throws instead of returning a partly filled
        // message.
        if (b == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(b)
        {
          case 8:
            instance.monthAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.foreverAccrual = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.growUp = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.monthAccrualBegin = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.monthAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.foreverAccrualYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.growUpAlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.growUpFullLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.monthAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.foreverAccrualDayYB = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.growUp_20 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.growUp_25 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.growUp_30 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.growUp_35 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.growUp_40 = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            
            pb.Key key = pb.ProtocolParser.ReadKey((byte)b, stream);
            switch (key.Field)
            {
              default:
                pb.ProtocolParser.SkipKey(stream, key);
                continue;
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_45 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 17:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 18:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 19:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 20:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 21:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 27:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 28:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 29:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 30:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 31:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 33:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 34:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 35:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 36:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 37:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_150 = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 38:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.monthAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 39:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.foreverAccrualToday = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 40:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_20_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 41:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_25_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 42:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_30_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 43:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_35_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 44:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_40_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 45:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_45_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 46:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_50_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 47:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_55_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 48:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_60_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 49:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_65_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 50:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_70_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 51:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_75_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 52:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_80_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 53:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_85_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 54:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_90_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 55:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_95_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 56:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_100_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 57:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_105_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 58:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_110_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 59:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_115_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 60:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_120_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 61:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_125_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 62:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_130_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 63:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_135_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 64:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_140_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 65:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_145_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 66:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.growUp_150_A = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
              case 67:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp = pb.ProtocolParser.ReadBool(stream);
                continue;
              case 68:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_Levels.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 69:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_YBs.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                continue;
              case 70:
                if(key.WireType != pb.Wire.Varint)
                  break;
                instance.samsaraGrowUp_AlreadyLevel = (int)pb.ProtocolParser.ReadUInt64(stream);
                continue;
            }
            pb.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      // Catches a last field that ran past the caller's length, as in the length-delimited
      // overload.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      // Returns the instance the caller passed in.
      return instance;
    }
    
    /// <summary>
    /// Writes every field in ascending field-number order, each as tag bytes followed by its value.
    /// The has-flags are not read, so unset scalars are written with their defaults and even a
    /// fresh instance produces entries for all 68 scalar fields; a reader therefore cannot use
    /// has-flags to learn which values the writer set.
    /// </summary>
    public static void Serialize(Stream stream, GC_SYNC_PAYACT_DATA instance)
    {
      // Tags for fields 1 to 15 are single bytes, field << 3 with wire type 0, the same bytes the
      // readers match on their fast path.
      stream.WriteByte((byte)8);
      pb.ProtocolParser.WriteBool(stream, instance.monthAccrual);
      stream.WriteByte((byte)16);
      pb.ProtocolParser.WriteBool(stream, instance.foreverAccrual);
      stream.WriteByte((byte)24);
      pb.ProtocolParser.WriteBool(stream, instance.growUp);
      stream.WriteByte((byte)32);
      // The int is cast to ulong before encoding, so a negative value is sign-extended and takes
      // ten varint bytes; the readers' cast back to int restores it. Example: -1 becomes
      // 0xFFFFFFFFFFFFFFFF on the wire and -1 again on read.
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.monthAccrualBegin);
      stream.WriteByte((byte)40);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.monthAccrualYB);
      stream.WriteByte((byte)48);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.foreverAccrualYB);
      stream.WriteByte((byte)56);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUpAlreadyLevel);
      stream.WriteByte((byte)64);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUpFullLevel);
      stream.WriteByte((byte)72);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.monthAccrualDayYB);
      stream.WriteByte((byte)80);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.foreverAccrualDayYB);
      stream.WriteByte((byte)88);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_20);
      stream.WriteByte((byte)96);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_25);
      stream.WriteByte((byte)104);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_30);
      stream.WriteByte((byte)112);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_35);
      stream.WriteByte((byte)120);
      // growUp_40 is field 15, the last one-byte tag.
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_40);
      // From field 16 on, the tag is a two-byte varint. For field 16, 16 << 3 = 128: its low seven
      // bits are 0, so the first byte is 0 plus the continuation bit, 128, and the second byte is
      // 128 >> 7 = 1.
      stream.Write(new byte[]{128, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_45);
      stream.Write(new byte[]{136, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_50);
      stream.Write(new byte[]{144, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_55);
      stream.Write(new byte[]{152, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_60);
      stream.Write(new byte[]{160, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_65);
      stream.Write(new byte[]{168, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_70);
      stream.Write(new byte[]{176, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_75);
      stream.Write(new byte[]{184, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_80);
      stream.Write(new byte[]{192, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_85);
      stream.Write(new byte[]{200, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_90);
      stream.Write(new byte[]{208, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_95);
      stream.Write(new byte[]{216, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_100);
      stream.Write(new byte[]{224, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_105);
      stream.Write(new byte[]{232, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_110);
      stream.Write(new byte[]{240, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_115);
      stream.Write(new byte[]{248, 1}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_120);
      // The second tag byte becomes 2 at field 32: 32 << 3 = 256, 256 & 127 = 0 plus continuation
      // gives 128, and 256 >> 7 = 2.
      stream.Write(new byte[]{128, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_125);
      stream.Write(new byte[]{136, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_130);
      stream.Write(new byte[]{144, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_135);
      stream.Write(new byte[]{152, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_140);
      stream.Write(new byte[]{160, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_145);
      stream.Write(new byte[]{168, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_150);
      // Field 38 is a bool, so WriteBool is used in place of WriteUInt64, after the same two-byte
      // tag form.
      stream.Write(new byte[]{176, 2}, 0, 2);
      pb.ProtocolParser.WriteBool(stream, instance.monthAccrualToday);
      stream.Write(new byte[]{184, 2}, 0, 2);
      pb.ProtocolParser.WriteBool(stream, instance.foreverAccrualToday);
      // Field 40 starts the _A series; its tag 40 << 3 = 320 encodes as 192, 2.
      stream.Write(new byte[]{192, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_20_A);
      stream.Write(new byte[]{200, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_25_A);
      stream.Write(new byte[]{208, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_30_A);
      stream.Write(new byte[]{216, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_35_A);
      stream.Write(new byte[]{224, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_40_A);
      stream.Write(new byte[]{232, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_45_A);
      stream.Write(new byte[]{240, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_50_A);
      stream.Write(new byte[]{248, 2}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_55_A);
      stream.Write(new byte[]{128, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_60_A);
      stream.Write(new byte[]{136, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_65_A);
      stream.Write(new byte[]{144, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_70_A);
      stream.Write(new byte[]{152, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_75_A);
      stream.Write(new byte[]{160, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_80_A);
      stream.Write(new byte[]{168, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_85_A);
      stream.Write(new byte[]{176, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_90_A);
      stream.Write(new byte[]{184, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_95_A);
      stream.Write(new byte[]{192, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_100_A);
      stream.Write(new byte[]{200, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_105_A);
      stream.Write(new byte[]{208, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_110_A);
      stream.Write(new byte[]{216, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_115_A);
      stream.Write(new byte[]{224, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_120_A);
      stream.Write(new byte[]{232, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_125_A);
      stream.Write(new byte[]{240, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_130_A);
      stream.Write(new byte[]{248, 3}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_135_A);
      // The second tag byte becomes 4 at field 64, since 64 << 3 = 512 and 512 >> 7 = 4.
      stream.Write(new byte[]{128, 4}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_140_A);
      stream.Write(new byte[]{136, 4}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_145_A);
      stream.Write(new byte[]{144, 4}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.growUp_150_A);
      // Field 67 comes before both lists so the output stays in ascending field order.
      stream.Write(new byte[]{152, 4}, 0, 2);
      pb.ProtocolParser.WriteBool(stream, instance.samsaraGrowUp);
      // A null list writes nothing for its field, and so does an empty one; either way a reader
      // ends with an empty list.
      if(instance.samsaraGrowUp_Levels != null)
      {
        foreach(var i in instance.samsaraGrowUp_Levels)
        {
          // Each element repeats the tag, giving the unpacked layout the readers accept; a new
          // two-byte array is allocated for every element.
          stream.Write(new byte[]{160, 4}, 0, 2);
          pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
        }
      }
      // Same null check and per-element tags as the list above, with tag bytes 168, 4 for field
      // 69.
      if(instance.samsaraGrowUp_YBs != null)
      {
        foreach(var i in instance.samsaraGrowUp_YBs)
        {
          stream.Write(new byte[]{168, 4}, 0, 2);
          pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
        }
      }
      // Field 70 is written after both lists, keeping ascending field order.
      stream.Write(new byte[]{176, 4}, 0, 2);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.samsaraGrowUp_AlreadyLevel);
    }
    
    /// <summary>
    /// Serializes into a growing MemoryStream and copies out exactly the bytes written; the stream
    /// is disposed on return.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_PAYACT_DATA instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the message as a varint length followed by its bytes, the framing that
    /// DeserializeLengthDelimited reads. The body is fully encoded first so its length is known
    /// before anything reaches the target stream.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_SYNC_PAYACT_DATA instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // The byte count goes out as an unsigned varint; a 300-byte body, for example, gets the
      // prefix bytes 172, 2 (300 & 127 = 44 plus 128, and 300 >> 7 = 2).
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      // The body bytes follow the prefix with nothing between them.
      stream.Write(buffer, 0, buffer.Length);
    }
    
  
    
    /// <summary>
    /// True once the setter has run, either from caller code or from a Deserialize loop that met
    /// field 1. No member of this class sets a has-flag back to false, so a reused instance keeps
    /// flags from earlier data.
    /// </summary>
    public bool has_monthAccrual
    {
      get
      {
        return m_isHave_monthAccrual;
      }
    }
    
    /// <summary>
    /// The getter returns the stored value even when has_monthAccrual is false, in which case it is
    /// false.
    /// </summary>
    public bool monthAccrual
    {
      get
      {
        return m_monthAccrual;
      }
      // Setting marks the field present even when the value equals the default; Serialize writes
      // the field either way.
      set
      {
        m_monthAccrual = value;
        m_isHave_monthAccrual = true;
      }
    }
    
    
    public bool has_foreverAccrual
    {
      get
      {
        return m_isHave_foreverAccrual;
      }
    }
    
    /// <summary>
    /// Field 2. Like every scalar property here, get returns the raw value and set also raises the
    /// matching has-flag.
    /// </summary>
    public bool foreverAccrual
    {
      get
      {
        return m_foreverAccrual;
      }
      set
      {
        m_foreverAccrual = value;
        m_isHave_foreverAccrual = true;
      }
    }
    
    
    public bool has_growUp
    {
      get
      {
        return m_isHave_growUp;
      }
    }
    
    /// <summary>
    /// Field 3, the last bool on the one-byte fast path.
    /// </summary>
    public bool growUp
    {
      get
      {
        return m_growUp;
      }
      set
      {
        m_growUp = value;
        m_isHave_growUp = true;
      }
    }
    
    
    public bool has_monthAccrualBegin
    {
      get
      {
        return m_isHave_monthAccrualBegin;
      }
    }
    
    /// <summary>
    /// Field 4, an int carried as a 64-bit varint; a negative value set here makes its wire entry
    /// ten bytes long.
    /// </summary>
    public int monthAccrualBegin
    {
      get
      {
        return m_monthAccrualBegin;
      }
      set
      {
        m_monthAccrualBegin = value;
        m_isHave_monthAccrualBegin = true;
      }
    }
    
    
    public bool has_monthAccrualYB
    {
      get
      {
        return m_isHave_monthAccrualYB;
      }
    }
    
    /// <summary>
    /// Field 5, whose tag byte 40 is the fast-path example in the readers.
    /// </summary>
    public int monthAccrualYB
    {
      get
      {
        return m_monthAccrualYB;
      }
      set
      {
        m_monthAccrualYB = value;
        m_isHave_monthAccrualYB = true;
      }
    }
    
    
    public bool has_foreverAccrualYB
    {
      get
      {
        return m_isHave_foreverAccrualYB;
      }
    }
    
    public int foreverAccrualYB
    {
      get
      {
        return m_foreverAccrualYB;
      }
      set
      {
        m_foreverAccrualYB = value;
        m_isHave_foreverAccrualYB = true;
      }
    }
    
    
    public bool has_growUpAlreadyLevel
    {
      get
      {
        return m_isHave_growUpAlreadyLevel;
      }
    }
    
    /// <summary>
    /// Field 7; the has-flag distinguishes a level of 0 that was sent from one that was never set.
    /// </summary>
    public int growUpAlreadyLevel
    {
      get
      {
        return m_growUpAlreadyLevel;
      }
      set
      {
        m_growUpAlreadyLevel = value;
        m_isHave_growUpAlreadyLevel = true;
      }
    }
    
    
    public bool has_growUpFullLevel
    {
      get
      {
        return m_isHave_growUpFullLevel;
      }
    }
    
    /// <summary>
    /// Field 8, tag byte 64.
    /// </summary>
    public int growUpFullLevel
    {
      get
      {
        return m_growUpFullLevel;
      }
      set
      {
        m_growUpFullLevel = value;
        m_isHave_growUpFullLevel = true;
      }
    }
    
    
    public bool has_monthAccrualDayYB
    {
      get
      {
        return m_isHave_monthAccrualDayYB;
      }
    }
    
    public int monthAccrualDayYB
    {
      get
      {
        return m_monthAccrualDayYB;
      }
      set
      {
        m_monthAccrualDayYB = value;
        m_isHave_monthAccrualDayYB = true;
      }
    }
    
    
    public bool has_foreverAccrualDayYB
    {
      get
      {
        return m_isHave_foreverAccrualDayYB;
      }
    }
    
    /// <summary>
    /// Field 10, the last of the leading int fields before the growUp series.
    /// </summary>
    public int foreverAccrualDayYB
    {
      get
      {
        return m_foreverAccrualDayYB;
      }
      set
      {
        m_foreverAccrualDayYB = value;
        m_isHave_foreverAccrualDayYB = true;
      }
    }
    
    
    public bool has_growUp_20
    {
      get
      {
        return m_isHave_growUp_20;
      }
    }
    
    /// <summary>
    /// Field 11, the first of the growUp series and the first of its five one-byte tags.
    /// </summary>
    public int growUp_20
    {
      get
      {
        return m_growUp_20;
      }
      set
      {
        m_growUp_20 = value;
        m_isHave_growUp_20 = true;
      }
    }
    
    
    public bool has_growUp_25
    {
      get
      {
        return m_isHave_growUp_25;
      }
    }
    
    public int growUp_25
    {
      get
      {
        return m_growUp_25;
      }
      set
      {
        m_growUp_25 = value;
        m_isHave_growUp_25 = true;
      }
    }
    
    
    public bool has_growUp_30
    {
      get
      {
        return m_isHave_growUp_30;
      }
    }
    
    public int growUp_30
    {
      get
      {
        return m_growUp_30;
      }
      set
      {
        m_growUp_30 = value;
        m_isHave_growUp_30 = true;
      }
    }
    
    
    public bool has_growUp_35
    {
      get
      {
        return m_isHave_growUp_35;
      }
    }
    
    public int growUp_35
    {
      get
      {
        return m_growUp_35;
      }
      set
      {
        m_growUp_35 = value;
        m_isHave_growUp_35 = true;
      }
    }
    
    
    public bool has_growUp_40
    {
      get
      {
        return m_isHave_growUp_40;
      }
    }
    
    /// <summary>
    /// Field 15, the last property whose tag the readers match on the one-byte fast path.
    /// </summary>
    public int growUp_40
    {
      get
      {
        return m_growUp_40;
      }
      set
      {
        m_growUp_40 = value;
        m_isHave_growUp_40 = true;
      }
    }
    
    
    public bool has_growUp_45
    {
      get
      {
        return m_isHave_growUp_45;
      }
    }
    
    /// <summary>
    /// Field 16, the first property that passes through ReadKey and the wire-type check in every
    /// reader.
    /// </summary>
    public int growUp_45
    {
      get
      {
        return m_growUp_45;
      }
      set
      {
        m_growUp_45 = value;
        m_isHave_growUp_45 = true;
      }
    }
    
    
    public bool has_growUp_50
    {
      get
      {
        return m_isHave_growUp_50;
      }
    }
    
    public int growUp_50
    {
      get
      {
        return m_growUp_50;
      }
      set
      {
        m_growUp_50 = value;
        m_isHave_growUp_50 = true;
      }
    }
    
    
    public bool has_growUp_55
    {
      get
      {
        return m_isHave_growUp_55;
      }
    }
    
    public int growUp_55
    {
      get
      {
        return m_growUp_55;
      }
      set
      {
        m_growUp_55 = value;
        m_isHave_growUp_55 = true;
      }
    }
    
    
    public bool has_growUp_60
    {
      get
      {
        return m_isHave_growUp_60;
      }
    }
    
    public int growUp_60
    {
      get
      {
        return m_growUp_60;
      }
      set
      {
        m_growUp_60 = value;
        m_isHave_growUp_60 = true;
      }
    }
    
    
    public bool has_growUp_65
    {
      get
      {
        return m_isHave_growUp_65;
      }
    }
    
    public int growUp_65
    {
      get
      {
        return m_growUp_65;
      }
      set
      {
        m_growUp_65 = value;
        m_isHave_growUp_65 = true;
      }
    }
    
    
    public bool has_growUp_70
    {
      get
      {
        return m_isHave_growUp_70;
      }
    }
    
    public int growUp_70
    {
      get
      {
        return m_growUp_70;
      }
      set
      {
        m_growUp_70 = value;
        m_isHave_growUp_70 = true;
      }
    }
    
    
    public bool has_growUp_75
    {
      get
      {
        return m_isHave_growUp_75;
      }
    }
    
    public int growUp_75
    {
      get
      {
        return m_growUp_75;
      }
      set
      {
        m_growUp_75 = value;
        m_isHave_growUp_75 = true;
      }
    }
    
    
    public bool has_growUp_80
    {
      get
      {
        return m_isHave_growUp_80;
      }
    }
    
    public int growUp_80
    {
      get
      {
        return m_growUp_80;
      }
      set
      {
        m_growUp_80 = value;
        m_isHave_growUp_80 = true;
      }
    }
    
    
    public bool has_growUp_85
    {
      get
      {
        return m_isHave_growUp_85;
      }
    }
    
    public int growUp_85
    {
      get
      {
        return m_growUp_85;
      }
      set
      {
        m_growUp_85 = value;
        m_isHave_growUp_85 = true;
      }
    }
    
    
    public bool has_growUp_90
    {
      get
      {
        return m_isHave_growUp_90;
      }
    }
    
    public int growUp_90
    {
      get
      {
        return m_growUp_90;
      }
      set
      {
        m_growUp_90 = value;
        m_isHave_growUp_90 = true;
      }
    }
    
    
    public bool has_growUp_95
    {
      get
      {
        return m_isHave_growUp_95;
      }
    }
    
    public int growUp_95
    {
      get
      {
        return m_growUp_95;
      }
      set
      {
        m_growUp_95 = value;
        m_isHave_growUp_95 = true;
      }
    }
    
    
    public bool has_growUp_100
    {
      get
      {
        return m_isHave_growUp_100;
      }
    }
    
    public int growUp_100
    {
      get
      {
        return m_growUp_100;
      }
      set
      {
        m_growUp_100 = value;
        m_isHave_growUp_100 = true;
      }
    }
    
    
    public bool has_growUp_105
    {
      get
      {
        return m_isHave_growUp_105;
      }
    }
    
    public int growUp_105
    {
      get
      {
        return m_growUp_105;
      }
      set
      {
        m_growUp_105 = value;
        m_isHave_growUp_105 = true;
      }
    }
    
    
    public bool has_growUp_110
    {
      get
      {
        return m_isHave_growUp_110;
      }
    }
    
    public int growUp_110
    {
      get
      {
        return m_growUp_110;
      }
      set
      {
        m_growUp_110 = value;
        m_isHave_growUp_110 = true;
      }
    }
    
    
    public bool has_growUp_115
    {
      get
      {
        return m_isHave_growUp_115;
      }
    }
    
    public int growUp_115
    {
      get
      {
        return m_growUp_115;
      }
      set
      {
        m_growUp_115 = value;
        m_isHave_growUp_115 = true;
      }
    }
    
    
    public bool has_growUp_120
    {
      get
      {
        return m_isHave_growUp_120;
      }
    }
    
    public int growUp_120
    {
      get
      {
        return m_growUp_120;
      }
      set
      {
        m_growUp_120 = value;
        m_isHave_growUp_120 = true;
      }
    }
    
    
    public bool has_growUp_125
    {
      get
      {
        return m_isHave_growUp_125;
      }
    }
    
    public int growUp_125
    {
      get
      {
        return m_growUp_125;
      }
      set
      {
        m_growUp_125 = value;
        m_isHave_growUp_125 = true;
      }
    }
    
    
    public bool has_growUp_130
    {
      get
      {
        return m_isHave_growUp_130;
      }
    }
    
    public int growUp_130
    {
      get
      {
        return m_growUp_130;
      }
      set
      {
        m_growUp_130 = value;
        m_isHave_growUp_130 = true;
      }
    }
    
    
    public bool has_growUp_135
    {
      get
      {
        return m_isHave_growUp_135;
      }
    }
    
    public int growUp_135
    {
      get
      {
        return m_growUp_135;
      }
      set
      {
        m_growUp_135 = value;
        m_isHave_growUp_135 = true;
      }
    }
    
    
    public bool has_growUp_140
    {
      get
      {
        return m_isHave_growUp_140;
      }
    }
    
    public int growUp_140
    {
      get
      {
        return m_growUp_140;
      }
      set
      {
        m_growUp_140 = value;
        m_isHave_growUp_140 = true;
      }
    }
    
    
    public bool has_growUp_145
    {
      get
      {
        return m_isHave_growUp_145;
      }
    }
    
    public int growUp_145
    {
      get
      {
        return m_growUp_145;
      }
      set
      {
        m_growUp_145 = value;
        m_isHave_growUp_145 = true;
      }
    }
    
    
    public bool has_growUp_150
    {
      get
      {
        return m_isHave_growUp_150;
      }
    }
    
    /// <summary>
    /// Field 37, the last of the first growUp series.
    /// </summary>
    public int growUp_150
    {
      get
      {
        return m_growUp_150;
      }
      set
      {
        m_growUp_150 = value;
        m_isHave_growUp_150 = true;
      }
    }
    
    
    public bool has_monthAccrualToday
    {
      get
      {
        return m_isHave_monthAccrualToday;
      }
    }
    
    /// <summary>
    /// Field 38, a bool behind a two-byte tag, checked for wire type 0 before it is decoded.
    /// </summary>
    public bool monthAccrualToday
    {
      get
      {
        return m_monthAccrualToday;
      }
      set
      {
        m_monthAccrualToday = value;
        m_isHave_monthAccrualToday = true;
      }
    }
    
    
    public bool has_foreverAccrualToday
    {
      get
      {
        return m_isHave_foreverAccrualToday;
      }
    }
    
    /// <summary>
    /// Field 39, handled the same way as field 38.
    /// </summary>
    public bool foreverAccrualToday
    {
      get
      {
        return m_foreverAccrualToday;
      }
      set
      {
        m_foreverAccrualToday = value;
        m_isHave_foreverAccrualToday = true;
      }
    }
    
    
    public bool has_growUp_20_A
    {
      get
      {
        return m_isHave_growUp_20_A;
      }
    }
    
    /// <summary>
    /// Field 40, the first of the _A series.
    /// </summary>
    public int growUp_20_A
    {
      get
      {
        return m_growUp_20_A;
      }
      set
      {
        m_growUp_20_A = value;
        m_isHave_growUp_20_A = true;
      }
    }
    
    
    public bool has_growUp_25_A
    {
      get
      {
        return m_isHave_growUp_25_A;
      }
    }
    
    public int growUp_25_A
    {
      get
      {
        return m_growUp_25_A;
      }
      set
      {
        m_growUp_25_A = value;
        m_isHave_growUp_25_A = true;
      }
    }
    
    
    public bool has_growUp_30_A
    {
      get
      {
        return m_isHave_growUp_30_A;
      }
    }
    
    public int growUp_30_A
    {
      get
      {
        return m_growUp_30_A;
      }
      set
      {
        m_growUp_30_A = value;
        m_isHave_growUp_30_A = true;
      }
    }
    
    
    public bool has_growUp_35_A
    {
      get
      {
        return m_isHave_growUp_35_A;
      }
    }
    
    public int growUp_35_A
    {
      get
      {
        return m_growUp_35_A;
      }
      set
      {
        m_growUp_35_A = value;
        m_isHave_growUp_35_A = true;
      }
    }
    
    
    public bool has_growUp_40_A
    {
      get
      {
        return m_isHave_growUp_40_A;
      }
    }
    
    public int growUp_40_A
    {
      get
      {
        return m_growUp_40_A;
      }
      set
      {
        m_growUp_40_A = value;
        m_isHave_growUp_40_A = true;
      }
    }
    
    
    public bool has_growUp_45_A
    {
      get
      {
        return m_isHave_growUp_45_A;
      }
    }
    
    public int growUp_45_A
    {
      get
      {
        return m_growUp_45_A;
      }
      set
      {
        m_growUp_45_A = value;
        m_isHave_growUp_45_A = true;
      }
    }
    
    
    public bool has_growUp_50_A
    {
      get
      {
        return m_isHave_growUp_50_A;
      }
    }
    
    public int growUp_50_A
    {
      get
      {
        return m_growUp_50_A;
      }
      set
      {
        m_growUp_50_A = value;
        m_isHave_growUp_50_A = true;
      }
    }
    
    
    public bool has_growUp_55_A
    {
      get
      {
        return m_isHave_growUp_55_A;
      }
    }
    
    public int growUp_55_A
    {
      get
      {
        return m_growUp_55_A;
      }
      set
      {
        m_growUp_55_A = value;
        m_isHave_growUp_55_A = true;
      }
    }
    
    
    public bool has_growUp_60_A
    {
      get
      {
        return m_isHave_growUp_60_A;
      }
    }
    
    public int growUp_60_A
    {
      get
      {
        return m_growUp_60_A;
      }
      set
      {
        m_growUp_60_A = value;
        m_isHave_growUp_60_A = true;
      }
    }
    
    
    public bool has_growUp_65_A
    {
      get
      {
        return m_isHave_growUp_65_A;
      }
    }
    
    public int growUp_65_A
    {
      get
      {
        return m_growUp_65_A;
      }
      set
      {
        m_growUp_65_A = value;
        m_isHave_growUp_65_A = true;
      }
    }
    
    
    public bool has_growUp_70_A
    {
      get
      {
        return m_isHave_growUp_70_A;
      }
    }
    
    public int growUp_70_A
    {
      get
      {
        return m_growUp_70_A;
      }
      set
      {
        m_growUp_70_A = value;
        m_isHave_growUp_70_A = true;
      }
    }
    
    
    public bool has_growUp_75_A
    {
      get
      {
        return m_isHave_growUp_75_A;
      }
    }
    
    public int growUp_75_A
    {
      get
      {
        return m_growUp_75_A;
      }
      set
      {
        m_growUp_75_A = value;
        m_isHave_growUp_75_A = true;
      }
    }
    
    
    public bool has_growUp_80_A
    {
      get
      {
        return m_isHave_growUp_80_A;
      }
    }
    
    public int growUp_80_A
    {
      get
      {
        return m_growUp_80_A;
      }
      set
      {
        m_growUp_80_A = value;
        m_isHave_growUp_80_A = true;
      }
    }
    
    
    public bool has_growUp_85_A
    {
      get
      {
        return m_isHave_growUp_85_A;
      }
    }
    
    public int growUp_85_A
    {
      get
      {
        return m_growUp_85_A;
      }
      set
      {
        m_growUp_85_A = value;
        m_isHave_growUp_85_A = true;
      }
    }
    
    
    public bool has_growUp_90_A
    {
      get
      {
        return m_isHave_growUp_90_A;
      }
    }
    
    public int growUp_90_A
    {
      get
      {
        return m_growUp_90_A;
      }
      set
      {
        m_growUp_90_A = value;
        m_isHave_growUp_90_A = true;
      }
    }
    
    
    public bool has_growUp_95_A
    {
      get
      {
        return m_isHave_growUp_95_A;
      }
    }
    
    public int growUp_95_A
    {
      get
      {
        return m_growUp_95_A;
      }
      set
      {
        m_growUp_95_A = value;
        m_isHave_growUp_95_A = true;
      }
    }
    
    
    public bool has_growUp_100_A
    {
      get
      {
        return m_isHave_growUp_100_A;
      }
    }
    
    public int growUp_100_A
    {
      get
      {
        return m_growUp_100_A;
      }
      set
      {
        m_growUp_100_A = value;
        m_isHave_growUp_100_A = true;
      }
    }
    
    
    public bool has_growUp_105_A
    {
      get
      {
        return m_isHave_growUp_105_A;
      }
    }
    
    public int growUp_105_A
    {
      get
      {
        return m_growUp_105_A;
      }
      set
      {
        m_growUp_105_A = value;
        m_isHave_growUp_105_A = true;
      }
    }
    
    
    public bool has_growUp_110_A
    {
      get
      {
        return m_isHave_growUp_110_A;
      }
    }
    
    public int growUp_110_A
    {
      get
      {
        return m_growUp_110_A;
      }
      set
      {
        m_growUp_110_A = value;
        m_isHave_growUp_110_A = true;
      }
    }
    
    
    public bool has_growUp_115_A
    {
      get
      {
        return m_isHave_growUp_115_A;
      }
    }
    
    public int growUp_115_A
    {
      get
      {
        return m_growUp_115_A;
      }
      set
      {
        m_growUp_115_A = value;
        m_isHave_growUp_115_A = true;
      }
    }
    
    
    public bool has_growUp_120_A
    {
      get
      {
        return m_isHave_growUp_120_A;
      }
    }
    
    public int growUp_120_A
    {
      get
      {
        return m_growUp_120_A;
      }
      set
      {
        m_growUp_120_A = value;
        m_isHave_growUp_120_A = true;
      }
    }
    
    
    public bool has_growUp_125_A
    {
      get
      {
        return m_isHave_growUp_125_A;
      }
    }
    
    public int growUp_125_A
    {
      get
      {
        return m_growUp_125_A;
      }
      set
      {
        m_growUp_125_A = value;
        m_isHave_growUp_125_A = true;
      }
    }
    
    
    public bool has_growUp_130_A
    {
      get
      {
        return m_isHave_growUp_130_A;
      }
    }
    
    public int growUp_130_A
    {
      get
      {
        return m_growUp_130_A;
      }
      set
      {
        m_growUp_130_A = value;
        m_isHave_growUp_130_A = true;
      }
    }
    
    
    public bool has_growUp_135_A
    {
      get
      {
        return m_isHave_growUp_135_A;
      }
    }
    
    public int growUp_135_A
    {
      get
      {
        return m_growUp_135_A;
      }
      set
      {
        m_growUp_135_A = value;
        m_isHave_growUp_135_A = true;
      }
    }
    
    
    public bool has_growUp_140_A
    {
      get
      {
        return m_isHave_growUp_140_A;
      }
    }
    
    public int growUp_140_A
    {
      get
      {
        return m_growUp_140_A;
      }
      set
      {
        m_growUp_140_A = value;
        m_isHave_growUp_140_A = true;
      }
    }
    
    
    public bool has_growUp_145_A
    {
      get
      {
        return m_isHave_growUp_145_A;
      }
    }
    
    public int growUp_145_A
    {
      get
      {
        return m_growUp_145_A;
      }
      set
      {
        m_growUp_145_A = value;
        m_isHave_growUp_145_A = true;
      }
    }
    
    
    public bool has_growUp_150_A
    {
      get
      {
        return m_isHave_growUp_150_A;
      }
    }
    
    /// <summary>
    /// Field 66, the last of the _A series.
    /// </summary>
    public int growUp_150_A
    {
      get
      {
        return m_growUp_150_A;
      }
      set
      {
        m_growUp_150_A = value;
        m_isHave_growUp_150_A = true;
      }
    }
    
    
    public bool has_samsaraGrowUp
    {
      get
      {
        return m_isHave_samsaraGrowUp;
      }
    }
    
    /// <summary>
    /// Field 67, the last bool field.
    /// </summary>
    public bool samsaraGrowUp
    {
      get
      {
        return m_samsaraGrowUp;
      }
      set
      {
        m_samsaraGrowUp = value;
        m_isHave_samsaraGrowUp = true;
      }
    }
    
    
    /// <summary>
    /// Set only by the list setter, including the null replacement at the start of each Deserialize
    /// overload that takes an instance; appending elements does not set it.
    /// </summary>
    public bool has_samsaraGrowUp_Levels
    {
      get
      {
        return m_isHave_samsaraGrowUp_Levels;
      }
    }
    
    /// <summary>
    /// The getter hands out the live list, so callers that add to or clear it change what Serialize
    /// writes without touching has_samsaraGrowUp_Levels.
    /// </summary>
    public List<int> samsaraGrowUp_Levels
    {
      get
      {
        return m_samsaraGrowUp_Levels;
      }
      // Any list, null included, can be assigned; the reference is stored as given, so later
      // changes made through the caller's reference show up here. A null list is written as no
      // elements and is replaced by an empty list at the start of the next Deserialize call that
      // takes this instance.
      set
      {
        m_samsaraGrowUp_Levels = value;
        m_isHave_samsaraGrowUp_Levels = true;
      }
    }
    
    
    public bool has_samsaraGrowUp_YBs
    {
      get
      {
        return m_isHave_samsaraGrowUp_YBs;
      }
    }
    
    /// <summary>
    /// Same rules as samsaraGrowUp_Levels: live list from the getter, any reference accepted by the
    /// setter, and elements appended during decoding without changing has_samsaraGrowUp_YBs.
    /// </summary>
    public List<int> samsaraGrowUp_YBs
    {
      get
      {
        return m_samsaraGrowUp_YBs;
      }
      set
      {
        m_samsaraGrowUp_YBs = value;
        m_isHave_samsaraGrowUp_YBs = true;
      }
    }
    
    
    public bool has_samsaraGrowUp_AlreadyLevel
    {
      get
      {
        return m_isHave_samsaraGrowUp_AlreadyLevel;
      }
    }
    
    /// <summary>
    /// Field 70, the last field in both the readers' tables and Serialize's output.
    /// </summary>
    public int samsaraGrowUp_AlreadyLevel
    {
      get
      {
        return m_samsaraGrowUp_AlreadyLevel;
      }
      set
      {
        m_samsaraGrowUp_AlreadyLevel = value;
        m_isHave_samsaraGrowUp_AlreadyLevel = true;
      }
    }
  }
  
}

#endregion
