/*
 * Holds a single int object id and converts it to and from protocol buffer wire bytes with the
 * ProtocolParser helpers. The setter records presence in has_ObjID. The Deserialize overloads
 * either build a new instance or fill a given one, and end in one of three loops that stop at end
 * of stream, at a varint length prefix, or at a caller-given length. Serialize always writes the
 * id as field 1, and the byte-array and length-delimited writers call it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_WORLDBOSS_FIGHT 
  {
    public CG_WORLDBOSS_FIGHT() {}
    
    /// <summary>
    /// Becomes true on the first assignment or on reading key 8, and nothing in the class resets
    /// it.
    /// </summary>
    private bool m_isHave_ObjID;
		private int m_ObjID;
  	public bool has_ObjID
		{
			get{ return m_isHave_ObjID;}
		}
		public int ObjID
		{
			get{ return m_ObjID;}
			set
			{
        m_ObjID = value;
        m_isHave_ObjID = true;
			}
		}
    

    
    public static CG_WORLDBOSS_FIGHT Deserialize(Stream stream)
    {
      CG_WORLDBOSS_FIGHT instance = new CG_WORLDBOSS_FIGHT();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_WORLDBOSS_FIGHT DeserializeLengthDelimited(Stream stream)
    {
      CG_WORLDBOSS_FIGHT instance = new CG_WORLDBOSS_FIGHT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_WORLDBOSS_FIGHT DeserializeLength(Stream stream, int length)
    {
      CG_WORLDBOSS_FIGHT instance = new CG_WORLDBOSS_FIGHT();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_WORLDBOSS_FIGHT Deserialize(byte[] buffer)
    {
      CG_WORLDBOSS_FIGHT instance = new CG_WORLDBOSS_FIGHT();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
		public static CG_WORLDBOSS_FIGHT Deserialize(byte[] buffer, CG_WORLDBOSS_FIGHT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    /// <summary>
    /// Reads until the stream reports its end, so if key 8 occurs more than once the id comes from
    /// the last one, as each read overwrites the previous.
    /// </summary>
    public static CG_WORLDBOSS_FIGHT Deserialize(Stream stream, CG_WORLDBOSS_FIGHT instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        int field = keyByte;
        switch(field)
        {
         // 8 is field 1 with the varint wire type; the switch compares the raw key byte, so the
         // same field sent with another wire type goes to default and is skipped.
         case 8:
            // Keeps the low 32 bits of the 64-bit varint in the default unchecked context,
            // reversing the sign extension done when writing.
            instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static CG_WORLDBOSS_FIGHT DeserializeLengthDelimited(Stream stream, CG_WORLDBOSS_FIGHT instance)
    {
      // With prefix 2 read at position 0, position becomes 1 and the loop must end exactly at 3.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Overshooting the limit means a value crossed the declared length, so it throws instead
        // of returning a partly read message.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        
        int field = keyByte;
        switch(field)
        {
         case 8:
            instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    public static CG_WORLDBOSS_FIGHT DeserializeLength(Stream stream, int length, CG_WORLDBOSS_FIGHT instance)
    {
      // length counts from the current position; any prefix is expected to be consumed already.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        
        int field = keyByte;
        switch(field)
        {
         case 8:
            instance.ObjID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Writes field 1 even if ObjID was never set, giving 08 00. ObjID 300 gives 08 AC 02, and -1
    /// gives 08 followed by ten bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_WORLDBOSS_FIGHT instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjID);
    }


    public static byte[] SerializeToBytes(CG_WORLDBOSS_FIGHT instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_WORLDBOSS_FIGHT instance)
    {
      // Buffering first supplies the length for the prefix, so ObjID 5 becomes 02 08 05 on the
      // stream.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}
