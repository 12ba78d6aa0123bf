/*
 * Defines three message classes that encode and decode themselves in the Protocol Buffers wire
 * format through SilentOrbit's ProtocolParser. In each class, the convenience Deserialize
 * overloads create or take an instance and hand it to one of three parsing loops: one reads to the
 * end of the stream, one reads up to a varint length prefix, and one reads up to a caller-given
 * byte count. Serialize writes the fields in field-number order, SerializeToBytes buffers that
 * output, and SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited
 * can read it back. Every property setter also raises a private presence flag, exposed as
 * has_<Name>, so decoding records which fields the stream carried. The parsing loops match
 * single-byte keys for known fields and skip any other field, so a message carrying extra fields
 * still decodes.
 */
using System;
using System.Collections.Generic;	
using System.IO;
using System.Text;

using SilentOrbit.ProtocolBuffers;

using ProtobufPacket;


namespace ProtobufPacket
{
	
	/// <summary>
	/// Message with eleven varint fields numbered 1 to 11. Field 4 is a repeated list of ulong and
	/// field 6 is a single ulong. The others are stored as int but travel as uint64, so their key
	/// bytes run 8, 16, 24 and so on up to 88 (field number times 8, wire type 0).
	/// </summary>
	[System.Serializable]
	public class GC_MASTER_SYNC
	{
		
		
			
		/// <summary>
		/// Does no work: the list initializer on m_ApprenticeGUID already supplies an empty list,
		/// and every has_ flag starts false.
		/// </summary>
		public GC_MASTER_SYNC()
		{
		}

		
		
		
        /// <summary>
        /// Parses from the current position to the end of the stream, so the stream must hold only
        /// this message; any trailing bytes would be decoded as further fields.
        /// </summary>
        public static GC_MASTER_SYNC Deserialize(Stream stream)
        {
        	GC_MASTER_SYNC instance = new GC_MASTER_SYNC();
        	Deserialize(stream, instance);
        	return instance;
        }
        
		/// <summary>
		/// Expects a varint byte count in front of the body, as produced by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_MASTER_SYNC DeserializeLengthDelimited(Stream stream)
		{
			GC_MASTER_SYNC instance = new GC_MASTER_SYNC();
			GC_MASTER_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
        /// <summary>
        /// For a caller that already knows the body size, for example from an outer frame; the
        /// stream must support Position.
        /// </summary>
        public static GC_MASTER_SYNC DeserializeLength(Stream stream, int length)
        {
        	GC_MASTER_SYNC instance = new GC_MASTER_SYNC();
        	GC_MASTER_SYNC.DeserializeLength(stream, length, instance);
        	return instance;
        }
        
        /// <summary>
        /// Wrapping the buffer in a MemoryStream makes the whole array one message, and the using
        /// block disposes the stream once parsing ends.
        /// </summary>
        public static GC_MASTER_SYNC Deserialize(byte[] buffer)
        {
        	GC_MASTER_SYNC instance = new GC_MASTER_SYNC();
        	using (var ms = new MemoryStream(buffer))
        		Deserialize(ms, instance);
        	return instance;
        }

		/// <summary>
		/// Merges into an existing instance. Scalars present in the buffer overwrite old values,
		/// absent ones keep their values and flags, and ApprenticeGUID elements are appended to
		/// whatever the list already holds.
		/// </summary>
		public static GC_MASTER_SYNC Deserialize(byte[] buffer, GC_MASTER_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
      
		/// <summary>
		/// Core end-of-stream parser. A key is field number times 8 plus wire type, so one byte
		/// covers fields 1 to 15 with wire type 0; field 11 gives 88. Any byte that matches no
		/// case, including the first byte of a multi-byte key, goes to the default branch.
		/// </summary>
		public static GC_MASTER_SYNC Deserialize(Stream stream, GC_MASTER_SYNC instance)
		{
			// The setter can leave the list null, and Add below needs a list. Restoring it goes
			// through the setter, so only in this case does decoding set has_ApprenticeGUID.
			if(instance.ApprenticeGUID == null)
				instance.ApprenticeGUID = new List<ulong>();
			while (true)
			{
				// -1 is the normal exit at end of stream; an empty stream returns the instance
				// untouched.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
											
					//Original field name: m_CurMasterPoint
					//Packets name: CurMasterPoint - uint64
					case 8:
						// The 64-bit varint is cast to int. Under C#'s default unchecked
						// arithmetic the cast keeps the low 32 bits, so a negative value written
						// by Serialize round-trips: -1 goes out as 0xFFFFFFFFFFFFFFFF and comes
						// back as -1.
						instance.CurMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalMasterPoint
					//Packets name: TotalMasterPoint - uint64
					case 16:
						instance.TotalMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalApprenticeNum
					//Packets name: TotalApprenticeNum - uint64
					case 24:
						instance.TotalApprenticeNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_ApprenticeGUID
					//Packets name: ApprenticeGUID - uint64
					case 32:
						// Each occurrence appends one element, so elements keep wire order and
						// duplicates stay. Only the unpacked form is matched here; a packed field
						// 4 would carry key byte 34 (wire type 2), fall to the default branch and
						// be skipped.
						instance.ApprenticeGUID.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								
										
					//Original field name: m_LeaveApprenticeToday
					//Packets name: LeaveApprenticeToday - uint64
					case 40:
						instance.LeaveApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterGUID
					//Packets name: MasterGUID - uint64
					case 48:
						// MasterGUID is the only single field kept as a full ulong, so it needs no
						// cast.
						instance.MasterGUID = ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_LeaveMasterToday
					//Packets name: LeaveMasterToday - uint64
					case 56:
						instance.LeaveMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_FinishMasterToday
					//Packets name: FinishMasterToday - uint64
					case 64:
						instance.FinishMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MakeApprenticeToday
					//Packets name: MakeApprenticeToday - uint64
					case 72:
						instance.MakeApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterMissionCount
					//Packets name: MasterMissionCount - uint64
					case 80:
						instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_PremasterMissionCount
					//Packets name: PremasterMissionCount - uint64
					case 88:
						instance.PremasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
					// ReadKey combines this first byte with any continuation bytes to recover the
					// field number and wire type. Field 0 cannot occur in valid protobuf, so it is
					// treated as a corrupt stream. SkipKey consumes the value according to its
					// wire type so the next iteration starts on a key.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Fields missing from the stream keep their defaults, and their has_ flags stay false.
			return instance;
		}
		
		
		/// <summary>
		/// Reads a varint uint32 byte count and turns it into an absolute end position. For
		/// example, with prefix byte 05 at position 0, Position is 1 after the read, the end
		/// becomes 6, and the loop parses bytes 1 through 5.
		/// </summary>
		public static GC_MASTER_SYNC DeserializeLengthDelimited(Stream stream, GC_MASTER_SYNC instance)
		{
			if(instance.ApprenticeGUID == null)
				instance.ApprenticeGUID = new List<ulong>();
			// From the next line onward, length holds an absolute stream position, not a count.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the declared end means the message is truncated, so
				// unlike the plain Deserialize this throws.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_CurMasterPoint
					//Packets name: CurMasterPoint - uint64
					case 8:
						instance.CurMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalMasterPoint
					//Packets name: TotalMasterPoint - uint64
					case 16:
						instance.TotalMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalApprenticeNum
					//Packets name: TotalApprenticeNum - uint64
					case 24:
						instance.TotalApprenticeNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_ApprenticeGUID
					//Packets name: ApprenticeGUID - uint64
					case 32:
						instance.ApprenticeGUID.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								
										
					//Original field name: m_LeaveApprenticeToday
					//Packets name: LeaveApprenticeToday - uint64
					case 40:
						instance.LeaveApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterGUID
					//Packets name: MasterGUID - uint64
					case 48:
						instance.MasterGUID = ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_LeaveMasterToday
					//Packets name: LeaveMasterToday - uint64
					case 56:
						instance.LeaveMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_FinishMasterToday
					//Packets name: FinishMasterToday - uint64
					case 64:
						instance.FinishMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MakeApprenticeToday
					//Packets name: MakeApprenticeToday - uint64
					case 72:
						instance.MakeApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterMissionCount
					//Packets name: MasterMissionCount - uint64
					case 80:
						instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_PremasterMissionCount
					//Packets name: PremasterMissionCount - uint64
					case 88:
						instance.PremasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// The loop stops once Position reaches or passes the end. Passing it means the last
			// value ran across the boundary into the following bytes, so the method throws rather
			// than return a mixed result.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		/// <summary>
		/// Same bounds logic as DeserializeLengthDelimited, but the count comes from the argument.
		/// A length of 0 reads nothing and returns the instance unchanged.
		/// </summary>
		public static GC_MASTER_SYNC DeserializeLength(Stream stream, int length, GC_MASTER_SYNC instance)
		{
			if(instance.ApprenticeGUID == null)
				instance.ApprenticeGUID = new List<ulong>();
			// Absolute end position. The loop and the final check compare against this, not
			// against length.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_CurMasterPoint
					//Packets name: CurMasterPoint - uint64
					case 8:
						instance.CurMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalMasterPoint
					//Packets name: TotalMasterPoint - uint64
					case 16:
						instance.TotalMasterPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_TotalApprenticeNum
					//Packets name: TotalApprenticeNum - uint64
					case 24:
						instance.TotalApprenticeNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_ApprenticeGUID
					//Packets name: ApprenticeGUID - uint64
					case 32:
						instance.ApprenticeGUID.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								
										
					//Original field name: m_LeaveApprenticeToday
					//Packets name: LeaveApprenticeToday - uint64
					case 40:
						instance.LeaveApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterGUID
					//Packets name: MasterGUID - uint64
					case 48:
						instance.MasterGUID = ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_LeaveMasterToday
					//Packets name: LeaveMasterToday - uint64
					case 56:
						instance.LeaveMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_FinishMasterToday
					//Packets name: FinishMasterToday - uint64
					case 64:
						instance.FinishMasterToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MakeApprenticeToday
					//Packets name: MakeApprenticeToday - uint64
					case 72:
						instance.MakeApprenticeToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_MasterMissionCount
					//Packets name: MasterMissionCount - uint64
					case 80:
						instance.MasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_PremasterMissionCount
					//Packets name: PremasterMissionCount - uint64
					case 88:
						instance.PremasterMissionCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Throws when the last field's value ran past the limit given by the caller.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		/// <summary>
		/// Every scalar is written whether or not it was ever set, because the has_ flags are not
		/// consulted; an unset field costs its key plus one 00 byte. For example, CurMasterPoint =
		/// 300 writes 08 AC 02. A negative int is sign-extended by the ulong cast and takes ten
		/// varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_MASTER_SYNC instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurMasterPoint);
            	
								
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalMasterPoint);
            	
								
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalApprenticeNum);
            	
										// Writes one key and one value per element; a null or
										// empty list writes nothing for field 4. For example,
										// elements 1 and 2 give 20 01 20 02.
										if (instance.ApprenticeGUID != null)
			{
				
				foreach(ulong element in instance.ApprenticeGUID)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, element);
				}
				
			}

			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaveApprenticeToday);
            	
								
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, instance.MasterGUID);
            	
								
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LeaveMasterToday);
            	
								
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.FinishMasterToday);
            	
								
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MakeApprenticeToday);
            	
								
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterMissionCount);
            	
								
			stream.WriteByte(88);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PremasterMissionCount);
            	
					}
				
		
		/// <summary>
		/// Serializes into memory and returns only the bytes written, which
		/// SerializeLengthDelimited needs in order to know the size.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MASTER_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_MASTER_SYNC.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first because the prefix is its byte count and must come before it;
		/// the result is the framing that DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MASTER_SYNC instance)
		{
			byte[] buffer = GC_MASTER_SYNC.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// Presence flag, raised by the setter and never cleared anywhere here; assigning 0 still
		/// marks the field present.
		/// </summary>
		private bool m_isHave_CurMasterPoint;
		            
				
		private int m_CurMasterPoint;
				
		public bool has_CurMasterPoint {
			get{ return m_isHave_CurMasterPoint;}
		}
		            
		/// <summary>
		/// The getter returns 0 until a value is set. The setter stores the value and raises the
		/// flag, and each decoding case uses it. The remaining scalar properties of this class
		/// follow the same pattern.
		/// </summary>
		public int CurMasterPoint
		{
			get { return m_CurMasterPoint; }
            set { m_CurMasterPoint = value;m_isHave_CurMasterPoint = true; }
		}
		            
		
		
		private bool m_isHave_TotalMasterPoint;
		            
				
		private int m_TotalMasterPoint;
				
		public bool has_TotalMasterPoint {
			get{ return m_isHave_TotalMasterPoint;}
		}
		            
		public int TotalMasterPoint
		{
			get { return m_TotalMasterPoint; }
            set { m_TotalMasterPoint = value;m_isHave_TotalMasterPoint = true; }
		}
		            
		
		
		private bool m_isHave_TotalApprenticeNum;
		            
				
		private int m_TotalApprenticeNum;
				
		public bool has_TotalApprenticeNum {
			get{ return m_isHave_TotalApprenticeNum;}
		}
		            
		public int TotalApprenticeNum
		{
			get { return m_TotalApprenticeNum; }
            set { m_TotalApprenticeNum = value;m_isHave_TotalApprenticeNum = true; }
		}
		            
		
		
		/// <summary>
		/// Set only through the ApprenticeGUID setter. Adding to the list leaves it alone, so
		/// has_ApprenticeGUID can be false while the list holds elements.
		/// </summary>
		private bool m_isHave_ApprenticeGUID;
     			/// <summary>
     			/// Starting with an empty list lets the parsers call Add without the null branch in
     			/// the usual case.
     			/// </summary>
     			private List<ulong> m_ApprenticeGUID = new List<ulong>();

				
		public bool has_ApprenticeGUID {
			get{ return m_isHave_ApprenticeGUID;}
		}
		            
		/// <summary>
		/// The getter hands out the live list, so changes made through it are what Serialize later
		/// writes.
		/// </summary>
		public List<ulong> ApprenticeGUID
		{
			get { return m_ApprenticeGUID; }
            set { m_ApprenticeGUID = value;m_isHave_ApprenticeGUID = true; }
		}
		
		
		
		
		private bool m_isHave_LeaveApprenticeToday;
		            
				
		private int m_LeaveApprenticeToday;
				
		public bool has_LeaveApprenticeToday {
			get{ return m_isHave_LeaveApprenticeToday;}
		}
		            
		public int LeaveApprenticeToday
		{
			get { return m_LeaveApprenticeToday; }
            set { m_LeaveApprenticeToday = value;m_isHave_LeaveApprenticeToday = true; }
		}
		            
		
		
		private bool m_isHave_MasterGUID;
		            
				
		private ulong m_MasterGUID;
				
		public bool has_MasterGUID {
			get{ return m_isHave_MasterGUID;}
		}
		            
		/// <summary>
		/// A full 64-bit value, written without the sign-extending cast used for the int fields.
		/// </summary>
		public ulong MasterGUID
		{
			get { return m_MasterGUID; }
            set { m_MasterGUID = value;m_isHave_MasterGUID = true; }
		}
		            
		
		
		private bool m_isHave_LeaveMasterToday;
		            
				
		private int m_LeaveMasterToday;
				
		public bool has_LeaveMasterToday {
			get{ return m_isHave_LeaveMasterToday;}
		}
		            
		public int LeaveMasterToday
		{
			get { return m_LeaveMasterToday; }
            set { m_LeaveMasterToday = value;m_isHave_LeaveMasterToday = true; }
		}
		            
		
		
		private bool m_isHave_FinishMasterToday;
		            
				
		private int m_FinishMasterToday;
				
		public bool has_FinishMasterToday {
			get{ return m_isHave_FinishMasterToday;}
		}
		            
		public int FinishMasterToday
		{
			get { return m_FinishMasterToday; }
            set { m_FinishMasterToday = value;m_isHave_FinishMasterToday = true; }
		}
		            
		
		
		private bool m_isHave_MakeApprenticeToday;
		            
				
		private int m_MakeApprenticeToday;
				
		public bool has_MakeApprenticeToday {
			get{ return m_isHave_MakeApprenticeToday;}
		}
		            
		public int MakeApprenticeToday
		{
			get { return m_MakeApprenticeToday; }
            set { m_MakeApprenticeToday = value;m_isHave_MakeApprenticeToday = true; }
		}
		            
		
		
		private bool m_isHave_MasterMissionCount;
		            
				
		private int m_MasterMissionCount;
				
		public bool has_MasterMissionCount {
			get{ return m_isHave_MasterMissionCount;}
		}
		            
		public int MasterMissionCount
		{
			get { return m_MasterMissionCount; }
            set { m_MasterMissionCount = value;m_isHave_MasterMissionCount = true; }
		}
		            
		
		
		private bool m_isHave_PremasterMissionCount;
		            
				
		private int m_PremasterMissionCount;
				
		public bool has_PremasterMissionCount {
			get{ return m_isHave_PremasterMissionCount;}
		}
		            
		/// <summary>
		/// Field 11, the highest in this message, with key byte 88.
		/// </summary>
		public int PremasterMissionCount
		{
			get { return m_PremasterMissionCount; }
            set { m_PremasterMissionCount = value;m_isHave_PremasterMissionCount = true; }
		}
					}
		
	/// <summary>
	/// Message with two varint fields: Type (field 1, int) and Guid (field 2, ulong). Parsing works
	/// as in GC_MASTER_SYNC, but Serialize writes Guid only when its presence flag is set.
	/// </summary>
	[System.Serializable]
	public class CG_MASTER_PROCESS
	{
		
		
			
		/// <summary>
		/// Does no work; both has_ flags start false.
		/// </summary>
		public CG_MASTER_PROCESS()
		{
		}

		
		
		
        /// <summary>
        /// Parses to the end of the stream, so nothing after this message may follow in it.
        /// </summary>
        public static CG_MASTER_PROCESS Deserialize(Stream stream)
        {
        	CG_MASTER_PROCESS instance = new CG_MASTER_PROCESS();
        	Deserialize(stream, instance);
        	return instance;
        }
        
		/// <summary>
		/// Reads the varint byte count first, matching SerializeLengthDelimited.
		/// </summary>
		public static CG_MASTER_PROCESS DeserializeLengthDelimited(Stream stream)
		{
			CG_MASTER_PROCESS instance = new CG_MASTER_PROCESS();
			CG_MASTER_PROCESS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
        /// <summary>
        /// The byte count comes from the caller instead of the stream.
        /// </summary>
        public static CG_MASTER_PROCESS DeserializeLength(Stream stream, int length)
        {
        	CG_MASTER_PROCESS instance = new CG_MASTER_PROCESS();
        	CG_MASTER_PROCESS.DeserializeLength(stream, length, instance);
        	return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one message.
        /// </summary>
        public static CG_MASTER_PROCESS Deserialize(byte[] buffer)
        {
        	CG_MASTER_PROCESS instance = new CG_MASTER_PROCESS();
        	using (var ms = new MemoryStream(buffer))
        		Deserialize(ms, instance);
        	return instance;
        }

		/// <summary>
		/// Overwrites only the fields present in the buffer and leaves the rest of the instance as
		/// it was.
		/// </summary>
		public static CG_MASTER_PROCESS Deserialize(byte[] buffer, CG_MASTER_PROCESS instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
      
		/// <summary>
		/// Only key bytes 8 (Type) and 16 (Guid) are recognised directly; every other key is
		/// skipped by the default branch.
		/// </summary>
		public static CG_MASTER_PROCESS Deserialize(Stream stream, CG_MASTER_PROCESS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						// Cast from the 64-bit varint keeps the low 32 bits, so a negative Type
						// written by Serialize comes back unchanged.
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Guid
					//Packets name: Guid - uint64
					case 16:
						// Kept as a full ulong; assigning through the setter also raises has_Guid.
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
								
					// Unknown or multi-byte keys are decoded and skipped; field 0 marks a corrupt
					// stream.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			return instance;
		}
		
		
		/// <summary>
		/// Converts the varint prefix into an absolute end position and stops there, so bytes after
		/// the message are left for the caller.
		/// </summary>
		public static CG_MASTER_PROCESS DeserializeLengthDelimited(Stream stream, CG_MASTER_PROCESS instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// The stream ended inside the declared length, so the message is incomplete.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Guid
					//Packets name: Guid - uint64
					case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Rejects a field whose value ran past the declared end.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		/// <summary>
		/// Bounded by the caller's length; the stream must report Position.
		/// </summary>
		public static CG_MASTER_PROCESS DeserializeLength(Stream stream, int length, CG_MASTER_PROCESS instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Guid
					//Packets name: Guid - uint64
					case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Position beyond the limit means the last value overran it.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		/// <summary>
		/// Type is always written, but Guid only when has_Guid is true. An instance with only Type
		/// = 2 encodes as 08 02, while Guid explicitly set to 0 still adds 10 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_MASTER_PROCESS instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Type);
            	
										if (instance.has_Guid)
			{
				
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
            	
			}
					}
				
		
		/// <summary>
		/// Buffers the serialized message and returns exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(CG_MASTER_PROCESS instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_MASTER_PROCESS.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count, then the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_MASTER_PROCESS instance)
		{
			byte[] buffer = CG_MASTER_PROCESS.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// Raised by the Type setter; Serialize writes Type regardless of this flag.
		/// </summary>
		private bool m_isHave_Type;
		            
				
		private int m_Type;
				
		public bool has_Type {
			get{ return m_isHave_Type;}
		}
		            
		public int Type
		{
			get { return m_Type; }
            set { m_Type = value;m_isHave_Type = true; }
		}
		            
		
		
		/// <summary>
		/// This flag decides whether Serialize writes field 2.
		/// </summary>
		private bool m_isHave_Guid;
		            
				
		private ulong m_Guid;
				
		public bool has_Guid {
			get{ return m_isHave_Guid;}
		}
		            
		public ulong Guid
		{
			get { return m_Guid; }
            set { m_Guid = value;m_isHave_Guid = true; }
		}
					}
		
	/// <summary>
	/// Message with a varint Type (field 1) and a string Content (field 2). Content uses wire type
	/// 2, so its key byte is 2 times 8 plus 2, which is 18.
	/// </summary>
	[System.Serializable]
	public class GC_MASTER_PROCESS
	{
		
		
			
		/// <summary>
		/// Does no work; Content starts null and both has_ flags start false.
		/// </summary>
		public GC_MASTER_PROCESS()
		{
		}

		
		
		
        /// <summary>
        /// Consumes the stream up to its end.
        /// </summary>
        public static GC_MASTER_PROCESS Deserialize(Stream stream)
        {
        	GC_MASTER_PROCESS instance = new GC_MASTER_PROCESS();
        	Deserialize(stream, instance);
        	return instance;
        }
        
		/// <summary>
		/// Length-prefixed read, pairing with SerializeLengthDelimited.
		/// </summary>
		public static GC_MASTER_PROCESS DeserializeLengthDelimited(Stream stream)
		{
			GC_MASTER_PROCESS instance = new GC_MASTER_PROCESS();
			GC_MASTER_PROCESS.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
        /// <summary>
        /// Reads exactly the given number of bytes from the current position.
        /// </summary>
        public static GC_MASTER_PROCESS DeserializeLength(Stream stream, int length)
        {
        	GC_MASTER_PROCESS instance = new GC_MASTER_PROCESS();
        	GC_MASTER_PROCESS.DeserializeLength(stream, length, instance);
        	return instance;
        }
        
        /// <summary>
        /// Whole buffer is one message.
        /// </summary>
        public static GC_MASTER_PROCESS Deserialize(byte[] buffer)
        {
        	GC_MASTER_PROCESS instance = new GC_MASTER_PROCESS();
        	using (var ms = new MemoryStream(buffer))
        		Deserialize(ms, instance);
        	return instance;
        }

		/// <summary>
		/// Fields present in the buffer overwrite the instance's values; others stay as they were.
		/// </summary>
		public static GC_MASTER_PROCESS Deserialize(byte[] buffer, GC_MASTER_PROCESS instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
      
		/// <summary>
		/// Recognises key 8 for Type and key 18 for Content; anything else is skipped.
		/// </summary>
		public static GC_MASTER_PROCESS Deserialize(Stream stream, GC_MASTER_PROCESS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Content
					//Packets name: Content - string
					case 18:
						// Reads the length-prefixed UTF-8 text that Serialize writes. A repeated
						// field 2 in the stream replaces the earlier value, so the last one wins.
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
								
					// Keys other than 8 and 18, including a Content sent with a different wire
					// type, are decoded and skipped.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			return instance;
		}
		
		
		public static GC_MASTER_PROCESS DeserializeLengthDelimited(Stream stream, GC_MASTER_PROCESS instance)
		{
			// From here on, length is the absolute end position of the message body.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Content
					//Packets name: Content - string
					case 18:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Throws if the last value, such as a long string, extended past the declared end.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		public static GC_MASTER_PROCESS DeserializeLength(Stream stream, int length, GC_MASTER_PROCESS instance)
		{
			// Absolute end for the caller-given byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
											
					//Original field name: m_Type
					//Packets name: Type - uint64
					case 8:
						instance.Type = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								
										
					//Original field name: m_Content
					//Packets name: Content - string
					case 18:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
								
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
					    ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

	
			// Position beyond the limit means a value overran it.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
	
			return instance;
		}
		
		
		/// <summary>
		/// Type is always written, while Content is written whenever it is non-null, whatever
		/// has_Content says. For example, Type = 3 with Content = "ab" encodes as 08 03 12 02 61
		/// 62, six bytes, which SerializeLengthDelimited would prefix with 06.
		/// </summary>
		public static void Serialize(Stream stream, GC_MASTER_PROCESS instance)
		{
	
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Type);
            	
										if (instance.Content != null)
			{
				
				stream.WriteByte(18);
				// The length prefix is the UTF-8 byte count, not the character count, so non-ASCII
				// text produces a larger prefix than its length in characters. An empty string
				// still writes 12 00.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Content));
            	
			}
					}
				
		
		/// <summary>
		/// Returns the message bytes, without any length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_MASTER_PROCESS instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_MASTER_PROCESS.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Body first so its byte count can be written ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MASTER_PROCESS instance)
		{
			byte[] buffer = GC_MASTER_PROCESS.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// Raised by the Type setter; not consulted when writing.
		/// </summary>
		private bool m_isHave_Type;
		            
				
		private int m_Type;
				
		public bool has_Type {
			get{ return m_isHave_Type;}
		}
		            
		public int Type
		{
			get { return m_Type; }
            set { m_Type = value;m_isHave_Type = true; }
		}
		            
		
		
		/// <summary>
		/// Assigning null through the setter still raises this flag, yet Serialize then omits field
		/// 2.
		/// </summary>
		private bool m_isHave_Content;
		            
				
		private string m_Content;
				
		public bool has_Content {
			get{ return m_isHave_Content;}
		}
		            
		/// <summary>
		/// Starts null; decoding sets it only when key 18 appears in the stream.
		/// </summary>
		public string Content
		{
			get { return m_Content; }
            set { m_Content = value;m_isHave_Content = true; }
		}
					}
		
}
