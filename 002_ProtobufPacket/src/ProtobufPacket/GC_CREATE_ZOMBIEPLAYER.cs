/*
 * Converts a fifteen-field message to and from the protobuf wire format. Field 1 is a nested
 * _CHARBASEATTR message sent length-delimited, and fields 2 to 15 are integers sent as varints. As
 * in GC_CHALLENGE_REWARD, all reading goes through Deserialize(stream, instance), which runs to
 * end of stream, or DeserializeLength, which runs to a byte limit; the other overloads create an
 * instance or wrap a byte array and delegate. Every field has a has_ flag that its setter raises,
 * so decoded fields read as present. Serialize requires charBaseAttr, always writes fields 2 to
 * 10, and writes fields 11 to 15 only when their flags are set.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_CREATE_ZOMBIEPLAYER
	{

        /// <summary>
        /// Only the setters raise these flags, and nothing clears them. Assigning null to
        /// charBaseAttr through its setter still sets has_charBaseAttr to true.
        /// </summary>
        private bool m_isHave_charBaseAttr = false;
        private _CHARBASEATTR m_charBaseAttr;
        private bool m_isHave_sceneInst = false;
        private int m_sceneInst;
        private bool m_isHave_sceneClass = false;
        private int m_sceneClass;
        private bool m_isHave_profession = false;
        private int m_profession;
        private bool m_isHave_sex = false;
        private int m_sex;
        private bool m_isHave_bodyVisualId = false;
        private int m_bodyVisualId;
        private bool m_isHave_weaponVisualId = false;
        private int m_weaponVisualId;
        private bool m_isHave_talismanVisualId = false;
        private int m_talismanVisualId;
        private bool m_isHave_faceVisualId = false;
        private int m_faceVisualId;
        private bool m_isHave_FollowTargetObjId = false;
        private int m_FollowTargetObjId;
        /// <summary>
        /// From here on, Serialize writes a field only when its flag is set, so fields left
        /// unassigned never reach the wire.
        /// </summary>
        private bool m_isHave_WeaponRefineVisual = false;
        private int m_WeaponRefineVisual;		
        private bool m_isHave_HairVisualId = false;
        private int m_HairVisualId;		
        private bool m_isHave_BWPvPEffigyIndex = false;
        private int m_BWPvPEffigyIndex;
        private bool m_isHave_WeaponPolishVisual = false;
        private int m_WeaponPolishVisual;
        private bool m_isHave_BodyColorvisual = false;
        private int m_BodyColorvisual;
		
		public GC_CREATE_ZOMBIEPLAYER() {}

        public static GC_CREATE_ZOMBIEPLAYER Deserialize(global::System.IO.Stream stream)
		{
			GC_CREATE_ZOMBIEPLAYER instance = new GC_CREATE_ZOMBIEPLAYER();
			Deserialize(stream, instance);
			return instance;
        }

        public static GC_CREATE_ZOMBIEPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CREATE_ZOMBIEPLAYER instance = new GC_CREATE_ZOMBIEPLAYER();
            GC_CREATE_ZOMBIEPLAYER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CREATE_ZOMBIEPLAYER DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CREATE_ZOMBIEPLAYER instance = new GC_CREATE_ZOMBIEPLAYER();
            GC_CREATE_ZOMBIEPLAYER.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CREATE_ZOMBIEPLAYER Deserialize(byte[] buffer)
		{
            GC_CREATE_ZOMBIEPLAYER instance = new GC_CREATE_ZOMBIEPLAYER();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
		}

		public static GC_CREATE_ZOMBIEPLAYER Deserialize(byte[] buffer, GC_CREATE_ZOMBIEPLAYER instance)
		{
		    using(var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Merges into the given instance in the same way as the GC_CHALLENGE_REWARD reader: absent
		/// fields keep their earlier values, and a repeated field keeps its last value.
		/// </summary>
		public static GC_CREATE_ZOMBIEPLAYER Deserialize(global::System.IO.Stream stream, GC_CREATE_ZOMBIEPLAYER instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited), since 1 << 3 | 2 =
					// 10. When an attribute object already exists, it is filled in place and its
					// own unmentioned fields survive. Otherwise a new object is created and
					// assigned, which also sets has_charBaseAttr.
					case 10:
					{
								if (instance.charBaseAttr == null)
										instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
								else
										_CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
								continue;
					}
					// Keys 16 through 120 rise in steps of 8 and give fields 2 to 15 with wire
					// type 0. Each value is a varint truncated to int, so a negative value written
					// as a ten-byte sign-extended varint comes back unchanged.
					case 16:
					{
						instance.sceneInst = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
					{
						instance.sceneClass = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.sex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.bodyVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 56:
					{
						instance.weaponVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 64:
					{
						instance.talismanVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.faceVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.FollowTargetObjId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:    //WeaponRefineVisual
               			{
                   				instance.WeaponRefineVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    	continue;
               			}

					case 96:
               			{
							instance.HairVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    continue;
               			}

					case 104:
					{
						instance.BWPvPEffigyIndex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			continue;
	  				}
					case 112:
               			{
               			    instance.WeaponPolishVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    continue;
               			}
					// 120 is field 15, the highest field number whose key fits in one byte. A
					// field 16 would have key 128, which takes two varint bytes, so it would not
					// match any of these single-byte cases and would be skipped as unknown.
					case 120:
               			{
               			    instance.BodyColorvisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              			      continue;
               			}
					
        		}

                // Any byte not matched above, whether an unknown field or the start of a
                // multi-byte key, is decoded as a full key and its value skipped by wire type. A
                // field number of 0 means the reader has lost its place in the stream, and it
                // throws.
                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			return instance;
		}

		public static GC_CREATE_ZOMBIEPLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CREATE_ZOMBIEPLAYER instance)
		{
            // The length prefix is read as an unsigned 32-bit varint. A value above int.MaxValue
            // becomes negative in the cast, and DeserializeLength then throws "Read past max
            // limit" straight away.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_CREATE_ZOMBIEPLAYER DeserializeLength(global::System.IO.Stream stream, int length, GC_CREATE_ZOMBIEPLAYER instance)
        {
            // Same boundary rule as the unlimited reader's counterpart: reading stops exactly at
            // start plus length, throws if a value overshoots that point, and throws
            // EndOfStreamException if the stream ends first. The stream must support Position.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
				{
					// Field 1 is handled as in Deserialize above: an existing attribute object is
					// filled in place, and otherwise a new one is created and assigned.
					case 10:
					{
								if (instance.charBaseAttr == null)
										instance.charBaseAttr = _CHARBASEATTR.DeserializeLengthDelimited(stream);
								else
										_CHARBASEATTR.DeserializeLengthDelimited(stream, instance.charBaseAttr);
								continue;
					}
					case 16:
					{
						instance.sceneInst = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 24:
                    {
						instance.sceneClass = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.profession = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.sex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 48:
					{
						instance.bodyVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 56:
					{
						instance.weaponVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 64:
					{
						instance.talismanVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.faceVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.FollowTargetObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:    //WeaponRefineVisual
               			{
                   			instance.WeaponRefineVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			   	continue;
               			}

					case 96:
               			{
							instance.HairVisualId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    continue;
               			}

					case 104:
					{
						instance.BWPvPEffigyIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			continue;
  					}
					case 112:
               			{
               			    instance.WeaponPolishVisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    continue;
               			}
					case 120:
               			{
               			    instance.BodyColorvisual = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
               			    continue;
               			}
					
        		}

                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

		/// <summary>
		/// The null check runs before any byte is written, so when it throws the output stream has
		/// not been touched.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_CREATE_ZOMBIEPLAYER instance)
		{
			if(instance.charBaseAttr == null)
				throw new global::System.ArgumentNullException("charBaseAttr", "Required by proto specification.");
			stream.WriteByte(10);
            // The nested message is serialized into a scratch stream so its byte length is known
            // before the length prefix is written. GetBuffer returns the stream's internal array,
            // which can be longer than the data, so the write is limited to charBaseAttrLength.
            // For example, 37 bytes of attributes in a 256-byte buffer produce the prefix 37
            // followed by exactly 37 bytes.
            using (var ms = new global::System.IO.MemoryStream())
            {
                _CHARBASEATTR.Serialize(ms, instance.charBaseAttr);
                uint charBaseAttrLength = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, charBaseAttrLength);
                stream.Write(ms.GetBuffer(), 0, (int)charBaseAttrLength);
            }
			// Fields 2 to 10 are written whether or not they were assigned. Unset ones go out as
			// 0, and a receiver will see their has_ flags set.
			stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneInst);
			stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneClass);
			stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.profession);
			stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
			stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bodyVisualId);
			stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.weaponVisualId);
			stream.WriteByte(64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.talismanVisualId);
			stream.WriteByte(72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.faceVisualId);
			stream.WriteByte(80);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FollowTargetObjId);

            // Fields 11 to 15 are emitted only when assigned. A message built without them is
            // shorter, and on the receiving side their has_ flags stay false.
            if (instance.has_WeaponRefineVisual)
            {
               	stream.WriteByte(88);
               	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponRefineVisual);
            }

            if (instance.has_HairVisualId)
            {
               	stream.WriteByte(96);
               	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HairVisualId);
            }

            if (instance.has_BWPvPEffigyIndex)
            {
                stream.WriteByte(104);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.BWPvPEffigyIndex);
            }
            if (instance.has_WeaponPolishVisual)
            {
               	stream.WriteByte(112);
               	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponPolishVisual);
            }

            if (instance.has_BodyColorvisual)
            {
               	stream.WriteByte(120);
               	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.BodyColorvisual);
            }
		}

        public static byte[] SerializeToBytes(GC_CREATE_ZOMBIEPLAYER instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns a copy sized to the written length, so the array holds exactly
                // the serialized message.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CREATE_ZOMBIEPLAYER instance)
        {
            // Serializes to a buffer first so the varint length prefix can be written before the
            // message body. This is the prefix that DeserializeLengthDelimited reads back.
            byte[] buffer = GC_CREATE_ZOMBIEPLAYER.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	
		/// <summary>
		/// This flag stays false on a new instance until charBaseAttr is assigned, but Serialize
		/// checks the reference itself for null rather than this flag.
		/// </summary>
		public bool has_charBaseAttr
		{
			get {
				return this.m_isHave_charBaseAttr;
			}
		}
        public _CHARBASEATTR charBaseAttr
		{
			get { return this.m_charBaseAttr; }
            set
            {
                this.m_charBaseAttr = value;
                this.m_isHave_charBaseAttr = true;
            }
		}
		
		public bool has_sceneInst
		{
			get {
				return this.m_isHave_sceneInst;
			}
		}
        public int sceneInst
		{
			get { return this.m_sceneInst; }
            set
            {
                this.m_sceneInst = value;
                this.m_isHave_sceneInst = true;
            }
		}
		
		public bool has_sceneClass
		{
			get {
				return this.m_isHave_sceneClass;
			}
		}
        public int sceneClass
		{
			get { return this.m_sceneClass; }
            set
            {
                this.m_sceneClass = value;
                this.m_isHave_sceneClass = true;
            }
		}
		
		public bool has_profession
		{
			get {
				return this.m_isHave_profession;
			}
		}
        public int profession
		{
			get { return this.m_profession; }
            set
            {
                this.m_profession = value;
                this.m_isHave_profession = true;
            }
		}
		
		public bool has_sex
		{
			get {
				return this.m_isHave_sex;
			}
		}
        public int sex
		{
			get { return this.m_sex; }
            set
            {
                this.m_sex = value;
                this.m_isHave_sex = true;
            }
		}
		
		public bool has_bodyVisualId
		{
			get {
				return this.m_isHave_bodyVisualId;
			}
		}
        public int bodyVisualId
		{
			get { return this.m_bodyVisualId; }
            set
            {
                this.m_bodyVisualId = value;
                this.m_isHave_bodyVisualId = true;
            }
		}
		
		public bool has_weaponVisualId
		{
			get {
				return this.m_isHave_weaponVisualId;
			}
		}
        public int weaponVisualId
		{
			get { return this.m_weaponVisualId; }
            set
            {
                this.m_weaponVisualId = value;
                this.m_isHave_weaponVisualId = true;
            }
		}
		
		public bool has_talismanVisualId
		{
			get {
				return this.m_isHave_talismanVisualId;
			}
		}
        public int talismanVisualId
		{
			get { return this.m_talismanVisualId; }
            set
            {
                this.m_talismanVisualId = value;
                this.m_isHave_talismanVisualId = true;
            }
		}
		
		public bool has_faceVisualId
		{
			get {
				return this.m_isHave_faceVisualId;
			}
		}
        public int faceVisualId
		{
			get { return this.m_faceVisualId; }
            set
            {
                this.m_faceVisualId = value;
                this.m_isHave_faceVisualId = true;
            }
		}
		
		public bool has_FollowTargetObjId
		{
			get {
				return this.m_isHave_FollowTargetObjId;
			}
		}
        public int FollowTargetObjId
		{
			get { return this.m_FollowTargetObjId; }
            set
            {
                this.m_FollowTargetObjId = value;
                this.m_isHave_FollowTargetObjId = true;
            }
		}

		public bool has_WeaponRefineVisual
		{
			get 
			{
				return this.m_isHave_WeaponRefineVisual;
			}
		}
        /// <summary>
        /// The has_ flag, not the value, decides whether Serialize writes this field, so assigning
        /// 0 still puts it on the wire.
        /// </summary>
        public int WeaponRefineVisual
		{
			get { return this.m_WeaponRefineVisual; }
            set 
			{
                this.m_WeaponRefineVisual = value;
                this.m_isHave_WeaponRefineVisual = true;
            }
		}
		
		public bool has_HairVisualId
		{
			get 
			{
				return this.m_isHave_HairVisualId;
			}
		}
        public int HairVisualId
		{
			get { return this.m_HairVisualId; }
            set 
			{
                this.m_HairVisualId = value;
                this.m_isHave_HairVisualId = true;
            }
		}

		/// <summary>
		/// Serialize checks this flag before writing field 13, so this property decides whether
		/// BWPvPEffigyIndex is sent at all.
		/// </summary>
		public bool has_BWPvPEffigyIndex
		{
			get {
				return this.m_isHave_BWPvPEffigyIndex;
			}
		}
        public int BWPvPEffigyIndex
		{
			get { return this.m_BWPvPEffigyIndex; }
            set {
                this.m_BWPvPEffigyIndex = value;
                this.m_isHave_BWPvPEffigyIndex = true;
            }
		}
		
		public bool has_WeaponPolishVisual
		{
			get 
			{
				return this.m_isHave_WeaponPolishVisual;
			}
		}
        public int WeaponPolishVisual
		{
			get { return this.m_WeaponPolishVisual; }
            set 
			{
                this.m_WeaponPolishVisual = value;
                this.m_isHave_WeaponPolishVisual = true;
            }
		}
		
		public bool has_BodyColorvisual
		{
			get 
			{
				return this.m_isHave_BodyColorvisual;
			}
		}
        /// <summary>
        /// Like the other optional fields from 11 upward, it is written only after this setter has
        /// run at least once, either in code or during deserialization.
        /// </summary>
        public int BodyColorvisual
		{
			get { return this.m_BodyColorvisual; }
            set 
			{
                    this.m_BodyColorvisual = value;
                    this.m_isHave_BodyColorvisual = true;
            }
		}
    }

}
