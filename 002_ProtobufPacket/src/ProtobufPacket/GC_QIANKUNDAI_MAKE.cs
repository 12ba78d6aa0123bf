/*
 * Holds one optional int, ProductDataID, sent as protobuf field 1 encoded as a varint, and a flag
 * telling whether it was ever assigned. The Deserialize overloads that take an instance run the
 * read loop and assign through the property setter, so a decoded value also sets the flag. The
 * overloads without an instance, or with a byte array, only prepare input and delegate. Serialize
 * always writes the field, and SerializeToBytes and SerializeLengthDelimited build on it. The
 * readers differ only in their stop rule: end of stream, a varint length prefix, or a length from
 * the caller.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_QIANKUNDAI_MAKE
  {
    
    /// <summary>
    /// Set by the ProductDataID setter only, and never reset by code in this class.
    /// </summary>
    private bool m_isHave_ProductDataID;
    private int m_ProductDataID;
    public GC_QIANKUNDAI_MAKE() {}

    public static GC_QIANKUNDAI_MAKE Deserialize(global::System.IO.Stream stream)
    {
      GC_QIANKUNDAI_MAKE instance = new GC_QIANKUNDAI_MAKE();
      GC_QIANKUNDAI_MAKE.Deserialize(stream, instance);
      return instance;
    }

    public static GC_QIANKUNDAI_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_QIANKUNDAI_MAKE instance = new GC_QIANKUNDAI_MAKE();
      GC_QIANKUNDAI_MAKE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_QIANKUNDAI_MAKE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_QIANKUNDAI_MAKE instance = new GC_QIANKUNDAI_MAKE();
      GC_QIANKUNDAI_MAKE.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// A null buffer is rejected by the MemoryStream constructor.
    /// </summary>
    public static GC_QIANKUNDAI_MAKE Deserialize(byte[] buffer)
    {
      GC_QIANKUNDAI_MAKE instance = new GC_QIANKUNDAI_MAKE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_QIANKUNDAI_MAKE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes on top of the given instance. A buffer without field 1 leaves ProductDataID and its
    /// flag untouched.
    /// </summary>
    public static GC_QIANKUNDAI_MAKE Deserialize(byte[] buffer, GC_QIANKUNDAI_MAKE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_QIANKUNDAI_MAKE.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_QIANKUNDAI_MAKE Deserialize(global::System.IO.Stream stream, GC_QIANKUNDAI_MAKE instance)
    {
            while (true)
            {
                // Reaching end of stream (-1) is how this overload finishes.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // The first byte is compared raw: 8 encodes field 1 with wire type 0, so the
                // expected field is read without calling ReadKey.
                switch (i)
                    {
                          default:
                            {
                              // Other bytes go through full key decoding. A field 1 key with a
                              // non-varint wire type, such as 10, ends up here and is skipped.
                              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                              switch (key.Field)
                                {
                                  // A valid protobuf key never has field number 0, so this
                                  // indicates corrupt or misaligned input.
                                  case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                  default:
                                    // Skipping by wire type lets fields this message does not
                                    // define pass without error.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                          }
                          case 8: {
                                // The varint is read as 64 bits and narrowed to int, keeping the
                                // low 32 bits in the default unchecked context. A value written
                                // from -1 returns as -1. A later field 1 replaces an earlier one.
                                instance.ProductDataID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }

    public static GC_QIANKUNDAI_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QIANKUNDAI_MAKE instance)
    {
            // The prefix is the body length. Adding the position after the prefix turns it into an
            // absolute end offset. The stream must be seekable for Position to work.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on the limit completes the message. Ending beyond it throws,
                // because the last value took bytes past this message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // End of stream before the limit means the body was cut short.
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
                                instance.ProductDataID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }
      
    public static GC_QIANKUNDAI_MAKE DeserializeLength(global::System.IO.Stream stream, int length, GC_QIANKUNDAI_MAKE instance)
    {
            // No prefix is read; a caller-given length of 0 returns the instance as it was.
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
                                instance.ProductDataID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                              }
                      }
            }
          
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_QIANKUNDAI_MAKE instance)
    {
            // Field 1 is written even if has_ProductDataID is false. A fresh instance therefore
            // encodes as 08 00 and reads back with the flag true.
            stream.WriteByte(8);
            // The int-to-ulong cast sign-extends, so negative IDs take ten varint bytes, whereas
            // 127 takes one and 128 takes two (80 01).
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProductDataID);

            }

    public static byte[] SerializeToBytes(GC_QIANKUNDAI_MAKE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_QIANKUNDAI_MAKE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QIANKUNDAI_MAKE instance)
    {
      // Serializing to an array first gives the length that must be written before the body. For
      // example, ProductDataID 128 gives body 08 80 01 and output 03 08 80 01.
      var data = GC_QIANKUNDAI_MAKE.SerializeToBytes(instance); 
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    public bool has_ProductDataID
    {
      get{ return m_isHave_ProductDataID;}
    }
  
    public int ProductDataID
    {
      get{ return m_ProductDataID;}
      // Any assignment, 0 included, marks the field present.
      set{m_isHave_ProductDataID = true; m_ProductDataID = value;}
    }
  
  }
  
}
