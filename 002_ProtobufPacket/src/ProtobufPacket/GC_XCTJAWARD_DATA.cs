/*
 * Carries two optional integers, AwardID as protocol buffer field 1 and IsStart as field 3, both
 * varints, and converts them to and from bytes. The convenience Deserialize overloads create an
 * instance or wrap a byte array in a stream, then hand off to one of three readers. Those readers
 * stop at end of stream, at the end given by a varint length prefix, or after a byte count from
 * the caller. Serialize writes both fields in field order. SerializeLengthDelimited buffers that
 * output to learn its size and writes the size first.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_XCTJAWARD_DATA
	{
		public GC_XCTJAWARD_DATA() {}
		/// <summary>
		/// Each has_ flag turns true only through its property setter, which parsing also uses. So
		/// the flag tells whether a value was assigned or received, not whether it is nonzero.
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
		private bool m_isHave_IsStart;
		private int m_IsStart;
		public bool has_IsStart {
            get {
                return m_isHave_IsStart;
            }
        }
        public int IsStart {
            get {
                return m_IsStart;
            }
            set {
                m_IsStart = value;
                m_isHave_IsStart = true;
            }
        }
		public static GC_XCTJAWARD_DATA Deserialize(Stream stream)
        {
            GC_XCTJAWARD_DATA instance = new GC_XCTJAWARD_DATA();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_XCTJAWARD_DATA DeserializeLengthDelimited(Stream stream)
        {
            GC_XCTJAWARD_DATA instance = new GC_XCTJAWARD_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_XCTJAWARD_DATA DeserializeLength(Stream stream, int length)
        {
            GC_XCTJAWARD_DATA instance = new GC_XCTJAWARD_DATA();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_XCTJAWARD_DATA Deserialize(byte[] buffer)
        {
            GC_XCTJAWARD_DATA instance = new GC_XCTJAWARD_DATA();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The supplied instance is updated in place: fields present in the buffer overwrite it,
        /// and absent fields keep their prior values.
        /// </summary>
        public static GC_XCTJAWARD_DATA Deserialize(byte[] buffer, GC_XCTJAWARD_DATA instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// There is no length bound here, since the loop runs until ReadByte returns -1. The stream
		/// must therefore end where the message ends.
		/// </summary>
		public static GC_XCTJAWARD_DATA Deserialize(Stream stream, GC_XCTJAWARD_DATA instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
					
						instance.AwardID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					// The key byte 24 is (3 << 3) | 0, meaning field 3 as a varint. There is no
					// case for field 2, so its key falls to the default branch and is skipped.
					case 24:
					
						// Narrowing to int undoes the sign extension done in Serialize, so
						// negative values survive the round trip.
						instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						// ReadKey completes multi-byte keys, which field numbers 16 and above
						// need. A field number of 0 aborts parsing, while other unknown fields are
						// skipped by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
	
		public static GC_XCTJAWARD_DATA DeserializeLengthDelimited(Stream stream, GC_XCTJAWARD_DATA instance)
		{
			// This turns the body length into an absolute stop position. For example, a prefix of
			// 4 with Position then at 20 gives a stop at 24.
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
					case 24:
					
						instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			// If Position has gone past the stop, the last value overran the declared length, and
			// the data is rejected.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_XCTJAWARD_DATA DeserializeLength(Stream stream, int length, GC_XCTJAWARD_DATA instance)
		{
			// The caller states the body length directly, so nothing is read before the first key.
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
					case 24:
					
						instance.IsStart = (int)ProtocolParser.ReadUInt64(stream);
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
		/// The has_ flags are not consulted, so unset fields are still sent as 0. For example,
		/// AwardID 5 and IsStart 1 encode as 08 05 18 01.
		/// </summary>
		public static void Serialize(Stream stream, GC_XCTJAWARD_DATA instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsStart);
		}
		
		public static byte[] SerializeToBytes(GC_XCTJAWARD_DATA instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// In the example above the body is four bytes, so the stream receives 04 08 05 18 01.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_XCTJAWARD_DATA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
