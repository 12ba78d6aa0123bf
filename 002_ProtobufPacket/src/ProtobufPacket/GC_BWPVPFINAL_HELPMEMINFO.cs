/*
 * Encodes and decodes a nineteen-field protocol-buffer message with the SilentOrbit
 * ProtocolParser: two members' guid, name, four scores, help flag and world name, then remainTime,
 * myHelpScore and nextStartTime. The Deserialize overloads either create an instance or fill a
 * given one. They all lead into three parsing loops that differ only in where they stop: at end of
 * stream, after a varint length prefix, or after a caller-given length. Each loop reads a key and
 * sets the matching property, whose setter raises that value's has flag. Serialize writes the
 * fields in number order, and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Text;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds one message's values, each beside a flag that its property setter raises. has_
	/// therefore tells whether a value was assigned or decoded, not whether it differs from the
	/// default. One instance can be passed to several Deserialize calls: later reads overwrite the
	/// fields they contain and leave the rest, with their flags, as they were.
	/// </summary>
	[global::System.Serializable]
	public class GC_BWPVPFINAL_HELPMEMINFO
	{
		/// <summary>
		/// Leaves every value at its type default and every has flag false. The strings start null,
		/// so Serialize throws until MemAName, MemAWorldName, MemBName and MemBWorldName are
		/// assigned.
		/// </summary>
		public GC_BWPVPFINAL_HELPMEMINFO () {

		}

		/// <summary>
		/// Each value field is paired with the m_isHave flag just above it. Only the property
		/// setters change a pair, and nothing in the class clears a flag once it is set.
		/// </summary>
		private bool m_isHave_MemAGuid;
		private ulong m_MemAGuid;
		private bool m_isHave_MemAName;
		private string m_MemAName;
		private bool m_isHave_MemAQingLongScore;
		private int m_MemAQingLongScore;
		private bool m_isHave_MemABaiHuScore;
		private int m_MemABaiHuScore;
		private bool m_isHave_MemAZhuQueScore;
		private int m_MemAZhuQueScore;
		private bool m_isHave_MemAXuanWuScore;
		private int m_MemAXuanWuScore;
		private bool m_isHave_MemAIsHelp;
		private bool m_MemAIsHelp;
		private bool m_isHave_MemAWorldName;
		private string m_MemAWorldName;
		private bool m_isHave_MemBGuid;
		private ulong m_MemBGuid;
		private bool m_isHave_MemBName;
		private string m_MemBName;
		private bool m_isHave_MemBQingLongScore;
		private int m_MemBQingLongScore;
		private bool m_isHave_MemBBaiHuScore;
		private int m_MemBBaiHuScore;
		private bool m_isHave_MemBZhuQueScore;
		private int m_MemBZhuQueScore;
		private bool m_isHave_MemBXuanWuScore;
		private int m_MemBXuanWuScore;
		private bool m_isHave_MemBIsHelp;
		private bool m_MemBIsHelp;
		private bool m_isHave_MemBWorldName;
		private string m_MemBWorldName;
		private bool m_isHave_remainTime;
		private int m_remainTime;
		private bool m_isHave_myHelpScore;
		private int m_myHelpScore;
		private bool m_isHave_nextStartTime;
		private long m_nextStartTime;

		/// <summary>
		/// Reads a message that runs to the end of the stream into a fresh instance. Use the
		/// length-based overloads when more data follows in the same stream.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO Deserialize(Stream stream)
		{
			GC_BWPVPFINAL_HELPMEMINFO instance = new GC_BWPVPFINAL_HELPMEMINFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix before the message body; the instance overload does the
		/// limit checks.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_BWPVPFINAL_HELPMEMINFO instance = new GC_BWPVPFINAL_HELPMEMINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes, with no prefix, as the message body into a fresh instance.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO DeserializeLength(Stream stream, int length)
		{
			GC_BWPVPFINAL_HELPMEMINFO instance = new GC_BWPVPFINAL_HELPMEMINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the whole buffer in a MemoryStream, so every byte of buffer is parsed as part of
		/// one message.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO Deserialize(byte[] buffer)
		{
			GC_BWPVPFINAL_HELPMEMINFO instance = new GC_BWPVPFINAL_HELPMEMINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of creating one, so values it already holds survive
		/// unless the buffer contains their fields. The returned reference is that same instance.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO Deserialize(byte[] buffer, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			using(var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1. An empty stream therefore returns the
		/// instance unchanged, and bytes that follow this message in the stream would be parsed as
		/// its fields.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO Deserialize(Stream stream, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key is the field number shifted left by three, OR'd with the wire type, and
				// for fields 1 to 15 it fits in one byte, so those keys are matched as raw bytes.
				// For example, 8 is field 1 with wire type 0 (varint) and 18 is field 2 with wire
				// type 2 (length-delimited).
				switch (keyByte)
				{
					case 8:
						instance.MemAGuid = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.MemAName = pb::ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// Scores travel as 64-bit varints and are truncated to int. A negative
						// score written by Serialize as (ulong)-1 comes back as its low 32 bits,
						// which is -1 again.
						instance.MemAQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.MemABaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.MemAZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.MemAXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.MemAIsHelp = pb::ProtocolParser.ReadBool(stream);
						continue;
					case 66:
						instance.MemAWorldName = pb::ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.MemBGuid = pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.MemBName = pb::ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.MemBQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.MemBBaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.MemBZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.MemBXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.MemBIsHelp = pb::ProtocolParser.ReadBool(stream);
						continue;
					// A byte with the high bit set starts a multi-byte key, and fields 16 to 19
					// always arrive that way. ReadKey takes the first byte, already read, and
					// consumes the rest of the key from the stream.
					default:
						{
							var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
							switch (key.Field)
							{
								default:
									// Field number 0 is not valid in protocol buffers, so a
									// decoded field 0 stops the read with an exception.
									if (key.Field == 0)
										throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
									
									// Fields not listed here are skipped according to their wire
									// type, so their presence does not stop decoding.
									pb::ProtocolParser.SkipKey(stream, key);
									continue;
								// Field 16 arrives as the two-byte key 130,1 written by Serialize:
								// 2 + 1*128 = 130, which is 16 shifted left by three plus wire
								// type 2.
								case 16:
									if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
										break;
									instance.MemBWorldName = pb::ProtocolParser.ReadString(stream);
									continue;
								case 17:
									if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
										break;
									instance.remainTime = (int)pb::ProtocolParser.ReadUInt64(stream);
									continue;
								case 18:
									if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
										break;
									instance.myHelpScore = (int)pb::ProtocolParser.ReadUInt64(stream);
									continue;
								case 19:
									if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
										break;
									// The varint is reinterpreted as signed, so a negative
									// nextStartTime written as (ulong) round-trips unchanged.
									instance.nextStartTime = (long)pb::ProtocolParser.ReadUInt64(stream);
									continue;
							}
							break;
						}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then parses fields until the stream position reaches Position +
		/// length, so the stream must report Position. For example, a prefix byte 5 read at
		/// position 0 leaves Position at 1, so the limit is 6.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO DeserializeLengthDelimited(Stream stream, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			long length = pb::ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Being past it means a value ran
				// beyond the stated length, so the read throws instead of returning.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException ("Read past max limit");
				}
				// Unlike the unbounded overload, running out of data before the limit is an error
				// here, because the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				// This dispatch matches the unbounded overload case for case. A change to how one
				// field is read must be made in all three loops.
				switch (keyByte)
				{
				case 8:
					instance.MemAGuid = pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.MemAName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.MemAQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.MemABaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.MemAZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.MemAXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.MemAIsHelp = pb::ProtocolParser.ReadBool(stream);
					continue;
				case 66:
					instance.MemAWorldName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.MemBGuid = pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 82:
					instance.MemBName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 88:
					instance.MemBQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 96:
					instance.MemBBaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.MemBZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 112:
					instance.MemBXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 120:
					instance.MemBIsHelp = pb::ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
					switch (key.Field)
					{
					default:
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 16:
						if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							break;
						instance.MemBWorldName = pb::ProtocolParser.ReadString(stream);
						continue;
					case 17:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.remainTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.myHelpScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 19:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.nextStartTime = (long)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				}
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Uses the same limit logic as DeserializeLengthDelimited, but the caller supplies length,
		/// and limit is counted from the stream's current Position.
		/// </summary>
		public static GC_BWPVPFINAL_HELPMEMINFO DeserializeLength(Stream stream, int length, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException ("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
				case 8:
					instance.MemAGuid = pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.MemAName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.MemAQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.MemABaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.MemAZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.MemAXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.MemAIsHelp = pb::ProtocolParser.ReadBool(stream);
					continue;
				case 66:
					instance.MemAWorldName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.MemBGuid = pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 82:
					instance.MemBName = pb::ProtocolParser.ReadString(stream);
					continue;
				case 88:
					instance.MemBQingLongScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 96:
					instance.MemBBaiHuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.MemBZhuQueScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 112:
					instance.MemBXuanWuScore = (int)pb::ProtocolParser.ReadUInt64(stream);
					continue;
				case 120:
					instance.MemBIsHelp = pb::ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
					switch (key.Field)
					{
					default:
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						pb::ProtocolParser.SkipKey(stream, key);
						continue;
					case 16:
						if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							break;
						instance.MemBWorldName = pb::ProtocolParser.ReadString(stream);
						continue;
					case 17:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.remainTime = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.myHelpScore = (int)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					case 19:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.nextStartTime = (long)pb::ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields in ascending field-number order. The guids, scores, remainTime and
		/// myHelpScore are written even if never assigned, so an unset one goes out as 0. Only
		/// MemAIsHelp, MemBIsHelp and nextStartTime depend on their has flags.
		/// </summary>
		public static void Serialize(Stream stream, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, instance.MemAGuid);
			
			// Each null check runs after the earlier fields were written, so when one throws, the
			// stream already holds a partial message.
			if(instance.MemAName == null)
				throw new global::System.ArgumentNullException("MemAName", "Required by proto specification.");
			
			stream.WriteByte(18);
			// Strings are encoded as UTF-8 and written as a length-delimited byte array, matching
			// wire type 2 in key 18.
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MemAName));
			stream.WriteByte(24);
			// Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
			// and takes ten varint bytes; the decoder's (int) cast undoes this.
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemAQingLongScore);
			stream.WriteByte(32);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemABaiHuScore);
			stream.WriteByte(40);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemAZhuQueScore);
			stream.WriteByte(48);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemAXuanWuScore);
			// When has_MemAIsHelp is false the field is left out, and a decoder keeps its own
			// default or earlier value.
			if(instance.has_MemAIsHelp)
			{
				stream.WriteByte(56);
				pb::ProtocolParser.WriteBool(stream, instance.MemAIsHelp);
			}
			
			if(instance.MemAWorldName == null)
				throw new global::System.ArgumentNullException("MemAWorldName", "Required by proto specification.");
			
			stream.WriteByte(66);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MemAWorldName));
			stream.WriteByte(72);
			pb::ProtocolParser.WriteUInt64(stream, instance.MemBGuid);
			
			if(instance.MemBName == null)
				throw new global::System.ArgumentNullException("MemBName", "Required by proto specification.");
			
			stream.WriteByte(82);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MemBName));
			stream.WriteByte(88);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemBQingLongScore);
			stream.WriteByte(96);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemBBaiHuScore);
			stream.WriteByte(104);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemBZhuQueScore);
			stream.WriteByte(112);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MemBXuanWuScore);
			if(instance.has_MemBIsHelp)
			{
				stream.WriteByte(120);
				pb::ProtocolParser.WriteBool(stream, instance.MemBIsHelp);
			}
			
			if(instance.MemBWorldName == null)
				throw new global::System.ArgumentNullException("MemBWorldName", "Required by proto specification.");
			
			// Field numbers from 16 up need a two-byte key varint. 130,1 encodes 2 + 1*128 = 130,
			// which is field 16 with wire type 2. The pairs 136,1, 144,1 and 152,1 likewise give
			// fields 17, 18 and 19 with wire type 0.
			stream.Write(new byte[2]{130,1}, 0, 2);
			pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MemBWorldName));
			stream.Write(new byte[2]{136,1}, 0, 2);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.remainTime);
			stream.Write(new byte[2]{144,1}, 0, 2);
			pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.myHelpScore);
			// Written only once assigned, so a decoder's has_nextStartTime tells whether the
			// sender set it.
			if(instance.has_nextStartTime)
			{
				stream.Write(new byte[2]{152,1}, 0, 2);
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.nextStartTime);
			}
		}
		
		/// <summary>
		/// Buffers the whole message in memory and returns its bytes as an array. An exception from
		/// Serialize propagates out, and the using block disposes the MemoryStream either way.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The prefix must hold the body's size before the body is written, so the message is
		/// serialized to a byte array first and its Length goes out as a varint ahead of it.
		/// DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_BWPVPFINAL_HELPMEMINFO instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}

		/// <summary>
		/// True once MemAGuid has been set through its property, including by a decoder; Serialize
		/// writes MemAGuid whatever this flag says.
		/// </summary>
		public bool has_MemAGuid
		{
			get { return m_isHave_MemAGuid; }
		}
		public ulong MemAGuid
		{
			get { return m_MemAGuid; }
			// Every setter in this class stores the value and raises its flag, even when the value
			// equals the default or a string is null.
			set
			{
				m_MemAGuid = value;
				m_isHave_MemAGuid = true;
			}
		}
		
		public bool has_MemAName
		{
			get { return m_isHave_MemAName; }
		}
		/// <summary>
		/// Serialize throws ArgumentNullException if this is null, whatever has_MemAName says.
		/// </summary>
		public string MemAName
		{
			get { return m_MemAName; }
			set
			{
				m_MemAName = value;
				m_isHave_MemAName = true;
			}
		}
		
		public bool has_MemAQingLongScore
		{
			get { return m_isHave_MemAQingLongScore; }
		}
		public int MemAQingLongScore
		{
			get { return m_MemAQingLongScore; }
			set
			{
				m_MemAQingLongScore = value;
				m_isHave_MemAQingLongScore = true;
			}
		}
		
		public bool has_MemABaiHuScore
		{
			get { return m_isHave_MemABaiHuScore; }
		}
		public int MemABaiHuScore
		{
			get { return m_MemABaiHuScore; }
			set
			{
				m_MemABaiHuScore = value;
				m_isHave_MemABaiHuScore = true;
			}
		}
		
		public bool has_MemAZhuQueScore
		{
			get { return m_isHave_MemAZhuQueScore; }
		}
		public int MemAZhuQueScore
		{
			get { return m_MemAZhuQueScore; }
			set
			{
				m_MemAZhuQueScore = value;
				m_isHave_MemAZhuQueScore = true;
			}
		}
		
		public bool has_MemAXuanWuScore
		{
			get { return m_isHave_MemAXuanWuScore; }
		}
		public int MemAXuanWuScore
		{
			get { return m_MemAXuanWuScore; }
			set
			{
				m_MemAXuanWuScore = value;
				m_isHave_MemAXuanWuScore = true;
			}
		}
		
		/// <summary>
		/// Serialize reads this flag to decide whether field 7 is written at all.
		/// </summary>
		public bool has_MemAIsHelp
		{
			get { return m_isHave_MemAIsHelp; }
		}
		public bool MemAIsHelp
		{
			get { return m_MemAIsHelp; }
			set
			{
				m_MemAIsHelp = value;
				m_isHave_MemAIsHelp = true;
			}
		}
		
		public bool has_MemAWorldName
		{
			get { return m_isHave_MemAWorldName; }
		}
		public string MemAWorldName
		{
			get { return m_MemAWorldName; }
			set
			{
				m_MemAWorldName = value;
				m_isHave_MemAWorldName = true;
			}
		}
		
		public bool has_MemBGuid
		{
			get { return m_isHave_MemBGuid; }
		}
		public ulong MemBGuid
		{
			get { return m_MemBGuid; }
			set
			{
				m_MemBGuid = value;
				m_isHave_MemBGuid = true;
			}
		}
		
		public bool has_MemBName
		{
			get { return m_isHave_MemBName; }
		}
		public string MemBName
		{
			get { return m_MemBName; }
			set
			{
				m_MemBName = value;
				m_isHave_MemBName = true;
			}
		}
		
		public bool has_MemBQingLongScore
		{
			get { return m_isHave_MemBQingLongScore; }
		}
		public int MemBQingLongScore
		{
			get { return m_MemBQingLongScore; }
			set
			{
				m_MemBQingLongScore = value;
				m_isHave_MemBQingLongScore = true;
			}
		}
		
		public bool has_MemBBaiHuScore
		{
			get { return m_isHave_MemBBaiHuScore; }
		}
		public int MemBBaiHuScore
		{
			get { return m_MemBBaiHuScore; }
			set
			{
				m_MemBBaiHuScore = value;
				m_isHave_MemBBaiHuScore = true;
			}
		}
		
		public bool has_MemBZhuQueScore
		{
			get { return m_isHave_MemBZhuQueScore; }
		}
		public int MemBZhuQueScore
		{
			get { return m_MemBZhuQueScore; }
			set
			{
				m_MemBZhuQueScore = value;
				m_isHave_MemBZhuQueScore = true;
			}
		}
		
		public bool has_MemBXuanWuScore
		{
			get { return m_isHave_MemBXuanWuScore; }
		}
		public int MemBXuanWuScore
		{
			get { return m_MemBXuanWuScore; }
			set
			{
				m_MemBXuanWuScore = value;
				m_isHave_MemBXuanWuScore = true;
			}
		}
		
		/// <summary>
		/// Serialize reads this flag to decide whether field 15 is written at all.
		/// </summary>
		public bool has_MemBIsHelp
		{
			get { return m_isHave_MemBIsHelp; }
		}
		public bool MemBIsHelp
		{
			get { return m_MemBIsHelp; }
			set
			{
				m_MemBIsHelp = value;
				m_isHave_MemBIsHelp = true;
			}
		}
		
		public bool has_MemBWorldName
		{
			get { return m_isHave_MemBWorldName; }
		}
		/// <summary>
		/// Serialize requires this to be non-null and writes it with the two-byte key for field 16.
		/// </summary>
		public string MemBWorldName
		{
			get { return m_MemBWorldName; }
			set
			{
				m_MemBWorldName = value;
				m_isHave_MemBWorldName = true;
			}
		}
		
		/// <summary>
		/// Serialize ignores this flag and always writes remainTime.
		/// </summary>
		public bool has_remainTime
		{
			get { return m_isHave_remainTime; }
		}
		public int remainTime
		{
			get { return m_remainTime; }
			set
			{
				m_remainTime = value;
				m_isHave_remainTime = true;
			}
		}
		
		public bool has_myHelpScore
		{
			get { return m_isHave_myHelpScore; }
		}
		public int myHelpScore
		{
			get { return m_myHelpScore; }
			set
			{
				m_myHelpScore = value;
				m_isHave_myHelpScore = true;
			}
		}
		
		/// <summary>
		/// Serialize checks this flag before writing field 19.
		/// </summary>
		public bool has_nextStartTime
		{
			get { return m_isHave_nextStartTime; }
		}
		public long nextStartTime
		{
			get { return m_nextStartTime; }
			set
			{
				m_nextStartTime = value;
				m_isHave_nextStartTime = true;
			}
		}
	}
	
}

#endregion
