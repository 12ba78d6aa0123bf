/*
 * Holds a cooldown update with two ints and one bool and converts it to and from protobuf wire
 * bytes through ProtocolParser. Setters raise has_ flags that nothing clears, and the no-instance
 * Deserialize overloads create an object and hand it to the instance-filling ones. The three
 * reading loops differ only in how they stop: at end of stream, at a length prefix read from the
 * stream, or at a length given by the caller. It has no float fields, so no BinaryReader or
 * BinaryWriter is created.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_CDTIME_UPDATE
{

public GC_CDTIME_UPDATE() {}

private bool m_isHave_CDTimeId = false;
private int m_CDTimeId;
private bool m_isHave_CDTime = false;
private int m_CDTime;
private bool m_isHave_isAskForFaBaoSkill = false;
private bool m_isAskForFaBaoSkill;
public bool has_CDTimeId
{
    get
    {
        return m_isHave_CDTimeId;
    }
}
public int CDTimeId
{
    get
    {
        return m_CDTimeId;
    }
    set
    {
        m_CDTimeId = value;
        m_isHave_CDTimeId = true;
    }
}
public bool has_CDTime
{
    get
    {
        return m_isHave_CDTime;
    }
}
public int CDTime
{
    get
    {
        return m_CDTime;
    }
    set
    {
        m_CDTime = value;
        m_isHave_CDTime = true;
    }
}
public bool has_isAskForFaBaoSkill
{
    get
    {
        return m_isHave_isAskForFaBaoSkill;
    }
}
public bool isAskForFaBaoSkill
{
    get
    {
        return m_isAskForFaBaoSkill;
    }
    set
    {
        m_isAskForFaBaoSkill = value;
        m_isHave_isAskForFaBaoSkill = true;
    }
}
public static GC_CDTIME_UPDATE Deserialize(global::System.IO.Stream stream)
{
    GC_CDTIME_UPDATE instance = new GC_CDTIME_UPDATE();
    Deserialize(stream, instance);
    return instance;
}
public static GC_CDTIME_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
{
    GC_CDTIME_UPDATE instance = new GC_CDTIME_UPDATE();
    DeserializeLengthDelimited(stream, instance);
    return instance;
}
public static GC_CDTIME_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
{
    GC_CDTIME_UPDATE instance = new GC_CDTIME_UPDATE();
    DeserializeLength(stream, length, instance);
    return instance;
}
public static GC_CDTIME_UPDATE Deserialize(byte[] buffer)
{
    GC_CDTIME_UPDATE instance = new GC_CDTIME_UPDATE();
    using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
    return instance;
}
/// <summary>
/// Reuses the given instance, so fields missing from the buffer keep their earlier values and has_
/// flags.
/// </summary>
public static GC_CDTIME_UPDATE Deserialize(byte[] buffer, GC_CDTIME_UPDATE instance)
{
    using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
    return instance;
}
/// <summary>
/// Stops only at end of stream, so a stream holding several messages must be read with the
/// length-based overloads instead.
/// </summary>
public static GC_CDTIME_UPDATE Deserialize(global::System.IO.Stream stream, GC_CDTIME_UPDATE instance)
{
    int cur_byte = 0;
    while (true)
    {
        cur_byte = stream.ReadByte();
        if (cur_byte == -1) break;
        switch (cur_byte)
        {
            // Keys 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0 (varint); the bool is
            // also carried as a varint.
            case 8:
                instance.CDTimeId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.CDTime = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                continue;

            // Unknown keys are decoded in full and skipped, so extra fields in the input do not
            // stop the parse. A key with field 0 means the bytes are misaligned and aborts the
            // read.
            default:
                Key key = ProtocolParser.ReadKey((byte)cur_byte, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                break;
        }
    }
    return instance;
}
/// <summary>
/// Requires a stream with a readable Position. The end offset is the position after the prefix plus
/// the prefix value, and a field that crosses that offset ends in an InvalidOperationException.
/// </summary>
public static GC_CDTIME_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CDTIME_UPDATE instance)
{
    long length = (long)ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length)
    {
        int cur_byte = stream.ReadByte();
        if (cur_byte == -1) throw new global::System.IO.EndOfStreamException();
        switch (cur_byte)
        {
            case 8:
                instance.CDTimeId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.CDTime = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                continue;

            default:
                Key key = ProtocolParser.ReadKey((byte)cur_byte, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                break;
        }
    }
    if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
}
public static GC_CDTIME_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_CDTIME_UPDATE instance)
{
    // With length 0 nothing is read and the instance comes back as given; a negative length
    // behaves the same, since the loop condition fails at once.
    long limit = stream.Position + length;
    while (stream.Position < limit)
    {
        int cur_byte = stream.ReadByte();
        if (cur_byte == -1) throw new global::System.IO.EndOfStreamException();
        switch (cur_byte)
        {
            case 8:
                instance.CDTimeId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.CDTime = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
                instance.isAskForFaBaoSkill = ProtocolParser.ReadBool(stream);
                continue;

            default:
                Key key = ProtocolParser.ReadKey((byte)cur_byte, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                break;
        }
    }
    if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
}
/// <summary>
/// CDTimeId and CDTime are written on every call even when never set, so a fresh object still
/// serializes as key 8 with value 0 and key 16 with value 0; only the bool depends on its has_
/// flag. For example, CDTimeId 3 and CDTime 500 give 08 03 10 F4 03, because 500 is 0x1F4: its low
/// seven bits 0x74 plus the continuation bit make F4, then 3 follows.
/// </summary>
public static void Serialize(global::System.IO.Stream stream, GC_CDTIME_UPDATE instance)
{
    stream.WriteByte(8);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.CDTimeId);
            
    stream.WriteByte(16);
    ProtocolParser.WriteUInt64(stream, (ulong)instance.CDTime);
            
    if (instance.has_isAskForFaBaoSkill)
    {
        stream.WriteByte(24);
        ProtocolParser.WriteBool(stream, instance.isAskForFaBaoSkill);
    }
}
public static byte[] SerializeToBytes(GC_CDTIME_UPDATE instance)
{
    using (var ms = new global::System.IO.MemoryStream())
    {
        Serialize(ms, instance);
        return ms.ToArray();
    }
}
/// <summary>
/// Serializing into a buffer first gives the byte count for the prefix; for the five-byte example
/// above the prefix value is 5 and the body follows unchanged.
/// </summary>
public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CDTIME_UPDATE instance)
{
    byte[] buffer = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
}
}
}
