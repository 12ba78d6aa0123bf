/*
 * Holds a four-field protobuf message (int pvpType, int answerType, ulong askGuid and string
 * askName) and converts it to and from the protobuf wire format with SilentOrbit's ProtocolParser.
 * Each field pairs a value with a presence flag, and only the property setters raise that flag.
 * Deserializing assigns through those setters, so the flags mark exactly the fields that arrived.
 * The static Deserialize overloads all end in one of two loops: one reads until the stream ends,
 * the other stops at a given byte length. SerializeLengthDelimited builds the body with
 * SerializeToBytes and then writes a length prefix before it.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_ANSWER_PVP
    {
        /// <summary>
        /// Each m_isHave_ flag starts false and turns true only through the matching setter, even
        /// when the assigned value equals the default. Nothing in this class clears it again.
        /// </summary>
        private bool m_isHave_pvpType;
        private int m_pvpType;
        private bool m_isHave_answerType;
        private int m_answerType;
        private bool m_isHave_askGuid;
        private ulong m_askGuid;
        private bool m_isHave_askName;
        private string m_askName;
          
          public CG_ANSWER_PVP() {
          }
              
              /// <summary>
              /// Reads fields until the stream reports its end, so the stream must hold exactly
              /// this one message. Concatenated messages need the length-delimited form.
              /// </summary>
              public static CG_ANSWER_PVP Deserialize(global::System.IO.Stream stream) {
                  CG_ANSWER_PVP instance = new CG_ANSWER_PVP();
                  Deserialize(stream, instance);
                  return instance;
              }
              
              /// <summary>
              /// Expects the varint byte count that SerializeLengthDelimited writes before the
              /// body.
              /// </summary>
              public static CG_ANSWER_PVP DeserializeLengthDelimited(global::System.IO.Stream stream) {
                  CG_ANSWER_PVP instance = new CG_ANSWER_PVP();
                  DeserializeLengthDelimited(stream, instance);
                  return instance;
              }
              
              public static CG_ANSWER_PVP DeserializeLength(global::System.IO.Stream stream, int length) {
                  CG_ANSWER_PVP instance = new CG_ANSWER_PVP();
                  DeserializeLength(stream, length, instance);
                  return instance;
              }
              
              /// <summary>
              /// The whole array is parsed as one message, and the MemoryStream is disposed once
              /// parsing ends.
              /// </summary>
              public static CG_ANSWER_PVP Deserialize(byte[] buffer) {
                  CG_ANSWER_PVP instance = new CG_ANSWER_PVP();
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              /// <summary>
              /// Parses into an existing instance, so fields absent from the buffer keep the values
              /// and presence flags the instance already had.
              /// </summary>
              public static CG_ANSWER_PVP Deserialize(byte[] buffer, CG_ANSWER_PVP instance) {
                  using (var ms = new global::System.IO.MemoryStream(buffer))
                      Deserialize(ms, instance);
                  return instance;
              }
              
              public static CG_ANSWER_PVP Deserialize(global::System.IO.Stream stream, CG_ANSWER_PVP instance) {
                  
                  while (true)
                  {
                      // A return of -1 is the normal end of the message in this unbounded loop.
                      int keyByte = stream.ReadByte();
                      if (keyByte == -1)
                          break;
                      
                      switch (keyByte)
                      {
                          // Each key byte is a protobuf tag, computed as the field number shifted
                          // left by three, or'ed with the wire type. 8 is field 1 as a varint, 16
                          // is field 2, 24 is field 3, and 34 is field 4 with wire type 2, a
                          // length-prefixed string.
                          case 8:
                              // The varint is read as 64 bits and narrowed to int, which keeps the
                              // low 32 bits. So -1, sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
                              instance.pvpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              instance.answerType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 24:
                              instance.askGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 34:
                              instance.askName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                              continue;
                      }
                      // Any other key byte is decoded fully by ReadKey and its value skipped, so
                      // unknown fields do not stop parsing. This covers multi-byte keys and known
                      // fields sent with another wire type.
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      // Field number 0 is never valid in protobuf, so it points to a misaligned or
                      // corrupt stream rather than an unknown field.
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              public static CG_ANSWER_PVP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ANSWER_PVP instance) {
                  long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                  return DeserializeLength(stream, (int)length, instance);
              }
              
              public static CG_ANSWER_PVP DeserializeLength(global::System.IO.Stream stream, int length, CG_ANSWER_PVP instance) {
                  // This needs a stream that reports Position. Example: starting at position 10
                  // with length 6 gives endPosition 16, and the loop stops once a field ends
                  // exactly there.
                  long endPosition = stream.Position + length;
                  while (true)
                  {
                      if (stream.Position >= endPosition)
                      {
                          // A position beyond endPosition means the last value ran across the
                          // declared boundary, and that is reported instead of reading on into
                          // whatever follows.
                          if (stream.Position == endPosition)
                              break;
                          else
                              throw new global::System.InvalidOperationException("Read past max limit");
                      }
                      int keyByte = stream.ReadByte();
                      // Running out of bytes inside a declared length is an error here, unlike in
                      // the unbounded loop.
                      if (keyByte == -1)
                          throw new global::System.IO.EndOfStreamException();
                      
                      switch (keyByte)
                      {
                          case 8:
                              instance.pvpType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 16:
                              instance.answerType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 24:
                              instance.askGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                              continue;
                          case 34:
                              instance.askName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                              continue;
                      }
                      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      if (key.Field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  }
                  return instance;
              }
              
              /// <summary>
              /// Fields 1 to 3 are written whether or not their has_ flags are set, so an
              /// unassigned field goes out as 0. Only askName is conditional, and it depends on
              /// null rather than on has_askName.
              /// </summary>
              public static void Serialize(global::System.IO.Stream stream, CG_ANSWER_PVP instance) {
                  stream.WriteByte(8);
                  // The cast sign-extends, so a negative pvpType takes ten varint bytes, while
                  // values 0 to 127 take one.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pvpType);
                  stream.WriteByte(16);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.answerType);
                  stream.WriteByte(24);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.askGuid);
                  if (instance.askName != null)
                  {
                      stream.WriteByte(34);
                      // The name is UTF-8 encoded and written after its byte count. For example,
                      // "ab" becomes key 34, length 2, then two bytes.
                      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.askName));
                  }
              }
              
              public static byte[] SerializeToBytes(CG_ANSWER_PVP instance) {
                  using (var ms = new global::System.IO.MemoryStream())
                  {
                      Serialize(ms, instance);
                      return ms.ToArray();
                  }
              }
              
              /// <summary>
              /// Serializing into a temporary buffer first gives the length for the prefix. A
              /// 5-byte body is written as the varint byte 5 followed by the five bytes.
              /// </summary>
              public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ANSWER_PVP instance) {
                  byte[] buffer = SerializeToBytes(instance);
                  uint length = (uint)buffer.Length;
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                  stream.Write(buffer, 0, buffer.Length);
              }
              
                /// <summary>
                /// Reports whether pvpType was ever assigned, either by the caller or by
                /// deserialization.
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
                            
                public bool has_answerType
                {
                    get{ return m_isHave_answerType; }
                }

              public int answerType
              {
                  get{ return m_answerType; }
                  set
                  {
                      m_answerType = value;
                      m_isHave_answerType = true;
                  }
              }
                            
                public bool has_askGuid
                {
                    get{ return m_isHave_askGuid; }
                }

              public ulong askGuid
              {
                  get{ return m_askGuid; }
                  set
                  {
                      m_askGuid = value;
                      m_isHave_askGuid = true;
                  }
              }
                            
                public bool has_askName
                {
                    get{ return m_isHave_askName; }
                }

              public string askName
              {
                  get{ return m_askName; }
                  set
                  {
                      // Assigning null still sets has_askName, yet Serialize leaves the field out
                      // in that case.
                      m_askName = value;
                      m_isHave_askName = true;
                  }
              }
    }
}
