/*
 * Holds one optional integer, AwardID, and converts it to and from protocol buffer bytes as field
 * 1 with varint encoding. Every Deserialize overload ends in one of three stream readers, which
 * stop at different points: end of stream, the end given by a varint length prefix, or a byte
 * count from the caller. Serialize writes the field. SerializeToBytes buffers that output into an
 * array, and SerializeLengthDelimited writes the array's length in front of it so
 * DeserializeLengthDelimited can read the message back from a shared stream.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ASK_XCTJAWARD
	{
		public CG_ASK_XCTJAWARD() {}
		/// <summary>
		/// Only the AwardID setter sets this flag, so it is false on a fresh instance. It becomes
		/// true once parsing or a caller assigns the value, including an assigned 0.
		/// </summary>
		private bool m_isHave_AwardID;
		private int m_AwardID;
		public bool has_AwardID {
            get {
                return m_isHave_AwardID;
            }
        }
        public int AwardID {
            get {
                return m_AwardID;
            }
            set {
                m_AwardID = value;
                m_isHave_AwardID = true;
            }
        }
		public static CG_ASK_XCTJAWARD Deserialize(Stream stream)
        {
            CG_ASK_XCTJAWARD instance = new CG_ASK_XCTJAWARD();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ASK_XCTJAWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_ASK_XCTJAWARD instance = new CG_ASK_XCTJAWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ASK_XCTJAWARD DeserializeLength(Stream stream, int length)
        {
            CG_ASK_XCTJAWARD instance = new CG_ASK_XCTJAWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ASK_XCTJAWARD Deserialize(byte[] buffer)
        {
            CG_ASK_XCTJAWARD instance = new CG_ASK_XCTJAWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller's instance is reused, so any field missing from the buffer keeps its earlier
        /// value instead of being reset.
        /// </summary>
        public static CG_ASK_XCTJAWARD Deserialize(byte[] buffer, CG_ASK_XCTJAWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// The loop reads keys until ReadByte reports end of stream, so the stream must end where
		/// the message ends. Key byte 8 is field 1 with wire type 0 (varint). If the field appears
		/// twice, the later value wins.
		/// </summary>
		public static CG_ASK_XCTJAWARD Deserialize(Stream stream, CG_ASK_XCTJAWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
					
						// The varint is read as 64 bits and narrowed to int, which reverses the
						// sign extension done in Serialize. For example, -1 goes out as a ten-byte
						// varint and comes back as -1.
						instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						// ReadKey fully decodes any other key, including multi-byte ones. Field 0
						// never occurs in valid data, so it aborts parsing. Other unknown fields
						// are skipped according to their wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static CG_ASK_XCTJAWARD DeserializeLengthDelimited(Stream stream, CG_ASK_XCTJAWARD instance)
		{
			// The prefix counts body bytes only, and adding the current position turns it into an
			// absolute end offset. For example, a prefix of 3 read with Position then at 10 means
			// the body ends at 13.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					
						instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			// If a value's bytes run past the end offset, Position ends up beyond it, and this
			// check rejects the message instead of accepting bytes that belong to the next one.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// This behaves like the length-delimited reader, except the caller supplies the byte
		/// count, so no prefix is consumed from the stream.
		/// </summary>
		public static CG_ASK_XCTJAWARD DeserializeLength(Stream stream, int length, CG_ASK_XCTJAWARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					
						instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
        
	
		
		/// <summary>
		/// Field 1 is written whether or not has_AwardID is set, so an unset value goes out as 0.
		/// For AwardID 300 the bytes are 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_XCTJAWARD instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
		}
		
		public static byte[] SerializeToBytes(CG_ASK_XCTJAWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// As an example, AwardID 300 serializes to three bytes, so the stream receives 03 08 AC
        /// 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ASK_XCTJAWARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
