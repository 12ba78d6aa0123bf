/*
 * Carries four optional ints, rankPos, challengeTimes, CurChallTimes and fairyVal, as protobuf
 * fields 1 to 4, each a varint and each with its own presence flag. The two read loops accept
 * those fields in any order, store those that arrive as varints and skip everything else, while
 * field 0 throws. One loop ends at the end of the stream, and the other ends at a limit from a
 * length or a varint prefix. Serialize writes each assigned field in field-number order, and the
 * byte-array and length-prefixed writers wrap it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// The player's own arena data.
	/// </summary>
	[global::System.Serializable]
	public class GC_CHALLENGE_MYDATA
	{
		public GC_CHALLENGE_MYDATA()
		{
		}

		#region 带长度读写的扩展方法
		public static GC_CHALLENGE_MYDATA Deserialize(Stream stream)
		{
			GC_CHALLENGE_MYDATA instance = new GC_CHALLENGE_MYDATA();
			Deserialize(stream, instance);
			// The returned instance has only the fields that were present in the stream flagged as
			// set.
			return instance;
		}

		public static GC_CHALLENGE_MYDATA DeserializeLengthDelimited(Stream stream)
		{
			GC_CHALLENGE_MYDATA instance = new GC_CHALLENGE_MYDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CHALLENGE_MYDATA DeserializeLength(Stream stream, int length)
		{
			GC_CHALLENGE_MYDATA instance = new GC_CHALLENGE_MYDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CHALLENGE_MYDATA Deserialize(byte[] buffer)
		{
			GC_CHALLENGE_MYDATA instance = new GC_CHALLENGE_MYDATA();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHALLENGE_MYDATA Deserialize(byte[] buffer, GC_CHALLENGE_MYDATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_CHALLENGE_MYDATA Deserialize(Stream stream, GC_CHALLENGE_MYDATA instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// In this loop, the end of the stream is the only way to finish.
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 1:
						// Each case accepts only the varint wire type. A mismatch breaks to
						// SkipKey and leaves that field unset.
						if (key.WireType != Wire.Varint)
							break;
						// Truncated to the low 32 bits of the varint. The setter also marks
						// rankPos as present.
						instance.rankPos = (int)ProtocolParser.ReadUInt64(stream);
						// Each handled field restarts the loop directly, because its value is
						// already consumed.
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						// If field 2 occurs twice, the second value replaces the first.
						instance.challengeTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.CurChallTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.fairyVal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unknown fields (and known ones in an unexpected wire type) are skipped.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_CHALLENGE_MYDATA DeserializeLengthDelimited(Stream stream, GC_CHALLENGE_MYDATA instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The varint length prefix bounds the fields read next.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_CHALLENGE_MYDATA DeserializeLength(Stream stream, int length, GC_CHALLENGE_MYDATA instance)
		{
			// Example: at position 0 with length 6, fields 1 and 2 of one byte each plus their key
			// bytes fill bytes 0 to 3, and reading continues until Position reaches 6.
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
				// Bytes running out before the limit mean the message was truncated.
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
						instance.rankPos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 2:
						if (key.WireType != Wire.Varint)
							break;
						instance.challengeTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 3:
						if (key.WireType != Wire.Varint)
							break;
						instance.CurChallTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 4:
						if (key.WireType != Wire.Varint)
							break;
						instance.fairyVal = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_CHALLENGE_MYDATA instance)
		{
			// Fields are written in the order 1, 2, 3, 4, and each one only if assigned. An
			// unassigned field is absent, not zero.
			if (instance.has_rankPos)
			{
				// The key is the field number times 8 plus wire type 0, so fields 1 to 4 use 8,
				// 16, 24 and 32.
				stream.WriteByte(8);
				// A negative value is sign-extended by the ulong cast and takes ten bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.rankPos);
			}
			if (instance.has_challengeTimes)
			{
				// 16 is (2 << 3) | 0, which is field 2 as a varint.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.challengeTimes);
			}
			if (instance.has_CurChallTimes)
			{
				// 24 is (3 << 3) | 0, which is field 3 as a varint.
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurChallTimes);
			}
			if (instance.has_fairyVal)
			{
				// 32 is (4 << 3) | 0, which is field 4 as a varint.
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.fairyVal);
			}
		}

		public static byte[] SerializeToBytes(GC_CHALLENGE_MYDATA instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// Example: rankPos 5 alone gives the bytes 08 05. Adding fairyVal 1 gives 08 05 20
				// 01.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_CHALLENGE_MYDATA instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// Writes the body length as a varint first, so 08 05 20 01 is preceded by 04.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Implementation of Property rankPos

		/// <summary>
		/// Each presence flag below is set only by its own setter and never cleared in this class.
		/// </summary>
		bool m_isHave_rankPos = false;
		int m_rankPos = default(int);

		public bool has_rankPos
		{
			get { return this.m_isHave_rankPos; }
		}
		public int rankPos
		{
			get { return this.m_rankPos; }
			// Setting rankPos, even to 0, makes Serialize include field 1.
			set
			{
				this.m_rankPos = value;
				this.m_isHave_rankPos = true;
			}
		}
		#endregion

		#region Implementation of Property challengeTimes

		bool m_isHave_challengeTimes = false;
		int m_challengeTimes = default(int);

		public bool has_challengeTimes
		{
			get { return this.m_isHave_challengeTimes; }
		}
		public int challengeTimes
		{
			get { return this.m_challengeTimes; }
			// Any assignment flags challengeTimes as present, and Serialize then writes field 2.
			set
			{
				this.m_challengeTimes = value;
				this.m_isHave_challengeTimes = true;
			}
		}
		#endregion

		#region Implementation of Property CurChallTimes

		bool m_isHave_CurChallTimes = false;
		int m_CurChallTimes = default(int);

		public bool has_CurChallTimes
		{
			get { return this.m_isHave_CurChallTimes; }
		}
		public int CurChallTimes
		{
			get { return this.m_CurChallTimes; }
			// Any assignment flags CurChallTimes as present, and Serialize then writes field 3.
			set
			{
				this.m_CurChallTimes = value;
				this.m_isHave_CurChallTimes = true;
			}
		}
		#endregion

		#region Implementation of Property fairyVal

		bool m_isHave_fairyVal = false;
		int m_fairyVal = default(int);

		public bool has_fairyVal
		{
			get { return this.m_isHave_fairyVal; }
		}
		public int fairyVal
		{
			get { return this.m_fairyVal; }
			// Any assignment flags fairyVal as present, and Serialize then writes field 4.
			set
			{
				this.m_fairyVal = value;
				this.m_isHave_fairyVal = true;
			}
		}
		#endregion

	}
}
