/*
 * Carries a single bool, isnowactivityclose, as protobuf field 1 (tag byte 8) and converts it to
 * and from streams and byte arrays. The Deserialize overloads build or accept an instance and run
 * one of three read loops. Those loops stop at end of stream, at a varint length prefix, or at a
 * given length. Serialize always writes the bool, whether or not it was assigned, so the has_ flag
 * matters only after reading.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable()]
	public class GC_SOARPREHEAT_CLOSE
	{
		public GC_SOARPREHEAT_CLOSE()
		{
		}
		/// <summary>
		/// Reads until end of stream, so the stream should contain this message alone.
		/// </summary>
		public static GC_SOARPREHEAT_CLOSE Deserialize(System.IO.Stream stream)
		{
			GC_SOARPREHEAT_CLOSE instance = new GC_SOARPREHEAT_CLOSE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_CLOSE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SOARPREHEAT_CLOSE instance = new GC_SOARPREHEAT_CLOSE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_CLOSE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SOARPREHEAT_CLOSE instance = new GC_SOARPREHEAT_CLOSE();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static GC_SOARPREHEAT_CLOSE Deserialize(byte[] buffer)
		{
			GC_SOARPREHEAT_CLOSE instance = new GC_SOARPREHEAT_CLOSE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Overwrites only the fields present in the buffer; the rest of the instance is left as it
		/// was.
		/// </summary>
		public static GC_SOARPREHEAT_CLOSE Deserialize(byte[] buffer, GC_SOARPREHEAT_CLOSE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SOARPREHEAT_CLOSE Deserialize(System.IO.Stream stream, GC_SOARPREHEAT_CLOSE instance)
		{
			while (true)
			{
				// One byte is enough for the tag because the only known field number is 1.
				int field = stream.ReadByte();
				switch (field)
				{
					// End of stream is the normal exit; empty input leaves the flag false and the
					// value false.
					case -1:
						return instance;
						case 8:
						// Repeated occurrences overwrite each other, so the last one read is kept.
						instance.isnowactivityclose = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Unknown fields are skipped by completing their key and discarding the
						// value; field number 0 is invalid and aborts parsing.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		public static GC_SOARPREHEAT_CLOSE DeserializeLengthDelimited(System.IO.Stream stream, GC_SOARPREHEAT_CLOSE instance)
		{
			// The limit becomes an absolute offset: the prefix plus the position just after the
			// prefix. Example: a prefix of 2 at offset 0 gives a limit of 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						// The stream ended before the declared length was consumed.
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.isnowactivityclose = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// Catches a value whose bytes ran past the limit.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}public static GC_SOARPREHEAT_CLOSE DeserializeLength(System.IO.Stream stream, int length, GC_SOARPREHEAT_CLOSE instance)
		{
			// The end is the current position plus the caller's length rather than a prefix read
			// from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
						case 8:
						instance.isnowactivityclose = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, GC_SOARPREHEAT_CLOSE instance)
		{
			// Written unconditionally: an unset instance encodes as 08 00, and a true value as 08
			// 01.
			stream.WriteByte(8);
			ProtocolParser.WriteBool(stream, instance.isnowactivityclose);
		}
		public static byte[] SerializeToBytes(GC_SOARPREHEAT_CLOSE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOARPREHEAT_CLOSE instance)
		{
			// Example: true gives the body 08 01 and the output 02 08 01.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#region Implementation of isnowactivityclose && property
		private bool m_isHave_isnowactivityclose;
		public bool has_isnowactivityclose
		{
			get { return m_isHave_isnowactivityclose;}
		}
		private bool m_isnowactivityclose;
		public bool isnowactivityclose
		{
			get { return m_isnowactivityclose;}
			// Assigning false still sets the flag.
			set { m_isnowactivityclose = value; m_isHave_isnowactivityclose = true;}
		}
		#endregion
	}

}
