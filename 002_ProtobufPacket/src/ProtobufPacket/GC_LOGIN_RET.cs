/*
 * Holds the reply to a login request and converts it to and from the protocol buffer wire format
 * using the ProtocolParser helpers. Every field has a private value and an m_isHave_ flag that its
 * property setter raises, and the lists start empty and grow as the parser adds entries. The
 * Deserialize overloads read key bytes in a loop and dispatch on them. Fields 1 to 15 are matched
 * by their single-byte key, and fields 16 to 22 go through ReadKey. The three stream decoders
 * differ only in where reading stops. Serialize writes the fields in ascending field number,
 * SerializeToBytes and SerializeLengthDelimited build on it, and the latter adds the varint length
 * prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
    /// <summary>
    /// One instance holds one reply, either decoded or waiting to be encoded. The Serializable
    /// attribute concerns .NET serialization of the private fields, the m_isHave_ flags included.
    /// The protobuf methods below do not consult it.
    /// </summary>
    [System.Serializable]
    public class GC_LOGIN_RET
    {

    /// <summary>
    /// Named codes for the result field. The result property itself is an int, so callers cast
    /// between it and this enum. The parser stores any number it reads, including numbers that have
    /// no name here.
    /// </summary>
    public enum RESULT
    {
    	/// <summary>
    	/// Zero is what result returns on an instance where it was never set. It is also what
    	/// Serialize writes in that case, because field 1 is written every time.
    	/// </summary>
    	SUCCESS = 0,
    	FAIL_VALIDATEPROCESS = 1,
    	FAIL_READROLELIST = 2,
    	FAIL_ALREADYLOGIN = 3,
    	FAIL_QUEUEFULL = 4,
    	FAIL_NEEDFORCEENTER = 5,
    	FAIL_PACKETNOTMATCH = 6,
    	FAIL_VERSIONNOTMATCH = 7,
    	FAIL_ONLYALLOWGM = 8,
    	FAIL_IPWHITELISTLIMIT = 9,
    	FAIL_PLATFORMRESTRICT = 10
    }
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag. Only the property setter raises the
        /// flag, no member ever clears it, and it is read back through the matching has_ property.
        /// </summary>
        private bool m_isHave_result;
        private int m_result;

        private bool m_isHave_validateprocessfailcode;
        private int m_validateprocessfailcode;

        private bool m_isHave_validatefailcode;
        private int m_validatefailcode;

        private bool m_isHave_validatefailmsg;
        private string m_validatefailmsg;

        private bool m_isHave_rapidvalidatecode;
        private int m_rapidvalidatecode;

        /// <summary>
        /// List fields start as empty lists, so a new instance can be parsed or serialized at once.
        /// Their m_isHave_ flags stay false while the parser appends entries with Add. Only
        /// assigning a list through the property raises them, and that assignment may also store
        /// null, which the Deserialize methods and Serialize guard against.
        /// </summary>
        private List<ulong> m_roleguidlist = new List<ulong>();
        private bool m_isHave_roleguidlist;
        private List<string> m_rolenamelist = new List<string>();
        private bool m_isHave_rolenamelist;
        private List<int> m_roleprofessionlist = new List<int>();
        private bool m_isHave_roleprofessionlist;
        private List<int> m_rolelevellist = new List<int>();
        private bool m_isHave_rolelevellist;
        private List<int> m_rolesexlist = new List<int>();
        private bool m_isHave_rolesexlist;
        private List<int> m_rolehairvisuallist = new List<int>();
        private bool m_isHave_rolehairvisuallist;
        private List<int> m_rolefacevisuallist = new List<int>();
        private bool m_isHave_rolefacevisuallist;
        private List<int> m_roleweaponvisuallist = new List<int>();
        private bool m_isHave_roleweaponvisuallist;
        private List<int> m_roletalismanvisuallist = new List<int>();
        private bool m_isHave_roletalismanvisuallist;
        private List<int> m_rolebodyvisuallist = new List<int>();
        private bool m_isHave_rolebodyvisuallist;
        private List<int> m_roleweaponrefinevisuallist = new List<int>();
        private bool m_isHave_roleweaponrefinevisuallist;

        /// <summary>
        /// Fields 17, 19 and 20 are optional on the wire. Serialize writes each one only when its
        /// m_isHave_ flag is set, so a false value set through the property is still sent, while an
        /// unset one is left out.
        /// </summary>
        private bool m_isHave_createfirstroledependentactivation;
        private bool m_createfirstroledependentactivation;

        /// <summary>
        /// Field 18 is written whenever the string is non-null, whatever its flag says. Setting it
        /// to null through the property raises the flag but still keeps it off the wire.
        /// </summary>
        private bool m_isHave_platformrestrictnotice;
        private string m_platformrestrictnotice;

        private bool m_isHave_isinbigworld;
        private bool m_isinbigworld;

        private bool m_isHave_isconnectbigworld;
        private bool m_isconnectbigworld;

        /// <summary>
        /// Fields 21 and 22 are lists like those above and follow the same flag and null rules.
        /// </summary>
        private List<int> m_roleweaponpolishvisuallist = new List<int>();
        private bool m_isHave_roleweaponpolishvisuallist;

        private List<int> m_rolebodycoloreffectvisual = new List<int>();
        private bool m_isHave_rolebodycoloreffectvisual;

    
        /// <summary>
        /// Builds a new instance and fills it from the rest of the stream. Reading stops only at
        /// end of stream, so everything after the current position is taken as one message.
        /// </summary>
        public static GC_LOGIN_RET Deserialize(Stream stream)
        {
            GC_LOGIN_RET instance = new GC_LOGIN_RET();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length prefix before the message, as written by
        /// SerializeLengthDelimited, and reads just that many bytes, leaving anything after them in
        /// the stream.
        /// </summary>
        public static GC_LOGIN_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_LOGIN_RET instance = new GC_LOGIN_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position; the caller supplies the length
        /// instead of a prefix in the data.
        /// </summary>
        public static GC_LOGIN_RET DeserializeLength(Stream stream, int length)
        {
            GC_LOGIN_RET instance = new GC_LOGIN_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }


        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is taken as one message. The
        /// using statement disposes the stream after that single Deserialize call.
        /// </summary>
        public static GC_LOGIN_RET Deserialize(byte[] buffer)
        {
            GC_LOGIN_RET instance = new GC_LOGIN_RET();
            using (MemoryStream stream = new MemoryStream(buffer))
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges the buffer into an existing instance: scalar fields read from it overwrite
        /// earlier values, and list entries are appended after those already present. It returns
        /// the same instance it was given.
        /// </summary>
        public static GC_LOGIN_RET Deserialize(byte[] buffer, GC_LOGIN_RET instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// The core decoder that the other unbounded overloads call. Each pass reads one key byte,
        /// and end of stream ends the message without error. A scalar takes the last value seen for
        /// its field and a repeated field appends, so feeding two messages into one instance merges
        /// them.
        /// </summary>
        public static GC_LOGIN_RET Deserialize(Stream stream, GC_LOGIN_RET instance)
        {
        
            // The list setters accept null, so a reused instance may hold null lists. Each is
            // replaced with an empty list before any Add. The replacement goes through the setter
            // and so also raises the matching m_isHave_ flag.
            if(instance.roleguidlist == null)
                instance.roleguidlist = new List<ulong>();
            if(instance.rolenamelist == null)
                instance.rolenamelist = new List<string>();
            if(instance.roleprofessionlist == null)
                instance.roleprofessionlist = new List<int>();
            if(instance.rolelevellist == null)
                instance.rolelevellist = new List<int>();
            if(instance.rolesexlist == null)
                instance.rolesexlist = new List<int>();
            if(instance.rolehairvisuallist == null)
                instance.rolehairvisuallist = new List<int>();
            if(instance.rolefacevisuallist == null)
                instance.rolefacevisuallist = new List<int>();
            if(instance.roleweaponvisuallist == null)
                instance.roleweaponvisuallist = new List<int>();
            if(instance.roletalismanvisuallist == null)
                instance.roletalismanvisuallist = new List<int>();
            if(instance.rolebodyvisuallist == null)
                instance.rolebodyvisuallist = new List<int>();
            if(instance.roleweaponrefinevisuallist == null)
                instance.roleweaponrefinevisuallist = new List<int>();
            if(instance.roleweaponpolishvisuallist == null)
                instance.roleweaponpolishvisuallist = new List<int>();
            if(instance.rolebodycoloreffectvisual == null)
                instance.rolebodycoloreffectvisual = new List<int>();
            while (true)
            {
                // ReadByte returns -1 at end of stream and 0 to 255 otherwise. The cast to byte
                // for ReadKey below happens only after -1 has been ruled out.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A key is (field << 3) | wire type. For fields 1 to 15 it fits in one byte, so
                // each case below matches both the field and its expected wire type at once: 8 is
                // field 1 varint (1 << 3 | 0), 34 is field 4 length-delimited (4 << 3 | 2), and
                // 120 is field 15 varint (15 << 3 | 0).
                switch (keyByte)
                {
                    case 8:
                        // Varints are read as 64-bit values and cast to int, which keeps the low
                        // 32 bits. A negative int written by Serialize, say -1, goes out as the
                        // 64-bit pattern with every bit set and comes back through this cast as -1
                        // again.
                        instance.result = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.validateprocessfailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.validatefailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // Key 34 announces a length-delimited value, so ReadString consumes the
                        // length and then the string bytes that Serialize wrote for field 4.
                        instance.validatefailmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.rapidvalidatecode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // Each occurrence of key 48 (field 6) adds one entry. This list keeps the
                        // full 64-bit value, with no cast to int.
                        instance.roleguidlist.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 58:
                        // rolenamelist grows by one string for each key 58 (field 7, 7 << 3 | 2).
                        instance.rolenamelist.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 64:
                        instance.roleprofessionlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.rolelevellist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.rolesexlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.rolehairvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.rolefacevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.roleweaponvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.roletalismanvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 120:
                        instance.rolebodyvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Any other first byte lands here. That is either a key for field 16 or above,
                    // whose first byte has the continuation bit set, or a known low field sent
                    // with an unexpected wire type. For example, field 1 sent as length-delimited
                    // has key 10, which matches no case above; it is read here as field 1, reaches
                    // the inner default and is skipped. A packed list for field 6 or fields 8 to
                    // 15 is skipped the same way.
                    default:
                        // ReadKey takes the byte already consumed and reads any further key bytes
                        // from the stream, returning the field number and the wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is not valid in protobuf, so a zero field means the
                            // reader is out of step with the data.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // If the wire type does not match what this field expects, control
                                // breaks out of the inner switch to the SkipKey after it. The value
                                // is skipped by its wire type, not read, so the next loop pass
                                // starts at the following key.
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponrefinevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.createfirstroledependentactivation = ProtocolParser.ReadBool(stream);
                                continue;
                            // Field 18 is the only field above 15 that holds a string, so it alone
                            // expects the length-delimited wire type.
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isinbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isconnectbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponpolishvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 22:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.rolebodycoloreffectvisual.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            // Unknown field numbers are skipped according to their wire type and
                            // the loop goes on, so unrecognized fields are dropped without an
                            // error.
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Reached only through the break on end of stream.
            return instance;
        }
            
        /// <summary>
        /// Works like Deserialize(Stream, GC_LOGIN_RET) but is bounded. It first reads a varint
        /// length, then stops when the stream position reaches the end of that span, leaving any
        /// later bytes unread for the next message.
        /// </summary>
        public static GC_LOGIN_RET DeserializeLengthDelimited(Stream stream, GC_LOGIN_RET instance)
        {
            if(instance.roleguidlist == null)
                instance.roleguidlist = new List<ulong>();
            if(instance.rolenamelist == null)
                instance.rolenamelist = new List<string>();
            if(instance.roleprofessionlist == null)
                instance.roleprofessionlist = new List<int>();
            if(instance.rolelevellist == null)
                instance.rolelevellist = new List<int>();
            if(instance.rolesexlist == null)
                instance.rolesexlist = new List<int>();
            if(instance.rolehairvisuallist == null)
                instance.rolehairvisuallist = new List<int>();
            if(instance.rolefacevisuallist == null)
                instance.rolefacevisuallist = new List<int>();
            if(instance.roleweaponvisuallist == null)
                instance.roleweaponvisuallist = new List<int>();
            if(instance.roletalismanvisuallist == null)
                instance.roletalismanvisuallist = new List<int>();
            if(instance.rolebodyvisuallist == null)
                instance.rolebodyvisuallist = new List<int>();
            if(instance.roleweaponrefinevisuallist == null)
                instance.roleweaponrefinevisuallist = new List<int>();
            if(instance.roleweaponpolishvisuallist == null)
                instance.roleweaponpolishvisuallist = new List<int>();
            if(instance.rolebodycoloreffectvisual == null)
                instance.rolebodycoloreffectvisual = new List<int>();
            // The prefix is read as a 32-bit varint, matching the WriteUInt32 in
            // SerializeLengthDelimited. The limit uses stream.Position, so the stream must report
            // its position. If the one prefix byte 25 sits at position 10, the body runs from 11
            // and the limit is 36.
            long length = (long) ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means the last
                // field's value ran over the declared length, and that is treated as an error.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                // Unlike the unbounded overload, end of stream before the limit is an error,
                // because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                // The dispatch from here on repeats Deserialize(Stream, GC_LOGIN_RET) case for
                // case. Any change to one field's handling has to be made in all three decoders.
                switch (keyByte)
                {
                    case 8:
                        instance.result = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.validateprocessfailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.validatefailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.validatefailmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.rapidvalidatecode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.roleguidlist.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 58:
                        instance.rolenamelist.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 64:
                        instance.roleprofessionlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.rolelevellist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.rolesexlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.rolehairvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.rolefacevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.roleweaponvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.roletalismanvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 120:
                        instance.rolebodyvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponrefinevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.createfirstroledependentactivation = ProtocolParser.ReadBool(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isinbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isconnectbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponpolishvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 22:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.rolebodycoloreffectvisual.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Reached only when the position equals the limit exactly.
            return instance;
        }
            
        /// <summary>
        /// Bounded like DeserializeLengthDelimited, but the length comes from the caller. No prefix
        /// is read, so the stream must already sit at the first key byte.
        /// </summary>
        public static GC_LOGIN_RET DeserializeLength(Stream stream, int length, GC_LOGIN_RET instance)
        {
            if(instance.roleguidlist == null)
                instance.roleguidlist = new List<ulong>();
            if(instance.rolenamelist == null)
                instance.rolenamelist = new List<string>();
            if(instance.roleprofessionlist == null)
                instance.roleprofessionlist = new List<int>();
            if(instance.rolelevellist == null)
                instance.rolelevellist = new List<int>();
            if(instance.rolesexlist == null)
                instance.rolesexlist = new List<int>();
            if(instance.rolehairvisuallist == null)
                instance.rolehairvisuallist = new List<int>();
            if(instance.rolefacevisuallist == null)
                instance.rolefacevisuallist = new List<int>();
            if(instance.roleweaponvisuallist == null)
                instance.roleweaponvisuallist = new List<int>();
            if(instance.roletalismanvisuallist == null)
                instance.roletalismanvisuallist = new List<int>();
            if(instance.rolebodyvisuallist == null)
                instance.rolebodyvisuallist = new List<int>();
            if(instance.roleweaponrefinevisuallist == null)
                instance.roleweaponrefinevisuallist = new List<int>();
            if(instance.roleweaponpolishvisuallist == null)
                instance.roleweaponpolishvisuallist = new List<int>();
            if(instance.rolebodycoloreffectvisual == null)
                instance.rolebodycoloreffectvisual = new List<int>();
            // A length of 0 makes the limit equal the current position, so the loop ends at once
            // and only the null-list fixups above take effect. A negative length puts the limit
            // behind the position, and the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.result = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.validateprocessfailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.validatefailcode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.validatefailmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.rapidvalidatecode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.roleguidlist.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 58:
                        instance.rolenamelist.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 64:
                        instance.roleprofessionlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 72:
                        instance.rolelevellist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.rolesexlist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 88:
                        instance.rolehairvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.rolefacevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 104:
                        instance.roleweaponvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 112:
                        instance.roletalismanvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 120:
                        instance.rolebodyvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponrefinevisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.createfirstroledependentactivation = ProtocolParser.ReadBool(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isinbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 20:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.isconnectbigworld = ProtocolParser.ReadBool(stream);
                                continue;
                            case 21:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.roleweaponpolishvisuallist.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 22:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.rolebodycoloreffectvisual.Add((int) ProtocolParser.ReadUInt64(stream));
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // As in the prefixed decoder, this is reached only when the position equals the limit.
            return instance;
        }

        /// <summary>
        /// Writes the fields in ascending field number. Fields 1, 2, 3 and 5 are written every
        /// time, whatever their has_ flags say, so an unset value goes out as 0, and field 4 must
        /// be non-null. Lists are written with one key per element, never packed, and null lists
        /// are skipped.
        /// </summary>
        public static void Serialize(Stream stream, GC_LOGIN_RET instance)
        {
                // (1 << 3) | 0 is key byte 8, field 1 with the varint wire type, the same value
                // the decoder's first case matches.
                stream.WriteByte((1 << 3) | 0);
                // Casting a negative int to ulong sign-extends it, so -1 becomes 2^64 - 1 and
                // WriteUInt64 spends ten bytes on it. The decoder's (int) cast then restores -1.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.result);

                stream.WriteByte((2 << 3) | 0);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.validateprocessfailcode);

                stream.WriteByte((3 << 3) | 0);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.validatefailcode);

                // The check comes after fields 1 to 3 have already been written, so when it
                // throws, the target stream is left holding a partial message. SerializeToBytes
                // loses its MemoryStream in that case, as the exception leaves its using block.
                if(instance.validatefailmsg == null)
                    throw new ArgumentNullException("validatefailmsg", "Required by proto specification.");
                stream.WriteByte((4 << 3) | 2);
                // Strings go out as UTF-8 bytes written with WriteBytes, in the length-delimited
                // form that wire type 2 in key 34 announces.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.validatefailmsg));

                stream.WriteByte((5 << 3) | 0);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.rapidvalidatecode);

                // Repeated fields emit the key again before every element. A list of three GUIDs
                // produces three key-48 bytes, each followed by its varint.
                if(instance.roleguidlist != null)
                foreach (ulong entry in instance.roleguidlist)
                {
                    stream.WriteByte((6 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, entry);
                }
                // Each name must be non-null, because Encoding.UTF8.GetBytes throws
                // ArgumentNullException for a null string.
                if(instance.rolenamelist != null)
                foreach (var entry in instance.rolenamelist)
                {
                    stream.WriteByte((7 << 3) | 2);
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(entry));
                }
                if(instance.roleprofessionlist != null)
                foreach (int entry in instance.roleprofessionlist)
                {
                    stream.WriteByte((8 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolelevellist != null)
                foreach (int entry in instance.rolelevellist)
                {
                    stream.WriteByte((9 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolesexlist != null)
                foreach (int entry in instance.rolesexlist)
                {
                    stream.WriteByte((10 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolehairvisuallist != null)
                foreach (int entry in instance.rolehairvisuallist)
                {
                    stream.WriteByte((11 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolefacevisuallist != null)
                foreach (int entry in instance.rolefacevisuallist)
                {
                    stream.WriteByte((12 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.roleweaponvisuallist != null)
                foreach (int entry in instance.roleweaponvisuallist)
                {
                    stream.WriteByte((13 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.roletalismanvisuallist != null)
                foreach (int entry in instance.roletalismanvisuallist)
                {
                    stream.WriteByte((14 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolebodyvisuallist != null)
                foreach (int entry in instance.rolebodyvisuallist)
                {
                    stream.WriteByte((15 << 3) | 0);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                // From field 16 on, field << 3 no longer fits in the seven payload bits of one
                // varint byte, so the key takes two bytes. For field 16 varint, 16 << 3 = 128 is
                // written as 128 (low seven bits 0 plus the continuation bit) followed by 1 (128
                // >> 7). The decoder recognises it through ReadKey.
                if(instance.roleweaponrefinevisuallist != null)
                foreach (int entry in instance.roleweaponrefinevisuallist)
                {
                    stream.Write(new byte [] {128,1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
            
                // Field 17 is gated by its has_ flag rather than by its value, so only assignment
                // through the property puts it on the wire. Its key bytes 136, 1 are 17 << 3 = 136
                // in the same two-byte form.
                if(instance.has_createfirstroledependentactivation)
                {
                    stream.Write(new byte [] {136,1}, 0, 2);
                    ProtocolParser.WriteBool(stream, instance.createfirstroledependentactivation);
                }
                // Field 18 is gated on null instead of its flag. Its key carries wire type 2,
                // giving 18 << 3 | 2 = 146 before the second byte.
                if(instance.platformrestrictnotice != null)
                {
                    stream.Write(new byte [] {146,1}, 0, 2);
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.platformrestrictnotice));
                }
                if(instance.has_isinbigworld)
                {
                    stream.Write(new byte [] {152,1}, 0, 2);
                    ProtocolParser.WriteBool(stream, instance.isinbigworld);
                }
                if(instance.has_isconnectbigworld)
                {
                    stream.Write(new byte [] {160,1}, 0, 2);
                    ProtocolParser.WriteBool(stream, instance.isconnectbigworld);
                }
                // Fields 21 and 22 come last, after the optional scalars, which keeps the output
                // in field-number order. The decoder dispatches by key and does not depend on that
                // order.
                if(instance.roleweaponpolishvisuallist != null)
                foreach (int entry in instance.roleweaponpolishvisuallist)
                {
                    stream.Write(new byte [] {168,1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
                if(instance.rolebodycoloreffectvisual != null)
                foreach (int entry in instance.rolebodycoloreffectvisual)
                {
                    stream.Write(new byte [] {176,1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong)entry);
                }
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out with ToArray. The using
        /// block disposes the stream after the copy.
        /// </summary>
        public static byte[] SerializeToBytes(GC_LOGIN_RET instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();                
            }
        }
        
        /// <summary>
        /// The message is built in full first because its byte length has to come before it. The
        /// prefix is the varint that DeserializeLengthDelimited reads with ReadUInt32. A 300-byte
        /// message, for example, gets the two prefix bytes 172, 2.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_LOGIN_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The has_ properties report whether the setter was ever called, not whether the value
        /// differs from its default. Setting result to 0 still makes has_result true.
        /// </summary>
        public bool has_result {
            get {
                return m_isHave_result;
            }
        }
        /// <summary>
        /// The setter stores any int, including values outside RESULT, and raises the flag, which
        /// nothing can lower again.
        /// </summary>
        public int result
        {
            get { return m_result; }
            set { m_result = value;m_isHave_result = true; }
        }
        public bool has_validateprocessfailcode {
            get {
                return m_isHave_validateprocessfailcode;
            }
        }
        public int validateprocessfailcode
        {
            get { return m_validateprocessfailcode; }
            set { m_validateprocessfailcode = value;m_isHave_validateprocessfailcode = true; }
        }
        public bool has_validatefailcode {
            get {
                return m_isHave_validatefailcode;
            }
        }
        public int validatefailcode
        {
            get { return m_validatefailcode; }
            set { m_validatefailcode = value;m_isHave_validatefailcode = true; }
        }
        public bool has_validatefailmsg {
            get {
                return m_isHave_validatefailmsg;
            }
        }
        /// <summary>
        /// Assigning null raises has_validatefailmsg, yet Serialize still throws for it, because
        /// that check looks at the value and not the flag.
        /// </summary>
        public string validatefailmsg
        {
            get { return m_validatefailmsg; }
            set { m_validatefailmsg = value;m_isHave_validatefailmsg = true; }
        }
        public bool has_rapidvalidatecode {
            get {
                return m_isHave_rapidvalidatecode;
            }
        }
        public int rapidvalidatecode
        {
            get { return m_rapidvalidatecode; }
            set { m_rapidvalidatecode = value;m_isHave_rapidvalidatecode = true; }
        }
        /// <summary>
        /// Stays false after parsing into a new instance, because the decoder adds entries to the
        /// existing list without calling the setter. Check the list's Count to learn whether any
        /// entries arrived.
        /// </summary>
        public bool has_roleguidlist {
            get {
                return m_isHave_roleguidlist;
            }
        }
        /// <summary>
        /// Assigning a list stores the given reference, so later changes through either reference
        /// show up in this message. Assigning null is allowed and makes Serialize skip the field.
        /// </summary>
        public List<ulong> roleguidlist
        {
            get { return m_roleguidlist; }
            set { m_roleguidlist = value;m_isHave_roleguidlist = true; }
        }
        public bool has_rolenamelist {
            get {
                return m_isHave_rolenamelist;
            }
        }
        public List<string> rolenamelist
        {
            get { return m_rolenamelist; }
            set { m_rolenamelist = value;m_isHave_rolenamelist = true; }
        }
        public bool has_roleprofessionlist {
            get {
                return m_isHave_roleprofessionlist;
            }
        }
        public List<int> roleprofessionlist
        {
            get { return m_roleprofessionlist; }
            set { m_roleprofessionlist = value;m_isHave_roleprofessionlist = true; }
        }
        public bool has_rolelevellist {
            get {
                return m_isHave_rolelevellist;
            }
        }
        public List<int> rolelevellist
        {
            get { return m_rolelevellist; }
            set { m_rolelevellist = value;m_isHave_rolelevellist = true; }
        }
        public bool has_rolesexlist {
            get {
                return m_isHave_rolesexlist;
            }
        }
        public List<int> rolesexlist
        {
            get { return m_rolesexlist; }
            set { m_rolesexlist = value;m_isHave_rolesexlist = true; }
        }
        public bool has_rolehairvisuallist {
            get {
                return m_isHave_rolehairvisuallist;
            }
        }
        public List<int> rolehairvisuallist
        {
            get { return m_rolehairvisuallist; }
            set { m_rolehairvisuallist = value;m_isHave_rolehairvisuallist = true; }
        }
        public bool has_rolefacevisuallist {
            get {
                return m_isHave_rolefacevisuallist;
            }
        }
        public List<int> rolefacevisuallist
        {
            get { return m_rolefacevisuallist; }
            set { m_rolefacevisuallist = value;m_isHave_rolefacevisuallist = true; }
        }
        public bool has_roleweaponvisuallist {
            get {
                return m_isHave_roleweaponvisuallist;
            }
        }
        public List<int> roleweaponvisuallist
        {
            get { return m_roleweaponvisuallist; }
            set { m_roleweaponvisuallist = value;m_isHave_roleweaponvisuallist = true; }
        }
        public bool has_roletalismanvisuallist {
            get {
                return m_isHave_roletalismanvisuallist;
            }
        }
        public List<int> roletalismanvisuallist
        {
            get { return m_roletalismanvisuallist; }
            set { m_roletalismanvisuallist = value;m_isHave_roletalismanvisuallist = true; }
        }
        public bool has_rolebodyvisuallist {
            get {
                return m_isHave_rolebodyvisuallist;
            }
        }
        public List<int> rolebodyvisuallist
        {
            get { return m_rolebodyvisuallist; }
            set { m_rolebodyvisuallist = value;m_isHave_rolebodyvisuallist = true; }
        }
        public bool has_roleweaponrefinevisuallist {
            get {
                return m_isHave_roleweaponrefinevisuallist;
            }
        }
        public List<int> roleweaponrefinevisuallist
        {
            get { return m_roleweaponrefinevisuallist; }
            set { m_roleweaponrefinevisuallist = value;m_isHave_roleweaponrefinevisuallist = true; }
        }
        public bool has_createfirstroledependentactivation {
            get {
                return m_isHave_createfirstroledependentactivation;
            }
        }
        /// <summary>
        /// Assigning false still raises the flag, so Serialize then sends field 17 with a false
        /// value. A parsed false also raises it, so it can be told apart from an absent field.
        /// </summary>
        public bool createfirstroledependentactivation
        {
            get { return m_createfirstroledependentactivation; }
            set { m_createfirstroledependentactivation = value;m_isHave_createfirstroledependentactivation = true; }
        }
        public bool has_platformrestrictnotice {
            get {
                return m_isHave_platformrestrictnotice;
            }
        }
        /// <summary>
        /// Assigning null raises the flag, but Serialize decides on the null check, so the field is
        /// left out.
        /// </summary>
        public string platformrestrictnotice
        {
            get { return m_platformrestrictnotice; }
            set { m_platformrestrictnotice = value;m_isHave_platformrestrictnotice = true; }
        }
        public bool has_isinbigworld {
            get {
                return m_isHave_isinbigworld;
            }
        }
        /// <summary>
        /// Like field 17, any assignment here, false included, puts field 19 on the wire.
        /// </summary>
        public bool isinbigworld
        {
            get { return m_isinbigworld; }
            set { m_isinbigworld = value;m_isHave_isinbigworld = true; }
        }
        public bool has_isconnectbigworld {
            get {
                return m_isHave_isconnectbigworld;
            }
        }
        /// <summary>
        /// Field 20 follows the same rule: the flag, not the value, decides whether it is written.
        /// </summary>
        public bool isconnectbigworld
        {
            get { return m_isconnectbigworld; }
            set { m_isconnectbigworld = value;m_isHave_isconnectbigworld = true; }
        }
        public bool has_roleweaponpolishvisuallist {
            get {
                return m_isHave_roleweaponpolishvisuallist;
            }
        }
        public List<int> roleweaponpolishvisuallist
        {
            get { return m_roleweaponpolishvisuallist; }
            set { m_roleweaponpolishvisuallist = value;m_isHave_roleweaponpolishvisuallist = true; }
        }
        public bool has_rolebodycoloreffectvisual {
            get {
                return m_isHave_rolebodycoloreffectvisual;
            }
        }
        public List<int> rolebodycoloreffectvisual
        {
            get { return m_rolebodycoloreffectvisual; }
            set { m_rolebodycoloreffectvisual = value;m_isHave_rolebodycoloreffectvisual = true; }
        }
    }
}
