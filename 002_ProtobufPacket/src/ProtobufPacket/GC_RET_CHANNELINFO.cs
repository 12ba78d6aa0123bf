/*
 * Reads and writes one protocol buffer message with three fields: two optional ints as fields 1
 * and 2, and a repeated int as field 3. All parsing goes through either an end-of-stream loop or a
 * loop bounded by a length. Both loops dispatch on the field number and skip anything they do not
 * expect. Serialize emits the fields in field-number order, and the byte-array and length-prefixed
 * writers call it. Each optional int keeps a has flag next to it, so an unset value can be told
 * apart from an assigned zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Channel list of the current scene, named as in GC_ENTER_SCENE: current instance, count and the
	/// active instance IDs.
	/// </summary>
	[global::System.Serializable]
	public class GC_RET_CHANNELINFO
	{
		public GC_RET_CHANNELINFO()
		{
		}

		#region 带长度读写的扩展方法
		/// <summary>
		/// Reads until the stream reports its end, so any bytes that follow the message would be
		/// parsed as more fields.
		/// </summary>
		public static GC_RET_CHANNELINFO Deserialize(Stream stream)
		{
			GC_RET_CHANNELINFO instance = new GC_RET_CHANNELINFO();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// The varint length read first decides how many bytes belong to this message.
		/// </summary>
		public static GC_RET_CHANNELINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_CHANNELINFO instance = new GC_RET_CHANNELINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_CHANNELINFO DeserializeLength(Stream stream, int length)
		{
			GC_RET_CHANNELINFO instance = new GC_RET_CHANNELINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_CHANNELINFO Deserialize(byte[] buffer)
		{
			GC_RET_CHANNELINFO instance = new GC_RET_CHANNELINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// sceneactivation is not cleared, so IDs from the buffer are appended to those already in
		/// the given instance.
		/// </summary>
		public static GC_RET_CHANNELINFO Deserialize(byte[] buffer, GC_RET_CHANNELINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_CHANNELINFO Deserialize(Stream stream, GC_RET_CHANNELINFO instance)
		{
			while (true)
			{
				// A -1 here is the normal end of the message, so the loop breaks instead of
				// throwing.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// A zero field number cannot be produced by a valid writer, so reading one
					// means the stream is misaligned.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						// A repeated field 1 overwrites the earlier value, so the last sceneinst
						// in the stream is kept, and assigning it sets has_sceneinst.
						instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.sceneinstcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						// Each activation ID is its own field-3 record, and the list grows by one
						// per record in stream order, duplicates included.
						instance.sceneactivation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RET_CHANNELINFO DeserializeLengthDelimited(Stream stream, GC_RET_CHANNELINFO instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_RET_CHANNELINFO DeserializeLength(Stream stream, int length, GC_RET_CHANNELINFO instance)
		{
			// The limit is absolute: a message of 12 bytes starting at Position 0 must end at 12.
			// The stream must support Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Passing the limit means the last field crossed the declared length, so the read
				// stops with an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, the end of the stream is an error, not the end of the
				// message.
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.Varint)
							break;
						instance.sceneinst = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.sceneinstcount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.sceneactivation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Single fields are written once assigned; each entry of a list is written as its own field.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_CHANNELINFO instance)
		{
			if (instance.has_sceneinst)
			{
				// 8 is the key for field 1 as a varint (1 << 3 | 0), so sceneinst 5 becomes 8 5.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinst);
			}
			if (instance.has_sceneinstcount)
			{
				stream.WriteByte(16);
				// 16 is field 2. Larger values take more bytes, so a sceneinstcount of 300 is
				// written as 16 0xAC 0x02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneinstcount);
			}
			if (instance.sceneactivation != null)
			{
				foreach (var elem in instance.sceneactivation)
				{
					// 24 is field 3 for every ID, so [101, 102] becomes 24 101 24 102, and an
					// empty list writes nothing.
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_RET_CHANNELINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RET_CHANNELINFO instance)
		{
			// The body is serialized in full first so that its byte count can come before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property sceneinst

		/// <summary>
		/// Only the sceneinst setter sets this flag, so a default 0 that was never assigned is not
		/// written.
		/// </summary>
		bool m_isHave_sceneinst = false;
		int m_sceneinst = default(int);

		public bool has_sceneinst
		{
			get { return this.m_isHave_sceneinst; }
		}
		public int sceneinst
		{
			get { return this.m_sceneinst; }
			set
			{
				this.m_sceneinst = value;
				this.m_isHave_sceneinst = true;
			}
		}
		#endregion

		#region Implementation of Property sceneinstcount

		bool m_isHave_sceneinstcount = false;
		int m_sceneinstcount = default(int);

		public bool has_sceneinstcount
		{
			get { return this.m_isHave_sceneinstcount; }
		}
		public int sceneinstcount
		{
			get { return this.m_sceneinstcount; }
			set
			{
				this.m_sceneinstcount = value;
				this.m_isHave_sceneinstcount = true;
			}
		}
		#endregion

		#region Implementation of Property sceneactivation

		/// <summary>
		/// The list starts empty rather than null, so reading field 3 can append to it at once.
		/// Serialize skips it only if it has been set to null.
		/// </summary>
		List<int> m_sceneactivation = new List<int>();

		public List<int> sceneactivation
		{
			get { return this.m_sceneactivation; }
			set { this.m_sceneactivation = value; }
		}
		#endregion

	}
}
