/*
 * Carries two int fields, PackType and ClearAll, and an unsigned 64-bit ClearGuid as protocol
 * buffer fields 1, 2 and 3, all encoded as varints. Each property setter records a has_ flag, and
 * the decoders assign through those setters, so the flags reflect which keys were read. The three
 * decoders share one key-matching body and differ only in how far they read: to end of stream, to
 * the end of a varint length prefix, or to a count the caller gives. The other Deserialize
 * overloads only allocate an instance or wrap a byte array in a MemoryStream before delegating,
 * and the serializers all go through Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CLEAR_ITEMPACK_NEWLIST
	{
		
		
		public GC_CLEAR_ITEMPACK_NEWLIST()
		{
		}
		
		private bool m_isHave_PackType;
		private int m_PackType;
		public bool has_PackType
		{
			get{ return m_isHave_PackType;}
		}
		public int PackType
		{
			get{ return m_PackType;}
			set
			{
				m_PackType = value;
				m_isHave_PackType = true;
			}
		}
		
		private bool m_isHave_ClearAll;
		private int m_ClearAll;
		public bool has_ClearAll
		{
			get{ return m_isHave_ClearAll;}
		}
		public int ClearAll
		{
			get{ return m_ClearAll;}
			set
			{
				m_ClearAll = value;
				m_isHave_ClearAll = true;
			}
		}
		
		/// <summary>
		/// ClearGuid is stored as ulong, so it keeps its full 64-bit range without the int
		/// truncation the other two fields get.
		/// </summary>
		private bool m_isHave_ClearGuid;
		private ulong m_ClearGuid;
		public bool has_ClearGuid
		{
			get{ return m_isHave_ClearGuid;}
		}
		public ulong ClearGuid
		{
			get{ return m_ClearGuid;}
			set
			{
				m_ClearGuid = value;
				m_isHave_ClearGuid = true;
			}
		}
		public static GC_CLEAR_ITEMPACK_NEWLIST Deserialize(global::System.IO.Stream stream)
		{
			GC_CLEAR_ITEMPACK_NEWLIST instance = new GC_CLEAR_ITEMPACK_NEWLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CLEAR_ITEMPACK_NEWLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CLEAR_ITEMPACK_NEWLIST instance = new GC_CLEAR_ITEMPACK_NEWLIST();
			GC_CLEAR_ITEMPACK_NEWLIST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CLEAR_ITEMPACK_NEWLIST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CLEAR_ITEMPACK_NEWLIST instance = new GC_CLEAR_ITEMPACK_NEWLIST();
			GC_CLEAR_ITEMPACK_NEWLIST.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CLEAR_ITEMPACK_NEWLIST Deserialize(byte[] buffer)
		{
			GC_CLEAR_ITEMPACK_NEWLIST instance = new GC_CLEAR_ITEMPACK_NEWLIST();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_CLEAR_ITEMPACK_NEWLIST Deserialize(byte[] buffer, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Keys are tested with a chain of ifs instead of a switch; each match ends with continue,
		/// so only unmatched bytes reach the skip block.
		/// </summary>
		public static GC_CLEAR_ITEMPACK_NEWLIST Deserialize(global::System.IO.Stream stream, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;

				if (i == 8) {
					instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 16) {
					instance.ClearAll = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 24) {
					// No cast is needed here, unlike the int fields above, which keep only the low
					// 32 bits of what was read.
					instance.ClearGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}
				{
						
						// The wire type sits in the low three bits of the key, so field 1, 2 or 3
						// sent with another wire type never equals 8, 16 or 24. Such a field lands
						// here and is skipped, not read.
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}

		public static GC_CLEAR_ITEMPACK_NEWLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			// Position must be readable, so streams that cannot seek throw NotSupportedException
			// here. The loop ends once Position reaches the start position plus the prefix.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				if (i == 8) {
					instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 16) {
					instance.ClearAll = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 24) {
					instance.ClearGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}
				{
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			// Equality is required: a value that overran the end leaves Position past it, and the
			// read fails even though the data decoded.
			if(stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static GC_CLEAR_ITEMPACK_NEWLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			// A zero length returns the instance unchanged; a negative one puts limit behind
			// Position and fails the check after the loop.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int i = stream.ReadByte();
				if (i == -1)
					throw new global::System.IO.EndOfStreamException();

				if (i == 8) {
					instance.PackType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 16) {
					instance.ClearAll = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if (i == 24) {
					instance.ClearGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				}
				{
						
						Key key = ProtocolParser.ReadKey((byte)i, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
				
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PackType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ClearAll);
			// ClearGuid 1 encodes as 18 01, while ulong.MaxValue takes ten varint bytes after the
			// key.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ClearGuid);
		}
		
		public static byte[] SerializeToBytes(GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_CLEAR_ITEMPACK_NEWLIST.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body length is written before the body so that DeserializeLengthDelimited knows
		/// where the message ends.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CLEAR_ITEMPACK_NEWLIST instance)
		{
			byte[] data = GC_CLEAR_ITEMPACK_NEWLIST.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
