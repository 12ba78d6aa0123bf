/*
 * Encodes and decodes a one-field protocol buffers message that carries a room id, using
 * SilentOrbit's ProtocolParser for keys and varints. The Deserialize overloads fill an instance
 * through the roomId setter, which also sets has_roomId. They differ only in where reading stops:
 * at end of stream, at a length prefix read from the stream, or at a length the caller gives.
 * Serialize always writes the field. The length-delimited writer first renders the message into a
 * byte array so it can prefix its size.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_CHATROOM_REQ_ENTER {
		/// <summary>
		/// Set to true only by the roomId setter; Serialize never reads this flag and always writes
		/// the field.
		/// </summary>
		private bool m_isHave_roomId;
		private int m_roomId;
		public CG_CHATROOM_REQ_ENTER() {
		}
		
		public static CG_CHATROOM_REQ_ENTER Deserialize(Stream stream) {
			CG_CHATROOM_REQ_ENTER instance = new CG_CHATROOM_REQ_ENTER();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER DeserializeLengthDelimited(Stream stream) {
			CG_CHATROOM_REQ_ENTER instance = new CG_CHATROOM_REQ_ENTER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER DeserializeLength(Stream stream, int length) {
			CG_CHATROOM_REQ_ENTER instance = new CG_CHATROOM_REQ_ENTER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER Deserialize(byte[] buffer) {
			CG_CHATROOM_REQ_ENTER instance = new CG_CHATROOM_REQ_ENTER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER Deserialize(byte[] buffer, CG_CHATROOM_REQ_ENTER instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER Deserialize(Stream stream, CG_CHATROOM_REQ_ENTER instance) {
			while (true)
			{
				// Reads until ReadByte returns -1, so everything left in the stream is taken as
				// one message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0); a later occurrence
					// overwrites an earlier one.
					case 8:
						// The varint is read as 64 bits and truncated to int. A negative int that
						// Serialize wrote as a ten-byte varint casts back to the same value.
						instance.roomId = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Keys other than the single byte 8 are parsed in full, possibly over several
				// bytes, and their fields are skipped rather than rejected.
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER DeserializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_ENTER instance) {
			// The prefix counts bytes after itself, so adding Position gives an absolute end; the
			// stream must report Position.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit) {
				    // Stopping exactly at the limit is the normal end; being past it means a field
				    // ran over the declared size.
				    if(stream.Position == limit) break;
				    else throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, reaching end of stream before the limit is an
				// error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.roomId = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		public static CG_CHATROOM_REQ_ENTER DeserializeLength(Stream stream, int length, CG_CHATROOM_REQ_ENTER instance) {
			// Same bounded loop as the length-delimited reader, but the caller supplies the length
			// instead of reading it.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit) {
				    if(stream.Position == limit) break;
				    else throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.roomId = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		public static void Serialize(Stream stream, CG_CHATROOM_REQ_ENTER instance) {
			// Example: roomId 300 goes out as the bytes 08 AC 02.
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
		
		}
		
		public static byte[] SerializeToBytes(CG_CHATROOM_REQ_ENTER instance) {
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_CHATROOM_REQ_ENTER instance) {
			// Serializing into a buffer first gives the byte count needed for the varint length
			// prefix.
			var data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_roomId {
			get {
				return this.m_isHave_roomId;
			}
		}
		
		public int roomId {
			get {
				return this.m_roomId;
			}
			set {
				this.m_roomId = value;
				this.m_isHave_roomId = true;
			}
		}
	}
	
}

#endregion

#pragma warning restore 1591
