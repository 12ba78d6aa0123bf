/*
 * Holds a protocol-buffer message of scalar counters and levels plus several repeated lists, and
 * converts it to and from the wire format with the SilentOrbit ProtocolParser helpers. Each scalar
 * has a presence flag that its setter raises. Each list also has a flag, but it rises only when
 * the whole list is assigned. The three stream readers share one decoding loop and differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives. Serialize writes every scalar without condition, then writes each list element under its
 * own key in ascending field number; SerializeLengthDelimited builds on SerializeToBytes to add
 * the length prefix.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public partial class GC_RET_CHUANGONG_MISSIONINFO
	{
		/// <summary>
		/// Every property below follows this presence pattern. The flag starts false and turns true
		/// on any set, even a set to 0, so has_playerType tells an assigned default from an
		/// untouched one. Serialize ignores these flags, so a message read back from Serialize
		/// output has every scalar flag true.
		/// </summary>
		public bool has_playerType { get { return m_isHave_playerType; } }
		private bool m_isHave_playerType = false;
		private int m_playerType;
		public int playerType
		{
			get { return m_playerType; }
			set { m_playerType= value; m_isHave_playerType = true; }
		}

		public bool has_todayExp { get { return m_isHave_todayExp; } }
		private bool m_isHave_todayExp = false;
		private long m_todayExp;
		public long todayExp
		{
			get { return m_todayExp; }
			set { m_todayExp= value; m_isHave_todayExp = true; }
		}

		public bool has_totalExp { get { return m_isHave_totalExp; } }
		private bool m_isHave_totalExp = false;
		private long m_totalExp;
		public long totalExp
		{
			get { return m_totalExp; }
			set { m_totalExp= value; m_isHave_totalExp = true; }
		}

		public bool has_todayLevel { get { return m_isHave_todayLevel; } }
		private bool m_isHave_todayLevel = false;
		private int m_todayLevel;
		public int todayLevel
		{
			get { return m_todayLevel; }
			set { m_todayLevel= value; m_isHave_todayLevel = true; }
		}

		public bool has_reputation { get { return m_isHave_reputation; } }
		private bool m_isHave_reputation = false;
		private float m_reputation;
		public float reputation
		{
			get { return m_reputation; }
			set { m_reputation= value; m_isHave_reputation = true; }
		}

		public bool has_orderTimes { get { return m_isHave_orderTimes; } }
		private bool m_isHave_orderTimes = false;
		private int m_orderTimes;
		public int orderTimes
		{
			get { return m_orderTimes; }
			set { m_orderTimes= value; m_isHave_orderTimes = true; }
		}

		public bool has_orderCout { get { return m_isHave_orderCout; } }
		private bool m_isHave_orderCout = false;
		private int m_orderCout;
		public int orderCout
		{
			get { return m_orderCout; }
			set { m_orderCout= value; m_isHave_orderCout = true; }
		}

		public bool has_myReputation { get { return m_isHave_myReputation; } }
		private bool m_isHave_myReputation = false;
		private float m_myReputation;
		public float myReputation
		{
			get { return m_myReputation; }
			set { m_myReputation= value; m_isHave_myReputation = true; }
		}

		public bool has_smallLevel { get { return m_isHave_smallLevel; } }
		private bool m_isHave_smallLevel = false;
		private int m_smallLevel;
		public int smallLevel
		{
			get { return m_smallLevel; }
			set { m_smallLevel= value; m_isHave_smallLevel = true; }
		}

		public bool has_largeLevel { get { return m_isHave_largeLevel; } }
		private bool m_isHave_largeLevel = false;
		private int m_largeLevel;
		public int largeLevel
		{
			get { return m_largeLevel; }
			set { m_largeLevel= value; m_isHave_largeLevel = true; }
		}

		/// <summary>
		/// List properties start as empty lists, and their flag rises only when the list itself is
		/// assigned. Adding elements through the getter, as the readers do, leaves has_ownerGuid
		/// false. Assigning null sets the flag, and the readers then replace the null with a fresh
		/// list, which sets it again.
		/// </summary>
		public bool has_ownerGuid { get { return m_isHave_ownerGuid; } }
		private bool m_isHave_ownerGuid = false;
		private List<ulong> m_ownerGuid = new List<ulong> ();
		public List<ulong> ownerGuid
		{
			get { return m_ownerGuid; }
			set { m_ownerGuid = value; m_isHave_ownerGuid = true; }
		}

		public bool has_ownerLevel { get { return m_isHave_ownerLevel; } }
		private bool m_isHave_ownerLevel = false;
		private List<int> m_ownerLevel = new List<int> ();
		public List<int> ownerLevel
		{
			get { return m_ownerLevel; }
			set { m_ownerLevel = value; m_isHave_ownerLevel = true; }
		}

		public bool has_ownerName { get { return m_isHave_ownerName; } }
		private bool m_isHave_ownerName = false;
		private List<string> m_ownerName = new List<string> ();
		public List<string> ownerName
		{
			get { return m_ownerName; }
			set { m_ownerName = value; m_isHave_ownerName = true; }
		}

		public bool has_takerGuid { get { return m_isHave_takerGuid; } }
		private bool m_isHave_takerGuid = false;
		private List<ulong> m_takerGuid = new List<ulong> ();
		public List<ulong> takerGuid
		{
			get { return m_takerGuid; }
			set { m_takerGuid = value; m_isHave_takerGuid = true; }
		}

		public bool has_takerName { get { return m_isHave_takerName; } }
		private bool m_isHave_takerName = false;
		private List<string> m_takerName = new List<string> ();
		public List<string> takerName
		{
			get { return m_takerName; }
			set { m_takerName = value; m_isHave_takerName = true; }
		}

		public bool has_curExp { get { return m_isHave_curExp; } }
		private bool m_isHave_curExp = false;
		private List<long> m_curExp = new List<long> ();
		public List<long> curExp
		{
			get { return m_curExp; }
			set { m_curExp = value; m_isHave_curExp = true; }
		}

		public bool has_needExp { get { return m_isHave_needExp; } }
		private bool m_isHave_needExp = false;
		private List<long> m_needExp = new List<long> ();
		public List<long> needExp
		{
			get { return m_needExp; }
			set { m_needExp = value; m_isHave_needExp = true; }
		}

		public bool has_reward { get { return m_isHave_reward; } }
		private bool m_isHave_reward = false;
		private List<int> m_reward = new List<int> ();
		public List<int> reward
		{
			get { return m_reward; }
			set { m_reward = value; m_isHave_reward = true; }
		}

		public bool has_needReputation { get { return m_isHave_needReputation; } }
		private bool m_isHave_needReputation = false;
		private List<int> m_needReputation = new List<int> ();
		public List<int> needReputation
		{
			get { return m_needReputation; }
			set { m_needReputation = value; m_isHave_needReputation = true; }
		}

		public bool has_needTakeTimes { get { return m_isHave_needTakeTimes; } }
		private bool m_isHave_needTakeTimes = false;
		private List<int> m_needTakeTimes = new List<int> ();
		public List<int> needTakeTimes
		{
			get { return m_needTakeTimes; }
			set { m_needTakeTimes = value; m_isHave_needTakeTimes = true; }
		}

		public bool has_state { get { return m_isHave_state; } }
		private bool m_isHave_state = false;
		private List<int> m_state = new List<int> ();
		public List<int> state
		{
			get { return m_state; }
			set { m_state = value; m_isHave_state = true; }
		}

		public bool has_missionType { get { return m_isHave_missionType; } }
		private bool m_isHave_missionType = false;
		private List<int> m_missionType = new List<int> ();
		public List<int> missionType
		{
			get { return m_missionType; }
			set { m_missionType = value; m_isHave_missionType = true; }
		}

		#region Stream-based serialization

		/// <summary>
		/// Decodes a whole stream into a new instance and reads until the stream reports its end,
		/// so the stream must hold this message and nothing after it.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO Deserialize(System.IO.Stream stream)
		{
			GC_RET_CHUANGONG_MISSIONINFO instance = new GC_RET_CHUANGONG_MISSIONINFO();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body; the instance overload below
		/// enforces that limit.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_RET_CHUANGONG_MISSIONINFO instance = new GC_RET_CHUANGONG_MISSIONINFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position and leaves any data after them in
		/// the stream for the caller.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_RET_CHUANGONG_MISSIONINFO instance = new GC_RET_CHUANGONG_MISSIONINFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		// Read from buffer
		public static GC_RET_CHUANGONG_MISSIONINFO Deserialize(byte[] buffer)
		{
			// The MemoryStream is disposed after the read; the instance stores only decoded values
			// and no reference to it.
			GC_RET_CHUANGONG_MISSIONINFO instance = new GC_RET_CHUANGONG_MISSIONINFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an instance the caller supplies and returns that same object. Scalars
		/// present in the buffer overwrite earlier values, while list fields gain entries appended
		/// after any they already hold.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO Deserialize(byte[] buffer, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core reader. The BinaryReader wraps the same stream, so its 4-byte float reads and the
		/// ProtocolParser varint reads advance one shared position in the order they are called.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO Deserialize(Stream stream, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
            BinaryReader br = new BinaryReader(stream);

			// A list is null only if a caller assigned null to it. Such lists are replaced before
			// the loop because the repeated cases call Add on them directly.
			if (instance.ownerGuid == null)
				instance.ownerGuid = new List<ulong>();
			if (instance.ownerLevel == null)
				instance.ownerLevel = new List<int>();
			if (instance.ownerName == null)
				instance.ownerName = new List<string>();
			if (instance.takerGuid == null)
				instance.takerGuid = new List<ulong>();
			if (instance.takerName == null)
				instance.takerName = new List<string>();
			if (instance.curExp == null)
				instance.curExp = new List<long>();
			if (instance.needExp == null)
				instance.needExp = new List<long>();
			if (instance.reward == null)
				instance.reward = new List<int>();
			if (instance.needReputation == null)
				instance.needReputation = new List<int>();
			if (instance.needTakeTimes == null)
				instance.needTakeTimes = new List<int>();
			if (instance.state == null)
				instance.state = new List<int>();
			if (instance.missionType == null)
				instance.missionType = new List<int>();
			// Each pass decodes one key and its value, so fields may arrive in any order and a
			// repeated scalar key simply overwrites the earlier value.
			while (true)
			{
				// For this overload, reaching the end of the stream between fields is the normal
				// exit. Running out of bytes inside a field is left to the ProtocolParser reads.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// This is a fast path on the raw first key byte. A protobuf key is the field
				// number times 8 plus the wire type, so every field from 1 to 15 fits in one byte.
				// For example, 8 is field 1 as a varint (1*8+0), 45 is field 5 as fixed32 (5*8+5),
				// and 106 is field 13 as length-delimited (13*8+2). Case 16 here is field 2
				// (2*8+0), not field 16.
				switch (keyByte)
				{
					case 8:
						// Varints are read as 64-bit values and narrowed. A negative int that
						// Serialize wrote as a 10-byte sign-extended varint comes back intact: -1
						// becomes 0xFFFFFFFFFFFFFFFF, and the (int) cast gives -1 again.
						instance.playerType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.todayExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.totalExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.todayLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Wire type 5 means four raw little-endian bytes follow the key, and these are
					// read by the BinaryReader rather than by ProtocolParser.
					case 45:
						instance.reputation =  br.ReadSingle();
						continue;
					case 48:
						instance.orderTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.orderCout = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 69:
						instance.myReputation =  br.ReadSingle();
						continue;
					case 72:
						instance.smallLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.largeLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Repeated fields are unpacked: each element arrives with its own key, so
					// every occurrence appends exactly one entry.
					case 88:
						instance.ownerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.ownerLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// A string is a varint byte count followed by that many UTF-8 bytes, which
					// matches WriteBytes in Serialize.
					case 106:
						instance.ownerName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.takerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.takerName.Add(ProtocolParser.ReadString(stream));
						continue;
				}

				// Bytes not matched above go to ReadKey to finish decoding the key. ReadKey reads
				// further bytes when the key is a multi-byte varint, as it is for any field
				// numbered 16 or above.
				Key k = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (k.Field)
				{
					// Field 0 cannot occur in valid protobuf, so reaching it means the stream is
					// misaligned or corrupt, and decoding stops with an exception.
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					// If field 16 arrives with a non-varint wire type, it falls out of the switch
					// and is skipped rather than misread. The same check guards fields 17 through
					// 22.
					case 16:
						if (k.WireType != Wire.Varint)
							break;
						instance.curExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 17:
						if (k.WireType != Wire.Varint)
							break;
						instance.needExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						if (k.WireType != Wire.Varint)
							break;
						instance.reward.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 19:
						if (k.WireType != Wire.Varint)
							break;
						instance.needReputation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 20:
						if (k.WireType != Wire.Varint)
							break;
						instance.needTakeTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 21:
						if (k.WireType != Wire.Varint)
							break;
						instance.state.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 22:
						if (k.WireType != Wire.Varint)
							break;
						instance.missionType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Unknown fields are skipped according to their wire type so that decoding can
					// continue past them. So are known single-byte fields that arrive with an
					// unexpected wire type, such as key byte 10 (field 1, length-delimited).
					default:
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
				// Reached only through a break from a wire-type mismatch above.
				ProtocolParser.SkipKey(stream, k);
			}
		

			// Nothing checks that any field was present. For a fresh instance, an empty stream
			// yields all flags false and all lists empty.
			return instance;
		}

		/// <summary>
		/// Handles fields the same way as Deserialize(Stream, instance), but stops at a bound taken
		/// from a length prefix, so the stream must support Position.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO DeserializeLengthDelimited(Stream stream, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			BinaryReader br = new BinaryReader(stream);
			if (instance.ownerGuid == null)
				instance.ownerGuid = new List<ulong>();
			if (instance.ownerLevel == null)
				instance.ownerLevel = new List<int>();
			if (instance.ownerName == null)
				instance.ownerName = new List<string>();
			if (instance.takerGuid == null)
				instance.takerGuid = new List<ulong>();
			if (instance.takerName == null)
				instance.takerName = new List<string>();
			if (instance.curExp == null)
				instance.curExp = new List<long>();
			if (instance.needExp == null)
				instance.needExp = new List<long>();
			if (instance.reward == null)
				instance.reward = new List<int>();
			if (instance.needReputation == null)
				instance.needReputation = new List<int>();
			if (instance.needTakeTimes == null)
				instance.needTakeTimes = new List<int>();
			if (instance.state == null)
				instance.state = new List<int>();
			if (instance.missionType == null)
				instance.missionType = new List<int>();
			// The prefix is a varint byte count. Adding the current position turns it into an
			// absolute end offset: a prefix of 20 that leaves Position at 101 gives a limit of
			// 121.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Here the end of the stream before the limit is an error, because the prefix
				// promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.playerType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.todayExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.totalExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.todayLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 45:
						instance.reputation =  br.ReadSingle();
						continue;
					case 48:
						instance.orderTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.orderCout = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 69:
						instance.myReputation =  br.ReadSingle();
						continue;
					case 72:
						instance.smallLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.largeLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.ownerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.ownerLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						instance.ownerName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.takerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.takerName.Add(ProtocolParser.ReadString(stream));
						continue;
				}

				Key k = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (k.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if (k.WireType != Wire.Varint)
							break;
						instance.curExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 17:
						if (k.WireType != Wire.Varint)
							break;
						instance.needExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						if (k.WireType != Wire.Varint)
							break;
						instance.reward.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 19:
						if (k.WireType != Wire.Varint)
							break;
						instance.needReputation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 20:
						if (k.WireType != Wire.Varint)
							break;
						instance.needTakeTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 21:
						if (k.WireType != Wire.Varint)
							break;
						instance.state.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 22:
						if (k.WireType != Wire.Varint)
							break;
						instance.missionType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
				ProtocolParser.SkipKey(stream, k);
			}
		

			// A field whose value runs across the limit leaves Position beyond it; this check
			// rejects such input after it has been consumed.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like the length-delimited reader, except that the byte count comes from the caller
		/// instead of the stream.
		/// </summary>
		public static GC_RET_CHUANGONG_MISSIONINFO DeserializeLength(Stream stream, int length, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			BinaryReader br = new BinaryReader(stream);
			if (instance.ownerGuid == null)
				instance.ownerGuid = new List<ulong>();
			if (instance.ownerLevel == null)
				instance.ownerLevel = new List<int>();
			if (instance.ownerName == null)
				instance.ownerName = new List<string>();
			if (instance.takerGuid == null)
				instance.takerGuid = new List<ulong>();
			if (instance.takerName == null)
				instance.takerName = new List<string>();
			if (instance.curExp == null)
				instance.curExp = new List<long>();
			if (instance.needExp == null)
				instance.needExp = new List<long>();
			if (instance.reward == null)
				instance.reward = new List<int>();
			if (instance.needReputation == null)
				instance.needReputation = new List<int>();
			if (instance.needTakeTimes == null)
				instance.needTakeTimes = new List<int>();
			if (instance.state == null)
				instance.state = new List<int>();
			if (instance.missionType == null)
				instance.missionType = new List<int>();
			// A length of 0 skips the loop and returns the instance unchanged, apart from any null
			// lists being replaced.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.playerType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.todayExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.totalExp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.todayLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 45:
						instance.reputation =  br.ReadSingle();
						continue;
					case 48:
						instance.orderTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.orderCout = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 69:
						instance.myReputation =  br.ReadSingle();
						continue;
					case 72:
						instance.smallLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.largeLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.ownerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.ownerLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						instance.ownerName.Add(ProtocolParser.ReadString(stream));
						continue;
					case 112:
						instance.takerGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 122:
						instance.takerName.Add(ProtocolParser.ReadString(stream));
						continue;
				}

				Key k = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (k.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if (k.WireType != Wire.Varint)
							break;
						instance.curExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 17:
						if (k.WireType != Wire.Varint)
							break;
						instance.needExp.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
						if (k.WireType != Wire.Varint)
							break;
						instance.reward.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 19:
						if (k.WireType != Wire.Varint)
							break;
						instance.needReputation.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 20:
						if (k.WireType != Wire.Varint)
							break;
						instance.needTakeTimes.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 21:
						if (k.WireType != Wire.Varint)
							break;
						instance.state.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 22:
						if (k.WireType != Wire.Varint)
							break;
						instance.missionType.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						ProtocolParser.SkipKey(stream, k);
						continue;
				}
				ProtocolParser.SkipKey(stream, k);
			}
		

			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes every scalar field even when it is unset or zero, so playerType 0 becomes the
		/// bytes 8, 0. The lists follow. No length is written ahead of the first key.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			BinaryWriter bw = new BinaryWriter(stream);

			stream.WriteByte(8);
			// Negative values are cast to ulong and so take the full 10-byte varint; the readers'
			// narrowing casts undo this.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.playerType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.todayExp);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.totalExp);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.todayLevel);
			// Writes key 45 and then the float's four bytes. The BinaryWriter and the direct
			// WriteByte calls share the stream, so the bytes appear in call order.
			stream.WriteByte(45);
			bw.Write(instance.reputation);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.orderTimes);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.orderCout);
			stream.WriteByte(69);
			bw.Write(instance.myReputation);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.smallLevel);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.largeLevel);
			// A null list writes nothing, and an empty list writes no key either, so both read
			// back as an empty list.
			if (instance.ownerGuid != null)
			{	
				foreach (ulong i in instance.ownerGuid)
				{	
					
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.ownerLevel != null)
			{	
				foreach (int i in instance.ownerLevel)
				{	
					
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.ownerName != null)
			{	
				foreach (string i in instance.ownerName)
				{	
					
					stream.WriteByte(106);
					// Each entry is encoded as UTF-8 and written after its byte length. Every
					// entry must be non-null because GetBytes is called on it.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
				}
			}
			if (instance.takerGuid != null)
			{	
				foreach (ulong i in instance.takerGuid)
				{	
					
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.takerName != null)
			{	
				foreach (string i in instance.takerName)
				{	
					
					stream.WriteByte(122);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
				}
			}
			if (instance.curExp != null)
			{	
				foreach (long i in instance.curExp)
				{	
					
					// Fields 16 and above need two-byte keys. Field 16 as a varint is 16*8 = 128,
					// whose varint form is 0x80 0x01, written as {128, 1}. The keys 136, 144, 152,
					// 160, 168 and 176 follow the same pattern for fields 17 to 22.
					stream.Write(new byte[]{128, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.needExp != null)
			{	
				foreach (long i in instance.needExp)
				{	
					
					stream.Write(new byte[]{136, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.reward != null)
			{	
				foreach (int i in instance.reward)
				{	
					
					stream.Write(new byte[]{144, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.needReputation != null)
			{	
				foreach (int i in instance.needReputation)
				{	
					
					stream.Write(new byte[]{152, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.needTakeTimes != null)
			{	
				foreach (int i in instance.needTakeTimes)
				{	
					
					stream.Write(new byte[]{160, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.state != null)
			{	
				foreach (int i in instance.state)
				{	
					
					stream.Write(new byte[]{168, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.missionType != null)
			{	
				foreach (int i in instance.missionType)
				{	
					
					stream.Write(new byte[]{176, 1}, 0, 2);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}

		/// <summary>
		/// The MemoryStream grows as needed, and ToArray copies out exactly the bytes that were
		/// written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			using (var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RET_CHUANGONG_MISSIONINFO instance)
		{
			// The body is serialized first because its length must be known before the prefix can
			// be written.
			byte[] buffer = SerializeToBytes(instance);
			// This varint prefix is what DeserializeLengthDelimited reads back with ReadUInt32.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
	}
	
}
