/*
 * Encodes and decodes a two-field message, barIndex and barInfo, as protobuf varints under fields
 * 1 and 2, using SilentOrbit's ProtocolParser helpers. All of the static Deserialize overloads
 * lead into three readers that share one key switch. They differ only in where they stop: at the
 * end of the stream, after a varint length prefix's worth of bytes, or after a byte count the
 * caller gives. Each reader fills an instance through the property setters, which also raise the
 * matching has_ flag. Serialize writes both fields every time, and SerializeLengthDelimited puts
 * the length in front of that output so DeserializeLengthDelimited can read it back from a shared
 * stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ASK_CHANGESKILLBAR
	{
		public CG_ASK_CHANGESKILLBAR()
		{
		}
    	
		public static CG_ASK_CHANGESKILLBAR Deserialize(Stream stream)
		{
			CG_ASK_CHANGESKILLBAR instance = new CG_ASK_CHANGESKILLBAR();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_ASK_CHANGESKILLBAR DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_CHANGESKILLBAR instance = new CG_ASK_CHANGESKILLBAR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static CG_ASK_CHANGESKILLBAR DeserializeLength(Stream stream, int length)
		{
			CG_ASK_CHANGESKILLBAR instance = new CG_ASK_CHANGESKILLBAR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_CHANGESKILLBAR Deserialize(byte[] buffer)
		{
			CG_ASK_CHANGESKILLBAR instance = new CG_ASK_CHANGESKILLBAR();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance, so fields that are absent from buffer keep their current
		/// values and has_ flags.
		/// </summary>
		public static CG_ASK_CHANGESKILLBAR Deserialize(byte[] buffer, CG_ASK_CHANGESKILLBAR instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
		/// it. An empty stream gives an instance with both has_ flags false.
		/// </summary>
		public static CG_ASK_CHANGESKILLBAR Deserialize(Stream stream, CG_ASK_CHANGESKILLBAR instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is field 2. The
					// (int) cast keeps the low 32 bits of the varint, which gives back a negative
					// value that Serialize sign-extended.
					case 8:
						instance.barIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.barInfo = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other key, including fields 1 or 2 under a different wire type, is read
					// again as a possibly multi-byte key and its value is skipped by wire type.
					// Field 0 cannot occur in valid protobuf data.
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
		
		public static CG_ASK_CHANGESKILLBAR DeserializeLengthDelimited(Stream stream, CG_ASK_CHANGESKILLBAR instance)
		{
			// The prefix is a varint that counts only the payload bytes after it. Adding Position
			// turns it into an absolute end offset, so the stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.barIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.barInfo = (int)ProtocolParser.ReadUInt64(stream);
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
			// A value that crosses the limit leaves Position past it, and this check rejects that.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_ASK_CHANGESKILLBAR DeserializeLength(Stream stream, int length, CG_ASK_CHANGESKILLBAR instance)
		{
			// Example: at Position 10 with length 4, the loop reads offsets 10 to 13 and stops at
			// 14.
			long limit = stream.Position + length;
			while (stream.Position < limit) {
			    int key = stream.ReadByte();
					if (key == -1)
						throw new System.IO.EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.barIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.barInfo = (int)ProtocolParser.ReadUInt64(stream);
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




		private bool m_isHave_barIndex = false;
		private int m_barIndex;

		public bool has_barIndex
		{
			get { return m_isHave_barIndex; }
		}
				
		public int barIndex
		{
			get { return m_barIndex; }
			set { m_barIndex = value; m_isHave_barIndex = true; }
		}
		private bool m_isHave_barInfo = false;
		private int m_barInfo;

		public bool has_barInfo
		{
			get { return m_isHave_barInfo; }
		}
				
		public int barInfo
		{
			get { return m_barInfo; }
			set { m_barInfo = value; m_isHave_barInfo = true; }
		}
	
		
		
		public static byte[] SerializeToBytes(CG_ASK_CHANGESKILLBAR instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole payload is built first because its varint length has to be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_CHANGESKILLBAR instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Both fields are written even when their has_ flag is false, so an unset value goes out
		/// as 0. Example: barIndex 3 and barInfo 5 produce bytes 08 03 10 05. A negative int is
		/// sign-extended to 64 bits and takes a ten-byte varint.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_CHANGESKILLBAR instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.barIndex);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.barInfo);

		}
	
	}
	
}
