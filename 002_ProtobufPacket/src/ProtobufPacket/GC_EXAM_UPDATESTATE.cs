/*
 * Encodes and decodes a protocol-buffers message with nine fields: several ints, one string, a
 * repeated string list and a repeated list of nested EXAMREWARD messages. Scalar setters raise
 * has_ flags. Serialize always writes state, writes the other ints only when flagged, and writes
 * the string and lists whenever they are non-null. Each Deserialize variant first initialises null
 * lists, then matches single-byte keys for fields 1 to 9 and skips anything else with ReadKey and
 * SkipKey. Nested rewards get a varint length prefix on write and are read back through
 * EXAMREWARD.DeserializeLengthDelimited on the same stream.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_EXAM_UPDATESTATE
	{
		public GC_EXAM_UPDATESTATE()
		{
		}

		/// <summary>
		/// Raised only by the state setter. Serialize emits state whether or not it is set, so a
		/// default instance still sends key 8 with value 0.
		/// </summary>
		private bool m_isHave_state;
		private int m_state;
		public bool has_state
		{
			get { return m_isHave_state; }
		}
		public int state
		{
			get { return m_state; }
			set {
				m_state = value;
				m_isHave_state = true;
			}
		}
		
		private bool m_isHave_questionIndex;
		private int m_questionIndex;
		public bool has_questionIndex
		{
			get { return m_isHave_questionIndex; }
		}
		public int questionIndex
		{
			get { return m_questionIndex; }
			set {
				m_questionIndex = value;
				m_isHave_questionIndex = true;
			}
		}
		
		private bool m_isHave_timeLeft;
		private int m_timeLeft;
		public bool has_timeLeft
		{
			get { return m_isHave_timeLeft; }
		}
		public int timeLeft
		{
			get { return m_timeLeft; }
			set {
				m_timeLeft = value;
				m_isHave_timeLeft = true;
			}
		}
		
		/// <summary>
		/// Unlike the int fields, Serialize decides on null rather than on this flag, so assigning
		/// null raises has_question yet writes nothing.
		/// </summary>
		private bool m_isHave_question;
		private string m_question;
		public bool has_question
		{
			get { return m_isHave_question; }
		}
		public string question
		{
			get { return m_question; }
			set {
				m_question = value;
				m_isHave_question = true;
			}
		}
		
		/// <summary>
		/// The list starts out non-null, but this flag stays false until the property itself is
		/// assigned; Add calls made while decoding do not raise it.
		/// </summary>
		private bool m_isHave_answers;
		private global::System.Collections.Generic.List<string> m_answers = new global::System.Collections.Generic.List<string>();
		public bool has_answers
		{
			get { return m_isHave_answers; }
		}
		public global::System.Collections.Generic.List<string> answers
		{
			get { return m_answers; }
			set {
				m_answers = value;
				m_isHave_answers = true;
			}
		}
		
		private bool m_isHave_category;
		private int m_category;
		public bool has_category
		{
			get { return m_isHave_category; }
		}
		public int category
		{
			get { return m_category; }
			set {
				m_category = value;
				m_isHave_category = true;
			}
		}
		
		/// <summary>
		/// Each element is a complete EXAMREWARD carried as its own length-prefixed sub-message
		/// under key 58.
		/// </summary>
		private bool m_isHave_rewards;
		private global::System.Collections.Generic.List<EXAMREWARD> m_rewards = new global::System.Collections.Generic.List<EXAMREWARD>();
		public bool has_rewards
		{
			get { return m_isHave_rewards; }
		}
		public global::System.Collections.Generic.List<EXAMREWARD> rewards
		{
			get { return m_rewards; }
			set {
				m_rewards = value;
				m_isHave_rewards = true;
			}
		}
		
		private bool m_isHave_questionCount;
		private int m_questionCount;
		public bool has_questionCount
		{
			get { return m_isHave_questionCount; }
		}
		public int questionCount
		{
			get { return m_questionCount; }
			set {
				m_questionCount = value;
				m_isHave_questionCount = true;
			}
		}
		
		private bool m_isHave_openLevel;
		private int m_openLevel;
		public bool has_openLevel
		{
			get { return m_isHave_openLevel; }
		}
		public int openLevel
		{
			get { return m_openLevel; }
			set {
				m_openLevel = value;
				m_isHave_openLevel = true;
			}
		}
		
		public static GC_EXAM_UPDATESTATE Deserialize(global::System.IO.Stream stream)
		{
			GC_EXAM_UPDATESTATE instance = new GC_EXAM_UPDATESTATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_EXAM_UPDATESTATE instance = new GC_EXAM_UPDATESTATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_EXAM_UPDATESTATE instance = new GC_EXAM_UPDATESTATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE Deserialize(byte[] buffer)
		{
			GC_EXAM_UPDATESTATE instance = new GC_EXAM_UPDATESTATE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE Deserialize(byte[] buffer, GC_EXAM_UPDATESTATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Runs until ReadByte returns -1, so the stream should hold only this message. Scalars
		/// take the last value read, and list items are appended to the instance's existing lists.
		/// </summary>
		public static GC_EXAM_UPDATESTATE Deserialize(global::System.IO.Stream stream, GC_EXAM_UPDATESTATE instance)
		{
			if (instance.answers == null)
				instance.answers = new global::System.Collections.Generic.List<string>();
			if (instance.rewards == null)
				instance.rewards = new global::System.Collections.Generic.List<EXAMREWARD>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				// Key bytes follow (field << 3) | wire type. Varint fields 1, 2, 3, 6, 8 and 9
				// give 8, 16, 24, 48, 64 and 72, while length-delimited fields 4, 5 and 7 give 34,
				// 42 and 58.
				switch (num)
				{
					case 8:
					{
						instance.state = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.timeLeft = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 34:
					{
						// The value after key 34 is length-delimited, matching the length-prefixed
						// UTF-8 bytes that Serialize writes.
						instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 42:
					{
						instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					}
					case 48:
					{
						instance.category = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						// The nested reader consumes the reward's length prefix and exactly that
						// many bytes from the shared stream, so the outer loop resumes at the next
						// key. A reward whose body overruns its own prefix throws from inside the
						// nested call.
						instance.rewards.Add(EXAMREWARD.DeserializeLengthDelimited(stream));
						continue;
					}
					case 64:
					{
						instance.questionCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.openLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				// Keys not matched above, including multi-byte keys for field numbers above 15,
				// are decoded fully and their values skipped by wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_EXAM_UPDATESTATE instance)
		{
			if (instance.answers == null)
				instance.answers = new global::System.Collections.Generic.List<string>();
			if (instance.rewards == null)
				instance.rewards = new global::System.Collections.Generic.List<EXAMREWARD>();
			// The prefix becomes an absolute end position; for example, prefix 40 read with
			// Position then at 2 gives 42. Nested reward reads inside the body advance Position
			// toward that end.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
					{
						instance.state = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.timeLeft = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 34:
					{
						instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 42:
					{
						instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					}
					case 48:
					{
						instance.category = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.rewards.Add(EXAMREWARD.DeserializeLengthDelimited(stream));
						continue;
					}
					case 64:
					{
						instance.questionCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.openLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// The loop exits only once Position reaches or passes the end, so inequality here
			// means the last value overran the declared length, and the data is rejected.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_EXAM_UPDATESTATE DeserializeLength(global::System.IO.Stream stream, int length, GC_EXAM_UPDATESTATE instance)
		{
			if (instance.answers == null)
				instance.answers = new global::System.Collections.Generic.List<string>();
			if (instance.rewards == null)
				instance.rewards = new global::System.Collections.Generic.List<EXAMREWARD>();
			// The length comes from the caller instead of a prefix in the stream; the loop and end
			// check otherwise match DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (num2)
				{
					case 8:
					{
						instance.state = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.timeLeft = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 34:
					{
						instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 42:
					{
						instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					}
					case 48:
					{
						instance.category = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 58:
					{
						instance.rewards.Add(EXAMREWARD.DeserializeLengthDelimited(stream));
						continue;
					}
					case 64:
					{
						instance.questionCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.openLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_EXAM_UPDATESTATE instance)
		{
			// state is always written, even at its default of 0 with has_state false.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
			if(instance.has_questionIndex)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questionIndex);
			}
			if(instance.has_timeLeft)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.timeLeft);
			}
			if (instance.question != null)
			{
				stream.WriteByte(34);
				// The string is sent as key 34 followed by a length-delimited block of UTF-8
				// bytes, which ReadString turns back into text.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.question));
			}
			if (instance.answers != null)
			{
				// A null element inside answers makes Encoding.GetBytes throw; the null check
				// above covers only the list itself.
				foreach (var i in instance.answers)
				{
					stream.WriteByte(42);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(i));
				}
			}
			if(instance.has_category)
			{
				stream.WriteByte(48);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.category);
			}
			if (instance.rewards != null)
			{
				foreach (var i in instance.rewards)
				{
					stream.WriteByte(58);
					// Each reward is first serialized into its own MemoryStream because its byte
					// length must be written as the prefix before the body. For example, a reward
					// that serializes to 6 bytes is sent as 58, then 6, then those 6 bytes.
					using (var ms = new global::System.IO.MemoryStream())
					{
						EXAMREWARD.Serialize(ms, i);
						uint len = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
						ms.WriteTo(stream);
					}
				}
			}
			if(instance.has_questionCount)
			{
				stream.WriteByte(64);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questionCount);
			}
			if(instance.has_openLevel)
			{
				stream.WriteByte(72);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.openLevel);
			}
		}
		
		public static byte[] SerializeToBytes(GC_EXAM_UPDATESTATE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_EXAM_UPDATESTATE instance)
		{
			// SerializeToBytes builds the whole body first so its byte count can precede it as a
			// varint prefix, which is the framing DeserializeLengthDelimited expects.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
