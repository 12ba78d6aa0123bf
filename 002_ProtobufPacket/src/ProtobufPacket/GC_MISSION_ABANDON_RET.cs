/*
 * Holds two integer values, nMisID and bRet, and converts them to and from the protobuf wire
 * format using SilentOrbit's ProtocolParser. Each setter also raises a has_ flag, so callers can
 * tell which fields were assigned or read. Every byte-array and stream entry point ends in one of
 * three stream readers, which differ only in where they stop: at end of stream, after a varint
 * length prefix, or after a length the caller gives. SerializeLengthDelimited builds the body
 * through SerializeToBytes first, so the prefix can hold its size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_MISSION_ABANDON_RET
	{
		public GC_MISSION_ABANDON_RET()
		{
		}
		/// <summary>
		/// Only the nMisID setter sets this, and no code here clears it, so a reused instance keeps
		/// it true.
		/// </summary>
		private bool m_isHave_nMisID;
		private int m_nMisID;
		public bool has_nMisID
		{
			get{ return m_isHave_nMisID; }
		}
		public int nMisID
		{
			get { return m_nMisID; }
			set { 
				m_nMisID = value;
				m_isHave_nMisID = true;
			}
		}
		private bool m_isHave_bRet;
		private int m_bRet;
		public bool has_bRet
		{
			get{ return m_isHave_bRet; }
		}
		public int bRet
		{
			get { return m_bRet; }
			set { 
				m_bRet = value;
				m_isHave_bRet = true;
			}
		}
		public static GC_MISSION_ABANDON_RET Deserialize(Stream stream)
		{
			GC_MISSION_ABANDON_RET instance = new GC_MISSION_ABANDON_RET();
			GC_MISSION_ABANDON_RET.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_ABANDON_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_MISSION_ABANDON_RET instance = new GC_MISSION_ABANDON_RET();
			GC_MISSION_ABANDON_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MISSION_ABANDON_RET DeserializeLength(Stream stream, int length)
		{
			GC_MISSION_ABANDON_RET instance = new GC_MISSION_ABANDON_RET();
			GC_MISSION_ABANDON_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MISSION_ABANDON_RET Deserialize(byte[] buffer)
		{
			GC_MISSION_ABANDON_RET instance = new GC_MISSION_ABANDON_RET();
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_ABANDON_RET.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance, so fields absent from the buffer keep the values it already
		/// held.
		/// </summary>
		public static GC_MISSION_ABANDON_RET Deserialize(byte[] buffer, GC_MISSION_ABANDON_RET instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				GC_MISSION_ABANDON_RET.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MISSION_ABANDON_RET Deserialize(Stream stream, GC_MISSION_ABANDON_RET instance)
		{
			// Reads keys until ReadByte returns -1, so it consumes the whole rest of the stream
			// and cannot split back-to-back messages.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with varint wire type and 16 is field 2. The (int)
					// cast keeps the low 32 bits, so a negative value written as a 64-bit varint
					// comes back unchanged.
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bRet = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte begins a key that ReadKey completes. Field 0 is invalid in
				// protobuf; other unknown fields are skipped according to their wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_MISSION_ABANDON_RET DeserializeLengthDelimited(Stream stream, GC_MISSION_ABANDON_RET instance)
		{
			// The prefix counts only the body bytes after itself, so adding Position gives the
			// absolute end. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message; stopping past it means a value
				// ran across the boundary.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					// Running out of data before the limit is an error here, unlike in the
					// unbounded reader.
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bRet = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_MISSION_ABANDON_RET DeserializeLength(Stream stream, int length, GC_MISSION_ABANDON_RET instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.nMisID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bRet = (int) ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, GC_MISSION_ABANDON_RET instance)
		{
			// Both fields are always written, whatever the has_ flags say, so after a round trip
			// both flags read true. For example, nMisID 5 and bRet 1 give 08 05 10 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.nMisID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.bRet);
		}
		
		public static byte[] SerializeToBytes(GC_MISSION_ABANDON_RET instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				GC_MISSION_ABANDON_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MISSION_ABANDON_RET instance)
		{
			// For the example above, the stream receives 04 followed by those four bytes.
			byte[] buffer = GC_MISSION_ABANDON_RET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
