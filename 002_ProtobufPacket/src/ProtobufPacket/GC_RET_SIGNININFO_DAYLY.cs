/*
 * Represents a protocol buffers message with five single int fields and thirteen repeated int
 * fields, and converts it to and from the wire format through the SilentOrbit ProtocolParser
 * helpers. The static Deserialize overloads all lead into one of three decode loops, which differ
 * only in where they stop: at the end of the stream, after a varint length prefix read from the
 * stream, or after a length the caller supplies. Each loop maps key bytes to properties, so
 * decoding appends to the lists and overwrites the scalars of whatever instance it is given.
 * Serialize writes every field in ascending field-number order. SerializeLengthDelimited wraps
 * that output in a length prefix, which DeserializeLengthDelimited reads back. Each value is
 * paired with a has_ flag that only its property setter raises.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
    /// <summary>
    /// Every field is a varint-encoded int. Field numbers 1 to 15 fit in a single key byte, while
    /// 16, 17 and 18 need two-byte keys, so they are decoded through ProtocolParser.ReadKey rather
    /// than through the single-byte switch cases.
    /// </summary>
    [global::System.Serializable]
    public class GC_RET_SIGNININFO_DAYLY 
    {
        
    
        /// <summary>
        /// Does no work itself. The field initializers give a new instance empty lists, zero
        /// scalars and all has_ flags false, so an instance decoded from an empty stream reads back
        /// exactly that.
        /// </summary>
        public GC_RET_SIGNININFO_DAYLY()
        {
        }
        
    
        /// <summary>
        /// Each m_isHave_ flag starts false and is set to true by the matching property setter;
        /// nothing in this class sets one back to false.
        /// </summary>
        private bool m_isHave_ret;
    	private int m_ret;
    	private bool m_isHave_index;
    	/// <summary>
    	/// Lists start empty rather than null, so the null checks at the top of each decode loop
    	/// only fire when a caller has assigned null through a setter.
    	/// </summary>
    	private System.Collections.Generic.List<int> m_index = new System.Collections.Generic.List<int>();
    	private bool m_isHave_status;
    	private System.Collections.Generic.List<int> m_status = new System.Collections.Generic.List<int>();
    	private bool m_isHave_requiredVip;
    	private System.Collections.Generic.List<int> m_requiredVip = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Exp;
    	private System.Collections.Generic.List<int> m_Exp = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Jinbin;
    	private System.Collections.Generic.List<int> m_Jinbin = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Yinbin;
    	private System.Collections.Generic.List<int> m_Yinbin = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Yuanbao;
    	private System.Collections.Generic.List<int> m_Yuanbao = new System.Collections.Generic.List<int>();
    	private bool m_isHave_BindYuanbao;
    	private System.Collections.Generic.List<int> m_BindYuanbao = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Item1DataID;
    	private System.Collections.Generic.List<int> m_Item1DataID = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Item1Count;
    	private System.Collections.Generic.List<int> m_Item1Count = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Item2DataID;
    	private System.Collections.Generic.List<int> m_Item2DataID = new System.Collections.Generic.List<int>();
    	private bool m_isHave_Item2count;
    	private System.Collections.Generic.List<int> m_Item2count = new System.Collections.Generic.List<int>();
    	private bool m_isHave_supplySignCost;
    	private System.Collections.Generic.List<int> m_supplySignCost = new System.Collections.Generic.List<int>();
    	/// <summary>
    	/// These last four scalars carry field numbers 15 to 18; only 15 still fits a one-byte key.
    	/// </summary>
    	private bool m_isHave_curNaturalIndex;
    	private int m_curNaturalIndex;
    	private bool m_isHave_curMounthIndex;
    	private int m_curMounthIndex;
    	private bool m_isHave_firstCanSignIndex;
    	private int m_firstCanSignIndex;
    	private bool m_isHave_alreadySignedCount;
    	private int m_alreadySignedCount;
    
        
        /// <summary>
        /// Decodes until the stream reports end of data, so the stream must hold exactly one
        /// message; any bytes after it would be read as more fields of this message.
        /// </summary>
        public static GC_RET_SIGNININFO_DAYLY Deserialize(Stream stream)
        {
			GC_RET_SIGNININFO_DAYLY instance = new GC_RET_SIGNININFO_DAYLY();
			GC_RET_SIGNININFO_DAYLY.Deserialize(stream, instance);
			return instance;
        }

		/// <summary>
		/// Expects a varint length prefix before the message body, as written by
		/// SerializeLengthDelimited, and stops after that many bytes, leaving any later data on the
		/// stream unread.
		/// </summary>
		public static GC_RET_SIGNININFO_DAYLY DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_SIGNININFO_DAYLY instance = new GC_RET_SIGNININFO_DAYLY();
			GC_RET_SIGNININFO_DAYLY.DeserializeLengthDelimited(stream, instance);
			return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, but the body length comes from the caller instead of
        /// from a prefix in the stream.
        /// </summary>
        public static GC_RET_SIGNININFO_DAYLY DeserializeLength(Stream stream, int length)
        {
            GC_RET_SIGNININFO_DAYLY instance = new GC_RET_SIGNININFO_DAYLY();
            GC_RET_SIGNININFO_DAYLY.DeserializeLength(stream, length, instance);
            return instance;
        }

		/// <summary>
		/// Wraps the buffer in a MemoryStream and decodes up to its end; the using block disposes
		/// the stream whether decoding returns or throws.
		/// </summary>
		public static GC_RET_SIGNININFO_DAYLY Deserialize(byte[] buffer)
		{
			GC_RET_SIGNININFO_DAYLY instance = new GC_RET_SIGNININFO_DAYLY();
			using (var ms = new MemoryStream(buffer))
				GC_RET_SIGNININFO_DAYLY.Deserialize(ms, instance);
			return instance;
		}
		
        /// <summary>
        /// Decodes into an existing instance. Its lists gain the decoded items after the ones
        /// already present, and its scalars are replaced only when the buffer carries them.
        /// </summary>
        public static GC_RET_SIGNININFO_DAYLY Deserialize(byte[] buffer, GC_RET_SIGNININFO_DAYLY instance)
        {
            using (var ms = new MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Fills the given instance in place and returns that same object rather than a copy.
		/// </summary>
		public static GC_RET_SIGNININFO_DAYLY Deserialize(Stream stream, GC_RET_SIGNININFO_DAYLY instance)
		{
			// A null list is replaced through its setter, which also sets the matching has_ flag
			// to true, even when the stream carries no item for that list.
			if(instance.index == null)
				instance.index = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.requiredVip == null)
				instance.requiredVip = new List<int>();
			if(instance.Exp == null)
				instance.Exp = new List<int>();
			if(instance.Jinbin == null)
				instance.Jinbin = new List<int>();
			if(instance.Yinbin == null)
				instance.Yinbin = new List<int>();
			if(instance.Yuanbao == null)
				instance.Yuanbao = new List<int>();
			if(instance.BindYuanbao == null)
				instance.BindYuanbao = new List<int>();
			if(instance.Item1DataID == null)
				instance.Item1DataID = new List<int>();
			if(instance.Item1Count == null)
				instance.Item1Count = new List<int>();
			if(instance.Item2DataID == null)
				instance.Item2DataID = new List<int>();
			if(instance.Item2count == null)
				instance.Item2count = new List<int>();
			if(instance.supplySignCost == null)
				instance.supplySignCost = new List<int>();
			// End of stream is only checked between fields, where a -1 from ReadByte ends decoding
			// normally.
			while (true)
			{
				// Most keys fit in one byte as (field number << 3) | wire type, so the switch
				// below matches those bytes directly. For example, 8 is field 1 as a varint and
				// 120 is field 15 as a varint.
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch (b)
				{
					case 8:
						// Values travel as 64-bit varints and are cast down to int, which keeps
						// the low 32 bits. A -1 written by Serialize arrives as 0xFFFFFFFFFFFFFFFF
						// and casts back to -1, while a value above the int range wraps.
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
					case 16:
						// Each occurrence of key byte 16 appends one item through the getter,
						// which leaves has_index as it was; only the scalar cases set their flag
						// while decoding.
						instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 24:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 32:
						instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 40:
						instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 48:
						instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 56:
						instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 64:
						instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 72:
						instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 80:
						instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 88:
						instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 96:
						instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 104:
						instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 112:
						instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 120:
						instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				  // Any other byte is either the first byte of a multi-byte key or a field number
				  // sent with a non-varint wire type. ReadKey reads the rest of the key so that
				  // the field number and the wire type can be examined separately.
				  default:
				  
					Key key = ProtocolParser.ReadKey((byte)b, stream);
				    switch (key.Field)
				    {
                       case 0:
                           // Field number 0 is not valid in protocol buffers, so reaching it means
                           // the reader is out of step with the key boundaries.
                           throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				       // Field 16 arrives as the two bytes 128, 1, which never match a single-byte
				       // case, so it is recognised here once ReadKey has combined them.
				       case 16:

				           // The value is assigned only when the wire type is varint. With any
				           // other wire type, control reaches the break below, leaves both
				           // switches, and the loop reads the next byte.
				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 17:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 18:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
					   // Unknown field numbers, and fields 1 to 15 sent with a wire type other
					   // than varint, are passed to SkipKey. For instance, key byte 18 (field 2,
					   // length-delimited) ends up here rather than adding to index.
					   default:
						  ProtocolParser.SkipKey(stream, key);
						  break;
				    }//end switch
					// Exits the outer switch so the while loop reads the next key; the single-byte
					// cases use continue and never reach this line.
					break;	
				}
			}
		
			return instance;
		}
		
		/// <summary>
		/// Uses the same field mapping as Deserialize(Stream, instance), but is bounded by a length
		/// prefix instead of the end of the stream. It reads stream.Position, so the stream must
		/// support position queries.
		/// </summary>
		public static GC_RET_SIGNININFO_DAYLY DeserializeLengthDelimited(Stream stream, GC_RET_SIGNININFO_DAYLY instance)
		{
			if(instance.index == null)
				instance.index = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.requiredVip == null)
				instance.requiredVip = new List<int>();
			if(instance.Exp == null)
				instance.Exp = new List<int>();
			if(instance.Jinbin == null)
				instance.Jinbin = new List<int>();
			if(instance.Yinbin == null)
				instance.Yinbin = new List<int>();
			if(instance.Yuanbao == null)
				instance.Yuanbao = new List<int>();
			if(instance.BindYuanbao == null)
				instance.BindYuanbao = new List<int>();
			if(instance.Item1DataID == null)
				instance.Item1DataID = new List<int>();
			if(instance.Item1Count == null)
				instance.Item1Count = new List<int>();
			if(instance.Item2DataID == null)
				instance.Item2DataID = new List<int>();
			if(instance.Item2count == null)
				instance.Item2count = new List<int>();
			if(instance.supplySignCost == null)
				instance.supplySignCost = new List<int>();
			// The prefix is a varint, and adding the position after it gives the absolute end of
			// the body. For example, a prefix byte 5 read at position 0 leaves Position at 1, so
			// limit becomes 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// An empty body (prefix 0) skips the loop, so the instance comes back unchanged apart
			// from any null-list replacements.
			while (stream.Position < limit) //Read until max limit is reached
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded body, running out of data is an error rather than a normal end,
				// unlike in the end-of-stream loop.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
					case 16:
						instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 24:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 32:
						instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 40:
						instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 48:
						instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 56:
						instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 64:
						instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 72:
						instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 80:
						instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 88:
						instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 96:
						instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 104:
						instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 112:
						instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 120:
						instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				  default:
				  
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    switch (key.Field)
				    {
                       case 0:
                           throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				       case 16:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 17:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 18:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
					   default:
						  ProtocolParser.SkipKey(stream, key);
						  break;
				    }//end switch
					break;	
				}
			}
			// The loop stops as soon as Position reaches or passes limit. A value that straddles
			// the limit therefore leaves Position beyond it and raises this exception, instead of
			// the extra bytes being accepted.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// Identical to DeserializeLengthDelimited except that no prefix is read: the caller passes
		/// the body length, and reading starts at the current position.
		/// </summary>
		public static GC_RET_SIGNININFO_DAYLY DeserializeLength(Stream stream, int length, GC_RET_SIGNININFO_DAYLY instance)
		{
			if(instance.index == null)
				instance.index = new List<int>();
			if(instance.status == null)
				instance.status = new List<int>();
			if(instance.requiredVip == null)
				instance.requiredVip = new List<int>();
			if(instance.Exp == null)
				instance.Exp = new List<int>();
			if(instance.Jinbin == null)
				instance.Jinbin = new List<int>();
			if(instance.Yinbin == null)
				instance.Yinbin = new List<int>();
			if(instance.Yuanbao == null)
				instance.Yuanbao = new List<int>();
			if(instance.BindYuanbao == null)
				instance.BindYuanbao = new List<int>();
			if(instance.Item1DataID == null)
				instance.Item1DataID = new List<int>();
			if(instance.Item1Count == null)
				instance.Item1Count = new List<int>();
			if(instance.Item2DataID == null)
				instance.Item2DataID = new List<int>();
			if(instance.Item2count == null)
				instance.Item2count = new List<int>();
			if(instance.supplySignCost == null)
				instance.supplySignCost = new List<int>();
			// For example, a length of 20 at position 100 sets limit to 120, and a length of 0
			// decodes nothing.
			long limit = stream.Position + length;
			while (stream.Position < limit) //Read until max limit is reached
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
					case 16:
						instance.index.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 24:
						instance.status.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 32:
						instance.requiredVip.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 40:
						instance.Exp.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 48:
						instance.Jinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 56:
						instance.Yinbin.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 64:
						instance.Yuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 72:
						instance.BindYuanbao.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 80:
						instance.Item1DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 88:
						instance.Item1Count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 96:
						instance.Item2DataID.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 104:
						instance.Item2count.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 112:
						instance.supplySignCost.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
					case 120:
						instance.curNaturalIndex = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
				  default:
				  
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    switch (key.Field)
				    {
                       case 0:
                           throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				       case 16:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.curMounthIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 17:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.firstCanSignIndex = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
				       case 18:

				           if (key.WireType == SilentOrbit.ProtocolBuffers.Wire.Varint)
				           {
				                instance.alreadySignedCount = (int)ProtocolParser.ReadUInt64(stream);
					            continue;
				           }				           
				       break;
					   default:
						  ProtocolParser.SkipKey(stream, key);
						  break;
				    }//end switch
					break;	
				}
			}
			// As in DeserializeLengthDelimited, ending beyond the given length is reported rather
			// than accepted.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		
			return instance;
        }
        
		/// <summary>
		/// Writes ret and the four trailing scalars whatever their has_ flags say, so an unset
		/// scalar goes out as 0. Lists are written as one key plus one value per item, and null or
		/// empty lists produce no bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_RET_SIGNININFO_DAYLY instance)
		{
			// Casting an int to ulong sign-extends, so negative values are written as ten-byte
			// varints. A positive value such as 300 becomes the two bytes 172, 2.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			if(instance.index != null)
			{
				foreach (int subInstance in instance.index)
				{	
					// Each item repeats key byte 16 (field 2, varint), and the decode loops
					// reverse this by appending one item per key.
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.status != null)
			{
				foreach (int subInstance in instance.status)
				{	
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.requiredVip != null)
			{
				foreach (int subInstance in instance.requiredVip)
				{	
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Exp != null)
			{
				foreach (int subInstance in instance.Exp)
				{	
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Jinbin != null)
			{
				foreach (int subInstance in instance.Jinbin)
				{	
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Yinbin != null)
			{
				foreach (int subInstance in instance.Yinbin)
				{	
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Yuanbao != null)
			{
				foreach (int subInstance in instance.Yuanbao)
				{	
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.BindYuanbao != null)
			{
				foreach (int subInstance in instance.BindYuanbao)
				{	
					stream.WriteByte(72);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Item1DataID != null)
			{
				foreach (int subInstance in instance.Item1DataID)
				{	
					stream.WriteByte(80);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Item1Count != null)
			{
				foreach (int subInstance in instance.Item1Count)
				{	
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Item2DataID != null)
			{
				foreach (int subInstance in instance.Item2DataID)
				{	
					stream.WriteByte(96);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.Item2count != null)
			{
				foreach (int subInstance in instance.Item2count)
				{	
					stream.WriteByte(104);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			if(instance.supplySignCost != null)
			{
				foreach (int subInstance in instance.supplySignCost)
				{	
					stream.WriteByte(112);
					ProtocolParser.WriteUInt64(stream, (ulong)subInstance);
				}
			}
			
			// Field 15 is the last field number whose varint key fits in one byte, since 15 << 3 =
			// 120.
			stream.WriteByte(120);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.curNaturalIndex);
            // Fields 16 to 18 need two-byte keys. 16 << 3 = 128 encodes as the varint bytes 128,
            // 1; likewise 136 gives 136, 1 and 144 gives 144, 1.
            stream.Write(new byte[]{ 128, 1 }, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.curMounthIndex);
            stream.Write(new byte[]{ 136, 1 }, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.firstCanSignIndex);
            stream.Write(new byte[]{ 144, 1 }, 0, 2);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.alreadySignedCount);

		}

		/// <summary>
		/// Serializes into a MemoryStream and copies out its contents. Because the five scalars are
		/// always written, an instance with zero scalars and empty lists still yields 13 bytes: 8,0
		/// then 120,0 then three three-byte groups.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RET_SIGNININFO_DAYLY instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_RET_SIGNININFO_DAYLY.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Builds the whole body first because the length prefix must be known before any body byte
		/// is written. The prefix is a varint uint32, so a 13-byte body is preceded by the single
		/// byte 13.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RET_SIGNININFO_DAYLY instance)
		{
			byte[] data = GC_RET_SIGNININFO_DAYLY.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	    /// <summary>
	    /// Becomes true once ret is assigned through its setter, including while decoding;
	    /// Serialize does not consult it.
	    /// </summary>
	    public bool has_ret
        {
            get{ return m_isHave_ret; }
        }
                
        public int ret
        {
            get { return m_ret; }
            set { m_ret = value; m_isHave_ret = true;}
        }
    
        public bool has_index
        {
            get{ return m_isHave_index; }
        }
                
        /// <summary>
        /// Returns the live list, so items added through this getter do not set has_index;
        /// assigning a list, even null, does set it. Serialize skips a null list, and the decode
        /// loops replace it with an empty one.
        /// </summary>
        public System.Collections.Generic.List<int> index
        {
            get { return m_index; }
            set { m_index = value; m_isHave_index = true;}
        }
    
        public bool has_status
        {
            get{ return m_isHave_status; }
        }
                
        public System.Collections.Generic.List<int> status
        {
            get { return m_status; }
            set { m_status = value; m_isHave_status = true;}
        }
    
        public bool has_requiredVip
        {
            get{ return m_isHave_requiredVip; }
        }
                
        public System.Collections.Generic.List<int> requiredVip
        {
            get { return m_requiredVip; }
            set { m_requiredVip = value; m_isHave_requiredVip = true;}
        }
    
        public bool has_Exp
        {
            get{ return m_isHave_Exp; }
        }
                
        public System.Collections.Generic.List<int> Exp
        {
            get { return m_Exp; }
            set { m_Exp = value; m_isHave_Exp = true;}
        }
    
        public bool has_Jinbin
        {
            get{ return m_isHave_Jinbin; }
        }
                
        public System.Collections.Generic.List<int> Jinbin
        {
            get { return m_Jinbin; }
            set { m_Jinbin = value; m_isHave_Jinbin = true;}
        }
    
        public bool has_Yinbin
        {
            get{ return m_isHave_Yinbin; }
        }
                
        public System.Collections.Generic.List<int> Yinbin
        {
            get { return m_Yinbin; }
            set { m_Yinbin = value; m_isHave_Yinbin = true;}
        }
    
        public bool has_Yuanbao
        {
            get{ return m_isHave_Yuanbao; }
        }
                
        public System.Collections.Generic.List<int> Yuanbao
        {
            get { return m_Yuanbao; }
            set { m_Yuanbao = value; m_isHave_Yuanbao = true;}
        }
    
        public bool has_BindYuanbao
        {
            get{ return m_isHave_BindYuanbao; }
        }
                
        public System.Collections.Generic.List<int> BindYuanbao
        {
            get { return m_BindYuanbao; }
            set { m_BindYuanbao = value; m_isHave_BindYuanbao = true;}
        }
    
        public bool has_Item1DataID
        {
            get{ return m_isHave_Item1DataID; }
        }
                
        public System.Collections.Generic.List<int> Item1DataID
        {
            get { return m_Item1DataID; }
            set { m_Item1DataID = value; m_isHave_Item1DataID = true;}
        }
    
        public bool has_Item1Count
        {
            get{ return m_isHave_Item1Count; }
        }
                
        public System.Collections.Generic.List<int> Item1Count
        {
            get { return m_Item1Count; }
            set { m_Item1Count = value; m_isHave_Item1Count = true;}
        }
    
        public bool has_Item2DataID
        {
            get{ return m_isHave_Item2DataID; }
        }
                
        public System.Collections.Generic.List<int> Item2DataID
        {
            get { return m_Item2DataID; }
            set { m_Item2DataID = value; m_isHave_Item2DataID = true;}
        }
    
        public bool has_Item2count
        {
            get{ return m_isHave_Item2count; }
        }
                
        public System.Collections.Generic.List<int> Item2count
        {
            get { return m_Item2count; }
            set { m_Item2count = value; m_isHave_Item2count = true;}
        }
    
        public bool has_supplySignCost
        {
            get{ return m_isHave_supplySignCost; }
        }
                
        public System.Collections.Generic.List<int> supplySignCost
        {
            get { return m_supplySignCost; }
            set { m_supplySignCost = value; m_isHave_supplySignCost = true;}
        }
    
        public bool has_curNaturalIndex
        {
            get{ return m_isHave_curNaturalIndex; }
        }
                
        public int curNaturalIndex
        {
            get { return m_curNaturalIndex; }
            set { m_curNaturalIndex = value; m_isHave_curNaturalIndex = true;}
        }
    
        public bool has_curMounthIndex
        {
            get{ return m_isHave_curMounthIndex; }
        }
                
        /// <summary>
        /// Decoded only on the ReadKey path, because field 16 needs a two-byte key.
        /// </summary>
        public int curMounthIndex
        {
            get { return m_curMounthIndex; }
            set { m_curMounthIndex = value; m_isHave_curMounthIndex = true;}
        }
    
        public bool has_firstCanSignIndex
        {
            get{ return m_isHave_firstCanSignIndex; }
        }
                
        public int firstCanSignIndex
        {
            get { return m_firstCanSignIndex; }
            set { m_firstCanSignIndex = value; m_isHave_firstCanSignIndex = true;}
        }
    
        public bool has_alreadySignedCount
        {
            get{ return m_isHave_alreadySignedCount; }
        }
                
        /// <summary>
        /// Like the other scalars, this value's has_ flag reflects setter calls only, and Serialize
        /// writes the value whether or not the flag is set.
        /// </summary>
        public int alreadySignedCount
        {
            get { return m_alreadySignedCount; }
            set { m_alreadySignedCount = value; m_isHave_alreadySignedCount = true;}
        }
       
    }
    
}    
