/*
 * Reads and writes an exam answer result message in the protocol buffer wire format. The message
 * holds a required EXAMREWARD sub-message, two repeated integer lists, an optional time value, a
 * question string, a repeated list of answer strings and a question index. Each Deserialize
 * overload ends up in one of three loops, which differ only in where they stop: at end of stream,
 * after a varint length prefix, or after a caller-given length. Each loop dispatches on one-byte
 * keys and passes anything else to the SilentOrbit ProtocolParser to be skipped. Serialize writes
 * the fields in field-number order, SerializeToBytes and SerializeLengthDelimited wrap it, and
 * each property setter also marks a has_ flag.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_EXAM_ANSWERRESULT
    {

        /// <summary>
        /// Each value has a paired m_isHave_ flag that its property setter turns on, and nothing in
        /// the class ever turns one back off.
        /// </summary>
        private bool m_isHave_reward = false;
        private EXAMREWARD m_reward = default(EXAMREWARD);
        private bool m_isHave_rightAnswers = false;
        /// <summary>
        /// The three lists start empty rather than null, so the null checks in the decoding loops
        /// only allocate after a caller has assigned null to a list.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_rightAnswers = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_errorAnswers = false;
        private global::System.Collections.Generic.List<int> m_errorAnswers = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_timeInfo = false;
        private int m_timeInfo = default(int);
        private bool m_isHave_question = false;
        private string m_question = default(string);
        private bool m_isHave_answers = false;
        private global::System.Collections.Generic.List<string> m_answers = new global::System.Collections.Generic.List<string>();
        private bool m_isHave_questionIndex = false;
        private int m_questionIndex = default(int);

        public GC_EXAM_ANSWERRESULT()
        {
        }
        #region Quick DeSerialize Members

        #region DeSerialize Function
        /// <summary>
        /// Parses the rest of the stream as one message and stops only when ReadByte reports end of
        /// stream, so any bytes after this message would be read as more of its fields.
        /// </summary>
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT Deserialize(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_EXAM_ANSWERRESULT();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint length prefix and reads exactly that many bytes, leaving the stream
        /// just after the message.
        /// </summary>
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new ProtobufPacket.GC_EXAM_ANSWERRESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new ProtobufPacket.GC_EXAM_ANSWERRESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the whole array in a MemoryStream and parses it to the end. An empty array yields
        /// an instance with every field at its default.
        /// </summary>
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT Deserialize(byte[] buffer)
        {
            var instance = new ProtobufPacket.GC_EXAM_ANSWERRESULT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into an instance the caller supplies and returns that same object. Scalar fields
        /// already set are overwritten, while list entries already present are kept and new ones
        /// are appended after them.
        /// </summary>
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT Deserialize(byte[] buffer, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Assigning a list here goes through the property, so it also sets that list's has_ flag.
        /// </summary>
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT Deserialize(global::System.IO.Stream stream, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            if (instance.rightAnswers == null)
                instance.rightAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.errorAnswers == null)
                instance.errorAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.answers == null)
                instance.answers = new global::System.Collections.Generic.List<string>();
            while (true)
            {
                // The key is read as a single byte because every field here is numbered 1 to 7.
                // Its key is the field number shifted left three bits, ORed with the wire type, so
                // it stays below 128 and fits in one varint byte.
                int fieldIdActual = stream.ReadByte();
                // In this overload, -1 (end of stream) is the normal end of the message, not an
                // error.
                if (fieldIdActual == -1)
                    break;
                switch (fieldIdActual)
                {
                    // Key 10 is (1 << 3) | 2: field 1 with wire type 2, a length-delimited
                    // EXAMREWARD.
                    case 10:
                        // If a reward already exists, the stream is read into that object.
                        // Otherwise a new one is created, and assigning it sets has_reward.
                        if (instance.reward == null)
                            instance.reward = ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream, instance.reward);
                        continue;
                    // Key 16 is field 2 as a varint, one value per key. A packed encoding of the
                    // same field would carry key 18, which matches no case and so is skipped by
                    // the default branch.
                    case 16:
                        // The 64-bit varint is truncated to int, so a negative number written
                        // sign-extended comes back intact: 0xFFFFFFFFFFFFFFFF truncates to -1.
                        // Adding to the list does not set has_rightAnswers.
                        instance.rightAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.errorAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 32 is field 4, a varint. Assigning it through the property sets
                    // has_timeInfo, which Serialize later checks.
                    case 32:
                        instance.timeInfo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 42 is field 5, length-delimited. ReadString reads a length and decodes
                    // that many bytes as UTF-8, and a second occurrence overwrites the first.
                    case 42:
                        instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    // Key 50 is field 6, also length-delimited, but each occurrence appends one
                    // string instead of replacing.
                    case 50:
                        instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    // Key 56 is (7 << 3) | 0: field 7, a varint truncated to int.
                    case 56:
                        instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            // Any other byte is taken as the first byte of a key. ReadKey is
                            // handed the byte already consumed so it can finish a multi-byte key
                            // and split it into field number and wire type.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            // A field number of 0 is not valid in the wire format, so a zero means
                            // the stream is misaligned and decoding stops with an exception.
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Unknown fields are passed over according to their wire type, so a
                            // message with extra fields still decodes.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            if (instance.rightAnswers == null)
                instance.rightAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.errorAnswers == null)
                instance.errorAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.answers == null)
                instance.answers = new global::System.Collections.Generic.List<string>();
            // The limit is an absolute position. With a prefix of 5 that leaves the stream at 11,
            // the limit becomes 16. The stream must support reading Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a field ran
                // over the declared length, and this throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int fieldIdActual = stream.ReadByte();
                // Unlike the unbounded loop, ending the stream before the limit is an error,
                // because the prefix promised more bytes.
                if (fieldIdActual == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (fieldIdActual)
                {
                    case 10:
                        if (instance.reward == null)
                            instance.reward = ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream, instance.reward);
                        continue;
                    case 16:
                        instance.rightAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.errorAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.timeInfo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static ProtobufPacket.GC_EXAM_ANSWERRESULT DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            if (instance.rightAnswers == null)
                instance.rightAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.errorAnswers == null)
                instance.errorAnswers = new global::System.Collections.Generic.List<int>();
            if (instance.answers == null)
                instance.answers = new global::System.Collections.Generic.List<string>();
            // The byte count comes from the caller instead of a prefix. A length of 0 returns at
            // once with nothing read.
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
                int fieldIdActual = stream.ReadByte();
                if (fieldIdActual == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (fieldIdActual)
                {
                    case 10:
                        if (instance.reward == null)
                            instance.reward = ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket.EXAMREWARD.DeserializeLengthDelimited(stream, instance.reward);
                        continue;
                    case 16:
                        instance.rightAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.errorAnswers.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.timeInfo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.question = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.answers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 56:
                        instance.questionIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)fieldIdActual, stream);
                            uint fieldId = key.Field;
                            if (fieldId == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        #endregion

        #region Serialize Function
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            // A null reward throws before any byte is written, so the stream is left untouched.
            if (instance.reward == null)
                throw new global::System.ArgumentNullException("reward", "Required by proto specification.");
            stream.WriteByte(10);
            // The sub-message goes to a scratch stream first, because its length prefix must
            // precede its bytes and is only known after serializing.
            using (var ms = new global::System.IO.MemoryStream())
            {
                ProtobufPacket.EXAMREWARD.Serialize(ms, instance.reward);
                uint rewardSize = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, rewardSize);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // rewardSize bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)rewardSize);
            }
            // Each element gets its own key. A null list and an empty list both write nothing and
            // read back as an empty list.
            if (instance.rightAnswers != null)
            {
                foreach (int element in instance.rightAnswers)
                {
                    stream.WriteByte(16);
                    // Casting int to ulong sign-extends, so -1 goes out as a ten-byte varint while
                    // small non-negative values take one byte.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            if (instance.errorAnswers != null)
            {
                foreach (int element in instance.errorAnswers)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
            // Written only when the property was assigned; an explicitly set 0 is still written.
            if (instance.has_timeInfo)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.timeInfo);
            }
            // Written whenever non-null, without looking at has_question.
            if (instance.question != null)
            {
                stream.WriteByte(42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.question));
            }
            if (instance.answers != null)
            {
                foreach (string element in instance.answers)
                {
                    stream.WriteByte(50);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }
            }
            // Written unconditionally, so an instance that never set questionIndex sends 0.
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questionIndex);
        }

        public static byte[] SerializeToBytes (ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count before the body, which is the framing
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.GC_EXAM_ANSWERRESULT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion

        #endregion

        /// <summary>
        /// The has_ properties report whether the setter has run, by caller or decoder, not whether
        /// the value is non-default.
        /// </summary>
        public bool has_reward
        {
            get { return m_isHave_reward; }
        }
        public ProtobufPacket.EXAMREWARD reward
        {
            get 
            { 
                return m_reward;
            }
            set 
            { 
                // The flag is set even when null is assigned, so has_reward can be true while
                // reward is null.
                m_reward = value;
                m_isHave_reward = true;
            }

        }

        public bool has_rightAnswers
        {
            get { return m_isHave_rightAnswers; }
        }
        /// <summary>
        /// Adding to the returned list bypasses the setter, so has_rightAnswers reflects only
        /// whole-list assignment, not whether the list has entries.
        /// </summary>
        public global::System.Collections.Generic.List<int> rightAnswers
        {
            get 
            { 
                return m_rightAnswers;
            }
            set 
            { 
                m_rightAnswers = value;
                m_isHave_rightAnswers = true;
            }

        }

        public bool has_errorAnswers
        {
            get { return m_isHave_errorAnswers; }
        }
        public global::System.Collections.Generic.List<int> errorAnswers
        {
            get 
            { 
                return m_errorAnswers;
            }
            set 
            { 
                m_errorAnswers = value;
                m_isHave_errorAnswers = true;
            }

        }

        public bool has_timeInfo
        {
            get { return m_isHave_timeInfo; }
        }
        public int timeInfo
        {
            get 
            { 
                return m_timeInfo;
            }
            set 
            { 
                m_timeInfo = value;
                m_isHave_timeInfo = true;
            }

        }

        public bool has_question
        {
            get { return m_isHave_question; }
        }
        public string question
        {
            get 
            { 
                return m_question;
            }
            set 
            { 
                m_question = value;
                m_isHave_question = true;
            }

        }

        public bool has_answers
        {
            get { return m_isHave_answers; }
        }
        public global::System.Collections.Generic.List<string> answers
        {
            get 
            { 
                return m_answers;
            }
            set 
            { 
                m_answers = value;
                m_isHave_answers = true;
            }

        }

        public bool has_questionIndex
        {
            get { return m_isHave_questionIndex; }
        }
        public int questionIndex
        {
            get 
            { 
                return m_questionIndex;
            }
            set 
            { 
                m_questionIndex = value;
                m_isHave_questionIndex = true;
            }

        }
    }
}
