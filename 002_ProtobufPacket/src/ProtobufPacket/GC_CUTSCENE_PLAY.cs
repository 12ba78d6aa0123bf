/*
 * Wraps a single optional int, cutSceneID, carried as protobuf field 1 in varint form, together
 * with a flag set whenever the value is assigned. Decoding runs through the instance-taking
 * Deserialize overloads, which assign via the property setter, so a decoded value also marks the
 * field present. The remaining overloads only create an instance or wrap a byte array before
 * delegating. Serialize always emits the field, and the byte-array and length-prefixed writers
 * call it. The three readers stop at end of stream, at the end of a prefixed length, or at the end
 * of a caller-given length.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_CUTSCENE_PLAY
  {
    
    /// <summary>
    /// False until the cutSceneID setter runs; nothing here resets it.
    /// </summary>
    private bool m_isHave_cutSceneID;
    private int m_cutSceneID;
    public GC_CUTSCENE_PLAY() {}

    public static GC_CUTSCENE_PLAY Deserialize(global::System.IO.Stream stream)
    {
      GC_CUTSCENE_PLAY instance = new GC_CUTSCENE_PLAY();
      GC_CUTSCENE_PLAY.Deserialize(stream, instance);
      return instance;
    }

    public static GC_CUTSCENE_PLAY DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_CUTSCENE_PLAY instance = new GC_CUTSCENE_PLAY();
      GC_CUTSCENE_PLAY.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_CUTSCENE_PLAY DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_CUTSCENE_PLAY instance = new GC_CUTSCENE_PLAY();
      GC_CUTSCENE_PLAY.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Passing null fails inside the MemoryStream constructor.
    /// </summary>
    public static GC_CUTSCENE_PLAY Deserialize(byte[] buffer)
    {
      GC_CUTSCENE_PLAY instance = new GC_CUTSCENE_PLAY();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_CUTSCENE_PLAY.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance, so values absent from the buffer are left as they were.
    /// </summary>
    public static GC_CUTSCENE_PLAY Deserialize(byte[] buffer, GC_CUTSCENE_PLAY instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_CUTSCENE_PLAY.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_CUTSCENE_PLAY Deserialize(global::System.IO.Stream stream, GC_CUTSCENE_PLAY instance)
    {
            while (true)
            {
                // End of stream (-1) is the normal stop for this overload.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // Matching the raw byte skips key decoding for the common case: 8 is field 1 with
                // wire type 0, the varint form this message expects.
                switch (i)
                    {
                          default:
                            {
                              // Any other byte is decoded as a full key. Field 1 with a wire type
                              // other than varint therefore lands here and is skipped, not read.
                              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                              switch (key.Field)
                                {
                                  // A key with field number 0 cannot be valid, so the bytes are
                                  // out of step or damaged.
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    // The wire type tells SkipKey how many bytes to pass over for
                                    // a field this message does not define.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                          case 8: {
                                // The 64-bit read is narrowed to int, which keeps the low 32 bits
                                // in the default unchecked context, so a value written from -1
                                // reads back as -1. Repeats of field 1 overwrite earlier ones.
                                instance.cutSceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }

    public static GC_CUTSCENE_PLAY DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CUTSCENE_PLAY instance)
    {
            // The prefix holds the body size. Adding the position after the prefix gives the
            // offset where the body ends, e.g. a prefix of 2 read at position 0 leaves Position at
            // 1 and limit at 3. A seekable stream is required for Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Exactly reaching the limit ends decoding. Passing it throws, since the last
                // value consumed bytes outside this message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // The stream ran out before the body length was reached, so the input is
                // truncated.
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
      
    public static GC_CUTSCENE_PLAY DeserializeLength(global::System.IO.Stream stream, int length, GC_CUTSCENE_PLAY instance)
    {
            // The length comes from the caller instead of a prefix; 0 means nothing is read.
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
    
    public static void Serialize(global::System.IO.Stream stream, GC_CUTSCENE_PLAY instance)
    {
            // Field 1 is emitted regardless of has_cutSceneID. An unset instance therefore encodes
            // as 08 00 and decodes with the flag true.
            stream.WriteByte(8);
            // Converting int to ulong sign-extends it: negative values become ten varint bytes,
            // while 1 through 127 fit in one.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cutSceneID);

            }

    public static byte[] SerializeToBytes(GC_CUTSCENE_PLAY instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_CUTSCENE_PLAY.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CUTSCENE_PLAY instance)
    {
      // The body is serialized to an array first because the length prefix must come before it.
      // For example, cutSceneID 300 gives body 08 AC 02 and output 03 08 AC 02.
      var data = GC_CUTSCENE_PLAY.SerializeToBytes(instance); 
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
      // Setting any value, even 0, marks the field present.
      set{m_isHave_cutSceneID = true; m_cutSceneID = value;}
    }
  
  }
  
}
