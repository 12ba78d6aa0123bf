/*
 * Holds one protocol-buffer message with a result code, thirteen integer lists and four more
 * single integers, and converts it to and from bytes. Reading goes through one of three stream
 * loops. Deserialize reads until the stream ends, DeserializeLength stops after a byte count the
 * caller gives, and DeserializeLengthDelimited first reads a varint length prefix. The byte-array
 * overloads and the overloads without an instance only wrap those loops. Writing goes through
 * Serialize, and SerializeToBytes and SerializeLengthDelimited build on it, so a length-delimited
 * write pairs with DeserializeLengthDelimited.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[System.Serializable]
public class GC_RET_SIGNININFO {
/// <summary>
/// Presence flag for ret. It is false until the ret setter runs, and no code here clears it.
/// </summary>
private bool m_isHave_ret;
private int m_ret;
/// <summary>
/// Each list starts empty, so a fresh instance writes no entries for it. A list's has_ flag turns
/// true only when a whole list is assigned through its setter, not when Deserialize appends to the
/// list.
/// </summary>
private List<int> m_index = new List<int>();
private List<int> m_status = new List<int>();
private List<int> m_requiredVip = new List<int>();
private List<int> m_Exp = new List<int>();
private List<int> m_Jinbin = new List<int>();
private List<int> m_Yinbin = new List<int>();
private List<int> m_Yuanbao = new List<int>();
private List<int> m_BindYuanbao = new List<int>();
private List<int> m_Item1DataID = new List<int>();
private List<int> m_Item1Count = new List<int>();
private List<int> m_Item2DataID = new List<int>();
private List<int> m_Item2count = new List<int>();
private List<int> m_supplySignCost = new List<int>();
/// <summary>
/// These flags are set only by the matching setters. Serialize reads none of them.
/// </summary>
private bool m_isHave_index;
private bool m_isHave_status;
private bool m_isHave_requiredVip;
private bool m_isHave_Exp;
private bool m_isHave_Jinbin;
private bool m_isHave_Yinbin;
private bool m_isHave_Yuanbao;
private bool m_isHave_BindYuanbao;
private bool m_isHave_Item1DataID;
private bool m_isHave_Item1Count;
private bool m_isHave_Item2DataID;
private bool m_isHave_Item2count;
private bool m_isHave_supplySignCost;
private bool m_isHave_curNaturalIndex;
private int m_curNaturalIndex;
private bool m_isHave_curMounthIndex;
private int m_curMounthIndex;
private bool m_isHave_firstCanSignIndex;
private int m_firstCanSignIndex;
private bool m_isHave_alreadySignedCount;
private int m_alreadySignedCount;
public GC_RET_SIGNININFO() {}
public bool has_ret
{
get{ return this.m_isHave_ret; }
}
/// <summary>
/// Setting ret, even to 0, marks it present. Deserialize stores field 1 through this setter, so
/// reading that field sets has_ret.
/// </summary>
public int ret
{
get{ return this.m_ret; }
set
{
this.m_ret = value;
this.m_isHave_ret = true;
}
}
public bool has_index
{
get{ return this.m_isHave_index; }
}
/// <summary>
/// The getter returns the live list, so callers and Deserialize add to it in place without changing
/// has_index. Assigning null sets has_index but leaves a null list, which Serialize skips and
/// Deserialize replaces with an empty one.
/// </summary>
public List<int> index
{
get{ return this.m_index; }
set
{
this.m_index = value;
this.m_isHave_index = true;
}
}
public bool has_status
{
get{ return this.m_isHave_status; }
}
public List<int> status
{
get{ return this.m_status; }
set
{
this.m_status = value;
this.m_isHave_status = true;
}
}
public bool has_requiredVip
{
get{ return this.m_isHave_requiredVip; }
}
public List<int> requiredVip
{
get{ return this.m_requiredVip; }
set
{
this.m_requiredVip = value;
this.m_isHave_requiredVip = true;
}
}
public bool has_Exp
{
get{ return this.m_isHave_Exp; }
}
public List<int> Exp
{
get{ return this.m_Exp; }
set
{
this.m_Exp = value;
this.m_isHave_Exp = true;
}
}
public bool has_Jinbin
{
get{ return this.m_isHave_Jinbin; }
}
public List<int> Jinbin
{
get{ return this.m_Jinbin; }
set
{
this.m_Jinbin = value;
this.m_isHave_Jinbin = true;
}
}
public bool has_Yinbin
{
get{ return this.m_isHave_Yinbin; }
}
public List<int> Yinbin
{
get{ return this.m_Yinbin; }
set
{
this.m_Yinbin = value;
this.m_isHave_Yinbin = true;
}
}
public bool has_Yuanbao
{
get{ return this.m_isHave_Yuanbao; }
}
public List<int> Yuanbao
{
get{ return this.m_Yuanbao; }
set
{
this.m_Yuanbao = value;
this.m_isHave_Yuanbao = true;
}
}
public bool has_BindYuanbao
{
get{ return this.m_isHave_BindYuanbao; }
}
public List<int> BindYuanbao
{
get{ return this.m_BindYuanbao; }
set
{
this.m_BindYuanbao = value;
this.m_isHave_BindYuanbao = true;
}
}
public bool has_Item1DataID
{
get{ return this.m_isHave_Item1DataID; }
}
public List<int> Item1DataID
{
get{ return this.m_Item1DataID; }
set
{
this.m_Item1DataID = value;
this.m_isHave_Item1DataID = true;
}
}
public bool has_Item1Count
{
get{ return this.m_isHave_Item1Count; }
}
public List<int> Item1Count
{
get{ return this.m_Item1Count; }
set
{
this.m_Item1Count = value;
this.m_isHave_Item1Count = true;
}
}
public bool has_Item2DataID
{
get{ return this.m_isHave_Item2DataID; }
}
public List<int> Item2DataID
{
get{ return this.m_Item2DataID; }
set
{
this.m_Item2DataID = value;
this.m_isHave_Item2DataID = true;
}
}
public bool has_Item2count
{
get{ return this.m_isHave_Item2count; }
}
public List<int> Item2count
{
get{ return this.m_Item2count; }
set
{
this.m_Item2count = value;
this.m_isHave_Item2count = true;
}
}
public bool has_supplySignCost
{
get{ return this.m_isHave_supplySignCost; }
}
public List<int> supplySignCost
{
get{ return this.m_supplySignCost; }
set
{
this.m_supplySignCost = value;
this.m_isHave_supplySignCost = true;
}
}
public bool has_curNaturalIndex
{
get{ return this.m_isHave_curNaturalIndex; }
}
/// <summary>
/// Field 15 is the last field whose key fits in one byte (15 &lt;&lt; 3 = 120).
/// </summary>
public int curNaturalIndex
{
get{ return this.m_curNaturalIndex; }
set
{
this.m_curNaturalIndex = value;
this.m_isHave_curNaturalIndex = true;
}
}
public bool has_curMounthIndex
{
get{ return this.m_isHave_curMounthIndex; }
}
/// <summary>
/// Field 16 needs a two-byte key, so the decoders read it in the ReadKey branch rather than in a
/// single-byte case.
/// </summary>
public int curMounthIndex
{
get{ return this.m_curMounthIndex; }
set
{
this.m_curMounthIndex = value;
this.m_isHave_curMounthIndex = true;
}
}
public bool has_firstCanSignIndex
{
get{ return this.m_isHave_firstCanSignIndex; }
}
public int firstCanSignIndex
{
get{ return this.m_firstCanSignIndex; }
set
{
this.m_firstCanSignIndex = value;
this.m_isHave_firstCanSignIndex = true;
}
}
public bool has_alreadySignedCount
{
get{ return this.m_isHave_alreadySignedCount; }
}
public int alreadySignedCount
{
get{ return this.m_alreadySignedCount; }
set
{
this.m_alreadySignedCount = value;
this.m_isHave_alreadySignedCount = true;
}
}
/// <summary>
/// Reads until the stream reports end of data, so the stream must hold this message alone. Any
/// trailing bytes would be decoded as more fields of the same message.
/// </summary>
public static GC_RET_SIGNININFO Deserialize(Stream stream)
{
GC_RET_SIGNININFO instance = new GC_RET_SIGNININFO();
GC_RET_SIGNININFO.Deserialize(stream, instance);
return instance;
}
/// <summary>
/// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes it.
/// </summary>
public static GC_RET_SIGNININFO DeserializeLengthDelimited(Stream stream)
{
GC_RET_SIGNININFO instance = new ProtobufPacket.GC_RET_SIGNININFO();
GC_RET_SIGNININFO.DeserializeLengthDelimited(stream, instance);
return instance;
}
/// <summary>
/// Reads exactly length bytes from the current position and consumes no prefix.
/// </summary>
public static GC_RET_SIGNININFO DeserializeLength(Stream stream, int length)
{
GC_RET_SIGNININFO instance = new ProtobufPacket.GC_RET_SIGNININFO();
GC_RET_SIGNININFO.DeserializeLength(stream, length, instance);
return instance;
}
public static GC_RET_SIGNININFO Deserialize(byte[] buffer)
{
GC_RET_SIGNININFO instance = new ProtobufPacket.GC_RET_SIGNININFO();
using(var ms = new MemoryStream(buffer))
GC_RET_SIGNININFO.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Decodes into an existing instance. Its list contents are kept and new entries are appended after
/// them, while scalars found in the buffer overwrite the old values.
/// </summary>
public static GC_RET_SIGNININFO Deserialize(byte[] buffer, GC_RET_SIGNININFO instance)
{
using(var ms = new MemoryStream(buffer))
GC_RET_SIGNININFO.Deserialize(ms, instance);
return instance;
}
/// <summary>
/// Restores any list a caller set to null, so the Add calls below cannot hit null. Going through
/// the setter also raises that list's has_ flag.
/// </summary>
public static GC_RET_SIGNININFO Deserialize(Stream stream, GC_RET_SIGNININFO instance)
{
if(instance.index == null)
instance.index = new List<int>();
if(instance.status == null)
instance.status = new List<int>();
if(instance.requiredVip == null)
instance.requiredVip = new List<int>();
if(instance.Exp == null)
instance.Exp = new List<int>();
if(instance.Jinbin == null)
instance.Jinbin = new List<int>();
if(instance.Yinbin == null)
instance.Yinbin = new List<int>();
if(instance.Yuanbao == null)
instance.Yuanbao = new List<int>();
if(instance.BindYuanbao == null)
instance.BindYuanbao = new List<int>();
if(instance.Item1DataID == null)
instance.Item1DataID = new List<int>();
if(instance.Item1Count == null)
instance.Item1Count = new List<int>();
if(instance.Item2DataID == null)
instance.Item2DataID = new List<int>();
if(instance.Item2count == null)
instance.Item2count = new List<int>();
if(instance.supplySignCost == null)
instance.supplySignCost = new List<int>();
while (true)
{
// Each key byte is (field number << 3) | wire type. For the single-byte cases the wire type is 0
// (varint); for example, 40 = 5 << 3 names field 5, Exp.
int keyByte = stream.ReadByte();
// In this unbounded reader, end of stream is the normal end of a message, not an error.
if (keyByte == -1)
break;
switch (keyByte)
{
case 8:
// The varint is read as 64 bits and cast to int, which keeps the low 32 bits. For example, -1,
// which Serialize writes as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, reads back as -1.
instance.ret = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 16:
// Repeated fields arrive with one key per element and are appended in wire order. A list sent in
// packed form (wire type 2) has a different key byte, falls to the default branch and is skipped
// there.
instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 24:
instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 32:
instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 40:
instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 48:
instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 56:
instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 64:
instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 72:
instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 80:
instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 88:
instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 96:
instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 104:
instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 112:
instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 120:
// If a scalar field appears more than once, the later value overwrites the earlier one.
instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
// Any key byte not matched above, including the first byte of a multi-byte key, is decoded in full
// by ReadKey, which may read more bytes from the stream.
Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
switch (key.Field)
{
// Field number 0 is not valid in protocol buffers, so it is treated as corrupt input.
case 0:
throw new Exception("Invalid field id: 0, something went wrong in the stream");
// Field 16 arrives as the bytes 128, 1. Their varint value, 128, is 16 << 3 with wire type 0.
case 16:
if(key.WireType != Wire.Varint)
break;
instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 17:
if(key.WireType != Wire.Varint)
break;
instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 18:
if(key.WireType != Wire.Varint)
break;
instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
// Unknown fields are skipped according to their wire type, so extra fields from a sender do not
// stop decoding.
ProtocolParser.SkipKey(stream, key);
break;
}
continue;
}
}
return instance;
}
/// <summary>
/// Handles fields the same way as Deserialize(Stream, instance), but a length prefix bounds the
/// read, so several messages can sit back to back in one stream.
/// </summary>
public static GC_RET_SIGNININFO DeserializeLengthDelimited(Stream stream, GC_RET_SIGNININFO instance)
{
if(instance.index == null)
instance.index = new List<int>();
if(instance.status == null)
instance.status = new List<int>();
if(instance.requiredVip == null)
instance.requiredVip = new List<int>();
if(instance.Exp == null)
instance.Exp = new List<int>();
if(instance.Jinbin == null)
instance.Jinbin = new List<int>();
if(instance.Yinbin == null)
instance.Yinbin = new List<int>();
if(instance.Yuanbao == null)
instance.Yuanbao = new List<int>();
if(instance.BindYuanbao == null)
instance.BindYuanbao = new List<int>();
if(instance.Item1DataID == null)
instance.Item1DataID = new List<int>();
if(instance.Item1Count == null)
instance.Item1Count = new List<int>();
if(instance.Item2DataID == null)
instance.Item2DataID = new List<int>();
if(instance.Item2count == null)
instance.Item2count = new List<int>();
if(instance.supplySignCost == null)
instance.supplySignCost = new List<int>();
// limit is an absolute stream position. For example, with prefix byte 5 at position 0, Position is
// 1 after the read and limit becomes 6. Because Stream.Position is used, the stream must support
// it.
long limit = ProtocolParser.ReadUInt32(stream);
limit += stream.Position;
while (stream.Position < limit)
{
int keyByte = stream.ReadByte();
// Inside a known length, running out of data is an error, unlike in the unbounded Deserialize.
if (keyByte == -1)
throw new EndOfStreamException();
switch (keyByte)
{
case 8:
instance.ret = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 16:
instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 24:
instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 32:
instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 40:
instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 48:
instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 56:
instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 64:
instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 72:
instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 80:
instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 88:
instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 96:
instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 104:
instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 112:
instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 120:
instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
switch (key.Field)
{
case 0:
throw new Exception("Invalid field id: 0, something went wrong in the stream");
case 16:
if(key.WireType != Wire.Varint)
break;
instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 17:
if(key.WireType != Wire.Varint)
break;
instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 18:
if(key.WireType != Wire.Varint)
break;
instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
ProtocolParser.SkipKey(stream, key);
break;
}
continue;
}
}
// A value that runs past the limit leaves Position beyond it. For example, a varint spanning bytes
// 5 and 6 with limit 6 ends at position 7 and throws here.
if (stream.Position != limit)
throw new InvalidOperationException("Read past max limit");
return instance;
}
/// <summary>
/// Works like DeserializeLengthDelimited, except the caller passes the byte count instead of the
/// method reading it from the stream.
/// </summary>
public static GC_RET_SIGNININFO DeserializeLength(Stream stream, int length, GC_RET_SIGNININFO instance)
{
if(instance.index == null)
instance.index = new List<int>();
if(instance.status == null)
instance.status = new List<int>();
if(instance.requiredVip == null)
instance.requiredVip = new List<int>();
if(instance.Exp == null)
instance.Exp = new List<int>();
if(instance.Jinbin == null)
instance.Jinbin = new List<int>();
if(instance.Yinbin == null)
instance.Yinbin = new List<int>();
if(instance.Yuanbao == null)
instance.Yuanbao = new List<int>();
if(instance.BindYuanbao == null)
instance.BindYuanbao = new List<int>();
if(instance.Item1DataID == null)
instance.Item1DataID = new List<int>();
if(instance.Item1Count == null)
instance.Item1Count = new List<int>();
if(instance.Item2DataID == null)
instance.Item2DataID = new List<int>();
if(instance.Item2count == null)
instance.Item2count = new List<int>();
if(instance.supplySignCost == null)
instance.supplySignCost = new List<int>();
// For example, Position 20 and length 12 give limit 32.
long limit = stream.Position + length;
while (stream.Position < limit)
{
int keyByte = stream.ReadByte();
if (keyByte == -1)
throw new EndOfStreamException();
switch (keyByte)
{
case 8:
instance.ret = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 16:
instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 24:
instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 32:
instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 40:
instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 48:
instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 56:
instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 64:
instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 72:
instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 80:
instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 88:
instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 96:
instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 104:
instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 112:
instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
continue;
case 120:
instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
switch (key.Field)
{
case 0:
throw new Exception("Invalid field id: 0, something went wrong in the stream");
case 16:
if(key.WireType != Wire.Varint)
break;
instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 17:
if(key.WireType != Wire.Varint)
break;
instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
continue;
case 18:
if(key.WireType != Wire.Varint)
break;
instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
continue;
default:
ProtocolParser.SkipKey(stream, key);
break;
}
continue;
}
}
if (stream.Position != limit)
throw new InvalidOperationException("Read past max limit");
return instance;
}
/// <summary>
/// Writes fields in field-number order. ret and the four trailing integers are always written, even
/// when their has_ flags are false, so a fresh instance still emits them as zeros.
/// </summary>
public static void Serialize(Stream stream, GC_RET_SIGNININFO instance)
{
stream.WriteByte(8);
// Casting int to ulong sign-extends, so a negative value takes the full ten-byte varint. A small
// non-negative value takes one byte; for example, 5 is written as 0x05.
ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
// A null list writes nothing. Each element gets its own key byte 16, which is the unpacked form
// the single-byte cases of the decoders read.
if(instance.index != null)
{
foreach(var item in instance.index)
{
stream.WriteByte(16);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.status != null)
{
foreach(var item in instance.status)
{
stream.WriteByte(24);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.requiredVip != null)
{
foreach(var item in instance.requiredVip)
{
stream.WriteByte(32);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Exp != null)
{
foreach(var item in instance.Exp)
{
stream.WriteByte(40);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Jinbin != null)
{
foreach(var item in instance.Jinbin)
{
stream.WriteByte(48);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Yinbin != null)
{
foreach(var item in instance.Yinbin)
{
stream.WriteByte(56);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Yuanbao != null)
{
foreach(var item in instance.Yuanbao)
{
stream.WriteByte(64);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.BindYuanbao != null)
{
foreach(var item in instance.BindYuanbao)
{
stream.WriteByte(72);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Item1DataID != null)
{
foreach(var item in instance.Item1DataID)
{
stream.WriteByte(80);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Item1Count != null)
{
foreach(var item in instance.Item1Count)
{
stream.WriteByte(88);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Item2DataID != null)
{
foreach(var item in instance.Item2DataID)
{
stream.WriteByte(96);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.Item2count != null)
{
foreach(var item in instance.Item2count)
{
stream.WriteByte(104);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
if(instance.supplySignCost != null)
{
foreach(var item in instance.supplySignCost)
{
stream.WriteByte(112);
ProtocolParser.WriteUInt64(stream, (ulong)item);
}
}
stream.WriteByte(120);
ProtocolParser.WriteUInt64(stream, (ulong)instance.curNaturalIndex);
// Fields 16 and up need two-byte keys: 16 << 3 = 128 is encoded as the varint bytes 128, 1.
// Likewise, 136, 1 is field 17 and 144, 1 is field 18, all with wire type 0.
stream.Write(new byte[]{128, 1}, 0, 2);
ProtocolParser.WriteUInt64(stream, (ulong)instance.curMounthIndex);
stream.Write(new byte[]{136, 1}, 0, 2);
ProtocolParser.WriteUInt64(stream, (ulong)instance.firstCanSignIndex);
stream.Write(new byte[]{144, 1}, 0, 2);
ProtocolParser.WriteUInt64(stream, (ulong)instance.alreadySignedCount);
}
/// <summary>
/// Serializes into memory and returns a new array holding exactly the bytes written.
/// </summary>
public static byte[] SerializeToBytes(GC_RET_SIGNININFO instance)
{
using(var ms = new MemoryStream())
{
GC_RET_SIGNININFO.Serialize(ms, instance);
return ms.ToArray();
}
}
/// <summary>
/// The whole message is built first because its byte count must come before it. The count is
/// written as a varint, which DeserializeLengthDelimited reads back before decoding.
/// </summary>
public static void SerializeLengthDelimited(Stream stream, GC_RET_SIGNININFO instance)
{
byte[] buffer = GC_RET_SIGNININFO.SerializeToBytes(instance);
ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
stream.Write(buffer, 0, buffer.Length);
}
}
}
