/*
 * Represents a message with a single int at field 1 and moves it between objects and protocol
 * buffer bytes using ProtocolParser. The questionType setter marks has_questionType, and the
 * readers go through that setter, so the flag reports whether the field was seen. Readers differ
 * only in where they stop: end of stream, a varint length prefix, or a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_PUSH_MASTERQUESTION
	{
		public GC_PUSH_MASTERQUESTION() {}
		
		private bool m_isHave_questionType;
		private int m_questionType;
		/// <summary>
		/// On an instance from the instance-less readers, this stays false if the input lacked
		/// field 1, while questionType then reads as 0.
		/// </summary>
		public bool has_questionType
		{
			get{ return m_isHave_questionType; }
		}

		public int questionType
		{
			get { return m_questionType; }
			set {
				m_questionType = value;
				m_isHave_questionType = true;
			}
		}


		public static GC_PUSH_MASTERQUESTION Deserialize(Stream stream)
		{
			GC_PUSH_MASTERQUESTION t = new GC_PUSH_MASTERQUESTION();
			GC_PUSH_MASTERQUESTION.Deserialize(stream, t);
			return t;
		}

		public static GC_PUSH_MASTERQUESTION DeserializeLengthDelimited(Stream stream)
		{
			GC_PUSH_MASTERQUESTION t = new GC_PUSH_MASTERQUESTION();
			GC_PUSH_MASTERQUESTION.DeserializeLengthDelimited(stream, t);
			return t;
		}

		public static GC_PUSH_MASTERQUESTION DeserializeLength(Stream stream, int length)
		{
			GC_PUSH_MASTERQUESTION t = new GC_PUSH_MASTERQUESTION();
			GC_PUSH_MASTERQUESTION.DeserializeLength(stream, length, t);
			return t;
		}

		public static GC_PUSH_MASTERQUESTION Deserialize(byte[] buffer)
		{
			GC_PUSH_MASTERQUESTION t = new GC_PUSH_MASTERQUESTION();
			using(var ms = new MemoryStream(buffer))
				GC_PUSH_MASTERQUESTION.Deserialize(ms, t);
			return t;
		}

		/// <summary>
		/// Parses into the caller's instance, leaving questionType untouched if the buffer has no
		/// field 1.
		/// </summary>
		public static GC_PUSH_MASTERQUESTION Deserialize(byte[] buffer, GC_PUSH_MASTERQUESTION instance)
		{
			using(var ms = new MemoryStream(buffer))
				return GC_PUSH_MASTERQUESTION.Deserialize(ms, instance);
		}

		public static GC_PUSH_MASTERQUESTION Deserialize(Stream stream, GC_PUSH_MASTERQUESTION instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 8 means field 1, varint; if field 1 repeats, each occurrence overwrites
					// the previous one, so the last wins.
					case 8:
						instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any key other than the single byte 8, including one longer than a byte, is
				// decoded fully here, with ReadKey given the byte already read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				// The unknown field's value is passed over by wire type so the next iteration
				// begins at a key.
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static GC_PUSH_MASTERQUESTION DeserializeLengthDelimited(Stream stream, GC_PUSH_MASTERQUESTION instance)
		{
			// The prefix gives the body size; adding the current Position turns it into the
			// absolute end, so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
					switch(keyByte)
				{
					case 8:
						instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			// Position beyond limit means the last field's value extended past the declared size.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_PUSH_MASTERQUESTION DeserializeLength(Stream stream, int length, GC_PUSH_MASTERQUESTION instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Always writes key 0x08 and the value, even for an unassigned field; a questionType of 5
		/// produces the bytes 08 05.
		/// </summary>
		public static void Serialize(Stream stream, GC_PUSH_MASTERQUESTION instance)
		{
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.questionType);
		}

		public static byte[] SerializeToBytes(GC_PUSH_MASTERQUESTION instance)
		{
			using(var ms = new MemoryStream())
			{
				GC_PUSH_MASTERQUESTION.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is fully encoded before anything is written, since the varint length prefix
		/// must come first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PUSH_MASTERQUESTION instance)
		{
			byte[] buffer = GC_PUSH_MASTERQUESTION.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
