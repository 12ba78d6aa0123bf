/*
 * Holds two message classes that turn objects into protocol buffer bytes and back through the
 * SilentOrbit ProtocolParser. One carries a nested _GDGPacketCheckData message, three int values
 * and a raw byte block; the other carries a target guid and a boolean. Each class routes every
 * Deserialize overload into one of two key loops: one reads until the stream ends, and the other
 * stops at a byte limit set from a length argument or a varint prefix. Serialize writes fields in
 * field-number order, and SerializeToBytes and SerializeLengthDelimited wrap it. Setters raise
 * has_ flags that reading sets and writing never consults.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Five fields: a nested message in field 1, three int varints in fields 2 to 4 and a byte
	/// array in field 5; only field 1 is required when writing.
	/// </summary>
	[System.Serializable]
	public class GD_SAVE_GENERALRANK
	{
		bool _isHave_checkdata;
		_GDGPacketCheckData _checkdata = null;
		bool _isHave_ranktype;
		int _ranktype = default(int);
		bool _isHave_rankcount;
		int _rankcount = default(int);
		bool _isHave_rankdatasize;
		int _rankdatasize = default(int);
		/// <summary>
		/// _rankdata stays null until set, and Serialize omits field 5 while it is null, so a null
		/// array reads back as null with has_rankdata false.
		/// </summary>
		bool _isHave_rankdata;
		byte[] _rankdata = null;
		
		public GD_SAVE_GENERALRANK()
		{
		}
		
		public static GD_SAVE_GENERALRANK Deserialize(System.IO.Stream stream)
		{
			GD_SAVE_GENERALRANK instance = new GD_SAVE_GENERALRANK();
			GD_SAVE_GENERALRANK.Deserialize(stream, instance);
			return instance;
		}
		public static GD_SAVE_GENERALRANK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GD_SAVE_GENERALRANK instance = new GD_SAVE_GENERALRANK();
			GD_SAVE_GENERALRANK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GD_SAVE_GENERALRANK DeserializeLength(System.IO.Stream stream, int length)
		{
			GD_SAVE_GENERALRANK instance = new GD_SAVE_GENERALRANK();
			GD_SAVE_GENERALRANK.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads the whole buffer as one message; the nested checkdata carries its own length
		/// prefix, so its end is found without reading to the end of the buffer.
		/// </summary>
		public static GD_SAVE_GENERALRANK Deserialize(byte[] buffer)
		{
			GD_SAVE_GENERALRANK instance = new GD_SAVE_GENERALRANK();
			using (var ms = new System.IO.MemoryStream(buffer))
				GD_SAVE_GENERALRANK.Deserialize(ms, instance);
			return instance;
		}
		public static GD_SAVE_GENERALRANK Deserialize(byte[] buffer, GD_SAVE_GENERALRANK instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return GD_SAVE_GENERALRANK.Deserialize(ms, instance);
		}
		/// <summary>
		/// Fills instance in place, reading until ReadByte returns -1. Keys are (field &lt;&lt; 3)
		/// | wire type: 10 and 42 are fields 1 and 5 as length-delimited values, and 16, 24 and 32
		/// are fields 2 to 4 as varints.
		/// </summary>
		public static GD_SAVE_GENERALRANK Deserialize(System.IO.Stream stream, GD_SAVE_GENERALRANK instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch(b)
				{
					// An existing checkdata is filled in place rather than replaced, so repeated
					// field 1 entries merge, as protobuf does for embedded messages; a new one is
					// created only when checkdata is null.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.ranktype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.rankcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.rankdatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// A second field 5 replaces the earlier array rather than appending to it.
						instance.rankdata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					default:
						// Unknown keys are decoded fully and skipped by wire type, so extra fields
						// from other senders are ignored; field 0 is not a valid protobuf field
						// number and throws.
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		public static GD_SAVE_GENERALRANK DeserializeLengthDelimited(System.IO.Stream stream, GD_SAVE_GENERALRANK instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return GD_SAVE_GENERALRANK.DeserializeLength(stream, (int)length, instance);
		}
		/// <summary>
		/// Handles fields the same way as the unbounded loop but stops exactly at stream.Position +
		/// length; the nested checkdata read must end inside that limit, or the next check throws
		/// InvalidOperationException.
		/// </summary>
		public static GD_SAVE_GENERALRANK DeserializeLength(System.IO.Stream stream, int length, GD_SAVE_GENERALRANK instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				switch(b)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.ranktype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.rankcount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.rankdatasize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.rankdata = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Throws ArgumentNullException before anything is written if checkdata is null. Fields 2
		/// to 4 are written whatever their has_ flags say, and field 5 is written only when
		/// rankdata is non-null.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GD_SAVE_GENERALRANK instance)
		{
			if (instance.checkdata== null)
				throw new System.ArgumentNullException("checkdata", "Required by proto specification.");
			stream.WriteByte(0x0a);
			// The nested message is serialized into a scratch stream to learn its length, since
			// the varint length must come before it. GetBuffer returns the stream's internal
			// array, which can be longer than the data, so only _length bytes are copied.
			using(var ms = new System.IO.MemoryStream())
			{
				_GDGPacketCheckData.Serialize(ms, instance.checkdata);
				uint _length = (uint)ms.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _length);
				stream.Write(ms.GetBuffer(), 0, (int)_length);
			}
			
			stream.WriteByte(0x10);
			// Casting int to ulong sign-extends, so a negative ranktype takes ten varint bytes;
			// the reader's (int) cast restores it. For example, -2 goes out as 0xFFFFFFFFFFFFFFFE
			// and reads back as -2.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ranktype);
			
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rankcount);
			
			stream.WriteByte(0x20);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rankdatasize);
			
			// No check here ties rankdatasize to rankdata.Length; each is written as given.
			if (instance.rankdata != null)
			{			
				stream.WriteByte(0x2a);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.rankdata);
			}
			
		}
		
		public static byte[] SerializeToBytes(GD_SAVE_GENERALRANK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				GD_SAVE_GENERALRANK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefixes the body with its varint length so several messages can share one stream and be
		/// split again by DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GD_SAVE_GENERALRANK instance)
		{
			byte[] buffer = GD_SAVE_GENERALRANK.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_checkdata
		{
			get { return _isHave_checkdata; }
		}
		
		/// <summary>
		/// The setter raises has_checkdata even for null, and the readers create a new instance for
		/// field 1 only while this is null.
		/// </summary>
		public _GDGPacketCheckData checkdata
		{
			get { return _checkdata; }
			set { _checkdata = value; _isHave_checkdata = true; }
		}
		 
		public bool has_ranktype
		{
			get { return _isHave_ranktype; }
		}
		
		public int ranktype
		{
			get { return _ranktype; }
			set { _ranktype = value; _isHave_ranktype = true; }
		}
		 
		public bool has_rankcount
		{
			get { return _isHave_rankcount; }
		}
		
		public int rankcount
		{
			get { return _rankcount; }
			set { _rankcount = value; _isHave_rankcount = true; }
		}
		 
		public bool has_rankdatasize
		{
			get { return _isHave_rankdatasize; }
		}
		
		public int rankdatasize
		{
			get { return _rankdatasize; }
			set { _rankdatasize = value; _isHave_rankdatasize = true; }
		}

		public bool has_rankdata
		{
			get { return _isHave_rankdata; }
		}
		
		public byte[] rankdata
		{
			get { return _rankdata; }
			set { _rankdata = value; _isHave_rankdata = true; }
		}
	
	}
	
	/// <summary>
	/// Two fields: a ulong guid in field 1 and a bool in field 2, both always written by Serialize.
	/// </summary>
	[System.Serializable]
	public class GC_SET_ISINPKATTACKLIST
	{
		bool _isHave_targetGuid;
		ulong _targetGuid = default(ulong);
		/// <summary>
		/// A default false cannot be told apart on the wire from an explicit false, since both are
		/// written as 10 00; has_IsInAttackList shows only whether the setter ran on this instance.
		/// </summary>
		bool _isHave_IsInAttackList;
		bool _IsInAttackList = default(bool);
		
		public GC_SET_ISINPKATTACKLIST()
		{
		}
		
		public static GC_SET_ISINPKATTACKLIST Deserialize(System.IO.Stream stream)
		{
			GC_SET_ISINPKATTACKLIST instance = new GC_SET_ISINPKATTACKLIST();
			GC_SET_ISINPKATTACKLIST.Deserialize(stream, instance);
			return instance;
		}
		public static GC_SET_ISINPKATTACKLIST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SET_ISINPKATTACKLIST instance = new GC_SET_ISINPKATTACKLIST();
			GC_SET_ISINPKATTACKLIST.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SET_ISINPKATTACKLIST DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SET_ISINPKATTACKLIST instance = new GC_SET_ISINPKATTACKLIST();
			GC_SET_ISINPKATTACKLIST.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SET_ISINPKATTACKLIST Deserialize(byte[] buffer)
		{
			GC_SET_ISINPKATTACKLIST instance = new GC_SET_ISINPKATTACKLIST();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SET_ISINPKATTACKLIST.Deserialize(ms, instance);
			return instance;
		}
		public static GC_SET_ISINPKATTACKLIST Deserialize(byte[] buffer, GC_SET_ISINPKATTACKLIST instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return GC_SET_ISINPKATTACKLIST.Deserialize(ms, instance);
		}
		/// <summary>
		/// Key 8 is field 1 as a varint and key 16 is field 2 as a varint, read through ReadBool.
		/// Other keys are skipped, and field 0 throws.
		/// </summary>
		public static GC_SET_ISINPKATTACKLIST Deserialize(System.IO.Stream stream, GC_SET_ISINPKATTACKLIST instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch(b)
				{
					case 8:
						instance.targetGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.IsInAttackList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		/// <summary>
		/// Example: the length prefix 04 followed by 08 01 10 01 yields targetGuid 1 and
		/// IsInAttackList true.
		/// </summary>
		public static GC_SET_ISINPKATTACKLIST DeserializeLengthDelimited(System.IO.Stream stream, GC_SET_ISINPKATTACKLIST instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return GC_SET_ISINPKATTACKLIST.DeserializeLength(stream, (int)length, instance);
		}
		/// <summary>
		/// Relies on stream.Position, so a stream whose Position cannot be read cannot be used
		/// here; reaching the end of data before the limit throws EndOfStreamException.
		/// </summary>
		public static GC_SET_ISINPKATTACKLIST DeserializeLength(System.IO.Stream stream, int length, GC_SET_ISINPKATTACKLIST instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				switch(b)
				{
					case 8:
						instance.targetGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.IsInAttackList = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch (k.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
								continue;
						}
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes both fields in field order with no prefix; the (ulong) cast changes nothing on a
		/// ulong. Example: targetGuid 1 and true give 08 01 10 01.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SET_ISINPKATTACKLIST instance)
		{
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetGuid);
			
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsInAttackList);
			
		}
		
		public static byte[] SerializeToBytes(GC_SET_ISINPKATTACKLIST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				GC_SET_ISINPKATTACKLIST.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: the 4-byte body 08 01 10 01 goes out as 04 08 01 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SET_ISINPKATTACKLIST instance)
		{
			byte[] buffer = GC_SET_ISINPKATTACKLIST.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_targetGuid
		{
			get { return _isHave_targetGuid; }
		}
		
		public ulong targetGuid
		{
			get { return _targetGuid; }
			set { _targetGuid = value; _isHave_targetGuid = true; }
		}
		 
		public bool has_IsInAttackList
		{
			get { return _isHave_IsInAttackList; }
		}
		
		/// <summary>
		/// Assigning false still raises has_IsInAttackList.
		/// </summary>
		public bool IsInAttackList
		{
			get { return _IsInAttackList; }
			set { _IsInAttackList = value; _isHave_IsInAttackList = true; }
		}
	
	}
	
}
