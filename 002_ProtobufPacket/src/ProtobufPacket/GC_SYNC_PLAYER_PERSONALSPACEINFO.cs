/*
 * Holds a record of one ulong, one uint, eight strings and fourteen ints, and converts it to and
 * from the Protocol Buffers wire format through the SilentOrbit ProtocolParser helpers. The public
 * Deserialize overloads all lead into three readers that differ only in where they stop: at the
 * end of the stream, at a varint length prefix, or at a byte count the caller gives. Each reader
 * walks the key bytes, decodes the value for the matching field, and stores it through a property
 * setter, which also raises that field's presence flag. Serialize writes all twenty-four fields in
 * field-number order, and the byte-array and length-prefixed writers build on it.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Marks the private value fields and presence flags for runtime field-based serialization,
    /// which is separate from the protobuf encoding below.
    /// </summary>
    [System.Serializable]
    public class GC_SYNC_PLAYER_PERSONALSPACEINFO
    {
        /// <summary>
        /// Each value field is paired with an m_isHave flag. The flag turns true the first time the
        /// matching property setter runs, and nothing in the class clears it again.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_Name;
        private string m_Name;
        private bool m_isHave_Level;
        private int m_Level;
        private bool m_isHave_Prof;
        private int m_Prof;
        private bool m_isHave_Combat;
        private int m_Combat;
        private bool m_isHave_State;
        private int m_State;
        private bool m_isHave_TimeInfo;
        /// <summary>
        /// TimeInfo is the only unsigned 32-bit field. It is read with ReadUInt32 and written with
        /// WriteUInt32 rather than through the 64-bit varint path used by the int fields.
        /// </summary>
        private uint m_TimeInfo;
        private bool m_isHave_RelationPoint;
        private int m_RelationPoint;
        private bool m_isHave_LittleHeadPicName;
        private string m_LittleHeadPicName;
        private bool m_isHave_MediumHeadPicName;
        private string m_MediumHeadPicName;
        private bool m_isHave_LargeHeadPicName;
        private string m_LargeHeadPicName;
        private bool m_isHave_VoiceSignName;
        private string m_VoiceSignName;
        private bool m_isHave_TextSign;
        private string m_TextSign;
        private bool m_isHave_Sex;
        private int m_Sex;
        private bool m_isHave_Birthday;
        private string m_Birthday;
        private bool m_isHave_PersonalLocation;
        private string m_PersonalLocation;
        private bool m_isHave_Viplevel;
        private int m_Viplevel;
        private bool m_isHave_BodyId;
        private int m_BodyId;
        private bool m_isHave_FaceId;
        private int m_FaceId;
        private bool m_isHave_WeaponId;
        private int m_WeaponId;
        private bool m_isHave_TalismanId;
        private int m_TalismanId;
        private bool m_isHave_PlayerSex;
        private int m_PlayerSex;
        private bool m_isHave_WeaponRefineVisual;
        private int m_WeaponRefineVisual;
        private bool m_isHave_HairId;
        private int m_HairId;

    
    	/// <summary>
    	/// Leaves every string null, every number zero and every presence flag false. Calling
    	/// Serialize on such an instance throws at Name, because strings may not be null there.
    	/// </summary>
    	public GC_SYNC_PLAYER_PERSONALSPACEINFO()
    	{
    	}
    	
        /// <summary>
        /// Reads until the stream reports its end, so the whole rest of the stream is treated as
        /// one message.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO Deserialize(System.IO.Stream stream)
        {
            GC_SYNC_PLAYER_PERSONALSPACEINFO instance = new GC_SYNC_PLAYER_PERSONALSPACEINFO();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length before the message body. The two-argument overload shows how
        /// that limit is enforced.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_SYNC_PLAYER_PERSONALSPACEINFO instance = new GC_SYNC_PLAYER_PERSONALSPACEINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, with no prefix in the stream. The
        /// stream must support Position.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_SYNC_PLAYER_PERSONALSPACEINFO instance = new GC_SYNC_PLAYER_PERSONALSPACEINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so parsing ends at the buffer's end. The stream is
        /// disposed before the instance is returned.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO Deserialize(byte[] buffer)
        {
            GC_SYNC_PLAYER_PERSONALSPACEINFO instance = new GC_SYNC_PLAYER_PERSONALSPACEINFO();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Fills an existing instance. Fields absent from the buffer keep whatever values and
		/// presence flags the instance already had, so reusing an instance without clearing it can
		/// mix old and new data.
		/// </summary>
		public static GC_SYNC_PLAYER_PERSONALSPACEINFO Deserialize(byte[] buffer, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// This is the core end-of-stream reader. Fields may arrive in any order, and a field seen
		/// twice keeps the last value. It returns the same instance that was passed in.
		/// </summary>
		public static GC_SYNC_PLAYER_PERSONALSPACEINFO Deserialize(System.IO.Stream stream, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
		{
			while (true)
			{
				// ReadByte returns -1 at end of stream, which is the only normal exit from this
				// loop. An end that falls cleanly between fields counts as success.
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// Single-byte keys are matched directly, with key = field number × 8 + wire type.
				// So 8 is field 1 as a varint, 18 is field 2 length-delimited (2×8+2), and 122 is
				// field 15 length-delimited (15×8+2). Only fields 1 to 15 fit in one key byte.
				switch(b)
				{
					case 8:
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// Int fields are read as 64-bit varints and narrowed with an unchecked
						// cast that keeps the low 32 bits. A negative value written sign-extended,
						// such as -1 as 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						// Uses ReadUInt32 to match the uint type of TimeInfo.
						instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					// Reached for key bytes of 128 and above, which begin a multi-byte key. Also
					// reached for any one-byte key not listed above, such as a field number
					// arriving with a different wire type.
					default:
					{
						// ReadKey takes the first byte, already consumed, and reads any further
						// varint bytes to decode the field number and wire type. For example,
						// bytes 130,1 decode to the varint 2 + 1×128 = 130, which is field 16 with
						// wire type 2.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch(key.Field)
						{
							// Field number 0 is never valid in protobuf, so reaching it means the
							// reader has lost its place in the stream.
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Fields 16 to 24 need two-byte keys, so they are dispatched on the
							// decoded field number with the wire type checked explicitly. Field 16
							// expects length-delimited data and fields 17 to 24 expect varints.
							case 16:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
									break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							case 17:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.BodyId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 19:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.FaceId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 20:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 21:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.TalismanId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 22:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 23:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponRefineVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 24:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.HairId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
						// Unknown field numbers are skipped by their wire type, so the next key is
						// read from the right byte.
						default:
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							break;
						}
						break;
					}
				}
			}
			return instance;
		}
        
        /// <summary>
        /// Reads a uint varint length first, then parses fields until Position reaches the end of
        /// that body. The stream must support Position. For example, a prefix byte of 20 at
        /// position 0 leaves Position at 1, so the limit is 21.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
        {
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
			{
                // This check runs before each key. Landing exactly on the limit ends normally;
                // going past it means the last value ran beyond the declared length, so it throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
				// Here end of stream means the body was shorter than its declared length, so it
				// throws instead of returning a partial instance.
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				switch(b)
				{
					// The key dispatch below repeats the end-of-stream reader case for case. A
					// change to any field's key or type must be made in all three readers.
					case 8:
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						// Multi-byte keys are decoded as in the unbounded reader. After a skipped
						// unknown field, the limit check at the top of the loop applies to the new
						// position.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch(key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
									break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							case 17:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.BodyId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 19:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.FaceId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 20:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 21:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.TalismanId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 22:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 23:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponRefineVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 24:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.HairId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
						default:
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							break;
						}
						break;
					}
				}
			}
			return instance;
        }
        
        /// <summary>
        /// The limit is the current position plus length. A length of 0 returns the instance
        /// untouched. A length of -1 puts the limit one byte behind Position, so the first check
        /// finds Position past the limit and throws.
        /// </summary>
        public static GC_SYNC_PLAYER_PERSONALSPACEINFO DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
        {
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
				// As in the prefixed reader, running out of bytes before the limit is an error,
				// not a normal end.
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();
				switch(b)
				{
					// Same single-byte key table as the other two readers.
					case 8:
						instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Prof = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.Combat = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.State = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.TimeInfo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.RelationPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.LittleHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.MediumHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 90:
						instance.LargeHeadPicName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 98:
						instance.VoiceSignName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 106:
						instance.TextSign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.Sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						instance.Birthday = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						switch(key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
									break;
								instance.PersonalLocation = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							case 17:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.Viplevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 18:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.BodyId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 19:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.FaceId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 20:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 21:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.TalismanId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 22:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.PlayerSex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 23:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.WeaponRefineVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							case 24:
								if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
									break;
								instance.HairId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
						default:
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							break;
						}
						break;
					}
				}
			}
			return instance;
        }
		
        /// <summary>
        /// Writes every field unconditionally, in ascending field number, and ignores the presence
        /// flags, so an int that was never set goes out as 0. Each string is checked for null just
        /// before its key is written, so a null string throws after earlier fields have already
        /// reached the stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
        {
            // Key byte 8 is field 1 as a varint. The ulong goes out as an unsigned 64-bit varint
            // with no cast.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            if(instance.Name == null)
                throw new System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(18);
            // Strings are encoded as UTF-8 and written as length-prefixed bytes, which ReadString
            // on the read side decodes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            stream.WriteByte(24);
            // Casting int to ulong sign-extends negative values, so a negative Level takes ten
            // varint bytes, while values from 0 to 127 take one.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Prof);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combat);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
            stream.WriteByte(56);
            // Key 56 is field 7 as a varint, written by the 32-bit writer to match the uint
            // property.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TimeInfo);
            stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelationPoint);
            if(instance.LittleHeadPicName == null)
                throw new System.ArgumentNullException("LittleHeadPicName", "Required by proto specification.");
            stream.WriteByte(74);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LittleHeadPicName));
            if(instance.MediumHeadPicName == null)
                throw new System.ArgumentNullException("MediumHeadPicName", "Required by proto specification.");
            stream.WriteByte(82);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MediumHeadPicName));
            if(instance.LargeHeadPicName == null)
                throw new System.ArgumentNullException("LargeHeadPicName", "Required by proto specification.");
            stream.WriteByte(90);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LargeHeadPicName));
            if(instance.VoiceSignName == null)
                throw new System.ArgumentNullException("VoiceSignName", "Required by proto specification.");
            stream.WriteByte(98);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceSignName));
            if(instance.TextSign == null)
                throw new System.ArgumentNullException("TextSign", "Required by proto specification.");
            stream.WriteByte(106);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.TextSign));
            stream.WriteByte(112);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Sex);
            if(instance.Birthday == null)
                throw new System.ArgumentNullException("Birthday", "Required by proto specification.");
            stream.WriteByte(122);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Birthday));
            if(instance.PersonalLocation == null)
                throw new System.ArgumentNullException("PersonalLocation", "Required by proto specification.");
            // From field 16 on, the key no longer fits in one byte. 16×8+2 = 130 is emitted as
            // varint bytes: 130 & 0x7F = 2, with the continuation bit giving 130, then 130 >> 7 =
            // 1.
            stream.Write(new byte[]{130,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PersonalLocation));
            // 17×8+0 = 136 is encoded the same way: low seven bits 8 plus the continuation bit
            // give 136, followed by 1.
            stream.Write(new byte[]{136,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Viplevel);
            stream.Write(new byte[]{144,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BodyId);
            stream.Write(new byte[]{152,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FaceId);
            stream.Write(new byte[]{160,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponId);
            stream.Write(new byte[]{168,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanId);
            stream.Write(new byte[]{176,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerSex);
            stream.Write(new byte[]{184,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponRefineVisual);
            // HairId is field 24 and the last one written: 24×8 = 192 gives bytes 192,1.
            stream.Write(new byte[]{192,1}, 0, 2);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HairId);
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of its contents. If Serialize
        /// throws on a null string, nothing is returned and the partial bytes are discarded with
        /// the stream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the whole body first, because its byte count must be written as the prefix before
        /// the body. The output has the shape DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_PLAYER_PERSONALSPACEINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each has_ flag reports only whether the setter has ever run, directly or from a reader,
        /// not whether the value differs from its default. Serialize does not consult these flags.
        /// </summary>
        public bool has_guid
        {
            get{ return m_isHave_guid; }
        }

        public ulong guid
        {
            get{ return m_guid; }
            // Any assignment, including one that repeats the current value, marks the field
            // present.
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }

        public bool has_Name
        {
            get{ return m_isHave_Name; }
        }

        /// <summary>
        /// Assigning null still marks Name as present, yet Serialize will throw for it.
        /// </summary>
        public string Name
        {
            get{ return m_Name; }
            set
            {
                m_Name = value;
                m_isHave_Name = true;
            }
        }

        public bool has_Level
        {
            get{ return m_isHave_Level; }
        }

        public int Level
        {
            get{ return m_Level; }
            set
            {
                m_Level = value;
                m_isHave_Level = true;
            }
        }

        public bool has_Prof
        {
            get{ return m_isHave_Prof; }
        }

        public int Prof
        {
            get{ return m_Prof; }
            set
            {
                m_Prof = value;
                m_isHave_Prof = true;
            }
        }

        public bool has_Combat
        {
            get{ return m_isHave_Combat; }
        }

        public int Combat
        {
            get{ return m_Combat; }
            set
            {
                m_Combat = value;
                m_isHave_Combat = true;
            }
        }

        public bool has_State
        {
            get{ return m_isHave_State; }
        }

        public int State
        {
            get{ return m_State; }
            set
            {
                m_State = value;
                m_isHave_State = true;
            }
        }

        public bool has_TimeInfo
        {
            get{ return m_isHave_TimeInfo; }
        }

        /// <summary>
        /// Stored and transmitted as unsigned, unlike the int fields, so values above int.MaxValue
        /// round-trip without a sign change.
        /// </summary>
        public uint TimeInfo
        {
            get{ return m_TimeInfo; }
            set
            {
                m_TimeInfo = value;
                m_isHave_TimeInfo = true;
            }
        }

        public bool has_RelationPoint
        {
            get{ return m_isHave_RelationPoint; }
        }

        public int RelationPoint
        {
            get{ return m_RelationPoint; }
            set
            {
                m_RelationPoint = value;
                m_isHave_RelationPoint = true;
            }
        }

        public bool has_LittleHeadPicName
        {
            get{ return m_isHave_LittleHeadPicName; }
        }

        public string LittleHeadPicName
        {
            get{ return m_LittleHeadPicName; }
            set
            {
                m_LittleHeadPicName = value;
                m_isHave_LittleHeadPicName = true;
            }
        }

        public bool has_MediumHeadPicName
        {
            get{ return m_isHave_MediumHeadPicName; }
        }

        public string MediumHeadPicName
        {
            get{ return m_MediumHeadPicName; }
            set
            {
                m_MediumHeadPicName = value;
                m_isHave_MediumHeadPicName = true;
            }
        }

        public bool has_LargeHeadPicName
        {
            get{ return m_isHave_LargeHeadPicName; }
        }

        public string LargeHeadPicName
        {
            get{ return m_LargeHeadPicName; }
            set
            {
                m_LargeHeadPicName = value;
                m_isHave_LargeHeadPicName = true;
            }
        }

        public bool has_VoiceSignName
        {
            get{ return m_isHave_VoiceSignName; }
        }

        public string VoiceSignName
        {
            get{ return m_VoiceSignName; }
            set
            {
                m_VoiceSignName = value;
                m_isHave_VoiceSignName = true;
            }
        }

        public bool has_TextSign
        {
            get{ return m_isHave_TextSign; }
        }

        public string TextSign
        {
            get{ return m_TextSign; }
            set
            {
                m_TextSign = value;
                m_isHave_TextSign = true;
            }
        }

        public bool has_Sex
        {
            get{ return m_isHave_Sex; }
        }

        public int Sex
        {
            get{ return m_Sex; }
            set
            {
                m_Sex = value;
                m_isHave_Sex = true;
            }
        }

        public bool has_Birthday
        {
            get{ return m_isHave_Birthday; }
        }

        public string Birthday
        {
            get{ return m_Birthday; }
            set
            {
                m_Birthday = value;
                m_isHave_Birthday = true;
            }
        }

        public bool has_PersonalLocation
        {
            get{ return m_isHave_PersonalLocation; }
        }

        /// <summary>
        /// This is the first field with a two-byte key. A null value makes Serialize throw, as with
        /// the other strings.
        /// </summary>
        public string PersonalLocation
        {
            get{ return m_PersonalLocation; }
            set
            {
                m_PersonalLocation = value;
                m_isHave_PersonalLocation = true;
            }
        }

        public bool has_Viplevel
        {
            get{ return m_isHave_Viplevel; }
        }

        public int Viplevel
        {
            get{ return m_Viplevel; }
            set
            {
                m_Viplevel = value;
                m_isHave_Viplevel = true;
            }
        }

        public bool has_BodyId
        {
            get{ return m_isHave_BodyId; }
        }

        public int BodyId
        {
            get{ return m_BodyId; }
            set
            {
                m_BodyId = value;
                m_isHave_BodyId = true;
            }
        }

        public bool has_FaceId
        {
            get{ return m_isHave_FaceId; }
        }

        public int FaceId
        {
            get{ return m_FaceId; }
            set
            {
                m_FaceId = value;
                m_isHave_FaceId = true;
            }
        }

        public bool has_WeaponId
        {
            get{ return m_isHave_WeaponId; }
        }

        public int WeaponId
        {
            get{ return m_WeaponId; }
            set
            {
                m_WeaponId = value;
                m_isHave_WeaponId = true;
            }
        }

        public bool has_TalismanId
        {
            get{ return m_isHave_TalismanId; }
        }

        public int TalismanId
        {
            get{ return m_TalismanId; }
            set
            {
                m_TalismanId = value;
                m_isHave_TalismanId = true;
            }
        }

        public bool has_PlayerSex
        {
            get{ return m_isHave_PlayerSex; }
        }

        public int PlayerSex
        {
            get{ return m_PlayerSex; }
            set
            {
                m_PlayerSex = value;
                m_isHave_PlayerSex = true;
            }
        }

        public bool has_WeaponRefineVisual
        {
            get{ return m_isHave_WeaponRefineVisual; }
        }

        public int WeaponRefineVisual
        {
            get{ return m_WeaponRefineVisual; }
            set
            {
                m_WeaponRefineVisual = value;
                m_isHave_WeaponRefineVisual = true;
            }
        }

        public bool has_HairId
        {
            get{ return m_isHave_HairId; }
        }

        /// <summary>
        /// HairId has the highest field number, 24, and so is the last value in Serialize's output.
        /// </summary>
        public int HairId
        {
            get{ return m_HairId; }
            set
            {
                m_HairId = value;
                m_isHave_HairId = true;
            }
        }

    }
}
