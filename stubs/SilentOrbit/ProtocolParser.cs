// Stand-in for the SilentOrbit protocol buffers runtime (not the vendor's code): reads and writes the
// protocol buffers wire format (varints, bools, length-delimited strings and bytes, keys, skipping unknown fields).
using System;
using System.IO;
using System.Text;

namespace SilentOrbit.ProtocolBuffers
{
	public static class ProtocolParser
	{
		// A varint of a 64-bit value takes at most ten bytes.
		const int MaxVarintBytes = 10;

		static int ReadByteOrThrow(Stream stream)
		{
			int b = stream.ReadByte();
			if (b < 0)
				throw new EndOfStreamException("Stream ended inside a protocol buffers value");
			return b;
		}

		static void ReadExactly(Stream stream, byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0)
					throw new EndOfStreamException("Stream ended inside a length-delimited field: wanted " + count + " bytes, got " + read);
				read += n;
			}
		}

		#region Varints

		public static ulong ReadUInt64(Stream stream)
		{
			ulong value = 0;
			for (int n = 0; n < MaxVarintBytes; n++)
			{
				int b = ReadByteOrThrow(stream);
				value |= (ulong)(b & 0x7F) << (7 * n);
				if ((b & 0x80) == 0)
					return value;
			}
			throw new InvalidDataException("Varint longer than " + MaxVarintBytes + " bytes");
		}

		public static void WriteUInt64(Stream stream, ulong value)
		{
			byte[] buffer = new byte[MaxVarintBytes];
			int count = 0;
			do
			{
				byte b = (byte)(value & 0x7F);
				value >>= 7;
				if (value != 0)
					b |= 0x80;
				buffer[count++] = b;
			} while (value != 0);
			stream.Write(buffer, 0, count);
		}

		/// <summary>
		/// Reads a varint as 32 bits; a negative int32 sent as a ten-byte varint keeps its low 32 bits.
		/// </summary>
		public static uint ReadUInt32(Stream stream)
		{
			return (uint)ReadUInt64(stream);
		}

		public static void WriteUInt32(Stream stream, uint value)
		{
			WriteUInt64(stream, value);
		}

		public static bool ReadBool(Stream stream)
		{
			return ReadUInt64(stream) != 0;
		}

		public static void WriteBool(Stream stream, bool value)
		{
			stream.WriteByte(value ? (byte)1 : (byte)0);
		}

		#endregion

		#region Length-delimited

		public static byte[] ReadBytes(Stream stream)
		{
			ulong length = ReadUInt64(stream);
			if (length > int.MaxValue)
				throw new InvalidDataException("Length-delimited field too long: " + length);
			byte[] buffer = new byte[(int)length];
			ReadExactly(stream, buffer, buffer.Length);
			return buffer;
		}

		public static void WriteBytes(Stream stream, byte[] value)
		{
			WriteUInt32(stream, (uint)value.Length);
			stream.Write(value, 0, value.Length);
		}

		public static string ReadString(Stream stream)
		{
			return Encoding.UTF8.GetString(ReadBytes(stream));
		}

		#endregion

		#region Keys

		/// <summary>
		/// Finishes decoding a key whose first byte the caller has already taken from the stream.
		/// </summary>
		public static Key ReadKey(byte firstByte, Stream stream)
		{
			uint value = firstByte;
			if ((firstByte & 0x80) != 0)
			{
				value = (uint)(firstByte & 0x7F);
				int shift = 7;
				while (true)
				{
					int b = ReadByteOrThrow(stream);
					if (shift > 28)
						throw new InvalidDataException("Key longer than five bytes");
					value |= (uint)(b & 0x7F) << shift;
					if ((b & 0x80) == 0)
						break;
					shift += 7;
				}
			}
			return new Key(value >> 3, (Wire)(value & 0x07));
		}

		/// <summary>
		/// Passes over the value of a field this reader does not know, by its wire type.
		/// </summary>
		public static void SkipKey(Stream stream, Key key)
		{
			switch (key.WireType)
			{
				case Wire.Varint:
					ReadUInt64(stream);
					return;
				case Wire.Fixed64:
					SkipBytes(stream, 8);
					return;
				case Wire.Fixed32:
					SkipBytes(stream, 4);
					return;
				case Wire.LengthDelimited:
					{
						ulong length = ReadUInt64(stream);
						if (length > int.MaxValue)
							throw new InvalidDataException("Length-delimited field too long: " + length);
						SkipBytes(stream, (int)length);
						return;
					}
				default:
					throw new NotImplementedException("Unknown wire type: " + (int)key.WireType);
			}
		}

		static void SkipBytes(Stream stream, int count)
		{
			if (stream.CanSeek)
			{
				if (stream.Length - stream.Position < count)
					throw new EndOfStreamException("Stream ended inside a skipped field");
				stream.Seek(count, SeekOrigin.Current);
				return;
			}
			byte[] buffer = new byte[count];
			ReadExactly(stream, buffer, count);
		}

		#endregion
	}
}
