/*
 * Reads and writes a protocol-buffers message with nine numbered fields: a 64-bit request id, a
 * UTF-8 name, three 32-bit values, two more 64-bit ids, and two further 32-bit values. Each field
 * is backed by a value and a has_ flag, and only the property setters raise the flag. All
 * Deserialize overloads lead into three loops that share one key switch and differ only in their
 * stopping rule: end of stream, a varint length prefix, or an explicit byte count. Serialize
 * always writes fields 1 to 5, and throws if the name is null. It writes fields 6 to 9 only when
 * their has_ flag is set. The length-delimited writer builds the body first so it can write its
 * size ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_JOIN_TEAM_REQUEST
  {
    public GC_JOIN_TEAM_REQUEST(){}
    /// <summary>
    /// Each field has a bool/value pair. The bool records that a setter ran, not that the value is
    /// non-zero.
    /// </summary>
    private bool m_isHave_requestGuid = false;
    private ulong m_requestGuid;
    private bool m_isHave_requestName = false;
    private string m_requestName;
    private bool m_isHave_requestLv = false;
    private int m_requestLv;
    private bool m_isHave_sceneId = false;
    private int m_sceneId;
    private bool m_isHave_sceneinst = false;
    private int m_sceneinst;
    private bool m_isHave_guildGuid = false;
    private ulong m_guildGuid;
    private bool m_isHave_familyGuid = false;
    private ulong m_familyGuid;
    private bool m_isHave_prof = false;
    private int m_prof;
    private bool m_isHave_com = false;
    private int m_com;

    public static GC_JOIN_TEAM_REQUEST Deserialize(Stream stream)
    {
        GC_JOIN_TEAM_REQUEST instance = new GC_JOIN_TEAM_REQUEST();
        GC_JOIN_TEAM_REQUEST.Deserialize(stream, instance);
        return instance;
    }

    public static GC_JOIN_TEAM_REQUEST DeserializeLengthDelimited(Stream stream)
    {
        GC_JOIN_TEAM_REQUEST instance = new GC_JOIN_TEAM_REQUEST();
        GC_JOIN_TEAM_REQUEST.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_JOIN_TEAM_REQUEST DeserializeLength(Stream stream, int length)
    {
        GC_JOIN_TEAM_REQUEST instance = new GC_JOIN_TEAM_REQUEST();
        GC_JOIN_TEAM_REQUEST.DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_JOIN_TEAM_REQUEST Deserialize(byte[] buffer)
    {
        GC_JOIN_TEAM_REQUEST instance = new GC_JOIN_TEAM_REQUEST();
        using (var ms = new MemoryStream(buffer))
            GC_JOIN_TEAM_REQUEST.Deserialize(ms, instance);
        return instance;
    }

    public static GC_JOIN_TEAM_REQUEST Deserialize(byte[] buffer, GC_JOIN_TEAM_REQUEST instance)
    {
        using (var ms = new MemoryStream(buffer))
            GC_JOIN_TEAM_REQUEST.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Stops only when ReadByte returns -1, so the message must end the stream. Fields not present
    /// keep the values the instance already held, and a repeated key replaces the earlier value.
    /// </summary>
    public static GC_JOIN_TEAM_REQUEST Deserialize(Stream stream, GC_JOIN_TEAM_REQUEST instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                
                // Each case value is (field number << 3) | wire type. Fields 1 and 3 to 9 use wire
                // type 0 (varint), and field 2 uses wire type 2. For example, 64 is 8 << 3, which
                // is prof, and 72 is 9 << 3, which is com.
                case 8:
                    instance.requestGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.requestName = ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    // The cast keeps only the low 32 bits. A value written from int -1 arrives as
                    // 0xFFFFFFFFFFFFFFFF and comes back as -1, while a value above int.MaxValue
                    // comes back negative.
                    instance.requestLv = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.guildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.familyGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.prof = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.com = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            // A key that is not matched above may span several bytes. ReadKey completes it, and
            // SkipKey moves past its payload. A decoded field number of 0 is treated as a corrupt
            // stream.
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_JOIN_TEAM_REQUEST DeserializeLengthDelimited(Stream stream, GC_JOIN_TEAM_REQUEST instance)
    {
        // The limit is the varint prefix plus the position just after it, so it covers only the
        // body. Reading it depends on the stream supporting Position.
        long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
        while (true)
        {
            if (stream.Position >= limit)
            {
                // Stopping exactly at the limit is normal. Ending up past it means the last
                // field's payload went across the boundary, and that throws.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            // Inside a declared length, end of stream is an error, unlike the plain Deserialize
            // loop where it is the normal way to stop.
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                
                case 8:
                    instance.requestGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.requestName = ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.requestLv = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.guildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.familyGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.prof = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.com = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
    return instance;
    }

    public static GC_JOIN_TEAM_REQUEST DeserializeLength(Stream stream, int length, GC_JOIN_TEAM_REQUEST instance)
    {
        // The limit is counted from the current position. With a length of 0 the method returns
        // without reading anything.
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
                    instance.requestGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.requestName = ProtocolParser.ReadString(stream);
                    continue;
                case 24:
                    instance.requestLv = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.guildGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.familyGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.prof = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.com = (int)ProtocolParser.ReadUInt64(stream);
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
    /// The has_ flags of fields 1 to 5 are never checked here, so those five always go out, and
    /// unset values are written as 0.
    /// </summary>
    public static void Serialize(Stream stream, GC_JOIN_TEAM_REQUEST instance)
    {
            
            //Key requestGuid
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.requestGuid);
            // The requestGuid bytes are already on the stream when this throws.
            if (instance.requestName == null)
                throw new ArgumentNullException("requestName", "Required by proto specification.");
            //Key requestName
            stream.WriteByte(0x12);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.requestName));
            
            //Key requestLv
            stream.WriteByte(0x18);
            // Casting a negative int to ulong sign-extends it. For example, -1 becomes
            // 0xFFFFFFFFFFFFFFFF, which takes ten bytes as a varint, and the read-side cast back
            // to int restores -1.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.requestLv);
            
            //Key sceneId
            stream.WriteByte(0x20);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneId);
            
            //Key sceneinst
            stream.WriteByte(0x28);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinst);
            
            // Fields 6 to 9 go out only after a setter has run, or after they were read from
            // input. Setting guildGuid to 0 still writes it, because the flag marks the assignment
            // and not the value.
            if(instance.has_guildGuid)
            {
            //Key guildGuid
            stream.WriteByte(0x30);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.guildGuid);
            }
            
            if(instance.has_familyGuid)
            {
            //Key familyGuid
            stream.WriteByte(0x38);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.familyGuid);
            }
            
            if(instance.has_prof)
            {
            //Key prof
            stream.WriteByte(0x40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.prof);
            }
            
            if(instance.has_com)
            {
            //Key com
            stream.WriteByte(0x48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.com);
            }
    }

    /// <summary>
    /// Disposing the MemoryStream does not affect the returned array, because ToArray copies it out
    /// before the stream is disposed.
    /// </summary>
    public static byte[] SerializeToBytes(GC_JOIN_TEAM_REQUEST instance)
    {
        using (var ms = new MemoryStream())
        {
            GC_JOIN_TEAM_REQUEST.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// The body is built in full first so its byte count can be written as a uint32 varint prefix,
    /// which is the form DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_JOIN_TEAM_REQUEST instance)
    {
        byte[] buffer = GC_JOIN_TEAM_REQUEST.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_requestGuid
    {
        get{ return this.m_isHave_requestGuid;}
    }
    //required uint64 requestGuid = 1
    public ulong requestGuid
    {
        get{ return this.m_requestGuid;}
        set
        {
            this.m_requestGuid = value;
            this.m_isHave_requestGuid = true;
        }
    }

    public bool has_requestName
    {
        get{ return this.m_isHave_requestName;}
    }
    //required string requestName = 2
    public string requestName
    {
        get{ return this.m_requestName;}
        set
        {
            this.m_requestName = value;
            this.m_isHave_requestName = true;
        }
    }

    public bool has_requestLv
    {
        get{ return this.m_isHave_requestLv;}
    }
    //required uint32 requestLv = 3
    public int requestLv
    {
        get{ return this.m_requestLv;}
        set
        {
            this.m_requestLv = value;
            this.m_isHave_requestLv = true;
        }
    }

    public bool has_sceneId
    {
        get{ return this.m_isHave_sceneId;}
    }
    //required uint32 sceneId = 4
    public int sceneId
    {
        get{ return this.m_sceneId;}
        set
        {
            this.m_sceneId = value;
            this.m_isHave_sceneId = true;
        }
    }

    public bool has_sceneinst
    {
        get{ return this.m_isHave_sceneinst;}
    }
    //required uint32 sceneinst = 5
    public int sceneinst
    {
        get{ return this.m_sceneinst;}
        set
        {
            this.m_sceneinst = value;
            this.m_isHave_sceneinst = true;
        }
    }

    /// <summary>
    /// Serialize uses this flag to decide whether field 6 goes out. On a freshly deserialized
    /// instance it is true only if key 48 was present in the input.
    /// </summary>
    public bool has_guildGuid
    {
        get{ return this.m_isHave_guildGuid;}
    }
    //optional uint64 guildGuid = 6
    public ulong guildGuid
    {
        get{ return this.m_guildGuid;}
        set
        {
            this.m_guildGuid = value;
            this.m_isHave_guildGuid = true;
        }
    }

    public bool has_familyGuid
    {
        get{ return this.m_isHave_familyGuid;}
    }
    //optional uint64 familyGuid = 7
    public ulong familyGuid
    {
        get{ return this.m_familyGuid;}
        set
        {
            this.m_familyGuid = value;
            this.m_isHave_familyGuid = true;
        }
    }

    public bool has_prof
    {
        get{ return this.m_isHave_prof;}
    }
    //optional uint32 prof = 8
    public int prof
    {
        get{ return this.m_prof;}
        set
        {
            this.m_prof = value;
            this.m_isHave_prof = true;
        }
    }

    /// <summary>
    /// Serialize checks this flag last, before writing key 0x48. Once it is set, it cannot be
    /// turned back off.
    /// </summary>
    public bool has_com
    {
        get{ return this.m_isHave_com;}
    }
    //optional uint32 com = 9
    public int com
    {
        get{ return this.m_com;}
        set
        {
            this.m_com = value;
            this.m_isHave_com = true;
        }
    }

  }

}
