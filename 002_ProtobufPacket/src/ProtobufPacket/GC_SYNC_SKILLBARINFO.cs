/*
 * Encodes and decodes a message whose only content is a repeated list of ints, barInfo, with each
 * element sent as its own field-1 varint under key byte 8. The Deserialize overloads first make
 * sure the list exists and then append every element they read. They stop at the end of the
 * stream, after a varint length prefix's worth of bytes, or after a count the caller gives.
 * Serialize walks the list in order and writes one key and one value per element, and
 * SerializeLengthDelimited puts the output's byte length in front of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_SYNC_SKILLBARINFO
	{
		public GC_SYNC_SKILLBARINFO()
		{
		}
    	
		public static GC_SYNC_SKILLBARINFO Deserialize(Stream stream)
		{
			GC_SYNC_SKILLBARINFO instance = new GC_SYNC_SKILLBARINFO();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static GC_SYNC_SKILLBARINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_SKILLBARINFO instance = new GC_SYNC_SKILLBARINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static GC_SYNC_SKILLBARINFO DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_SKILLBARINFO instance = new GC_SYNC_SKILLBARINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_SKILLBARINFO Deserialize(byte[] buffer)
		{
			GC_SYNC_SKILLBARINFO instance = new GC_SYNC_SKILLBARINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_SKILLBARINFO Deserialize(byte[] buffer, GC_SYNC_SKILLBARINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Deserializing into an instance that already holds elements adds to them rather than
		/// replacing them.
		/// </summary>
		public static GC_SYNC_SKILLBARINFO Deserialize(Stream stream, GC_SYNC_SKILLBARINFO instance)
		{
			// The list is null only if the setter was given null. Assigning a new list here goes
			// through the setter and raises has_barInfo.
			if(instance.barInfo == null)
				instance.barInfo = new List<int>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Add goes through the getter, so reading elements does not set has_barInfo.
					// Example: bytes 08 02 08 05 append 2 and then 5, in stream order.
					case 8:
 						instance.barInfo.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// A field-1 entry sent as a length-delimited block (key 10) does not match
					// case 8, so it is skipped here along with unknown fields.
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			return instance;
		}
		
		public static GC_SYNC_SKILLBARINFO DeserializeLengthDelimited(Stream stream, GC_SYNC_SKILLBARINFO instance)
		{
			if(instance.barInfo == null)
				instance.barInfo = new List<int>();
			// The limit is based on Position, so the stream must support Position, and the prefix
			// counts only the bytes after itself.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
 						instance.barInfo.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_SYNC_SKILLBARINFO DeserializeLength(Stream stream, int length, GC_SYNC_SKILLBARINFO instance)
		{
			if(instance.barInfo == null)
				instance.barInfo = new List<int>();
			long limit = stream.Position + length;
			while (stream.Position < limit) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
 						instance.barInfo.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						Key key_ = ProtocolParser.ReadKey((byte)key, stream);
						uint field = key_.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key_);
						continue;
					}
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}



		/// <summary>
		/// Starts false even though the list is created non-null, so has_barInfo shows whether the
		/// setter was called, not whether elements exist.
		/// </summary>
		private bool m_isHave_barInfo = false;
		private List<int> m_barInfo = new List<int>();

		public bool has_barInfo
		{
			get { return m_isHave_barInfo; }
		}
				
		public List<int> barInfo
		{
			get { return m_barInfo; }
			set { m_barInfo = value; m_isHave_barInfo = true; }
		}
	
		
		
		public static byte[] SerializeToBytes(GC_SYNC_SKILLBARINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: the list [2, 5] is written as 04 08 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_SKILLBARINFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public static void Serialize(Stream stream, GC_SYNC_SKILLBARINFO instance)
		{
			// An empty or null list writes nothing and gives a zero-length message. Each element
			// gets its own key byte, so [2, 5] becomes 08 02 08 05, and a negative element takes
			// ten varint bytes.
			if (instance.barInfo != null)
			{
				foreach(var element in instance.barInfo)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}

		}
	
	}
	
}
