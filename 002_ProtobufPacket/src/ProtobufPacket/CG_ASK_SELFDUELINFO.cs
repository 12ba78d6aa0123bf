/*
 * Wraps a single boolean, isCheckForAsk, as protobuf field 1 and reads and writes it with
 * SilentOrbit's ProtocolParser. The setter raises a presence flag, so after deserializing,
 * has_isCheckForAsk tells whether the field was on the wire or is just the default false. The
 * byte-array and stream overloads all end in one of two loops, one reading to the end of the
 * stream and one bounded by a length. Serializing emits the field on every call.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_ASK_SELFDUELINFO
    {
        /// <summary>
        /// The flag is only ever raised, never lowered, so it records that a value was assigned at
        /// least once.
        /// </summary>
        private bool m_isHave_isCheckForAsk;
        private bool m_isCheckForAsk;
          
          public CG_ASK_SELFDUELINFO() {
          }
              
              /// <summary>
              /// Without a length bound this reads to the end of the stream, so any bytes after the
              /// message would be parsed as more fields of it.
              /// </summary>
              public static CG_ASK_SELFDUELINFO Deserialize(global::System.IO.Stream stream) {
                  CG_ASK_SELFDUELINFO instance = new CG_ASK_SELFDUELINFO();
                  Deserialize(stream, instance);
                  return instance;
              }
              
              /// <summary>
              /// Reads a varint byte count first, then parses exactly that many bytes.
              /// </summary>
              public static CG_ASK_SELFDUELINFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
                  CG_ASK_SELFDUELINFO instance = new CG_ASK_SELFDUELINFO();
                  DeserializeLengthDelimited(stream, instance);
                  return instance;
              }
              
              public static CG_ASK_SELFDUELINFO DeserializeLength(global::System.IO.Stream stream, int length) {
                  CG_ASK_SELFDUELINFO instance = new CG_ASK_SELFDUELINFO();
                  DeserializeLength(stream, length, instance);
                  return instance;
              }
              
              /// <summary>
              /// The array is treated as one complete message.
              /// </summary>
              public static CG_ASK_SELFDUELINFO Deserialize(byte[] buffer) {
                  CG_ASK_SELFDUELINFO instance = new CG_ASK_SELFDUELINFO();
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              /// <summary>
              /// Parses into an existing instance, so a buffer with no field 1 leaves isCheckForAsk
              /// and its flag as they were.
              /// </summary>
              public static CG_ASK_SELFDUELINFO Deserialize(byte[] buffer, CG_ASK_SELFDUELINFO instance) {
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              public static CG_ASK_SELFDUELINFO Deserialize(global::System.IO.Stream stream, CG_ASK_SELFDUELINFO instance) {
                  
                  while (true)
                  {
                      // -1 here is the normal end of input, not an error.
                      int keyByte = stream.ReadByte();
                      if (keyByte == -1)
                          break;
                      
                      switch (keyByte)
                      {
                          // Key 8 is field 1 with varint wire type, which is how protobuf carries
                          // a bool. If the field repeats, the last value wins.
                          case 8:
                              instance.isCheckForAsk = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                              continue;
                      }
                      // Keys this class does not recognise are parsed in full and their values
                      // skipped, so extra fields do not break reading.
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      // Field 0 cannot occur in valid protobuf, so it points to corrupt or
                      // misaligned input.
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static CG_ASK_SELFDUELINFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SELFDUELINFO instance) {
                  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  return DeserializeLength(stream, (int)length, instance);
              }
              
              public static CG_ASK_SELFDUELINFO DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_SELFDUELINFO instance) {
                  // Example: at position 0 with length 2, endPosition is 2. Key byte 8 and the
                  // one-byte bool bring the position to 2, and the loop ends.
                  long endPosition = stream.Position + length;
                  while (true)
                  {
                      if (stream.Position >= endPosition)
                      {
                          // Stopping exactly on the boundary is the only clean exit. Overshooting
                          // means a value crossed the declared length.
                          if (stream.Position == endPosition)
                              break;
                          else
                              throw new global::System.InvalidOperationException("Read past max limit");
                      }
                      int keyByte = stream.ReadByte();
                      // Reaching end of stream before endPosition means the message was truncated.
                      if (keyByte == -1)
                          throw new global::System.IO.EndOfStreamException();
                      
                      switch (keyByte)
                      {
                          case 8:
                              instance.isCheckForAsk = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                              continue;
                      }
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static void Serialize(global::System.IO.Stream stream, CG_ASK_SELFDUELINFO instance) {
                  // Written every time, so a fresh instance still produces key 8 followed by the
                  // encoding of false.
                  stream.WriteByte(8);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isCheckForAsk);
              }
              
              public static byte[] SerializeToBytes(CG_ASK_SELFDUELINFO instance) {
                  using (var ms = new global::System.IO.MemoryStream())
                  {
                      Serialize(ms, instance);
                      return ms.ToArray();
                  }
              }
              
              public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SELFDUELINFO instance) {
                  // The body is built first so its length is known. Key plus bool is two bytes,
                  // giving a prefix byte of 2 and three bytes in all.
                  byte[] buffer = SerializeToBytes(instance);
                  uint length = (uint)buffer.Length;
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                  stream.Write(buffer, 0, buffer.Length);
              }
              
                /// <summary>
                /// True once isCheckForAsk has been assigned, including by deserialization.
                /// </summary>
                public bool has_isCheckForAsk
                {
                    get{ return m_isHave_isCheckForAsk; }
                }

              public bool isCheckForAsk
              {
                  get{ return m_isCheckForAsk; }
                  // Assigning false also raises the flag, so has_ separates "sent as false" from
                  // "never received".
                  set
                  {
                      m_isCheckForAsk = value;
                      m_isHave_isCheckForAsk = true;
                  }
              }
    }
}
