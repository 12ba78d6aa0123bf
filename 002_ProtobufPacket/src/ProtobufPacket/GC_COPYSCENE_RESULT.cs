/*
 * Converts a result message between the protocol buffers wire format and a plain object with
 * fields for outcome, scene, scoring, rewards and the best player. There are three ways to read
 * it. Deserialize reads until the stream ends. DeserializeLengthDelimited first reads a varint
 * length prefix. DeserializeLength takes the length from the caller. All three share the same
 * per-field switch, and the convenience overloads funnel into them. Serialize writes fields 1 to
 * 14 in order, and SerializeLengthDelimited buffers that output so it can put a length prefix in
 * front of it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Each scalar property has a has_ flag that its setter sets. The three reward lists are
	/// parallel repeated int fields.
	/// </summary>
	[System.Serializable]
	public class GC_COPYSCENE_RESULT
	{
		public GC_COPYSCENE_RESULT()
		{
		}
		/// <summary>
		/// Allocates a fresh instance and fills it from the whole remaining stream.
		/// </summary>
		public static GC_COPYSCENE_RESULT Deserialize(System.IO.Stream stream)
		{
			GC_COPYSCENE_RESULT instance = new GC_COPYSCENE_RESULT();
			GC_COPYSCENE_RESULT.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Allocates a fresh instance and reads one message that starts with a varint length
		/// prefix.
		/// </summary>
		public static GC_COPYSCENE_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_COPYSCENE_RESULT instance = new GC_COPYSCENE_RESULT();
			GC_COPYSCENE_RESULT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Allocates a fresh instance and reads exactly length bytes from the current stream
		/// position.
		/// </summary>
		public static GC_COPYSCENE_RESULT DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_COPYSCENE_RESULT instance = new GC_COPYSCENE_RESULT();
			GC_COPYSCENE_RESULT.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the buffer's end marks the message end.
		/// </summary>
		public static GC_COPYSCENE_RESULT Deserialize(byte[] buffer)
		{
			GC_COPYSCENE_RESULT instance = new GC_COPYSCENE_RESULT();
			using (var ms = new MemoryStream(buffer))
				GC_COPYSCENE_RESULT.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: scalars found in the buffer overwrite old values, and
		/// list entries are appended.
		/// </summary>
		public static GC_COPYSCENE_RESULT Deserialize(byte[] buffer, GC_COPYSCENE_RESULT instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_COPYSCENE_RESULT.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Treats everything up to end of stream as one message, so the stream must hold nothing
		/// after it.
		/// </summary>
		public static GC_COPYSCENE_RESULT Deserialize(Stream stream, GC_COPYSCENE_RESULT instance)
		{
				// The setters accept null, so the lists are recreated here before any Add is done
				// on them.
				if(instance.RewardType==null)
					instance.RewardType=new List<int>();
				if(instance.RewardItemId==null)
					instance.RewardItemId=new List<int>();
				if(instance.RewardCount==null)
					instance.RewardCount=new List<int>();
			while(true)
			{
				// A -1 from ReadByte is the normal way out of this loop, because this overload has
				// no length limit.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each known key byte is (field number << 3) | wire type. For example, 8 is field
				// 1 as a varint, and 106 is 13 << 3 plus 2, which is field 13 as a
				// length-delimited value. All known fields are numbered 15 or lower, so each of
				// their keys fits in one byte.
				switch(keyByte)
				{
					
					// Any other byte is decoded as a full key, which may run over several bytes.
					// Its payload is then skipped, so unknown fields, or a known field with an
					// unexpected wire type, are ignored.
					default:
					{
						var key =ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						// Field number 0 is never valid in the wire format, and seeing it usually
						// means the reader has lost its place in the stream.
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						
						// The varint is read as 64 bits and truncated to int. This undoes
						// Serialize's sign extension: -1 is written as 0xFFFFFFFFFFFFFFFF in ten
						// bytes, and its low 32 bits read back as -1.
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 16:
					{
						
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 24:
					{
						
						instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 32:
					{
						
						instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 40:
					{
						
						instance.Star = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 48:
					{
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 56:
					{
						
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 64:
					{
						
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 72:
					{
						
						instance.Money = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 80:
					{
						
						// Repeated fields arrive as one key per element. Each is appended through
						// the getter, so the list's has_ flag stays unchanged.
						instance.RewardType.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 88:
					{
						
						instance.RewardItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 96:
					{
						
						instance.RewardCount.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 106:
					{
						
						// ReadString consumes a length-delimited payload and decodes it as text.
						instance.BestPlayer = ProtocolParser.ReadString(stream);
						
						
						continue;

					}
					case 112:
					{
						
						// This field is kept as a full 64-bit value, so it needs no cast.
						instance.BestPlayerGuid = ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
				}
			}
			

			return instance;
		}

		/// <summary>
		/// Same field handling as Deserialize, but the message ends at a byte limit and not at end
		/// of stream. This needs a stream whose Position can be read.
		/// </summary>
		public static GC_COPYSCENE_RESULT DeserializeLengthDelimited(Stream stream, GC_COPYSCENE_RESULT instance)
		{
				if(instance.RewardType==null)
					instance.RewardType=new List<int>();
				if(instance.RewardItemId==null)
					instance.RewardItemId=new List<int>();
				if(instance.RewardCount==null)
					instance.RewardCount=new List<int>();

			// The prefix is relative, so adding the current Position turns it into an absolute end
			// offset. For example, prefix 20 read with the position left at 5 gives limit 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message. Going past it means a field ran
				// across the declared boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, the stream ending early is an error rather than a
				// normal finish.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					default:
					{
						var key =ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 16:
					{
						
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 24:
					{
						
						instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 32:
					{
						
						instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 40:
					{
						
						instance.Star = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 48:
					{
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 56:
					{
						
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 64:
					{
						
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 72:
					{
						
						instance.Money = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 80:
					{
						
						instance.RewardType.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 88:
					{
						
						instance.RewardItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 96:
					{
						
						instance.RewardCount.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 106:
					{
						
						instance.BestPlayer = ProtocolParser.ReadString(stream);
						
						
						continue;

					}
					case 112:
					{
						
						instance.BestPlayerGuid = ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
				}
			}
			

			return instance;
		}
		/// <summary>
		/// Like DeserializeLengthDelimited, except the caller gives the byte count instead of
		/// reading it from the stream.
		/// </summary>
		public static GC_COPYSCENE_RESULT DeserializeLength(Stream stream, int length, GC_COPYSCENE_RESULT instance)
		{
				if(instance.RewardType==null)
					instance.RewardType=new List<int>();
				if(instance.RewardItemId==null)
					instance.RewardItemId=new List<int>();
				if(instance.RewardCount==null)
					instance.RewardCount=new List<int>();

			// A length of 0 ends the loop at once, leaving only the list initialization done.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					
					default:
					{
						var key =ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if (field_id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 8:
					{
						
						instance.Result = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 16:
					{
						
						instance.SceneID = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 24:
					{
						
						instance.Mode = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 32:
					{
						
						instance.Grade = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 40:
					{
						
						instance.Star = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 48:
					{
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 56:
					{
						
						instance.Time = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 64:
					{
						
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 72:
					{
						
						instance.Money = (int)ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
					case 80:
					{
						
						instance.RewardType.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 88:
					{
						
						instance.RewardItemId.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 96:
					{
						
						instance.RewardCount.Add((int)ProtocolParser.ReadUInt64(stream));
						
						
						continue;

					}
					case 106:
					{
						
						instance.BestPlayer = ProtocolParser.ReadString(stream);
						
						
						continue;

					}
					case 112:
					{
						
						instance.BestPlayerGuid = ProtocolParser.ReadUInt64(stream);
						
						
						continue;

					}
				}
			}
			

			return instance;
		}
		
		/// <summary>
		/// Writes fields 1 to 9 unconditionally, whatever the has_ flags say, so default zeros are
		/// always emitted.
		/// </summary>
		public static void Serialize(Stream stream, GC_COPYSCENE_RESULT instance)
		{
			stream.WriteByte(8);
			// Casting a negative int to ulong sign-extends it, so negative values take ten varint
			// bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Mode);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Grade);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Star);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Time);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Money);
			// Repeated values are written unpacked, with a key byte before each element, which
			// matches what the reader's switch expects. A null list writes nothing.
			if(instance.RewardType!=null)
			{
				foreach(var kvp in instance.RewardType)
				{
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)kvp);
				}
			}
			if(instance.RewardItemId!=null)
			{
				foreach(var kvp in instance.RewardItemId)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)kvp);
				}
			}
			if(instance.RewardCount!=null)
			{
				foreach(var kvp in instance.RewardCount)
				{
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)kvp);
				}
			}
			// This check comes after fields 1 to 12 have been written, so a throw here leaves
			// those bytes on the stream.
			if(instance.BestPlayer == null)
				throw new ArgumentNullException("BestPlayer", "Required by proto specification.");
			stream.WriteByte(106);
			// The string goes out as its UTF-8 bytes through WriteBytes, the counterpart of
			// ReadString on the read side.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.BestPlayer));
			stream.WriteByte(112);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.BestPlayerGuid);
		}


		/// <summary>
		/// Serializes into a memory buffer and returns a copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(GC_COPYSCENE_RESULT instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_COPYSCENE_RESULT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in full first, because its byte count has to be known before the
		/// varint length prefix can be written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_COPYSCENE_RESULT instance)
		{
			byte[] buffer= GC_COPYSCENE_RESULT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
		  //Result = 1
			public bool has_Result{get{return m_isHave_Result;}}
		
		/// <summary>
		/// Field number 1. Assigning any value, including 0, marks the field as present.
		/// </summary>
		public int Result
		{
			get	{return m_Result;}
			set { m_Result = value; m_isHave_Result=true;}
		}
		/// <summary>
		/// This flag is only set by the setter and never cleared, so once set it stays true for the
		/// life of the instance.
		/// </summary>
		private bool m_isHave_Result = false;
		private int m_Result;
		  //SceneID = 2
			public bool has_SceneID{get{return m_isHave_SceneID;}}
		
		public int SceneID
		{
			get	{return m_SceneID;}
			set { m_SceneID = value; m_isHave_SceneID=true;}
		}
		private bool m_isHave_SceneID = false;
		private int m_SceneID;
		  //Mode = 3
			public bool has_Mode{get{return m_isHave_Mode;}}
		
		public int Mode
		{
			get	{return m_Mode;}
			set { m_Mode = value; m_isHave_Mode=true;}
		}
		private bool m_isHave_Mode = false;
		private int m_Mode;
		  //Grade = 4
			public bool has_Grade{get{return m_isHave_Grade;}}
		
		public int Grade
		{
			get	{return m_Grade;}
			set { m_Grade = value; m_isHave_Grade=true;}
		}
		private bool m_isHave_Grade = false;
		private int m_Grade;
		  //Star = 5
			public bool has_Star{get{return m_isHave_Star;}}
		
		public int Star
		{
			get	{return m_Star;}
			set { m_Star = value; m_isHave_Star=true;}
		}
		private bool m_isHave_Star = false;
		private int m_Star;
		  //Score = 6
			public bool has_Score{get{return m_isHave_Score;}}
		
		public int Score
		{
			get	{return m_Score;}
			set { m_Score = value; m_isHave_Score=true;}
		}
		private bool m_isHave_Score = false;
		private int m_Score;
		  //Time = 7
			public bool has_Time{get{return m_isHave_Time;}}
		
		public int Time
		{
			get	{return m_Time;}
			set { m_Time = value; m_isHave_Time=true;}
		}
		private bool m_isHave_Time = false;
		private int m_Time;
		  //Exp = 8
			public bool has_Exp{get{return m_isHave_Exp;}}
		
		public int Exp
		{
			get	{return m_Exp;}
			set { m_Exp = value; m_isHave_Exp=true;}
		}
		private bool m_isHave_Exp = false;
		private int m_Exp;
		  //Money = 9
			public bool has_Money{get{return m_isHave_Money;}}
		
		public int Money
		{
			get	{return m_Money;}
			set { m_Money = value; m_isHave_Money=true;}
		}
		private bool m_isHave_Money = false;
		private int m_Money;
		  //RewardType = 10
			public bool has_RewardType{get{return m_isHave_RewardType;}}
		
		/// <summary>
		/// The setter is called during deserialization only when the list was null, so reading a
		/// message normally leaves has_RewardType false even after entries are added.
		/// </summary>
		public List<int> RewardType
		{
			get	{return m_RewardType;}
			set { m_RewardType = value; m_isHave_RewardType=true;}
		}
		private bool m_isHave_RewardType = false;
		/// <summary>
		/// The eager initializer means a new instance serializes these lists as empty rather than
		/// skipping them because they are null.
		/// </summary>
		private List<int> m_RewardType= new List<int>();
		  //RewardItemId = 11
			public bool has_RewardItemId{get{return m_isHave_RewardItemId;}}
		
		public List<int> RewardItemId
		{
			get	{return m_RewardItemId;}
			set { m_RewardItemId = value; m_isHave_RewardItemId=true;}
		}
		private bool m_isHave_RewardItemId = false;
		private List<int> m_RewardItemId= new List<int>();
		  //RewardCount = 12
			public bool has_RewardCount{get{return m_isHave_RewardCount;}}
		
		public List<int> RewardCount
		{
			get	{return m_RewardCount;}
			set { m_RewardCount = value; m_isHave_RewardCount=true;}
		}
		private bool m_isHave_RewardCount = false;
		private List<int> m_RewardCount= new List<int>();
		  //BestPlayer = 13
			public bool has_BestPlayer{get{return m_isHave_BestPlayer;}}
		
		/// <summary>
		/// Required on write: Serialize throws if this is still null, and it is null by default.
		/// </summary>
		public string BestPlayer
		{
			get	{return m_BestPlayer;}
			set { m_BestPlayer = value; m_isHave_BestPlayer=true;}
		}
		private bool m_isHave_BestPlayer = false;
		private string m_BestPlayer;
		  //BestPlayerGuid = 14
			public bool has_BestPlayerGuid{get{return m_isHave_BestPlayerGuid;}}
		
		/// <summary>
		/// Field number 14, written and read as an unsigned varint with no sign extension.
		/// </summary>
		public ulong BestPlayerGuid
		{
			get	{return m_BestPlayerGuid;}
			set { m_BestPlayerGuid = value; m_isHave_BestPlayerGuid=true;}
		}
		private bool m_isHave_BestPlayerGuid = false;
		private ulong m_BestPlayerGuid;
		
	}
	
}
