/*
 * Holds one question record, made of int fields, a string, and three repeated fields kept as
 * lists, and converts it to and from protobuf wire format through the SilentOrbit ProtocolParser
 * helpers. Scalar setters raise matching has_ flags, and parsing assigns scalars through them, so
 * the flags record which scalar fields arrived. Repeated fields are filled by adding to the
 * existing lists, so parsing into a reused instance appends to what the lists already hold. The
 * three stream-based Deserialize methods share one field switch and differ only in where they
 * stop. The other overloads wrap them, and Serialize backs both serializing helpers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable()]
	public class _QUESTIONUNIT
	{
	    /// <summary>
	    /// Raised only by the questionID setter and never cleared.
	    /// </summary>
	    private bool m_isHave_questionID = false;
	    private int _questionID  = default(int);
        public bool has_questionID {
            get { return m_isHave_questionID; }
        }
		public int questionID
		{
			get { return _questionID; }
            set {
                _questionID = value;
                m_isHave_questionID = true;
			}
		}
		private bool m_isHave_questionType = false;
	    private int _questionType  = default(int);
        public bool has_questionType {
            get { return m_isHave_questionType; }
        }
		public int questionType
		{
			get { return _questionType; }
            set {
                _questionType = value;
                m_isHave_questionType = true;
			}
		}
		private bool m_isHave_answerNum = false;
	    private int _answerNum  = default(int);
        public bool has_answerNum {
            get { return m_isHave_answerNum; }
        }
		public int answerNum
		{
			get { return _answerNum; }
            set {
                _answerNum = value;
                m_isHave_answerNum = true;
			}
		}
		private bool m_isHave_questionDesc = false;
	    private string _questionDesc  = default(string);
        public bool has_questionDesc {
            get { return m_isHave_questionDesc; }
        }
		public string questionDesc
		{
			get { return _questionDesc; }
            set {
                _questionDesc = value;
                m_isHave_questionDesc = true;
			}
		}
		private bool m_isHave_nextQuestionID = false;
	    private int _nextQuestionID  = default(int);
        public bool has_nextQuestionID {
            get { return m_isHave_nextQuestionID; }
        }
		public int nextQuestionID
		{
			get { return _nextQuestionID; }
            set {
                _nextQuestionID = value;
                m_isHave_nextQuestionID = true;
			}
		}
		/// <summary>
		/// Turns true only when the whole list is replaced through the setter. Elements appended by
		/// the parsers or by callers leave it unchanged.
		/// </summary>
		private bool m_isHave_answerId = false;
		/// <summary>
		/// Starts as an empty list, so callers can Add without a null check. The setter accepts
		/// null, and both the parsers and Serialize allow for that.
		/// </summary>
		private List<int> _answerId = new List<int>();
        public bool has_answerId {
            get { return m_isHave_answerId; }
        }
		public List<int> answerId
		{ 
		    get { return _answerId; }
            set {
                _answerId = value;
                m_isHave_answerId = true;
			}
		}
		private bool m_isHave_answerDesc = false;
		private List<string> _answerDesc = new List<string>();
        public bool has_answerDesc {
            get { return m_isHave_answerDesc; }
        }
		public List<string> answerDesc
		{ 
		    get { return _answerDesc; }
            set {
                _answerDesc = value;
                m_isHave_answerDesc = true;
			}
		}
		private bool m_isHave_answerToQuestionID = false;
		private List<int> _answerToQuestionID = new List<int>();
        public bool has_answerToQuestionID {
            get { return m_isHave_answerToQuestionID; }
        }
		public List<int> answerToQuestionID
		{ 
		    get { return _answerToQuestionID; }
            set {
                _answerToQuestionID = value;
                m_isHave_answerToQuestionID = true;
			}
		}
		private bool m_isHave_IsCanSkip = false;
	    private int _IsCanSkip  = default(int);
        public bool has_IsCanSkip {
            get { return m_isHave_IsCanSkip; }
        }
		public int IsCanSkip
		{
			get { return _IsCanSkip; }
            set {
                _IsCanSkip = value;
                m_isHave_IsCanSkip = true;
			}
		}
		private bool m_isHave_IsCanRandom = false;
	    private int _IsCanRandom  = default(int);
        public bool has_IsCanRandom {
            get { return m_isHave_IsCanRandom; }
        }
		public int IsCanRandom
		{
			get { return _IsCanRandom; }
            set {
                _IsCanRandom = value;
                m_isHave_IsCanRandom = true;
			}
		}
		private bool m_isHave_WordMinSize = false;
	    private int _WordMinSize  = default(int);
        public bool has_WordMinSize {
            get { return m_isHave_WordMinSize; }
        }
		public int WordMinSize
		{
			get { return _WordMinSize; }
            set {
                _WordMinSize = value;
                m_isHave_WordMinSize = true;
			}
		}
		private bool m_isHave_WordMaxSize = false;
	    private int _WordMaxSize  = default(int);
        public bool has_WordMaxSize {
            get { return m_isHave_WordMaxSize; }
        }
		public int WordMaxSize
		{
			get { return _WordMaxSize; }
            set {
                _WordMaxSize = value;
                m_isHave_WordMaxSize = true;
			}
		}
		public static _QUESTIONUNIT Deserialize(Stream stream)
		{
			_QUESTIONUNIT instance = new _QUESTIONUNIT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _QUESTIONUNIT DeserializeLengthDelimited(Stream stream)
		{
			_QUESTIONUNIT instance = new _QUESTIONUNIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _QUESTIONUNIT DeserializeLength(Stream stream, int length)
		{
			_QUESTIONUNIT instance = new _QUESTIONUNIT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _QUESTIONUNIT Deserialize(byte[] buffer)
		{
			_QUESTIONUNIT instance = new _QUESTIONUNIT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so scalars absent from the buffer keep their old values and
		/// list fields gain new elements after their existing ones.
		/// </summary>
		public static _QUESTIONUNIT Deserialize(byte[] buffer, _QUESTIONUNIT instance)
		{
			using (var ms = new MemoryStream(buffer))
			    Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the stream to its end. Key bytes are (field &lt;&lt; 3) | wire type: 8, 16, 24,
		/// 40, 48, 64 and 72 through 96 are varint fields 1, 2, 3, 5, 6, 8 and 9 through 12, while
		/// 34 and 58 are length-delimited fields 4 and 7.
		/// </summary>
		public static _QUESTIONUNIT Deserialize(Stream stream, _QUESTIONUNIT instance)
		{
			// A list set to null through the setter is replaced before parsing so the Add calls
			// cannot fail; replacing it also raises its has_ flag.
			if(instance.answerId == null)
					instance.answerId = new List<int>();
			if(instance.answerDesc == null)
					instance.answerDesc = new List<string>();
			if(instance.answerToQuestionID == null)
					instance.answerToQuestionID = new List<int>();
			while (true)
			{
				int key = stream.ReadByte();
				if(key == -1)
					break;
				switch (key)
				{
					case 8:
			            instance.questionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 24:
			            instance.answerNum = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 34:
			            instance.questionDesc = ProtocolParser.ReadString(stream);
			            continue;
					case 40:
			            instance.nextQuestionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 48:
			            // Each key 48 appends one element, so the bytes 48,5,48,7 yield answerId
			            // [5, 7]. Packed encoding of this field uses key 50, which the default
			            // branch skips like any unknown key.
			            instance.answerId.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 58:
			            instance.answerDesc.Add(ProtocolParser.ReadString(stream));
			            continue;
					case 64:
			            instance.answerToQuestionID.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 72:
			            instance.IsCanSkip = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 80:
			            instance.IsCanRandom = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 88:
			            instance.WordMinSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 96:
			            instance.WordMaxSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            // Any other key byte, including the first byte of a multi-byte key, is
			            // decoded fully and its value skipped; field number 0 can never be valid.
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static _QUESTIONUNIT DeserializeLengthDelimited(Stream stream, _QUESTIONUNIT instance)
		{
			// Does the same null-list replacement as Deserialize, before the length prefix is
			// read.
			if(instance.answerId == null)
					instance.answerId = new List<int>();
			if(instance.answerDesc == null)
					instance.answerDesc = new List<string>();
			if(instance.answerToQuestionID == null)
					instance.answerToQuestionID = new List<int>();
			// Converts the varint prefix into an absolute end position: a prefix of 20 read ending
			// at position 4 gives 24.
			long length = (long)ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
			{
				int key = stream.ReadByte();
				// Here, end of data before the limit is an error rather than the normal stop.
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
			            instance.questionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 24:
			            instance.answerNum = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 34:
			            instance.questionDesc = ProtocolParser.ReadString(stream);
			            continue;
					case 40:
			            instance.nextQuestionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 48:
			            instance.answerId.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 58:
			            instance.answerDesc.Add(ProtocolParser.ReadString(stream));
			            continue;
					case 64:
			            instance.answerToQuestionID.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 72:
			            instance.IsCanSkip = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 80:
			            instance.IsCanRandom = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 88:
			            instance.WordMinSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 96:
			            instance.WordMaxSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			// Position ends beyond the limit when the last field's value crossed it.
			if(stream.Position != length) //make sure the limit was not exceeded
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static _QUESTIONUNIT DeserializeLength(Stream stream, int length, _QUESTIONUNIT instance)
		{
			if(instance.answerId == null)
					instance.answerId = new List<int>();
			if(instance.answerDesc == null)
					instance.answerDesc = new List<string>();
			if(instance.answerToQuestionID == null)
					instance.answerToQuestionID = new List<int>();
			// The caller gives the body length directly; no prefix is read, and the limit is
			// measured from the current position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if(key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
			            instance.questionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 16:
			            instance.questionType = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 24:
			            instance.answerNum = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 34:
			            instance.questionDesc = ProtocolParser.ReadString(stream);
			            continue;
					case 40:
			            instance.nextQuestionID = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 48:
			            instance.answerId.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 58:
			            instance.answerDesc.Add(ProtocolParser.ReadString(stream));
			            continue;
					case 64:
			            instance.answerToQuestionID.Add((int)ProtocolParser.ReadUInt64(stream));
			            continue;
					case 72:
			            instance.IsCanSkip = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 80:
			            instance.IsCanRandom = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 88:
			            instance.WordMinSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
					case 96:
			            instance.WordMaxSize = (int)ProtocolParser.ReadUInt64(stream);
			            continue;
			      default:
			            Key localKey = ProtocolParser.ReadKey((byte)key, stream);
			            if (localKey.Field == 0)
			                throw new Exception("Invalid field id: 0, something went wrong in the stream");
			            ProtocolParser.SkipKey(stream, localKey);
			            continue;
				}
			}
			
			if(stream.Position != limit) //make sure the limit was not exceeded
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		/// <summary>
		/// Writes every field in field-number order without consulting the has_ flags, so unset
		/// ints are sent as 0. The null check on questionDesc runs after fields 1 to 3 are written,
		/// so that failure leaves a partial message in the stream.
		/// </summary>
		public static void Serialize(Stream stream, _QUESTIONUNIT instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so -1 is written as a 10-byte
			// varint. The parsers' int truncation reads it back as -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.questionID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.questionType);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.answerNum);
			if(instance.questionDesc == null)
				throw new ArgumentNullException("questionDesc", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.questionDesc));
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.nextQuestionID);
			// Repeated ints are written unpacked, with one key byte per element: answerId [5, 7]
			// gives 48,5,48,7. A null or empty list writes nothing for its field.
			if(instance.answerId != null)
			{
				foreach(int element in instance.answerId)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.answerDesc != null)
			{
				foreach(string element in instance.answerDesc)
				{
					stream.WriteByte(58);
					// Each string is written as a length prefix followed by its UTF-8 bytes. A
					// null element makes Encoding.UTF8.GetBytes throw partway through the output.
					ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.answerToQuestionID != null)
			{
				foreach(int element in instance.answerToQuestionID)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsCanSkip);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IsCanRandom);
			stream.WriteByte(88);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WordMinSize);
			stream.WriteByte(96);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WordMaxSize);
			
		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its contents. Exceptions from
		/// Serialize propagate, so no partial array is returned.
		/// </summary>
		public static byte[] SerializeToBytes(_QUESTIONUNIT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the body so its size can be written first as a varint, then copies the bytes;
		/// DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _QUESTIONUNIT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
