/*
 * Holds the six fields of a skill-use message and converts them to and from protobuf wire bytes
 * through SilentOrbit's ProtocolParser. Each property setter also raises a matching has_ flag, so
 * any field assigned by code or by a deserializer reports as present, and nothing clears those
 * flags. The Deserialize overloads without an instance create one and pass it to the overload that
 * fills a given instance. The three reading loops differ only in where they stop. SerializeToBytes
 * and SerializeLengthDelimited both build on Serialize.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class CG_SKILL_USE
{

public CG_SKILL_USE() {}

/// <summary>
/// Each m_isHave_ flag starts false and turns true only inside the setter of its value field; has_
/// reports it, and Serialize checks it for the two optional fields.
/// </summary>
private bool m_isHave_skillId = false;
private int m_skillId;
private bool m_isHave_targetId = false;
private int m_targetId;
private bool m_isHave_posx = false;
private float m_posx;
private bool m_isHave_posz = false;
private float m_posz;
private bool m_isHave_autoSkillIndex = false;
private int m_autoSkillIndex;
private bool m_isHave_curFaceto = false;
private float m_curFaceto;
public bool has_skillId
{
    get
    {
        return m_isHave_skillId;
    }
}
public int skillId
{
    get
    {
        return m_skillId;
    }
    set
    {
        m_skillId = value;
        m_isHave_skillId = true;
    }
}
public bool has_targetId
{
    get
    {
        return m_isHave_targetId;
    }
}
public int targetId
{
    get
    {
        return m_targetId;
    }
    set
    {
        m_targetId = value;
        m_isHave_targetId = true;
    }
}
public bool has_posx
{
    get
    {
        return m_isHave_posx;
    }
}
public float posx
{
    get
    {
        return m_posx;
    }
    set
    {
        m_posx = value;
        m_isHave_posx = true;
    }
}
public bool has_posz
{
    get
    {
        return m_isHave_posz;
    }
}
public float posz
{
    get
    {
        return m_posz;
    }
    set
    {
        m_posz = value;
        m_isHave_posz = true;
    }
}
public bool has_autoSkillIndex
{
    get
    {
        return m_isHave_autoSkillIndex;
    }
}
public int autoSkillIndex
{
    get
    {
        return m_autoSkillIndex;
    }
    set
    {
        m_autoSkillIndex = value;
        m_isHave_autoSkillIndex = true;
    }
}
public bool has_curFaceto
{
    get
    {
        return m_isHave_curFaceto;
    }
}
public float curFaceto
{
    get
    {
        return m_curFaceto;
    }
    set
    {
        m_curFaceto = value;
        m_isHave_curFaceto = true;
    }
}
public static CG_SKILL_USE Deserialize(global::System.IO.Stream stream)
{
    CG_SKILL_USE instance = new CG_SKILL_USE();
    Deserialize(stream, instance);
    return instance;
}
public static CG_SKILL_USE DeserializeLengthDelimited(global::System.IO.Stream stream)
{
    CG_SKILL_USE instance = new CG_SKILL_USE();
    DeserializeLengthDelimited(stream, instance);
    return instance;
}
public static CG_SKILL_USE DeserializeLength(global::System.IO.Stream stream, int length)
{
    CG_SKILL_USE instance = new CG_SKILL_USE();
    DeserializeLength(stream, length, instance);
    return instance;
}
public static CG_SKILL_USE Deserialize(byte[] buffer)
{
    CG_SKILL_USE instance = new CG_SKILL_USE();
    using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
    return instance;
}
/// <summary>
/// Fills a caller-supplied instance, so fields absent from the buffer keep whatever values and has_
/// flags the instance already had.
/// </summary>
public static CG_SKILL_USE Deserialize(byte[] buffer, CG_SKILL_USE instance)
{
    using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
    return instance;
}
/// <summary>
/// Reads keys until ReadByte returns -1, so it consumes the whole rest of the stream; two messages
/// back to back on one stream would merge into one instance, with later values overwriting earlier
/// ones.
/// </summary>
public static CG_SKILL_USE Deserialize(global::System.IO.Stream stream, CG_SKILL_USE instance)
{
    // The BinaryReader is needed only for the fixed32 floats, which ReadSingle takes as four
    // little-endian bytes.
    BinaryReader br = new BinaryReader(stream);
    int cur_byte = 0;
    while (true)
    {
        cur_byte = stream.ReadByte();
        if (cur_byte == -1) break;
        switch (cur_byte)
        {
            // Each case value is a one-byte protobuf key, field number shifted left three bits
            // plus wire type: 8 is field 1 varint, 16 field 2 varint, 29 field 3 fixed32 (3*8+5),
            // 37 field 4 fixed32, 40 field 5 varint, 53 field 6 fixed32.
            case 8:
                // The varint is read as 64 bits and cast down to int, so a negative value written
                // by Serialize comes back as the same number; -1 goes out as all ones and returns
                // as -1.
                instance.skillId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 29:
                instance.posx = br.ReadSingle();
                continue;
            case 37:
                instance.posz = br.ReadSingle();
                continue;
            case 40:
                instance.autoSkillIndex = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 53:
                instance.curFaceto = br.ReadSingle();
                continue;

            // Any other byte starts the key of an unknown field, or of a known field with an
            // unexpected wire type. ReadKey finishes decoding it, field 0 is rejected as corrupt,
            // and SkipKey jumps over its payload so later fields still parse.
            default:
                Key key = ProtocolParser.ReadKey((byte)cur_byte, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                // This break leaves only the switch, so the loop goes on to the next key; the
                // known cases use continue to the same effect.
                break;
        }
    }
    return instance;
}
/// <summary>
/// Needs a stream that reports Position, since the end is computed as the position after the length
/// prefix plus the prefix value.
/// </summary>
public static CG_SKILL_USE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SKILL_USE instance)
{
    BinaryReader br = new BinaryReader(stream);
    long length = (long)ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length)
    {
        int cur_byte = stream.ReadByte();
        // Running out of bytes before the declared end is an error here, unlike the unbounded
        // loop, which treats end of stream as the normal finish.
        if (cur_byte == -1) throw new global::System.IO.EndOfStreamException();
        switch (cur_byte)
        {
            case 8:
                instance.skillId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 29:
                instance.posx = br.ReadSingle();
                continue;
            case 37:
                instance.posz = br.ReadSingle();
                continue;
            case 40:
                instance.autoSkillIndex = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 53:
                instance.curFaceto = br.ReadSingle();
                continue;

            default:
                Key key = ProtocolParser.ReadKey((byte)cur_byte, stream);
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                break;
        }
    }
    // A field whose payload straddles the declared end leaves Position past it, and this check
    // reports that.
    if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
    return instance;
}
/// <summary>
/// Same as DeserializeLengthDelimited, except that the byte count comes from the caller and not
/// from the stream. With length 0 the loop does not run and the instance returns unchanged.
/// </summary>
public static CG_SKILL_USE DeserializeLength(global::System.IO.Stream stream, int length, CG_SKILL_USE instance)
{
    BinaryReader br = new BinaryReader(stream);
    long limit = stream.Position + length;
    while (stream.Position < limit)
    {
        int cur_byte = stream.ReadByte();
        if (cur_byte == -1) throw new global::System.IO.EndOfStreamException();
        switch (cur_byte)
        {
            case 8:
                instance.skillId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 29:
                instance.posx = br.ReadSingle();
                continue;
            case 37:
                instance.posz = br.ReadSingle();
                continue;
            case 40:
                instance.autoSkillIndex = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 53:
                instance.curFaceto = br.ReadSingle();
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
/// skillId, posx, posz and curFaceto are written on every call even if never set, so an unset one
/// goes out as 0. Only targetId and autoSkillIndex depend on their has_ flags. Fields are emitted
/// in field-number order.
/// </summary>
public static void Serialize(global::System.IO.Stream stream, CG_SKILL_USE instance)
{
    BinaryWriter bw = new BinaryWriter(stream);
    stream.WriteByte(8);
    // Casting an int to ulong sign-extends, so a negative skillId produces a ten-byte varint
    // rather than a five-byte one.
    ProtocolParser.WriteUInt64(stream, (ulong)instance.skillId);
            
    if (instance.has_targetId)
    {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
    }
    stream.WriteByte(29);
    bw.Write(instance.posx);
            
    stream.WriteByte(37);
    bw.Write(instance.posz);
            
    if (instance.has_autoSkillIndex)
    {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.autoSkillIndex);
    }
    stream.WriteByte(53);
    bw.Write(instance.curFaceto);
            
}
public static byte[] SerializeToBytes(CG_SKILL_USE instance)
{
    using (var ms = new global::System.IO.MemoryStream())
    {
        Serialize(ms, instance);
        return ms.ToArray();
    }
}
/// <summary>
/// The message is serialized into a buffer first because its length must be written before its
/// bytes.
/// </summary>
public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SKILL_USE instance)
{
    byte[] buffer = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
}
}
}
