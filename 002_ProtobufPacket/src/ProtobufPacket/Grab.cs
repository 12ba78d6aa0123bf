/*
 * Defines four message classes that convert themselves to and from the protocol buffers wire
 * format through the ProtocolParser varint helpers. Each class offers static Deserialize overloads
 * in three kinds: read to the end of a stream, read a varint length prefix first, or stop after a
 * byte count the caller gives. The convenience overloads all pass a fresh or given instance to the
 * instance-taking versions. Reading goes one key byte at a time: known keys fill a property, and
 * any other key is decoded and skipped. Serialize writes key bytes and varints, SerializeToBytes
 * buffers that output into an array, and SerializeLengthDelimited puts the array's length in front
 * of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;
using ProtocolBuffers = SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
/// <summary>
/// Holds three repeated integer fields, numbers 1, 2 and 3, each in its own list. The wire format
/// carries no pairing between the lists; only the order of elements within each list is kept.
/// </summary>
[System.Serializable]
public class GC_SYNC_EXCHANGECOUNT
{
    /// <summary>
    /// Only the matching property setter sets these to true, and it does so even when null is
    /// assigned. Adding to a list through the getter, as the readers do, leaves them false.
    /// </summary>
    private bool m_isHave_index;
    private bool m_isHave_excDataID;
    private bool m_isHave_exccount;
    /// <summary>
    /// The lists start non-null, so the null checks in the readers and in Serialize only matter
    /// after a caller assigns null through a setter.
    /// </summary>
    private List<int> m_index = new List<int>();
    private List<int> m_excDataID = new List<int>();
    private List<int> m_exccount = new List<int>();

    public GC_SYNC_EXCHANGECOUNT() {}

    /// <summary>
    /// Reads fields until the stream reports its end, so the message must be the last thing in the
    /// stream; any bytes after it are parsed as more fields.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT Deserialize(Stream stream)
    {
        var target = new GC_SYNC_EXCHANGECOUNT();
        Deserialize(stream, target);
        return target;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited,
    /// which lets several messages sit one after another in one stream.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT DeserializeLengthDelimited(Stream stream)
    {
        var target = new GC_SYNC_EXCHANGECOUNT();
        DeserializeLengthDelimited(stream, target);
        return target;
    }
    
    /// <summary>
    /// Reads exactly length bytes from the current position, with the size supplied by the caller
    /// instead of a prefix.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT DeserializeLength(Stream stream, int length)
    {
        var target = new GC_SYNC_EXCHANGECOUNT();
        DeserializeLength(stream, length, target);
        return target;
    }

    /// <summary>
    /// The MemoryStream over buffer is disposed before returning, and the whole array is treated as
    /// one message.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT Deserialize(byte[] buffer)
    {
        var target = new GC_SYNC_EXCHANGECOUNT();
        using (var stream = new MemoryStream(buffer))
            Deserialize(stream, target);
        return target;
    }

    /// <summary>
    /// Merges buffer into an existing instance: decoded elements are appended to its lists rather
    /// than replacing them.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT Deserialize(byte[] buffer, GC_SYNC_EXCHANGECOUNT instance)
    {
        using (var stream = new MemoryStream(buffer))    
            Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Uses neither Position nor Length, so it works on non-seekable streams. ReadByte returning -1
    /// is the only stop condition, so an empty stream returns the instance unchanged.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT Deserialize(Stream stream, GC_SYNC_EXCHANGECOUNT instance)
    {
        // A list is restored only if a setter left it null, so the Add calls below cannot fail on
        // null. Existing contents are kept, so repeated calls on one instance accumulate elements.
        if(instance.index == null)
            instance.index = new List<int>();
        if(instance.excDataID == null)
            instance.excDataID = new List<int>();
        if(instance.exccount == null)
            instance.exccount = new List<int>();
        while (true)
        {   
            var num = stream.ReadByte();
            if (num == -1)
                break;
            // The first byte of each field is its key: the field number shifted left three bits,
            // ORed with the wire type. Single-byte keys for fields 1 to 3 with wire type 0
            // (varint) are matched directly.
            switch (num)
            {
                // 8 is field 1 with wire type 0 (1 << 3 | 0); 16 and 24 are fields 2 and 3 built
                // the same way.
                case 8:
                {
                    // Each occurrence of the key appends one element. The 64-bit varint is cast to
                    // int, which keeps the low 32 bits in the default unchecked context: a value
                    // written from -1 as 0xFFFFFFFFFFFFFFFF comes back as -1, while 4294967297
                    // would come back as 1.
                    instance.index.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.excDataID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.exccount.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                // Any other key lands here and is skipped. This includes these same fields sent in
                // packed form, such as key byte 10 for field 1 with wire type 2, so packed lists
                // add no elements.
                default:
                {
                    // The byte already consumed is passed in so ReadKey can finish a key that
                    // spans more than one byte, as keys for field numbers 16 and above do.
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Field number 0 is never valid in the format, so a zero here means the reader
                    // is out of step with the data. The exception stops parsing instead of
                    // skipping bytes that cannot be understood.
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    // Consumes the unknown field's value according to its wire type, so the next
                    // pass of the loop starts on a key byte.
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Handles fields the same way as the read-to-end version, but within a varint length prefix.
    /// It reads stream.Position, so the stream must support it, as MemoryStream does.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT DeserializeLengthDelimited(Stream stream, GC_SYNC_EXCHANGECOUNT instance)
    {
        if(instance.index == null)
            instance.index = new List<int>();
        if(instance.excDataID == null)
            instance.excDataID = new List<int>();
        if(instance.exccount == null)
            instance.exccount = new List<int>();
        // The prefix is read first, so limit becomes an absolute offset only after adding the
        // position just past the prefix. For a 4-byte body with the prefix at offset 0, the prefix
        // takes one byte, Position becomes 1, and limit is 5.
        long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {   
            // This is checked before every key, so reading stops exactly at the boundary. Landing
            // beyond it means the last field's value ran past the declared length, and that throws
            // rather than silently eating into whatever follows.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            var num = stream.ReadByte();
            // Inside the declared length the data must still be present, so reaching the end of
            // the stream here is an error rather than a normal stop.
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.index.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.excDataID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.exccount.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Works like the prefixed reader, but the byte count comes from the caller; a length of 0
    /// returns at once with the instance unchanged.
    /// </summary>
    public static GC_SYNC_EXCHANGECOUNT DeserializeLength(Stream stream, int length, GC_SYNC_EXCHANGECOUNT instance)
    {
        if(instance.index == null)
            instance.index = new List<int>();
        if(instance.excDataID == null)
            instance.excDataID = new List<int>();
        if(instance.exccount == null)
            instance.exccount = new List<int>();
        // The limit is fixed from the current position, so the stream must already be positioned
        // at the first key of the body.
        long limit = stream.Position + length;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            var num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.index.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.excDataID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.exccount.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }

    /// <summary>
    /// Writes each list in turn, every element as its own key byte plus varint: all of field 1
    /// first, then field 2, then field 3. The has_ flags are not consulted, and empty lists write
    /// nothing. For index [1, 300] the output is 08 01 08 AC 02.
    /// </summary>
    public static void Serialize(Stream stream, GC_SYNC_EXCHANGECOUNT instance)
    {
        if(instance.index != null)
        {
            foreach (var element in instance.index)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so -1 takes the full ten-byte
                // varint; the readers' cast back to int restores -1.
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if(instance.excDataID != null)
        {
            foreach (var element in instance.excDataID)
            {
                stream.WriteByte(16);
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if(instance.exccount != null)
        {
            foreach (var element in instance.exccount)
            {
                stream.WriteByte(24);
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
    }
    
    /// <summary>
    /// Serializes into a growable MemoryStream and copies out its bytes; an instance whose lists
    /// are all empty gives a zero-length array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_EXCHANGECOUNT instance)
    {
        using (var stream = new MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }
    
    /// <summary>
    /// The body is built first because its byte count has to be written, as a varint, in front of
    /// it. Index [1, 2] gives the body 08 01 08 02, so the stream receives 04 08 01 08 02.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_SYNC_EXCHANGECOUNT instance)
    {
        var data = SerializeToBytes(instance);
        ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Reports setter use only; it does not depend on whether the list holds elements.
    /// </summary>
    public bool has_index
    {
        get { return m_isHave_index; }
    }
    
    /// <summary>
    /// The setter stores the given reference itself, so later changes the caller makes to that list
    /// show through this property.
    /// </summary>
    public List<int> index
    {
        get { return m_index; }
        set 
        { 
            m_index = value; 
            m_isHave_index = true;
        }
    }

    public bool has_excDataID
    {
        get { return m_isHave_excDataID; }
    }
    
    public List<int> excDataID
    {
        get { return m_excDataID; }
        set 
        { 
            m_excDataID = value; 
            m_isHave_excDataID = true;
        }
    }

    public bool has_exccount
    {
        get { return m_isHave_exccount; }
    }
    
    public List<int> exccount
    {
        get { return m_exccount; }
        set 
        { 
            m_exccount = value; 
            m_isHave_exccount = true;
        }
    }

}


/// <summary>
/// Holds two single integer fields, numbers 1 and 2, encoded as varints under key bytes 8 and 16.
/// </summary>
[System.Serializable]
public class CG_ASK_BUY_EXCITEM
{
    /// <summary>
    /// Same flag rule as the list messages, except that the readers assign through id and count, so
    /// deserializing a field does turn its flag on.
    /// </summary>
    private bool m_isHave_id;
    private int m_id;
    private bool m_isHave_count;
    private int m_count;

    public CG_ASK_BUY_EXCITEM() {}

    public static CG_ASK_BUY_EXCITEM Deserialize(Stream stream)
    {
        var target = new CG_ASK_BUY_EXCITEM();
        Deserialize(stream, target);
        return target;
    }
    
    public static CG_ASK_BUY_EXCITEM DeserializeLengthDelimited(Stream stream)
    {
        var target = new CG_ASK_BUY_EXCITEM();
        DeserializeLengthDelimited(stream, target);
        return target;
    }
    
    public static CG_ASK_BUY_EXCITEM DeserializeLength(Stream stream, int length)
    {
        var target = new CG_ASK_BUY_EXCITEM();
        DeserializeLength(stream, length, target);
        return target;
    }

    public static CG_ASK_BUY_EXCITEM Deserialize(byte[] buffer)
    {
        var target = new CG_ASK_BUY_EXCITEM();
        using (var stream = new MemoryStream(buffer))
            Deserialize(stream, target);
        return target;
    }

    public static CG_ASK_BUY_EXCITEM Deserialize(byte[] buffer, CG_ASK_BUY_EXCITEM instance)
    {
        using (var stream = new MemoryStream(buffer))    
            Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// There are no lists to prepare. If a field occurs more than once, each assignment overwrites
    /// the last, so the final occurrence wins; a field that never appears keeps its previous value
    /// and flag.
    /// </summary>
    public static CG_ASK_BUY_EXCITEM Deserialize(Stream stream, CG_ASK_BUY_EXCITEM instance)
    {
        while (true)
        {   
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                case 8:
                {
                    // Assigning through the property, not the backing field, is what sets has_id
                    // for deserialized messages.
                    instance.id = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16:
                {
                    instance.count = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Bounded by a varint length prefix in the same way as the list messages; needs a stream whose
    /// Position can be read.
    /// </summary>
    public static CG_ASK_BUY_EXCITEM DeserializeLengthDelimited(Stream stream, CG_ASK_BUY_EXCITEM instance)
    {
        long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.id = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16:
                {
                    instance.count = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Reads a body whose size the caller gives; a length of 0 leaves id and count as they were.
    /// </summary>
    public static CG_ASK_BUY_EXCITEM DeserializeLength(Stream stream, int length, CG_ASK_BUY_EXCITEM instance)
    {
        long limit = stream.Position + length;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.id = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16:
                {
                    instance.count = (int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }

    /// <summary>
    /// Both fields are written whatever the has_ flags say, so a message that was never set still
    /// encodes as 08 00 10 00. With id 5 and count 3 the bytes are 08 05 10 03.
    /// </summary>
    public static void Serialize(Stream stream, CG_ASK_BUY_EXCITEM instance)
    {
        stream.WriteByte(8);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);

        stream.WriteByte(16);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
    }
    
    /// <summary>
    /// The output is at least four bytes, since Serialize always writes both keys and both values.
    /// </summary>
    public static byte[] SerializeToBytes(CG_ASK_BUY_EXCITEM instance)
    {
        using (var stream = new MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }
    
    /// <summary>
    /// For id 5 and count 3, the four-byte body is preceded by the length byte 04, five bytes in
    /// all.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ASK_BUY_EXCITEM instance)
    {
        var data = SerializeToBytes(instance);
        ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    public bool has_id
    {
        get { return m_isHave_id; }
    }
    
    /// <summary>
    /// Reads 0 until assigned, and 0 is also what Serialize sends when it was never set, so a
    /// receiver cannot tell the two apart from the bytes.
    /// </summary>
    public int id
    {
        get { return m_id; }
        set 
        { 
            m_id = value; 
            m_isHave_id = true;
        }
    }

    public bool has_count
    {
        get { return m_isHave_count; }
    }
    
    public int count
    {
        get { return m_count; }
        set 
        { 
            m_count = value; 
            m_isHave_count = true;
        }
    }

}


/// <summary>
/// Carries no fields: every reader skips whatever keys arrive, and the writer emits nothing.
/// </summary>
[System.Serializable]
public class CG_CHUANGONG_INFO
{


    public CG_CHUANGONG_INFO() {}

    public static CG_CHUANGONG_INFO Deserialize(Stream stream)
    {
        var target = new CG_CHUANGONG_INFO();
        Deserialize(stream, target);
        return target;
    }
    
    public static CG_CHUANGONG_INFO DeserializeLengthDelimited(Stream stream)
    {
        var target = new CG_CHUANGONG_INFO();
        DeserializeLengthDelimited(stream, target);
        return target;
    }
    
    public static CG_CHUANGONG_INFO DeserializeLength(Stream stream, int length)
    {
        var target = new CG_CHUANGONG_INFO();
        DeserializeLength(stream, length, target);
        return target;
    }

    public static CG_CHUANGONG_INFO Deserialize(byte[] buffer)
    {
        var target = new CG_CHUANGONG_INFO();
        using (var stream = new MemoryStream(buffer))
            Deserialize(stream, target);
        return target;
    }

    public static CG_CHUANGONG_INFO Deserialize(byte[] buffer, CG_CHUANGONG_INFO instance)
    {
        using (var stream = new MemoryStream(buffer))    
            Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// With no known keys, every field in the stream goes to the default branch. The only effect is
    /// that malformed keys throw; the instance gains nothing.
    /// </summary>
    public static CG_CHUANGONG_INFO Deserialize(Stream stream, CG_CHUANGONG_INFO instance)
    {
        while (true)
        {   
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Still reads and honours the length prefix, so the stream ends up positioned just after this
    /// message even when the body holds fields that are skipped.
    /// </summary>
    public static CG_CHUANGONG_INFO DeserializeLengthDelimited(Stream stream, CG_CHUANGONG_INFO instance)
    {
        long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Skips every key within length bytes; a length of 0 returns immediately without touching the
    /// stream.
    /// </summary>
    public static CG_CHUANGONG_INFO DeserializeLength(Stream stream, int length, CG_CHUANGONG_INFO instance)
    {
        long limit = stream.Position + length;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }

    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array for any instance.
    /// </summary>
    public static void Serialize(Stream stream, CG_CHUANGONG_INFO instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_CHUANGONG_INFO instance)
    {
        using (var stream = new MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_CHUANGONG_INFO instance)
    {
        // An empty body yields a single 00 length byte, which DeserializeLengthDelimited reads
        // back as a limit equal to the position just after it, ending the loop at once.
        var data = SerializeToBytes(instance);
        ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }
}


/// <summary>
/// Same layout as the first list message: three repeated varint fields, numbers 1 to 3, each in its
/// own list, with order kept separately within each list.
/// </summary>
[System.Serializable]
public class GC_UPDATE_CIRCLEDATA
{
    private bool m_isHave_nSceneID;
    private bool m_isHave_nCurMisID;
    private bool m_isHave_nCircleID;
    /// <summary>
    /// The lists start empty and non-null; the has_ flags for them stay false unless a setter runs.
    /// </summary>
    private List<int> m_nSceneID = new List<int>();
    private List<int> m_nCurMisID = new List<int>();
    private List<int> m_nCircleID = new List<int>();

    public GC_UPDATE_CIRCLEDATA() {}

    public static GC_UPDATE_CIRCLEDATA Deserialize(Stream stream)
    {
        var target = new GC_UPDATE_CIRCLEDATA();
        Deserialize(stream, target);
        return target;
    }
    
    public static GC_UPDATE_CIRCLEDATA DeserializeLengthDelimited(Stream stream)
    {
        var target = new GC_UPDATE_CIRCLEDATA();
        DeserializeLengthDelimited(stream, target);
        return target;
    }
    
    public static GC_UPDATE_CIRCLEDATA DeserializeLength(Stream stream, int length)
    {
        var target = new GC_UPDATE_CIRCLEDATA();
        DeserializeLength(stream, length, target);
        return target;
    }

    public static GC_UPDATE_CIRCLEDATA Deserialize(byte[] buffer)
    {
        var target = new GC_UPDATE_CIRCLEDATA();
        using (var stream = new MemoryStream(buffer))
            Deserialize(stream, target);
        return target;
    }

    public static GC_UPDATE_CIRCLEDATA Deserialize(byte[] buffer, GC_UPDATE_CIRCLEDATA instance)
    {
        using (var stream = new MemoryStream(buffer))    
            Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Appends rather than replaces, so an instance that already holds elements ends up with the
    /// old elements followed by the decoded ones.
    /// </summary>
    public static GC_UPDATE_CIRCLEDATA Deserialize(Stream stream, GC_UPDATE_CIRCLEDATA instance)
    {
        if(instance.nSceneID == null)
            instance.nSceneID = new List<int>();
        if(instance.nCurMisID == null)
            instance.nCurMisID = new List<int>();
        if(instance.nCircleID == null)
            instance.nCircleID = new List<int>();
        while (true)
        {   
            var num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                case 8:
                {
                    instance.nSceneID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.nCurMisID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.nCircleID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Prefixed variant; the lists are prepared before the prefix is read, so even a zero-length
    /// body returns non-null lists.
    /// </summary>
    public static GC_UPDATE_CIRCLEDATA DeserializeLengthDelimited(Stream stream, GC_UPDATE_CIRCLEDATA instance)
    {
        if(instance.nSceneID == null)
            instance.nSceneID = new List<int>();
        if(instance.nCurMisID == null)
            instance.nCurMisID = new List<int>();
        if(instance.nCircleID == null)
            instance.nCircleID = new List<int>();
        // Limit is the prefix value plus the position after the prefix, the same absolute end
        // offset as in the other prefixed readers.
        long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            var num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.nSceneID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.nCurMisID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.nCircleID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }
    
    /// <summary>
    /// Caller-sized variant with the same list preparation and boundary checks as the prefixed one.
    /// </summary>
    public static GC_UPDATE_CIRCLEDATA DeserializeLength(Stream stream, int length, GC_UPDATE_CIRCLEDATA instance)
    {
        if(instance.nSceneID == null)
            instance.nSceneID = new List<int>();
        if(instance.nCurMisID == null)
            instance.nCurMisID = new List<int>();
        if(instance.nCircleID == null)
            instance.nCircleID = new List<int>();
        // A negative length makes limit fall behind Position, so the first boundary check throws
        // "Read past max limit" before any byte is read.
        long limit = stream.Position + length;
        while (true)
        {   
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            var num = stream.ReadByte();
            if (num == -1)
                throw new EndOfStreamException();
            switch (num)
            {
                case 8:
                {
                    instance.nSceneID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 16:
                {
                    instance.nCurMisID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                case 24:
                {
                    instance.nCircleID.Add((int) ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                default:
                {
                    var key = ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        
        return instance;
    }

    /// <summary>
    /// Emits all nSceneID elements, then nCurMisID, then nCircleID. The readers sort elements into
    /// lists by key byte, so interleaved input from another writer still produces the same order
    /// within each list.
    /// </summary>
    public static void Serialize(Stream stream, GC_UPDATE_CIRCLEDATA instance)
    {
        if(instance.nSceneID != null)
        {
            foreach (var element in instance.nSceneID)
            {
                stream.WriteByte(8);
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if(instance.nCurMisID != null)
        {
            foreach (var element in instance.nCurMisID)
            {
                stream.WriteByte(16);
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
        if(instance.nCircleID != null)
        {
            foreach (var element in instance.nCircleID)
            {
                stream.WriteByte(24);
                ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
            }
        }
    }
    
    public static byte[] SerializeToBytes(GC_UPDATE_CIRCLEDATA instance)
    {
        using (var stream = new MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }
    
    /// <summary>
    /// For nSceneID [3] and nCircleID [7] the body is 08 03 18 07, written after the length byte
    /// 04.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_CIRCLEDATA instance)
    {
        var data = SerializeToBytes(instance);
        ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Like the other has_ flags here, this stays false after deserialization, because the readers
    /// only call Add on the existing list.
    /// </summary>
    public bool has_nSceneID
    {
        get { return m_isHave_nSceneID; }
    }
    
    public List<int> nSceneID
    {
        get { return m_nSceneID; }
        set 
        { 
            m_nSceneID = value; 
            m_isHave_nSceneID = true;
        }
    }

    public bool has_nCurMisID
    {
        get { return m_isHave_nCurMisID; }
    }
    
    public List<int> nCurMisID
    {
        get { return m_nCurMisID; }
        set 
        { 
            m_nCurMisID = value; 
            m_isHave_nCurMisID = true;
        }
    }

    public bool has_nCircleID
    {
        get { return m_isHave_nCircleID; }
    }
    
    /// <summary>
    /// Assigning a list here marks it as set even if the list is empty, so has_nCircleID can be
    /// true while Serialize writes nothing for field 3.
    /// </summary>
    public List<int> nCircleID
    {
        get { return m_nCircleID; }
        set 
        { 
            m_nCircleID = value; 
            m_isHave_nCircleID = true;
        }
    }

}

}
