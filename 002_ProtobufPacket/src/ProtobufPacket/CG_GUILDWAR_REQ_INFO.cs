/*
 * Implements a protobuf message with no fields. Every reader consumes the keys it finds and
 * discards their values, and the writer produces no bytes. The Deserialize overloads create or
 * reuse an instance and differ only in how far they read: to end of stream, up to a varint length
 * prefix, or up to a length given by the caller. SerializeLengthDelimited therefore writes only a
 * zero-length prefix. Because nothing is stored, a deserialized instance is the same as a new one.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
     [global::System.Serializable]
     public class CG_GUILDWAR_REQ_INFO 
     {
         	
    public CG_GUILDWAR_REQ_INFO() {}

    public static CG_GUILDWAR_REQ_INFO Deserialize(Stream stream) { 
        CG_GUILDWAR_REQ_INFO instance = new CG_GUILDWAR_REQ_INFO(); 
        Deserialize(stream,  instance);
        return instance;
    }

    public static CG_GUILDWAR_REQ_INFO DeserializeLengthDelimited(Stream stream)
    { 
        CG_GUILDWAR_REQ_INFO instance = new CG_GUILDWAR_REQ_INFO(); 
        DeserializeLengthDelimited(stream,  instance);
        return instance;
    } 
    
    public static CG_GUILDWAR_REQ_INFO DeserializeLength(Stream stream, int length)
    { 
        CG_GUILDWAR_REQ_INFO instance = new CG_GUILDWAR_REQ_INFO(); 
        DeserializeLength(stream, length, instance);
        return instance;
    } 

    public static CG_GUILDWAR_REQ_INFO Deserialize(byte[] buffer)
    {
        CG_GUILDWAR_REQ_INFO instance = new CG_GUILDWAR_REQ_INFO(); 
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static CG_GUILDWAR_REQ_INFO Deserialize(byte[] buffer, CG_GUILDWAR_REQ_INFO instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Even with nothing to store, the loop must walk every field up to end of stream, so the
    /// stream is left at its end.
    /// </summary>
    public static CG_GUILDWAR_REQ_INFO Deserialize(Stream stream, CG_GUILDWAR_REQ_INFO instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            
            // Every key ends up here. For example, bytes 08 05 decode as field 1 with varint wire
            // type, and SkipKey consumes the 05, leaving the instance unchanged.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            // Field number 0 is not valid in protobuf, so a key such as 0x00 or 0x02 means corrupt
            // or misaligned input and ends the read with an exception.
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 
            
            ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }
    
    
    public static CG_GUILDWAR_REQ_INFO DeserializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_INFO instance)
    {
        // A prefix of 0 makes the limit equal to the current position, so the loop body never runs
        // and the message takes up just that one byte.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 

            ProtocolParser.SkipKey(stream, key);
        }
        // Throws when a skipped value ran past the declared length, which would otherwise leave
        // the stream positioned inside the next message.
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
    
    public static CG_GUILDWAR_REQ_INFO DeserializeLength(Stream stream, int length, CG_GUILDWAR_REQ_INFO instance)
    {
        // The caller supplies the length, so no prefix is read. Position must be available on the
        // stream.
        long limit = stream.Position + length;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field; 
            if (fieldId == 0) 
                throw new Exception("Invalid field id: 0, something went wrong in the stream"); 

            ProtocolParser.SkipKey(stream, key);
        }
        if(stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit"); 
        return instance;
    }
      
        
    /// <summary>
    /// There are no fields to write, so this leaves the stream untouched and SerializeToBytes
    /// returns an empty array.
    /// </summary>
    public static void Serialize(Stream stream, CG_GUILDWAR_REQ_INFO instance)
    {
    
    }

    
    
    public static byte[] SerializeToBytes(CG_GUILDWAR_REQ_INFO instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_GUILDWAR_REQ_INFO instance)
    {
        // The buffer is always empty here, so the stream receives only the varint length 00.
        byte[] buffer = SerializeToBytes(instance); 
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
        stream.Write(buffer, 0, buffer.Length);
    } 
    }
    
}
