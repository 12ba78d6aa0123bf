/*
 * Holds one optional int, cutSceneID, encoded as protobuf field 1 in varint form, plus a flag that
 * records whether a value was set. The instance-taking Deserialize overloads hold the read loop
 * and assign through the property setter, so each decoded value also sets the flag. The other
 * overloads create an instance or wrap a buffer and then delegate to them. Serialize writes the
 * field, and SerializeToBytes and SerializeLengthDelimited build on Serialize. The three readers
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a
 * length given by the caller.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CUTSCENE_PLAYOVER
  {
    
    /// <summary>
    /// Starts false and is set only by the cutSceneID setter; no code here clears it.
    /// </summary>
    private bool m_isHave_cutSceneID;
    private int m_cutSceneID;
    public CG_CUTSCENE_PLAYOVER() {}

    public static CG_CUTSCENE_PLAYOVER Deserialize(global::System.IO.Stream stream)
    {
      CG_CUTSCENE_PLAYOVER instance = new CG_CUTSCENE_PLAYOVER();
      CG_CUTSCENE_PLAYOVER.Deserialize(stream, instance);
      return instance;
    }

    public static CG_CUTSCENE_PLAYOVER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_CUTSCENE_PLAYOVER instance = new CG_CUTSCENE_PLAYOVER();
      CG_CUTSCENE_PLAYOVER.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_CUTSCENE_PLAYOVER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_CUTSCENE_PLAYOVER instance = new CG_CUTSCENE_PLAYOVER();
      CG_CUTSCENE_PLAYOVER.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// A null buffer fails in the MemoryStream constructor.
    /// </summary>
    public static CG_CUTSCENE_PLAYOVER Deserialize(byte[] buffer)
    {
      CG_CUTSCENE_PLAYOVER instance = new CG_CUTSCENE_PLAYOVER();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_CUTSCENE_PLAYOVER.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Fields absent from the buffer keep their current values
    /// and flags.
    /// </summary>
    public static CG_CUTSCENE_PLAYOVER Deserialize(byte[] buffer, CG_CUTSCENE_PLAYOVER instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_CUTSCENE_PLAYOVER.Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_CUTSCENE_PLAYOVER Deserialize(global::System.IO.Stream stream, CG_CUTSCENE_PLAYOVER instance)
    {
            while (true)
            {
                // Reaching end of stream (-1) ends the loop normally in this overload.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // The raw first byte is matched before any key decoding. Byte 8 is the one-byte
                // key for field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8.
                switch (i)
                    {
                          default:
                            {
                              // Every other byte is decoded as a full key. This includes field 1
                              // sent with a different wire type, such as byte 10 for
                              // length-delimited, which is then skipped rather than read.
                              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                              switch (key.Field)
                                {
                                  // A valid key never has field number 0, so this means the stream
                                  // is misaligned or corrupt.
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    // SkipKey uses the wire type to jump over fields this message
                                    // does not know.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                          case 8: {
                                // The value is read as 64 bits and cast to int, which keeps the
                                // low 32 bits in the default unchecked context. So -1, which was
                                // written with all 64 bits set, comes back as -1. If field 1
                                // appears more than once, each read overwrites the last, so the
                                // final one wins.
                                instance.cutSceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }

    public static CG_CUTSCENE_PLAYOVER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CUTSCENE_PLAYOVER instance)
    {
            // The varint prefix is the body length. Adding the position after the prefix turns it
            // into an absolute end offset. Using Position requires a seekable stream.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit ends the message. Overshooting throws, because a
                // value crossed into the following bytes.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Reaching end of stream before the limit means the input was truncated.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                    {
                          default:
                            {
                              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                              switch (key.Field)
                                {
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                          case 8: {
                                instance.cutSceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }
      
    public static CG_CUTSCENE_PLAYOVER DeserializeLength(global::System.IO.Stream stream, int length, CG_CUTSCENE_PLAYOVER instance)
    {
            // The caller gives the length, so no prefix is read. A length of 0 returns the
            // instance unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                    {
                          default:
                            {
                              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                              switch (key.Field)
                                {
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                          case 8: {
                                instance.cutSceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CG_CUTSCENE_PLAYOVER instance)
    {
            // Field 1 is written even when has_cutSceneID is false. So an unset instance encodes
            // as the bytes 08 00 and decodes with the flag set.
            stream.WriteByte(8);
            // Casting the int to ulong sign-extends it, so a negative value takes ten varint
            // bytes, while 300 takes two (AC 02).
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cutSceneID);

            }

    public static byte[] SerializeToBytes(CG_CUTSCENE_PLAYOVER instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_CUTSCENE_PLAYOVER.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CUTSCENE_PLAYOVER instance)
    {
      // The body is built first so its length can be written before it. For example, cutSceneID 5
      // gives the body 08 05 and the output 02 08 05.
      var data = CG_CUTSCENE_PLAYOVER.SerializeToBytes(instance); 
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public bool has_cutSceneID
    {
      get{ return m_isHave_cutSceneID;}
    }
  
    public int cutSceneID
    {
      get{ return m_cutSceneID;}
      // Any assignment, including 0, marks the field as present.
      set{m_isHave_cutSceneID = true; m_cutSceneID = value;}
    }
  
  }
  
}
