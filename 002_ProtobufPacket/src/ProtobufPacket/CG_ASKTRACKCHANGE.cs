/*
 * Reads and writes a protocol-buffer message that has no fields. Every decoder walks the input key
 * by key and skips each field it finds, so decoding only checks that the bytes are well formed and
 * returns the instance unchanged. The stream, buffer and length overloads create or accept an
 * instance and pass it to the matching instance-taking decoder. Serialize writes nothing, so
 * SerializeToBytes returns an empty array and SerializeLengthDelimited writes only a zero length
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        

/// <summary>
/// Has no data members, so there is no state that decoding could fill or encoding could emit.
/// </summary>
[Serializable]
public class CG_ASKTRACKCHANGE
{

    public CG_ASKTRACKCHANGE()
    {
    }

    /// <summary>
    /// Each convenience overload builds a new instance and returns whatever the matching
    /// instance-taking decoder leaves in it.
    /// </summary>
    public static CG_ASKTRACKCHANGE Deserialize(Stream stream)
    {
        CG_ASKTRACKCHANGE instance = new CG_ASKTRACKCHANGE();
        CG_ASKTRACKCHANGE.Deserialize(stream, instance);
        return instance;
    
    }
    
    public static CG_ASKTRACKCHANGE DeserializeLengthDelimited(Stream stream)
    {
        CG_ASKTRACKCHANGE instance = new CG_ASKTRACKCHANGE();
        CG_ASKTRACKCHANGE.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static CG_ASKTRACKCHANGE DeserializeLength(Stream stream, int length)
    {
        CG_ASKTRACKCHANGE instance = new CG_ASKTRACKCHANGE();
        CG_ASKTRACKCHANGE.DeserializeLength(stream, length, instance);
        return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream so the whole array is decoded as one message up to its
    /// end. A null array throws from the MemoryStream constructor.
    /// </summary>
    public static CG_ASKTRACKCHANGE Deserialize(byte[] buffer)
    {
        CG_ASKTRACKCHANGE instance = new CG_ASKTRACKCHANGE();
        using (var ms = new MemoryStream(buffer))
            CG_ASKTRACKCHANGE.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Decodes into a caller-supplied instance and returns that same object, which lets the caller
    /// reuse it.
    /// </summary>
    public static CG_ASKTRACKCHANGE Deserialize(byte[] buffer, CG_ASKTRACKCHANGE instance)
    {
        using (var ms = new MemoryStream(buffer))
            CG_ASKTRACKCHANGE.Deserialize(ms, instance);
        return instance;
    }
    
    
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold exactly this one
    /// message; any bytes after it would be read as part of it. An empty stream returns the
    /// instance at once.
    /// </summary>
    public static CG_ASKTRACKCHANGE Deserialize(Stream stream, CG_ASKTRACKCHANGE instance)
    {
        while (true)
        {
            // Each field starts with a key. A result of -1 here means the data ended cleanly
            // between fields.
            int t = stream.ReadByte();
            if (t == -1)
                break;
            switch (t)
            {
                
                // With no known fields, every key comes here. ReadKey turns the byte already read
                // into a field number and wire type, and SkipKey moves past that field's value.
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    // Protocol-buffer field numbers start at 1, so field 0 means reading is not
                    // positioned on a key.
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
                    
            }
        }
        return instance;
    }
        
    /// <summary>
    /// Reads a varint length prefix, then consumes exactly that many bytes. It uses Position, so
    /// the stream must support it.
    /// </summary>
    public static CG_ASKTRACKCHANGE DeserializeLengthDelimited(Stream stream, CG_ASKTRACKCHANGE instance)
    {
        long limit = ProtocolParser.ReadUInt32(stream);
        // Makes the limit absolute. If the prefix ends at position 10 and the length is 0, limit
        // is 10 and the loop exits at once.
        limit += stream.Position;
        while(true)
        {
            // Stopping exactly on the limit is success. Going past it means the last field's value
            // ran beyond the message's end.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            // Unlike the unbounded decoder, end of data before the limit is an error, because the
            // prefix promised more bytes.
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
        }
        return instance;
    }
    
    /// <summary>
    /// Uses the same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
    /// instead of it being read from the stream.
    /// </summary>
    public static CG_ASKTRACKCHANGE DeserializeLength(Stream stream, int length, CG_ASKTRACKCHANGE instance)
    {
        long limit = stream.Position + length;
        while(true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new InvalidOperationException("Read past max limit");
            }
            int t = stream.ReadByte();
            if (t == -1)
                throw new EndOfStreamException();


            switch (t)
            {
                
                default:
                {
                    var key = ProtocolParser.ReadKey((byte)t, stream);
                    if(key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    break;
                }
            }
        }
        return instance;
    }
    
    /// <summary>
    /// Writes no bytes because the message has no fields. The instance argument is not read.
    /// </summary>
    public static void Serialize(Stream stream, CG_ASKTRACKCHANGE instance)
    {
        
    }
	    
    /// <summary>
    /// Encodes into a fresh MemoryStream and copies its contents out. For this message the result
    /// is always a zero-length array.
    /// </summary>
    public static byte[] SerializeToBytes(CG_ASKTRACKCHANGE instance)
    {
        using (var ms = new MemoryStream())
        {
            CG_ASKTRACKCHANGE.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Writes the body length as a varint before the body. Here the body is empty, so the output is
    /// the single byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ASKTRACKCHANGE instance)
    {
        byte[] buffer = CG_ASKTRACKCHANGE.SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, (int)buffer.Length);
    }
    

}
    
	

}
