/*
 * Holds a guild war information message of two scalar fields and twenty repeated fields, and
 * converts it to and from the protocol buffer wire format through SilentOrbit's ProtocolParser.
 * Serialize writes each field with its own key in ascending field-number order: floats as four raw
 * bytes through a BinaryWriter, and everything else as varints, strings or bools. The three stream
 * decoders share one decoding loop and differ only in where they stop: at end of stream, at a
 * varint length prefix, or at a length the caller gives. The byte[] overloads and the
 * length-delimited writer wrap these in MemoryStreams. Reading appends to existing lists, so a
 * reused instance keeps its earlier elements.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;


        namespace ProtobufPacket
        
{
  /// <summary>
  /// Each field has a private backing value and a presence flag: the setter stores the value and
  /// raises the flag, and has_&lt;name&gt; reports it. List fields start as empty lists, so their
  /// getters return non-null unless null was assigned. Field numbers 1 to 15 have single-byte keys
  /// and 16 to 22 have two-byte keys, which is why the read and write code handles them in two
  /// groups.
  /// </summary>
  [System.Serializable]
  public class GC_GUILDWAR_RET_INFO
  {
    /// <summary>
    /// Leaves every presence flag false; the list fields already hold empty lists from their
    /// initializers.
    /// </summary>
    public GC_GUILDWAR_RET_INFO()
    {
    }
    
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly this message;
    /// any bytes of a following message would be decoded into the same instance.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO Deserialize(Stream stream)
    {
      GC_GUILDWAR_RET_INFO instance = new GC_GUILDWAR_RET_INFO();
      Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it, and
    /// needs a stream whose Position can be read.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO DeserializeLengthDelimited(Stream stream)
    {
      GC_GUILDWAR_RET_INFO instance = new GC_GUILDWAR_RET_INFO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Reads exactly length bytes starting at the current position; no prefix is read, so the
    /// caller must already know the size.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO DeserializeLength(Stream stream, int length)
    {
      GC_GUILDWAR_RET_INFO instance = new GC_GUILDWAR_RET_INFO();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Treats the whole array as one message, because the stream-based Deserialize stops only when
    /// the MemoryStream runs out; a null buffer makes the MemoryStream constructor throw.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO Deserialize(byte[] buffer)
    {
      GC_GUILDWAR_RET_INFO instance = new GC_GUILDWAR_RET_INFO();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges the buffer into a caller-supplied instance: phase and time are overwritten when
    /// present, while list elements are appended after whatever the lists already hold.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO Deserialize(byte[] buffer, GC_GUILDWAR_RET_INFO instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decoder for an unbounded stream. Each pass reads one key byte and first tries a switch on
    /// the complete single-byte keys of fields 1 to 15; any other byte goes to ReadKey, which
    /// finishes multi-byte keys such as those of fields 16 to 22. Running out of data at a key
    /// boundary ends the message normally.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO Deserialize(Stream stream, GC_GUILDWAR_RET_INFO instance)
    {
      // The reader wraps the same stream, so ReadSingle advances the same position the
      // ProtocolParser calls read from. It is left undisposed because disposing a BinaryReader
      // closes its base stream by default.
      BinaryReader br = new BinaryReader(stream);
      // A list is only recreated when null was assigned through its setter; existing elements are
      // kept, and the assignment here goes through the setter, so it raises the matching has_
      // flag.
      if(instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if(instance.guildname == null)
        instance.guildname = new List<string>();
      if(instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if(instance.winpercent == null)
        instance.winpercent = new List<float>();
      if(instance.score == null)
        instance.score = new List<int>();
      if(instance.rank == null)
        instance.rank = new List<int>();
      if(instance.historyRank == null)
        instance.historyRank = new List<int>();
      if(instance.sceneClassID == null)
        instance.sceneClassID = new List<int>();
      if(instance.sceneInstID == null)
        instance.sceneInstID = new List<int>();
      if(instance.myGuildPlayerCount == null)
        instance.myGuildPlayerCount = new List<int>();
      if(instance.myGuildCenterFlag == null)
        instance.myGuildCenterFlag = new List<int>();
      if(instance.myGuildCommFlag == null)
        instance.myGuildCommFlag = new List<int>();
      if(instance.myGuildCombatVal == null)
        instance.myGuildCombatVal = new List<long>();
      if(instance.myGuildScore == null)
        instance.myGuildScore = new List<int>();
      if(instance.rivalPlayerCount == null)
        instance.rivalPlayerCount = new List<int>();
      if(instance.rivalCenterFlag == null)
        instance.rivalCenterFlag = new List<int>();
      if(instance.rivalCommonFlag == null)
        instance.rivalCommonFlag = new List<int>();
      if(instance.rivalCombatVal == null)
        instance.rivalCombatVal = new List<long>();
      if(instance.rivalScore == null)
        instance.rivalScore = new List<int>();
      if(instance.sceneOpen == null)
        instance.sceneOpen = new List<bool>();
      while(true)
      {
        // A result of -1 means no more bytes; breaking here is the only normal exit, so a stream
        // that ends between fields still returns everything read up to that point.
        int b = stream.ReadByte();
        if(b == -1)
          break;
        
            // Each case label is the whole key byte, (field number << 3) | wire type. For example,
            // 8 is field 1 as a varint, 34 is field 4 length-delimited (4 << 3 | 2), and 53 is
            // field 6 with wire type 5, a fixed 32-bit value. A key for fields 1 to 15 with any
            // other wire type matches no case here, reaches ReadKey below, and is skipped by the
            // default branch.
            switch(b)
        
        {
                  case 8:
            {
                        // Reads the varint as 64 bits and casts it down; in the default unchecked
                        // context the low 32 bits are kept, so a negative int written as the
                        // ten-byte varint 0xFFFFFFFFFFFFFFFF comes back as -1. The property setter
                        // raises has_phase.
                        instance.phase = ((int)(ProtocolParser.ReadUInt64(stream)));
                        
              continue;
            }
                  case 16:
            {
                        // A second occurrence of key 16 overwrites the first, whereas the repeated
                        // fields below append one element per occurrence.
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        
              continue;
            }
                  case 24:
            {
                        // Add goes through the getter, so reading elements does not raise
                        // has_guildguid; only the null-replacement step above or an explicit
                        // assignment sets it.
                        instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));

              continue;
            }
                  case 34:
            {
                        // ReadString reads a length-prefixed UTF-8 value, matching the key 34
                        // write in Serialize.
                        instance.guildname.Add(ProtocolParser.ReadString(stream));

              continue;
            }
                  case 40:
            {
                        // Combat values travel as the two's-complement bit pattern of the long, so
                        // casting the ulong back restores negative values exactly.
                        instance.combatvalue.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 53:
            {
                        // Wire type 5 carries four little-endian bytes, which
                        // BinaryReader.ReadSingle reads as an IEEE 754 float.
                        instance.winpercent.Add(br.ReadSingle());
              continue;
            }
                  case 56:
            {
                        // Same truncating cast as phase. Each occurrence of key 56 adds one
                        // element, so the element order follows the order of the keys in the
                        // stream.
                        instance.score.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 64:
            {
                        instance.rank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 72:
            {
                        instance.historyRank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 80:
            {
                        instance.sceneClassID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 88:
            {
                        instance.sceneInstID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 96:
            {
                        instance.myGuildPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 104:
            {
                        instance.myGuildCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 112:
            {
                        instance.myGuildCommFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 120:
            {
                        // Field 15 is the last field whose varint key, 15 << 3 = 120, fits in one
                        // byte.
                        instance.myGuildCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                }
        
        
        // Reached for any byte not matched above. ReadKey treats that byte as the start of the key
        // varint and reads continuation bytes as needed; for field 16 as a varint the bytes are
        // 128, 1, giving 0 | (1 << 7) = 128, and 128 >> 3 = 16 with wire type 0.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        switch (key.Field)
        {
          // Field number 0 is not valid in protocol buffers; a key byte such as 0 decodes to it
          // and stops decoding with an exception.
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                              // A key for field 16 with any wire type other than
                                              // varint breaks out of the switch to the SkipKey
                                              // call after it, so its value is discarded instead
                                              // of being read as a number.
                                              case 16:
            if(key.WireType != Wire.Varint)
              break;
                        instance.myGuildScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 17:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 18:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 19:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCommonFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 20:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 21:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        // Field 22 holds bools and pairs with WriteBool in Serialize.
                        case 22:
            if(key.WireType != Wire.Varint)
              break;
                        instance.sceneOpen.Add(ProtocolParser.ReadBool(stream));
            
            continue;
          // Unknown field numbers, and fields 1 to 15 that arrive with an unexpected wire type,
          // are skipped according to their wire type, which keeps the reader aligned on the next
          // key.
          default:
            ProtocolParser.SkipKey(stream, key);
            continue;
                    }
        // Only the wrong-wire-type breaks from fields 16 to 22 reach this line.
        ProtocolParser.SkipKey(stream, key);
      }
      
      // Returns the instance it was given, so the factory overloads can return it directly.
      return instance;
    }
    
    
    /// <summary>
    /// Same decoding as the unbounded Deserialize, but bounded by a length prefix, so other data
    /// can follow the message in the same stream.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO DeserializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_INFO instance)
    {
      BinaryReader br = new BinaryReader(stream);
      if(instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if(instance.guildname == null)
        instance.guildname = new List<string>();
      if(instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if(instance.winpercent == null)
        instance.winpercent = new List<float>();
      if(instance.score == null)
        instance.score = new List<int>();
      if(instance.rank == null)
        instance.rank = new List<int>();
      if(instance.historyRank == null)
        instance.historyRank = new List<int>();
      if(instance.sceneClassID == null)
        instance.sceneClassID = new List<int>();
      if(instance.sceneInstID == null)
        instance.sceneInstID = new List<int>();
      if(instance.myGuildPlayerCount == null)
        instance.myGuildPlayerCount = new List<int>();
      if(instance.myGuildCenterFlag == null)
        instance.myGuildCenterFlag = new List<int>();
      if(instance.myGuildCommFlag == null)
        instance.myGuildCommFlag = new List<int>();
      if(instance.myGuildCombatVal == null)
        instance.myGuildCombatVal = new List<long>();
      if(instance.myGuildScore == null)
        instance.myGuildScore = new List<int>();
      if(instance.rivalPlayerCount == null)
        instance.rivalPlayerCount = new List<int>();
      if(instance.rivalCenterFlag == null)
        instance.rivalCenterFlag = new List<int>();
      if(instance.rivalCommonFlag == null)
        instance.rivalCommonFlag = new List<int>();
      if(instance.rivalCombatVal == null)
        instance.rivalCombatVal = new List<long>();
      if(instance.rivalScore == null)
        instance.rivalScore = new List<int>();
      if(instance.sceneOpen == null)
        instance.sceneOpen = new List<bool>();
      // The prefix counts the bytes after itself, so the limit is computed from Position after the
      // prefix is consumed. For example, a one-byte prefix of 5 read at offset 0 leaves Position
      // at 1 and sets the limit to 6. A stream whose Position getter throws, such as a
      // NetworkStream, cannot be read this way.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      
      while(true)
      {
        // Landing exactly on the limit ends the message. Being past it means the last value read
        // crossed the boundary the prefix gave, and that throws.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        // Unlike the unbounded reader, running out of bytes before the limit is an error, because
        // the prefix declared more data.
        int b = stream.ReadByte();
        if(b == -1)
        {
          throw new EndOfStreamException();
        }
        
            // The key handling repeats the unbounded Deserialize case for case; a change to any
            // field's key or type has to be made in all three decoders.
            switch(b)
        
        {
                  case 8:
            {
                        instance.phase = ((int)(ProtocolParser.ReadUInt64(stream)));
                        
              continue;
            }
                  case 16:
            {
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        
              continue;
            }
                  case 24:
            {
                        instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));

              continue;
            }
                  case 34:
            {
                        instance.guildname.Add(ProtocolParser.ReadString(stream));

              continue;
            }
                  case 40:
            {
                        instance.combatvalue.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 53:
            {
                        instance.winpercent.Add(br.ReadSingle());
              continue;
            }
                  case 56:
            {
                        instance.score.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 64:
            {
                        instance.rank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 72:
            {
                        instance.historyRank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 80:
            {
                        instance.sceneClassID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 88:
            {
                        instance.sceneInstID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 96:
            {
                        instance.myGuildPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 104:
            {
                        instance.myGuildCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 112:
            {
                        instance.myGuildCommFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 120:
            {
                        instance.myGuildCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                }
        
        
        // Values are read straight from the stream, so the limit is checked only once per field,
        // at the top of the loop, and never inside a value.
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        switch (key.Field)
        {
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                              case 16:
            if(key.WireType != Wire.Varint)
              break;
                        instance.myGuildScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 17:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 18:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 19:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCommonFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 20:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 21:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 22:
            if(key.WireType != Wire.Varint)
              break;
                        instance.sceneOpen.Add(ProtocolParser.ReadBool(stream));
            
            continue;
          default:
            ProtocolParser.SkipKey(stream, key);
            continue;
                    }
        ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    
    /// <summary>
    /// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller and is
    /// measured from the current Position.
    /// </summary>
    public static GC_GUILDWAR_RET_INFO DeserializeLength(Stream stream, int length, GC_GUILDWAR_RET_INFO instance)
    {
      BinaryReader br = new BinaryReader(stream);
      if(instance.guildguid == null)
        instance.guildguid = new List<ulong>();
      if(instance.guildname == null)
        instance.guildname = new List<string>();
      if(instance.combatvalue == null)
        instance.combatvalue = new List<long>();
      if(instance.winpercent == null)
        instance.winpercent = new List<float>();
      if(instance.score == null)
        instance.score = new List<int>();
      if(instance.rank == null)
        instance.rank = new List<int>();
      if(instance.historyRank == null)
        instance.historyRank = new List<int>();
      if(instance.sceneClassID == null)
        instance.sceneClassID = new List<int>();
      if(instance.sceneInstID == null)
        instance.sceneInstID = new List<int>();
      if(instance.myGuildPlayerCount == null)
        instance.myGuildPlayerCount = new List<int>();
      if(instance.myGuildCenterFlag == null)
        instance.myGuildCenterFlag = new List<int>();
      if(instance.myGuildCommFlag == null)
        instance.myGuildCommFlag = new List<int>();
      if(instance.myGuildCombatVal == null)
        instance.myGuildCombatVal = new List<long>();
      if(instance.myGuildScore == null)
        instance.myGuildScore = new List<int>();
      if(instance.rivalPlayerCount == null)
        instance.rivalPlayerCount = new List<int>();
      if(instance.rivalCenterFlag == null)
        instance.rivalCenterFlag = new List<int>();
      if(instance.rivalCommonFlag == null)
        instance.rivalCommonFlag = new List<int>();
      if(instance.rivalCombatVal == null)
        instance.rivalCombatVal = new List<long>();
      if(instance.rivalScore == null)
        instance.rivalScore = new List<int>();
      if(instance.sceneOpen == null)
        instance.sceneOpen = new List<bool>();
      // With length 0 the loop ends at once and the instance keeps only what it already held. A
      // negative length puts the limit behind Position, so the first check throws
      // InvalidOperationException.
      long limit = stream.Position + length;
      
      while(true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int b = stream.ReadByte();
        // Same end-of-stream rule as the length-delimited reader.
        if(b == -1)
        {
          throw new EndOfStreamException();
        }
        
            switch(b)
        
        {
                  case 8:
            {
                        instance.phase = ((int)(ProtocolParser.ReadUInt64(stream)));
                        
              continue;
            }
                  case 16:
            {
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        
              continue;
            }
                  case 24:
            {
                        instance.guildguid.Add(ProtocolParser.ReadUInt64(stream));

              continue;
            }
                  case 34:
            {
                        instance.guildname.Add(ProtocolParser.ReadString(stream));

              continue;
            }
                  case 40:
            {
                        instance.combatvalue.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 53:
            {
                        // The BinaryReader created before the loop shares this stream and consumes
                        // the four float bytes from it, so the Position compared against the limit
                        // stays correct.
                        instance.winpercent.Add(br.ReadSingle());
              continue;
            }
                  case 56:
            {
                        instance.score.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 64:
            {
                        instance.rank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 72:
            {
                        instance.historyRank.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 80:
            {
                        instance.sceneClassID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 88:
            {
                        instance.sceneInstID.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 96:
            {
                        instance.myGuildPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 104:
            {
                        instance.myGuildCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 112:
            {
                        instance.myGuildCommFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                  case 120:
            {
                        instance.myGuildCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));

              continue;
            }
                }
        
        
        Key key = ProtocolParser.ReadKey((byte)b, stream);
        switch (key.Field)
        {
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                              case 16:
            if(key.WireType != Wire.Varint)
              break;
                        instance.myGuildScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 17:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalPlayerCount.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 18:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCenterFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 19:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCommonFlag.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 20:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalCombatVal.Add(((long)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 21:
            if(key.WireType != Wire.Varint)
              break;
                        instance.rivalScore.Add(((int)(ProtocolParser.ReadUInt64(stream))));
            
            continue;
                        case 22:
            if(key.WireType != Wire.Varint)
              break;
                        instance.sceneOpen.Add(ProtocolParser.ReadBool(stream));
            
            continue;
          // As in the other decoders, unknown fields are skipped rather than rejected, and they
          // are not kept on the instance.
          default:
            ProtocolParser.SkipKey(stream, key);
            continue;
                    }
        ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
    
    /// <summary>
    /// Writes the fields in ascending field number with one key per element, so repeated values are
    /// never packed; this matches what the decoders above accept. Phase and time are written
    /// regardless of their flags, so an unset phase goes out as key 8 followed by a zero byte and
    /// reads back with has_phase true.
    /// </summary>
    public static void Serialize(Stream stream, GC_GUILDWAR_RET_INFO instance)
    {
      // Left undisposed because disposing a BinaryWriter closes its base stream by default.
      BinaryWriter bw = new BinaryWriter(stream);
      
              stream.WriteByte(8);
        // Casting int to ulong sign-extends, so a negative phase becomes a ten-byte varint; for
        // example, -1 is written as 0xFFFFFFFFFFFFFFFF.
        ProtocolParser.WriteUInt64(stream, ((ulong)(instance.phase)));
              stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, instance.time);
      // A null list writes nothing, the same as an empty one; each element gets its own key byte
      // 24 (field 3, varint).
      if(instance.guildguid != null)
      {
        foreach(var i in instance.guildguid)
        {
              stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, i);
        }
      }
      
        if(instance.guildname != null)
        {
          foreach(var i in instance.guildname)
          {
                stream.WriteByte(34);
            // The UTF-8 bytes are written by WriteBytes after key 34. A null entry in the list
            // makes Encoding.GetBytes throw ArgumentNullException, and the fields written before
            // it remain in the stream.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
          }
        }
      if(instance.combatvalue != null)
      {
        foreach(var i in instance.combatvalue)
        {
              stream.WriteByte(40);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
        if(instance.winpercent != null)
        {
          foreach(var i in instance.winpercent)
          {
                stream.WriteByte(53);
            // BinaryWriter.Write(float) emits four little-endian bytes, the fixed 32-bit layout
            // that key 53 declares.
            bw.Write(i);
          }
        }
      if(instance.score != null)
      {
        foreach(var i in instance.score)
        {
              stream.WriteByte(56);
          // Same sign-extending cast as phase. Values from 0 to 127 take one byte after the key; a
          // score of 300 takes two and is written as 56, 172, 2.
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rank != null)
      {
        foreach(var i in instance.rank)
        {
              stream.WriteByte(64);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.historyRank != null)
      {
        foreach(var i in instance.historyRank)
        {
              stream.WriteByte(72);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.sceneClassID != null)
      {
        foreach(var i in instance.sceneClassID)
        {
              stream.WriteByte(80);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.sceneInstID != null)
      {
        foreach(var i in instance.sceneInstID)
        {
              stream.WriteByte(88);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.myGuildPlayerCount != null)
      {
        foreach(var i in instance.myGuildPlayerCount)
        {
              stream.WriteByte(96);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.myGuildCenterFlag != null)
      {
        foreach(var i in instance.myGuildCenterFlag)
        {
              stream.WriteByte(104);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.myGuildCommFlag != null)
      {
        foreach(var i in instance.myGuildCommFlag)
        {
              stream.WriteByte(112);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.myGuildCombatVal != null)
      {
        foreach(var i in instance.myGuildCombatVal)
        {
              stream.WriteByte(120);
          // Key 120 is the last single-byte key; every field after this needs two key bytes.
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.myGuildScore != null)
      {
        foreach(var i in instance.myGuildScore)
        {
                // Field 16 needs a two-byte key: 16 << 3 = 128, whose varint form is 0x80 (low
                // seven bits 0 with the continuation bit set) followed by 0x01. Each later field
                // adds 8 to the first byte, from 136 for field 17 to 176 for field 22.
                stream.Write(new byte[]{128,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rivalPlayerCount != null)
      {
        foreach(var i in instance.rivalPlayerCount)
        {
                stream.Write(new byte[]{136,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rivalCenterFlag != null)
      {
        foreach(var i in instance.rivalCenterFlag)
        {
                stream.Write(new byte[]{144,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rivalCommonFlag != null)
      {
        foreach(var i in instance.rivalCommonFlag)
        {
                stream.Write(new byte[]{152,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rivalCombatVal != null)
      {
        foreach(var i in instance.rivalCombatVal)
        {
                // Combat values for this field are longs sign-extended to ulong, so negative
                // entries take ten bytes after the two key bytes.
                stream.Write(new byte[]{160,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.rivalScore != null)
      {
        foreach(var i in instance.rivalScore)
        {
                stream.Write(new byte[]{168,1}, 0, 2);
          ProtocolParser.WriteUInt64(stream, ((ulong)(i)));
        }
      }
      
      if(instance.sceneOpen != null)
      {
        foreach(var i in instance.sceneOpen)
        {
                stream.Write(new byte[]{176,1}, 0, 2);
          // Bools are written with WriteBool after the key bytes 176, 1 (field 22, varint); the
          // decoders read them back with ReadBool.
          ProtocolParser.WriteBool(stream, i);
        }
      }
      
    }
    
    /// <summary>
    /// Runs Serialize into a new MemoryStream and returns its contents. Because phase and time are
    /// always written, even an instance with empty or null lists yields at least four bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_GUILDWAR_RET_INFO instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The message is built in memory first because the varint length prefix must come before it
    /// and the size is known only afterwards. For a default instance the buffer is 8, 0, 16, 0, so
    /// the output is 4, 8, 0, 16, 0.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_GUILDWAR_RET_INFO instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
        /// <summary>
        /// Presence flag for phase, raised only by the setter; nothing in this class clears it.
        /// </summary>
        private bool m_isHave_phase;
    private int m_phase;

    /// <summary>
    /// True once phase has been assigned, including by a decoder that read key 8; Serialize does
    /// not consult it.
    /// </summary>
    public bool has_phase
    {
        get{ return m_isHave_phase; }
    }

    public int phase
    {
        get{ return m_phase; }
      // Assigning any value, zero included, raises the flag.
      set{ m_phase = value; m_isHave_phase = true; }
    }
          private bool m_isHave_time;
    private ulong m_time;

    public bool has_time
    {
        get{ return m_isHave_time; }
    }

    public ulong time
    {
        get{ return m_time; }
      set{ m_time = value; m_isHave_time = true; }
    }
          /// <summary>
          /// Raised only when a whole list is assigned; calling Add, Remove or Clear on the list
          /// the getter returns leaves it unchanged, so it does not show whether the list holds
          /// elements.
          /// </summary>
          private bool m_isHave_guildguid;
    /// <summary>
    /// Starts as an empty list so callers and decoders can Add without a null check.
    /// </summary>
    private System.Collections.Generic.List<ulong> m_guildguid = new System.Collections.Generic.List<ulong>();

    public bool has_guildguid
    {
        get{ return m_isHave_guildguid; }
    }

    public System.Collections.Generic.List<ulong> guildguid
    {
        get{ return m_guildguid; }
      // The setter accepts null; Serialize then writes no elements for this field, and the
      // decoders replace the null with a new list.
      set{ m_guildguid = value; m_isHave_guildguid = true; }
    }
          private bool m_isHave_guildname;
    private System.Collections.Generic.List<string> m_guildname = new System.Collections.Generic.List<string>();

    public bool has_guildname
    {
        get{ return m_isHave_guildname; }
    }

    public System.Collections.Generic.List<string> guildname
    {
        get{ return m_guildname; }
      set{ m_guildname = value; m_isHave_guildname = true; }
    }
          private bool m_isHave_combatvalue;
    /// <summary>
    /// Signed values whose negative entries take ten bytes each on the wire because of the
    /// sign-extending cast in Serialize.
    /// </summary>
    private System.Collections.Generic.List<long> m_combatvalue = new System.Collections.Generic.List<long>();

    public bool has_combatvalue
    {
        get{ return m_isHave_combatvalue; }
    }

    public System.Collections.Generic.List<long> combatvalue
    {
        get{ return m_combatvalue; }
      set{ m_combatvalue = value; m_isHave_combatvalue = true; }
    }
          private bool m_isHave_winpercent;
    /// <summary>
    /// Stored as float and written as four raw bytes under key 53, not as a varint.
    /// </summary>
    private System.Collections.Generic.List<float> m_winpercent = new System.Collections.Generic.List<float>();

    public bool has_winpercent
    {
        get{ return m_isHave_winpercent; }
    }

    public System.Collections.Generic.List<float> winpercent
    {
        get{ return m_winpercent; }
      set{ m_winpercent = value; m_isHave_winpercent = true; }
    }
          private bool m_isHave_score;
    private System.Collections.Generic.List<int> m_score = new System.Collections.Generic.List<int>();

    public bool has_score
    {
        get{ return m_isHave_score; }
    }

    public System.Collections.Generic.List<int> score
    {
        get{ return m_score; }
      set{ m_score = value; m_isHave_score = true; }
    }
          private bool m_isHave_rank;
    private System.Collections.Generic.List<int> m_rank = new System.Collections.Generic.List<int>();

    public bool has_rank
    {
        get{ return m_isHave_rank; }
    }

    public System.Collections.Generic.List<int> rank
    {
        get{ return m_rank; }
      set{ m_rank = value; m_isHave_rank = true; }
    }
          private bool m_isHave_historyRank;
    private System.Collections.Generic.List<int> m_historyRank = new System.Collections.Generic.List<int>();

    public bool has_historyRank
    {
        get{ return m_isHave_historyRank; }
    }

    public System.Collections.Generic.List<int> historyRank
    {
        get{ return m_historyRank; }
      set{ m_historyRank = value; m_isHave_historyRank = true; }
    }
          private bool m_isHave_sceneClassID;
    private System.Collections.Generic.List<int> m_sceneClassID = new System.Collections.Generic.List<int>();

    public bool has_sceneClassID
    {
        get{ return m_isHave_sceneClassID; }
    }

    public System.Collections.Generic.List<int> sceneClassID
    {
        get{ return m_sceneClassID; }
      set{ m_sceneClassID = value; m_isHave_sceneClassID = true; }
    }
          private bool m_isHave_sceneInstID;
    private System.Collections.Generic.List<int> m_sceneInstID = new System.Collections.Generic.List<int>();

    public bool has_sceneInstID
    {
        get{ return m_isHave_sceneInstID; }
    }

    public System.Collections.Generic.List<int> sceneInstID
    {
        get{ return m_sceneInstID; }
      set{ m_sceneInstID = value; m_isHave_sceneInstID = true; }
    }
          private bool m_isHave_myGuildPlayerCount;
    private System.Collections.Generic.List<int> m_myGuildPlayerCount = new System.Collections.Generic.List<int>();

    public bool has_myGuildPlayerCount
    {
        get{ return m_isHave_myGuildPlayerCount; }
    }

    public System.Collections.Generic.List<int> myGuildPlayerCount
    {
        get{ return m_myGuildPlayerCount; }
      set{ m_myGuildPlayerCount = value; m_isHave_myGuildPlayerCount = true; }
    }
          private bool m_isHave_myGuildCenterFlag;
    private System.Collections.Generic.List<int> m_myGuildCenterFlag = new System.Collections.Generic.List<int>();

    public bool has_myGuildCenterFlag
    {
        get{ return m_isHave_myGuildCenterFlag; }
    }

    public System.Collections.Generic.List<int> myGuildCenterFlag
    {
        get{ return m_myGuildCenterFlag; }
      set{ m_myGuildCenterFlag = value; m_isHave_myGuildCenterFlag = true; }
    }
          private bool m_isHave_myGuildCommFlag;
    private System.Collections.Generic.List<int> m_myGuildCommFlag = new System.Collections.Generic.List<int>();

    public bool has_myGuildCommFlag
    {
        get{ return m_isHave_myGuildCommFlag; }
    }

    public System.Collections.Generic.List<int> myGuildCommFlag
    {
        get{ return m_myGuildCommFlag; }
      set{ m_myGuildCommFlag = value; m_isHave_myGuildCommFlag = true; }
    }
          private bool m_isHave_myGuildCombatVal;
    private System.Collections.Generic.List<long> m_myGuildCombatVal = new System.Collections.Generic.List<long>();

    public bool has_myGuildCombatVal
    {
        get{ return m_isHave_myGuildCombatVal; }
    }

    public System.Collections.Generic.List<long> myGuildCombatVal
    {
        get{ return m_myGuildCombatVal; }
      set{ m_myGuildCombatVal = value; m_isHave_myGuildCombatVal = true; }
    }
          private bool m_isHave_myGuildScore;
    /// <summary>
    /// First field whose key needs two bytes (128, 1) in Serialize and goes through ReadKey in the
    /// decoders.
    /// </summary>
    private System.Collections.Generic.List<int> m_myGuildScore = new System.Collections.Generic.List<int>();

    public bool has_myGuildScore
    {
        get{ return m_isHave_myGuildScore; }
    }

    public System.Collections.Generic.List<int> myGuildScore
    {
        get{ return m_myGuildScore; }
      set{ m_myGuildScore = value; m_isHave_myGuildScore = true; }
    }
          private bool m_isHave_rivalPlayerCount;
    private System.Collections.Generic.List<int> m_rivalPlayerCount = new System.Collections.Generic.List<int>();

    public bool has_rivalPlayerCount
    {
        get{ return m_isHave_rivalPlayerCount; }
    }

    public System.Collections.Generic.List<int> rivalPlayerCount
    {
        get{ return m_rivalPlayerCount; }
      set{ m_rivalPlayerCount = value; m_isHave_rivalPlayerCount = true; }
    }
          private bool m_isHave_rivalCenterFlag;
    private System.Collections.Generic.List<int> m_rivalCenterFlag = new System.Collections.Generic.List<int>();

    public bool has_rivalCenterFlag
    {
        get{ return m_isHave_rivalCenterFlag; }
    }

    public System.Collections.Generic.List<int> rivalCenterFlag
    {
        get{ return m_rivalCenterFlag; }
      set{ m_rivalCenterFlag = value; m_isHave_rivalCenterFlag = true; }
    }
          private bool m_isHave_rivalCommonFlag;
    private System.Collections.Generic.List<int> m_rivalCommonFlag = new System.Collections.Generic.List<int>();

    public bool has_rivalCommonFlag
    {
        get{ return m_isHave_rivalCommonFlag; }
    }

    public System.Collections.Generic.List<int> rivalCommonFlag
    {
        get{ return m_rivalCommonFlag; }
      set{ m_rivalCommonFlag = value; m_isHave_rivalCommonFlag = true; }
    }
          private bool m_isHave_rivalCombatVal;
    private System.Collections.Generic.List<long> m_rivalCombatVal = new System.Collections.Generic.List<long>();

    public bool has_rivalCombatVal
    {
        get{ return m_isHave_rivalCombatVal; }
    }

    public System.Collections.Generic.List<long> rivalCombatVal
    {
        get{ return m_rivalCombatVal; }
      set{ m_rivalCombatVal = value; m_isHave_rivalCombatVal = true; }
    }
          private bool m_isHave_rivalScore;
    private System.Collections.Generic.List<int> m_rivalScore = new System.Collections.Generic.List<int>();

    public bool has_rivalScore
    {
        get{ return m_isHave_rivalScore; }
    }

    public System.Collections.Generic.List<int> rivalScore
    {
        get{ return m_rivalScore; }
      set{ m_rivalScore = value; m_isHave_rivalScore = true; }
    }
          private bool m_isHave_sceneOpen;
    /// <summary>
    /// Field 22, the highest field number here; its key bytes are 176, 1.
    /// </summary>
    private System.Collections.Generic.List<bool> m_sceneOpen = new System.Collections.Generic.List<bool>();

    public bool has_sceneOpen
    {
        get{ return m_isHave_sceneOpen; }
    }

    public System.Collections.Generic.List<bool> sceneOpen
    {
        get{ return m_sceneOpen; }
      // Same flag rule as the other lists: raised on assignment, not on Add.
      set{ m_sceneOpen = value; m_isHave_sceneOpen = true; }
    }
        }
        
}
