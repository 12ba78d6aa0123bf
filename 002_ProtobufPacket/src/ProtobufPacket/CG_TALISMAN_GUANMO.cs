/*
 * Holds a message with a 64-bit id, an int template id and a list of int lock positions, and
 * converts it to and from protobuf wire bytes. Each property setter stores the value and raises a
 * matching has_ flag. The static Deserialize overloads lead into three stream loops. These loops
 * differ only in where they stop: at end of stream, at a varint length prefix, or at a byte count
 * the caller gives. Serialize writes the fields in key order, and SerializeLengthDelimited writes
 * a length prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	//观摩
	[global::System.Serializable]
	public class CG_TALISMAN_GUANMO
	{
		public CG_TALISMAN_GUANMO()
		{
		}

		#region Property talismanGuid
		/// <summary>
		/// Stays false until the setter runs; decoding assigns through the setter, so a field read
		/// from the wire reads as present.
		/// </summary>
		private bool m_isHave_talismanGuid = false;
		private ulong m_talismanGuid;
		/// <summary>
		/// 纹章
		/// </summary>
		public bool has_talismanGuid { get { return this.m_isHave_talismanGuid; } }
		/// <summary>
		/// 纹章
		/// </summary>
		public ulong talismanGuid
		{
			get { return m_talismanGuid; }
			set 
			{	m_talismanGuid = value;
				m_isHave_talismanGuid = true;
			}
		}
		#endregion

		#region Property talismandataid
		private bool m_isHave_talismandataid = false;
		private int m_talismandataid;
		//纹章模板id
		public bool has_talismandataid { get { return this.m_isHave_talismandataid; } }
		//纹章模板id
		public int talismandataid
		{
			get { return m_talismandataid; }
			set 
			{	m_talismandataid = value;
				m_isHave_talismandataid = true;
			}
		}
		#endregion

		#region Property lockindex
		//锁定属性的位置
		public enum LOCKINDEX
		{
			FIRST = 0,
			SECOND = 1,
			THIRD = 2,
		}


		private bool m_isHave_lockindex = false;
		/// <summary>
		/// Starts as an empty list, so Add works on a fresh instance; the setter can still replace
		/// it with null.
		/// </summary>
		private List<int> m_lockindex = new List<int>();
		//锁定属性的位置
		public bool has_lockindex { get { return this.m_isHave_lockindex; } }
		//锁定属性的位置
		public List<int> lockindex
		{
			get { return m_lockindex; }
			set 
			{	m_lockindex = value;
				m_isHave_lockindex = true;
			}
		}
		#endregion

		public static CG_TALISMAN_GUANMO Deserialize(System.IO.Stream stream)
		{
			CG_TALISMAN_GUANMO instance = new CG_TALISMAN_GUANMO();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_TALISMAN_GUANMO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_TALISMAN_GUANMO instance = new CG_TALISMAN_GUANMO();
			CG_TALISMAN_GUANMO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_TALISMAN_GUANMO DeserializeLength(System.IO.Stream stream,int length)
		{
			CG_TALISMAN_GUANMO instance = new CG_TALISMAN_GUANMO();
			CG_TALISMAN_GUANMO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_TALISMAN_GUANMO Deserialize(byte[] buffer)
		{
			CG_TALISMAN_GUANMO instance = new CG_TALISMAN_GUANMO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_TALISMAN_GUANMO Deserialize(byte[] buffer, CG_TALISMAN_GUANMO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_TALISMAN_GUANMO Deserialize(System.IO.Stream stream, CG_TALISMAN_GUANMO instance)
		{
			// The setter accepts null, so the list is rebuilt before Add is called on it; when
			// merging into an existing instance, its list is appended to, not cleared.
			if(instance.lockindex == null)
				instance.lockindex = new List<int>();
			while (true)
			{
				// Returning -1 at a key boundary is the only way out, so this overload consumes
				// the whole rest of the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Single-byte keys are (field << 3) | wire type, so 8, 16 and 24 are fields 1,
					// 2 and 3 as varints; a repeated key for field 1 or 2 overwrites the earlier
					// value.
					case 8:
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Each list element arrives under its own key 24, so three positions mean
						// three key/value pairs on the wire.
						instance.lockindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}


				// Any other key, including multi-byte ones, is decoded in full and its value
				// skipped, so unknown fields do not stop parsing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static CG_TALISMAN_GUANMO DeserializeLengthDelimited(System.IO.Stream stream, CG_TALISMAN_GUANMO instance)
		{
			if(instance.lockindex == null)
				instance.lockindex = new List<int>();
			// The prefix counts from just after itself; for example, a prefix of 6 read ending at
			// Position 10 gives an end of 16. The stream must report Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Landing exactly on the end stops cleanly; being past it means a value overran
				// the prefix.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.lockindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}


				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static CG_TALISMAN_GUANMO DeserializeLength(System.IO.Stream stream, int length, CG_TALISMAN_GUANMO instance)
		{
			if(instance.lockindex == null)
				instance.lockindex = new List<int>();
			// The byte count comes from the caller instead of from a prefix in the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break; //exit loop, we are done
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.talismanGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.talismandataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.lockindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}


				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_TALISMAN_GUANMO instance)
		{
			// Fields 1 and 2 are written even when their has_ flag is false, so a receiver sees a
			// 0 as present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanGuid);

			stream.WriteByte(16);
			// The int is widened to ulong, so -1 goes out as a ten-byte sign-extended varint; the
			// (int) cast on read keeps the low 32 bits and restores -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.talismandataid);
			// A null or empty list writes nothing for field 3.
			if(instance.lockindex != null)
			{
				foreach(int i in instance.lockindex)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}

		public static byte[] SerializeToBytes(CG_TALISMAN_GUANMO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TALISMAN_GUANMO instance)
		{
			// The body is built first because its length must be written ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
