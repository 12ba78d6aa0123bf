/*
 * Converts a skill-sync message to and from the protobuf wire format with the SilentOrbit
 * ProtocolParser helpers; it holds five repeated integer fields as lists and one scalar integer,
 * isSkillLevelUp. Repeated fields use the unpacked encoding, one key byte per element, and the
 * decoders append each element to the matching list, while the scalar overwrites. Each decoder
 * first replaces null lists with empty ones, then reads either to end of stream, to a length
 * prefix, or to a caller-given length, checking that it ends exactly on the limit. Serialize
 * writes every element of each non-null list and writes isSkillLevelUp only when its flag is set;
 * SerializeLengthDelimited adds the prefix DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYN_SKILLINFO
	{
		/// <summary>
		/// Presence flags; for the lists they turn true only through the property setter, not when
		/// elements are added through the getter.
		/// </summary>
		private bool m_isHave_skillid;
		private bool m_isHave_skillindex;
		private bool m_isHave_CDTime;
		private bool m_isHave_isSkillLevelUp;
		private int m_isSkillLevelUp;
		private bool m_isHave_skillLayer;
		private bool m_isHave_skillAddPoint;

		/// <summary>
		/// Lists start empty, so a new instance can be decoded into or serialized without null
		/// checks by callers.
		/// </summary>
		private List<int> m_skillid = new List<int>();
		private List<int> m_skillindex = new List<int>();
		private List<int> m_CDTime = new List<int>();
		private List<int> m_skillLayer = new List<int>();
		private List<int> m_skillAddPoint = new List<int>();
        
        
		public GC_SYN_SKILLINFO()
		{
		}
        
		/// <summary>
		/// Reads until the stream ends, so the stream must hold only this message.
		/// </summary>
		public static GC_SYN_SKILLINFO Deserialize(Stream stream)
		{
			GC_SYN_SKILLINFO instance = new GC_SYN_SKILLINFO();
			GC_SYN_SKILLINFO.Deserialize(stream, instance);
			return instance;
		}
        
		public static GC_SYN_SKILLINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_SYN_SKILLINFO instance = new GC_SYN_SKILLINFO();
			GC_SYN_SKILLINFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position into a new instance.
		/// </summary>
		public static GC_SYN_SKILLINFO DeserializeLength(Stream stream, int length)
		{
			GC_SYN_SKILLINFO instance = new GC_SYN_SKILLINFO();
			GC_SYN_SKILLINFO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYN_SKILLINFO Deserialize(byte[] buffer)
		{
			GC_SYN_SKILLINFO instance = new GC_SYN_SKILLINFO();
			using (var ms = new MemoryStream(buffer))
				GC_SYN_SKILLINFO.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance appends to its lists, so elements already there stay
		/// in front of those read from buffer.
		/// </summary>
		public static GC_SYN_SKILLINFO Deserialize(byte[] buffer, GC_SYN_SKILLINFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_SYN_SKILLINFO.Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_SYN_SKILLINFO Deserialize(Stream stream, GC_SYN_SKILLINFO instance)
		{
			// A caller may have set a list to null; replacing it here keeps the Add calls below
			// from failing, and that setter call also sets the matching has_ flag.
			if(instance.skillid == null)
				instance.skillid = new List<int>();
			if(instance.skillindex == null)
				instance.skillindex = new List<int>();
			if(instance.CDTime == null)
				instance.CDTime = new List<int>();
			if(instance.skillLayer == null)
				instance.skillLayer = new List<int>();
			if(instance.skillAddPoint == null)
				instance.skillAddPoint = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
                // Key bytes 8, 16, 24, 32, 40 and 48 are fields 1 to 6 with varint wire type;
                // skillid [5, 7] arrives as 08 05 08 07, one key per element.
                switch (keyByte)
				{
					case 8:
						// Each occurrence appends, so element order on the wire becomes list
						// order; has_skillid stays as it was.
						instance.skillid.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.skillindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.CDTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
                        // Scalar field: a repeated key overwrites, the last value wins.
                        instance.isSkillLevelUp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.skillLayer.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.skillAddPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
                }
                
                
				// A packed encoding of a list (key byte 10 for field 1, wire type 2) is not
				// matched and ends up skipped here, as does any unknown field.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field 0 is invalid in protobuf and means the stream is misaligned.
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
        
		public static GC_SYN_SKILLINFO DeserializeLengthDelimited(Stream stream, GC_SYN_SKILLINFO instance)
		{
			if(instance.skillid == null)
				instance.skillid = new List<int>();
			if(instance.skillindex == null)
				instance.skillindex = new List<int>();
			if(instance.CDTime == null)
				instance.CDTime = new List<int>();
			if(instance.skillLayer == null)
				instance.skillLayer = new List<int>();
			if(instance.skillAddPoint == null)
				instance.skillAddPoint = new List<int>();
			// Limit is the absolute end of the payload: prefix value plus the position after the
			// prefix; the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// End of stream before the limit means the payload was cut short.
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
						instance.skillid.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.skillindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.CDTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
                        instance.isSkillLevelUp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.skillLayer.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.skillAddPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			// A value straddling the limit leaves Position past it and is rejected; length 0 adds
			// nothing and returns the instance as it was.
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}

        public static GC_SYN_SKILLINFO DeserializeLength(Stream stream, int length, GC_SYN_SKILLINFO instance)
		{
			if(instance.skillid == null)
				instance.skillid = new List<int>();
			if(instance.skillindex == null)
				instance.skillindex = new List<int>();
			if(instance.CDTime == null)
				instance.CDTime = new List<int>();
			if(instance.skillLayer == null)
				instance.skillLayer = new List<int>();
			if(instance.skillAddPoint == null)
				instance.skillAddPoint = new List<int>();
			// Caller supplies the payload length directly, measured from the current position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
                switch (keyByte)
				{
					case 8:
						instance.skillid.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.skillindex.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.CDTime.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
                        instance.isSkillLevelUp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.skillLayer.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.skillAddPoint.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
                }
                
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
                
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			{
			    throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		
		/// <summary>
		/// Fields are written in number order, each list element with its own key byte, so [5, 7]
		/// for skillid becomes 08 05 08 07; an empty or null list writes nothing.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYN_SKILLINFO instance)
		{
            if (instance.skillid != null)
            {
                foreach (int object1 in instance.skillid)
                {
					stream.WriteByte(8);
                    // Negative elements are sign-extended to ulong and take ten varint bytes; the
                    // decoder truncates them back to the same int.
                    ProtocolParser.WriteUInt64(stream, (ulong)object1);
                }
            }
            if (instance.skillindex != null)
            {
                foreach (int object1 in instance.skillindex)
                {
					stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)object1);
                }
            }
            if (instance.CDTime != null)
            {
                foreach (int object1 in instance.CDTime)
                {
					stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)object1);
                }
            }
            // Unlike the lists, the scalar is written only if its flag is set, so an unassigned
            // isSkillLevelUp is omitted rather than sent as 0.
            if (instance.has_isSkillLevelUp)
			{
				stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.isSkillLevelUp);
			}
            if (instance.skillLayer != null)
            {
                foreach (int object1 in instance.skillLayer)
                {
					stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)object1);
                }
            }
            if (instance.skillAddPoint != null)
            {
                foreach (int object1 in instance.skillAddPoint)
                {
					stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)object1);
                }
            }
		}
        
		/// <summary>
		/// Serializes into memory and returns a copy of the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYN_SKILLINFO instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_SYN_SKILLINFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// The payload is encoded first because its byte length must be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYN_SKILLINFO instance)
		{
			byte[] buffer = GC_SYN_SKILLINFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
		/// <summary>
		/// False for a new or decoded instance unless the skillid setter ran, even when the list
		/// has elements.
		/// </summary>
		public bool has_skillid
		{
			get { return this.m_isHave_skillid; }
		}
		
		/// <summary>
		/// 技能ID
		/// </summary>
		public List<int> skillid
		{
			get { return this.m_skillid; }
			set
			{
				// Accepts null; Serialize then skips the field and the decoders replace it with an
				// empty list.
				this.m_skillid = value;
                this.m_isHave_skillid = true;
			}
		}


		public bool has_skillindex
		{
			get { return this.m_isHave_skillindex; }
		}
		
		public List<int> skillindex
		{
			get { return this.m_skillindex; }
			set
			{
				this.m_skillindex = value;
                this.m_isHave_skillindex = true;
			}
		}


		public bool has_CDTime
		{
			get { return this.m_isHave_CDTime; }
		}
		
		/// <summary>
		/// 冷却时间
		/// </summary>
		public List<int> CDTime
		{
			get { return this.m_CDTime; }
			set
			{
				this.m_CDTime = value;
                this.m_isHave_CDTime = true;
			}
		}



		/// <summary>
		/// True once isSkillLevelUp has been assigned, including by a decoder reading key byte 32.
		/// </summary>
		public bool has_isSkillLevelUp
		{
			get { return this.m_isHave_isSkillLevelUp; }
		}
		
		public int isSkillLevelUp
		{
			get { return this.m_isSkillLevelUp; }
			set
			{
				this.m_isSkillLevelUp = value;
                this.m_isHave_isSkillLevelUp = true;
			}
		}



		public bool has_skillLayer
		{
			get { return this.m_isHave_skillLayer; }
		}
		
		public List<int> skillLayer
		{
			get { return this.m_skillLayer; }
			set
			{
				// Replaces the list reference; later decoding appends to whatever list is assigned
				// here.
				this.m_skillLayer = value;
                this.m_isHave_skillLayer = true;
			}
		}


		public bool has_skillAddPoint
		{
			get { return this.m_isHave_skillAddPoint; }
		}
		
		public List<int> skillAddPoint
		{
			get { return this.m_skillAddPoint; }
			set
			{
				// Replaces the list reference and marks it present; a null here is tolerated by
				// Serialize and the decoders.
				this.m_skillAddPoint = value;
                this.m_isHave_skillAddPoint = true;
			}
		}

    }
}
