/*
 * Defines three message classes that read and write the Protocol Buffers wire format through
 * SilentOrbit's ProtocolParser: a request with one int, a sync message made of seven repeated
 * fields and one bool, and a request with a ulong and an int. Each class follows the same pattern.
 * The static Deserialize overloads either read until the stream ends or read up to a byte limit,
 * and they fill either a new instance or one passed in by the caller. Serialize writes every
 * field's key byte and value, and SerializeLengthDelimited adds a varint byte-count prefix that
 * DeserializeLengthDelimited reads back. Each property setter also raises a has_ flag that nothing
 * ever clears.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
	
	/// <summary>
	/// Message with a single varint field, number 1, stored as int, plus a flag that records
	/// whether AwardId was ever assigned.
	/// </summary>
	[global::System.Serializable]
	public class CG_SNSFASHION_BUY {
		/// <summary>
		/// Becomes true only through the AwardId setter, which the Deserialize methods also go
		/// through when they meet field 1.
		/// </summary>
		private bool m_isHave_AwardId;
		private int m_AwardId;
		
				
		
		public CG_SNSFASHION_BUY() {}

		
		/// <summary>
		/// Builds a fresh instance and consumes the stream to its end, so the stream must hold
		/// exactly one message and nothing after it.
		/// </summary>
		public static CG_SNSFASHION_BUY Deserialize(global::System.IO.Stream stream)
		{
			CG_SNSFASHION_BUY instance = new CG_SNSFASHION_BUY();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix first, which is the layout that SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static CG_SNSFASHION_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_SNSFASHION_BUY instance = new CG_SNSFASHION_BUY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads at most length bytes from the current position, so several messages can share one
		/// stream.
		/// </summary>
		public static CG_SNSFASHION_BUY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_SNSFASHION_BUY instance = new CG_SNSFASHION_BUY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SNSFASHION_BUY Deserialize(byte[] buffer)
		{
			CG_SNSFASHION_BUY instance = new CG_SNSFASHION_BUY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance, so any field missing from the buffer keeps its earlier
		/// value and has_ flag.
		/// </summary>
		public static CG_SNSFASHION_BUY Deserialize(byte[] buffer, CG_SNSFASHION_BUY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads one key byte per iteration, and ReadByte returning -1 ends the message normally.
		/// Key byte 8 is (1 &lt;&lt; 3) | 0, meaning field 1 with wire type varint, which a single
		/// byte can encode for field numbers below 16.
		/// </summary>
		public static CG_SNSFASHION_BUY Deserialize(global::System.IO.Stream stream, CG_SNSFASHION_BUY instance)
		{
			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch (n)
				{
					case 8:
						// Reads the varint as 64 bits and truncates it to int, so a negative value
						// written as 10 bytes (for example 0xFFFFFFFFFFFFFFFF) comes back as -1.
						instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any other key is treated as an unknown field. ReadKey finishes decoding
						// a key that may span several bytes, and SkipKey steps over its value
						// according to its wire type, so fields added later do not break older
						// readers.
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						// A decoded field number of 0 is not a legal protobuf field, so this
						// usually means the reader has lost its alignment with the stream.
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static CG_SNSFASHION_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SNSFASHION_BUY instance)
		{
			// The prefix counts the bytes of the message body only, not the bytes of the prefix
			// itself.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_SNSFASHION_BUY DeserializeLength(global::System.IO.Stream stream, int length, CG_SNSFASHION_BUY instance)
		{
			// The limit is an absolute stream position. For example, starting at Position 10 with
			// length 3 gives limit 13, so the loop stops exactly at 13. The stream must support
			// Position.
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching exactly the limit ends the message. Going beyond it means the last
				// value overran the declared length, and that is reported as an error instead of
				// being silently accepted.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				// Unlike the open-ended Deserialize, running out of bytes before the limit is an
				// error here, because the prefix promised more data.
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				switch (n)
				{
					case 8:
						instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes AwardId even when has_AwardId is false, so an unset value goes out as 0. A
		/// negative int is sign-extended by the cast to ulong and takes 10 varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_SNSFASHION_BUY instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
		}
		
		/// <summary>
		/// Serializes into a MemoryStream, so the result holds exactly the message body with no
		/// length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CG_SNSFASHION_BUY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole body is serialized to a buffer first because its byte count must be written as
		/// a varint before the body itself.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SNSFASHION_BUY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Starts false and turns true on the first assignment, even of 0. No member resets it.
		/// </summary>
		public bool has_AwardId
        {
			get { return this.m_isHave_AwardId; }
		}

        public int AwardId
        {
			get { return this.m_AwardId; }
			set {
                this.m_AwardId = value;
                this.m_isHave_AwardId = true;
			}
		}

	}

	
	/// <summary>
	/// Sync message with seven repeated fields (numbers 1, 2, 3, 4, 6, 7, 8) and one single bool,
	/// field 5. Each list element is written under its own key, so the format is unpacked.
	/// </summary>
	[global::System.Serializable]
	public class GC_SNSFASHION_SYNC {
        /// <summary>
        /// Every list starts out empty rather than null, so readers can call Add straight away.
        /// </summary>
        private List<string> m_CodeUserName = new List<string>();
		private List<int> m_CodeUserLevel = new List<int>();
		private List<string> m_CodeUserHeadPic = new List<string>();
		private List<bool> m_MisComplete = new List<bool>();
		private bool m_isHave_IsCodeSender;
		private bool m_IsCodeSender;
		private List<ulong> m_CodeUserGuid = new List<ulong>();
		private List<int> m_CodeUserPro = new List<int>();
		private List<int> m_CodeUserSex = new List<int>();
				
		/// <summary>
		/// These flags change only when a whole list is assigned through its setter. Adding items,
		/// including during deserialization, leaves them false.
		/// </summary>
		private bool m_isHave_CodeUserName;
		private bool m_isHave_CodeUserLevel;
		private bool m_isHave_CodeUserHeadPic;
		private bool m_isHave_MisComplete;
		private bool m_isHave_CodeUserGuid;
		private bool m_isHave_CodeUserPro;
		private bool m_isHave_CodeUserSex;
		
		public GC_SNSFASHION_SYNC() {}

		
		public static GC_SNSFASHION_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_SNSFASHION_SYNC instance = new GC_SNSFASHION_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SNSFASHION_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SNSFASHION_SYNC instance = new GC_SNSFASHION_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SNSFASHION_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SNSFASHION_SYNC instance = new GC_SNSFASHION_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SNSFASHION_SYNC Deserialize(byte[] buffer)
		{
			GC_SNSFASHION_SYNC instance = new GC_SNSFASHION_SYNC();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SNSFASHION_SYNC Deserialize(byte[] buffer, GC_SNSFASHION_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The null checks only act when a caller has assigned null to a list. Assigning the
		/// replacement through the setter also sets that list's has_ flag. Items are appended, so
		/// reusing an instance adds to the lists it already holds.
		/// </summary>
		public static GC_SNSFASHION_SYNC Deserialize(global::System.IO.Stream stream, GC_SNSFASHION_SYNC instance)
		{
            if (instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if (instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if (instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if (instance.MisComplete == null)
				instance.MisComplete = new List<bool>();
			if (instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if (instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if (instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch (n)
				{
					// Key bytes are (field << 3) | wire type. 10 is field 1 as length-delimited,
					// 16 is field 2 as varint, 26 is field 3 as length-delimited, then 32, 40, 48,
					// 56 and 64 are fields 4 to 8 as varints.
					case 10:
						instance.CodeUserName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 16:
						instance.CodeUserLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.CodeUserHeadPic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.MisComplete.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					case 40:
						// The only single-valued field here, so if it appears more than once the
						// last occurrence wins.
						instance.IsCodeSender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.CodeUserGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.CodeUserPro.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.CodeUserSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_SNSFASHION_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SNSFASHION_SYNC instance)
		{
            if (instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if (instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if (instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if (instance.MisComplete == null)
				instance.MisComplete = new List<bool>();
			if (instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if (instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if (instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			// Same loop as DeserializeLength, but the length is read from the stream's own varint
			// prefix before the limit is computed.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				switch (n)
				{
					case 10:
						instance.CodeUserName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 16:
						instance.CodeUserLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.CodeUserHeadPic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.MisComplete.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					case 40:
						instance.IsCodeSender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.CodeUserGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.CodeUserPro.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.CodeUserSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static GC_SNSFASHION_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_SNSFASHION_SYNC instance)
		{
            if (instance.CodeUserName == null)
				instance.CodeUserName = new List<string>();
			if (instance.CodeUserLevel == null)
				instance.CodeUserLevel = new List<int>();
			if (instance.CodeUserHeadPic == null)
				instance.CodeUserHeadPic = new List<string>();
			if (instance.MisComplete == null)
				instance.MisComplete = new List<bool>();
			if (instance.CodeUserGuid == null)
				instance.CodeUserGuid = new List<ulong>();
			if (instance.CodeUserPro == null)
				instance.CodeUserPro = new List<int>();
			if (instance.CodeUserSex == null)
				instance.CodeUserSex = new List<int>();
			// Here the limit is computed from the length the caller supplies, and no prefix is
			// read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				switch (n)
				{
					case 10:
						instance.CodeUserName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 16:
						instance.CodeUserLevel.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.CodeUserHeadPic.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.MisComplete.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
						continue;
					case 40:
						instance.IsCodeSender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.CodeUserGuid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.CodeUserPro.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.CodeUserSex.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in number order. A null or empty list writes nothing, and each list
		/// element gets its own key byte, so the lists are encoded independently of one another.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SNSFASHION_SYNC instance)
		{
            if (instance.CodeUserName != null)
			{
				foreach (var i in instance.CodeUserName)
				{
					stream.WriteByte(10);
					// Strings go out as UTF-8 bytes. A null element in the list makes
					// Encoding.UTF8.GetBytes throw ArgumentNullException.
					var data = global::System.Text.Encoding.UTF8.GetBytes(i);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, data);
				}
			}
			if (instance.CodeUserLevel != null)
			{
				foreach (var i in instance.CodeUserLevel)
				{
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.CodeUserHeadPic != null)
			{
				foreach (var i in instance.CodeUserHeadPic)
				{
					stream.WriteByte(26);
					var data = global::System.Text.Encoding.UTF8.GetBytes(i);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, data);
				}
			}
			if (instance.MisComplete != null)
			{
				foreach (var i in instance.MisComplete)
				{
					stream.WriteByte(32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, i);
				}
			}
            // IsCodeSender is written unconditionally, even when has_IsCodeSender is false, so a
            // serialized message always contains field 5.
            stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsCodeSender);
			if (instance.CodeUserGuid != null)
			{
				foreach (var i in instance.CodeUserGuid)
				{
					stream.WriteByte(48);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.CodeUserPro != null)
			{
				foreach (var i in instance.CodeUserPro)
				{
					stream.WriteByte(56);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.CodeUserSex != null)
			{
				foreach (var i in instance.CodeUserSex)
				{
					stream.WriteByte(64);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SNSFASHION_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Same buffering as in the other classes, because the byte count has to be known before
		/// the body is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SNSFASHION_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		public bool has_CodeUserName
        {
			get { return this.m_isHave_CodeUserName; }
		}

        /// <summary>
        /// Replacing the list stores the caller's reference as it is, so later changes to that list
        /// show up in this message.
        /// </summary>
        public List<string> CodeUserName
        {
			get { return this.m_CodeUserName; }
			set {
                this.m_CodeUserName = value;
                this.m_isHave_CodeUserName = true;
			}
		}

        public bool has_CodeUserLevel
        {
			get { return this.m_isHave_CodeUserLevel; }
		}

        public List<int> CodeUserLevel
        {
			get { return this.m_CodeUserLevel; }
			set {
                this.m_CodeUserLevel = value;
                this.m_isHave_CodeUserLevel = true;
			}
		}

        public bool has_CodeUserHeadPic
        {
			get { return this.m_isHave_CodeUserHeadPic; }
		}

        public List<string> CodeUserHeadPic
        {
			get { return this.m_CodeUserHeadPic; }
			set {
                this.m_CodeUserHeadPic = value;
                this.m_isHave_CodeUserHeadPic = true;
			}
		}

        public bool has_MisComplete
        {
			get { return this.m_isHave_MisComplete; }
		}

        public List<bool> MisComplete
        {
			get { return this.m_MisComplete; }
			set {
                this.m_MisComplete = value;
                this.m_isHave_MisComplete = true;
			}
		}

        public bool has_IsCodeSender
        {
			get { return this.m_isHave_IsCodeSender; }
		}

        /// <summary>
        /// The setter marks the field present, and the Deserialize methods call it for each key
        /// byte 40 they read.
        /// </summary>
        public bool IsCodeSender
        {
			get { return this.m_IsCodeSender; }
			set {
                this.m_IsCodeSender = value;
                this.m_isHave_IsCodeSender = true;
			}
		}

        public bool has_CodeUserGuid
        {
			get { return this.m_isHave_CodeUserGuid; }
		}

        public List<ulong> CodeUserGuid
        {
			get { return this.m_CodeUserGuid; }
			set {
                this.m_CodeUserGuid = value;
                this.m_isHave_CodeUserGuid = true;
			}
		}

        public bool has_CodeUserPro
        {
			get { return this.m_isHave_CodeUserPro; }
		}

        public List<int> CodeUserPro
        {
			get { return this.m_CodeUserPro; }
			set {
                this.m_CodeUserPro = value;
                this.m_isHave_CodeUserPro = true;
			}
		}

        public bool has_CodeUserSex
        {
			get { return this.m_isHave_CodeUserSex; }
		}

        public List<int> CodeUserSex
        {
			get { return this.m_CodeUserSex; }
			set {
                this.m_CodeUserSex = value;
                this.m_isHave_CodeUserSex = true;
			}
		}

	}

	
	/// <summary>
	/// Request message with two varint fields: field 1, a ulong friendGuid, and field 2, an int
	/// rewardindex.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASKFOR_FRIENDPOINTVALUE_REWARD {
		private bool m_isHave_friendGuid;
		private ulong m_friendGuid;
		private bool m_isHave_rewardindex;
		private int m_rewardindex;
		
				
		
		public CG_ASKFOR_FRIENDPOINTVALUE_REWARD() {}

		
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance = new CG_ASKFOR_FRIENDPOINTVALUE_REWARD();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance = new CG_ASKFOR_FRIENDPOINTVALUE_REWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance = new CG_ASKFOR_FRIENDPOINTVALUE_REWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD Deserialize(byte[] buffer)
		{
			CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance = new CG_ASKFOR_FRIENDPOINTVALUE_REWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD Deserialize(byte[] buffer, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until the end of the stream. Key 8 is field 1 and key 16 is field 2, both varints,
		/// and any other key is skipped the same way as in the classes above.
		/// </summary>
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD Deserialize(global::System.IO.Stream stream, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch (n)
				{
					case 8:
						// The full 64-bit varint is kept without a cast, so any ulong survives a
						// round trip.
						instance.friendGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Narrowed to int, so only the low 32 bits of the varint are kept.
						instance.rewardindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		/// <summary>
		/// Same limit rules as the other DeserializeLength methods: stopping exactly at Position +
		/// length ends the message, overshooting it throws, and a stream that ends early throws
		/// EndOfStreamException.
		/// </summary>
		public static CG_ASKFOR_FRIENDPOINTVALUE_REWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				if (n == -1)
					throw new System.IO.EndOfStreamException();
				switch (n)
				{
					case 8:
						instance.friendGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.rewardindex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						var Key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
						if (Key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, Key);

						continue;
					}
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Both fields are always written, key 8 then key 16, whether or not their has_ flags are
		/// set. Unset fields therefore go out as 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.friendGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rewardindex);
		}
		
		public static byte[] SerializeToBytes(CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFOR_FRIENDPOINTVALUE_REWARD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		

		/// <summary>
		/// Reports whether friendGuid has been assigned, either directly or by a Deserialize method
		/// that met field 1.
		/// </summary>
		public bool has_friendGuid
        {
			get { return this.m_isHave_friendGuid; }
		}

        public ulong friendGuid
        {
			get { return this.m_friendGuid; }
			set {
                this.m_friendGuid = value;
                this.m_isHave_friendGuid = true;
			}
		}

        /// <summary>
        /// Reports whether rewardindex has been assigned, either directly or by a Deserialize
        /// method that met field 2.
        /// </summary>
        public bool has_rewardindex
        {
			get { return this.m_isHave_rewardindex; }
		}

        public int rewardindex
        {
			get { return this.m_rewardindex; }
			set {
                this.m_rewardindex = value;
                this.m_isHave_rewardindex = true;
			}
		}
	}
}
