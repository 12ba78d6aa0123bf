/*
 * Holds a device and system description as a Protocol Buffers message and converts it to and from
 * the wire format through the SilentOrbit ProtocolParser helpers. Each field is a private value
 * plus a presence flag, and the public setter stores the value and raises the flag. Serialize
 * checks those flags for the numeric and bool fields, but for the string fields it checks for null
 * instead. The three decoding loops differ only in where they stop: at the end of the stream,
 * after a varint length prefix, or after a byte count the caller gives. SerializeLengthDelimited
 * puts the message's length in front of it so that DeserializeLengthDelimited can read it back
 * from a shared stream.
 */
using System;

namespace ProtobufPacket
{
    /// <summary>
    /// Marked Serializable so that .NET runtime serializers can copy the private fields, presence
    /// flags included. This is separate from the protobuf encoding below, which reads and writes
    /// only through the public properties.
    /// </summary>
    [Serializable]
    public class SYSTEMINFO
    {
        /// <summary>
        /// Every value field has a paired m_isHave_ flag that starts false and is set only by the
        /// matching property setter. No member clears it, so once a field has been assigned or
        /// decoded it stays marked present.
        /// </summary>
        private bool m_isHave_deviceModel;
        /// <summary>
        /// String fields default to null, and Serialize treats null as absent whatever the flag
        /// says.
        /// </summary>
        private string m_deviceModel;
        private bool m_isHave_deviceName;
        private string m_deviceName;
        private bool m_isHave_deviceType;
        /// <summary>
        /// Integer fields are stored as int even though they travel as 64-bit varints; the casts in
        /// the decoders and in Serialize define how values map in each direction.
        /// </summary>
        private int m_deviceType;
        private bool m_isHave_deviceUDID;
        private string m_deviceUDID;
        private bool m_isHave_gDeviceID;
        private int m_gDeviceID;
        private bool m_isHave_gDeviceName;
        private string m_gDeviceName;
        private bool m_isHave_gDeviceType;
        private int m_gDeviceType;
        private bool m_isHave_gDeviceVendor;
        private string m_gDeviceVendor;
        private bool m_isHave_gDeviceVendorID;
        private int m_gDeviceVendorID;
        private bool m_isHave_gDeviceVersion;
        private string m_gDeviceVersion;
        private bool m_isHave_gMemorySize;
        private int m_gMemorySize;
        private bool m_isHave_gMultiThreaded;
        /// <summary>
        /// The only bool field (field 12), written with WriteBool and read with ReadBool rather
        /// than as an integer.
        /// </summary>
        private bool m_gMultiThreaded;
        private bool m_isHave_gShaderLevel;
        private int m_gShaderLevel;
        private bool m_isHave_maxTextureSize;
        private int m_maxTextureSize;
        private bool m_isHave_npotSuopported;
        /// <summary>
        /// Field 15, the last field whose key still fits in a single byte.
        /// </summary>
        private int m_npotSuopported;
        private bool m_isHave_osName;
        /// <summary>
        /// Field 16, the first field that needs a two-byte key on the wire.
        /// </summary>
        private string m_osName;
        private bool m_isHave_processorCount;
        private int m_processorCount;
        private bool m_isHave_processorFreq;
        private int m_processorFreq;
        private bool m_isHave_processorName;
        private string m_processorName;
        private bool m_isHave_systemMemSize;
        private int m_systemMemSize;
        private bool m_isHave_platform;
		/// <summary>
		/// Field 21, the highest field number in the message.
		/// </summary>
		private int m_platform;
        /// <summary>
        /// Creates a fresh instance and reads to the end of the stream, so the stream must hold
        /// exactly one message. Any bytes after it would be parsed as more fields of this message.
        /// </summary>
        public static SYSTEMINFO Deserialize(System.IO.Stream stream)
        {
            SYSTEMINFO instance = new SYSTEMINFO();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte-count prefix before the message, as SerializeLengthDelimited
        /// writes it. It leaves the stream positioned just after the message, so more data can
        /// follow in the same stream.
        /// </summary>
        public static SYSTEMINFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            SYSTEMINFO instance = new SYSTEMINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position, with the caller supplying the size
        /// that would otherwise come from a prefix.
        /// </summary>
        public static SYSTEMINFO DeserializeLength(System.IO.Stream stream, int length)
        {
            SYSTEMINFO instance = new SYSTEMINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and parses the whole array as one message. The stream
        /// is disposed whether parsing returns or throws.
        /// </summary>
        public static SYSTEMINFO Deserialize(byte[] buffer)
        {
            SYSTEMINFO instance = new SYSTEMINFO();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance. Fields present in the data overwrite the
        /// instance's values, while absent fields keep what the instance already held, presence
        /// flags included. The same instance is returned.
        /// </summary>
        public static SYSTEMINFO Deserialize(byte[] buffer, SYSTEMINFO instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads one key byte at a time until ReadByte returns -1. Fields 1 to 15 with their
        /// expected wire type have single-byte keys of the form field number times 8 plus wire
        /// type, so they are matched directly. For example, 24 is field 3 with wire type 0 and 34
        /// is field 4 with wire type 2. Every other key goes through ReadKey in the default branch.
        /// </summary>
        public static SYSTEMINFO Deserialize(System.IO.Stream stream, SYSTEMINFO instance)
        {
            while (true)
            {
                // Running out of data between fields is the normal stop here. Running out inside a
                // field value is left to whichever ProtocolParser read hits it.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 10 = (1 << 3) | 2, which is field 1 with wire type 2 (length-delimited).
                    // ReadString consumes the varint length and then that many bytes.
                    case 10:
                        instance.deviceModel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.deviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // ReadUInt64 returns the full 64-bit varint, and the (int) cast keeps its
                        // low 32 bits in C#'s default unchecked context. A negative int written by
                        // Serialize as a sign-extended ulong therefore comes back unchanged: -1
                        // becomes 0xFFFFFFFFFFFFFFFF and then -1 again.
                        instance.deviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.deviceUDID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.gDeviceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.gDeviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.gDeviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 66:
                        instance.gDeviceVendor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.gDeviceVendorID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.gDeviceVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.gMemorySize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        // Key 96 = 12 << 3 with wire type 0; the bool travels as a varint.
                        instance.gMultiThreaded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.gShaderLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.maxTextureSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        // 120 = 15 << 3 is the highest single-byte key. From field 16 on, the key
                        // varint needs two bytes, so those fields are handled after ReadKey.
                        instance.npotSuopported = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any key byte not matched above lands here. ReadKey is given the byte
                        // already read so that it can finish decoding a multi-byte key and split
                        // it into field number and wire type. A field from 1 to 15 sent with an
                        // unexpected wire type also arrives here, and since it is not listed below
                        // it is skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid in protobuf, so a zero field means the
							// reader has lost its place in the data.
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16 is written as the bytes 130, 1. That varint decodes to 2 +
							// 1 * 128 = 130, and 130 >> 3 = 16 with wire type 130 & 7 = 2.
							case 16:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.osName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							// Field 17 arrives as the bytes 136, 1, which decode to 8 + 128 = 136,
							// that is (17 << 3) | 0, a varint.
							case 17:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 18:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorFreq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 19:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.processorName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							case 20:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.systemMemSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 21:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.platform = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							// Unknown field numbers, and single-byte fields with an unexpected
							// wire type, have their payload skipped by SkipKey according to the
							// wire type. This lets data containing fields this class does not
							// define still be read.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						// This break leaves only the outer switch, and the while loop then goes on
						// to the next key.
						break;
					}
            }

            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix, then parses fields until the stream position reaches the
        /// start position plus that length. Because Position is read, the stream must support it,
        /// as a MemoryStream does. Example: a prefix of 2 read at position 0 leaves Position at 1
        /// and the limit at 3. The bytes 24, 5 then set deviceType to 5 and bring Position to 3,
        /// which ends the loop.
        /// </summary>
        public static SYSTEMINFO DeserializeLengthDelimited(System.IO.Stream stream, SYSTEMINFO instance)
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // The limit is checked before each key rather than after each value. A field whose
                // value runs past the limit is therefore caught only here, on the next pass, after
                // it has already been read into the instance.
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit is normal completion. Being past it means a
                    // field crossed the message boundary, and InvalidOperationException is thrown.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                // Unlike the unbounded Deserialize, running out of data before the limit is an
                // error, because the prefix promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                // The field dispatch below is the same as in Deserialize(Stream, SYSTEMINFO). A
                // change to one field's key or type must be made in all three decoders and in
                // Serialize.
                switch (keyByte)
                {
                    case 10:
                        instance.deviceModel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.deviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.deviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.deviceUDID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.gDeviceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.gDeviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.gDeviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 66:
                        instance.gDeviceVendor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.gDeviceVendorID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.gDeviceVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.gMemorySize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.gMultiThreaded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.gShaderLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.maxTextureSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.npotSuopported = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.osName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							case 17:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 18:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorFreq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 19:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.processorName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							case 20:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.systemMemSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 21:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.platform = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
            }

            return instance;
        }

        /// <summary>
        /// Works like DeserializeLengthDelimited, except that the byte count comes from the caller
        /// and no prefix is read. Example: a length of 4 read from Position 10 gives a limit of 14,
        /// so those four bytes must hold whole fields; a field ending at 15 makes the next pass
        /// throw "Read past max limit".
        /// </summary>
        public static SYSTEMINFO DeserializeLength(System.IO.Stream stream, int length, SYSTEMINFO instance)
        {
            long limit = stream.Position + length;
            while (true)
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

                switch (keyByte)
                {
                    case 10:
                        instance.deviceModel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 18:
                        instance.deviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.deviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.deviceUDID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.gDeviceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.gDeviceName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.gDeviceType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 66:
                        instance.gDeviceVendor = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 72:
                        instance.gDeviceVendorID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.gDeviceVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.gMemorySize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                        instance.gMultiThreaded = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 104:
                        instance.gShaderLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.maxTextureSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.npotSuopported = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.osName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							case 17:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 18:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.processorFreq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 19:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) break;

								instance.processorName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
								continue;
							}
							case 20:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.systemMemSize = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							case 21:
							{
								if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) break;
								instance.platform = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
								continue;
							}
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
					}
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field number, each as its key bytes followed by the value. A
        /// string is written whenever it is non-null, and an empty string still produces its key
        /// and a zero length. Ints and the bool are written only when their has_ flag is set, so an
        /// assigned 0 is sent and an unassigned one is omitted. The instance must not be null,
        /// since its properties are read directly.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, SYSTEMINFO instance)
        {
        	if(instance.deviceModel != null)
			{
			    stream.WriteByte(10);
				// The string is encoded to UTF-8 first, so the length prefix that WriteBytes
				// writes counts encoded bytes, not characters. For example, "aé" is two characters
				// but three bytes.
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.deviceModel);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
        	if(instance.deviceName != null)
			{
			    stream.WriteByte(18);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.deviceName);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_deviceType)
			{
				stream.WriteByte(24);
				// The (ulong) cast sign-extends a negative int, so -1 goes out as a 10-byte
				// varint. The decoders' (int) cast restores it.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.deviceType);
			}
        	if(instance.deviceUDID != null)
			{
			    stream.WriteByte(34);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.deviceUDID);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_gDeviceID)
			{
				stream.WriteByte(40);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gDeviceID);
			}
        	if(instance.gDeviceName != null)
			{
			    stream.WriteByte(50);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.gDeviceName);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_gDeviceType)
			{
				stream.WriteByte(56);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gDeviceType);
			}
        	if(instance.gDeviceVendor != null)
			{
			    stream.WriteByte(66);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.gDeviceVendor);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_gDeviceVendorID)
			{
				stream.WriteByte(72);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gDeviceVendorID);
			}
        	if(instance.gDeviceVersion != null)
			{
			    stream.WriteByte(82);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.gDeviceVersion);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_gMemorySize)
			{
				stream.WriteByte(88);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gMemorySize);
			}
			if (instance.has_gMultiThreaded)
			{
				stream.WriteByte(96);
				// WriteBool pairs with ReadBool in the decoders for field 12.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.gMultiThreaded);
			}
			if (instance.has_gShaderLevel)
			{
				stream.WriteByte(104);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gShaderLevel);
			}
			if (instance.has_maxTextureSize)
			{
				stream.WriteByte(112);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxTextureSize);
			}
			if (instance.has_npotSuopported)
			{
				stream.WriteByte(120);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.npotSuopported);
			}
        	if(instance.osName != null)
			{
			    // Fields 16 and above need a two-byte key. (16 << 3) | 2 = 130 is encoded as its
			    // low seven bits, 2, with the continuation bit set (giving 130), followed by 130
			    // >> 7 = 1.
			    stream.Write(new byte[]{130,1}, 0, 2);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.osName);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_processorCount)
			{
				// (17 << 3) | 0 = 136 is encoded as 136 & 127 = 8 with the continuation bit (136),
				// then 1.
				stream.Write(new byte[]{136,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.processorCount);
			}
			if (instance.has_processorFreq)
			{
				stream.Write(new byte[]{144,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.processorFreq);
			}
        	if(instance.processorName != null)
			{
			    // (19 << 3) | 2 = 154 is encoded as 154 & 127 = 26 with the continuation bit
			    // (154), then 1.
			    stream.Write(new byte[]{154,1}, 0, 2);
				byte[] bytes_k = System.Text.Encoding.UTF8.GetBytes(instance.processorName);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_k);
			}
			if (instance.has_systemMemSize)
			{
				stream.Write(new byte[]{160,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.systemMemSize);
			}
			if (instance.has_platform)
			{
				// (21 << 3) | 0 = 168 is encoded as 168 & 127 = 40 with the continuation bit
				// (168), then 1.
				stream.Write(new byte[]{168,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.platform);
			}
		}

        /// <summary>
        /// The result carries no length prefix, so it pairs with Deserialize(byte[]) rather than
        /// with the length-delimited readers.
        /// </summary>
        public static byte[] SerializeToBytes(SYSTEMINFO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare buffer capacity.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first because the length must be written before the message. For
        /// example, an instance with only deviceType = 5 serializes to 24, 5, so the output is 2,
        /// 24, 5. Several messages written this way can share one stream and be read back one at a
        /// time with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, SYSTEMINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is a varint, so message lengths under 128 take a single byte.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether the setter has been called, not whether the value is non-null. Assigning
        /// null still sets this flag to true, yet Serialize then writes nothing for the field.
        /// </summary>
        public bool has_deviceModel
        {
            get
            {
                return m_isHave_deviceModel;
            }
        }

        public string deviceModel
        {
            get
            {
                return m_deviceModel;
            }
            // Assignment always marks the field present, even when the new value equals the
            // current one.
            set
            {
                m_deviceModel = value;
                m_isHave_deviceModel = true;
            }
        }

        public bool has_deviceName
        {
            get
            {
                return m_isHave_deviceName;
            }
        }

        public string deviceName
        {
            get
            {
                return m_deviceName;
            }
            set
            {
                m_deviceName = value;
                m_isHave_deviceName = true;
            }
        }

        /// <summary>
        /// For integer fields this flag alone decides whether Serialize writes the field, which
        /// lets an explicit 0 be told apart from an unset value.
        /// </summary>
        public bool has_deviceType
        {
            get
            {
                return m_isHave_deviceType;
            }
        }

        public int deviceType
        {
            get
            {
                return m_deviceType;
            }
            set
            {
                m_deviceType = value;
                m_isHave_deviceType = true;
            }
        }

        public bool has_deviceUDID
        {
            get
            {
                return m_isHave_deviceUDID;
            }
        }

        public string deviceUDID
        {
            get
            {
                return m_deviceUDID;
            }
            set
            {
                m_deviceUDID = value;
                m_isHave_deviceUDID = true;
            }
        }

        public bool has_gDeviceID
        {
            get
            {
                return m_isHave_gDeviceID;
            }
        }

        public int gDeviceID
        {
            get
            {
                return m_gDeviceID;
            }
            set
            {
                m_gDeviceID = value;
                m_isHave_gDeviceID = true;
            }
        }

        public bool has_gDeviceName
        {
            get
            {
                return m_isHave_gDeviceName;
            }
        }

        public string gDeviceName
        {
            get
            {
                return m_gDeviceName;
            }
            set
            {
                m_gDeviceName = value;
                m_isHave_gDeviceName = true;
            }
        }

        public bool has_gDeviceType
        {
            get
            {
                return m_isHave_gDeviceType;
            }
        }

        public int gDeviceType
        {
            get
            {
                return m_gDeviceType;
            }
            set
            {
                m_gDeviceType = value;
                m_isHave_gDeviceType = true;
            }
        }

        public bool has_gDeviceVendor
        {
            get
            {
                return m_isHave_gDeviceVendor;
            }
        }

        public string gDeviceVendor
        {
            get
            {
                return m_gDeviceVendor;
            }
            set
            {
                m_gDeviceVendor = value;
                m_isHave_gDeviceVendor = true;
            }
        }

        public bool has_gDeviceVendorID
        {
            get
            {
                return m_isHave_gDeviceVendorID;
            }
        }

        public int gDeviceVendorID
        {
            get
            {
                return m_gDeviceVendorID;
            }
            set
            {
                m_gDeviceVendorID = value;
                m_isHave_gDeviceVendorID = true;
            }
        }

        public bool has_gDeviceVersion
        {
            get
            {
                return m_isHave_gDeviceVersion;
            }
        }

        public string gDeviceVersion
        {
            get
            {
                return m_gDeviceVersion;
            }
            set
            {
                m_gDeviceVersion = value;
                m_isHave_gDeviceVersion = true;
            }
        }

        public bool has_gMemorySize
        {
            get
            {
                return m_isHave_gMemorySize;
            }
        }

        public int gMemorySize
        {
            get
            {
                return m_gMemorySize;
            }
            set
            {
                m_gMemorySize = value;
                m_isHave_gMemorySize = true;
            }
        }

        /// <summary>
        /// Lets a decoded false be told apart from a field that was never sent, since
        /// gMultiThreaded reads false in both cases.
        /// </summary>
        public bool has_gMultiThreaded
        {
            get
            {
                return m_isHave_gMultiThreaded;
            }
        }

        public bool gMultiThreaded
        {
            get
            {
                return m_gMultiThreaded;
            }
            set
            {
                m_gMultiThreaded = value;
                m_isHave_gMultiThreaded = true;
            }
        }

        public bool has_gShaderLevel
        {
            get
            {
                return m_isHave_gShaderLevel;
            }
        }

        public int gShaderLevel
        {
            get
            {
                return m_gShaderLevel;
            }
            set
            {
                m_gShaderLevel = value;
                m_isHave_gShaderLevel = true;
            }
        }

        public bool has_maxTextureSize
        {
            get
            {
                return m_isHave_maxTextureSize;
            }
        }

        public int maxTextureSize
        {
            get
            {
                return m_maxTextureSize;
            }
            set
            {
                m_maxTextureSize = value;
                m_isHave_maxTextureSize = true;
            }
        }

        public bool has_npotSuopported
        {
            get
            {
                return m_isHave_npotSuopported;
            }
        }

        public int npotSuopported
        {
            get
            {
                return m_npotSuopported;
            }
            set
            {
                m_npotSuopported = value;
                m_isHave_npotSuopported = true;
            }
        }

        /// <summary>
        /// The decoders assign through the setters, so a decoded field also raises its flag.
        /// </summary>
        public bool has_osName
        {
            get
            {
                return m_isHave_osName;
            }
        }

        public string osName
        {
            get
            {
                return m_osName;
            }
            set
            {
                m_osName = value;
                m_isHave_osName = true;
            }
        }

        public bool has_processorCount
        {
            get
            {
                return m_isHave_processorCount;
            }
        }

        public int processorCount
        {
            get
            {
                return m_processorCount;
            }
            set
            {
                m_processorCount = value;
                m_isHave_processorCount = true;
            }
        }

        public bool has_processorFreq
        {
            get
            {
                return m_isHave_processorFreq;
            }
        }

        public int processorFreq
        {
            get
            {
                return m_processorFreq;
            }
            set
            {
                m_processorFreq = value;
                m_isHave_processorFreq = true;
            }
        }

        public bool has_processorName
        {
            get
            {
                return m_isHave_processorName;
            }
        }

        public string processorName
        {
            get
            {
                return m_processorName;
            }
            set
            {
                m_processorName = value;
                m_isHave_processorName = true;
            }
        }

        public bool has_systemMemSize
        {
            get
            {
                return m_isHave_systemMemSize;
            }
        }

        public int systemMemSize
        {
            get
            {
                return m_systemMemSize;
            }
            set
            {
                m_systemMemSize = value;
                m_isHave_systemMemSize = true;
            }
        }
		/// <summary>
		/// No member clears a presence flag once it is set. To send a message without this field,
		/// start from a new instance.
		/// </summary>
		public bool has_platform
		{
			get {
				return m_isHave_platform;
			}
		}

		/// <summary>
		/// Field 21, written with the two-byte key 168, 1 and read back in the ReadKey branch of
		/// each decoder.
		/// </summary>
		public int platform
		{
			get {
				return m_platform;
			}
			set {
				m_platform = value;
				m_isHave_platform = true;
			}
		}
    }
}
