/*
 * Defines two message types that convert to and from protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. Every public Deserialize overload builds or takes an
 * instance and feeds one key byte at a time to ReadField. It reads either until the stream ends
 * or, through ReadUntil, until a byte limit. Each property setter also raises a private has_ flag,
 * so after parsing the flags show which fields arrived. Serialize writes a one-byte key (field
 * number shifted left three, ORed with wire type) followed by a varint or length-prefixed payload.
 */
using System.IO;
using System.Collections.Generic;
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Message with two varint fields (numbers 1 and 3) and a repeated embedded FORREFINE_AWARD
	/// list (number 2).
	/// </summary>
	[Serializable]
	public class GC_FINISH_FORREFINE
	{
		public GC_FINISH_FORREFINE() {}
	
		private int _isoperator;
		private List<FORREFINE_AWARD> _awards = new List<FORREFINE_AWARD>();
		public int isoperator
		{
			get { return _isoperator; }
			set { _isoperator = value; m_isHave_isoperator = true;}
		}
		private bool m_isHave_isoperator = false;
		public bool has_isoperator
		{
			get { return m_isHave_isoperator; }
		}
	
		public List<FORREFINE_AWARD> awards
		{
			get { return _awards; }
			// Only assignment through this setter raises has_awards; adding items to the list
			// returned by the getter leaves the flag unchanged.
			set { _awards = value; m_isHave_awards = true;}
		}
		private bool m_isHave_awards = false;
		public bool has_awards
		{
			get { return m_isHave_awards; }
		}
	
		private int _isleavescene;
		public int isleavescene
		{
			get { return _isleavescene; }
			set { _isleavescene = value; m_isHave_isleavescene = true;}
		}
		private bool m_isHave_isleavescene = false;
		public bool has_isleavescene
		{
			get { return m_isHave_isleavescene; }
		}

		public static GC_FINISH_FORREFINE Deserialize(Stream stream)
		{
			return Deserialize(stream, new GC_FINISH_FORREFINE());
		}

		public static GC_FINISH_FORREFINE DeserializeLengthDelimited(Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GC_FINISH_FORREFINE());
		}

		public static GC_FINISH_FORREFINE DeserializeLength(Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GC_FINISH_FORREFINE());
		}

		public static GC_FINISH_FORREFINE Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GC_FINISH_FORREFINE());
		}

		/// <summary>
		/// The instance is returned after the MemoryStream is disposed; parsed values live in the
		/// instance, not the stream.
		/// </summary>
		public static GC_FINISH_FORREFINE Deserialize(byte[] buffer, GC_FINISH_FORREFINE instance)
		{
			using (MemoryStream memory = new MemoryStream(buffer))
			{
				Deserialize((Stream)memory, instance);
			}
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: scalar fields are overwritten and awards are appended to
		/// whatever the list already holds. Reading stops only at end of stream, so the stream must
		/// hold exactly one message.
		/// </summary>
		public static GC_FINISH_FORREFINE Deserialize(Stream stream, GC_FINISH_FORREFINE instance)
		{
			// Restores a list if a caller assigned null, so ReadField can Add without a null
			// check.
			if (instance.awards == null)
				instance.awards = new List<FORREFINE_AWARD>();
			int keyByte;
			while ((keyByte = stream.ReadByte()) != -1)
			{
				ReadField(stream, keyByte, instance);
			}
			return instance;
		}

		public static GC_FINISH_FORREFINE DeserializeLengthDelimited(Stream stream, GC_FINISH_FORREFINE instance)
		{
			if (instance.awards == null)
				instance.awards = new List<FORREFINE_AWARD>();
			// The varint prefix gives the body length, and Position now points just past it. For
			// example, a prefix byte at position 0 holding 5 yields a limit of 1 + 5 = 6. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static GC_FINISH_FORREFINE DeserializeLength(Stream stream, int length, GC_FINISH_FORREFINE instance)
		{
			if (instance.awards == null)
				instance.awards = new List<FORREFINE_AWARD>();
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Shared by both bounded readers. If the stream ends before the limit it throws
		/// EndOfStreamException. If a field's payload runs past the limit, Position ends up greater
		/// than limit and the check below throws.
		/// </summary>
		private static GC_FINISH_FORREFINE ReadUntil(Stream stream, long limit, GC_FINISH_FORREFINE instance)
		{
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				ReadField(stream, keyByte, instance);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		private static void ReadField(Stream stream, int keyByte, GC_FINISH_FORREFINE instance)
		{
			switch (keyByte)
			{
			// Key 8 is field 1 with wire type 0 (varint), 18 is field 2 with wire type 2
			// (length-delimited), and 24 is field 3 varint. Casting the 64-bit varint to int keeps
			// the low 32 bits, so a negative value written as a ten-byte varint reads back
			// unchanged.
			case 8:
				instance.isoperator = (int)ProtocolParser.ReadUInt64(stream);
				return;
			case 18:
				// Each award carries its own length prefix, so its parse stops at that boundary
				// instead of consuming the rest of the outer message.
				instance.awards.Add(FORREFINE_AWARD.DeserializeLengthDelimited(stream));
				return;
			case 24:
				instance.isleavescene = (int)ProtocolParser.ReadUInt64(stream);
				return;
			}
			// Unknown or multi-byte keys are decoded fully and their payload skipped, so newer
			// fields do not break parsing. Field 0 never appears in valid data and signals a
			// misaligned stream.
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(Stream stream, GC_FINISH_FORREFINE instance)
		{
			// isoperator is written regardless of has_isoperator, while isleavescene below is
			// written only when its flag is set.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.isoperator);
			if (instance.awards != null)
			{
				foreach (FORREFINE_AWARD award in instance.awards)
				{
					stream.WriteByte(18);
					// The award is serialized into a scratch stream first because its length must
					// be written before its bytes.
					using (MemoryStream body = new MemoryStream())
					{
						FORREFINE_AWARD.Serialize(body, award);
						uint size = (uint)body.Length;
						ProtocolParser.WriteUInt32(stream, size);
						// GetBuffer exposes the internal array, which can be longer than the data,
						// so only size bytes are copied.
						stream.Write(body.GetBuffer(), 0, (int)size);
					}
				}
			}
			if (instance.has_isleavescene)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.isleavescene);
			}
		}

		public static byte[] SerializeToBytes(GC_FINISH_FORREFINE instance)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				Serialize(memory, instance);
				return memory.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_FINISH_FORREFINE instance)
		{
			// Serializing to an array first supplies the length needed for the varint prefix.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	/// <summary>
	/// Request message with eight fields numbered 1 to 8. Field 2 is a length-delimited string and
	/// the rest are varints.
	/// </summary>
	[Serializable]
	public class GH_COMMON_HTTP_REQUEST
	{
		public GH_COMMON_HTTP_REQUEST() {}
	
		private int _RequestType;
		private string _RequestUrl;
		private ulong _GuidParam1;
		private ulong _GuidParam2;
		private long _int64Param1;
		private long _int64Param2;
		private int _int32Param1;
		private int _int32Param2;
		public int RequestType
		{
			get { return _RequestType; }
			set { _RequestType = value; m_isHave_RequestType = true;}
		}
		private bool m_isHave_RequestType = false;
		public bool has_RequestType
		{
			get { return m_isHave_RequestType; }
		}
	
		public string RequestUrl
		{
			get { return _RequestUrl; }
			set { _RequestUrl = value; m_isHave_RequestUrl = true;}
		}
		private bool m_isHave_RequestUrl = false;
		public bool has_RequestUrl
		{
			get { return m_isHave_RequestUrl; }
		}
	
		public ulong GuidParam1
		{
			get { return _GuidParam1; }
			set { _GuidParam1 = value; m_isHave_GuidParam1 = true;}
		}
		private bool m_isHave_GuidParam1 = false;
		public bool has_GuidParam1
		{
			get { return m_isHave_GuidParam1; }
		}
	
		public ulong GuidParam2
		{
			get { return _GuidParam2; }
			set { _GuidParam2 = value; m_isHave_GuidParam2 = true;}
		}
		private bool m_isHave_GuidParam2 = false;
		public bool has_GuidParam2
		{
			get { return m_isHave_GuidParam2; }
		}
	
		public long int64Param1
		{
			get { return _int64Param1; }
			set { _int64Param1 = value; m_isHave_int64Param1 = true;}
		}
		private bool m_isHave_int64Param1 = false;
		public bool has_int64Param1
		{
			get { return m_isHave_int64Param1; }
		}
	
		public long int64Param2
		{
			get { return _int64Param2; }
			set { _int64Param2 = value; m_isHave_int64Param2 = true;}
		}
		private bool m_isHave_int64Param2 = false;
		public bool has_int64Param2
		{
			get { return m_isHave_int64Param2; }
		}
	
		public int int32Param1
		{
			get { return _int32Param1; }
			set { _int32Param1 = value; m_isHave_int32Param1 = true;}
		}
		private bool m_isHave_int32Param1 = false;
		public bool has_int32Param1
		{
			get { return m_isHave_int32Param1; }
		}
	
		public int int32Param2
		{
			get { return _int32Param2; }
			set { _int32Param2 = value; m_isHave_int32Param2 = true;}
		}
		private bool m_isHave_int32Param2 = false;
		public bool has_int32Param2
		{
			get { return m_isHave_int32Param2; }
		}

		public static GH_COMMON_HTTP_REQUEST Deserialize(Stream stream)
		{
			return Deserialize(stream, new GH_COMMON_HTTP_REQUEST());
		}

		public static GH_COMMON_HTTP_REQUEST DeserializeLengthDelimited(Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GH_COMMON_HTTP_REQUEST());
		}

		public static GH_COMMON_HTTP_REQUEST DeserializeLength(Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GH_COMMON_HTTP_REQUEST());
		}

		public static GH_COMMON_HTTP_REQUEST Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GH_COMMON_HTTP_REQUEST());
		}

		public static GH_COMMON_HTTP_REQUEST Deserialize(byte[] buffer, GH_COMMON_HTTP_REQUEST instance)
		{
			using (MemoryStream memory = new MemoryStream(buffer))
			{
				Deserialize((Stream)memory, instance);
			}
			return instance;
		}

		/// <summary>
		/// Same end-of-stream merge loop as the other type. This type has no list, so nothing needs
		/// preparing.
		/// </summary>
		public static GH_COMMON_HTTP_REQUEST Deserialize(Stream stream, GH_COMMON_HTTP_REQUEST instance)
		{
			int keyByte;
			while ((keyByte = stream.ReadByte()) != -1)
			{
				ReadField(stream, keyByte, instance);
			}
			return instance;
		}

		public static GH_COMMON_HTTP_REQUEST DeserializeLengthDelimited(Stream stream, GH_COMMON_HTTP_REQUEST instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static GH_COMMON_HTTP_REQUEST DeserializeLength(Stream stream, int length, GH_COMMON_HTTP_REQUEST instance)
		{
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static GH_COMMON_HTTP_REQUEST ReadUntil(Stream stream, long limit, GH_COMMON_HTTP_REQUEST instance)
		{
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				ReadField(stream, keyByte, instance);
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		private static void ReadField(Stream stream, int keyByte, GH_COMMON_HTTP_REQUEST instance)
		{
			switch (keyByte)
			{
			// The keys step by 8 because each is field number × 8 with wire type 0. The exception
			// is 18, the string field 2 with wire type 2.
			case 8:
				instance.RequestType = (int)ProtocolParser.ReadUInt64(stream);
				return;
			case 18:
				instance.RequestUrl = ProtocolParser.ReadString(stream);
				return;
			case 24:
				instance.GuidParam1 = ProtocolParser.ReadUInt64(stream);
				return;
			case 32:
				instance.GuidParam2 = ProtocolParser.ReadUInt64(stream);
				return;
			case 40:
				// The signed 64-bit fields are stored as their raw two's-complement varint, so a
				// cast back restores negatives. For example, -1 travels as ulong.MaxValue.
				instance.int64Param1 = (long)ProtocolParser.ReadUInt64(stream);
				return;
			case 48:
				instance.int64Param2 = (long)ProtocolParser.ReadUInt64(stream);
				return;
			case 56:
				instance.int32Param1 = (int)ProtocolParser.ReadUInt64(stream);
				return;
			case 64:
				instance.int32Param2 = (int)ProtocolParser.ReadUInt64(stream);
				return;
			}
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}

		/// <summary>
		/// All eight fields are written on every call, whatever their has_ flags say, so unset
		/// values go out as zero.
		/// </summary>
		public static void Serialize(Stream stream, GH_COMMON_HTTP_REQUEST instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RequestType);
			// By this point RequestType has already been written, so a null RequestUrl leaves a
			// partial message in the stream when the exception is thrown.
			if (instance.RequestUrl == null)
				throw new ArgumentNullException("RequestUrl", "Required by proto specification.");
			stream.WriteByte(18);
			// WriteBytes adds the varint length prefix in front of the UTF-8 bytes, which matches
			// ReadString on the read side.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.RequestUrl));
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, instance.GuidParam1);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.GuidParam2);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int64Param1);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int64Param2);
			stream.WriteByte(56);
			// A negative int sign-extends to a 64-bit value and becomes a ten-byte varint, which
			// is why ReadField reads it back through ReadUInt64 and an int cast.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int32Param1);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.int32Param2);
		}

		public static byte[] SerializeToBytes(GH_COMMON_HTTP_REQUEST instance)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				Serialize(memory, instance);
				return memory.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GH_COMMON_HTTP_REQUEST instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
