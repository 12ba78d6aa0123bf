/*
 * Encodes and decodes a message of one integer, spiritsID, and two repeated embedded messages, a
 * list of SpiritsTrainAttr and a list of SpiritsTrainLove. It uses the protocol buffer wire format
 * through SilentOrbit's ProtocolParser. Each list element travels as its own length-delimited
 * field. On the way in it is handed to that type's DeserializeLengthDelimited, and on the way out
 * to its Serialize. The three read loops differ only in their stopping point, and each first
 * replaces a null list with an empty one so that later Add calls have a target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_SPIRITS_TRAIN
    {
        private bool m_isHave_spiritsID = false;
        private int m_spiritsID = new int();
        /// <summary>
        /// Starts as an empty list rather than null, so callers and readers can add to it at once.
        /// </summary>
        private List<SpiritsTrainAttr> m_trainAttr = new List<SpiritsTrainAttr>();
        /// <summary>
        /// Presence flag for trainAttr; no member ever sets it back to false.
        /// </summary>
        private bool m_isHave_trainAttr = false;
        private List<SpiritsTrainLove> m_additionLoveList = new List<SpiritsTrainLove>();
        private bool m_isHave_additionLoveList = false;
    
        public GC_SPIRITS_TRAIN()
        {
        }
    
        public static GC_SPIRITS_TRAIN Deserialize(Stream stream)
        {
            GC_SPIRITS_TRAIN instance = new GC_SPIRITS_TRAIN();
            GC_SPIRITS_TRAIN.Deserialize(stream, instance);
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN DeserializeLengthDelimited(Stream stream)
        {
            GC_SPIRITS_TRAIN instance = new GC_SPIRITS_TRAIN();
            GC_SPIRITS_TRAIN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN DeserializeLength(Stream stream, int length)
        {
            GC_SPIRITS_TRAIN instance = new GC_SPIRITS_TRAIN();
            GC_SPIRITS_TRAIN.DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN Deserialize(byte[] buffer)
        {
            GC_SPIRITS_TRAIN instance = new GC_SPIRITS_TRAIN();
            using (var ms = new MemoryStream(buffer))
                GC_SPIRITS_TRAIN.Deserialize(ms, instance);
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN Deserialize(byte[] buffer, GC_SPIRITS_TRAIN instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_SPIRITS_TRAIN.Deserialize(ms, instance);
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN Deserialize(Stream stream, GC_SPIRITS_TRAIN instance)
        {
            // A null list exists only if a caller assigned null through the setter; replacing it
            // here also raises the presence flag.
            if (instance.trainAttr == null)
                instance.trainAttr = new List<SpiritsTrainAttr>();
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            // Unbounded read, ending when ReadByte returns -1; it takes the whole remainder of the
            // stream.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2), length-delimited, and the
                    // element reader gets the stream at the length prefix that Serialize writes.
                    // Each occurrence appends one element, so an instance reused with two elements
                    // and fed three ends with five.
                    case 18:
                        instance.trainAttr.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 26 is field 3 with wire type 2 (3 << 3 | 2), handled the same way for
                    // the love list.
                    case 26:
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Unrecognized keys, including field 2 or 3 arriving with a wire type
                        // other than length-delimited, are decoded and skipped; field 0 aborts the
                        // read.
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
    
        public static GC_SPIRITS_TRAIN DeserializeLengthDelimited(Stream stream, GC_SPIRITS_TRAIN instance)
        {
            if (instance.trainAttr == null)
                instance.trainAttr = new List<SpiritsTrainAttr>();
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            // The varint prefix plus the current Position gives the absolute offset where this
            // body ends; nested element reads must stay inside it.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.trainAttr.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // An element or value that ran past the offset shows up here as Position beyond it and
            // is reported.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_SPIRITS_TRAIN DeserializeLength(Stream stream, int length, GC_SPIRITS_TRAIN instance)
        {
            if (instance.trainAttr == null)
                instance.trainAttr = new List<SpiritsTrainAttr>();
            if (instance.additionLoveList == null)
                instance.additionLoveList = new List<SpiritsTrainLove>();
            // Bounded by a byte count the caller gives, counted from the current Position, instead
            // of a prefix read from the stream.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
    
                switch (keyByte)
                {
                    case 8:
                        instance.spiritsID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.trainAttr.Add(SpiritsTrainAttr.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.additionLoveList.Add(SpiritsTrainLove.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
    
        public static void Serialize(Stream stream, GC_SPIRITS_TRAIN instance)
        {
            // spiritsID is written even when it was never set, as 08 00.
            stream.WriteByte((byte) 8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.spiritsID);
            // Each element becomes its own key 18 record, with no packing; an empty or null list
            // writes no bytes.
            if (instance.trainAttr != null)
            {
                foreach (SpiritsTrainAttr trainAttr_element in instance.trainAttr)
                {
                    stream.WriteByte((byte) 18);
                    // The element is serialized into a temporary stream first so its byte length
                    // is known before the prefix that precedes it.
                    using (var ms = new MemoryStream())
                    {
                        SpiritsTrainAttr.Serialize(ms, trainAttr_element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer exposes the stream's internal array, which can be longer than
                        // the data, so exactly length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.additionLoveList != null)
            {
                foreach (SpiritsTrainLove additionLoveList_element in instance.additionLoveList)
                {
                    // Same layout under key 26: an element whose body is 3 bytes goes out as 1A 03
                    // followed by those 3 bytes.
                    stream.WriteByte((byte) 26);
                    using (var ms = new MemoryStream())
                    {
                        SpiritsTrainLove.Serialize(ms, additionLoveList_element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_SPIRITS_TRAIN instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_SPIRITS_TRAIN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Puts the body's varint length in front of the whole body, the form
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SPIRITS_TRAIN instance)
        {
            byte[] buffer = GC_SPIRITS_TRAIN.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_spiritsID
        {
            get
            {
                return this.m_isHave_spiritsID;
            }
        }
    
        public int spiritsID
        {
            get
            {
                return this.m_spiritsID;
            }
            set
            {
                this.m_spiritsID = value;
                this.m_isHave_spiritsID = true;
            }
        }
        /// <summary>
        /// Reports only whether the setter was called, not whether the list has elements: after
        /// decoding items into the default list it is still false.
        /// </summary>
        public bool has_trainAttr
        {
            get
            {
                return this.m_isHave_trainAttr;
            }
        }
    
        public List<SpiritsTrainAttr> trainAttr
        {
            get
            {
                return this.m_trainAttr;
            }
            // Assigning replaces the list object itself. A null assigned here is later swapped for
            // an empty list by the readers but skipped by Serialize.
            set
            {
                this.m_trainAttr = value;
                this.m_isHave_trainAttr = true;
            }
        }
        public bool has_additionLoveList
        {
            get
            {
                return this.m_isHave_additionLoveList;
            }
        }
    
        public List<SpiritsTrainLove> additionLoveList
        {
            get
            {
                return this.m_additionLoveList;
            }
            set
            {
                this.m_additionLoveList = value;
                this.m_isHave_additionLoveList = true;
            }
        }
    }
}
