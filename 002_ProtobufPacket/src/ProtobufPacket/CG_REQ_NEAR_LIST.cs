/*
 * Holds one optional int field and converts it to and from protobuf wire bytes with the
 * SilentOrbit ProtocolParser helpers. The static Deserialize overloads either create an instance
 * or fill one the caller passes in. All of them end in one of three readers, which differ only in
 * where they stop: the end of the stream, a varint length prefix, or a length the caller gives.
 * Serialize writes the field as key byte 8 followed by a varint. SerializeLengthDelimited puts the
 * byte count of that output in front of it, so DeserializeLengthDelimited can read it back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_NEAR_LIST
	{
		
		/// <summary>
		/// Only the isNearPlayerList setter sets this flag, so it tells whether a value was
		/// assigned or read from the stream, not whether the value is nonzero.
		/// </summary>
		private bool m_isHave_isNearPlayerList;
		private int m_isNearPlayerList;
		public bool has_isNearPlayerList
		{
			get{ return m_isHave_isNearPlayerList; }
		}
		public int isNearPlayerList
		{
			get{ return m_isNearPlayerList; }
			set
			{
				m_isNearPlayerList = value;
				m_isHave_isNearPlayerList = true;
			}
		}
		public CG_REQ_NEAR_LIST(){}
		public static CG_REQ_NEAR_LIST Deserialize(Stream stream)
		{
			CG_REQ_NEAR_LIST instance = new CG_REQ_NEAR_LIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_NEAR_LIST DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_NEAR_LIST instance = new CG_REQ_NEAR_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_NEAR_LIST DeserializeLength(Stream stream, int length)
		{
			CG_REQ_NEAR_LIST instance = new CG_REQ_NEAR_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_NEAR_LIST Deserialize(byte[] buffer)
		{
			CG_REQ_NEAR_LIST instance = new CG_REQ_NEAR_LIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_NEAR_LIST Deserialize(byte[] buffer, CG_REQ_NEAR_LIST instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so the stream must hold nothing after this
		/// message; an empty stream leaves the instance unchanged.
		/// </summary>
		public static CG_REQ_NEAR_LIST Deserialize(Stream stream, CG_REQ_NEAR_LIST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						// Any other key byte is decoded as a full key and its value is skipped by
						// wire type, so unknown fields are tolerated; field number 0 is never
						// valid in protobuf, hence the throw.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1 with wire type 0 (varint). Casting the 64-bit value to int
					// keeps the low 32 bits, so -1, written as a ten-byte varint of all ones,
					// reads back as -1.
					case 8:
						instance.isNearPlayerList = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			
			return instance;
		}

		public static CG_REQ_NEAR_LIST DeserializeLengthDelimited(Stream stream, CG_REQ_NEAR_LIST instance)
		{
			// The varint prefix gives the payload size, and adding Position after reading it gives
			// the absolute end, so the stream must report Position. For prefix 2 followed by 08
			// 05, one key and value are read and the loop stops exactly at the limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.isNearPlayerList = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			// A value that runs past the limit leaves Position beyond it, and that case is
			// rejected here.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static CG_REQ_NEAR_LIST DeserializeLength(Stream stream, int length, CG_REQ_NEAR_LIST instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();

				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.isNearPlayerList = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// The field is written even when has_isNearPlayerList is false, so an instance that was
		/// never set encodes as 08 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_NEAR_LIST instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isNearPlayerList);
		}
		
		public static byte[] SerializeToBytes(CG_REQ_NEAR_LIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a buffer first so the byte count is known before the varint length prefix
		/// is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_NEAR_LIST instance)
		{
			byte[] data = CG_REQ_NEAR_LIST.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
