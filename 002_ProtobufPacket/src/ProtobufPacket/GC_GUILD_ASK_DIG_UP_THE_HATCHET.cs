/*
 * Reads and writes a protocol-buffers message with two fields: a 64-bit guild id as field 1 and a
 * UTF-8 guild name as field 2. Every static Deserialize overload leads into one of three read
 * loops. The loops differ only in where they stop: at end of stream, at a varint length prefix, or
 * at a byte count the caller gives. Each loop decodes the one-byte keys it knows directly and
 * hands any other key to ProtocolParser to skip. The property setters store the value and raise a
 * matching has_ flag. Serialize writes both fields without checking those flags, and the
 * length-delimited writer builds the whole body first so it can write its size ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_GUILD_ASK_DIG_UP_THE_HATCHET
  {
    public GC_GUILD_ASK_DIG_UP_THE_HATCHET(){}
    /// <summary>
    /// Only the property setter turns this flag on, and it does so on any assignment, including 0
    /// or null. Serialize never reads it.
    /// </summary>
    private bool m_isHave_targetGuildGuid = false;
    private ulong m_targetGuildGuid;
    private bool m_isHave_targetGuildName = false;
    private string m_targetGuildName;

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET Deserialize(Stream stream)
    {
        GC_GUILD_ASK_DIG_UP_THE_HATCHET instance = new GC_GUILD_ASK_DIG_UP_THE_HATCHET();
        GC_GUILD_ASK_DIG_UP_THE_HATCHET.Deserialize(stream, instance);
        return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET DeserializeLengthDelimited(Stream stream)
    {
        GC_GUILD_ASK_DIG_UP_THE_HATCHET instance = new GC_GUILD_ASK_DIG_UP_THE_HATCHET();
        GC_GUILD_ASK_DIG_UP_THE_HATCHET.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET DeserializeLength(Stream stream, int length)
    {
        GC_GUILD_ASK_DIG_UP_THE_HATCHET instance = new GC_GUILD_ASK_DIG_UP_THE_HATCHET();
        GC_GUILD_ASK_DIG_UP_THE_HATCHET.DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET Deserialize(byte[] buffer)
    {
        GC_GUILD_ASK_DIG_UP_THE_HATCHET instance = new GC_GUILD_ASK_DIG_UP_THE_HATCHET();
        using (var ms = new MemoryStream(buffer))
            GC_GUILD_ASK_DIG_UP_THE_HATCHET.Deserialize(ms, instance);
        return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET Deserialize(byte[] buffer, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        using (var ms = new MemoryStream(buffer))
            GC_GUILD_ASK_DIG_UP_THE_HATCHET.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must run to the end of the stream. Fields
    /// that are not present keep whatever value the instance already held. A key that appears twice
    /// overwrites the earlier value, because each setter simply assigns.
    /// </summary>
    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET Deserialize(Stream stream, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                
                // Key bytes are (field << 3) | wire type. 8 is field 1 as a varint, and 18 is (2
                // << 3) | 2, which is field 2 as a length-prefixed string.
                case 8:
                    instance.targetGuildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.targetGuildName = ProtocolParser.ReadString(stream);
                    continue;
            }
            // Any other byte is the first byte of a key that may span several bytes. ReadKey
            // finishes decoding it, and SkipKey then steps over that field's payload according to
            // its wire type, so unknown fields are dropped.
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET DeserializeLengthDelimited(Stream stream, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        // The limit is taken after the prefix has been read, so it covers only the body. For
        // example, a prefix of 5 read at position 0 leaves Position at 1, which gives a limit of
        // 6. This needs a stream whose Position can be read.
        long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
        while (true)
        {
            if (stream.Position >= limit)
            {
                // Landing exactly on the limit ends the message. A field whose payload runs across
                // the boundary leaves Position beyond the limit, which throws here instead of
                // returning.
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
                    instance.targetGuildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.targetGuildName = ProtocolParser.ReadString(stream);
                    continue;
            }
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_GUILD_ASK_DIG_UP_THE_HATCHET DeserializeLength(Stream stream, int length, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        // With a length of 0 the loop stops before reading anything, so the instance comes back
        // unchanged.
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
                    instance.targetGuildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.targetGuildName = ProtocolParser.ReadString(stream);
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
    /// Field 1 is written whether or not it was ever set, so an unset guid goes out as 0.
    /// </summary>
    public static void Serialize(Stream stream, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
            
            //Key targetGuildGuid
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.targetGuildGuid);
            // The guid key and value are already on the stream when this throws.
            if (instance.targetGuildName == null)
                throw new ArgumentNullException("targetGuildName", "Required by proto specification.");
            //Key targetGuildName
            stream.WriteByte(0x12);
            // An empty name becomes a zero-length payload, so the reader gets "" back instead of
            // null.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetGuildName));
    }

    public static byte[] SerializeToBytes(GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        using (var ms = new MemoryStream())
        {
            GC_GUILD_ASK_DIG_UP_THE_HATCHET.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Serializes to a separate buffer first, because the varint size prefix has to come before the
    /// body and DeserializeLengthDelimited uses it to compute its limit.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_GUILD_ASK_DIG_UP_THE_HATCHET instance)
    {
        byte[] buffer = GC_GUILD_ASK_DIG_UP_THE_HATCHET.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_targetGuildGuid
    {
        get{ return this.m_isHave_targetGuildGuid;}
    }
    //required uint64 targetGuildGuid = 1
    public ulong targetGuildGuid
    {
        get{ return this.m_targetGuildGuid;}
        set
        {
            this.m_targetGuildGuid = value;
            this.m_isHave_targetGuildGuid = true;
        }
    }

    public bool has_targetGuildName
    {
        get{ return this.m_isHave_targetGuildName;}
    }
    //required string targetGuildName = 2
    public string targetGuildName
    {
        get{ return this.m_targetGuildName;}
        set
        {
            this.m_targetGuildName = value;
            this.m_isHave_targetGuildName = true;
        }
    }

  }

}
