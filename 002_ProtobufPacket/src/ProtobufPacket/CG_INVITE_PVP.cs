/*
 * Carries two protobuf varint fields, an int pvpType as field 1 and a ulong answerGuid as field 2,
 * encoded and decoded with SilentOrbit's ProtocolParser. Deserialization assigns through the
 * property setters, which also raise the matching has_ flags, so callers can tell received fields
 * from defaults. Every public entry point ends in either the read-to-end loop or the
 * length-bounded loop. The length-delimited pair mirror each other: one writes a varint byte count
 * before the body, the other reads it back to bound parsing.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_INVITE_PVP
    {
        /// <summary>
        /// Each value field has a companion flag that the setters set and nothing resets.
        /// </summary>
        private bool m_isHave_pvpType;
        private int m_pvpType;
        private bool m_isHave_answerGuid;
        private ulong m_answerGuid;
          
          public CG_INVITE_PVP() {
          }
              
              /// <summary>
              /// Parses until the stream ends, so it fits a stream that holds only this message.
              /// </summary>
              public static CG_INVITE_PVP Deserialize(global::System.IO.Stream stream) {
                  CG_INVITE_PVP instance = new CG_INVITE_PVP();
                  Deserialize(stream, instance);
                  return instance;
              }
              
              public static CG_INVITE_PVP DeserializeLengthDelimited(global::System.IO.Stream stream) {
                  CG_INVITE_PVP instance = new CG_INVITE_PVP();
                  DeserializeLengthDelimited(stream, instance);
                  return instance;
              }
              
              /// <summary>
              /// The length is counted from the stream's current position, and the stream must
              /// support Position.
              /// </summary>
              public static CG_INVITE_PVP DeserializeLength(global::System.IO.Stream stream, int length) {
                  CG_INVITE_PVP instance = new CG_INVITE_PVP();
                  DeserializeLength(stream, length, instance);
                  return instance;
              }
              
              public static CG_INVITE_PVP Deserialize(byte[] buffer) {
                  CG_INVITE_PVP instance = new CG_INVITE_PVP();
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              /// <summary>
              /// Merges into the given instance. Fields missing from the buffer keep their earlier
              /// values.
              /// </summary>
              public static CG_INVITE_PVP Deserialize(byte[] buffer, CG_INVITE_PVP instance) {
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              public static CG_INVITE_PVP Deserialize(global::System.IO.Stream stream, CG_INVITE_PVP instance) {
                  
                  while (true)
                  {
                      // End of stream ends the message normally in this loop.
                      int keyByte = stream.ReadByte();
                      if (keyByte == -1)
                          break;
                      
                      switch (keyByte)
                      {
                          // Key 8 is field 1 as a varint and 16 is field 2 as a varint. Repeated
                          // fields overwrite, so the last occurrence wins.
                          case 8:
                              // Narrowing to int keeps the low 32 bits, which restores negative
                              // values that were sign-extended when written.
                              instance.pvpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              // answerGuid uses all 64 bits, so no narrowing happens.
                              instance.answerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                      }
                      // Unmatched keys, including longer keys or other wire types, are decoded and
                      // their values skipped.
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      // A field number of 0 is invalid protobuf and means the reader has lost its
                      // place.
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static CG_INVITE_PVP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_INVITE_PVP instance) {
                  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  return DeserializeLength(stream, (int)length, instance);
              }
              
              public static CG_INVITE_PVP DeserializeLength(global::System.IO.Stream stream, int length, CG_INVITE_PVP instance) {
                  // endPosition is absolute. Starting at 4 with length 4 gives 8, the exact
                  // position where parsing must stop.
                  long endPosition = stream.Position + length;
                  while (true)
                  {
                      if (stream.Position >= endPosition)
                      {
                          // Passing endPosition means a value crossed the boundary, so this throws
                          // instead of reading into the next message.
                          if (stream.Position == endPosition)
                              break;
                          else
                              throw new global::System.InvalidOperationException("Read past max limit");
                      }
                      int keyByte = stream.ReadByte();
                      // Bytes ran out before the declared length was consumed.
                      if (keyByte == -1)
                          throw new global::System.IO.EndOfStreamException();
                      
                      switch (keyByte)
                      {
                          case 8:
                              instance.pvpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              instance.answerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                      }
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static void Serialize(global::System.IO.Stream stream, CG_INVITE_PVP instance) {
                  // Both fields are written regardless of their flags, so a default instance
                  // serializes to four bytes: 8, 0, 16, 0.
                  stream.WriteByte(8);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pvpType);
                  stream.WriteByte(16);
                  // Large ids still fit. ulong.MaxValue takes ten varint bytes.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.answerGuid);
              }
              
              public static byte[] SerializeToBytes(CG_INVITE_PVP instance) {
                  using (var ms = new global::System.IO.MemoryStream())
                  {
                      Serialize(ms, instance);
                      // ToArray returns only the bytes written, with no length prefix.
                      return ms.ToArray();
                  }
              }
              
              public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_INVITE_PVP instance) {
                  // The body is serialized first so its byte count can be written as the varint
                  // prefix. The four-byte default body becomes 4 followed by the body.
                  byte[] buffer = SerializeToBytes(instance);
                  uint length = (uint)buffer.Length;
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                  stream.Write(buffer, 0, buffer.Length);
              }
              
                /// <summary>
                /// True once pvpType has been set by a caller or by deserialization.
                /// </summary>
                public bool has_pvpType
                {
                    get{ return m_isHave_pvpType; }
                }

              public int pvpType
              {
                  get{ return m_pvpType; }
                  set
                  {
                      m_pvpType = value;
                      m_isHave_pvpType = true;
                  }
              }
                            
                public bool has_answerGuid
                {
                    get{ return m_isHave_answerGuid; }
                }

              public ulong answerGuid
              {
                  get{ return m_answerGuid; }
                  // Setting the value also records its presence, and that record stays even if the
                  // same value is set again.
                  set
                  {
                      m_answerGuid = value;
                      m_isHave_answerGuid = true;
                  }
              }
    }
}
