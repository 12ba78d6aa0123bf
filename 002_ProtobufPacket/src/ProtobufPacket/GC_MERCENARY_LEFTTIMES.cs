/*
 * Stores a single int and converts it to and from the protocol buffer wire format with
 * SilentOrbit's ProtocolParser, as field 1 encoded as a varint under key byte 8. The three stream
 * readers share one field loop that assigns through the setter or skips unknown keys; they differ
 * only in where they stop. The writers always emit the field.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	[System.Serializable]
	public class GC_MERCENARY_LEFTTIMES
	{
		/// <summary>
		/// The presence flag turns true on any assignment through the setter. This includes
		/// assigning 0 and the assignment a reader makes when it finds key 8.
		/// </summary>
		private bool m_isHave_lefttimes;
		private int m_lefttimes;
		
		public bool has_lefttimes {
			get {
				return m_isHave_lefttimes;
			}
		}
		public int lefttimes {
			get {
				return m_lefttimes;
			}
			set {
				m_lefttimes = value;
				m_isHave_lefttimes = true;
			}
		}
		public GC_MERCENARY_LEFTTIMES()
		{
		}
		
		/// <summary>
		/// Reads until the stream ends, so the stream should hold only this message.
		/// </summary>
		public static GC_MERCENARY_LEFTTIMES Deserialize(Stream stream)
		{
			GC_MERCENARY_LEFTTIMES instance = new GC_MERCENARY_LEFTTIMES();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES DeserializeLengthDelimited(Stream stream)
		{
			GC_MERCENARY_LEFTTIMES instance = new GC_MERCENARY_LEFTTIMES();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES DeserializeLength(Stream stream, int length)
		{
			GC_MERCENARY_LEFTTIMES instance = new GC_MERCENARY_LEFTTIMES();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES Deserialize(byte[] buffer)
		{
			GC_MERCENARY_LEFTTIMES instance = new GC_MERCENARY_LEFTTIMES();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES Deserialize(byte[] buffer, GC_MERCENARY_LEFTTIMES instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES Deserialize(Stream stream, GC_MERCENARY_LEFTTIMES instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// If key 8 appears more than once, each occurrence overwrites the value, and
					// the last one in the stream wins.
					case 8:
						// The varint is read as 64 bits, and the cast keeps only the low 32, so
						// larger values wrap instead of failing.
						instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Unknown keys are decoded in full and skipped according to their wire type. Only
				// field number 0 is rejected.
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}
		
		public static GC_MERCENARY_LEFTTIMES DeserializeLengthDelimited(Stream stream, GC_MERCENARY_LEFTTIMES instance)
		{
			// The varint prefix gives the body's byte count, and limit is the stream position
			// where the body ends.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching the limit exactly ends the message. Going past it means a field crossed
				// the boundary, which raises InvalidOperationException.
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_MERCENARY_LEFTTIMES DeserializeLength(Stream stream, int length, GC_MERCENARY_LEFTTIMES instance)
		{
			// The length comes from the caller, and the loop stops at that many bytes past the
			// current position.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.lefttimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes key 8 and the value even when has_lefttimes is false, so an unset instance sends
		/// 0. For example, lefttimes 3 becomes the bytes 8 and 3.
		/// </summary>
		public static void Serialize(Stream stream, GC_MERCENARY_LEFTTIMES instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.lefttimes);
		}

		public static byte[] SerializeToBytes(GC_MERCENARY_LEFTTIMES instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is buffered first so its length is known. With lefttimes 3 the body is 2 bytes,
		/// so the output is 2, 8, 3.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MERCENARY_LEFTTIMES instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			long length = buffer.Length;
			ProtocolParser.WriteUInt32(stream, (uint)length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
