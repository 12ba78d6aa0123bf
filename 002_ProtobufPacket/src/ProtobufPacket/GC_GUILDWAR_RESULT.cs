/*
 * Holds a result message made of two scalar integers and seven repeated lists, and converts it to
 * and from protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Each
 * deserialize entry point first replaces any null list with an empty one. It then loops over key
 * bytes, matching the single-byte keys of fields 1 to 9 and skipping anything else. The three
 * variants differ only in where they stop: at the end of the stream, at a varint length prefix, or
 * at a caller-given length. Serialize writes fields in number order, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Each property setter also raises a has_ flag, and the
 * setters are the only code that changes those flags.
 */
using System;

namespace ProtobufPacket
{
  
	[SerializableAttribute()]
	public class GC_GUILDWAR_RESULT
	{

    		
		/// <summary>
		/// Presence flag for result, set only by the result setter. It starts false and nothing
		/// clears it.
		/// </summary>
		private bool m_isHave_result;
		private int m_result;
		
		private bool m_isHave_rewardid;
		private int m_rewardid;
		
		private bool m_isHave_memberguid;
		/// <summary>
		/// The list fields start as empty lists, but their setters accept null, so the
		/// deserializers and Serialize check for null before use. Adding items to a list does not
		/// raise its has_ flag; only assigning the list through the property does.
		/// </summary>
		private System.Collections.Generic.List<ulong> m_memberguid = new System.Collections.Generic.List<ulong>();
		
		private bool m_isHave_memberName;
		private System.Collections.Generic.List<string> m_memberName = new System.Collections.Generic.List<string>();
		
		private bool m_isHave_memberguildguid;
		private System.Collections.Generic.List<ulong> m_memberguildguid = new System.Collections.Generic.List<ulong>();
		
		private bool m_isHave_memberscore;
		private System.Collections.Generic.List<int> m_memberscore = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_membercapture;
		private System.Collections.Generic.List<int> m_membercapture = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_membercollect;
		private System.Collections.Generic.List<int> m_membercollect = new System.Collections.Generic.List<int>();
		
		private bool m_isHave_memberkill;
		private System.Collections.Generic.List<int> m_memberkill = new System.Collections.Generic.List<int>();
		
		public static ProtobufPacket.GC_GUILDWAR_RESULT Deserialize(System.IO.Stream stream)
		{
			ProtobufPacket.GC_GUILDWAR_RESULT instance = new ProtobufPacket.GC_GUILDWAR_RESULT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_GUILDWAR_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ProtobufPacket.GC_GUILDWAR_RESULT instance = new ProtobufPacket.GC_GUILDWAR_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_GUILDWAR_RESULT DeserializeLength(System.IO.Stream stream, int length)
		{
			ProtobufPacket.GC_GUILDWAR_RESULT instance = new ProtobufPacket.GC_GUILDWAR_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ProtobufPacket.GC_GUILDWAR_RESULT Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_GUILDWAR_RESULT instance = new ProtobufPacket.GC_GUILDWAR_RESULT();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance. Scalar fields are overwritten, but decoded list items
		/// are appended after whatever the lists already hold, so a reused instance needs its lists
		/// cleared first.
		/// </summary>
		public static ProtobufPacket.GC_GUILDWAR_RESULT Deserialize(byte[] buffer, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Replaces lists that were set to null through the properties. Restoring a list goes
		/// through its setter, so it also sets that list's has_ flag.
		/// </summary>
		public static ProtobufPacket.GC_GUILDWAR_RESULT Deserialize(System.IO.Stream stream, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			if(instance.memberguid == null)
				instance.memberguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new System.Collections.Generic.List<string>();
			if(instance.memberguildguid == null)
				instance.memberguildguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberscore == null)
				instance.memberscore = new System.Collections.Generic.List<int>();
			if(instance.membercapture == null)
				instance.membercapture = new System.Collections.Generic.List<int>();
			if(instance.membercollect == null)
				instance.membercollect = new System.Collections.Generic.List<int>();
			if(instance.memberkill == null)
				instance.memberkill = new System.Collections.Generic.List<int>();
			// Loops until ReadByte returns -1, so the whole remaining stream is taken as one
			// message.
			while (true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1: return instance;

					// result
					case 8:
						// Key 8 is field 1 with varint wire type, (1 << 3) | 0. The varint is read
						// as 64 bits and the cast to int keeps the low 32 bits. A negative result
						// written as the ten-byte varint of 18446744073709551615 therefore comes
						// back as -1.
						instance.result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// rewardid
					case 16:
						instance.rewardid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// memberguid
					case 24:
					// Key 24 is field 3 as a single varint, and each occurrence appends one value.
					// Keys 40 to 72 follow the same pattern for fields 5 to 9, stepping by 8
					// because the field number sits above the three wire-type bits.
					instance.memberguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberName
					case 34:
						// Key 34 is field 4 with wire type 2, a length-delimited value read by
						// ReadString. Every other matched case here uses wire type 0.
						instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;

						//repeated
					// memberguildguid
					case 40:
					instance.memberguildguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberscore
					case 48:
						// The int lists read a 64-bit varint and keep its low 32 bits. This
						// matches how Serialize widens each int with (ulong)i.
						instance.memberscore.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercapture
					case 56:
						instance.membercapture.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercollect
					case 64:
						instance.membercollect.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberkill
					case 72:
						instance.memberkill.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					
				}
				
				// Any byte not matched above is the first byte of a key. ReadKey finishes decoding
				// it, field 0 is rejected as corrupt, and SkipKey moves past the value, so
				// unrecognised fields are ignored.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
		/// <summary>
		/// Handles fields the same way as Deserialize, but bounded. A varint length prefix plus the
		/// current Position gives the absolute end, so the stream must report Position. For
		/// example, a prefix of 10 read at offset 0 leaves Position at 1 and gives a limit of 11.
		/// </summary>
		public static ProtobufPacket.GC_GUILDWAR_RESULT DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			if(instance.memberguid == null)
				instance.memberguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new System.Collections.Generic.List<string>();
			if(instance.memberguildguid == null)
				instance.memberguildguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberscore == null)
				instance.memberscore = new System.Collections.Generic.List<int>();
			if(instance.membercapture == null)
				instance.membercapture = new System.Collections.Generic.List<int>();
			if(instance.membercollect == null)
				instance.membercollect = new System.Collections.Generic.List<int>();
			if(instance.memberkill == null)
				instance.memberkill = new System.Collections.Generic.List<int>();
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Stops at the limit even if more bytes follow, which lets several prefixed messages
			// be read one after another from the same stream.
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					// Within the limit, an early end of stream is an error, unlike the unbounded
					// Deserialize, where -1 ends the message normally.
					case -1: throw new System.IO.EndOfStreamException();
					
					// result
					case 8:
						instance.result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// rewardid
					case 16:
						instance.rewardid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// memberguid
					case 24:
					instance.memberguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberName
					case 34:
						instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;

						//repeated
					// memberguildguid
					case 40:
					instance.memberguildguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberscore
					case 48:
						instance.memberscore.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercapture
					case 56:
						instance.membercapture.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercollect
					case 64:
						instance.membercollect.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberkill
					case 72:
						instance.memberkill.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A value that started before the limit but ended beyond it leaves Position past the
			// limit. This check turns that case into an exception instead of returning with the
			// stream positioned inside the following bytes.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Same as DeserializeLengthDelimited, except the caller supplies the byte count and no
		/// prefix is read. A length of 0 returns the instance with only its null lists replaced.
		/// </summary>
		public static ProtobufPacket.GC_GUILDWAR_RESULT DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			if(instance.memberguid == null)
				instance.memberguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new System.Collections.Generic.List<string>();
			if(instance.memberguildguid == null)
				instance.memberguildguid = new System.Collections.Generic.List<ulong>();
			if(instance.memberscore == null)
				instance.memberscore = new System.Collections.Generic.List<int>();
			if(instance.membercapture == null)
				instance.membercapture = new System.Collections.Generic.List<int>();
			if(instance.membercollect == null)
				instance.membercollect = new System.Collections.Generic.List<int>();
			if(instance.memberkill == null)
				instance.memberkill = new System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1: throw new System.IO.EndOfStreamException();
					
					// result
					case 8:
						instance.result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// rewardid
					case 16:
						instance.rewardid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					//optional
					// memberguid
					case 24:
					instance.memberguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberName
					case 34:
						instance.memberName.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;

						//repeated
					// memberguildguid
					case 40:
					instance.memberguildguid.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberscore
					case 48:
						instance.memberscore.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercapture
					case 56:
						instance.membercapture.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// membercollect
					case 64:
						instance.membercollect.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					// memberkill
					case 72:
						instance.memberkill.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

						//repeated
					
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes result and rewardid every time, whatever has_result and has_rewardid say, so an
		/// unset value goes out as 0. Each repeated list writes one key byte and one value per
		/// element, so an empty or null list writes nothing. Example: result 1, rewardid 0 and
		/// empty lists give the four bytes 08 01 10 00.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			// result
			stream.WriteByte(8);
			// The cast to ulong sign-extends, so a negative int takes ten varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.result);


			// rewardid	/optional
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64 (stream, (ulong)instance.rewardid);

				
				
			// memberguid

				if(instance.memberguid != null)
					{
						foreach(var i in instance.memberguid)
						{
							stream.WriteByte(24);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
						}
					}




				if(instance.memberName != null)
				{
					foreach(var i in instance.memberName)
					{					
						// memberName				
						stream.WriteByte(34);

		              	// Strings are encoded as UTF-8 and written by WriteBytes with a varint
		              	// length prefix. This is the counterpart of ReadString on key 34.
		              	byte[] bytes = System.Text.Encoding.UTF8.GetBytes(i);

        		      	 SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
					}
				}





				if(instance.memberguildguid != null)
					{
						foreach(var i in instance.memberguildguid)
						{
							stream.WriteByte(40);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
						}
					}




				if(instance.memberscore != null)
					{
						foreach(var i in instance.memberscore)
						{
							stream.WriteByte(48);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
						}
					}




				if(instance.membercapture != null)
					{
						foreach(var i in instance.membercapture)
						{
							stream.WriteByte(56);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
						}
					}




				if(instance.membercollect != null)
					{
						foreach(var i in instance.membercollect)
						{
							stream.WriteByte(64);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
						}
					}




				if(instance.memberkill != null)
					{
						foreach(var i in instance.memberkill)
						{
							stream.WriteByte(72);
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
						}
					}





		}
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its contents, with no length
		/// prefix.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole body first because the varint length prefix must come before it. For a
		/// four-byte body, the output is the byte 04 followed by those four bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_GUILDWAR_RESULT instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		/// <summary>
  		/// 아군이 이겼는지
  		/// </summary>
		public bool has_result
		{
			get{ return m_isHave_result;}
		}
  		/// <summary>
  		/// 아군이 이겼는지
  		/// </summary>
		public int result
		{
			get{ return m_result;}
			// Assigning any value, including 0, marks result as present, and no member clears the
			// flag.
			set { m_result=value; m_isHave_result=true;}
		}


		/// <summary>
  		/// 길드전 승리 보상
  		/// </summary>
		public bool has_rewardid
		{
			get{ return m_isHave_rewardid;}
		}
  		/// <summary>
  		/// 길드전 승리 보상
  		/// </summary>
		public int rewardid
		{
			get{ return m_rewardid;}
			set { m_rewardid=value; m_isHave_rewardid=true;}
		}




		/// <summary>
  		/// 길드멤버guid
  		/// </summary>
		public bool has_memberguid
		{
			// Reports only whether the memberguid setter has been called, not whether the list
			// holds any items.
			get{ return m_isHave_memberguid;}
		}
		/// <summary>
  		/// 길드멤버guid
  		/// </summary>
		public System.Collections.Generic.List<ulong> memberguid
		{
			get{ return m_memberguid;}
			// Assigning a list, even null or the same list, sets the flag. Deserialize relies on
			// this when it replaces a null list.
			set {m_memberguid = value; m_isHave_memberguid=true;}
		}



		/// <summary>
  		/// 길드멤버이름
  		/// </summary>
		public bool has_memberName
		{
			get{ return m_isHave_memberName;}
		}
		/// <summary>
  		/// 길드멤버이름
  		/// </summary>
		public System.Collections.Generic.List<string> memberName
		{
			get{ return m_memberName;}
			set {m_memberName = value; m_isHave_memberName=true;}
		}



		/// <summary>
  		/// 길드guid
  		/// </summary>
		public bool has_memberguildguid
		{
			get{ return m_isHave_memberguildguid;}
		}
		/// <summary>
  		/// 길드guid
  		/// </summary>
		public System.Collections.Generic.List<ulong> memberguildguid
		{
			get{ return m_memberguildguid;}
			set {m_memberguildguid = value; m_isHave_memberguildguid=true;}
		}



		/// <summary>
  		/// 길드점수
  		/// </summary>
		public bool has_memberscore
		{
			get{ return m_isHave_memberscore;}
		}
		/// <summary>
  		/// 길드점수
  		/// </summary>
		public System.Collections.Generic.List<int> memberscore
		{
			get{ return m_memberscore;}
			set {m_memberscore = value; m_isHave_memberscore=true;}
		}



		/// <summary>
  		/// 점령도
  		/// </summary>
		public bool has_membercapture
		{
			get{ return m_isHave_membercapture;}
		}
		/// <summary>
  		/// 점령도
  		/// </summary>
		public System.Collections.Generic.List<int> membercapture
		{
			get{ return m_membercapture;}
			set {m_membercapture = value; m_isHave_membercapture=true;}
		}



		/// <summary>
  		/// 자원합
  		/// </summary>
		public bool has_membercollect
		{
			get{ return m_isHave_membercollect;}
		}
		/// <summary>
  		/// 자원합
  		/// </summary>
		public System.Collections.Generic.List<int> membercollect
		{
			get{ return m_membercollect;}
			set {m_membercollect = value; m_isHave_membercollect=true;}
		}



		/// <summary>
  		/// 킬수
  		/// </summary>
		public bool has_memberkill
		{
			get{ return m_isHave_memberkill;}
		}
		/// <summary>
  		/// 킬수
  		/// </summary>
		public System.Collections.Generic.List<int> memberkill
		{
			get{ return m_memberkill;}
			set {m_memberkill = value; m_isHave_memberkill=true;}
		}



  		
  		
  	}
  	
}
