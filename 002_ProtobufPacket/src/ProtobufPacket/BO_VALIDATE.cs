/*
 * Holds six optional numeric values and converts them to and from the protocol buffer wire format
 * using the SilentOrbit ProtocolParser helpers. Each value is stored in a private field paired
 * with a presence flag. The public setters are the only place those flags are raised, so callers
 * and the deserializers both mark a value present by assigning it. The static Deserialize
 * overloads all lead into three stream loops that differ only in where they stop: at end of
 * stream, after a varint length prefix, or after a caller-supplied length. Serialization writes
 * every field, and its length-delimited form puts the byte count in front.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class BO_VALIDATE
	{
		/// <summary>
		/// Each m_isHave_ flag pairs with the value field after it and is raised by that property's
		/// setter, even when the assigned value is zero; nothing in this class clears it.
		/// </summary>
		private bool m_isHave_WorldId;
		private int m_WorldId;

		private bool m_isHave_GameVersion;
		private int m_GameVersion;

		private bool m_isHave_ProgramVersion;
		private int m_ProgramVersion;

		private bool m_isHave_InternalVersion;
		private int m_InternalVersion;

		private bool m_isHave_DBVersion;
		private int m_DBVersion;

		private bool m_isHave_AnsiTimeSencond;
		private long m_AnsiTimeSencond;

		public BO_VALIDATE()
		{
		}

		public static BO_VALIDATE Deserialize(Stream stream)
		{
			BO_VALIDATE instance = new BO_VALIDATE();
			BO_VALIDATE.Deserialize(stream,instance);
			return instance;
		}

		public static BO_VALIDATE DeserializeLengthDelimited(Stream stream)
		{
			BO_VALIDATE instance = new BO_VALIDATE();
			BO_VALIDATE.DeserializeLengthDelimited(stream,instance);
			return instance;
		}

		public static BO_VALIDATE DeserializeLength(Stream stream, int length)
		{
			BO_VALIDATE instance = new BO_VALIDATE();
			BO_VALIDATE.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is parsed until its end with no length prefix, so it must hold exactly
		/// one message.
		/// </summary>
		public static BO_VALIDATE Deserialize(byte[] buffer)
		{
			BO_VALIDATE instance = new BO_VALIDATE();
			using (var stream = new MemoryStream(buffer))
				BO_VALIDATE.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep the values and
		/// presence flags the instance already had.
		/// </summary>
		public static BO_VALIDATE Deserialize(byte[] buffer, BO_VALIDATE instance)
		{
			using (var stream = new MemoryStream(buffer))
				BO_VALIDATE.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Loops until ReadByte returns -1, so any trailing bytes after the message would be parsed
		/// as more fields. Each key byte is (field number &lt;&lt; 3) | wire type, so 8, 16, 24,
		/// 32, 40 and 48 are fields 1 to 6 as varints. A field that appears twice keeps the last
		/// value read.
		/// </summary>
		public static BO_VALIDATE Deserialize(Stream stream, BO_VALIDATE instance)
		{
			while (true)
			{
				int num = stream.ReadByte();

				if (num == -1)
				{
					break;
				}
				else if (num == 8)
				{
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits;
					// a negative value written by Serialize as a sign-extended ulong, such as -1
					// as 0xFFFFFFFFFFFFFFFF, comes back as -1.
					instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 16)
				{
					instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 24)
				{
					instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 32)
				{
					instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 40)
				{
					instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else if (num == 48)
				{
					instance.AnsiTimeSencond = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
				}
				else
				{
				}
				// Any other byte, including a known field with an unexpected wire type such as 9
				// (field 1, fixed64), is decoded as a full key and its payload skipped instead of
				// stored.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				{

					uint fieldId = key.Field;
					// Protobuf field numbers start at 1, so field 0 means the stream is misaligned
					// or corrupt and the read is aborted.
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

			}

				
			
			return instance;
		}

		/// <summary>
		/// The varint prefix becomes an absolute end position, so the stream must support Position.
		/// For example, prefix 4 read at Position 0 leaves Position 1, giving limit 5. Stopping
		/// past the limit throws InvalidOperationException, and running out of bytes before it
		/// throws EndOfStreamException.
		/// </summary>
		public static BO_VALIDATE DeserializeLengthDelimited(Stream stream, BO_VALIDATE instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 8)
		{
					instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 16)
		{
					instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 24)
		{
					instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 32)
		{
					instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 40)
		{
					instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 48)
		{
					instance.AnsiTimeSencond = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}

		/// <summary>
		/// Same bounded loop, but no prefix is read: the current Position is taken as the message
		/// start and the caller supplies the byte count.
		/// </summary>
		public static BO_VALIDATE DeserializeLength(Stream stream, int length, BO_VALIDATE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
int num = stream.ReadByte();
		if (num == -1)
		{
			throw new EndOfStreamException();
		}
		else if (num == 8)
		{
					instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 16)
		{
					instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 24)
		{
					instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 32)
		{
					instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 40)
		{
					instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else if (num == 48)
		{
					instance.AnsiTimeSencond = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);

					continue;
		}
		else
		{
		}
		SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
		{

					uint fieldId = key.Field;
					if(fieldId != 0)
					{
					}
					else
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}

				}

				
			
			return instance;
		}


		/// <summary>
		/// Writes all six fields in field-number order without checking the has_ flags, so unset
		/// fields go out as 0, costing two bytes each. Negative int values are sign-extended by the
		/// ulong cast and take ten varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, BO_VALIDATE instance)
		{

			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);


			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);


			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);


			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);


			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);


			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AnsiTimeSencond);
		}

		/// <summary>
		/// ToArray copies only the bytes written, so the result carries no length prefix and suits
		/// Deserialize(byte[]).
		/// </summary>
		public static byte[] SerializeToBytes(BO_VALIDATE instance)
		{
			using (var stream = new MemoryStream())
			{
				BO_VALIDATE.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// The message is serialized to an array first because its byte count must be written as a
		/// varint before the payload.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BO_VALIDATE instance)
		{
			var data = BO_VALIDATE.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_WorldId
		{
			get{ return m_isHave_WorldId; }
		}

		public int WorldId
		{
			get{ return m_WorldId ;}
			set{ m_WorldId = value ;m_isHave_WorldId = true;}
		}

		public bool has_GameVersion
		{
			get{ return m_isHave_GameVersion; }
		}

		public int GameVersion
		{
			get{ return m_GameVersion ;}
			set{ m_GameVersion = value ;m_isHave_GameVersion = true;}
		}

		public bool has_ProgramVersion
		{
			get{ return m_isHave_ProgramVersion; }
		}

		public int ProgramVersion
		{
			get{ return m_ProgramVersion ;}
			set{ m_ProgramVersion = value ;m_isHave_ProgramVersion = true;}
		}

		public bool has_InternalVersion
		{
			get{ return m_isHave_InternalVersion; }
		}

		public int InternalVersion
		{
			get{ return m_InternalVersion ;}
			set{ m_InternalVersion = value ;m_isHave_InternalVersion = true;}
		}

		public bool has_DBVersion
		{
			get{ return m_isHave_DBVersion; }
		}

		public int DBVersion
		{
			get{ return m_DBVersion ;}
			set{ m_DBVersion = value ;m_isHave_DBVersion = true;}
		}

		public bool has_AnsiTimeSencond
		{
			get{ return m_isHave_AnsiTimeSencond; }
		}

		public long AnsiTimeSencond
		{
			get{ return m_AnsiTimeSencond ;}
			set{ m_AnsiTimeSencond = value ;m_isHave_AnsiTimeSencond = true;}
		}

	}
}
