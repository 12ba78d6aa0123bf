/*
 * Reads and writes a protocol-buffers message with a single varint field, limitLevel, stored as
 * field 1 in a C# int. Every Deserialize overload leads into one of three loops that stop at end
 * of stream, at a varint length prefix, or at a caller-given byte count. Each loop decodes key 8
 * directly and skips any other field. Serialize always writes the field, and the length-delimited
 * writer prefixes the body's size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_SYNC_MENGJINGHEYANGSTATE
  {
    public GC_SYNC_MENGJINGHEYANGSTATE(){}
    /// <summary>
    /// The flag is raised only by the setter. Serialize does not consult it.
    /// </summary>
    private bool m_isHave_limitLevel = false;
    private int m_limitLevel;

    public static GC_SYNC_MENGJINGHEYANGSTATE Deserialize(Stream stream)
    {
        GC_SYNC_MENGJINGHEYANGSTATE instance = new GC_SYNC_MENGJINGHEYANGSTATE();
        GC_SYNC_MENGJINGHEYANGSTATE.Deserialize(stream, instance);
        return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE DeserializeLengthDelimited(Stream stream)
    {
        GC_SYNC_MENGJINGHEYANGSTATE instance = new GC_SYNC_MENGJINGHEYANGSTATE();
        GC_SYNC_MENGJINGHEYANGSTATE.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE DeserializeLength(Stream stream, int length)
    {
        GC_SYNC_MENGJINGHEYANGSTATE instance = new GC_SYNC_MENGJINGHEYANGSTATE();
        GC_SYNC_MENGJINGHEYANGSTATE.DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE Deserialize(byte[] buffer)
    {
        GC_SYNC_MENGJINGHEYANGSTATE instance = new GC_SYNC_MENGJINGHEYANGSTATE();
        using (var ms = new MemoryStream(buffer))
            GC_SYNC_MENGJINGHEYANGSTATE.Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE Deserialize(byte[] buffer, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        using (var ms = new MemoryStream(buffer))
            GC_SYNC_MENGJINGHEYANGSTATE.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must run to the end of the stream. Without
    /// key 8 the instance keeps its previous limitLevel, and repeated keys leave the last value.
    /// </summary>
    public static GC_SYNC_MENGJINGHEYANGSTATE Deserialize(Stream stream, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                
                // 8 is (1 << 3) | 0, which is field 1 as a varint. Casting to int keeps the low 32
                // bits, so a value written from a negative int comes back with the same value.
                case 8:
                    instance.limitLevel = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            // Unknown keys, including keys that span several bytes, are finished by ReadKey and
            // passed over by SkipKey. Field 0 is rejected as a corrupt stream.
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE DeserializeLengthDelimited(Stream stream, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        // The limit counts only the body, because it is taken after the prefix has been consumed.
        // A prefix of 2 read at position 0 gives a limit of 3.
        long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
        while (true)
        {
            if (stream.Position >= limit)
            {
                // Stopping exactly at the limit is normal. Going beyond it means a payload crossed
                // the boundary, and that throws.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                
                case 8:
                    instance.limitLevel = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_SYNC_MENGJINGHEYANGSTATE DeserializeLength(Stream stream, int length, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        // With a length of 0 the method returns immediately and leaves the instance unchanged.
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                
                case 8:
                    instance.limitLevel = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    /// <summary>
    /// The field is written even if it was never set. Output is therefore never empty, and decoding
    /// it always sets has_limitLevel to true.
    /// </summary>
    public static void Serialize(Stream stream, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
            
            //Key limitLevel
            stream.WriteByte(0x8);
            // A negative limitLevel is sign-extended to 64 bits and takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.limitLevel);
    }

    public static byte[] SerializeToBytes(GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        using (var ms = new MemoryStream())
        {
            GC_SYNC_MENGJINGHEYANGSTATE.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// The body is serialized to its own array first, so its length can be written as the uint32
    /// varint prefix ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_SYNC_MENGJINGHEYANGSTATE instance)
    {
        byte[] buffer = GC_SYNC_MENGJINGHEYANGSTATE.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_limitLevel
    {
        get{ return this.m_isHave_limitLevel;}
    }
    //required uint32 limitLevel = 1
    public int limitLevel
    {
        get{ return this.m_limitLevel;}
        set
        {
            this.m_limitLevel = value;
            this.m_isHave_limitLevel = true;
        }
    }

  }

}
