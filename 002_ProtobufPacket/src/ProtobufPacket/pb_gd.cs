/*
 * Three message classes read and write the protobuf wire format through the SilentOrbit
 * ProtocolParser helpers. Each class has several static Deserialize overloads that create or reuse
 * an instance and hand it to one of three field loops: read until the stream ends, read up to a
 * varint length prefix, or read up to a length the caller gives. Serialize writes the fields in
 * field-number order, and the length-delimited variants wrap that output in a size prefix. Every
 * class nests a _GDGPacketCheckData message as field 1, and Serialize requires it. Each property
 * setter also raises a has_ flag.
 */
namespace ProtobufPacket {[System.Serializable]
public class GD_LOAD_BWPVP_MATCHTEAM
{
/// <summary>
/// Set to true by the checkdata setter on any assignment, including null and assignments made while
/// deserializing. Serialize never reads it.
/// </summary>
private bool m_isHave_checkdata = (bool)false;
private _GDGPacketCheckData m_checkdata;
public GD_LOAD_BWPVP_MATCHTEAM(){}
/// <summary>
/// Builds a fresh instance and reads fields until the stream reports end of data, so the message
/// must be the last thing in the stream.
/// </summary>
public static GD_LOAD_BWPVP_MATCHTEAM Deserialize(System.IO.Stream stream){
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM();
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.Deserialize(stream, instance);
return instance;
}
/// <summary>
/// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
/// </summary>
public static GD_LOAD_BWPVP_MATCHTEAM DeserializeLengthDelimited(System.IO.Stream stream){
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM();
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.DeserializeLengthDelimited(stream, instance);
return instance;
}
/// <summary>
/// Reads exactly length bytes that the caller has measured. No prefix is read from the stream.
/// </summary>
public static GD_LOAD_BWPVP_MATCHTEAM DeserializeLength(System.IO.Stream stream, int length){
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM();
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.DeserializeLength(stream, length, instance);
return instance;
}
/// <summary>
/// Treats the whole buffer as one message. A null buffer fails in the MemoryStream constructor
/// before any parsing.
/// </summary>
public static GD_LOAD_BWPVP_MATCHTEAM Deserialize(byte[] buffer){
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM();
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Merges into an existing instance. Fields absent from the buffer keep their earlier values and
/// has_ flags.
/// </summary>
public static ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM Deserialize(byte[] buffer, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Reads one key byte at a time. Known single-byte keys are decoded inline, and anything else goes
/// to the generic skip path below.
/// </summary>
public static ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM Deserialize(System.IO.Stream stream, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
while(true)
{
    int keyByte = stream.ReadByte();
    // Running out of data is the normal way to finish here, unlike the bounded loops, which throw
    // on it.
    if (keyByte == -1)
        break;
    switch (keyByte)
    {
            // 10 is field 1 shifted left by 3 with wire type 2 (length-delimited). A repeated
            // occurrence merges into the existing checkdata instead of replacing it.
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
    }
  // Unknown keys land here. ReadKey continues the varint if the first byte has its high bit set,
  // so multi-byte keys for field numbers above 15 are decoded before skipping.
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  // Any key byte from 0 to 7 decodes to field 0. For example, a zero padding byte after the
  // message throws here instead of ending the loop.
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  // Discards the value according to its wire type so that the fields after an unknown one still
  // line up.
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
/// <summary>
/// Reads one message bounded by its own length prefix, so several messages can follow each other in
/// one stream.
/// </summary>
public static ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
// The limit is a long so that adding Position cannot overflow. Example: a prefix of 12 that ends
// at position 3 gives a limit of 15.
long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
limit += stream.Position;
while(true)
{
    // Stops only at exactly the limit. If a nested read overshoots it, for example from a corrupt
    // inner length, the loop throws instead of reading into the next message. The stream must
    // support Position.
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    int keyByte = stream.ReadByte();
    // Data ends before the declared length is used up, so the message is truncated.
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
// Same bounded loop as the length-delimited version, except the caller supplies the byte count.
// Example: Position 40 with length 8 stops at 48.
long limit = stream.Position + length;
while(true)
{
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
/// <summary>
/// Writes the fields in field-number order. checkdata must be set, and a null instance fails on the
/// first property access.
/// </summary>
public static void Serialize(System.IO.Stream stream, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
if (instance.checkdata == null)
throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
  // Key for field 1, wire type 2, which is the same byte the readers match.
  stream.WriteByte(10);
  // The nested message goes to a scratch buffer first because its byte length must be written
  // before its bytes, and that length is known only after serializing.
  using (var ms = new System.IO.MemoryStream())
  {
    ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
    var _data = ms.ToArray();
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
    stream.Write(_data, 0, _data.Length);
  }
}
/// <summary>
/// Returns the bare message without a length prefix. It is the counterpart of Deserialize(byte[]).
/// </summary>
public static byte[] SerializeToBytes(ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
using (var ms = new System.IO.MemoryStream())
{
  ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.Serialize(ms, instance);
  return ms.ToArray();
}
}
/// <summary>
/// Prefixes the serialized bytes with their count as a varint, which is what
/// DeserializeLengthDelimited reads first.
/// </summary>
public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM instance){
var _data = ProtobufPacket.GD_LOAD_BWPVP_MATCHTEAM.SerializeToBytes(instance);
SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
stream.Write(_data, 0, _data.Length);
}
/// <summary>
/// Shows only whether the setter has run, not whether checkdata is non-null.
/// </summary>
public bool has_checkdata
{
get{ return this.m_isHave_checkdata; }
}
public _GDGPacketCheckData checkdata
{
get{ return this.m_checkdata; }
// Stores the reference as given and marks the field present, even for null.
set{
  this.m_checkdata = value;
  this.m_isHave_checkdata = true;
}
}
} // end class GD_LOAD_BWPVP_MATCHTEAM
} // namespace ProtobufPacket

namespace ProtobufPacket {[System.Serializable]
public class DG_LOAD_BWPVP_MATCHTEAM_RESULT
{
/// <summary>
/// Each field is paired with a has_ flag that only its setter raises. Nothing in the class resets
/// the flags to false.
/// </summary>
private bool m_isHave_checkdata = (bool)false;
private _GDGPacketCheckData m_checkdata;
private bool m_isHave_loadresult = (bool)false;
private int m_loadresult;
private bool m_isHave_count = (bool)false;
private int m_count;
private bool m_isHave_datasize = (bool)false;
private int m_datasize;
private bool m_isHave_data = (bool)false;
/// <summary>
/// Starts as null, and Serialize omits field 5 entirely while it stays null.
/// </summary>
private byte[] m_data = null;
public DG_LOAD_BWPVP_MATCHTEAM_RESULT(){}
public static DG_LOAD_BWPVP_MATCHTEAM_RESULT Deserialize(System.IO.Stream stream){
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance = new ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT();
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.Deserialize(stream, instance);
return instance;
}
public static DG_LOAD_BWPVP_MATCHTEAM_RESULT DeserializeLengthDelimited(System.IO.Stream stream){
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance = new ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT();
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.DeserializeLengthDelimited(stream, instance);
return instance;
}
public static DG_LOAD_BWPVP_MATCHTEAM_RESULT DeserializeLength(System.IO.Stream stream, int length){
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance = new ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT();
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.DeserializeLength(stream, length, instance);
return instance;
}
public static DG_LOAD_BWPVP_MATCHTEAM_RESULT Deserialize(byte[] buffer){
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance = new ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT();
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.Deserialize(ms, instance);
return instance;
}
public static ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT Deserialize(byte[] buffer, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Same loop as the other classes, with four extra single-byte keys for the varint and bytes
/// fields.
/// </summary>
public static ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT Deserialize(System.IO.Stream stream, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
while(true)
{
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        break;
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            // 16 is field 2 with wire type 0 (varint). The cast keeps the low 32 bits. Example: a
            // -1 written as ten varint bytes reads as 0xFFFFFFFFFFFFFFFF and casts back to -1.
            case 16:
                instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            // 24 is field 3 as a varint. If the field repeats, the last value read wins.
            case 24:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            // 32 is field 4 as a varint. Nothing here checks it against the length of data.
            case 32:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            // 42 is field 5 with wire type 2. ReadBytes returns a new array, which replaces any
            // earlier one instead of appending to it.
            case 42:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
// Same prefix handling as the other length-delimited readers. The limit counts from the position
// just after the prefix.
long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
limit += stream.Position;
while(true)
{
    // Exact-limit check shared by all bounded loops. The stream must report Position.
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            case 16:
                instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 32:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 42:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  // Keys not matched above, such as those of newer fields, are skipped here and not stored.
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
// The caller-measured length becomes an absolute stream position.
long limit = stream.Position + length;
while(true)
{
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            case 16:
                instance.loadresult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 32:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 42:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
/// <summary>
/// checkdata is mandatory. The three int fields are always written even when their has_ flags are
/// false, so an unset field goes out as its key followed by a single zero byte.
/// </summary>
public static void Serialize(System.IO.Stream stream, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
if (instance.checkdata == null)
throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
  stream.WriteByte(10);
  using (var ms = new System.IO.MemoryStream())
  {
    ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
    var _data = ms.ToArray();
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
    stream.Write(_data, 0, _data.Length);
  }
  stream.WriteByte(16);
  // The int-to-ulong cast sign-extends negatives. Example: -1 becomes ten varint bytes, while 300
  // takes two (0xAC 0x02).
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.loadresult);
  stream.WriteByte(24);
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.count);
  stream.WriteByte(32);
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.datasize);
// A null array omits field 5. An empty array is still written as key 42 with length zero.
if (instance.data != null)
{
  stream.WriteByte(42);
  // WriteBytes writes the byte count and then the bytes, which ReadBytes under key 42 reads back.
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
}
}
/// <summary>
/// Unprefixed bytes for Deserialize(byte[]) or for a caller-supplied length with DeserializeLength.
/// </summary>
public static byte[] SerializeToBytes(ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
using (var ms = new System.IO.MemoryStream())
{
  ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.Serialize(ms, instance);
  return ms.ToArray();
}
}
/// <summary>
/// Builds the whole message in memory before writing, so its size is known for the prefix.
/// </summary>
public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT instance){
var _data = ProtobufPacket.DG_LOAD_BWPVP_MATCHTEAM_RESULT.SerializeToBytes(instance);
SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
stream.Write(_data, 0, _data.Length);
}
public bool has_checkdata
{
get{ return this.m_isHave_checkdata; }
}
public _GDGPacketCheckData checkdata
{
get{ return this.m_checkdata; }
set{
  this.m_checkdata = value;
  this.m_isHave_checkdata = true;
}
}
/// <summary>
/// Stays true after the first assignment, including assignment during deserialization.
/// </summary>
public bool has_loadresult
{
get{ return this.m_isHave_loadresult; }
}
/// <summary>
/// Holds whatever the sender wrote into field 2. No range is checked.
/// </summary>
public int loadresult
{
get{ return this.m_loadresult; }
set{
  this.m_loadresult = value;
  this.m_isHave_loadresult = true;
}
}
public bool has_count
{
get{ return this.m_isHave_count; }
}
/// <summary>
/// The setter raises has_count on every assignment, including 0.
/// </summary>
public int count
{
get{ return this.m_count; }
set{
  this.m_count = value;
  this.m_isHave_count = true;
}
}
public bool has_datasize
{
get{ return this.m_isHave_datasize; }
}
/// <summary>
/// Kept separately from data, and no code in this class sets one from the other.
/// </summary>
public int datasize
{
get{ return this.m_datasize; }
set{
  this.m_datasize = value;
  this.m_isHave_datasize = true;
}
}
public bool has_data
{
get{ return this.m_isHave_data; }
}
/// <summary>
/// The getter returns the stored array reference, so changes made through it show up in later
/// serialization.
/// </summary>
public byte[] data
{
get{ return this.m_data; }
set{
  // Assigning null still sets has_data to true, yet Serialize will skip the field.
  this.m_data = value;
  this.m_isHave_data = true;
}
}
} // end class DG_LOAD_BWPVP_MATCHTEAM_RESULT
} // namespace ProtobufPacket

namespace ProtobufPacket {[System.Serializable]
public class GD_SAVE_BWPVP_MATCHTEAM
{
/// <summary>
/// Unlike the result class, there is no loadresult field, so count is field 2, datasize field 3 and
/// data field 4.
/// </summary>
private bool m_isHave_checkdata = (bool)false;
private _GDGPacketCheckData m_checkdata;
private bool m_isHave_count = (bool)false;
private int m_count;
private bool m_isHave_datasize = (bool)false;
private int m_datasize;
private bool m_isHave_data = (bool)false;
/// <summary>
/// A null array leaves field 4 out of the serialized output.
/// </summary>
private byte[] m_data = null;
public GD_SAVE_BWPVP_MATCHTEAM(){}
public static GD_SAVE_BWPVP_MATCHTEAM Deserialize(System.IO.Stream stream){
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM();
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.Deserialize(stream, instance);
return instance;
}
public static GD_SAVE_BWPVP_MATCHTEAM DeserializeLengthDelimited(System.IO.Stream stream){
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM();
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.DeserializeLengthDelimited(stream, instance);
return instance;
}
public static GD_SAVE_BWPVP_MATCHTEAM DeserializeLength(System.IO.Stream stream, int length){
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM();
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.DeserializeLength(stream, length, instance);
return instance;
}
public static GD_SAVE_BWPVP_MATCHTEAM Deserialize(byte[] buffer){
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance = new ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM();
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.Deserialize(ms, instance);
return instance;
}
public static ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM Deserialize(byte[] buffer, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
using (var ms = new System.IO.MemoryStream(buffer))
ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Same end-of-stream loop. The same key bytes map to different fields here than in the result
/// class.
/// </summary>
public static ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM Deserialize(System.IO.Stream stream, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
while(true)
{
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        break;
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            // Here 16 decodes count, while in the result class it decodes loadresult.
            case 16:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            // 24 is field 3 as a varint, truncated to int by the cast.
            case 24:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            // 34 is field 4 shifted left by 3 with wire type 2. It is length-delimited, so
            // ReadBytes takes its length from the stream.
            case 34:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
// The limit is the prefix value plus the position after the prefix. For example, a prefix of 30
// read ending at 2 stops at 32.
long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
limit += stream.Position;
while(true)
{
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    // Reading past the end of the stream while still short of the limit means the message was cut
    // off.
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            case 16:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 34:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  // Fields other than the four handled above are skipped, so their values are lost when this
  // instance is serialized again.
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
public static ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
// The caller's length bounds the loop. A negative length puts the limit behind the current
// position, and the first check then throws.
long limit = stream.Position + length;
while(true)
{
    if (stream.Position >= limit)
        if (stream.Position == limit)
            break;
        else
            throw new System.InvalidOperationException("Read past max limit");
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
    switch (keyByte)
    {
            case 10:
                if(instance.checkdata == null)
                instance.checkdata = ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream);
                else
                ProtobufPacket._GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                continue;
            case 16:
                instance.count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.datasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 34:
                instance.data = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
    }
  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
  uint fieldId = key.Field;
  if (fieldId == 0)
    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
}
return instance;
}
/// <summary>
/// Field order on output is checkdata, count, datasize, then data. count and datasize are written
/// whether or not they were ever set.
/// </summary>
public static void Serialize(System.IO.Stream stream, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
if (instance.checkdata == null)
throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
  stream.WriteByte(10);
  using (var ms = new System.IO.MemoryStream())
  {
    // The nested message must be complete in the scratch buffer before its length can be written.
    ProtobufPacket._GDGPacketCheckData.Serialize(ms, instance.checkdata);
    var _data = ms.ToArray();
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
    stream.Write(_data, 0, _data.Length);
  }
  stream.WriteByte(16);
  // A negative count is sign-extended to a ten-byte varint, and the reader's int cast restores it.
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.count);
  stream.WriteByte(24);
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.datasize);
// Only a non-null array is written. An empty one still produces key 34 and a zero length.
if (instance.data != null)
{
  stream.WriteByte(34);
  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.data);
}
}
/// <summary>
/// Produces the body without a prefix, matching Deserialize(byte[]).
/// </summary>
public static byte[] SerializeToBytes(ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
using (var ms = new System.IO.MemoryStream())
{
  ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.Serialize(ms, instance);
  return ms.ToArray();
}
}
/// <summary>
/// Writes the length prefix that DeserializeLengthDelimited consumes before the body.
/// </summary>
public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM instance){
var _data = ProtobufPacket.GD_SAVE_BWPVP_MATCHTEAM.SerializeToBytes(instance);
SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) _data.Length);
stream.Write(_data, 0, _data.Length);
}
public bool has_checkdata
{
get{ return this.m_isHave_checkdata; }
}
public _GDGPacketCheckData checkdata
{
get{ return this.m_checkdata; }
set{
  this.m_checkdata = value;
  this.m_isHave_checkdata = true;
}
}
/// <summary>
/// Raised by the count setter on every assignment, including those made while deserializing.
/// </summary>
public bool has_count
{
get{ return this.m_isHave_count; }
}
public int count
{
get{ return this.m_count; }
set{
  this.m_count = value;
  this.m_isHave_count = true;
}
}
public bool has_datasize
{
get{ return this.m_isHave_datasize; }
}
/// <summary>
/// Stored independently of data. Callers must keep the two consistent themselves.
/// </summary>
public int datasize
{
get{ return this.m_datasize; }
set{
  this.m_datasize = value;
  this.m_isHave_datasize = true;
}
}
public bool has_data
{
get{ return this.m_isHave_data; }
}
/// <summary>
/// Returns the same array that was assigned or read, without copying it.
/// </summary>
public byte[] data
{
get{ return this.m_data; }
set{
  this.m_data = value;
  this.m_isHave_data = true;
}
}
} // end class GD_SAVE_BWPVP_MATCHTEAM
} // namespace ProtobufPacket
