/*
 * Holds a three-field message (a 64-bit id and two ints) and converts it to and from the protobuf
 * wire format through the SilentOrbit ProtocolParser helpers. Each field's setter also raises a
 * presence flag, and the has_ properties report that flag, whether the value came from caller code
 * or from a parser. The static Deserialize overloads either create an instance or reuse a given
 * one. They all funnel into three parsing loops that differ only in where they stop, while
 * SerializeToBytes and SerializeLengthDelimited are built on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// ///////////写花成功后返回 
	/// </summary>
	[global::System.Serializable]
	public class GC_FRIENDSENDFLOWER
	{
		
		/// <summary>
		/// Each m_isHave_ flag starts false and only its own setter turns it true; nothing in the
		/// class clears it again.
		/// </summary>
		private bool m_isHave_friendGuid = false;
			private ulong m_friendGuid;
			private bool m_isHave_flowerDataid = false;
			private int m_flowerDataid;
			private bool m_isHave_addedfrdpoint = false;
			private int m_addedfrdpoint;
				
		public GC_FRIENDSENDFLOWER()
		{
		}
			
		public static GC_FRIENDSENDFLOWER Deserialize(Stream stream)
		{
			GC_FRIENDSENDFLOWER instance = new GC_FRIENDSENDFLOWER();
			GC_FRIENDSENDFLOWER.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_FRIENDSENDFLOWER DeserializeLengthDelimited(Stream stream)
		{
			GC_FRIENDSENDFLOWER instance = new GC_FRIENDSENDFLOWER();
			GC_FRIENDSENDFLOWER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_FRIENDSENDFLOWER DeserializeLength(Stream stream, int length)
		{
			GC_FRIENDSENDFLOWER instance = new GC_FRIENDSENDFLOWER();
			GC_FRIENDSENDFLOWER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_FRIENDSENDFLOWER Deserialize(byte[] buffer)
		{
			GC_FRIENDSENDFLOWER instance = new GC_FRIENDSENDFLOWER();
			using (var ms = new MemoryStream(buffer))
				GC_FRIENDSENDFLOWER.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the caller's instance, so fields absent from the buffer keep whatever values and
		/// has_ flags they had before.
		/// </summary>
		public static GC_FRIENDSENDFLOWER Deserialize(byte[] buffer, GC_FRIENDSENDFLOWER instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_FRIENDSENDFLOWER.Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// Reads key/value pairs until ReadByte reports end of stream, so the message must occupy
		/// the whole remainder of the stream.
		/// </summary>
		public static GC_FRIENDSENDFLOWER Deserialize(Stream stream, GC_FRIENDSENDFLOWER instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A key byte is the field number shifted left three bits plus the wire type, so 8,
				// 16 and 24 are fields 1, 2 and 3 as varints; a repeated key just overwrites, so
				// the last occurrence wins.
				switch (keyByte)
				{

						
					case 8:
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits,
						// which restores a negative value that Serialize wrote as a sign-extended
						// ten-byte varint.
						instance.flowerDataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 24:
						instance.addedfrdpoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						// Any other byte (an unknown field, an unexpected wire type, or the first
						// byte of a multi-byte key) is decoded as a full key and its value
						// skipped; field number 0 is never valid, so it aborts the parse.
						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Reads a varint length first and stops exactly at Position plus that length, so the
		/// stream must support Position.
		/// </summary>
		public static GC_FRIENDSENDFLOWER DeserializeLengthDelimited(Stream stream, GC_FRIENDSENDFLOWER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				// Landing past the limit means a value straddled the declared end, which is
				// treated as an error rather than a clean stop.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						instance.flowerDataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 24:
						instance.addedfrdpoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		public static GC_FRIENDSENDFLOWER DeserializeLength(Stream stream, int length, GC_FRIENDSENDFLOWER instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{

						
					case 8:
						instance.friendGuid = ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 16:
						instance.flowerDataid = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						
					case 24:
						instance.addedfrdpoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;

						default:
					
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}
		
		/// <summary>
		/// Writes all three fields every time, regardless of the has_ flags, so an unset field goes
		/// out as 0; for example, a friendGuid of 300 becomes the bytes 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, GC_FRIENDSENDFLOWER instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.friendGuid);
	
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.flowerDataid);
	
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.addedfrdpoint);
	
		}
		
		public static byte[] SerializeToBytes(GC_FRIENDSENDFLOWER instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_FRIENDSENDFLOWER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its byte count has to be written as the prefix
		/// before the body itself.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_FRIENDSENDFLOWER instance)
		{
			byte[] protobuf = GC_FRIENDSENDFLOWER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		
		
		/// <summary>
		/// True once friendGuid has been assigned, even if the value assigned equals the default 0.
		/// </summary>
		public bool has_friendGuid
		{
			get { return m_isHave_friendGuid; }
		}
		
		public ulong friendGuid
		{
			get { return m_friendGuid; }
			set 
			{
				m_friendGuid = value;
				m_isHave_friendGuid = true;
			}
		}

		public bool has_flowerDataid
		{
			get { return m_isHave_flowerDataid; }
		}
		
		public int flowerDataid
		{
			get { return m_flowerDataid; }
			set 
			{
				m_flowerDataid = value;
				m_isHave_flowerDataid = true;
			}
		}

		public bool has_addedfrdpoint
		{
			get { return m_isHave_addedfrdpoint; }
		}
		
		public int addedfrdpoint
		{
			get { return m_addedfrdpoint; }
			set 
			{
				m_addedfrdpoint = value;
				m_isHave_addedfrdpoint = true;
			}
		}
	}
}
