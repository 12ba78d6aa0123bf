/*
 * Holds four int fields, fishid, issucc, type and isfinish, as protobuf varint fields 1 to 4 and
 * moves them to and from the wire with SilentOrbit's ProtocolParser. Decoding assigns through
 * setters that also raise presence flags, so the has_ properties report which fields were
 * received. Encoding writes the first three fields every time but writes isfinish only when
 * has_isfinish is set, so that flag also matters on the sending side. The stream and byte-array
 * Deserialize overloads share a read-to-end loop, and the length-based ones use a bounded loop.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_ASK_FISH_RET
    {
        /// <summary>
        /// Presence flags start false and only setters raise them. has_isfinish also decides
        /// whether Serialize writes field 4.
        /// </summary>
        private bool m_isHave_fishid;
        private int m_fishid;
        private bool m_isHave_issucc;
        private int m_issucc;
        private bool m_isHave_type;
        private int m_type;
        private bool m_isHave_isfinish;
        private int m_isfinish;
          
          public GC_ASK_FISH_RET() {
          }
              
              /// <summary>
              /// Parses until the stream ends. Any trailing bytes would be read as more fields.
              /// </summary>
              public static GC_ASK_FISH_RET Deserialize(global::System.IO.Stream stream) {
                  GC_ASK_FISH_RET instance = new GC_ASK_FISH_RET();
                  Deserialize(stream, instance);
                  return instance;
              }
              
              /// <summary>
              /// Reads the varint length written by SerializeLengthDelimited, then parses exactly
              /// that many bytes.
              /// </summary>
              public static GC_ASK_FISH_RET DeserializeLengthDelimited(global::System.IO.Stream stream) {
                  GC_ASK_FISH_RET instance = new GC_ASK_FISH_RET();
                  DeserializeLengthDelimited(stream, instance);
                  return instance;
              }
              
              public static GC_ASK_FISH_RET DeserializeLength(global::System.IO.Stream stream, int length) {
                  GC_ASK_FISH_RET instance = new GC_ASK_FISH_RET();
                  DeserializeLength(stream, length, instance);
                  return instance;
              }
              
              /// <summary>
              /// The array is parsed as one whole message through a MemoryStream.
              /// </summary>
              public static GC_ASK_FISH_RET Deserialize(byte[] buffer) {
                  GC_ASK_FISH_RET instance = new GC_ASK_FISH_RET();
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              /// <summary>
              /// Merges into the given instance, so fields absent from the buffer keep prior values
              /// and flags.
              /// </summary>
              public static GC_ASK_FISH_RET Deserialize(byte[] buffer, GC_ASK_FISH_RET instance) {
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              public static GC_ASK_FISH_RET Deserialize(global::System.IO.Stream stream, GC_ASK_FISH_RET instance) {
                  
                  while (true)
                  {
                      // -1 is the normal end of input for this unbounded loop.
                      int keyByte = stream.ReadByte();
                      if (keyByte == -1)
                          break;
                      
                      switch (keyByte)
                      {
                          // Keys 8, 16, 24 and 32 are fields 1 to 4, each with varint wire type. A
                          // repeated field overwrites the earlier value.
                          case 8:
                              // The 64-bit varint is narrowed to int, keeping its low 32 bits, so
                              // a sign-extended negative value round-trips.
                              instance.fishid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              instance.issucc = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 24:
                              instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 32:
                              instance.isfinish = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                      }
                      // Other keys are decoded in full and their values skipped, so fields this
                      // class does not know are ignored.
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      // Field 0 is invalid protobuf and means the stream is corrupt or misaligned.
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static GC_ASK_FISH_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ASK_FISH_RET instance) {
                  // The prefix is a 32-bit varint, and it becomes the byte budget for the bounded
                  // loop.
                  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  return DeserializeLength(stream, (int)length, instance);
              }
              
              public static GC_ASK_FISH_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_ASK_FISH_RET instance) {
                  // Example: at position 20 with length 6, endPosition is 26, which is where three
                  // one-byte fields end.
                  long endPosition = stream.Position + length;
                  while (true)
                  {
                      if (stream.Position >= endPosition)
                      {
                          // Only an exact landing on endPosition ends cleanly. Going past it means
                          // a value crossed the boundary.
                          if (stream.Position == endPosition)
                              break;
                          else
                              throw new global::System.InvalidOperationException("Read past max limit");
                      }
                      int keyByte = stream.ReadByte();
                      // Input ended before the declared length was consumed.
                      if (keyByte == -1)
                          throw new global::System.IO.EndOfStreamException();
                      
                      switch (keyByte)
                      {
                          case 8:
                              instance.fishid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              instance.issucc = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 24:
                              instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 32:
                              instance.isfinish = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                      }
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static void Serialize(global::System.IO.Stream stream, GC_ASK_FISH_RET instance) {
                  // The first three fields are written even when unassigned, so a fresh instance
                  // gives the six bytes 8, 0, 16, 0, 24, 0.
                  stream.WriteByte(8);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.fishid);
                  stream.WriteByte(16);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.issucc);
                  stream.WriteByte(24);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
                  // Field 4 depends on the flag, not the value. Assigning 0 still writes 32, 0,
                  // while never assigning it leaves the field out and the receiver sees
                  // has_isfinish false.
                  if (instance.has_isfinish)
                  {
                      stream.WriteByte(32);
                      // A negative isfinish is sign-extended and takes ten varint bytes.
                      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isfinish);
                  }
              }
              
              public static byte[] SerializeToBytes(GC_ASK_FISH_RET instance) {
                  using (var ms = new global::System.IO.MemoryStream())
                  {
                      Serialize(ms, instance);
                      // Returns just the body bytes, with no length prefix.
                      return ms.ToArray();
                  }
              }
              
              public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ASK_FISH_RET instance) {
                  // The body is built first to learn its length. The six-byte fresh-instance body
                  // is preceded by the single prefix byte 6.
                  byte[] buffer = SerializeToBytes(instance);
                  uint length = (uint)buffer.Length;
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                  stream.Write(buffer, 0, buffer.Length);
              }
              
                public bool has_fishid
                {
                    get{ return m_isHave_fishid; }
                }

              public int fishid
              {
                  get{ return m_fishid; }
                  set
                  {
                      m_fishid = value;
                      m_isHave_fishid = true;
                  }
              }
                            
                public bool has_issucc
                {
                    get{ return m_isHave_issucc; }
                }

              public int issucc
              {
                  get{ return m_issucc; }
                  set
                  {
                      m_issucc = value;
                      m_isHave_issucc = true;
                  }
              }
                            
                public bool has_type
                {
                    get{ return m_isHave_type; }
                }

              public int type
              {
                  get{ return m_type; }
                  set
                  {
                      m_type = value;
                      m_isHave_type = true;
                  }
              }
                            
                /// <summary>
                /// Besides reporting receipt, this flag gates whether Serialize emits isfinish.
                /// </summary>
                public bool has_isfinish
                {
                    get{ return m_isHave_isfinish; }
                }

              public int isfinish
              {
                  get{ return m_isfinish; }
                  // Any assignment, including 0, raises has_isfinish, so isfinish is serialized
                  // from then on.
                  set
                  {
                      m_isfinish = value;
                      m_isHave_isfinish = true;
                  }
              }
    }
}
