/*
 * Reads and writes a protobuf message holding one unsigned 64-bit value, paired with a flag that
 * records whether the value was ever assigned. The deserialize loops match the one-byte tag 8,
 * which is field 1 with varint wire type, and read the value directly. Any other tag is decoded in
 * full and skipped. Parsing assigns through the property, so a parsed value raises the flag.
 * Serialization writes the value whether or not the flag is set, so an unassigned value goes out
 * as 0.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtobufPacket;
using global::System;
using global::System.Collections.Generic;
using global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_TEAM_INVITEFOLLOW
    {
      #region Has and field

      /// <summary>
      /// Set to true by the memberGuid setter and never cleared, so it stays true even after a
      /// later assignment of 0.
      /// </summary>
      private bool m_isHave_memberGuid;
      private ulong m_memberGuid;

      #endregion
      
      /// <summary>
      /// Reads to the end of the stream, so the stream must hold exactly one message.
      /// </summary>
      public static CG_TEAM_INVITEFOLLOW Deserialize(global::System.IO.Stream stream)
      {
        CG_TEAM_INVITEFOLLOW instance = new CG_TEAM_INVITEFOLLOW();
        CG_TEAM_INVITEFOLLOW.Deserialize(stream, instance);
        return instance;
      }

      public static CG_TEAM_INVITEFOLLOW DeserializeLengthDelimited(global::System.IO.Stream stream)
      {
        CG_TEAM_INVITEFOLLOW instance = new CG_TEAM_INVITEFOLLOW();
        CG_TEAM_INVITEFOLLOW.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static CG_TEAM_INVITEFOLLOW DeserializeLength(global::System.IO.Stream stream, int length)
      {
        CG_TEAM_INVITEFOLLOW instance = new CG_TEAM_INVITEFOLLOW();
        CG_TEAM_INVITEFOLLOW.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CG_TEAM_INVITEFOLLOW Deserialize(byte[] buffer)
      {
        CG_TEAM_INVITEFOLLOW instance = new CG_TEAM_INVITEFOLLOW();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          CG_TEAM_INVITEFOLLOW.Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Fills the caller's instance. A value not present in the buffer keeps whatever the instance
      /// already held, along with its flag.
      /// </summary>
      public static CG_TEAM_INVITEFOLLOW Deserialize(byte[] buffer, CG_TEAM_INVITEFOLLOW instance)
      {
        using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Unbounded loop that ends only at end of stream. An empty stream leaves memberGuid at its
      /// old value.
      /// </summary>
      public static CG_TEAM_INVITEFOLLOW Deserialize(global::System.IO.Stream stream, CG_TEAM_INVITEFOLLOW instance)
      {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        global::SilentOrbit.ProtocolBuffers.Key key;
        switch (keyByte)
        {
          // Tag byte 8 is (1 << 3) | 0. If the field appears more than once, the last value read
          // wins.
          case 8:
            instance.memberGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // A field 1 sent with a wire type other than varint misses case 8 and is skipped here
            // instead of being read.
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
        
      public static CG_TEAM_INVITEFOLLOW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_INVITEFOLLOW instance)
      {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
      }

      public static CG_TEAM_INVITEFOLLOW DeserializeLength(global::System.IO.Stream stream, int length, CG_TEAM_INVITEFOLLOW instance)
      {
        // Example: at Position 10 with length 3, the loop stops when Position reaches 13. A varint
        // that runs past 13 makes the check throw on the next pass.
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
          // Running out of bytes before the limit is an error here, unlike in the unbounded loop.
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          
          global::SilentOrbit.ProtocolBuffers.Key key;
          switch (keyByte)
          {
            case 8:
              instance.memberGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

      public static void Serialize(global::System.IO.Stream stream, CG_TEAM_INVITEFOLLOW instance)
      {
        // Writes the tag, then the varint. For example, memberGuid 300 becomes 08 AC 02, and
        // SerializeLengthDelimited puts the length byte 03 in front.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.memberGuid);
      }
      
      public static byte[] SerializeToBytes(CG_TEAM_INVITEFOLLOW instance)
      {
        using (var ms = new global::System.IO.MemoryStream())
        {
          CG_TEAM_INVITEFOLLOW.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_INVITEFOLLOW instance)
      {
        byte[] buffer = CG_TEAM_INVITEFOLLOW.SerializeToBytes(instance);
        // The body length goes first as a varint, which is the form DeserializeLengthDelimited
        // expects.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      #region Properities and Parameters
      
      /// <summary>
      /// True once memberGuid has been assigned, either directly or by a parse that met field 1.
      /// </summary>
      public bool has_memberGuid{
          get{
            return m_isHave_memberGuid;
          }
        }

        // 队伍成员GUID
        public ulong memberGuid
        {
            get { return m_memberGuid; }
            set
            {
                // Assigning any value, including 0, marks the field as present.
                this.m_memberGuid = value;
                m_isHave_memberGuid = true;
            }
    }
        #endregion
    }
    
}
#pragma warning restore 1591, 0612
#endregion
