/*
 * Encodes and decodes a message that holds a repeated 32-bit integer list in field 1, using the
 * SilentOrbit ProtocolParser helpers. Each list entry is written as its own key-and-varint pair.
 * The parsers append one entry per matching key, so element order is kept. Before reading, the
 * stream parsers make sure the list exists, and they append rather than replace, so passing in an
 * existing instance adds to its current contents. The presence flag tracks only whether the list
 * was assigned through the setter, not whether it holds elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	///GC_MOSHENBOSS_ID
	/// </summary>
	[global::System.Serializable]
	public class GC_MOSHENBOSS_ID
	{
		public GC_MOSHENBOSS_ID() {}
		
		/// <summary>
		/// Starts false even though the list is initialised to an empty list; adding elements to
		/// the list never changes it.
		/// </summary>
		private bool m_isHave_BossIndex;
		private global::System.Collections.Generic.List<int> m_BossIndex = new global::System.Collections.Generic.List<int>();
		public bool has_BossIndex
		{
			get { return m_isHave_BossIndex; }
		}
		/// <summary>
		/// Replacing the list marks it present; null can be assigned, which is why the parsers and
		/// Serialize check for it.
		/// </summary>
		public global::System.Collections.Generic.List<int> BossIndex
		{
			get { return m_BossIndex; }
			set 
			{
				m_BossIndex = value;
				m_isHave_BossIndex = true;
			}
		}
		public static ProtobufPacket.GC_MOSHENBOSS_ID Deserialize(global::System.IO.Stream stream)
		{
			ProtobufPacket.GC_MOSHENBOSS_ID instance = new ProtobufPacket.GC_MOSHENBOSS_ID();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MOSHENBOSS_ID DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_MOSHENBOSS_ID instance = new GC_MOSHENBOSS_ID();
			GC_MOSHENBOSS_ID.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MOSHENBOSS_ID DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_MOSHENBOSS_ID instance = new GC_MOSHENBOSS_ID();
			GC_MOSHENBOSS_ID.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_MOSHENBOSS_ID Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_MOSHENBOSS_ID instance = new ProtobufPacket.GC_MOSHENBOSS_ID();
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_MOSHENBOSS_ID Deserialize(byte[] buffer, GC_MOSHENBOSS_ID instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_MOSHENBOSS_ID Deserialize(global::System.IO.Stream stream, GC_MOSHENBOSS_ID instance)
		{
			// Runs before any read, so a null list is replaced by an empty one; this goes through
			// the setter and sets has_BossIndex.
			if(instance.BossIndex == null)
				instance.BossIndex = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type; only this unpacked form is
					// added, while a packed block (key byte 10) falls to the default branch and is
					// skipped.
					case 8:
						// The 64-bit varint is cut to its low 32 bits, so -1, written as
						// 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.BossIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_MOSHENBOSS_ID DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MOSHENBOSS_ID instance)
		{
			if(instance.BossIndex == null)
				instance.BossIndex = new List<int>();
			// The length prefix becomes an absolute end position; this depends on the stream
			// supporting Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.BossIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Elements read before this check stay in the list even when it throws.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_MOSHENBOSS_ID DeserializeLength(global::System.IO.Stream stream, int length, GC_MOSHENBOSS_ID instance)
		{
			if(instance.BossIndex == null)
				instance.BossIndex = new List<int>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.BossIndex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_MOSHENBOSS_ID instance)
		{
			if(instance.BossIndex != null)
			{
				// An empty or null list writes no bytes, so SerializeToBytes returns an empty
				// array and the length-delimited form is only the prefix 0.
				foreach(int element in instance.BossIndex)
				{
					stream.WriteByte(8);
					
					// The cast from int to ulong sign-extends, so -1 takes ten varint bytes while
					// 5 takes one; the list {5} encodes as 8, 5.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.GC_MOSHENBOSS_ID instance)
		{
			using(MemoryStream stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MOSHENBOSS_ID instance)
		{
			byte[] buffer = GC_MOSHENBOSS_ID.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
