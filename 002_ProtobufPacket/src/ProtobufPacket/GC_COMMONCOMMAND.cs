/*
 * Holds a command type and a list of int parameters and converts them to and from protocol buffer
 * wire bytes. Parameters travel as a repeated field, one tag-16 entry per item, and reading
 * appends each entry to the list in stream order. The Deserialize overloads create or fill an
 * instance and replace a null list with an empty one before reading. They stop at end of stream,
 * at a varint length prefix, or at a caller-given length. Serialize writes type every time and
 * then one entry per list item, and the byte-array and length-delimited writers wrap it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_COMMONCOMMAND 
  {
    public GC_COMMONCOMMAND() {}
    
		private bool m_isHave_type;
		private int m_type;
  	public bool has_type
		{
			get{ return m_isHave_type;}
		}
		public int type
		{
			get{ return m_type;}
			set
			{
        m_type = value;
        m_isHave_type = true;
			}
		}
    
		private bool m_isHave_param;
		/// <summary>
		/// Starts as an empty list, so param is non-null unless a caller assigns null; has_param
		/// stays false until the setter runs.
		/// </summary>
		private List<int> m_param = new List<int>();
  	public bool has_param
		{
			get{ return m_isHave_param;}
		}
		/// <summary>
		/// Adding to the returned list does not set has_param; only assigning the property does.
		/// </summary>
		public List<int> param
		{
			get{ return m_param;}
			set
			{
        m_param = value;
        m_isHave_param = true;
			}
		}
    

    
    public static GC_COMMONCOMMAND Deserialize(Stream stream)
    {
      GC_COMMONCOMMAND instance = new GC_COMMONCOMMAND();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_COMMONCOMMAND DeserializeLengthDelimited(Stream stream)
    {
      GC_COMMONCOMMAND instance = new GC_COMMONCOMMAND();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_COMMONCOMMAND DeserializeLength(Stream stream, int length)
    {
      GC_COMMONCOMMAND instance = new GC_COMMONCOMMAND();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_COMMONCOMMAND Deserialize(byte[] buffer)
    {
      GC_COMMONCOMMAND instance = new GC_COMMONCOMMAND();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
		/// <summary>
		/// Items already in the given instance's list stay, and entries from the buffer are
		/// appended after them.
		/// </summary>
		public static GC_COMMONCOMMAND Deserialize(byte[] buffer, GC_COMMONCOMMAND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    public static GC_COMMONCOMMAND Deserialize(Stream stream, GC_COMMONCOMMAND instance)
    {
      // Guards the Add calls below against a list set to null by a caller; going through the
      // setter here also raises has_param.
      if(instance.param == null)
        instance.param = new List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        int field = keyByte;
        // 8 is field 1 and 16 is field 2, both varints. Each 16 adds one item, so 08 04 10 01 10
        // 02 gives type 4 and param [1, 2]. A packed list, sent with key 18, falls to default and
        // is skipped.
        switch(field)
        {
         case 8:
            instance.type = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            // Narrowed to int by keeping the low 32 bits in the default unchecked context, so
            // negative items round-trip.
            instance.param.Add((int)ProtocolParser.ReadUInt64(stream));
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
    public static GC_COMMONCOMMAND DeserializeLengthDelimited(Stream stream, GC_COMMONCOMMAND instance)
    {
      if(instance.param == null)
        instance.param = new List<int>();
      // The limit starts after the prefix; a prefix of 4 read at position 0 gives limit 5.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly on the limit is normal; going beyond it means an entry overran the
        // declared length.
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
            instance.type = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            instance.param.Add((int)ProtocolParser.ReadUInt64(stream));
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
    public static GC_COMMONCOMMAND DeserializeLength(Stream stream, int length, GC_COMMONCOMMAND instance)
    {
      if(instance.param == null)
        instance.param = new List<int>();
      // length counts from the current position, with any prefix already consumed.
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
            instance.type = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            instance.param.Add((int)ProtocolParser.ReadUInt64(stream));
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
    /// type is written even when never set, and each list item gets its own tag 16 in list order.
    /// An empty or null list writes nothing more, so type 4 with no items is just 08 04.
    /// </summary>
    public static void Serialize(Stream stream, GC_COMMONCOMMAND instance)
    {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
      if (instance.param != null)
      {
        foreach (int paramItem in instance.param)
        {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, (ulong)paramItem);
        }
      }
    }


    public static byte[] SerializeToBytes(GC_COMMONCOMMAND instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_COMMONCOMMAND instance)
    {
      // The body goes into a buffer first because its size, which depends on how many items the
      // list holds, is needed for the prefix.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}
