/*
 * Encodes and decodes one 27-field message in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and keys. Every Deserialize overload
 * ends in ReadField. It loops either until the stream ends or, through ReadUntil, until a byte
 * limit taken from a length prefix or an explicit length. ReadField sends each decoded value
 * through its property setter, which also raises that field's has_ flag, so after decoding the
 * flags show which fields were present. Serialize works the other way: it writes every field in
 * ascending field-number order whatever the flags say, and the byte-array and length-prefixed
 * writers build on it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Instances keep no stream or other shared state between calls, so one instance can be passed to
  /// the instance-taking Deserialize overloads repeatedly to merge data into it.
  /// </summary>
  [global::System.Serializable]
    public class GC_ADDRECENTCONTACTLIST
    {
        /// <summary>
        /// Each field is a presence flag paired with a value. Only the matching property setter
        /// sets the flag true, and nothing in this class clears it, so a reused instance keeps
        /// flags raised by earlier data.
        /// </summary>
        private bool _isHave_guid;
        private ulong _guid;
        private bool _isHave_Name;
        private string _Name;
        private bool _isHave_Level;
        private int _Level;
        private bool _isHave_Prof;
        private int _Prof;
        private bool _isHave_Combat;
        private int _Combat;
        private bool _isHave_State;
        private int _State;
        private bool _isHave_TimeInfo;
        /// <summary>
        /// Unsigned 32-bit, and coded with the 32-bit varint helpers, unlike the int fields, which
        /// go through the 64-bit ones.
        /// </summary>
        private uint _TimeInfo;
        private bool _isHave_RelationPoint;
        private int _RelationPoint;
        private bool _isHave_LittleHeadPicName;
        private string _LittleHeadPicName;
        private bool _isHave_MediumHeadPicName;
        private string _MediumHeadPicName;
        private bool _isHave_LargeHeadPicName;
        private string _LargeHeadPicName;
        private bool _isHave_VoiceSignName;
        private string _VoiceSignName;
        private bool _isHave_TextSign;
        private string _TextSign;
        private bool _isHave_Sex;
        private int _Sex;
        private bool _isHave_Birthday;
        private string _Birthday;
        private bool _isHave_PersonalLocation;
        private string _PersonalLocation;
        private bool _isHave_Viplevel;
        private int _Viplevel;
        private bool _isHave_DelFriendTime;
        /// <summary>
        /// Like _TimeInfo, this is an unsigned 32-bit value coded with ReadUInt32 and WriteUInt32.
        /// </summary>
        private uint _DelFriendTime;
        private bool _isHave_BodyId;
        private int _BodyId;
        private bool _isHave_FaceId;
        private int _FaceId;
        private bool _isHave_WeaponId;
        private int _WeaponId;
        private bool _isHave_TalismanId;
        private int _TalismanId;
        private bool _isHave_PlayerSex;
        private int _PlayerSex;
        private bool _isHave_WeaponRefineVisual;
        private int _WeaponRefineVisual;
        private bool _isHave_HairId;
        private int _HairId;
        private bool _isHave_loverName;
        private string _loverName;
        private bool _isHave_loverGuid;
        /// <summary>
        /// Full 64-bit unsigned value, read and written with no cast, the same way as _guid.
        /// </summary>
        private ulong _loverGuid;

        /// <summary>
        /// A new instance has every flag false, every int zero and every string null. Serialize on
        /// it throws at Name, the first string field, unless the strings are set first.
        /// </summary>
        public GC_ADDRECENTCONTACTLIST () {}

        /// <summary>
        /// Consumes the stream up to its end as a single message, so any bytes after this message
        /// in the same stream are decoded into it as well.
        /// </summary>
        public static GC_ADDRECENTCONTACTLIST Deserialize (Stream stream) {
            GC_ADDRECENTCONTACTLIST packet = new GC_ADDRECENTCONTACTLIST ();
            Deserialize (stream, packet);
            return packet;
        }

        /// <summary>
        /// Expects the 32-bit varint length prefix that SerializeLengthDelimited writes before the
        /// message body.
        /// </summary>
        public static GC_ADDRECENTCONTACTLIST DeserializeLengthDelimited (Stream stream) {
            GC_ADDRECENTCONTACTLIST packet = new GC_ADDRECENTCONTACTLIST ();
            DeserializeLengthDelimited (stream, packet);
            return packet;
        }

        /// <summary>
        /// The caller supplies the body length. The stream must report Position, because the end
        /// limit is computed from it.
        /// </summary>
        public static GC_ADDRECENTCONTACTLIST DeserializeLength (Stream stream, int length) {
            GC_ADDRECENTCONTACTLIST packet = new GC_ADDRECENTCONTACTLIST ();
            DeserializeLength (stream, length, packet);
            return packet;
        }

        /// <summary>
        /// The whole buffer is treated as one message, with no length prefix.
        /// </summary>
        public static GC_ADDRECENTCONTACTLIST Deserialize (byte[] buffer) {
            GC_ADDRECENTCONTACTLIST packet = new GC_ADDRECENTCONTACTLIST ();
            using (MemoryStream memory = new MemoryStream (buffer)) {
                Deserialize ((Stream)memory, packet);
            }
            return packet;
        }

        /// <summary>
        /// Merges into the given instance. Fields missing from the buffer keep their old values and
        /// flags, and fields present overwrite them. If a tag repeats, the last occurrence wins.
        /// </summary>
        public static GC_ADDRECENTCONTACTLIST Deserialize (byte[] buffer, GC_ADDRECENTCONTACTLIST instance) {
            using (MemoryStream memory = new MemoryStream (buffer)) {
                Deserialize ((Stream)memory, instance);
            }
            return instance;
        }

        public static GC_ADDRECENTCONTACTLIST Deserialize (Stream stream, GC_ADDRECENTCONTACTLIST instance) {
            // Every byte read here that is not end-of-stream is taken as the first byte of a field
            // key. The loop ends only when ReadByte returns -1.
            while (true) {
                int firstByte = stream.ReadByte ();
                if (firstByte == -1) {
                    break;
                }
                ReadField (stream, firstByte, instance);
            }
            return instance;
        }

        public static GC_ADDRECENTCONTACTLIST DeserializeLengthDelimited (Stream stream, GC_ADDRECENTCONTACTLIST instance) {
            // The prefix counts body bytes that start after the prefix itself. For example, a
            // one-byte prefix of 20 read from position 0 leaves Position at 1, giving limit 21.
            long limit = ProtocolParser.ReadUInt32 (stream);
            limit += stream.Position;
            return ReadUntil (stream, limit, instance);
        }

        public static GC_ADDRECENTCONTACTLIST DeserializeLength (Stream stream, int length, GC_ADDRECENTCONTACTLIST instance) {
            // For example, Position 10 and length 5 give limit 15, and ReadUntil stops once
            // Position is exactly 15.
            long limit = stream.Position + length;
            return ReadUntil (stream, limit, instance);
        }

        private static GC_ADDRECENTCONTACTLIST ReadUntil (Stream stream, long limit, GC_ADDRECENTCONTACTLIST instance) {
            while (true) {
                // Equality means the body was consumed exactly. A Position beyond the limit means
                // the last field's value ran across the declared boundary, and that raises an
                // exception instead of returning.
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    }
                    throw new InvalidOperationException ("Read past max limit");
                }
                int firstByte = stream.ReadByte ();
                // Here the stream ending before the limit is an error, unlike the unbounded
                // Deserialize, where end of stream is the normal stop.
                if (firstByte == -1) {
                    throw new EndOfStreamException ();
                }
                ReadField (stream, firstByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// Decodes one field whose key starts with firstByte. For field numbers 1 to 15 the whole
        /// key fits in one byte as (field &lt;&lt; 3) | wireType, so the first switch matches exact
        /// bytes. For example, 18 = 2&lt;&lt;3|2 is field 2 as a length-delimited string, and 24 =
        /// 3&lt;&lt;3|0 is field 3 as a varint. A matching byte therefore already fixes the wire
        /// type.
        /// </summary>
        private static void ReadField (Stream stream, int firstByte, GC_ADDRECENTCONTACTLIST instance) {
            switch (firstByte) {
            case 8:
                instance.guid = ProtocolParser.ReadUInt64 (stream);
                return;
            case 18:
                instance.Name = ProtocolParser.ReadString (stream);
                return;
            case 24:
                // Casting the 64-bit varint to int keeps its low 32 bits. A negative int that
                // Serialize wrote as a ten-byte varint therefore comes back unchanged; for
                // example, -1 travels as 0xFFFFFFFFFFFFFFFF and returns as -1.
                instance.Level = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 32:
                instance.Prof = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 40:
                instance.Combat = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 48:
                instance.State = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 56:
                // TimeInfo uses the 32-bit reader, matching the WriteUInt32 call in Serialize.
                instance.TimeInfo = ProtocolParser.ReadUInt32 (stream);
                return;
            case 64:
                instance.RelationPoint = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 74:
                instance.LittleHeadPicName = ProtocolParser.ReadString (stream);
                return;
            case 82:
                instance.MediumHeadPicName = ProtocolParser.ReadString (stream);
                return;
            case 90:
                instance.LargeHeadPicName = ProtocolParser.ReadString (stream);
                return;
            case 98:
                instance.VoiceSignName = ProtocolParser.ReadString (stream);
                return;
            case 106:
                instance.TextSign = ProtocolParser.ReadString (stream);
                return;
            case 112:
                instance.Sex = (int)ProtocolParser.ReadUInt64 (stream);
                return;
            case 122:
                instance.Birthday = ProtocolParser.ReadString (stream);
                return;
            }

            // Bytes that matched no case above are either the first byte of a multi-byte key or a
            // one-byte key with a wire type other than the expected one. ReadKey combines
            // firstByte with any following varint bytes. For example, 130 then 1 gives (130 &
            // 0x7F) + 1*128 = 130, which is field 130>>3 = 16 with wire type 130&7 = 2.
            Key key = ProtocolParser.ReadKey ((byte)firstByte, stream);
            // The cases in this switch are field numbers, not key bytes. Case 18 here is field 18,
            // DelFriendTime, and has nothing to do with key byte 18, which means field 2, in the
            // switch above.
            switch (key.Field) {
            case 0:
                // Field number 0 is not valid in protocol buffers, so a key that decodes to it is
                // treated as a corrupted stream.
                throw new Exception ("Invalid field id: 0, something went wrong in the stream");
            case 16:
                if (key.WireType == Wire.LengthDelimited) {
                    instance.PersonalLocation = ProtocolParser.ReadString (stream);
                }
                return;
            case 17:
                // From field 16 on, the wire type is checked separately because the key byte no
                // longer encodes it by exact match as in the first switch.
                if (key.WireType == Wire.Varint) {
                    instance.Viplevel = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 18:
                if (key.WireType == Wire.Varint) {
                    instance.DelFriendTime = ProtocolParser.ReadUInt32 (stream);
                }
                return;
            case 19:
                if (key.WireType == Wire.Varint) {
                    instance.BodyId = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 20:
                if (key.WireType == Wire.Varint) {
                    instance.FaceId = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 21:
                if (key.WireType == Wire.Varint) {
                    instance.WeaponId = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 22:
                if (key.WireType == Wire.Varint) {
                    instance.TalismanId = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 23:
                if (key.WireType == Wire.Varint) {
                    instance.PlayerSex = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 24:
                if (key.WireType == Wire.Varint) {
                    instance.WeaponRefineVisual = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 25:
                if (key.WireType == Wire.Varint) {
                    instance.HairId = (int)ProtocolParser.ReadUInt64 (stream);
                }
                return;
            case 26:
                if (key.WireType == Wire.LengthDelimited) {
                    instance.loverName = ProtocolParser.ReadString (stream);
                }
                return;
            case 27:
                if (key.WireType == Wire.Varint) {
                    instance.loverGuid = ProtocolParser.ReadUInt64 (stream);
                }
                return;
            default:
                // Keys for field numbers this class does not define, and keys for fields 1 to 15
                // with an unexpected wire type, are skipped using the key's wire type. Messages
                // carrying extra fields can therefore still be decoded.
                ProtocolParser.SkipKey (stream, key);
                return;
            }
        }

        /// <summary>
        /// Writes the key bytes, then the string as UTF-8 with a varint length prefix through
        /// WriteBytes. A null value throws before this field's key is written, but earlier fields
        /// are already in the stream, so the caller's stream is left holding a partial message.
        /// </summary>
        private static void WriteRequiredString (Stream stream, byte[] key, string value, string fieldName) {
            if (value == null) {
                throw new ArgumentNullException (fieldName, "Required by proto specification.");
            }
            stream.Write (key, 0, key.Length);
            ProtocolParser.WriteBytes (stream, Encoding.UTF8.GetBytes (value));
        }

        /// <summary>
        /// Writes all 27 fields in ascending field-number order and ignores every has_ flag. Unset
        /// numeric fields go out as zero, and any unset string throws. Key bytes are precomputed: a
        /// single byte for fields 1 to 15, and a two-byte varint from field 16 up.
        /// </summary>
        public static void Serialize (Stream stream, GC_ADDRECENTCONTACTLIST instance) {
            stream.WriteByte (8);
            ProtocolParser.WriteUInt64 (stream, instance.guid);
            WriteRequiredString (stream, new byte[] { 18 }, instance.Name, "Name");
            stream.WriteByte (24);
            // Casting a negative int to ulong sign-extends it, so for example Level -1 is written
            // as a ten-byte varint. ReadField's int cast restores it.
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.Level);
            stream.WriteByte (32);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.Prof);
            stream.WriteByte (40);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.Combat);
            stream.WriteByte (48);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.State);
            stream.WriteByte (56);
            // TimeInfo is written as a 32-bit varint, so it needs at most five bytes.
            ProtocolParser.WriteUInt32 (stream, instance.TimeInfo);
            stream.WriteByte (64);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.RelationPoint);
            WriteRequiredString (stream, new byte[] { 74 }, instance.LittleHeadPicName, "LittleHeadPicName");
            WriteRequiredString (stream, new byte[] { 82 }, instance.MediumHeadPicName, "MediumHeadPicName");
            WriteRequiredString (stream, new byte[] { 90 }, instance.LargeHeadPicName, "LargeHeadPicName");
            WriteRequiredString (stream, new byte[] { 98 }, instance.VoiceSignName, "VoiceSignName");
            WriteRequiredString (stream, new byte[] { 106 }, instance.TextSign, "TextSign");
            stream.WriteByte (112);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.Sex);
            WriteRequiredString (stream, new byte[] { 122 }, instance.Birthday, "Birthday");
            // 130,1 is the two-byte varint of key 130 = 16<<3|2, which is field 16 as a
            // length-delimited string. Each later field adds 8 to the key, so 136,1 is field 17 as
            // a varint and 144,1 is field 18. At the end, 216,1 decodes to 88 + 128 = 216, which
            // is field 27 with wire type 0.
            WriteRequiredString (stream, new byte[] { 130, 1 }, instance.PersonalLocation, "PersonalLocation");
            stream.Write (new byte[] { 136, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.Viplevel);
            stream.Write (new byte[] { 144, 1 }, 0, 2);
            ProtocolParser.WriteUInt32 (stream, instance.DelFriendTime);
            stream.Write (new byte[] { 152, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.BodyId);
            stream.Write (new byte[] { 160, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.FaceId);
            stream.Write (new byte[] { 168, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.WeaponId);
            stream.Write (new byte[] { 176, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.TalismanId);
            stream.Write (new byte[] { 184, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.PlayerSex);
            stream.Write (new byte[] { 192, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.WeaponRefineVisual);
            stream.Write (new byte[] { 200, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, (ulong)instance.HairId);
            // 210,1 decodes to 82 + 128 = 210, which is field 26 with wire type 2, the string wire
            // type that ReadField checks for loverName.
            WriteRequiredString (stream, new byte[] { 210, 1 }, instance.loverName, "loverName");
            stream.Write (new byte[] { 216, 1 }, 0, 2);
            ProtocolParser.WriteUInt64 (stream, instance.loverGuid);
        }

        /// <summary>
        /// ToArray returns everything written to the MemoryStream, whatever the current Position,
        /// so no rewind is needed.
        /// </summary>
        public static byte[] SerializeToBytes (GC_ADDRECENTCONTACTLIST instance) {
            using (MemoryStream memory = new MemoryStream ()) {
                Serialize (memory, instance);
                return memory.ToArray ();
            }
        }

        /// <summary>
        /// The message is serialized into a temporary array first because its length must be known
        /// before the prefix can be written. The prefix is a 32-bit varint, the form
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited (Stream stream, GC_ADDRECENTCONTACTLIST instance) {
            byte[] data = SerializeToBytes (instance);
            ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
            stream.Write (data, 0, data.Length);
        }

        /// <summary>
        /// True once the guid setter has run, even when the value set was zero. After decoding, it
        /// shows whether the stream carried field 1.
        /// </summary>
        public bool has_guid{
            get {
                return _isHave_guid;
            }
        }

        public ulong guid {
            set {
                _isHave_guid = true;
                _guid = value;
            }
            get {
                return _guid;
            }
        }

        public bool has_Name{
            get {
                return _isHave_Name;
            }
        }

        /// <summary>
        /// Assigning null still marks Name as present, yet Serialize throws ArgumentNullException
        /// for it, so has_Name does not guarantee that the message can be written.
        /// </summary>
        public string Name {
            set {
                _isHave_Name = true;
                _Name = value;
            }
            get {
                return _Name;
            }
        }

        public bool has_Level{
            get {
                return _isHave_Level;
            }
        }

        /// <summary>
        /// Any int is accepted. Negative values are valid but cost ten bytes on the wire.
        /// </summary>
        public int Level {
            set {
                _isHave_Level = true;
                _Level = value;
            }
            get {
                return _Level;
            }
        }

        public bool has_Prof{
            get {
                return _isHave_Prof;
            }
        }

        public int Prof {
            set {
                _isHave_Prof = true;
                _Prof = value;
            }
            get {
                return _Prof;
            }
        }

        public bool has_Combat{
            get {
                return _isHave_Combat;
            }
        }

        public int Combat {
            set {
                _isHave_Combat = true;
                _Combat = value;
            }
            get {
                return _Combat;
            }
        }

        public bool has_State{
            get {
                return _isHave_State;
            }
        }

        public int State {
            set {
                _isHave_State = true;
                _State = value;
            }
            get {
                return _State;
            }
        }

        public bool has_TimeInfo{
            get {
                return _isHave_TimeInfo;
            }
        }

        public uint TimeInfo {
            set {
                _isHave_TimeInfo = true;
                _TimeInfo = value;
            }
            get {
                return _TimeInfo;
            }
        }

        public bool has_RelationPoint{
            get {
                return _isHave_RelationPoint;
            }
        }

        public int RelationPoint {
            set {
                _isHave_RelationPoint = true;
                _RelationPoint = value;
            }
            get {
                return _RelationPoint;
            }
        }

        public bool has_LittleHeadPicName{
            get {
                return _isHave_LittleHeadPicName;
            }
        }

        public string LittleHeadPicName {
            set {
                _isHave_LittleHeadPicName = true;
                _LittleHeadPicName = value;
            }
            get {
                return _LittleHeadPicName;
            }
        }

        public bool has_MediumHeadPicName{
            get {
                return _isHave_MediumHeadPicName;
            }
        }

        public string MediumHeadPicName {
            set {
                _isHave_MediumHeadPicName = true;
                _MediumHeadPicName = value;
            }
            get {
                return _MediumHeadPicName;
            }
        }

        public bool has_LargeHeadPicName{
            get {
                return _isHave_LargeHeadPicName;
            }
        }

        public string LargeHeadPicName {
            set {
                _isHave_LargeHeadPicName = true;
                _LargeHeadPicName = value;
            }
            get {
                return _LargeHeadPicName;
            }
        }

        public bool has_VoiceSignName{
            get {
                return _isHave_VoiceSignName;
            }
        }

        public string VoiceSignName {
            set {
                _isHave_VoiceSignName = true;
                _VoiceSignName = value;
            }
            get {
                return _VoiceSignName;
            }
        }

        public bool has_TextSign{
            get {
                return _isHave_TextSign;
            }
        }

        public string TextSign {
            set {
                _isHave_TextSign = true;
                _TextSign = value;
            }
            get {
                return _TextSign;
            }
        }

        public bool has_Sex{
            get {
                return _isHave_Sex;
            }
        }

        public int Sex {
            set {
                _isHave_Sex = true;
                _Sex = value;
            }
            get {
                return _Sex;
            }
        }

        public bool has_Birthday{
            get {
                return _isHave_Birthday;
            }
        }

        /// <summary>
        /// Held and coded as an opaque string. No date parsing or checking happens here.
        /// </summary>
        public string Birthday {
            set {
                _isHave_Birthday = true;
                _Birthday = value;
            }
            get {
                return _Birthday;
            }
        }

        public bool has_PersonalLocation{
            get {
                return _isHave_PersonalLocation;
            }
        }

        /// <summary>
        /// Field 16, the first one that needs a two-byte key. It is decoded through the ReadKey
        /// path rather than the single-byte switch.
        /// </summary>
        public string PersonalLocation {
            set {
                _isHave_PersonalLocation = true;
                _PersonalLocation = value;
            }
            get {
                return _PersonalLocation;
            }
        }

        public bool has_Viplevel{
            get {
                return _isHave_Viplevel;
            }
        }

        public int Viplevel {
            set {
                _isHave_Viplevel = true;
                _Viplevel = value;
            }
            get {
                return _Viplevel;
            }
        }

        public bool has_DelFriendTime{
            get {
                return _isHave_DelFriendTime;
            }
        }

        /// <summary>
        /// Field 18. Its 32-bit reader and writer match those of TimeInfo.
        /// </summary>
        public uint DelFriendTime {
            set {
                _isHave_DelFriendTime = true;
                _DelFriendTime = value;
            }
            get {
                return _DelFriendTime;
            }
        }

        public bool has_BodyId{
            get {
                return _isHave_BodyId;
            }
        }

        public int BodyId {
            set {
                _isHave_BodyId = true;
                _BodyId = value;
            }
            get {
                return _BodyId;
            }
        }

        public bool has_FaceId{
            get {
                return _isHave_FaceId;
            }
        }

        public int FaceId {
            set {
                _isHave_FaceId = true;
                _FaceId = value;
            }
            get {
                return _FaceId;
            }
        }

        public bool has_WeaponId{
            get {
                return _isHave_WeaponId;
            }
        }

        public int WeaponId {
            set {
                _isHave_WeaponId = true;
                _WeaponId = value;
            }
            get {
                return _WeaponId;
            }
        }

        public bool has_TalismanId{
            get {
                return _isHave_TalismanId;
            }
        }

        public int TalismanId {
            set {
                _isHave_TalismanId = true;
                _TalismanId = value;
            }
            get {
                return _TalismanId;
            }
        }

        public bool has_PlayerSex{
            get {
                return _isHave_PlayerSex;
            }
        }

        public int PlayerSex {
            set {
                _isHave_PlayerSex = true;
                _PlayerSex = value;
            }
            get {
                return _PlayerSex;
            }
        }

        public bool has_WeaponRefineVisual{
            get {
                return _isHave_WeaponRefineVisual;
            }
        }

        public int WeaponRefineVisual {
            set {
                _isHave_WeaponRefineVisual = true;
                _WeaponRefineVisual = value;
            }
            get {
                return _WeaponRefineVisual;
            }
        }

        public bool has_HairId{
            get {
                return _isHave_HairId;
            }
        }

        public int HairId {
            set {
                _isHave_HairId = true;
                _HairId = value;
            }
            get {
                return _HairId;
            }
        }

        public bool has_loverName{
            get {
                return _isHave_loverName;
            }
        }

        /// <summary>
        /// Field 26, the last string field. Like every string here, a null value makes Serialize
        /// throw.
        /// </summary>
        public string loverName {
            set {
                _isHave_loverName = true;
                _loverName = value;
            }
            get {
                return _loverName;
            }
        }

        /// <summary>
        /// Flags behave the same for fields decoded through the multi-byte key path. The flag is
        /// raised only when field 27 arrives with the varint wire type.
        /// </summary>
        public bool has_loverGuid{
            get {
                return _isHave_loverGuid;
            }
        }

        /// <summary>
        /// Field 27, the highest field number and the last one Serialize writes. Its value is
        /// written with key bytes 216,1.
        /// </summary>
        public ulong loverGuid {
            set {
                _isHave_loverGuid = true;
                _loverGuid = value;
            }
            get {
                return _loverGuid;
            }
        }
    }
}
