/*
 * Holds the three values of an equipment level-up request and converts them to and from protocol
 * buffer wire bytes using the ProtocolParser helpers. Each property setter stores the value and
 * raises its has_ flag, so the flags record which values were assigned or read from the wire. The
 * static Deserialize overloads either create a fresh instance or fill a given one. All of them end
 * in one of three loops that differ only in where reading stops: end of stream, a varint length
 * prefix, or a caller-given length. Serialize writes every field unconditionally, and the
 * byte-array and length-delimited writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_EQUIP_LEVELUP 
  {
    public CG_EQUIP_LEVELUP() {}
    
    /// <summary>
    /// Set only by the equipguid setter and never cleared in this class, so once true it stays true
    /// for the life of the instance.
    /// </summary>
    private bool m_isHave_equipguid;
    private ulong m_equipguid;
    public bool has_equipguid
    {
     
      get{ return m_isHave_equipguid;}
    }
    public ulong equipguid
    {
      get{ return m_equipguid;}
      set
      {
        m_equipguid = value;
        m_isHave_equipguid = true;
      }
    }
    
		private bool m_isHave_packtype;
		private int m_packtype;
  	public bool has_packtype
		{
			get{ return m_isHave_packtype;}
		}
		public int packtype
		{
			get{ return m_packtype;}
			set
			{
        m_packtype = value;
        m_isHave_packtype = true;
			}
		}
    
		private bool m_isHave_usebind;
		private int m_usebind;
  	public bool has_usebind
		{
			get{ return m_isHave_usebind;}
		}
		public int usebind
		{
			get{ return m_usebind;}
			set
			{
        m_usebind = value;
        m_isHave_usebind = true;
			}
		}
    

    
    public static CG_EQUIP_LEVELUP Deserialize(Stream stream)
    {
      CG_EQUIP_LEVELUP instance = new CG_EQUIP_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_EQUIP_LEVELUP DeserializeLengthDelimited(Stream stream)
    {
      CG_EQUIP_LEVELUP instance = new CG_EQUIP_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_EQUIP_LEVELUP DeserializeLength(Stream stream, int length)
    {
      CG_EQUIP_LEVELUP instance = new CG_EQUIP_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_EQUIP_LEVELUP Deserialize(byte[] buffer)
    {
      CG_EQUIP_LEVELUP instance = new CG_EQUIP_LEVELUP();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
		/// <summary>
		/// Fills an existing instance: fields absent from the buffer keep their earlier values and
		/// has_ flags, since only keys that are present reach a setter.
		/// </summary>
		public static CG_EQUIP_LEVELUP Deserialize(byte[] buffer, CG_EQUIP_LEVELUP instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    /// <summary>
    /// Reads until ReadByte returns -1, so it consumes everything left in the stream; a message
    /// followed by other data needs the length-limited overloads instead.
    /// </summary>
    public static CG_EQUIP_LEVELUP Deserialize(Stream stream, CG_EQUIP_LEVELUP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        int field = keyByte;
        // The switch matches the raw first key byte, (field << 3) | wire type, so 8, 16 and 24 are
        // fields 1, 2 and 3 as varints. A key with another wire type, such as 10 for field 1
        // length-delimited, falls to default and is skipped rather than read.
        switch(field)
        {
         default:
            // ReadKey decodes the rest of a multi-byte key starting from the byte already read, so
            // field numbers of 16 and above are parsed and skipped here.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
         case 8:
            instance.equipguid = ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            // The 64-bit varint is narrowed to int; in the default unchecked context this keeps
            // the low 32 bits, so the ten-byte encoding of 0xFFFFFFFFFFFFFFFF written for -1 reads
            // back as -1.
            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 24:
            instance.usebind = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    public static CG_EQUIP_LEVELUP DeserializeLengthDelimited(Stream stream, CG_EQUIP_LEVELUP instance)
    {
      // The prefix counts only the bytes after itself; for example, prefix 6 read from position 0
      // leaves position 1 and limit 7.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit is the normal end; overshooting means a field value ran
        // past the declared length, which is reported instead of silently reading into the next
        // message.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of bytes is an error, unlike the unbounded
        // overload where -1 ends the message.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        
        int field = keyByte;
        switch(field)
        {
         default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
         case 8:
            instance.equipguid = ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 24:
            instance.usebind = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }
    public static CG_EQUIP_LEVELUP DeserializeLength(Stream stream, int length, CG_EQUIP_LEVELUP instance)
    {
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
         default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
         case 8:
            instance.equipguid = ProtocolParser.ReadUInt64(stream);
            continue;
         case 16:
            instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 24:
            instance.usebind = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// Writes tags 8, 16 and 24 whatever the has_ flags say, so unset fields go out as 0. With
    /// equipguid 1, packtype 2 and usebind 0 the body is 08 01 10 02 18 00, six bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_EQUIP_LEVELUP instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.equipguid);
		stream.WriteByte(16);
		// Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.usebind);
    }


    public static byte[] SerializeToBytes(CG_EQUIP_LEVELUP instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_EQUIP_LEVELUP instance)
    {
      // The body is serialized to a buffer first because the varint length prefix must be written
      // before it, and its size is unknown until then.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}
