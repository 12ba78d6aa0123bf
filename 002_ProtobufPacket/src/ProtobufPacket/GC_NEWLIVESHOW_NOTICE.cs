/*
 * Carries a single int field and reads and writes it in protobuf wire format with SilentOrbit's
 * ProtocolParser. The liveshowType setter records presence in a flag exposed through
 * has_liveshowType. Every Deserialize overload lands in one of three loops: one reads to end of
 * stream, one is bounded by a varint length prefix, and one is bounded by a length the caller
 * gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// ///////////// 新的直播场次通知
	/// </summary>
	[global::System.Serializable]
	public class GC_NEWLIVESHOW_NOTICE
	{
		
		private bool m_isHave_liveshowType = false;
			private int m_liveshowType;
				
		public GC_NEWLIVESHOW_NOTICE()
		{
		}
			
		public static GC_NEWLIVESHOW_NOTICE Deserialize(Stream stream)
		{
			GC_NEWLIVESHOW_NOTICE instance = new GC_NEWLIVESHOW_NOTICE();
			GC_NEWLIVESHOW_NOTICE.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_NEWLIVESHOW_NOTICE DeserializeLengthDelimited(Stream stream)
		{
			GC_NEWLIVESHOW_NOTICE instance = new GC_NEWLIVESHOW_NOTICE();
			GC_NEWLIVESHOW_NOTICE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_NEWLIVESHOW_NOTICE DeserializeLength(Stream stream, int length)
		{
			GC_NEWLIVESHOW_NOTICE instance = new GC_NEWLIVESHOW_NOTICE();
			GC_NEWLIVESHOW_NOTICE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses the array as one unprefixed message; a zero-length array yields an instance whose
		/// has_liveshowType is still false.
		/// </summary>
		public static GC_NEWLIVESHOW_NOTICE Deserialize(byte[] buffer)
		{
			GC_NEWLIVESHOW_NOTICE instance = new GC_NEWLIVESHOW_NOTICE();
			using (var ms = new MemoryStream(buffer))
				GC_NEWLIVESHOW_NOTICE.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_NEWLIVESHOW_NOTICE Deserialize(byte[] buffer, GC_NEWLIVESHOW_NOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_NEWLIVESHOW_NOTICE.Deserialize(ms, instance);
			return instance;
		}
				
		public static GC_NEWLIVESHOW_NOTICE Deserialize(Stream stream, GC_NEWLIVESHOW_NOTICE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Only key byte 8 (field 1, varint) is recognised; everything else goes through
				// ReadKey and SkipKey, which lets the parser pass over fields this class does not
				// define.
				switch (keyByte)
				{

						
					case 8:
						instance.liveshowType = (int)ProtocolParser.ReadUInt64(stream);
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
		
		
		public static GC_NEWLIVESHOW_NOTICE DeserializeLengthDelimited(Stream stream, GC_NEWLIVESHOW_NOTICE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.liveshowType = (int)ProtocolParser.ReadUInt64(stream);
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
		
		/// <summary>
		/// The caller supplies the byte count, so no prefix is read; a length of 0 returns at once
		/// without reading, and a negative length puts the limit behind Position, so the first
		/// check throws.
		/// </summary>
		public static GC_NEWLIVESHOW_NOTICE DeserializeLength(Stream stream, int length, GC_NEWLIVESHOW_NOTICE instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.liveshowType = (int)ProtocolParser.ReadUInt64(stream);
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
		
		/// <summary>
		/// liveshowType is always written, even if never set; 5 encodes as 08 05, and -1 as 08
		/// followed by ten varint bytes because the int is sign-extended to ulong.
		/// </summary>
		public static void Serialize(Stream stream, GC_NEWLIVESHOW_NOTICE instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.liveshowType);
	
		}
		
		public static byte[] SerializeToBytes(GC_NEWLIVESHOW_NOTICE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_NEWLIVESHOW_NOTICE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// With liveshowType 5 this writes 02 08 05: a one-byte length of 2, then the two body
		/// bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_NEWLIVESHOW_NOTICE instance)
		{
			byte[] protobuf = GC_NEWLIVESHOW_NOTICE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
		
		public bool has_liveshowType
		{
			get { return m_isHave_liveshowType; }
		}
		
		/// <summary>
		/// Setting any value, including 0, marks the field present.
		/// </summary>
		public int liveshowType
		{
			get { return m_liveshowType; }
			set 
			{
				m_liveshowType = value;
				m_isHave_liveshowType = true;
			}
		}
	}
}
