/*
 * Reads and writes a protobuf message of five 32-bit integers, fields 1 to 5, all sent as varints.
 * The parse loops match the tag bytes 8 through 40 directly, assign through the properties so that
 * each has-flag is raised, and decode and skip every other tag. On write, the first two fields are
 * always sent. The last three are sent only when their has-flags are set, so whether those flags
 * survive a round trip depends on whether the value was assigned. A nested enum lists three named
 * values numbered 0 to 2.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtobufPacket;
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_RET_AUTOTEAM
    {
      #region Has and field

      /// <summary>
      /// Each flag belongs to the value declared after it. Only that value's setter changes it,
      /// always to true. Serialize reads the last three flags to decide what to write.
      /// </summary>
      private bool m_isHave_result;
      private int m_result;
      private bool m_isHave_targetID;
      private int m_targetID;
      private bool m_isHave_sceneClassID;
      private int m_sceneClassID;
      private bool m_isHave_difficulty;
      private int m_difficulty;
      private bool m_isHave_ServerLevel;
      private int m_ServerLevel;

      #endregion
      
      /// <summary>
      /// Reads to the end of the stream. Fields that are absent keep value 0 and has-flag false on
      /// this fresh instance.
      /// </summary>
      public static GC_RET_AUTOTEAM Deserialize(global::System.IO.Stream stream)
      {
        GC_RET_AUTOTEAM instance = new GC_RET_AUTOTEAM();
        GC_RET_AUTOTEAM.Deserialize(stream, instance);
        return instance;
      }

      public static GC_RET_AUTOTEAM DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        GC_RET_AUTOTEAM instance = new GC_RET_AUTOTEAM();
        GC_RET_AUTOTEAM.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static GC_RET_AUTOTEAM DeserializeLength(global::System.IO.Stream stream, int length)
      {
        GC_RET_AUTOTEAM instance = new GC_RET_AUTOTEAM();
        GC_RET_AUTOTEAM.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static GC_RET_AUTOTEAM Deserialize(byte[] buffer)
      {
        GC_RET_AUTOTEAM instance = new GC_RET_AUTOTEAM();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          GC_RET_AUTOTEAM.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Fills the caller's instance, so fields absent from the buffer keep earlier values and
      /// flags.
      /// </summary>
      public static GC_RET_AUTOTEAM Deserialize(byte[] buffer, GC_RET_AUTOTEAM instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Ends only at end of stream. A repeated field keeps the last value read.
      /// </summary>
      public static GC_RET_AUTOTEAM Deserialize(global::System.IO.Stream stream, GC_RET_AUTOTEAM instance)
      {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        global::SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          case 8:
            // The cast keeps the low 32 bits of the 64-bit varint, which brings back negative
            // values that Serialize sign-extended.
            instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.sceneClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // 32 is (4 << 3) | 0, meaning difficulty as a varint.
          case 32:
            instance.difficulty = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // 40 is (5 << 3) | 0, meaning ServerLevel as a varint.
          case 40:
            instance.ServerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // Unknown fields, multi-byte tags, and known fields sent with a non-varint wire type
            // are all skipped here.
            key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        switch (key.Field)
        {
          default:
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
            break;            
          }
        }
      return instance;
    }
        
      public static GC_RET_AUTOTEAM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_AUTOTEAM instance)
      {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
      }

      public static GC_RET_AUTOTEAM DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_AUTOTEAM instance)
      {
        // Example: with Position 0 and length 4, the loop accepts exactly four bytes, such as 08
        // 01 10 07. Ending on any other position throws.
        long endPosition = stream.Position + length;
        while (true)
        {
          if (stream.Position >= endPosition)
          {
            if (stream.Position == endPosition)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          // Running out of bytes before the declared length is an error here.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          global::SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            case 8:
              instance.result = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 16:
              instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 24:
              instance.sceneClassID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 32:
              instance.difficulty = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 40:
              instance.ServerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            default:
              key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
          switch (key.Field)
          {
            default:
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
              break;              
            }

        }
        return instance;
      }

      /// <summary>
      /// Example: with result 1, targetID 7 and nothing else set, the output is 08 01 10 07.
      /// Parsing that back into a fresh instance leaves has_sceneClassID, has_difficulty and
      /// has_ServerLevel false.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, GC_RET_AUTOTEAM instance)
      {
        // result and targetID are written even when never assigned, as 0. Parsing the output with
        // this class then reports has_result and has_targetID as true.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
        // The guard checks the flag, not the value, so an explicitly assigned 0 is still written.
        if(instance.has_sceneClassID){
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClassID);
      }
        if(instance.has_difficulty){
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.difficulty);
      }
        if(instance.has_ServerLevel){
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ServerLevel);
      }
      }
      
      public static byte[] SerializeToBytes(GC_RET_AUTOTEAM instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          GC_RET_AUTOTEAM.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_AUTOTEAM instance)
      {
        // The body is buffered first so its length can be written ahead of it. The optional fields
        // change that length.
        byte[] buffer = GC_RET_AUTOTEAM.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      #region Nested Type Declarations

/// <summary>
/// Three named values numbered 0 to 2. The result property is a plain int, so any conversion to
/// this enum is done by callers.
/// </summary>
public enum RESULTTYPE
      {
            
        TYPE_NORMAL = 0,
            
        TYPE_WAIT = 1,
            
        TYPE_FINISH = 2
          }
  
    #endregion
      #region Properities and Parameters
      
      /// <summary>
      /// Says whether result was assigned, either directly or by parsing tag 8.
      /// </summary>
      public bool has_result{
          get{
            return m_isHave_result;
          }
        }

        // 返回信息
        public int result
        {
            get { return m_result; }
            set
            {
                // Any assignment marks result as present. The flag cannot be cleared afterwards.
                this.m_result = value;
                m_isHave_result = true;
            }
        }

        
        /// <summary>
        /// Says whether targetID was assigned, either directly or by parsing tag 16.
        /// </summary>
        public bool has_targetID{
          get{
            return m_isHave_targetID;
          }
        }

        // 目标ID
        public int targetID
        {
            get { return m_targetID; }
            set
            {
                this.m_targetID = value;
                m_isHave_targetID = true;
            }
        }

        
        /// <summary>
        /// Says whether sceneClassID was assigned. Serialize writes field 3 only when this is true.
        /// </summary>
        public bool has_sceneClassID{
          get{
            return m_isHave_sceneClassID;
          }
        }

        // 场景ID
        public int sceneClassID
        {
            get { return m_sceneClassID; }
            set
            {
                this.m_sceneClassID = value;
                // Setting sceneClassID, even to 0, makes Serialize include field 3.
                m_isHave_sceneClassID = true;
            }
        }

        
        /// <summary>
        /// Says whether difficulty was assigned. Serialize writes field 4 only when this is true.
        /// </summary>
        public bool has_difficulty{
          get{
            return m_isHave_difficulty;
          }
        }

        /// <summary>
        /// Field 4, read from tag 32. Its value 0 is sent only if it was assigned.
        /// </summary>
        public int difficulty
        {
            get { return m_difficulty; }
            set
            {
                this.m_difficulty = value;
                // Setting difficulty, even to 0, makes Serialize include field 4.
                m_isHave_difficulty = true;
            }
        }

        
        /// <summary>
        /// Says whether ServerLevel was assigned. Serialize writes field 5 only when this is true.
        /// </summary>
        public bool has_ServerLevel{
          get{
            return m_isHave_ServerLevel;
          }
        }

        // 进入队伍匹配条件中的服务器等级
        public int ServerLevel
        {
            get { return m_ServerLevel; }
            set
            {
                this.m_ServerLevel = value;
                // Setting ServerLevel, even to 0, makes Serialize include field 5.
                m_isHave_ServerLevel = true;
            }
    }
        #endregion
    }
    
}
#pragma warning restore 1591, 0612
#endregion
