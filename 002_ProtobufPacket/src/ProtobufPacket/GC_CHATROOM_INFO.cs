/*
 * Encodes and decodes a protocol buffers message for a chat room, using SilentOrbit's
 * ProtocolParser. Fields 1–6 are single values, and fields 7–16 are repeated, with one list entry
 * per occurrence on the wire. The three Deserialize variants share one key dispatch and differ
 * only in how they stop. Each first replaces null lists with empty ones, because repeated values
 * are decoded with Add. Serialize writes every scalar and then each list element under its own
 * key, and the byte-array and length-delimited helpers wrap that.
 */
#pragma warning disable 1591

#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_CHATROOM_INFO {
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter, which Deserialize calls for
		/// every scalar it reads; Serialize never consults these flags.
		/// </summary>
		private bool m_isHave_roomId;
		private int m_roomId;
		private bool m_isHave_roomtype;
		private int m_roomtype;
		private bool m_isHave_roomname;
		private string m_roomname;
		private bool m_isHave_mHostGiftCount;
		private int m_mHostGiftCount;
		private bool m_isHave_fHostGiftCount;
		private int m_fHostGiftCount;
		private bool m_isHave_sentGift;
		private int m_sentGift;
		private bool m_isHave_guid;
		/// <summary>
		/// Lists start empty. Their has_ flag turns true only when a list is assigned through the
		/// setter, not when items are added, so after decoding into a fresh instance it stays false
		/// even when elements were read.
		/// </summary>
		private List<ulong> m_guid = new List<ulong>();
		private bool m_isHave_name;
		private List<string> m_name = new List<string>();
		private bool m_isHave_level;
		private List<int> m_level = new List<int>();
		private bool m_isHave_prof;
		private List<int> m_prof = new List<int>();
		private bool m_isHave_sex;
		private List<int> m_sex = new List<int>();
		private bool m_isHave_combat;
		private List<int> m_combat = new List<int>();
		private bool m_isHave_giftCount;
		private List<int> m_giftCount = new List<int>();
		private bool m_isHave_faceId;
		private List<int> m_faceId = new List<int>();
		private bool m_isHave_headId;
		private List<int> m_headId = new List<int>();
		private bool m_isHave_teamid;
		/// <summary>
		/// Field 16: its key needs two varint bytes, so it is read and written differently from the
		/// other fields.
		/// </summary>
		private List<int> m_teamid = new List<int>();
		public GC_CHATROOM_INFO() {
		}
		
		public static GC_CHATROOM_INFO Deserialize(Stream stream) {
			GC_CHATROOM_INFO instance = new GC_CHATROOM_INFO();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_CHATROOM_INFO DeserializeLengthDelimited(Stream stream) {
			GC_CHATROOM_INFO instance = new GC_CHATROOM_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CHATROOM_INFO DeserializeLength(Stream stream, int length) {
			GC_CHATROOM_INFO instance = new GC_CHATROOM_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CHATROOM_INFO Deserialize(byte[] buffer) {
			GC_CHATROOM_INFO instance = new GC_CHATROOM_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CHATROOM_INFO Deserialize(byte[] buffer, GC_CHATROOM_INFO instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A list can be null after a setter assigned null. Replacing it here keeps Add from
		/// failing, and because this goes through the setter it also sets the matching has_ flag.
		/// </summary>
		public static GC_CHATROOM_INFO Deserialize(Stream stream, GC_CHATROOM_INFO instance) {
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.prof == null)
				instance.prof = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.combat == null)
				instance.combat = new List<int>();
			if(instance.giftCount == null)
				instance.giftCount = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.headId == null)
				instance.headId = new List<int>();
			if(instance.teamid == null)
				instance.teamid = new List<int>();
			while (true)
			{
				// No length bound is used, so all remaining bytes in the stream are treated as
				// this message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each single-byte key is (field number << 3) | wire type. So 8, 16, 32, 40 and 48
				// are fields 1, 2, 4, 5 and 6 as varints, and 26 is field 3 as a length-delimited
				// string. Scalars overwrite, so the last occurrence wins.
				switch (keyByte)
				{
					case 8:
						instance.roomId = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roomtype = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.roomname = pb.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.mHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.fHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.sentGift = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					// Keys 56 through 120 in steps of 8 are fields 7 to 15. The exception is 66,
					// which is field 8 with the length-delimited type for strings. Each read
					// appends, so decoding into a reused instance adds to the elements already
					// there.
					case 56:
						instance.guid.Add(pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.name.Add(pb.ProtocolParser.ReadString(stream));
						continue;
					case 72:
						// Values are read as 64-bit varints and cast to int, keeping the low 32
						// bits; a negative int that Serialize wrote as a ten-byte varint comes
						// back unchanged.
						instance.level.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.prof.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.combat.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.giftCount.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.faceId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.headId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Field numbers of 16 and above cannot fit in one key byte, so ReadKey decodes the
				// full multi-byte key here.
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					// Field number 0 is not valid in protocol buffers, so reaching it means the
					// stream is out of step.
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Here 16 is a field number, not a key byte. It is accepted only with varint
					// wire type; otherwise the break falls through to SkipKey and the value is
					// discarded.
					case 16: if(key.WireType == pb.Wire.Varint)
					{instance.teamid.Add((int)pb.ProtocolParser.ReadUInt64(stream));continue;}break;
				}
				// Unknown fields are skipped according to their wire type, so a message with extra
				// fields still decodes.
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		public static GC_CHATROOM_INFO DeserializeLengthDelimited(Stream stream, GC_CHATROOM_INFO instance) {
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.prof == null)
				instance.prof = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.combat == null)
				instance.combat = new List<int>();
			if(instance.giftCount == null)
				instance.giftCount = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.headId == null)
				instance.headId = new List<int>();
			if(instance.teamid == null)
				instance.teamid = new List<int>();
			// The varint prefix counts the bytes after itself; adding Position turns it into an
			// absolute end, so the stream must support Position.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit) {
				    // Landing exactly on the limit ends the message; being past it means a field
				    // crossed the declared boundary.
				    if(stream.Position == limit) break;
				    else throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of stream before the limit is an error here, unlike in the unbounded
				// reader.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.roomId = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.roomtype = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.roomname = pb.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.mHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.fHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.sentGift = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.guid.Add(pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.name.Add(pb.ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.level.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.prof.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.combat.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.giftCount.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.faceId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.headId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16: if(key.WireType == pb.Wire.Varint)
					{instance.teamid.Add((int)pb.ProtocolParser.ReadUInt64(stream));continue;}break;
				}
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		public static GC_CHATROOM_INFO DeserializeLength(Stream stream, int length, GC_CHATROOM_INFO instance) {
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.name == null)
				instance.name = new List<string>();
			if(instance.level == null)
				instance.level = new List<int>();
			if(instance.prof == null)
				instance.prof = new List<int>();
			if(instance.sex == null)
				instance.sex = new List<int>();
			if(instance.combat == null)
				instance.combat = new List<int>();
			if(instance.giftCount == null)
				instance.giftCount = new List<int>();
			if(instance.faceId == null)
				instance.faceId = new List<int>();
			if(instance.headId == null)
				instance.headId = new List<int>();
			if(instance.teamid == null)
				instance.teamid = new List<int>();
			// The caller supplies the byte count instead of a prefix. For example, length 10 at
			// Position 4 stops reading at 14.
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
					case 16:
						instance.roomtype = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.roomname = pb.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.mHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.fHostGiftCount = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.sentGift = (int)pb.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.guid.Add(pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.name.Add(pb.ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.level.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 80:
						instance.prof.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 88:
						instance.sex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 96:
						instance.combat.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 104:
						instance.giftCount.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 112:
						instance.faceId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.headId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch(key.Field){
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16: if(key.WireType == pb.Wire.Varint)
					{instance.teamid.Add((int)pb.ProtocolParser.ReadUInt64(stream));continue;}break;
				}
				pb.ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}
		
		/// <summary>
		/// Every scalar is written whether or not its has_ flag is set, so a number that was never
		/// assigned goes out as 0.
		/// </summary>
		public static void Serialize(Stream stream, GC_CHATROOM_INFO instance) {
			stream.WriteByte(8);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomId);
			stream.WriteByte(16);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.roomtype);
			// When this throws, fields 1 and 2 have already been written, so the target stream
			// holds a partial message.
			if (instance.roomname == null)
				throw new ArgumentNullException("roomname", "Required by proto specification.");
			stream.WriteByte(26);
			// Strings are written as UTF-8 bytes, and WriteBytes prefixes them with their length.
			pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.roomname));
			stream.WriteByte(32);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.mHostGiftCount);
			stream.WriteByte(40);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.fHostGiftCount);
			stream.WriteByte(48);
			pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.sentGift);
			// Null lists are skipped. Every element gets its own key, because repeated fields are
			// written unpacked here.
			if(instance.guid != null)
				foreach (var val in instance.guid)
				{
				stream.WriteByte(56);
				pb.ProtocolParser.WriteUInt64(stream, val);
				}
			if(instance.name != null)
				foreach (var val in instance.name)
				{
				stream.WriteByte(66);
				// Encoding.UTF8.GetBytes throws on a null string, so every element of name must be
				// non-null.
				pb.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(val));
				}
			if(instance.level != null)
				foreach (var val in instance.level)
				{
				stream.WriteByte(72);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.prof != null)
				foreach (var val in instance.prof)
				{
				stream.WriteByte(80);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.sex != null)
				foreach (var val in instance.sex)
				{
				stream.WriteByte(88);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.combat != null)
				foreach (var val in instance.combat)
				{
				stream.WriteByte(96);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.giftCount != null)
				foreach (var val in instance.giftCount)
				{
				stream.WriteByte(104);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.faceId != null)
				foreach (var val in instance.faceId)
				{
				stream.WriteByte(112);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.headId != null)
				foreach (var val in instance.headId)
				{
				stream.WriteByte(120);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
			if(instance.teamid != null)
				foreach (var val in instance.teamid)
				{
				// The field 16 varint key is 16 << 3 = 128. As a varint that is the two bytes 128,
				// 1: the low seven bits 0 with the continuation bit set, then 1.
				stream.Write(new byte[]{128, 1}, 0, 2);
				pb.ProtocolParser.WriteUInt64(stream, (ulong)val);
				}
		
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, not the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CHATROOM_INFO instance) {
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Rendering to a buffer first gives the size for the uint32 varint prefix, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CHATROOM_INFO instance) {
			var data = SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_roomId {
			get {
				return this.m_isHave_roomId;
			}
		}
		
		/// <summary>
		/// Assigning through this setter is what marks the field present; every decoded occurrence
		/// calls it.
		/// </summary>
		public int roomId {
			get {
				return this.m_roomId;
			}
			set {
				this.m_roomId = value;
				this.m_isHave_roomId = true;
			}
		}

		public bool has_roomtype {
			get {
				return this.m_isHave_roomtype;
			}
		}
		
		public int roomtype {
			get {
				return this.m_roomtype;
			}
			set {
				this.m_roomtype = value;
				this.m_isHave_roomtype = true;
			}
		}

		public bool has_roomname {
			get {
				return this.m_isHave_roomname;
			}
		}
		
		public string roomname {
			get {
				return this.m_roomname;
			}
			set {
				this.m_roomname = value;
				this.m_isHave_roomname = true;
			}
		}

		public bool has_mHostGiftCount {
			get {
				return this.m_isHave_mHostGiftCount;
			}
		}
		
		public int mHostGiftCount {
			get {
				return this.m_mHostGiftCount;
			}
			set {
				this.m_mHostGiftCount = value;
				this.m_isHave_mHostGiftCount = true;
			}
		}

		public bool has_fHostGiftCount {
			get {
				return this.m_isHave_fHostGiftCount;
			}
		}
		
		public int fHostGiftCount {
			get {
				return this.m_fHostGiftCount;
			}
			set {
				this.m_fHostGiftCount = value;
				this.m_isHave_fHostGiftCount = true;
			}
		}

		public bool has_sentGift {
			get {
				return this.m_isHave_sentGift;
			}
		}
		
		public int sentGift {
			get {
				return this.m_sentGift;
			}
			set {
				this.m_sentGift = value;
				this.m_isHave_sentGift = true;
			}
		}

		public bool has_guid {
			get {
				return this.m_isHave_guid;
			}
		}
		
		/// <summary>
		/// Holds field 7 as unsigned 64-bit values, which are read and written without a cast,
		/// unlike the int lists.
		/// </summary>
		public List<ulong> guid {
			get {
				return this.m_guid;
			}
			set {
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}

		public bool has_name {
			get {
				return this.m_isHave_name;
			}
		}
		
		public List<string> name {
			get {
				return this.m_name;
			}
			set {
				this.m_name = value;
				this.m_isHave_name = true;
			}
		}

		public bool has_level {
			get {
				return this.m_isHave_level;
			}
		}
		
		public List<int> level {
			get {
				return this.m_level;
			}
			set {
				this.m_level = value;
				this.m_isHave_level = true;
			}
		}

		public bool has_prof {
			get {
				return this.m_isHave_prof;
			}
		}
		
		public List<int> prof {
			get {
				return this.m_prof;
			}
			set {
				this.m_prof = value;
				this.m_isHave_prof = true;
			}
		}

		public bool has_sex {
			get {
				return this.m_isHave_sex;
			}
		}
		
		public List<int> sex {
			get {
				return this.m_sex;
			}
			set {
				this.m_sex = value;
				this.m_isHave_sex = true;
			}
		}

		public bool has_combat {
			get {
				return this.m_isHave_combat;
			}
		}
		
		public List<int> combat {
			get {
				return this.m_combat;
			}
			set {
				this.m_combat = value;
				this.m_isHave_combat = true;
			}
		}

		public bool has_giftCount {
			get {
				return this.m_isHave_giftCount;
			}
		}
		
		public List<int> giftCount {
			get {
				return this.m_giftCount;
			}
			set {
				this.m_giftCount = value;
				this.m_isHave_giftCount = true;
			}
		}

		public bool has_faceId {
			get {
				return this.m_isHave_faceId;
			}
		}
		
		public List<int> faceId {
			get {
				return this.m_faceId;
			}
			set {
				this.m_faceId = value;
				this.m_isHave_faceId = true;
			}
		}

		public bool has_headId {
			get {
				return this.m_isHave_headId;
			}
		}
		
		public List<int> headId {
			get {
				return this.m_headId;
			}
			set {
				this.m_headId = value;
				this.m_isHave_headId = true;
			}
		}

		public bool has_teamid {
			get {
				return this.m_isHave_teamid;
			}
		}
		
		/// <summary>
		/// Field 16 values are appended only by the multi-byte key path in the readers, never by
		/// the single-byte switch.
		/// </summary>
		public List<int> teamid {
			get {
				return this.m_teamid;
			}
			set {
				this.m_teamid = value;
				this.m_isHave_teamid = true;
			}
		}
	}
	
}

#endregion

#pragma warning restore 1591
