/*
 * Carries one optional unsigned 64-bit value and reads and writes it as protobuf field 1 in varint
 * form through the SilentOrbit ProtocolParser. The Deserialize overloads build or reuse an
 * instance and hand the stream to one of three readers. Those readers share the same key switch
 * but stop at different points: the end of the stream, the end of a varint length prefix, or a
 * length the caller passes. On the write side, Serialize produces the raw field, and
 * SerializeLengthDelimited frames it with a length for the matching reader.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_TEAM_CHANGE_LEADER
	{
		
		/// <summary>
		/// True only after the teamMemberGuid setter has run, whether called by user code or by a
		/// reader that found key 8.
		/// </summary>
		private bool m_isHave_teamMemberGuid;
		private ulong m_teamMemberGuid;
		public bool has_teamMemberGuid
		{
			get{ return m_isHave_teamMemberGuid; }
		}
		public ulong teamMemberGuid
		{
			get{ return m_teamMemberGuid; }
			set
			{
				m_teamMemberGuid = value;
				m_isHave_teamMemberGuid = true;
			}
		}
		public CG_REQ_TEAM_CHANGE_LEADER(){}
		public static CG_REQ_TEAM_CHANGE_LEADER Deserialize(Stream stream)
		{
			CG_REQ_TEAM_CHANGE_LEADER instance = new CG_REQ_TEAM_CHANGE_LEADER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_TEAM_CHANGE_LEADER DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_TEAM_CHANGE_LEADER instance = new CG_REQ_TEAM_CHANGE_LEADER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_TEAM_CHANGE_LEADER DeserializeLength(Stream stream, int length)
		{
			CG_REQ_TEAM_CHANGE_LEADER instance = new CG_REQ_TEAM_CHANGE_LEADER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_TEAM_CHANGE_LEADER Deserialize(byte[] buffer)
		{
			CG_REQ_TEAM_CHANGE_LEADER instance = new CG_REQ_TEAM_CHANGE_LEADER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance: teamMemberGuid is overwritten only if key 8 appears in the
		/// buffer, otherwise the earlier value and has flag remain.
		/// </summary>
		public static CG_REQ_TEAM_CHANGE_LEADER Deserialize(byte[] buffer, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No length bound is used here; reading ends only when ReadByte returns -1, so any bytes
		/// after this message would be parsed as more fields.
		/// </summary>
		public static CG_REQ_TEAM_CHANGE_LEADER Deserialize(Stream stream, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						// ReadKey finishes decoding a key that may span several bytes, and SkipKey
						// then discards the value by its wire type, so fields this class does not
						// know are passed over.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 8 is field 1 with wire type 0. The full 64-bit varint is stored with no
					// cast, so any ulong round-trips unchanged; if the key repeats, the last value
					// wins.
					case 8:
						instance.teamMemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			
			return instance;
		}

		public static CG_REQ_TEAM_CHANGE_LEADER DeserializeLengthDelimited(Stream stream, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			// Reads the varint length prefix and turns it into an absolute end position; the
			// stream must support Position for this and for the loop test.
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
						instance.teamMemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static CG_REQ_TEAM_CHANGE_LEADER DeserializeLength(Stream stream, int length, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			// The caller supplies the payload length instead of a prefix, and the same end check
			// as the prefixed reader applies.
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
						instance.teamMemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			
			// Reaching this throw means the last value ended past the given length, so the length
			// and the bytes disagree.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			// The value is written even when has_teamMemberGuid is false, so an unset instance
			// encodes as 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.teamMemberGuid);
		}
		
		public static byte[] SerializeToBytes(CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The payload is built in memory first because its length must be known before the varint
		/// prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_TEAM_CHANGE_LEADER instance)
		{
			byte[] data = CG_REQ_TEAM_CHANGE_LEADER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
