/*
 * Two message types are converted to and from the Protocol Buffers wire format using the
 * SilentOrbit ProtocolParser helpers, and every deserialize overload ends in one of two loops. One
 * loop reads key bytes until the stream ends. The other stops at an exact byte count, taken either
 * from a varint prefix or from the caller. Each property setter records a presence flag beside its
 * value, so a field read from the stream also reports as present. Serialization writes every field
 * under a fixed key byte, and the length-delimited form builds the body in memory first so it can
 * prefix the size.
 */
using System;


namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_CHANGEINST
	{
		/// <summary>
		/// Set only by the channelID setter, so it is true after the field is assigned in code or
		/// read from the stream; Serialize does not consult it.
		/// </summary>
		private bool _has_channelID;
		private int _channelID;
		public CG_REQ_CHANGEINST() {}
		public static CG_REQ_CHANGEINST Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_CHANGEINST instance = new CG_REQ_CHANGEINST();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_REQ_CHANGEINST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_CHANGEINST instance = new CG_REQ_CHANGEINST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQ_CHANGEINST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_CHANGEINST instance = new CG_REQ_CHANGEINST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_CHANGEINST Deserialize(byte[] buffer)
		{
			CG_REQ_CHANGEINST instance = new CG_REQ_CHANGEINST();
			// Wrapping the buffer in a MemoryStream gives the unbounded loop a definite end:
			// ReadByte returns -1 at the buffer's last byte.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance instead of a new one, so fields missing from the buffer keep
		/// their earlier values.
		/// </summary>
		public static CG_REQ_CHANGEINST Deserialize(byte[] buffer, CG_REQ_CHANGEINST instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_REQ_CHANGEINST Deserialize(global::System.IO.Stream stream, CG_REQ_CHANGEINST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0. Any other
				// byte goes to ReadKey, which decodes the full key so that SkipKey can pass over
				// the unknown field.
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field number 0 is never valid in protobuf, so a zero here means the read is
					// misaligned; it throws instead of skipping a field of unknown size.
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					// The varint is read as 64 bits and cast down, and in an unchecked context the
					// cast keeps the low 32 bits. For example, -1 is written as the ten-byte
					// varint of 0xFFFFFFFFFFFFFFFF and reads back as -1. If the field appears
					// twice, the later value wins.
					instance.channelID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_REQ_CHANGEINST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHANGEINST instance)
		{
			// The prefix is a varint giving the byte count of the body that follows, in the form
			// SerializeLengthDelimited writes.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		public static CG_REQ_CHANGEINST DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_CHANGEINST instance)
		{
					// Uses stream.Position, so the stream must report its position. The loop ends
					// normally only when the position lands exactly on limit. A field that runs
					// past limit throws InvalidOperationException, and a stream that ends early
					// throws EndOfStreamException. A length of 0 reads no bytes and leaves the
					// instance unchanged.
					long limit = stream.Position + length;
			while (true)
			{if(stream.Position >= limit)
				{if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 8:
					instance.channelID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_CHANGEINST instance)
		{
			// Written unconditionally, so an instance whose channelID was never set still sends
			// field 1 with value 0. A negative value becomes a large ulong and takes ten bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.channelID);
		}
		
		public static byte[] SerializeToBytes(CG_REQ_CHANGEINST instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_CHANGEINST instance)
		{
			// The body is built in memory first because its length must be known before the prefix
			// is written. Example: channelID 5 gives body bytes 8, 5, so the stream receives 2, 8,
			// 5.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_channelID
		{
			get{ return _has_channelID; }
		}
		public int channelID
		{
			get{ return _channelID; }
			set { _channelID = value; _has_channelID = true; }
		}
	}
}
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_TEAM_HANREN
	{
		/// <summary>
		/// Each value field is paired with a flag that only its property setter sets.
		/// </summary>
		private bool _has_content;
		private string _content;
		private bool _has_sceneID;
		private int _sceneID;
		private bool _has_grade;
		private int _grade;
		private bool _has_channel;
		private int _channel;
		public CG_TEAM_HANREN() {}
		public static CG_TEAM_HANREN Deserialize(global::System.IO.Stream stream)
		{
			CG_TEAM_HANREN instance = new CG_TEAM_HANREN();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_TEAM_HANREN DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_TEAM_HANREN instance = new CG_TEAM_HANREN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_TEAM_HANREN DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_TEAM_HANREN instance = new CG_TEAM_HANREN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TEAM_HANREN Deserialize(byte[] buffer)
		{
			CG_TEAM_HANREN instance = new CG_TEAM_HANREN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_TEAM_HANREN Deserialize(byte[] buffer, CG_TEAM_HANREN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_TEAM_HANREN Deserialize(global::System.IO.Stream stream, CG_TEAM_HANREN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key 10 is field 1 with wire type 2 (length-delimited) for the string. Keys 16,
				// 24 and 32 are fields 2, 3 and 4 as varints, each computed as (n << 3) | 0.
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 10:
					instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 16:
					instance.sceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.grade = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.channel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_TEAM_HANREN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_HANREN instance)
		{
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		public static CG_TEAM_HANREN DeserializeLength(global::System.IO.Stream stream, int length, CG_TEAM_HANREN instance)
		{
					long limit = stream.Position + length;
			while (true)
			{if(stream.Position >= limit)
				{if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				case 10:
					instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 16:
					instance.sceneID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.grade = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.channel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_TEAM_HANREN instance)
		{
			// Only content is checked, and the check runs before any byte is written, so a null
			// content leaves the stream untouched. The three integer fields are written whether or
			// not their setters were ever called.
			if(instance.content == null)
				throw new global::System.ArgumentNullException("content", "Required by proto specification.");
			stream.WriteByte(10);
			// The string is encoded as UTF-8 and written with a length prefix, the form that
			// ReadString decodes under key 10.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneID);
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.grade);
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.channel);
		}
		
		public static byte[] SerializeToBytes(CG_TEAM_HANREN instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TEAM_HANREN instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		public bool has_content
		{
			get{ return _has_content; }
		}
		/// <summary>
		/// Assigning null still sets has_content to true, while Serialize throws when content is
		/// null.
		/// </summary>
		public string content
		{
			get{ return _content; }
			set { _content = value; _has_content = true; }
		}
		public bool has_sceneID
		{
			get{ return _has_sceneID; }
		}
		public int sceneID
		{
			get{ return _sceneID; }
			set { _sceneID = value; _has_sceneID = true; }
		}
		public bool has_grade
		{
			get{ return _has_grade; }
		}
		public int grade
		{
			get{ return _grade; }
			set { _grade = value; _has_grade = true; }
		}
		public bool has_channel
		{
			get{ return _has_channel; }
		}
		public int channel
		{
			get{ return _channel; }
			set { _channel = value; _has_channel = true; }
		}
	}
}
