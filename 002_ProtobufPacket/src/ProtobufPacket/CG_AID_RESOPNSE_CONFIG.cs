/*
 * Holds four numeric fields and converts them to and from protobuf wire format with SilentOrbit's
 * ProtocolParser. The Deserialize overloads all lead into one of three read loops:
 * Deserialize(Stream, instance) reads until the stream ends, DeserializeLengthDelimited first
 * reads a varint length prefix, and DeserializeLength takes the length from the caller. Serialize
 * writes the four fields in field-number order. SerializeLengthDelimited buffers that output so
 * its byte count can be written first as a prefix. Each property setter also raises the matching
 * has_ flag, so the read loops mark every field they meet as present.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class CG_AID_RESOPNSE_CONFIG 
	{
		public CG_AID_RESOPNSE_CONFIG() {}
		/// <summary>
		/// Each m_isHave_ flag turns true on the first set and nothing in this class clears it, so
		/// on a reused instance it means the field was set at some point, not that it was in the
		/// last message.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		private bool m_isHave_misID;
		private int m_misID;
		private bool m_isHave_ret;
		private int m_ret;
		private bool m_isHave_memguid;
		private ulong m_memguid;
		public static CG_AID_RESOPNSE_CONFIG Deserialize(Stream stream)
		{
			CG_AID_RESOPNSE_CONFIG instance = new CG_AID_RESOPNSE_CONFIG();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_AID_RESOPNSE_CONFIG DeserializeLengthDelimited(Stream stream)
		{
			CG_AID_RESOPNSE_CONFIG instance = new CG_AID_RESOPNSE_CONFIG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_AID_RESOPNSE_CONFIG DeserializeLength(Stream stream, int length)
		{
			CG_AID_RESOPNSE_CONFIG instance = new CG_AID_RESOPNSE_CONFIG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_AID_RESOPNSE_CONFIG Deserialize(byte[] buffer)
		{
			CG_AID_RESOPNSE_CONFIG instance = new CG_AID_RESOPNSE_CONFIG();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads into the caller's instance, so fields absent from the buffer keep their earlier
		/// values and has_ flags.
		/// </summary>
		public static CG_AID_RESOPNSE_CONFIG Deserialize(byte[] buffer, CG_AID_RESOPNSE_CONFIG instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_AID_RESOPNSE_CONFIG Deserialize(Stream stream, CG_AID_RESOPNSE_CONFIG instance)
		{
			while (true)
			{
				// A result of -1 means end of stream and is the only normal exit, so this overload
				// consumes the whole stream and cannot pick one message out of several written
				// back to back.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					// A key is (field << 3) | wire type, so 8, 16, 24 and 32 are fields 1 to 4
					// with wire type 0 (varint), and each fits in a single key byte.
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The narrowing is unchecked: a misID of -1 is written as
						// 0xFFFFFFFFFFFFFFFF, and casting that back to int gives -1 again.
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.memguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		// Any other key may span several bytes, so ReadKey finishes decoding it
                		// from this first byte; field 0 cannot occur in valid data, and SkipKey
                		// steps over the value so the next key is read at the right offset.
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
				
			return instance;
		}
		
		public static CG_AID_RESOPNSE_CONFIG DeserializeLengthDelimited(Stream stream, CG_AID_RESOPNSE_CONFIG instance)
		{
			// The prefix is a varint byte count, and adding the current Position turns it into an
			// absolute end offset, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.memguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// The loop stops once Position reaches limit, so inequality here means the last field
			// ran past the prefixed length.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static CG_AID_RESOPNSE_CONFIG DeserializeLength(Stream stream, int length, CG_AID_RESOPNSE_CONFIG instance)
		{
			// Works like the length-delimited read, but the caller supplies the byte count:
			// Position 5 with length 12 gives a limit of 17.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.misID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.memguid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                		Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                		uint field = key.Field;
                		if (field == 0)
                    	    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                		ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		public static void Serialize(Stream stream, CG_AID_RESOPNSE_CONFIG instance)
		{
			// Every field is written whether or not its has_ flag is set, so an unset field goes
			// out as 0 and a reader will then mark it present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.misID);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.memguid);
			
		}
		
		public static byte[] SerializeToBytes(CG_AID_RESOPNSE_CONFIG instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_AID_RESOPNSE_CONFIG instance)
		{
			// The body is serialized into a buffer first because its length has to be written
			// ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_guid
		{

			get{ return m_isHave_guid;}

		}
		
		public ulong guid
		{
			get{ return m_guid;}
			// Any assignment, including 0, marks the field present.
			set{m_guid = value; m_isHave_guid = true;}

		}
		public bool has_misID
		{

			get{ return m_isHave_misID;}

		}
		
		public int misID
		{
			get{ return m_misID;}
			set{m_misID = value; m_isHave_misID = true;}

		}
		public bool has_ret
		{

			get{ return m_isHave_ret;}

		}
		
		public int ret
		{
			get{ return m_ret;}
			set{m_ret = value; m_isHave_ret = true;}

		}
		public bool has_memguid
		{

			get{ return m_isHave_memguid;}

		}
		
		public ulong memguid
		{
			get{ return m_memguid;}
			set{m_memguid = value; m_isHave_memguid = true;}

		}
	}
}
