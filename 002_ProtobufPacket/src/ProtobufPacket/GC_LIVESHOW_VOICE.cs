/*
 * Wraps one optional byte array, VoiceChat, as field 1 of a protocol buffer message with the
 * length-delimited wire type. The read overloads go through a loop that takes field 1 and skips
 * everything else. Writes put key 10, a varint length and the raw bytes, and
 * SerializeLengthDelimited adds an outer length prefix around that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Voice data of the live show, played as it arrives.
	/// </summary>
	[global::System.Serializable]
	public class GC_LIVESHOW_VOICE
	{
		public GC_LIVESHOW_VOICE()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_LIVESHOW_VOICE Deserialize(Stream stream)
		{
			GC_LIVESHOW_VOICE instance = new GC_LIVESHOW_VOICE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LIVESHOW_VOICE DeserializeLengthDelimited(Stream stream)
		{
			GC_LIVESHOW_VOICE instance = new GC_LIVESHOW_VOICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_LIVESHOW_VOICE DeserializeLength(Stream stream, int length)
		{
			GC_LIVESHOW_VOICE instance = new GC_LIVESHOW_VOICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_LIVESHOW_VOICE Deserialize(byte[] buffer)
		{
			GC_LIVESHOW_VOICE instance = new GC_LIVESHOW_VOICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_LIVESHOW_VOICE Deserialize(byte[] buffer, GC_LIVESHOW_VOICE instance)
		{
			// The MemoryStream over the caller's buffer is disposed when the read ends.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_LIVESHOW_VOICE Deserialize(Stream stream, GC_LIVESHOW_VOICE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// Only the length-delimited wire type is read as VoiceChat. Field 1 with
						// any other wire type is skipped, leaving VoiceChat and has_VoiceChat
						// unchanged.
						if (key.WireType != Wire.LengthDelimited)
							break;
						// When field 1 appears more than once, the last payload wins.
						instance.VoiceChat = ProtocolParser.ReadBytes(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_LIVESHOW_VOICE DeserializeLengthDelimited(Stream stream, GC_LIVESHOW_VOICE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_LIVESHOW_VOICE DeserializeLength(Stream stream, int length, GC_LIVESHOW_VOICE instance)
		{
			// Example: length 4 at position 0 allows one two-byte VoiceChat, 0A 02 xx xx, and
			// stops at position 4.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						if (key.WireType != Wire.LengthDelimited)
							break;
						instance.VoiceChat = ProtocolParser.ReadBytes(stream);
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
		public static void Serialize(Stream stream, GC_LIVESHOW_VOICE instance)
		{
			// Both checks are needed: assigning null raises has_VoiceChat, yet null has no bytes
			// to write. An empty array is still written as 0A 00. Example: {1, 2, 3} becomes 0A 03
			// 01 02 03.
			if (instance.has_VoiceChat && instance.VoiceChat != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, instance.VoiceChat);
			}
		}

		public static byte[] SerializeToBytes(GC_LIVESHOW_VOICE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_LIVESHOW_VOICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix counts only the encoded body, not itself.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property VoiceChat

		bool m_isHave_VoiceChat = false;
		byte[] m_VoiceChat = default(byte[]);

		public bool has_VoiceChat
		{
			get { return this.m_isHave_VoiceChat; }
		}
		public byte[] VoiceChat
		{
			get { return this.m_VoiceChat; }
			// Stores the reference as given and marks the field present, even for null.
			set
			{
				this.m_VoiceChat = value;
				this.m_isHave_VoiceChat = true;
			}
		}
		#endregion

	}
}
