/*
 * Represents a message with no fields of its own. Every decoder reads protobuf keys up to its end
 * point and skips each field it finds, so the instance stays as constructed. Every encoder writes
 * an empty body. The Deserialize overloads that take no instance create one and pass it to the
 * instance-taking versions, which hold the read loop; the byte-array overloads wrap the buffer in
 * a MemoryStream first. The three readers differ only in where they stop: at end of stream, after
 * a length given by a varint prefix, or after a length given by the caller.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_ASK_SELFROLEVIEWINFO
  {
    
    public CG_ASK_SELFROLEVIEWINFO() {}

    /// <summary>
    /// Reads the stream to its end, so this suits a stream that holds only this message.
    /// </summary>
    public static CG_ASK_SELFROLEVIEWINFO Deserialize(global::System.IO.Stream stream)
    {
      CG_ASK_SELFROLEVIEWINFO instance = new CG_ASK_SELFROLEVIEWINFO();
      CG_ASK_SELFROLEVIEWINFO.Deserialize(stream, instance);
      return instance;
    }

    public static CG_ASK_SELFROLEVIEWINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ASK_SELFROLEVIEWINFO instance = new CG_ASK_SELFROLEVIEWINFO();
      CG_ASK_SELFROLEVIEWINFO.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// A length of 0 returns the new instance without reading any bytes.
    /// </summary>
    public static CG_ASK_SELFROLEVIEWINFO DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ASK_SELFROLEVIEWINFO instance = new CG_ASK_SELFROLEVIEWINFO();
      CG_ASK_SELFROLEVIEWINFO.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// A null buffer fails in the MemoryStream constructor; the stream is disposed once decoding
    /// returns.
    /// </summary>
    public static CG_ASK_SELFROLEVIEWINFO Deserialize(byte[] buffer)
    {
      CG_ASK_SELFROLEVIEWINFO instance = new CG_ASK_SELFROLEVIEWINFO();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_ASK_SELFROLEVIEWINFO.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into the caller's instance rather than a new one and returns that same reference.
    /// </summary>
    public static CG_ASK_SELFROLEVIEWINFO Deserialize(byte[] buffer, CG_ASK_SELFROLEVIEWINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_ASK_SELFROLEVIEWINFO.Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_ASK_SELFROLEVIEWINFO Deserialize(global::System.IO.Stream stream, CG_ASK_SELFROLEVIEWINFO instance)
    {
            while (true)
            {
                // Reaching end of stream (-1) is the normal way out of this loop, not an error.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // ReadKey takes the first key byte, which has already been read, and reads any
                // further varint bytes. It splits the key into a field number and a wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                switch (key.Field)
                    {
                          default:
                            {
                              switch (key.Field)
                                {
                                  // A valid protobuf key never has field number 0, so reaching
                                  // this case means the stream is misaligned or corrupt.
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    // SkipKey uses the wire type to move past the value, so
                                    // unknown fields do not stop decoding.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                      }
            }
          
      return instance;
    }

    public static CG_ASK_SELFROLEVIEWINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SELFROLEVIEWINFO instance)
    {
            // The prefix gives the body length in bytes. Adding the position after the prefix
            // turns it into an absolute end offset: a prefix of 5 read at position 10 leaves
            // Position at 11 and limit at 16. Using Position requires a seekable stream.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it throws, because the
                // last value took bytes that belong to whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Unlike the plain reader, reaching end of stream before the limit means the input
                // was truncated.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                switch (key.Field)
                    {
                          default:
                            {
                              switch (key.Field)
                                {
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                      }
            }
          
      return instance;
    }
      
    public static CG_ASK_SELFROLEVIEWINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_SELFROLEVIEWINFO instance)
    {
            // No prefix is read here; the caller supplies the body length.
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
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                switch (key.Field)
                    {
                          default:
                            {
                              switch (key.Field)
                                {
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                      }
            }
          
      return instance;
    }
    
    /// <summary>
    /// The message has no fields, so nothing is written.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ASK_SELFROLEVIEWINFO instance)
    {
        }

    /// <summary>
    /// For this message the result is always an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(CG_ASK_SELFROLEVIEWINFO instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_ASK_SELFROLEVIEWINFO.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SELFROLEVIEWINFO instance)
    {
      // The body is built first because its length must be written before it. Here that length is
      // 0, so the output is a single zero prefix byte.
      var data = CG_ASK_SELFROLEVIEWINFO.SerializeToBytes(instance); 
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
