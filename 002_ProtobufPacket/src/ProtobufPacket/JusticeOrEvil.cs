/*
 * Encodes and decodes three message classes in Protocol Buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping. Each class offers the same static entry
 * points. Byte-array and stream wrappers create an instance and hand it to one of three parsing
 * loops: one reads to end of stream, one reads to a length prefix taken from the stream, and one
 * reads to a length the caller gives. On the writing side, Serialize is wrapped by
 * SerializeToBytes and SerializeLengthDelimited. Parsing dispatches on single-byte keys and skips
 * unknown fields. Values live in private backing fields, each paired with a has_ flag that its
 * setter turns on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SilentOrbit.ProtocolBuffers; 

namespace ProtobufPacket
{
	/// <summary>
	/// Message with an int OpenIndex (field 1, varint) and a nested _CHESSBOARD_CELL_INFO (field 2,
	/// length-delimited sub-message); instances only hold values, and all reading and writing goes
	/// through the static methods.
	/// </summary>
	[System.Serializable]
	public class GC_OPEN_CHESSBOARD_CELL_INFO
	{
		public GC_OPEN_CHESSBOARD_CELL_INFO(){}

		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold this message
		/// and nothing after it; concatenated messages need the length-delimited form.
		/// </summary>
		public static GC_OPEN_CHESSBOARD_CELL_INFO Deserialize(System.IO.Stream stream)
		{
			GC_OPEN_CHESSBOARD_CELL_INFO instance = new GC_OPEN_CHESSBOARD_CELL_INFO();
			GC_OPEN_CHESSBOARD_CELL_INFO.Deserialize(stream, instance);
			return instance;
		}
			
		/// <summary>
		/// Reads a varint length prefix first, so several messages can follow one another in one
		/// stream and each stops at its own end.
		/// </summary>
		public static GC_OPEN_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_OPEN_CHESSBOARD_CELL_INFO instance = new GC_OPEN_CHESSBOARD_CELL_INFO();
			GC_OPEN_CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		/// <summary>
		/// The caller supplies the byte count instead of it being read from the stream; a length of
		/// 0 returns an instance with no field set.
		/// </summary>
		public static GC_OPEN_CHESSBOARD_CELL_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_OPEN_CHESSBOARD_CELL_INFO instance = new GC_OPEN_CHESSBOARD_CELL_INFO();
			GC_OPEN_CHESSBOARD_CELL_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
			
		/// <summary>
		/// The MemoryStream wraps the whole array, so every byte of the buffer is parsed as one
		/// message; the stream is disposed before the instance is returned.
		/// </summary>
		public static GC_OPEN_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer)
		{
			GC_OPEN_CHESSBOARD_CELL_INFO instance = new GC_OPEN_CHESSBOARD_CELL_INFO();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_OPEN_CHESSBOARD_CELL_INFO.Deserialize(ms, instance);
			return instance;
		}
			
		/// <summary>
		/// Parses into an existing instance, so only fields present in the buffer are overwritten
		/// and all others keep their current values.
		/// </summary>
		public static GC_OPEN_CHESSBOARD_CELL_INFO Deserialize(byte[] buffer, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return GC_OPEN_CHESSBOARD_CELL_INFO.Deserialize(ms, instance);
		}

		public static GC_OPEN_CHESSBOARD_CELL_INFO Deserialize(System.IO.Stream stream, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// No length is known here, so end of stream is the only way out of the loop.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Keys are matched as raw bytes: 8 is field 1 with wire type 0 (1<<3|0) and 18 is
				// field 2 with wire type 2 (2<<3|2); any other key goes to the default branch.
				switch(keyByte)
				{
                    case 8:
                        // The varint is read as 64 bits and narrowed to int: -1 is written as the
                        // ten-byte varint of (ulong)-1, and the cast keeps the low 32 bits, giving
                        // -1 again, while values beyond int range keep only those low bits.
                        instance.OpenIndex = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 18:
                        // When CellInfo already exists the sub-message is merged into it instead
                        // of replacing it, so repeated occurrences of field 2 accumulate into one
                        // object.
                        if (instance.CellInfo == null)
                        {
                            instance.CellInfo = _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream, instance.CellInfo);
                        continue;
                    default:
                        {
                            // ReadKey decodes the full key starting from the byte already
                            // consumed; field number 0 never occurs in valid input, so it signals
                            // misaligned or corrupt data rather than an unknown field.
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // SkipKey consumes the value according to its wire type, which keeps
                            // the stream aligned on the next key so fields this class does not
                            // know are passed over.
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			return instance;
		}
			
		public static GC_OPEN_CHESSBOARD_CELL_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// The prefix counts the bytes after itself; adding Position turns it into an absolute
			// end offset, e.g. a prefix of 5 whose reading leaves Position at 11 gives an end of
			// 16, which requires a stream that reports Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data means the message was cut short,
				// so this throws instead of breaking out as the unbounded reader does.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    case 8:
                        instance.OpenIndex = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 18:
                        if (instance.CellInfo == null)
                        {
                            instance.CellInfo = _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream, instance.CellInfo);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			// The loop stops once Position reaches or passes the end; being past it means the last
			// field crossed the declared boundary, and that is reported instead of accepted.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		public static GC_OPEN_CHESSBOARD_CELL_INFO DeserializeLength(System.IO.Stream stream, int length, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// A negative length puts limit before the current position, so the loop never runs and
			// the boundary check below throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    case 8:
                        instance.OpenIndex = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 18:
                        if (instance.CellInfo == null)
                        {
                            instance.CellInfo = _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _CHESSBOARD_CELL_INFO.DeserializeLengthDelimited(stream, instance.CellInfo);
                        continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		public static void Serialize(System.IO.Stream stream, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			// OpenIndex is written whether or not has_OpenIndex is set, so an unassigned value
			// goes out as 0.
			stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenIndex);
            // The field-1 bytes are already on the stream when this throws, so a stream written to
            // directly is left holding a partial message.
            if (instance.CellInfo == null)
                throw new ArgumentNullException("CellInfo", "Required by proto specification.");
            stream.WriteByte(18);
            // The nested message is first written to a scratch buffer because its byte length has
            // to be written before its content.
            using (var ms = new MemoryStream())
            {
			    _CHESSBOARD_CELL_INFO.Serialize(ms, instance.CellInfo);
			    ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
			    // GetBuffer returns the internal array, which can be longer than the data written,
			    // so only the first ms.Length bytes are copied.
			    stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
            }
		}
			
		/// <summary>
		/// ToArray copies just the bytes written, giving the bare message without a length prefix;
		/// SerializeLengthDelimited builds on it.
		/// </summary>
		public static byte[] SerializeToBytes(GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_OPEN_CHESSBOARD_CELL_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
			
		/// <summary>
		/// Output is a varint byte count followed by the message, the framing that
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_OPEN_CHESSBOARD_CELL_INFO instance)
		{
			byte[] buffer = GC_OPEN_CHESSBOARD_CELL_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
        /// <summary>
        /// Presence flag: it starts false, only the OpenIndex setter sets it, and nothing resets
        /// it, so assigning 0 still counts as present.
        /// </summary>
        private bool  m_isHave_OpenIndex=false;        
        private int m_OpenIndex;
		
        public bool has_OpenIndex{
			get{
				return  m_isHave_OpenIndex;
			}
		}
       
        public int OpenIndex
        {
            get { return m_OpenIndex; }
            set { m_OpenIndex = value; m_isHave_OpenIndex=true; }
        }

		
        /// <summary>
        /// Set by any assignment, null included; Serialize tests CellInfo itself for null, not this
        /// flag.
        /// </summary>
        private bool  m_isHave_CellInfo=false;        
        private _CHESSBOARD_CELL_INFO m_CellInfo;
		
        public bool has_CellInfo{
			get{
				return  m_isHave_CellInfo;
			}
		}
       
        /// <summary>
        /// The setter stores the reference as given, so later changes to the assigned object show
        /// up when this message is serialized.
        /// </summary>
        public _CHESSBOARD_CELL_INFO CellInfo
        {
            get { return m_CellInfo; }
            set { m_CellInfo = value; m_isHave_CellInfo=true; }
        }

	}

	/// <summary>
	/// Message with a bool IsOpen (field 1), ten integer fields numbered 2 to 11 (all varints) and
	/// a repeated bool State (field 12).
	/// </summary>
	[System.Serializable]
	public class GC_SYN_JUSTICEOREVIL_INFO
	{
		public GC_SYN_JUSTICEOREVIL_INFO(){}

		public static GC_SYN_JUSTICEOREVIL_INFO Deserialize(System.IO.Stream stream)
		{
			GC_SYN_JUSTICEOREVIL_INFO instance = new GC_SYN_JUSTICEOREVIL_INFO();
			GC_SYN_JUSTICEOREVIL_INFO.Deserialize(stream, instance);
			return instance;
		}
			
		public static GC_SYN_JUSTICEOREVIL_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SYN_JUSTICEOREVIL_INFO instance = new GC_SYN_JUSTICEOREVIL_INFO();
			GC_SYN_JUSTICEOREVIL_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static GC_SYN_JUSTICEOREVIL_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SYN_JUSTICEOREVIL_INFO instance = new GC_SYN_JUSTICEOREVIL_INFO();
			GC_SYN_JUSTICEOREVIL_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
			
		public static GC_SYN_JUSTICEOREVIL_INFO Deserialize(byte[] buffer)
		{
			GC_SYN_JUSTICEOREVIL_INFO instance = new GC_SYN_JUSTICEOREVIL_INFO();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SYN_JUSTICEOREVIL_INFO.Deserialize(ms, instance);
			return instance;
		}
			
		public static GC_SYN_JUSTICEOREVIL_INFO Deserialize(byte[] buffer, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return GC_SYN_JUSTICEOREVIL_INFO.Deserialize(ms, instance);
		}

		public static GC_SYN_JUSTICEOREVIL_INFO Deserialize(System.IO.Stream stream, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			// The backing list starts non-null, so this matters only after a caller assigned null;
			// assigning through the setter here also turns has_State on, and an existing list is
			// kept, so parsing appends to its elements.
			if(instance.State==null)
				instance.State = new List<bool>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Each varint field N has key N<<3, so the cases step by 8: 16 is field 2, 88 is
				// field 11 and 96 is field 12.
				switch(keyByte)
				{
                    case 8:
                        instance.IsOpen = ProtocolParser.ReadBool(stream);
				continue;
                    case 16:
                        // StartTime and EndTime keep all 64 bits through the ulong-to-long cast,
                        // so negative times read back unchanged; the int fields below keep only
                        // the low 32 bits.
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 24:
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 32:
                        instance.FreeTimes = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 40:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 48:
                        instance.CostNum = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 56:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 64:
                        instance.ShowBounsId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 72:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 80:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 88:
                        instance.MaxBounsNum = (int)ProtocolParser.ReadUInt64(stream);
				continue;
                    case 96:
                        // Each element arrives as its own key 96 followed by one value and is
                        // appended in wire order; a list packed into one length-delimited field
                        // (key byte 98) matches no case and is skipped by the default branch.
                        instance.State.Add(ProtocolParser.ReadBool(stream));
				continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			return instance;
		}
			
		public static GC_SYN_JUSTICEOREVIL_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			if(instance.State==null)
				instance.State = new List<bool>();
			// State is prepared before the prefix is read, so the list exists even if reading the
			// prefix fails.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    case 8:
                        instance.IsOpen = ProtocolParser.ReadBool(stream);
					continue;
                    case 16:
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 24:
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 32:
                        instance.FreeTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 40:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 48:
                        instance.CostNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 56:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 64:
                        instance.ShowBounsId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 72:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 80:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 88:
                        instance.MaxBounsNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 96:
                        instance.State.Add(ProtocolParser.ReadBool(stream));
					continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		/// <summary>
		/// Same absolute-limit rule as DeserializeLengthDelimited, but the size comes from the
		/// caller, for data whose length is already known from elsewhere.
		/// </summary>
		public static GC_SYN_JUSTICEOREVIL_INFO DeserializeLength(System.IO.Stream stream, int length, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			if(instance.State==null)
				instance.State = new List<bool>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    case 8:
                        instance.IsOpen = ProtocolParser.ReadBool(stream);
					continue;
                    case 16:
                        instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 24:
                        instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 32:
                        instance.FreeTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 40:
                        instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 48:
                        instance.CostNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 56:
                        instance.ClickTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 64:
                        instance.ShowBounsId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 72:
                        instance.BounsId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 80:
                        instance.BounsNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 88:
                        instance.MaxBounsNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 96:
                        instance.State.Add(ProtocolParser.ReadBool(stream));
					continue;
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		public static void Serialize(System.IO.Stream stream, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			// IsOpen is always written, so even a fresh instance produces key 8 plus a value.
			stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.IsOpen);
            // Every other scalar is written only when its has_ flag is set, so a field assigned 0
            // is sent while one never assigned is left out; fields go out in ascending field
            // order.
            if (instance.has_StartTime)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
            }
            if (instance.has_EndTime)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
            }
            if (instance.has_FreeTimes)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.FreeTimes);
            }
            if (instance.has_CostType)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
            }
            if (instance.has_CostNum)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CostNum);
            }
            if (instance.has_ClickTimes)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ClickTimes);
            }
            if (instance.has_ShowBounsId)
            {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowBounsId);
            }
            if (instance.has_BounsId)
            {
                stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BounsId);
            }
            if (instance.has_BounsNum)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BounsNum);
            }
            if (instance.has_MaxBounsNum)
            {
                stream.WriteByte(88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxBounsNum);
            }
            // State is written whenever the list is non-null, regardless of has_State; an empty
            // list writes nothing, and each element gets its own key 96, the unpacked form the
            // readers match.
            if (instance.State != null)
            {
                foreach (bool i in instance.State)
                {
                    stream.WriteByte(96);
                    ProtocolParser.WriteBool(stream, i);
                }
            }
		}
			
		public static byte[] SerializeToBytes(GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_SYN_JUSTICEOREVIL_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
			
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYN_JUSTICEOREVIL_INFO instance)
		{
			byte[] buffer = GC_SYN_JUSTICEOREVIL_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
        /// <summary>
        /// Presence flags here work as in GC_OPEN_CHESSBOARD_CELL_INFO: each setter sets its flag,
        /// nothing clears it, and parsing a field sets the flag through the setter.
        /// </summary>
        private bool  m_isHave_IsOpen=false;        
        private bool m_IsOpen;
		
        public bool has_IsOpen{
			get{
				return  m_isHave_IsOpen;
			}
		}
       
        public bool IsOpen
        {
            get { return m_IsOpen; }
            set { m_IsOpen = value; m_isHave_IsOpen=true; }
        }

		
        private bool  m_isHave_StartTime=false;        
        private long m_StartTime;
		
        public bool has_StartTime{
			get{
				return  m_isHave_StartTime;
			}
		}
       
        public long StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; m_isHave_StartTime=true; }
        }

		
        private bool  m_isHave_EndTime=false;        
        private long m_EndTime;
		
        public bool has_EndTime{
			get{
				return  m_isHave_EndTime;
			}
		}
       
        public long EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; m_isHave_EndTime=true; }
        }

		
        private bool  m_isHave_FreeTimes=false;        
        private int m_FreeTimes;
		
        public bool has_FreeTimes{
			get{
				return  m_isHave_FreeTimes;
			}
		}
       
        public int FreeTimes
        {
            get { return m_FreeTimes; }
            set { m_FreeTimes = value; m_isHave_FreeTimes=true; }
        }

		
        private bool  m_isHave_CostType=false;        
        private int m_CostType;
		
        public bool has_CostType{
			get{
				return  m_isHave_CostType;
			}
		}
       
        public int CostType
        {
            get { return m_CostType; }
            set { m_CostType = value; m_isHave_CostType=true; }
        }

		
        private bool  m_isHave_CostNum=false;        
        private int m_CostNum;
		
        public bool has_CostNum{
			get{
				return  m_isHave_CostNum;
			}
		}
       
        public int CostNum
        {
            get { return m_CostNum; }
            set { m_CostNum = value; m_isHave_CostNum=true; }
        }

		
        private bool  m_isHave_ClickTimes=false;        
        private int m_ClickTimes;
		
        public bool has_ClickTimes{
			get{
				return  m_isHave_ClickTimes;
			}
		}
       
        public int ClickTimes
        {
            get { return m_ClickTimes; }
            set { m_ClickTimes = value; m_isHave_ClickTimes=true; }
        }

		
        private bool  m_isHave_ShowBounsId=false;        
        private int m_ShowBounsId;
		
        public bool has_ShowBounsId{
			get{
				return  m_isHave_ShowBounsId;
			}
		}
       
        public int ShowBounsId
        {
            get { return m_ShowBounsId; }
            set { m_ShowBounsId = value; m_isHave_ShowBounsId=true; }
        }

		
        private bool  m_isHave_BounsId=false;        
        private int m_BounsId;
		
        public bool has_BounsId{
			get{
				return  m_isHave_BounsId;
			}
		}
       
        public int BounsId
        {
            get { return m_BounsId; }
            set { m_BounsId = value; m_isHave_BounsId=true; }
        }

		
        private bool  m_isHave_BounsNum=false;        
        private int m_BounsNum;
		
        public bool has_BounsNum{
			get{
				return  m_isHave_BounsNum;
			}
		}
       
        public int BounsNum
        {
            get { return m_BounsNum; }
            set { m_BounsNum = value; m_isHave_BounsNum=true; }
        }

		
        private bool  m_isHave_MaxBounsNum=false;        
        private int m_MaxBounsNum;
		
        public bool has_MaxBounsNum{
			get{
				return  m_isHave_MaxBounsNum;
			}
		}
       
        public int MaxBounsNum
        {
            get { return m_MaxBounsNum; }
            set { m_MaxBounsNum = value; m_isHave_MaxBounsNum=true; }
        }

		
        /// <summary>
        /// Tracks only assignment of the list itself; elements added through State.Add, including
        /// those appended while parsing, leave it false.
        /// </summary>
        private bool  m_isHave_State=false;        
        /// <summary>
        /// Starts as an empty list, so State is non-null until a caller assigns null.
        /// </summary>
        private List<bool> m_State=new List<bool>();
		
        public bool has_State{
			get{
				return  m_isHave_State;
			}
		}
       
        /// <summary>
        /// The setter replaces the list reference, so a list obtained earlier from the getter no
        /// longer affects what is serialized.
        /// </summary>
        public List<bool> State
        {
            get { return m_State; }
            set { m_State = value; m_isHave_State=true; }
        }

	}
	/// <summary>
	/// Message with no fields; its body carries no data.
	/// </summary>
	[System.Serializable]
	public class CG_REQ_CLICK_JUSTICEOREVIL
	{
		public CG_REQ_CLICK_JUSTICEOREVIL(){}

		public static CG_REQ_CLICK_JUSTICEOREVIL Deserialize(System.IO.Stream stream)
		{
			CG_REQ_CLICK_JUSTICEOREVIL instance = new CG_REQ_CLICK_JUSTICEOREVIL();
			CG_REQ_CLICK_JUSTICEOREVIL.Deserialize(stream, instance);
			return instance;
		}
			
		public static CG_REQ_CLICK_JUSTICEOREVIL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_REQ_CLICK_JUSTICEOREVIL instance = new CG_REQ_CLICK_JUSTICEOREVIL();
			CG_REQ_CLICK_JUSTICEOREVIL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static CG_REQ_CLICK_JUSTICEOREVIL DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_REQ_CLICK_JUSTICEOREVIL instance = new CG_REQ_CLICK_JUSTICEOREVIL();
			CG_REQ_CLICK_JUSTICEOREVIL.DeserializeLength(stream, length, instance);
			return instance;
		}
			
		public static CG_REQ_CLICK_JUSTICEOREVIL Deserialize(byte[] buffer)
		{
			CG_REQ_CLICK_JUSTICEOREVIL instance = new CG_REQ_CLICK_JUSTICEOREVIL();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_REQ_CLICK_JUSTICEOREVIL.Deserialize(ms, instance);
			return instance;
		}
			
		public static CG_REQ_CLICK_JUSTICEOREVIL Deserialize(byte[] buffer, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return CG_REQ_CLICK_JUSTICEOREVIL.Deserialize(ms, instance);
		}

		/// <summary>
		/// With no known fields every key takes the default branch: each is checked for field
		/// number 0 and skipped, and the returned instance is unchanged.
		/// </summary>
		public static CG_REQ_CLICK_JUSTICEOREVIL Deserialize(System.IO.Stream stream, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			return instance;
		}
			
		/// <summary>
		/// An empty body is accepted: a prefix of 0 leaves the loop unrun, and Position already
		/// equals the end.
		/// </summary>
		public static CG_REQ_CLICK_JUSTICEOREVIL DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		public static CG_REQ_CLICK_JUSTICEOREVIL DeserializeLength(System.IO.Stream stream, int length, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch(keyByte)
				{
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
			
		/// <summary>
		/// Nothing to write, so SerializeToBytes returns an empty array and
		/// SerializeLengthDelimited writes only the one-byte varint length 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
		}
			
		public static byte[] SerializeToBytes(CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_REQ_CLICK_JUSTICEOREVIL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
			
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_CLICK_JUSTICEOREVIL instance)
		{
			byte[] buffer = CG_REQ_CLICK_JUSTICEOREVIL.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
