/*
 * Holds one optional integer and converts it to and from protocol buffer wire format as field 1
 * with varint encoding, using the SilentOrbit ProtocolParser helpers to read and write varints and
 * to skip keys. The byte-array overloads and the overloads that take no instance create or wrap
 * what they need and delegate to three stream readers. The readers differ only in where they stop:
 * at the end of the stream, at a varint length prefix, or at a byte count given by the caller.
 * Serialize does the writing, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket {	[SerializableAttribute()]
	public class CG_SET_TREASURE_RESULT_IS_SEND {
		/// <summary>
		/// Only the isskip setter sets this, so it turns true after any decoded field 1 or any
		/// assignment, including an assignment of 0.
		/// </summary>
		private bool m_isHave_isskip;
		private int m_isskip;
		public CG_SET_TREASURE_RESULT_IS_SEND() {}
		public static CG_SET_TREASURE_RESULT_IS_SEND Deserialize(Stream stream)
		{
			CG_SET_TREASURE_RESULT_IS_SEND instance = new CG_SET_TREASURE_RESULT_IS_SEND();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND DeserializeLengthDelimited(Stream stream)
		{
			CG_SET_TREASURE_RESULT_IS_SEND instance = new CG_SET_TREASURE_RESULT_IS_SEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND DeserializeLength(Stream stream, int length)
		{
			CG_SET_TREASURE_RESULT_IS_SEND instance = new CG_SET_TREASURE_RESULT_IS_SEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND Deserialize(byte[] buffer)
		{
			CG_SET_TREASURE_RESULT_IS_SEND instance = new CG_SET_TREASURE_RESULT_IS_SEND();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND Deserialize(byte[] buffer, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte reports end of stream, so any bytes after this message in the same
		/// stream are read as part of it.
		/// </summary>
		public static CG_SET_TREASURE_RESULT_IS_SEND Deserialize(Stream stream, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch (n)
				{
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). If field 1 appears more
					// than once, the last value wins.
					case 8:
						// The varint is read as 64 bits and only its low 32 bits are kept, so the
						// ten-byte encoding of -1 that Serialize writes reads back as -1.
						instance.isskip = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND DeserializeLengthDelimited(Stream stream, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			// The varint prefix is the body size. Adding the position after the prefix gives the
			// absolute end offset, which needs a stream that reports Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new EndOfStreamException();
				switch (n)
				{
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.isskip = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			// The loop checks the position only between fields, so this catches a last value that
			// ran past the end offset.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_SET_TREASURE_RESULT_IS_SEND DeserializeLength(Stream stream, int length, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int n = stream.ReadByte();
				if (n == -1)
					throw new EndOfStreamException();
				switch (n)
				{
					default:
						var key = ProtocolParser.ReadKey((byte)n, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.isskip = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			// Field 1 is written whether or not has_isskip is set, so an instance that was never
			// assigned goes out as 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isskip);
		}
		public static byte[] SerializeToBytes(CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For isskip = 1 the body is 08 01, so this writes 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SET_TREASURE_RESULT_IS_SEND instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_isskip
		{
			get { return this.m_isHave_isskip; }
		}
		
		public int isskip
		{
			get { return this.m_isskip; }
			set
			{
				this.m_isskip = value;
				this.m_isHave_isskip = true;
			}
		}
		
	}
}
