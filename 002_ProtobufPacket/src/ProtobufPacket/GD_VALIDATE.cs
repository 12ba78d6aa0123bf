/*
 * Carries a world identifier and four version numbers as int fields 1 to 5 of a protocol buffer
 * message, each encoded as a varint. The Deserialize, DeserializeLengthDelimited and
 * DeserializeLength overloads each create or take an instance and feed it through one of three
 * decoding loops. The loops differ only in their stopping rule: end of stream, a varint length
 * prefix, or a caller-given length. Every setter also marks a presence flag, which has_ properties
 * expose. Serialize writes all five fields in field order no matter what the flags say, and the
 * length-delimited writer prefixes that payload with its size.
 */
#pragma warning disable 0414, 1591

using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GD_VALIDATE
	{
		/// <summary>
		/// Each m_isHave_ flag starts false and is set only by its property's setter. It is never
		/// cleared, so it tells whether that field was assigned or decoded at least once.
		/// </summary>
		private bool m_isHave_WorldId = false;
		private int m_WorldId;
		private bool m_isHave_GameVersion = false;
		private int m_GameVersion;
		private bool m_isHave_ProgramVersion = false;
		private int m_ProgramVersion;
		private bool m_isHave_InternalVersion = false;
		private int m_InternalVersion;
		private bool m_isHave_DBVersion = false;
		private int m_DBVersion;

		/// <summary>
		/// 비어있는 생성자
		/// </summary>
		public GD_VALIDATE()
		{
		
		}
		/// <summary>
		/// 월드 식별자
		/// </summary>
		/// <returns><c>true</c> if has_ world identifier; otherwise, <c>false</c>.</returns>
		public bool has_WorldId{ get { return m_isHave_WorldId; } }
		/// <summary>
		/// 월드 식별자
		/// </summary>
		/// <value>The world identifier.</value>
		public int WorldId
		{ 
			get
			{
				return m_WorldId;
			}
			set
			{
			  m_WorldId = value;
			  m_isHave_WorldId = true;
			}
		}
		/// <returns><c>true</c> if has_ game version; otherwise, <c>false</c>.</returns>
		public bool has_GameVersion{ get { return m_isHave_GameVersion; } }
		/// <summary>
		/// 게임 소스 버전 
		/// </summary>
		/// <value>The game version.</value>
		public int GameVersion
		{ 
			get
			{
				return m_GameVersion;
			}
			set
			{
			  m_GameVersion = value;
			  m_isHave_GameVersion = true;
			}
		}
		/// <returns><c>true</c> if has_ program version; otherwise, <c>false</c>.</returns>
		public bool has_ProgramVersion{ get { return m_isHave_ProgramVersion; } }
		/// <value>The program version.</value>
		public int ProgramVersion
		{ 
			get
			{
				return m_ProgramVersion;
			}
			set
			{
			  m_ProgramVersion = value;
			  m_isHave_ProgramVersion = true;
			}
		}
		/// <returns><c>true</c> if has_ internal version; otherwise, <c>false</c>.</returns>
		public bool has_InternalVersion{ get { return m_isHave_InternalVersion; } }
		/// <value>The internal version.</value>
		public int InternalVersion
		{ 
			get
			{
				return m_InternalVersion;
			}
			set
			{
			  m_InternalVersion = value;
			  m_isHave_InternalVersion = true;
			}
		}
		/// <returns><c>true</c> if has_ DB version; otherwise, <c>false</c>.</returns>
		public bool has_DBVersion{ get { return m_isHave_DBVersion; } }
		/// <value>The DB version.</value>
		public int DBVersion
		{ 
			get
			{
				return m_DBVersion;
			}
			set
			{
			  m_DBVersion = value;
			  m_isHave_DBVersion = true;
			}
		}
		

		/// <summary>
		/// Read Stream
		/// </summary>
		public static ProtobufPacket.GD_VALIDATE Deserialize(System.IO.Stream stream)
		{
			var instance = new ProtobufPacket.GD_VALIDATE();
			Deserialize(stream, instance);
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new ProtobufPacket.GD_VALIDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new ProtobufPacket.GD_VALIDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE Deserialize(byte[] buffer)
		{
			var instance = new ProtobufPacket.GD_VALIDATE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance. Fields missing from the buffer keep their previous
		/// values and flags, so reusing an instance can mix data from two messages.
		/// </summary>
		public static ProtobufPacket.GD_VALIDATE Deserialize(byte[] buffer, ProtobufPacket.GD_VALIDATE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE Deserialize(System.IO.Stream stream, ProtobufPacket.GD_VALIDATE instance)
		{
			// Consumes the stream until ReadByte returns -1, so the message is assumed to fill the
			// rest of the stream. Stopping is only accepted at a key boundary.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key bytes 8, 16, 24, 32 and 40 are (field number << 3) with wire type 0
					// (varint), for fields 1 to 5. A field sent twice keeps its last value.
					case 8:
					{
						// The unchecked cast keeps only the low 32 bits. A negative value written
						// by Serialize, such as -1 sent as 0xFFFFFFFFFFFFFFFF, returns as -1,
						// while 4294967296 would become 0.
						instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 16:
					{
						instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 24:
					{
						instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 32:
					{
						instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 40:
					{
						instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
					{
						// Keys that match none of the cases are decoded in full, since field
						// numbers above 15 need more bytes, and their payloads are skipped so
						// newer senders can add fields. Field 0 is not valid and throws.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_VALIDATE instance)
		{
			// The prefix is the payload size. Adding the position after the prefix gives an
			// absolute end, so the stream must support reading Position. For 0A followed by ten
			// bytes from position 0, the limit is 11.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Ending exactly on the limit is normal. Overshooting it means a field crossed the
				// boundary, and a missing byte before it throws EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 16:
					{
						instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 24:
					{
						instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 32:
					{
						instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 40:
					{
						instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static ProtobufPacket.GD_VALIDATE DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GD_VALIDATE instance)
		{
			// Uses the same bounded loop, with the length supplied by the caller instead of read
			// from a prefix. A length of 0 returns the instance unchanged.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					{
						instance.WorldId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 16:
					{
						instance.GameVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 24:
					{
						instance.ProgramVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 32:
					{
						instance.InternalVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					case 40:
					{
						instance.DBVersion = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		

		public static void Serialize(System.IO.Stream stream, ProtobufPacket.GD_VALIDATE instance)
		{
					// All five fields are written even when their has_ flag is false, so a fresh
					// instance encodes as 08 00 10 00 18 00 20 00 28 00. Decoding that output sets
					// every flag.
					stream.WriteByte((byte)8);
					// Casting a negative int to ulong sign-extends it, so -1 takes ten varint
					// bytes. The reading side recovers it by truncating back to int.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);

					stream.WriteByte((byte)16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);

					stream.WriteByte((byte)24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);

					stream.WriteByte((byte)32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);

					stream.WriteByte((byte)40);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);

		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.GD_VALIDATE instance)
		{
			// The MemoryStream collects the whole payload so its exact size is known before
			// anything else is written.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GD_VALIDATE instance)
		{
			// The payload is built first because the length prefix must come before it. An
			// all-zero instance produces 0A followed by its ten bytes.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
