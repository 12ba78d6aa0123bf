/*
 * Converts a rank-request message with two integer fields, nType and nPage, to and from the
 * protobuf wire format using ProtocolParser. The convenience overloads create or wrap an instance
 * and hand off to one of three stream readers. The readers differ only in where they stop: at end
 * of stream, at a varint length prefix, or after a given byte count. Each value is stored through
 * its property setter, which also raises that field's has_ flag. Serialize writes both fields
 * unconditionally, and SerializeLengthDelimited prefixes that output with its byte length.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_RANK
	{
		
		
/// <summary>
/// Presence flags stay false until the matching property setter runs, whether from caller code or
/// from a reader.
/// </summary>
private bool m_isHave_nType;
private int m_nType;
private bool m_isHave_nPage;
private int m_nPage;
public CG_ASK_RANK()
{
		}
		
	  public static CG_ASK_RANK Deserialize(Stream stream)
	  {
		  CG_ASK_RANK instance = new CG_ASK_RANK();
		  Deserialize(stream, instance);
		  return instance;
	  }

	  public static CG_ASK_RANK DeserializeLengthDelimited(Stream stream)
	  {
		CG_ASK_RANK instance = new CG_ASK_RANK();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	  }

	  public static CG_ASK_RANK DeserializeLength(Stream stream, int length)
	  {
		CG_ASK_RANK instance = new CG_ASK_RANK();
		DeserializeLength(stream, length, instance);
		return instance;
	  }

	  public static CG_ASK_RANK Deserialize(byte[] buffer)
	  {
		  CG_ASK_RANK instance = new CG_ASK_RANK();
		  using (var ms = new MemoryStream(buffer))
			  Deserialize(ms, instance);
		  return instance;
	  }

	  public static CG_ASK_RANK Deserialize(byte[] buffer, CG_ASK_RANK instance)
      {
		  using (var ms = new MemoryStream(buffer))
			  Deserialize(ms, instance);
		  return instance;
      }

		/// <summary>
		/// Reads tags until ReadByte returns -1, so the stream must contain exactly this one
		/// message. Tag 8 is field 1 and tag 0x10 is field 2, both with varint wire type, since a
		/// protobuf key is the field number shifted left by three, ORed with the wire type.
		/// </summary>
		public static CG_ASK_RANK Deserialize(Stream stream, CG_ASK_RANK instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                        // The unchecked cast keeps the low 32 bits. For example, -1 was written as
                        // the 64-bit 0xFFFFFFFFFFFFFFFF and reads back as -1.
                        instance.nType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x10:
                        instance.nPage = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other key is decoded from this first byte plus any continuation bytes. Field
                // 0 is rejected, and other fields are skipped by their wire type, so fields from a
                // newer message layout do not break reading.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

	public static CG_ASK_RANK DeserializeLengthDelimited(Stream stream, CG_ASK_RANK instance)
	{
        // The limit is an absolute stream position. For example, a prefix of 4 read when Position
        // becomes 1 gives a limit of 5, so the stream must support Position.
        long num1 = (long)ProtocolParser.ReadUInt32(stream);
        num1 += stream.Position;
        while (true)
        {
            if (stream.Position >= num1)
            {
                if (stream.Position == num1)
                {
                    break;
                }
                // Overshooting means the last field's bytes crossed the declared length, so the
                // framing does not match the data.
                throw new System.InvalidOperationException ("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
            {
                throw new EndOfStreamException();
            }
            switch (num2)
            {
                case 8:
                        instance.nType = (int) ProtocolParser.ReadUInt64(stream);
                continue;
                case 0x10:
                        instance.nPage = (int) ProtocolParser.ReadUInt64(stream);
                continue;
            }
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if (field == 0)
            {
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }
	  return instance;
	}
	
		public static CG_ASK_RANK DeserializeLength(Stream stream, int length, CG_ASK_RANK instance)
		{
			// Same framing check as the length-delimited reader, but the caller supplies the
			// length instead of it being read from the stream.
			long limit = stream.Position + length;
            while (true)
            {
			    if (stream.Position >= limit)
			    {
				    if (stream.Position == limit)
				    {
                        break;
				    }
				    else
				    {
					    throw new System.InvalidOperationException("Read past max limit");
				    }
			    }
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.nType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 0x10:
                        instance.nPage = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		  return instance;
		}
	

		  /// <summary>
		  /// Both fields are emitted even when their has_ flags are false, so an unset field goes
		  /// out as 0 and reads back with its flag set.
		  /// </summary>
		  public static void Serialize(Stream stream, CG_ASK_RANK instance)
		  {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nPage);
		  }
		
	  public static byte[] SerializeToBytes(CG_ASK_RANK instance)
	  {
			using (var ms = new MemoryStream())
			{
				 Serialize(ms, instance);
				 return ms.ToArray();
			}
	  }
	  
	  public static void SerializeLengthDelimited(Stream stream, CG_ASK_RANK instance)
	  {
	     // Serializing to a buffer first gives the byte count needed for the length prefix before
	     // the body is written.
	     byte[] buffer = CG_ASK_RANK.SerializeToBytes(instance);
	      uint num = (uint) buffer.Length;
	      ProtocolParser.WriteUInt32(stream, num);
	      stream.Write(buffer, 0, buffer.Length);
	  }
	
		/// <summary>
		/// Reports only whether the setter has run, not whether the value differs from 0.
		/// </summary>
		public bool has_nType
		{
			get
	        {
				return this.m_isHave_nType;
	        }
		}
		public int nType
		{
			get
	        {
				return this.m_nType;
	        }
			set
	        {
				this.m_nType = value;
				this.m_isHave_nType = true;
	        }
		}
		public bool has_nPage
		{
			get
	        {
				return this.m_isHave_nPage;
	        }
		}
		public int nPage
		{
			get
	        {
				return this.m_nPage;
	        }
			set
	        {
				this.m_nPage = value;
				this.m_isHave_nPage = true;
	        }
		}
	}
	
}
