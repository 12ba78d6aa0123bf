/*
 * Reads and writes a protobuf-encoded message with two integer fields, AwardID and IsStart. Each
 * field keeps a presence flag that its setter raises. The static Deserialize overloads either
 * create an instance or fill one passed in, from a stream or a byte array, and read field keys
 * until the stream ends. The length-based variants stop at a byte limit instead. Serialize always
 * writes both fields with their tags, and SerializeLengthDelimited puts the body's byte length in
 * front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
	#region Messages


	#region GC_TGCFAWARD_DATA
	[global::System.Serializable]
	
	public  class GC_TGCFAWARD_DATA
	{		
		/// <summary>
		/// Presence flag for AwardID; only the AwardID setter raises it, and nothing here lowers
		/// it.
		/// </summary>
		private bool m_isHave_AwardID;		
		private int m_AwardID;
		
		private bool m_isHave_IsStart;		
		private int m_IsStart;
		
       #region Public Members

	   
		/// <summary>
		/// False on a new instance; true once AwardID is assigned, including by deserialization.
		/// </summary>
		public bool has_AwardID
        {
            get { return m_isHave_AwardID; }
        }
        public int AwardID
        {
            get
            {
                return m_AwardID;
            }
            set
            {
                m_AwardID = value;
				m_isHave_AwardID = true;
            }
        }
		
		public bool has_IsStart
        {
            get { return m_isHave_IsStart; }
        }
        public int IsStart
        {
            get
            {
                return m_IsStart;
            }
            set
            {
                m_IsStart = value;
				m_isHave_IsStart = true;
            }
        }
		#endregion
		
public static GC_TGCFAWARD_DATA DeserializeLengthDelimited(Stream stream)
{
			GC_TGCFAWARD_DATA instance = new GC_TGCFAWARD_DATA();
			GC_TGCFAWARD_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
}

public static GC_TGCFAWARD_DATA DeserializeLengthDelimited(Stream stream, GC_TGCFAWARD_DATA instance)
{
			// The length prefix is a varint, and it sets how many bytes the bounded read may
			// consume.
			long length = ProtocolParser.ReadUInt32(stream);
			return GC_TGCFAWARD_DATA.DeserializeLength(stream, (int)length, instance);
} 
		

		
		public static GC_TGCFAWARD_DATA Deserialize(Stream stream)
		{
			GC_TGCFAWARD_DATA instance = new GC_TGCFAWARD_DATA();
			GC_TGCFAWARD_DATA.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_TGCFAWARD_DATA DeserializeLength(Stream stream, int length)
		{
			GC_TGCFAWARD_DATA instance = new GC_TGCFAWARD_DATA();
			GC_TGCFAWARD_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_TGCFAWARD_DATA Deserialize(byte[] buffer)
		{
			GC_TGCFAWARD_DATA instance = new GC_TGCFAWARD_DATA();
			using (var ms = new MemoryStream(buffer))
				GC_TGCFAWARD_DATA.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TGCFAWARD_DATA Deserialize(byte[] buffer, GC_TGCFAWARD_DATA instance)
		{
			using(var ms = new MemoryStream(buffer)) 
				GC_TGCFAWARD_DATA.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_TGCFAWARD_DATA Deserialize(Stream stream, GC_TGCFAWARD_DATA instance)
		{
			while(true)
			{
				// Both known keys fit in one byte: 8 is field 1 with varint wire type (1<<3|0),
				// and 24 is field 3 with varint wire type (3<<3|0).
				int t=stream.ReadByte();
				switch(t){
					// End of stream ends the message, so this overload consumes everything left in
					// the stream.
					case -1: goto done;
 					// The varint is read as 64 bits and cast to int, so a negative value written
 					// as a ten-byte varint comes back unchanged.
 					case 8: instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24: instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other key is decoded starting from the byte already read; field
						// number 0 is not valid in protobuf, and other unknown fields are skipped.
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			done:
			return instance;
		}
		
		public static GC_TGCFAWARD_DATA DeserializeLength(Stream stream, int length, GC_TGCFAWARD_DATA instance)
		{
			// The limit is absolute, so the stream must report Position; for example, position 10
			// and length 4 stop the loop exactly at 14, and overshooting throws.
			long limit = stream.Position + length;
			while(true)
			{
			  if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int t=stream.ReadByte();
				switch(t){
					// Reaching end of stream before the limit means the message body was cut
					// short.
					case -1: throw new System.IO.EndOfStreamException();
 					case 8: instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24: instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
			
					
		
		public static void Serialize(Stream stream, GC_TGCFAWARD_DATA instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so -1 becomes all ones and is
			// written as ten bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsStart);
		}
		public static byte[] SerializeToBytes(GC_TGCFAWARD_DATA instance)
		{
			using(var ms = new MemoryStream())
			{
				GC_TGCFAWARD_DATA.Serialize(ms, instance);
				
				return ms.ToArray();
			}
		}
public static void SerializeLengthDelimited(Stream stream, GC_TGCFAWARD_DATA instance)
        {
            // The body is built in memory first because its length must be written before it.
            byte[] buffer = GC_TGCFAWARD_DATA.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		
	}
	
	#endregion
	
	
	#endregion
}
