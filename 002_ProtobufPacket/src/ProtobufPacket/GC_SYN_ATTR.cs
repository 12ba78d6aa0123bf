/*
 * Holds 39 optional values, under field numbers 1–7 and 9–40, and converts them to and from the
 * protocol buffer wire format using the SilentOrbit ProtocolParser helpers. Each value is a
 * private field paired with a presence flag that its property setter raises. Serialize writes only
 * the values whose flag is set, except ObjId, which it always writes. The three stream readers
 * share one key dispatch: single-byte keys for fields 1–15 are matched directly, any other key is
 * decoded by ReadKey and matched on its field number, and unlisted fields are skipped. The readers
 * differ mainly in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given length; the byte-array and single-argument overloads wrap these.
 */
namespace ProtobufPacket {
    /// <summary>
    /// Plain data holder: the static methods below read and write instances, and every assignment
    /// goes through the properties so that presence tracking stays consistent. The attribute only
    /// marks the type for .NET runtime serialization, which would carry the private presence flags
    /// along with the values.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYN_ATTR {
        /// <summary>
        /// Leaves every value at its type default and every presence flag false. The Deserialize
        /// overloads start from this state, so a field absent from the input stays unset rather
        /// than being marked present with a value of zero.
        /// </summary>
        public GC_SYN_ATTR() {
        }
        /// <summary>
        /// Reads one message from the current stream position to the end of the stream. It stops
        /// only when ReadByte reports end of stream, so any bytes after the message would be parsed
        /// as more fields of the same message. Use the length-delimited or length-bounded variants
        /// when several messages share one stream.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(global::System.IO.Stream stream) {
            // A fresh instance means any field not found in the stream keeps its default value and
            // an unset flag.
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint length prefix before the message bytes, which is the framing
        /// SerializeLengthDelimited writes, so messages written back to back can be read one at a
        /// time from the same stream.
        /// </summary>
        public static GC_SYN_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            // Throws EndOfStreamException if the stream ends before the prefixed length is used
            // up, and InvalidOperationException if the last value in the message runs past that
            // length.
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For framing handled by the caller: the byte count arrives as an argument instead of as a
        /// prefix, and reading stops exactly that many bytes past the current position.
        /// </summary>
        public static GC_SYN_ATTR DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            // The length counts bytes from the stream's current Position, and the same two
            // exceptions as the prefixed reader apply.
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Convenience entry for a complete message held in memory. The array is wrapped in a
        /// MemoryStream, so the end of the array is the end of the message.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(byte[] buffer) {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            // A using statement without braces covers only the next call, so the stream is
            // disposed right after parsing and before the instance is returned.
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into an instance supplied by the caller rather than a new one. Values already set
        /// on it survive unless the bytes carry the same field, in which case the parsed value
        /// replaces them and the flag stays raised. The returned reference is the same object that
        /// was passed in.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(byte[] buffer, GC_SYN_ATTR instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Core reader: loops over key/value pairs until end of stream and writes each recognised
        /// value through its property setter, which also raises that field's presence flag. When a
        /// field appears more than once, each later occurrence overwrites the earlier one. Empty
        /// input, with the stream already at its end, returns the instance unchanged.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(global::System.IO.Stream stream, GC_SYN_ATTR instance) {
            while (true)
            {
                // ReadByte returns -1 at end of stream and 0–255 otherwise, so the int has to be
                // checked before it is treated as a key byte.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A protocol buffer key is the varint of (field number << 3) | wire type. For
                // fields 1–15 with wire type Varint (0), the whole key fits in one byte equal to
                // field × 8. Those bytes are matched here without calling ReadKey; any other byte
                // goes to the default branch.
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type Varint. ReadUInt64 decodes the varint, and
                    // the cast keeps its low 32 bits in C#'s default unchecked context, which
                    // restores negative numbers. For example, -1 is written as ten bytes (FF nine
                    // times, then 01), decoded as 2^64−1, and cast back to int as -1.
                    case 8:
                        instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        // A continue inside the switch jumps straight to the next loop iteration,
                        // which reads the next key byte.
                        continue;
                    // Key 16 is field 2 with wire type Varint. The labels in this outer switch are
                    // whole key bytes, while the inner switch below is labelled by field number,
                    // so this 16 is a different field from the inner case 16.
                    case 16:
                        instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.MaxXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 72 is field 9. There is no case for key 64 (field 8), so such a key
                    // falls to ReadKey and, with no matching inner case, is skipped.
                    case 72:
                        // Long targets keep the full 64 bits: the cast reinterprets the ulong, so
                        // values written from negative longs come back unchanged.
                        instance.CurExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.CurSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.CurGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.CurYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CurBDYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.Stamina = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 120 is field 15 × 8, the largest field whose Varint key still fits in
                    // one byte. The next key, 128, has its top bit set and needs a continuation
                    // byte.
                    case 120:
                        instance.combatvalue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Every other key lands here: two-byte keys for fields 16 and up,
                        // single-byte keys whose wire type isn't Varint, and field numbers this
                        // class doesn't define. ReadKey takes the byte already consumed plus any
                        // continuation bytes from the stream and splits the result into a field
                        // number and a wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // The switch is now on key.Field rather than on raw bytes; the fields
                        // listed here are exactly those whose keys can't fit in one byte.
                        switch (key.Field)
                        {
                            // Field number 0 cannot be a real field, so the reader stops with an
                            // exception rather than assigning the bytes that follow to any
                            // property.
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Field 16 arrives as the key bytes 128, 1, because 16 << 3 = 128
                            // needs two varint bytes: 0x80 with the continuation bit, then 0x01.
                            // Fields 16–31 share the second byte 1, and fields 32–40 share the
                            // second byte 2.
                            case 16:
                                // Values for fields 16–40 are assigned only when the key carries
                                // the Varint wire type, which is the only type Serialize writes
                                // for them.
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // The same 32-bit truncation applies as in the single-byte cases,
                                // so negative ints round-trip here too.
                                instance.skillPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillWashFreeTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 20:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBaoBind = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.TalismanEnergy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PKProtectMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PrayExp_Activity = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 26:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 27:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentAddPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 28:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentRemainPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 29:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Fields 29, 30 and 32–34 are bools read with ReadBool instead of
                                // a cast, mirroring the WriteBool calls that Serialize uses for
                                // the same fields.
                                instance.isOldAccountPlayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 30:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveOldAccountBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 31:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.Honour = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            // Field 32 is the first field whose key needs the second byte 2: 32 <<
                            // 3 = 256, which is encoded as 0x80, 0x02.
                            case 32:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isBindPhone = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveBindPhoneBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 34:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isPvPAudience = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 35:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.EnergyValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 36:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.HPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 37:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.MPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 38:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.GuildContribute = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 39:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_OrgBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 40:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_BwBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            // Any field number not listed here is skipped, including fields 1–15
                            // that arrived with a non-Varint wire type. SkipKey uses the wire type
                            // to move past the payload so that the next key lines up.
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // This break leaves the outer switch, not the loop, so after a skip
                        // control returns to the while condition and the next key is read.
                        break;
                }
            }
            // This point is reached only after ReadByte has reported end of stream.
            return instance;
        }
        /// <summary>
        /// Bounded form of the core reader. The dispatch inside the loop matches
        /// Deserialize(Stream, instance); only the stop condition and the checks around it differ.
        /// The stream must support Position, because the bound is computed from it and checked
        /// against it.
        /// </summary>
        public static GC_SYN_ATTR DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_ATTR instance) {
            // The prefix is a varint. Example: reading the bytes 04 08 05 10 07 from position 0
            // gives length 4, and after the prefix Position is 1.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Turning the length into an absolute end lets the loop compare directly with
            // Position. Continuing the example, the end is 5; 08 05 sets ObjId to 5, 10 07 sets
            // CurHp to 7, and Position reaches 5, so the loop ends.
            length += stream.Position;
            // The bound is checked only before each key, so the last value can carry reading past
            // the end; the check after the loop catches that.
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Inside the bound, end of stream means the prefix promised more bytes than exist.
                // That makes it an error here, whereas in Deserialize it is the normal way to
                // stop.
                if (keyByte == -1) throw new global::System.IO.EndOfStreamException();
                // This key dispatch matches Deserialize(Stream, instance). Any change to field
                // numbers, types or wire types has to be made in all three readers and in
                // Serialize.
                switch (keyByte)
                {
                    case 8:
                        instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.MaxXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.CurExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.CurSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.CurGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.CurYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CurBDYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.Stamina = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.combatvalue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillWashFreeTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 20:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBaoBind = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.TalismanEnergy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PKProtectMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PrayExp_Activity = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 26:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 27:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentAddPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 28:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentRemainPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 29:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isOldAccountPlayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 30:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveOldAccountBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 31:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.Honour = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 32:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isBindPhone = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveBindPhoneBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 34:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isPvPAudience = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 35:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.EnergyValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 36:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.HPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 37:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.MPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 38:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.GuildContribute = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 39:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_OrgBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 40:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_BwBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            // This catches a value that starts inside the message but runs past its end. Example:
            // the bytes 02 08 96 01 give end 3, but the varint 96 01 (value 150) occupies
            // positions 2–3 and leaves Position at 4, so this throws.
            if (stream.Position != length)
                throw new global::System.InvalidOperationException("Read past max limit");
            // Position now equals the computed end, so the stream sits at the first byte after
            // this message.
            return instance;
        }
        /// <summary>
        /// Same bounded reading as DeserializeLengthDelimited, with the byte count supplied by the
        /// caller instead of read from a prefix.
        /// </summary>
        public static GC_SYN_ATTR DeserializeLength(global::System.IO.Stream stream, int length, GC_SYN_ATTR instance) {
            // A length of 0 means the loop body never runs and the instance comes back untouched.
            // A negative length puts the end before Position, so the loop is skipped and the check
            // after it throws.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new global::System.IO.EndOfStreamException();
                // This dispatch matches the one in the other two readers, so keep all three in
                // step.
                switch (keyByte)
                {
                    case 8:
                        instance.ObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurHp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CurMp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurXp = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.MaxHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.MaxMP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.MaxXP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.CurExp = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.CurSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.CurGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.CurYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CurBDYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.Stamina = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.combatvalue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Multi-byte keys and non-Varint single-byte keys are decoded here exactly
                        // as in the other readers.
                        switch (key.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillWashFreeTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtSilverCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtGoldCoin = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 20:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBao = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 21:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.DebtYuanBaoBind = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 22:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.skillLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 23:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.TalismanEnergy = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PKProtectMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PrayExp_Activity = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 26:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentLayer = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 27:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentAddPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 28:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.talentRemainPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 29:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isOldAccountPlayer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 30:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveOldAccountBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 31:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.Honour = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 32:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isBindPhone = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isHaveBindPhoneBonus = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 34:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.isPvPAudience = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 35:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.EnergyValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 36:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.HPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 37:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.MPStore = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 38:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.GuildContribute = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 39:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_OrgBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 40:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.PkValue_BwBak = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
            // Same overrun check as in DeserializeLengthDelimited: a value that straddles the
            // caller's length leaves Position beyond endPosition.
            if (stream.Position != endPosition)
                throw new global::System.InvalidOperationException("Read past max limit");
            // Returns the same instance that was passed in.
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field-number order, each as a key followed by a varint, or by
        /// WriteBool for the bool fields. Keys are written as literal bytes rather than computed,
        /// so changing a field number means changing the bytes here and the case labels in all
        /// three readers. Example: with only ObjId = 5 and skillPoint = 3 set, the output is 08 05
        /// 80 01 03.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SYN_ATTR instance) {
            // ObjId is written whether or not it was ever set, so every serialized message carries
            // field 1. An instance straight from the constructor serializes to 08 00.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ObjId);
            // Every other field is written only when its presence flag is set, and only its
            // property setter sets that flag. A value equal to its default is still written if it
            // was assigned explicitly.
            if (instance.has_CurHp == true)
            {
                stream.WriteByte(16);
                // Casting a negative int to ulong sign-extends it to 64 bits, so a negative CurHp
                // takes ten varint bytes; the int cast in the readers undoes this.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHp);
            }
            if (instance.has_CurMp == true)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurMp);
            }
            if (instance.has_CurXp == true)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurXp);
            }
            if (instance.has_MaxHP == true)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHP);
            }
            if (instance.has_MaxMP == true)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxMP);
            }
            if (instance.has_MaxXP == true)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxXP);
            }
            if (instance.has_CurExp == true)
            {
                stream.WriteByte(72);
                // Longs are reinterpreted as ulong, so negative values also take ten bytes, but no
                // bits are lost.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurExp);
            }
            if (instance.has_CurSilverCoin == true)
            {
                stream.WriteByte(80);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurSilverCoin);
            }
            if (instance.has_CurGoldCoin == true)
            {
                stream.WriteByte(88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurGoldCoin);
            }
            if (instance.has_CurYuanBao == true)
            {
                stream.WriteByte(96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurYuanBao);
            }
            if (instance.has_CurBDYuanBao == true)
            {
                stream.WriteByte(104);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurBDYuanBao);
            }
            if (instance.has_Stamina == true)
            {
                stream.WriteByte(112);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Stamina);
            }
            if (instance.has_combatvalue == true)
            {
                stream.WriteByte(120);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.combatvalue);
            }
            if (instance.has_skillPoint == true)
            {
                // Fields 16 and up need two-byte keys. The bytes 128, 1 are the varint of 16 << 3
                // = 128 with wire type 0.
                stream.WriteByte(128);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillPoint);
            }
            if (instance.has_skillWashFreeTime == true)
            {
                stream.WriteByte(136);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillWashFreeTime);
            }
            if (instance.has_DebtSilverCoin == true)
            {
                stream.WriteByte(144);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DebtSilverCoin);
            }
            if (instance.has_DebtGoldCoin == true)
            {
                stream.WriteByte(152);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DebtGoldCoin);
            }
            if (instance.has_DebtYuanBao == true)
            {
                stream.WriteByte(160);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DebtYuanBao);
            }
            if (instance.has_DebtYuanBaoBind == true)
            {
                stream.WriteByte(168);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DebtYuanBaoBind);
            }
            if (instance.has_skillLayer == true)
            {
                stream.WriteByte(176);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillLayer);
            }
            if (instance.has_TalismanEnergy == true)
            {
                stream.WriteByte(184);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanEnergy);
            }
            if (instance.has_PKProtectMode == true)
            {
                stream.WriteByte(192);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PKProtectMode);
            }
            if (instance.has_PrayExp_Activity == true)
            {
                stream.WriteByte(200);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PrayExp_Activity);
            }
            if (instance.has_talentLayer == true)
            {
                stream.WriteByte(208);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.talentLayer);
            }
            if (instance.has_talentAddPoint == true)
            {
                stream.WriteByte(216);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.talentAddPoint);
            }
            if (instance.has_talentRemainPoint == true)
            {
                stream.WriteByte(224);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.talentRemainPoint);
            }
            if (instance.has_isOldAccountPlayer == true)
            {
                // Field 29: 29 << 3 = 232. That exceeds 127, so it becomes 232 (low seven bits
                // plus the continuation bit) followed by 1.
                stream.WriteByte(232);
                stream.WriteByte(1);
                // Bool fields use WriteBool instead of a varint cast, which pairs with the
                // ReadBool calls in the readers.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isOldAccountPlayer);
            }
            if (instance.has_isHaveOldAccountBonus == true)
            {
                stream.WriteByte(240);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isHaveOldAccountBonus);
            }
            if (instance.has_Honour == true)
            {
                stream.WriteByte(248);
                stream.WriteByte(1);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Honour);
            }
            if (instance.has_isBindPhone == true)
            {
                // From field 32 on, the second key byte becomes 2: 32 << 3 = 256, whose low seven
                // bits are 0 (giving the first byte 0x80 with the continuation bit) and whose
                // remaining bits are 2.
                stream.WriteByte(128);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isBindPhone);
            }
            if (instance.has_isHaveBindPhoneBonus == true)
            {
                stream.WriteByte(136);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isHaveBindPhoneBonus);
            }
            if (instance.has_isPvPAudience == true)
            {
                stream.WriteByte(144);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isPvPAudience);
            }
            if (instance.has_EnergyValue == true)
            {
                // Field 35: 35 << 3 = 280. Its low seven bits, 24, plus the continuation bit give
                // 152, and 280 >> 7 = 2 gives the second byte.
                stream.WriteByte(152);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyValue);
            }
            if (instance.has_HPStore == true)
            {
                stream.WriteByte(160);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HPStore);
            }
            if (instance.has_MPStore == true)
            {
                stream.WriteByte(168);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MPStore);
            }
            if (instance.has_GuildContribute == true)
            {
                stream.WriteByte(176);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildContribute);
            }
            if (instance.has_PkValue_OrgBak == true)
            {
                stream.WriteByte(184);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PkValue_OrgBak);
            }
            if (instance.has_PkValue_BwBak == true)
            {
                // Field 40 is the highest number written: 40 << 3 = 320, which encodes as 192, 2.
                stream.WriteByte(192);
                stream.WriteByte(2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PkValue_BwBak);
            }
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out with ToArray, so the
        /// returned array is exactly the message bytes with no prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYN_ATTR instance) {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // Returning from inside the using block still disposes the stream, after ToArray
                // has already copied the bytes.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the framing that DeserializeLengthDelimited reads: a varint byte count, then the
        /// message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_ATTR instance) {
            // The message is serialized to a buffer first because its length must be known before
            // the prefix can be written.
            var data = SerializeToBytes(instance);
            // Example: the two-byte message 08 00 gets the prefix 02. Lengths up to 127 take one
            // prefix byte; larger lengths take more.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Each message value follows this pattern: a presence flag starting false, a backing field
        /// starting at the type default, a read-only has_ accessor, and a property whose setter
        /// stores the value and raises the flag. Nothing in the class lowers a flag again, so once
        /// a field is set it is included in every later Serialize call.
        /// </summary>
        private bool m_isHave_ObjId = false;
        private int m_ObjId = default(int);
        /// <summary>
        /// Serialize doesn't check this flag for ObjId, so the flag reports only whether a value
        /// was assigned, not whether field 1 will be written.
        /// </summary>
        public bool has_ObjId { get { return m_isHave_ObjId; } }
        public int ObjId {
            get {
                return m_ObjId;
            }
            // The deserializers assign through this setter, so parsing a field marks it present
            // just as an assignment in code would.
            set {
                m_ObjId = value;
                m_isHave_ObjId = true;
            }
        }
        private bool m_isHave_CurHp = false;
        private int m_CurHp = default(int);
        public bool has_CurHp { get { return m_isHave_CurHp; } }
        public int CurHp {
            get {
                return m_CurHp;
            }
            set {
                m_CurHp = value;
                m_isHave_CurHp = true;
            }
        }
        private bool m_isHave_CurMp = false;
        private int m_CurMp = default(int);
        public bool has_CurMp { get { return m_isHave_CurMp; } }
        public int CurMp {
            get {
                return m_CurMp;
            }
            set {
                m_CurMp = value;
                m_isHave_CurMp = true;
            }
        }
        private bool m_isHave_CurXp = false;
        private int m_CurXp = default(int);
        public bool has_CurXp { get { return m_isHave_CurXp; } }
        public int CurXp {
            get {
                return m_CurXp;
            }
            set {
                m_CurXp = value;
                m_isHave_CurXp = true;
            }
        }
        private bool m_isHave_MaxHP = false;
        private int m_MaxHP = default(int);
        public bool has_MaxHP { get { return m_isHave_MaxHP; } }
        public int MaxHP {
            get {
                return m_MaxHP;
            }
            set {
                m_MaxHP = value;
                m_isHave_MaxHP = true;
            }
        }
        private bool m_isHave_MaxMP = false;
        private int m_MaxMP = default(int);
        public bool has_MaxMP { get { return m_isHave_MaxMP; } }
        public int MaxMP {
            get {
                return m_MaxMP;
            }
            set {
                m_MaxMP = value;
                m_isHave_MaxMP = true;
            }
        }
        private bool m_isHave_MaxXP = false;
        private int m_MaxXP = default(int);
        public bool has_MaxXP { get { return m_isHave_MaxXP; } }
        public int MaxXP {
            get {
                return m_MaxXP;
            }
            set {
                m_MaxXP = value;
                m_isHave_MaxXP = true;
            }
        }
        /// <summary>
        /// Fields 9–13, 18–21, 36 and 37 use long storage, and the readers cast the full 64-bit
        /// varint to long. The other numeric fields are int and keep only the low 32 bits.
        /// </summary>
        private bool m_isHave_CurExp = false;
        private long m_CurExp = default(long);
        public bool has_CurExp { get { return m_isHave_CurExp; } }
        public long CurExp {
            get {
                return m_CurExp;
            }
            set {
                m_CurExp = value;
                m_isHave_CurExp = true;
            }
        }
        private bool m_isHave_CurSilverCoin = false;
        private long m_CurSilverCoin = default(long);
        public bool has_CurSilverCoin { get { return m_isHave_CurSilverCoin; } }
        public long CurSilverCoin {
            get {
                return m_CurSilverCoin;
            }
            set {
                m_CurSilverCoin = value;
                m_isHave_CurSilverCoin = true;
            }
        }
        private bool m_isHave_CurGoldCoin = false;
        private long m_CurGoldCoin = default(long);
        public bool has_CurGoldCoin { get { return m_isHave_CurGoldCoin; } }
        public long CurGoldCoin {
            get {
                return m_CurGoldCoin;
            }
            set {
                m_CurGoldCoin = value;
                m_isHave_CurGoldCoin = true;
            }
        }
        private bool m_isHave_CurYuanBao = false;
        private long m_CurYuanBao = default(long);
        public bool has_CurYuanBao { get { return m_isHave_CurYuanBao; } }
        public long CurYuanBao {
            get {
                return m_CurYuanBao;
            }
            set {
                m_CurYuanBao = value;
                m_isHave_CurYuanBao = true;
            }
        }
        private bool m_isHave_CurBDYuanBao = false;
        private long m_CurBDYuanBao = default(long);
        public bool has_CurBDYuanBao { get { return m_isHave_CurBDYuanBao; } }
        public long CurBDYuanBao {
            get {
                return m_CurBDYuanBao;
            }
            set {
                m_CurBDYuanBao = value;
                m_isHave_CurBDYuanBao = true;
            }
        }
        private bool m_isHave_Stamina = false;
        private int m_Stamina = default(int);
        public bool has_Stamina { get { return m_isHave_Stamina; } }
        public int Stamina {
            get {
                return m_Stamina;
            }
            set {
                m_Stamina = value;
                m_isHave_Stamina = true;
            }
        }
        private bool m_isHave_combatvalue = false;
        private int m_combatvalue = default(int);
        public bool has_combatvalue { get { return m_isHave_combatvalue; } }
        public int combatvalue {
            get {
                return m_combatvalue;
            }
            set {
                m_combatvalue = value;
                m_isHave_combatvalue = true;
            }
        }
        /// <summary>
        /// skillPoint is the first field with a two-byte key, field 16. Property names never appear
        /// on the wire, only field numbers, so renaming a property doesn't change the encoded
        /// bytes.
        /// </summary>
        private bool m_isHave_skillPoint = false;
        private int m_skillPoint = default(int);
        public bool has_skillPoint { get { return m_isHave_skillPoint; } }
        public int skillPoint {
            get {
                return m_skillPoint;
            }
            set {
                m_skillPoint = value;
                m_isHave_skillPoint = true;
            }
        }
        private bool m_isHave_skillWashFreeTime = false;
        private int m_skillWashFreeTime = default(int);
        public bool has_skillWashFreeTime { get { return m_isHave_skillWashFreeTime; } }
        public int skillWashFreeTime {
            get {
                return m_skillWashFreeTime;
            }
            set {
                m_skillWashFreeTime = value;
                m_isHave_skillWashFreeTime = true;
            }
        }
        private bool m_isHave_DebtSilverCoin = false;
        private long m_DebtSilverCoin = default(long);
        public bool has_DebtSilverCoin { get { return m_isHave_DebtSilverCoin; } }
        public long DebtSilverCoin {
            get {
                return m_DebtSilverCoin;
            }
            set {
                m_DebtSilverCoin = value;
                m_isHave_DebtSilverCoin = true;
            }
        }
        private bool m_isHave_DebtGoldCoin = false;
        private long m_DebtGoldCoin = default(long);
        public bool has_DebtGoldCoin { get { return m_isHave_DebtGoldCoin; } }
        public long DebtGoldCoin {
            get {
                return m_DebtGoldCoin;
            }
            set {
                m_DebtGoldCoin = value;
                m_isHave_DebtGoldCoin = true;
            }
        }
        private bool m_isHave_DebtYuanBao = false;
        private long m_DebtYuanBao = default(long);
        public bool has_DebtYuanBao { get { return m_isHave_DebtYuanBao; } }
        public long DebtYuanBao {
            get {
                return m_DebtYuanBao;
            }
            set {
                m_DebtYuanBao = value;
                m_isHave_DebtYuanBao = true;
            }
        }
        private bool m_isHave_DebtYuanBaoBind = false;
        private long m_DebtYuanBaoBind = default(long);
        public bool has_DebtYuanBaoBind { get { return m_isHave_DebtYuanBaoBind; } }
        public long DebtYuanBaoBind {
            get {
                return m_DebtYuanBaoBind;
            }
            set {
                m_DebtYuanBaoBind = value;
                m_isHave_DebtYuanBaoBind = true;
            }
        }
        private bool m_isHave_skillLayer = false;
        private int m_skillLayer = default(int);
        public bool has_skillLayer { get { return m_isHave_skillLayer; } }
        public int skillLayer {
            get {
                return m_skillLayer;
            }
            set {
                m_skillLayer = value;
                m_isHave_skillLayer = true;
            }
        }
        private bool m_isHave_TalismanEnergy = false;
        private int m_TalismanEnergy = default(int);
        public bool has_TalismanEnergy { get { return m_isHave_TalismanEnergy; } }
        public int TalismanEnergy {
            get {
                return m_TalismanEnergy;
            }
            set {
                m_TalismanEnergy = value;
                m_isHave_TalismanEnergy = true;
            }
        }
        private bool m_isHave_PKProtectMode = false;
        private int m_PKProtectMode = default(int);
        public bool has_PKProtectMode { get { return m_isHave_PKProtectMode; } }
        public int PKProtectMode {
            get {
                return m_PKProtectMode;
            }
            set {
                m_PKProtectMode = value;
                m_isHave_PKProtectMode = true;
            }
        }
        private bool m_isHave_PrayExp_Activity = false;
        private int m_PrayExp_Activity = default(int);
        public bool has_PrayExp_Activity { get { return m_isHave_PrayExp_Activity; } }
        public int PrayExp_Activity {
            get {
                return m_PrayExp_Activity;
            }
            set {
                m_PrayExp_Activity = value;
                m_isHave_PrayExp_Activity = true;
            }
        }
        private bool m_isHave_talentLayer = false;
        private int m_talentLayer = default(int);
        public bool has_talentLayer { get { return m_isHave_talentLayer; } }
        public int talentLayer {
            get {
                return m_talentLayer;
            }
            set {
                m_talentLayer = value;
                m_isHave_talentLayer = true;
            }
        }
        private bool m_isHave_talentAddPoint = false;
        private int m_talentAddPoint = default(int);
        public bool has_talentAddPoint { get { return m_isHave_talentAddPoint; } }
        public int talentAddPoint {
            get {
                return m_talentAddPoint;
            }
            set {
                m_talentAddPoint = value;
                m_isHave_talentAddPoint = true;
            }
        }
        private bool m_isHave_talentRemainPoint = false;
        private int m_talentRemainPoint = default(int);
        public bool has_talentRemainPoint { get { return m_isHave_talentRemainPoint; } }
        public int talentRemainPoint {
            get {
                return m_talentRemainPoint;
            }
            set {
                m_talentRemainPoint = value;
                m_isHave_talentRemainPoint = true;
            }
        }
        /// <summary>
        /// For bool fields the flag distinguishes an explicit false, which Serialize writes, from a
        /// value never set, which it leaves out.
        /// </summary>
        private bool m_isHave_isOldAccountPlayer = false;
        private bool m_isOldAccountPlayer = default(bool);
        public bool has_isOldAccountPlayer { get { return m_isHave_isOldAccountPlayer; } }
        public bool isOldAccountPlayer {
            get {
                return m_isOldAccountPlayer;
            }
            set {
                m_isOldAccountPlayer = value;
                m_isHave_isOldAccountPlayer = true;
            }
        }
        private bool m_isHave_isHaveOldAccountBonus = false;
        private bool m_isHaveOldAccountBonus = default(bool);
        public bool has_isHaveOldAccountBonus { get { return m_isHave_isHaveOldAccountBonus; } }
        public bool isHaveOldAccountBonus {
            get {
                return m_isHaveOldAccountBonus;
            }
            set {
                m_isHaveOldAccountBonus = value;
                m_isHave_isHaveOldAccountBonus = true;
            }
        }
        private bool m_isHave_Honour = false;
        private int m_Honour = default(int);
        public bool has_Honour { get { return m_isHave_Honour; } }
        public int Honour {
            get {
                return m_Honour;
            }
            set {
                m_Honour = value;
                m_isHave_Honour = true;
            }
        }
        private bool m_isHave_isBindPhone = false;
        private bool m_isBindPhone = default(bool);
        public bool has_isBindPhone { get { return m_isHave_isBindPhone; } }
        public bool isBindPhone {
            get {
                return m_isBindPhone;
            }
            set {
                m_isBindPhone = value;
                m_isHave_isBindPhone = true;
            }
        }
        private bool m_isHave_isHaveBindPhoneBonus = false;
        private bool m_isHaveBindPhoneBonus = default(bool);
        public bool has_isHaveBindPhoneBonus { get { return m_isHave_isHaveBindPhoneBonus; } }
        public bool isHaveBindPhoneBonus {
            get {
                return m_isHaveBindPhoneBonus;
            }
            set {
                m_isHaveBindPhoneBonus = value;
                m_isHave_isHaveBindPhoneBonus = true;
            }
        }
        private bool m_isHave_isPvPAudience = false;
        private bool m_isPvPAudience = default(bool);
        public bool has_isPvPAudience { get { return m_isHave_isPvPAudience; } }
        public bool isPvPAudience {
            get {
                return m_isPvPAudience;
            }
            set {
                m_isPvPAudience = value;
                m_isHave_isPvPAudience = true;
            }
        }
        private bool m_isHave_EnergyValue = false;
        private int m_EnergyValue = default(int);
        public bool has_EnergyValue { get { return m_isHave_EnergyValue; } }
        public int EnergyValue {
            get {
                return m_EnergyValue;
            }
            set {
                m_EnergyValue = value;
                m_isHave_EnergyValue = true;
            }
        }
        private bool m_isHave_HPStore = false;
        private long m_HPStore = default(long);
        public bool has_HPStore { get { return m_isHave_HPStore; } }
        public long HPStore {
            get {
                return m_HPStore;
            }
            set {
                m_HPStore = value;
                m_isHave_HPStore = true;
            }
        }
        private bool m_isHave_MPStore = false;
        private long m_MPStore = default(long);
        public bool has_MPStore { get { return m_isHave_MPStore; } }
        public long MPStore {
            get {
                return m_MPStore;
            }
            set {
                m_MPStore = value;
                m_isHave_MPStore = true;
            }
        }
        private bool m_isHave_GuildContribute = false;
        private int m_GuildContribute = default(int);
        public bool has_GuildContribute { get { return m_isHave_GuildContribute; } }
        public int GuildContribute {
            get {
                return m_GuildContribute;
            }
            set {
                m_GuildContribute = value;
                m_isHave_GuildContribute = true;
            }
        }
        private bool m_isHave_PkValue_OrgBak = false;
        private int m_PkValue_OrgBak = default(int);
        public bool has_PkValue_OrgBak { get { return m_isHave_PkValue_OrgBak; } }
        public int PkValue_OrgBak {
            get {
                return m_PkValue_OrgBak;
            }
            set {
                m_PkValue_OrgBak = value;
                m_isHave_PkValue_OrgBak = true;
            }
        }
        /// <summary>
        /// This is the last field, number 40. A new field needs a flag and property like this one,
        /// a write block in Serialize, and a case in each of the three readers.
        /// </summary>
        private bool m_isHave_PkValue_BwBak = false;
        private int m_PkValue_BwBak = default(int);
        public bool has_PkValue_BwBak { get { return m_isHave_PkValue_BwBak; } }
        public int PkValue_BwBak {
            get {
                return m_PkValue_BwBak;
            }
            set {
                m_PkValue_BwBak = value;
                m_isHave_PkValue_BwBak = true;
            }
        }
    }
}
