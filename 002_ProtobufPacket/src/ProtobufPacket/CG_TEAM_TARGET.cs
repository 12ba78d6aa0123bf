/*
 * Reads and writes a protobuf message of three 32-bit integers, fields 1 to 3, all sent as
 * varints. The parse loops map the tag bytes 8, 16 and 24 straight onto the properties. Every
 * other tag is decoded and skipped. Each assignment raises the matching has-flag, and nothing
 * lowers it. Serialization always writes all three values in field order, whether or not they were
 * set. Values travel as 64-bit varints: a negative int is sign-extended on write and cut back to
 * 32 bits on read.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtobufPacket;
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_TEAM_TARGET
    {
      #region Has and field

      /// <summary>
      /// Each flag belongs to the value declared after it. Only that value's property setter
      /// changes it, always to true.
      /// </summary>
      private bool m_isHave_targetID;
      private int m_targetID;
      private bool m_isHave_minLevel;
      private int m_minLevel;
      private bool m_isHave_maxLevel;
      private int m_maxLevel;

      #endregion
      
      /// <summary>
      /// Reads to the end of the stream. Fields missing from the input leave their has-flags false
      /// on this fresh instance.
      /// </summary>
      public static CG_TEAM_TARGET Deserialize(global::System.IO.Stream stream)
      {
        CG_TEAM_TARGET instance = new CG_TEAM_TARGET();
        CG_TEAM_TARGET.Deserialize(stream, instance);
        return instance;
      }

      public static CG_TEAM_TARGET DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        CG_TEAM_TARGET instance = new CG_TEAM_TARGET();
        CG_TEAM_TARGET.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static CG_TEAM_TARGET DeserializeLength(global::System.IO.Stream stream, int length)
      {
        CG_TEAM_TARGET instance = new CG_TEAM_TARGET();
        CG_TEAM_TARGET.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CG_TEAM_TARGET Deserialize(byte[] buffer)
      {
        CG_TEAM_TARGET instance = new CG_TEAM_TARGET();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          CG_TEAM_TARGET.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Fills the caller's instance, so values absent from the buffer keep their previous contents
      /// and flags.
      /// </summary>
      public static CG_TEAM_TARGET Deserialize(byte[] buffer, CG_TEAM_TARGET instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Stops only when ReadByte reports end of stream. If a field repeats, the last value read
      /// wins.
      /// </summary>
      public static CG_TEAM_TARGET Deserialize(global::System.IO.Stream stream, CG_TEAM_TARGET instance)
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
            // The cast keeps only the low 32 bits of the 64-bit varint, which is what restores
            // negative numbers. For example, -1 is written as ulong.MaxValue, ten varint bytes,
            // and comes back as -1.
            instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // 16 is (2 << 3) | 0, meaning field 2 as a varint.
          case 16:
            instance.minLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          // 24 is (3 << 3) | 0, meaning field 3 as a varint.
          case 24:
            instance.maxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // Multi-byte tags, fields 1 to 3 sent with another wire type, and unknown fields all
            // land here and are skipped without changing the instance.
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
        
      public static CG_TEAM_TARGET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_TARGET instance)
      {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
      }

      public static CG_TEAM_TARGET DeserializeLength(global::System.IO.Stream stream, int length, CG_TEAM_TARGET instance)
      {
        // The bounded loop stops exactly at this absolute limit. Overshooting it throws
        // InvalidOperationException, and reaching end of stream before it throws
        // EndOfStreamException.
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
          // Running out of bytes inside the declared length is an error here.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          global::SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            case 8:
              instance.targetID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 16:
              instance.minLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            case 24:
              instance.maxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      /// Example: targetID 5, minLevel 10 and maxLevel 20 give the six bytes 08 05 10 0A 18 14.
      /// Unset values are written as 0, so parsing the result with this class reports all three
      /// has-flags as true.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_TEAM_TARGET instance)
      {
        stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so any negative value takes ten bytes
        // on the wire.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.minLevel);
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxLevel);
      }
      
      public static byte[] SerializeToBytes(CG_TEAM_TARGET instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          CG_TEAM_TARGET.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_TARGET instance)
      {
        // The body is buffered first so its length can be written ahead of it as a varint.
        byte[] buffer = CG_TEAM_TARGET.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      #region Properities and Parameters
      
      /// <summary>
      /// Says whether targetID was assigned, either directly or while parsing tag 8.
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
                // Any assignment, including 0, marks targetID as present. The flag cannot be
                // cleared afterwards.
                this.m_targetID = value;
                m_isHave_targetID = true;
            }
        }

        
        /// <summary>
        /// Says whether minLevel was assigned, either directly or while parsing tag 16.
        /// </summary>
        public bool has_minLevel{
          get{
            return m_isHave_minLevel;
          }
        }

        // 最小目标等级
        public int minLevel
        {
            get { return m_minLevel; }
            set
            {
                // Any assignment marks minLevel as present. The flag cannot be cleared afterwards.
                this.m_minLevel = value;
                m_isHave_minLevel = true;
            }
        }

        
        /// <summary>
        /// Says whether maxLevel was assigned, either directly or while parsing tag 24.
        /// </summary>
        public bool has_maxLevel{
          get{
            return m_isHave_maxLevel;
          }
        }

        // 最大目标等级
        public int maxLevel
        {
            get { return m_maxLevel; }
            set
            {
                // Any assignment marks maxLevel as present. The flag cannot be cleared afterwards.
                this.m_maxLevel = value;
                m_isHave_maxLevel = true;
            }
    }
        #endregion
    }
    
}
#pragma warning restore 1591, 0612
#endregion
