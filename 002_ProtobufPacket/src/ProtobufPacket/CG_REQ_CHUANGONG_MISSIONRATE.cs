/*
 * Carries a request with a 64-bit requester, a float rate and two int values, and converts it to
 * and from protocol buffer wire bytes. Varint fields go through ProtocolParser. The float is read
 * and written as four raw bytes through a BinaryReader or BinaryWriter wrapped around the same
 * stream, interleaved with direct stream reads and writes. Setters raise the matching has_ flag;
 * the Deserialize overloads create or fill an instance and stop at end of stream, at a varint
 * length prefix, or at a caller-given length. Serialize emits all four fields every time, and the
 * byte-array and length-delimited writers wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {  [global::System.Serializable]
  public class CG_REQ_CHUANGONG_MISSIONRATE 
  {
    public CG_REQ_CHUANGONG_MISSIONRATE() {}
    
    private bool m_isHave_requester;
    private ulong m_requester;
    public bool has_requester
    {
     
      get{ return m_isHave_requester;}
    }
    public ulong requester
    {
      get{ return m_requester;}
      set
      {
        m_requester = value;
        m_isHave_requester = true;
      }
    }
    
    /// <summary>
    /// has_rate turns true on any assignment, including a read of 0.0f, so it records presence
    /// rather than a non-zero value.
    /// </summary>
    private bool m_isHave_rate;
    private float m_rate;
    public bool has_rate
    {
     
      get{ return m_isHave_rate;}
    }
    public float rate
    {
      get{ return m_rate;}
      set
      {
        m_rate = value;
        m_isHave_rate = true;
      }
    }
    
		private bool m_isHave_requesterSignCode;
		private int m_requesterSignCode;
  	public bool has_requesterSignCode
		{
			get{ return m_isHave_requesterSignCode;}
		}
		public int requesterSignCode
		{
			get{ return m_requesterSignCode;}
			set
			{
        m_requesterSignCode = value;
        m_isHave_requesterSignCode = true;
			}
		}
    
		private bool m_isHave_index;
		private int m_index;
  	public bool has_index
		{
			get{ return m_isHave_index;}
		}
		public int index
		{
			get{ return m_index;}
			set
			{
        m_index = value;
        m_isHave_index = true;
			}
		}
    

    
    public static CG_REQ_CHUANGONG_MISSIONRATE Deserialize(Stream stream)
    {
      CG_REQ_CHUANGONG_MISSIONRATE instance = new CG_REQ_CHUANGONG_MISSIONRATE();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_REQ_CHUANGONG_MISSIONRATE DeserializeLengthDelimited(Stream stream)
    {
      CG_REQ_CHUANGONG_MISSIONRATE instance = new CG_REQ_CHUANGONG_MISSIONRATE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_REQ_CHUANGONG_MISSIONRATE DeserializeLength(Stream stream, int length)
    {
      CG_REQ_CHUANGONG_MISSIONRATE instance = new CG_REQ_CHUANGONG_MISSIONRATE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REQ_CHUANGONG_MISSIONRATE Deserialize(byte[] buffer)
    {
      CG_REQ_CHUANGONG_MISSIONRATE instance = new CG_REQ_CHUANGONG_MISSIONRATE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
		/// <summary>
		/// Reuses the given instance, so values from an earlier read survive when this buffer lacks
		/// their keys.
		/// </summary>
		public static CG_REQ_CHUANGONG_MISSIONRATE Deserialize(byte[] buffer, CG_REQ_CHUANGONG_MISSIONRATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    public static CG_REQ_CHUANGONG_MISSIONRATE Deserialize(Stream stream, CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
			// The reader wraps the same stream that ReadByte advances; rate is read through it
			// right after key byte 21.
			BinaryReader br = new BinaryReader(stream);
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        int field = keyByte;
        // Key 21 is (2 << 3) | 5: field 2 with the fixed32 wire type, so its value is four
        // little-endian bytes rather than a varint. Keys 8, 24 and 32 are fields 1, 3 and 4 as
        // varints.
        switch(field)
        {
         case 8:
            instance.requester = ProtocolParser.ReadUInt64(stream);
            continue;
         case 21:
            // ReadSingle takes four bytes in little-endian order, matching fixed32; bytes 00 00 00
            // 3F give 0.5f.
            instance.rate = br.ReadSingle();
            continue;
         case 24:
            // Narrowed from 64 bits; in the default unchecked context the low 32 bits are kept, so
            // negative values written as ten-byte varints read back unchanged.
            instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 32:
            instance.index = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte, including keys of fields 16 and above, is decoded in full by
            // ReadKey and its value skipped. Field 0 never appears in valid data, so it is
            // rejected.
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
    public static CG_REQ_CHUANGONG_MISSIONRATE DeserializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
			BinaryReader br = new BinaryReader(stream);
      // The limit is the position just after the length prefix plus the prefix value, so the
      // prefix bytes themselves are not counted.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message; being past it means a value overran the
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
            instance.requester = ProtocolParser.ReadUInt64(stream);
            continue;
         case 21:
            instance.rate = br.ReadSingle();
            continue;
         case 24:
            instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 32:
            instance.index = (int)ProtocolParser.ReadUInt64(stream);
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
    public static CG_REQ_CHUANGONG_MISSIONRATE DeserializeLength(Stream stream, int length, CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
			BinaryReader br = new BinaryReader(stream);
      // The caller has already consumed any prefix; length counts from the current position.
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
            instance.requester = ProtocolParser.ReadUInt64(stream);
            continue;
         case 21:
            instance.rate = br.ReadSingle();
            continue;
         case 24:
            instance.requesterSignCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
         case 32:
            instance.index = (int)ProtocolParser.ReadUInt64(stream);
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
    /// All four tags are written whatever the has_ flags hold. For requester 1, rate 0.5f,
    /// requesterSignCode 2 and index 3 the body is 08 01 15 00 00 00 3F 18 02 20 03, eleven bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
			BinaryWriter bw = new BinaryWriter(stream);
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.requester);
      // Tag 21 must be followed by exactly four bytes, which the BinaryWriter supplies for a float
      // in little-endian order.
      stream.WriteByte(21);
      bw.Write(instance.rate);
		stream.WriteByte(24);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.requesterSignCode);
		stream.WriteByte(32);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
    }


    public static byte[] SerializeToBytes(CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_REQ_CHUANGONG_MISSIONRATE instance)
    {
      // Serializing to a buffer first gives the length that the varint prefix needs before the
      // body is written.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}
