/*
 * Carries one reply about another player's role (a nested role-view message, eleven _ITEM
 * equipment slots, int and string attributes and four repeated lists) and converts it to and from
 * protocol-buffer bytes with SilentOrbit's ProtocolParser. Every value has a has_ flag that only
 * its setter raises. The stream readers share one dispatch: whole key bytes for fields 1 to 15 are
 * matched first, ReadKey decodes the two-byte keys of fields 16 to 34, and other keys are skipped,
 * except field 0, which throws. Serialize ignores the has_ flags, writes every scalar, and throws
 * on a null required message or string.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which is independent of the protobuf encoding
    /// done by the static Serialize and Deserialize methods below; neither path calls the other.
    /// </summary>
    [global::System.Serializable]
    public class GC_RET_VIEWOTHERROLEINFO
    {
        /// <summary>
        /// Does no work itself; the field initializers leave the four lists empty and non-null,
        /// nested messages and strings null, ints 0 and every has_ flag false, so a new instance
        /// passed straight to Serialize throws on roleviewinfo first.
        /// </summary>
        public GC_RET_VIEWOTHERROLEINFO()
        {
        }
        /// <summary>
        /// Raised by the roleviewinfo setter and never lowered; assigning null still raises it, so
        /// has_roleviewinfo means the property was assigned or read from input, not that it holds
        /// an object.
        /// </summary>
        private bool m_isHave_roleviewinfo = false;
        
        /// <summary>
        /// Field 1, matched by key byte 10, which is 1 &lt;&lt; 3 | 2 (field number shifted left
        /// three bits, wire type 2 for length-delimited). Serialize throws ArgumentNullException
        /// while this is null.
        /// </summary>
        private global::ProtobufPacket._ROLEVIEWINFO m_roleviewinfo = null;
        public bool has_roleviewinfo
        {
            get { return m_isHave_roleviewinfo; }
        }
        /// <summary>
        /// Returns the stored reference itself, so a caller that changes the returned object
        /// changes what Serialize will later write.
        /// </summary>
        public global::ProtobufPacket._ROLEVIEWINFO roleviewinfo
        {
            get
            {
                return m_roleviewinfo;
            }
            set
            {
                m_roleviewinfo = value;
                m_isHave_roleviewinfo = true;
            }
        }
        /// <summary>
        /// Same rule as the other has_ flags: only the setter below raises it, including when null
        /// is assigned.
        /// </summary>
        private bool m_isHave_equipitem0 = false;
        
        /// <summary>
        /// Field 2, key byte 18 = 2 &lt;&lt; 3 | 2. If the field occurs twice in one input, the
        /// second copy is merged into the existing _ITEM rather than replacing it, because the
        /// reader passes the current object back in.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem0 = null;
        public bool has_equipitem0
        {
            get { return m_isHave_equipitem0; }
        }
        public global::ProtobufPacket._ITEM equipitem0
        {
            get
            {
                return m_equipitem0;
            }
            set
            {
                m_equipitem0 = value;
                m_isHave_equipitem0 = true;
            }
        }
        private bool m_isHave_equipitem1 = false;
        
        /// <summary>
        /// Field 3, key byte 26 = 3 &lt;&lt; 3 | 2; like every equipment slot it must be non-null
        /// before Serialize, which writes the slots in order 0 to 10.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem1 = null;
        public bool has_equipitem1
        {
            get { return m_isHave_equipitem1; }
        }
        public global::ProtobufPacket._ITEM equipitem1
        {
            get
            {
                return m_equipitem1;
            }
            set
            {
                m_equipitem1 = value;
                m_isHave_equipitem1 = true;
            }
        }
        private bool m_isHave_equipitem2 = false;
        
        /// <summary>
        /// Field 4, key byte 34 = 4 &lt;&lt; 3 | 2. Do not confuse it with field number 34,
        /// BodyColorEffectVisual, which the second dispatch switch matches on key.Field.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem2 = null;
        public bool has_equipitem2
        {
            get { return m_isHave_equipitem2; }
        }
        public global::ProtobufPacket._ITEM equipitem2
        {
            get
            {
                return m_equipitem2;
            }
            set
            {
                m_equipitem2 = value;
                m_isHave_equipitem2 = true;
            }
        }
        private bool m_isHave_equipitem3 = false;
        
        /// <summary>
        /// Field 5, key byte 42 = 5 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem3 = null;
        public bool has_equipitem3
        {
            get { return m_isHave_equipitem3; }
        }
        public global::ProtobufPacket._ITEM equipitem3
        {
            get
            {
                return m_equipitem3;
            }
            set
            {
                m_equipitem3 = value;
                m_isHave_equipitem3 = true;
            }
        }
        private bool m_isHave_equipitem4 = false;
        
        /// <summary>
        /// Field 6, key byte 50 = 6 &lt;&lt; 3 | 2; read through _ITEM.DeserializeLengthDelimited,
        /// which consumes this slot's own length prefix before the item's fields.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem4 = null;
        public bool has_equipitem4
        {
            get { return m_isHave_equipitem4; }
        }
        public global::ProtobufPacket._ITEM equipitem4
        {
            get
            {
                return m_equipitem4;
            }
            set
            {
                m_equipitem4 = value;
                m_isHave_equipitem4 = true;
            }
        }
        private bool m_isHave_equipitem5 = false;
        
        /// <summary>
        /// Field 7, key byte 58 = 7 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem5 = null;
        public bool has_equipitem5
        {
            get { return m_isHave_equipitem5; }
        }
        public global::ProtobufPacket._ITEM equipitem5
        {
            get
            {
                return m_equipitem5;
            }
            set
            {
                m_equipitem5 = value;
                m_isHave_equipitem5 = true;
            }
        }
        private bool m_isHave_equipitem6 = false;
        
        /// <summary>
        /// Field 8, key byte 66 = 8 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem6 = null;
        public bool has_equipitem6
        {
            get { return m_isHave_equipitem6; }
        }
        public global::ProtobufPacket._ITEM equipitem6
        {
            get
            {
                return m_equipitem6;
            }
            set
            {
                m_equipitem6 = value;
                m_isHave_equipitem6 = true;
            }
        }
        private bool m_isHave_equipitem7 = false;
        
        /// <summary>
        /// Field 9, key byte 74 = 9 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem7 = null;
        public bool has_equipitem7
        {
            get { return m_isHave_equipitem7; }
        }
        public global::ProtobufPacket._ITEM equipitem7
        {
            get
            {
                return m_equipitem7;
            }
            set
            {
                m_equipitem7 = value;
                m_isHave_equipitem7 = true;
            }
        }
        private bool m_isHave_equipitem8 = false;
        
        /// <summary>
        /// Field 10, key byte 82 = 10 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem8 = null;
        public bool has_equipitem8
        {
            get { return m_isHave_equipitem8; }
        }
        public global::ProtobufPacket._ITEM equipitem8
        {
            get
            {
                return m_equipitem8;
            }
            set
            {
                m_equipitem8 = value;
                m_isHave_equipitem8 = true;
            }
        }
        private bool m_isHave_equipitem9 = false;
        
        /// <summary>
        /// Field 11, key byte 90 = 11 &lt;&lt; 3 | 2.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem9 = null;
        public bool has_equipitem9
        {
            get { return m_isHave_equipitem9; }
        }
        public global::ProtobufPacket._ITEM equipitem9
        {
            get
            {
                return m_equipitem9;
            }
            set
            {
                m_equipitem9 = value;
                m_isHave_equipitem9 = true;
            }
        }
        private bool m_isHave_equipitem10 = false;
        
        /// <summary>
        /// Field 12, key byte 98 = 12 &lt;&lt; 3 | 2, the last equipment slot and the last
        /// message-typed field before the varint run that starts at field 13.
        /// </summary>
        private global::ProtobufPacket._ITEM m_equipitem10 = null;
        public bool has_equipitem10
        {
            get { return m_isHave_equipitem10; }
        }
        public global::ProtobufPacket._ITEM equipitem10
        {
            get
            {
                return m_equipitem10;
            }
            set
            {
                m_equipitem10 = value;
                m_isHave_equipitem10 = true;
            }
        }
        /// <summary>
        /// Like every int flag here, has_BodyId only reports assignment: Serialize writes BodyId
        /// whether or not it was ever set, so an unset value goes out as 0 and reads back with
        /// has_BodyId true.
        /// </summary>
        private bool m_isHave_BodyId = false;
        
        /// <summary>
        /// Field 13, key byte 104 = 13 &lt;&lt; 3 | 0, a varint.
        /// </summary>
        private int m_BodyId = default(int);
        public bool has_BodyId
        {
            get { return m_isHave_BodyId; }
        }
        public int BodyId
        {
            get
            {
                return m_BodyId;
            }
            set
            {
                m_BodyId = value;
                m_isHave_BodyId = true;
            }
        }
        private bool m_isHave_FaceId = false;
        
        /// <summary>
        /// Field 14, key byte 112 = 14 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_FaceId = default(int);
        public bool has_FaceId
        {
            get { return m_isHave_FaceId; }
        }
        public int FaceId
        {
            get
            {
                return m_FaceId;
            }
            set
            {
                m_FaceId = value;
                m_isHave_FaceId = true;
            }
        }
        private bool m_isHave_WeaponId = false;
        
        /// <summary>
        /// Field 15, key byte 120 = 15 &lt;&lt; 3 | 0, the highest field whose key fits one byte;
        /// field 16 gives 16 &lt;&lt; 3 = 128, which needs a second varint byte.
        /// </summary>
        private int m_WeaponId = default(int);
        public bool has_WeaponId
        {
            get { return m_isHave_WeaponId; }
        }
        public int WeaponId
        {
            get
            {
                return m_WeaponId;
            }
            set
            {
                m_WeaponId = value;
                m_isHave_WeaponId = true;
            }
        }
        private bool m_isHave_TalismanId = false;
        
        /// <summary>
        /// Field 16, written as key bytes {128, 1}: the first byte has its continuation bit set and
        /// low seven bits 0, the second adds 1 &lt;&lt; 7, giving 128 = 16 &lt;&lt; 3 | 0. Because
        /// the key is two bytes, readers reach it only through ReadKey.
        /// </summary>
        private int m_TalismanId = default(int);
        public bool has_TalismanId
        {
            get { return m_isHave_TalismanId; }
        }
        public int TalismanId
        {
            get
            {
                return m_TalismanId;
            }
            set
            {
                m_TalismanId = value;
                m_isHave_TalismanId = true;
            }
        }
        private bool m_isHave_PlayerSex = false;
        
        /// <summary>
        /// Field 17, key bytes {136, 1}: low seven bits 8 plus 128 gives 136 = 17 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_PlayerSex = default(int);
        public bool has_PlayerSex
        {
            get { return m_isHave_PlayerSex; }
        }
        public int PlayerSex
        {
            get
            {
                return m_PlayerSex;
            }
            set
            {
                m_PlayerSex = value;
                m_isHave_PlayerSex = true;
            }
        }
        private bool m_isHave_viplevel = false;
        
        /// <summary>
        /// Field 18, key bytes {144, 1}. In the second dispatch switch case 18 means this field;
        /// the byte 18 in the first switch is the key of equipitem0, a different field.
        /// </summary>
        private int m_viplevel = default(int);
        public bool has_viplevel
        {
            get { return m_isHave_viplevel; }
        }
        public int viplevel
        {
            get
            {
                return m_viplevel;
            }
            set
            {
                m_viplevel = value;
                m_isHave_viplevel = true;
            }
        }
        /// <summary>
        /// Raised by the setter even for null, so has_playername can be true while playername is
        /// null; Serialize still throws in that case.
        /// </summary>
        private bool m_isHave_playername = false;
        
        /// <summary>
        /// Field 19, key bytes {154, 1}: low seven bits 26 plus 128 gives 154 = 19 &lt;&lt; 3 | 2,
        /// a length-delimited UTF-8 string.
        /// </summary>
        private string m_playername = default(string);
        public bool has_playername
        {
            get { return m_isHave_playername; }
        }
        public string playername
        {
            get
            {
                return m_playername;
            }
            set
            {
                m_playername = value;
                m_isHave_playername = true;
            }
        }
        private bool m_isHave_pkvalue = false;
        
        /// <summary>
        /// Field 20, key bytes {160, 1} = 20 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_pkvalue = default(int);
        public bool has_pkvalue
        {
            get { return m_isHave_pkvalue; }
        }
        public int pkvalue
        {
            get
            {
                return m_pkvalue;
            }
            set
            {
                m_pkvalue = value;
                m_isHave_pkvalue = true;
            }
        }
        private bool m_isHave_bindyuanbao = false;
        
        /// <summary>
        /// Field 21, key bytes {168, 1} = 21 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_bindyuanbao = default(int);
        public bool has_bindyuanbao
        {
            get { return m_isHave_bindyuanbao; }
        }
        public int bindyuanbao
        {
            get
            {
                return m_bindyuanbao;
            }
            set
            {
                m_bindyuanbao = value;
                m_isHave_bindyuanbao = true;
            }
        }
        private bool m_isHave_yuanbao = false;
        
        /// <summary>
        /// Field 22, key bytes {176, 1} = 22 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_yuanbao = default(int);
        public bool has_yuanbao
        {
            get { return m_isHave_yuanbao; }
        }
        public int yuanbao
        {
            get
            {
                return m_yuanbao;
            }
            set
            {
                m_yuanbao = value;
                m_isHave_yuanbao = true;
            }
        }
        /// <summary>
        /// Only the gemid setter raises this; the readers add elements with Add on the existing
        /// list, so after reading into a fresh instance has_gemid stays false however many values
        /// arrived. Test gemid.Count for content.
        /// </summary>
        private bool m_isHave_gemid = false;
        
        /// <summary>
        /// Field 23, key bytes {184, 1} = 23 &lt;&lt; 3 | 0, one key per element rather than a
        /// packed run. Readers append and never clear, so reading into a reused instance adds to
        /// the old values.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_gemid = new global::System.Collections.Generic.List<int>();
        public bool has_gemid
        {
            get { return m_isHave_gemid; }
        }
        public global::System.Collections.Generic.List<int> gemid
        {
            get
            {
                return m_gemid;
            }
            set
            {
                m_gemid = value;
                m_isHave_gemid = true;
            }
        }
        private bool m_isHave_WeaponRefineVisual = false;
        
        /// <summary>
        /// Field 24, key bytes {192, 1} = 24 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_WeaponRefineVisual = default(int);
        public bool has_WeaponRefineVisual
        {
            get { return m_isHave_WeaponRefineVisual; }
        }
        public int WeaponRefineVisual
        {
            get
            {
                return m_WeaponRefineVisual;
            }
            set
            {
                m_WeaponRefineVisual = value;
                m_isHave_WeaponRefineVisual = true;
            }
        }
        private bool m_isHave_HairId = false;
        
        /// <summary>
        /// Field 25, key bytes {200, 1} = 25 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_HairId = default(int);
        public bool has_HairId
        {
            get { return m_isHave_HairId; }
        }
        public int HairId
        {
            get
            {
                return m_HairId;
            }
            set
            {
                m_HairId = value;
                m_isHave_HairId = true;
            }
        }
        private bool m_isHave_RefineScore = false;
        
        /// <summary>
        /// Field 26, key bytes {208, 1} = 26 &lt;&lt; 3 | 0. Case 26 in the second switch is this
        /// field, while byte 26 in the first switch is the key of equipitem1.
        /// </summary>
        private int m_RefineScore = default(int);
        public bool has_RefineScore
        {
            get { return m_isHave_RefineScore; }
        }
        public int RefineScore
        {
            get
            {
                return m_RefineScore;
            }
            set
            {
                m_RefineScore = value;
                m_isHave_RefineScore = true;
            }
        }
        private bool m_isHave_lovername = false;
        
        /// <summary>
        /// Field 27, key bytes {218, 1}: low seven bits 90 plus 128 gives 218 = 27 &lt;&lt; 3 | 2.
        /// Required by Serialize the same way as playername.
        /// </summary>
        private string m_lovername = default(string);
        public bool has_lovername
        {
            get { return m_isHave_lovername; }
        }
        public string lovername
        {
            get
            {
                return m_lovername;
            }
            set
            {
                m_lovername = value;
                m_isHave_lovername = true;
            }
        }
        private bool m_isHave_matrixID = false;
        
        /// <summary>
        /// Field 28, key bytes {224, 1} = 28 &lt;&lt; 3 | 0.
        /// </summary>
        private int m_matrixID = default(int);
        public bool has_matrixID
        {
            get { return m_isHave_matrixID; }
        }
        public int matrixID
        {
            get
            {
                return m_matrixID;
            }
            set
            {
                m_matrixID = value;
                m_isHave_matrixID = true;
            }
        }
        /// <summary>
        /// Same setter-only rule as has_gemid: appending during a read does not raise it.
        /// </summary>
        private bool m_isHave_spiritsData = false;
        
        /// <summary>
        /// Field 29, key bytes {234, 1} = 29 &lt;&lt; 3 | 2; each element is its own
        /// length-prefixed OtherPlayerSpiritsData, appended in arrival order and written back in
        /// list order.
        /// </summary>
        private global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData> m_spiritsData = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData>();
        public bool has_spiritsData
        {
            get { return m_isHave_spiritsData; }
        }
        public global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData> spiritsData
        {
            get
            {
                return m_spiritsData;
            }
            set
            {
                m_spiritsData = value;
                m_isHave_spiritsData = true;
            }
        }
        /// <summary>
        /// Setter-only like the other list flags.
        /// </summary>
        private bool m_isHave_matrixAttrLevels = false;
        
        /// <summary>
        /// Field 30, key bytes {240, 1} = 30 &lt;&lt; 3 | 0, one varint per element, with the same
        /// append-only reading as gemid.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_matrixAttrLevels = new global::System.Collections.Generic.List<int>();
        public bool has_matrixAttrLevels
        {
            get { return m_isHave_matrixAttrLevels; }
        }
        public global::System.Collections.Generic.List<int> matrixAttrLevels
        {
            get
            {
                return m_matrixAttrLevels;
            }
            set
            {
                m_matrixAttrLevels = value;
                m_isHave_matrixAttrLevels = true;
            }
        }
        private bool m_isHave_WeaponPolishVisual = false;
        
        /// <summary>
        /// Field 31, key bytes {248, 1} = 31 &lt;&lt; 3 | 0, the last key whose second byte is 1.
        /// </summary>
        private int m_WeaponPolishVisual = default(int);
        public bool has_WeaponPolishVisual
        {
            get { return m_isHave_WeaponPolishVisual; }
        }
        public int WeaponPolishVisual
        {
            get
            {
                return m_WeaponPolishVisual;
            }
            set
            {
                m_WeaponPolishVisual = value;
                m_isHave_WeaponPolishVisual = true;
            }
        }
        /// <summary>
        /// Same null rule as has_roleviewinfo: assignment, not content, raises it.
        /// </summary>
        private bool m_isHave_psychicData = false;
        
        /// <summary>
        /// Field 32, key bytes {130, 2}: low seven bits 2 plus 2 &lt;&lt; 7 gives 258 = 32 &lt;&lt;
        /// 3 | 2. Required by Serialize, and a repeated occurrence in input merges into the
        /// existing object.
        /// </summary>
        private global::ProtobufPacket.OtherPlayerPsychicData m_psychicData = null;
        public bool has_psychicData
        {
            get { return m_isHave_psychicData; }
        }
        public global::ProtobufPacket.OtherPlayerPsychicData psychicData
        {
            get
            {
                return m_psychicData;
            }
            set
            {
                m_psychicData = value;
                m_isHave_psychicData = true;
            }
        }
        private bool m_isHave_spiritsMatrix = false;
        
        /// <summary>
        /// Field 33, key bytes {138, 2}: 10 + 256 = 266 = 33 &lt;&lt; 3 | 2, one length-prefixed
        /// OtherPlayerSpiritsMatrix per element.
        /// </summary>
        private global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix> m_spiritsMatrix = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix>();
        public bool has_spiritsMatrix
        {
            get { return m_isHave_spiritsMatrix; }
        }
        public global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix> spiritsMatrix
        {
            get
            {
                return m_spiritsMatrix;
            }
            set
            {
                m_spiritsMatrix = value;
                m_isHave_spiritsMatrix = true;
            }
        }
        private bool m_isHave_BodyColorEffectVisual = false;
        
        /// <summary>
        /// Field 34, key bytes {144, 2}: 16 + 256 = 272 = 34 &lt;&lt; 3 | 0, the highest field
        /// number the readers recognise and the last one Serialize writes.
        /// </summary>
        private int m_BodyColorEffectVisual = default(int);
        public bool has_BodyColorEffectVisual
        {
            get { return m_isHave_BodyColorEffectVisual; }
        }
        public int BodyColorEffectVisual
        {
            get
            {
                return m_BodyColorEffectVisual;
            }
            set
            {
                m_BodyColorEffectVisual = value;
                m_isHave_BodyColorEffectVisual = true;
            }
        }
        /// <summary>
        /// Reads until ReadByte reports end of stream, so the stream must contain this message and
        /// nothing after it; bytes of a following message would be parsed as more fields of this
        /// one.
        /// </summary>
        public static GC_RET_VIEWOTHERROLEINFO Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance = new global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO();
            GC_RET_VIEWOTHERROLEINFO.Deserialize(stream, instance);
            return instance;
        }
		
        /// <summary>
        /// For a stream that holds several messages: reads a varint length first and stops exactly
        /// after that many bytes, leaving the stream positioned at whatever follows.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance = new global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO();
            GC_RET_VIEWOTHERROLEINFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
        /// <summary>
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller instead of a
        /// prefix in the stream.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance = new global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO();
            GC_RET_VIEWOTHERROLEINFO.DeserializeLength(stream, length, instance);
            return instance;
        }




        /// <summary>
        /// Treats the whole buffer as one message, read to its end; the MemoryStream is disposed
        /// once reading finishes.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance = new global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_VIEWOTHERROLEINFO.Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Merges the buffer into an existing instance: scalars and strings are overwritten, lists
		/// appended to, and non-null nested messages passed back to their own readers. Returns the
		/// same instance it was given.
		/// </summary>
		public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO Deserialize(byte[] buffer, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_RET_VIEWOTHERROLEINFO.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Core reader for an unbounded stream. Each pass reads one key byte, handles keys of
        /// fields 1 to 15 straight from that byte, otherwise decodes a full key and dispatches on
        /// its field number; running out of bytes between fields is the only normal exit.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            // Replaces a null list before reading, because the repeated cases call Add without
            // checking; going through the setter here also raises that list's has_ flag.
            if(instance.gemid == null)
                instance.gemid = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsData == null)
                instance.spiritsData = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData>();
            if(instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsMatrix == null)
                instance.spiritsMatrix = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix>();
            while(true) {
                // -1 at a field boundary ends the message normally; the bounded readers below
                // treat the same result as an error.
                int num = stream.ReadByte();
                if(num == -1) {
                    break;
                }
                // Fast path: each case is a complete one-byte key, field << 3 | wire type. A key
                // byte for fields 1 to 15 with any other wire type misses here and is skipped by
                // the default branch below.
                switch (num)
                {
                    // Key 10 is field 1, length-delimited. Reusing a non-null roleviewinfo merges
                    // repeated occurrences; the null branch assigns through the setter and raises
                    // has_roleviewinfo.
                    case 10:
                    {
                        if (instance.roleviewinfo == null)
                            instance.roleviewinfo = global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.roleviewinfo);
                        continue;
                    }
                    // Keys 18 to 98 in steps of 8 are fields 2 to 12, the equipment slots in
                    // order, each with the same create-or-merge pattern as field 1.
                    case 18:
                    {
                        if (instance.equipitem0 == null)
                            instance.equipitem0 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem0);
                        continue;
                    }
                    case 26:
                    {
                        if (instance.equipitem1 == null)
                            instance.equipitem1 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem1);
                        continue;
                    }
                    case 34:
                    {
                        if (instance.equipitem2 == null)
                            instance.equipitem2 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem2);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.equipitem3 == null)
                            instance.equipitem3 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem3);
                        continue;
                    }
                    case 50:
                    {
                        if (instance.equipitem4 == null)
                            instance.equipitem4 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem4);
                        continue;
                    }
                    case 58:
                    {
                        if (instance.equipitem5 == null)
                            instance.equipitem5 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem5);
                        continue;
                    }
                    case 66:
                    {
                        if (instance.equipitem6 == null)
                            instance.equipitem6 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem6);
                        continue;
                    }
                    case 74:
                    {
                        if (instance.equipitem7 == null)
                            instance.equipitem7 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem7);
                        continue;
                    }
                    case 82:
                    {
                        if (instance.equipitem8 == null)
                            instance.equipitem8 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem8);
                        continue;
                    }
                    case 90:
                    {
                        if (instance.equipitem9 == null)
                            instance.equipitem9 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem9);
                        continue;
                    }
                    case 98:
                    {
                        if (instance.equipitem10 == null)
                            instance.equipitem10 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem10);
                        continue;
                    }
                    // Keys 104, 112 and 120 are fields 13 to 15 with wire type 0. The cast keeps
                    // the low 32 bits of the varint in an unchecked context, so -1, written as
                    // 0xFFFFFFFFFFFFFFFF, reads back as -1, while a value of 2^32 would read as 0.
                    case 104:
                    {
                        instance.BodyId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.FaceId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.WeaponId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                
                // Reached for every byte the fast path did not match; the byte already read is
                // passed in so ReadKey can continue with any further key bytes, e.g. 128 followed
                // by 1 yields field 16, wire type 0.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    default:
                        // Field 0 cannot appear in valid input; key bytes 0 to 7 decode to it, and
                        // it is reported by throwing rather than skipped, since no wire layout can
                        // be trusted after it.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown field numbers, including 1 to 15 with an unexpected wire type,
                        // are skipped according to their wire type, so extra fields in the input
                        // do not stop the read.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // From here the cases are field numbers, not key bytes; each checks the wire
                    // type because ReadKey accepts any combination.
                    case 16:
                    {
                        // On a wire-type mismatch, break leaves the switch and falls through to
                        // SkipKey at the bottom of the loop, so the value is discarded and the
                        // field keeps its previous contents.
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TalismanId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PlayerSex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.viplevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        // ReadString consumes the string's own length prefix and decodes the bytes
                        // as UTF-8, matching how Serialize writes playername.
                        instance.playername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.pkvalue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.bindyuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.yuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 23:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // Each varint-keyed element is appended; a packed run, which arrives as
                        // one length-delimited field 23, fails the Varint check and is skipped
                        // whole.
                        instance.gemid.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.RefineScore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.lovername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        // Appends a new object per occurrence; unlike the single nested fields,
                        // repeated messages are never merged.
                        instance.spiritsData.Add(global::ProtobufPacket.OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixAttrLevels.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        // Same create-or-merge pattern as roleviewinfo, after a wire-type check
                        // that the fast-path fields do not need because their key byte already
                        // fixes the type.
                        if (instance.psychicData == null)
                            instance.psychicData = global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream, instance.psychicData);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.spiritsMatrix.Add(global::ProtobufPacket.OtherPlayerSpiritsMatrix.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                }
                // Reached only by a break above, that is, a known field number with the wrong wire
                // type.
                ProtocolParser.SkipKey(stream, key);
                
            }
            
            // Only reached through the break on end of stream.
            return instance;
        }
        
        /// <summary>
        /// Bounded reader for a message preceded by its varint length. Dispatch and merge rules
        /// match Deserialize; the differences are that the loop ends at the computed limit and that
        /// an early end of stream is an error.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            if(instance.gemid == null)
                instance.gemid = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsData == null)
                instance.spiritsData = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData>();
            if(instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsMatrix == null)
                instance.spiritsMatrix = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix>();
            // Reads the prefix and turns it into an absolute end position, which needs a stream
            // that supports reading Position. Example: a prefix byte 5 read at position 0 leaves
            // Position at 1, giving limit 6.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true) {
                // The limit is checked only between fields; a nested message or skipped value can
                // carry Position past it, which is detected here on the next pass. With limit 6, a
                // field ending at 6 exits cleanly and one ending at 8 throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of stream before the limit means the prefix promised more bytes than were
                // present; unlike Deserialize, this is an error.
                if(num == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                // Same one-byte fast path as in Deserialize; nested messages read their own
                // prefixes, so their limits are separate from this one.
                switch (num)
                {
                    case 10:
                    {
                        if (instance.roleviewinfo == null)
                            instance.roleviewinfo = global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.roleviewinfo);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.equipitem0 == null)
                            instance.equipitem0 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem0);
                        continue;
                    }
                    case 26:
                    {
                        if (instance.equipitem1 == null)
                            instance.equipitem1 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem1);
                        continue;
                    }
                    case 34:
                    {
                        if (instance.equipitem2 == null)
                            instance.equipitem2 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem2);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.equipitem3 == null)
                            instance.equipitem3 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem3);
                        continue;
                    }
                    case 50:
                    {
                        if (instance.equipitem4 == null)
                            instance.equipitem4 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem4);
                        continue;
                    }
                    case 58:
                    {
                        if (instance.equipitem5 == null)
                            instance.equipitem5 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem5);
                        continue;
                    }
                    case 66:
                    {
                        if (instance.equipitem6 == null)
                            instance.equipitem6 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem6);
                        continue;
                    }
                    case 74:
                    {
                        if (instance.equipitem7 == null)
                            instance.equipitem7 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem7);
                        continue;
                    }
                    case 82:
                    {
                        if (instance.equipitem8 == null)
                            instance.equipitem8 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem8);
                        continue;
                    }
                    case 90:
                    {
                        if (instance.equipitem9 == null)
                            instance.equipitem9 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem9);
                        continue;
                    }
                    case 98:
                    {
                        if (instance.equipitem10 == null)
                            instance.equipitem10 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem10);
                        continue;
                    }
                    case 104:
                    {
                        instance.BodyId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.FaceId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.WeaponId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                
                // Two-byte keys for fields 16 to 34 and unmatched bytes land here, as in
                // Deserialize.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    default:
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 16:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TalismanId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PlayerSex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.viplevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.playername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.pkvalue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.bindyuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.yuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 23:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.gemid.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.RefineScore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.lovername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.spiritsData.Add(global::ProtobufPacket.OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixAttrLevels.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        if (instance.psychicData == null)
                            instance.psychicData = global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream, instance.psychicData);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.spiritsMatrix.Add(global::ProtobufPacket.OtherPlayerSpiritsMatrix.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                }
                // Skipping a mismatched field still advances Position, which the limit check at
                // the top of the loop then compares against the end.
                ProtocolParser.SkipKey(stream, key);
                
            }
            
            // Returned only when Position lands exactly on the limit.
            return instance;
        }
        
        /// <summary>
        /// Same as DeserializeLengthDelimited except that the caller supplies the byte count, for
        /// data whose length was obtained elsewhere.
        /// </summary>
        public static global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            if(instance.gemid == null)
                instance.gemid = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsData == null)
                instance.spiritsData = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsData>();
            if(instance.matrixAttrLevels == null)
                instance.matrixAttrLevels = new global::System.Collections.Generic.List<int>();
            if(instance.spiritsMatrix == null)
                instance.spiritsMatrix = new global::System.Collections.Generic.List<global::ProtobufPacket.OtherPlayerSpiritsMatrix>();
            // Example: Position 10 and length 20 give limit 30. A length of 0 exits on the first
            // check, leaving the instance unchanged apart from any null lists replaced above; a
            // negative length puts the limit below Position and throws at once.
            long limit = stream.Position + length;
            while(true) {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Running out of input before the limit throws instead of returning a partly
                // filled instance.
                if(num == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                // The dispatch here must stay identical to the other two readers; a field added to
                // one switch and not the others would be skipped by the readers that lack it.
                switch (num)
                {
                    case 10:
                    {
                        if (instance.roleviewinfo == null)
                            instance.roleviewinfo = global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ROLEVIEWINFO.DeserializeLengthDelimited(stream, instance.roleviewinfo);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.equipitem0 == null)
                            instance.equipitem0 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem0);
                        continue;
                    }
                    case 26:
                    {
                        if (instance.equipitem1 == null)
                            instance.equipitem1 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem1);
                        continue;
                    }
                    case 34:
                    {
                        if (instance.equipitem2 == null)
                            instance.equipitem2 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem2);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.equipitem3 == null)
                            instance.equipitem3 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem3);
                        continue;
                    }
                    case 50:
                    {
                        if (instance.equipitem4 == null)
                            instance.equipitem4 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem4);
                        continue;
                    }
                    case 58:
                    {
                        if (instance.equipitem5 == null)
                            instance.equipitem5 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem5);
                        continue;
                    }
                    case 66:
                    {
                        if (instance.equipitem6 == null)
                            instance.equipitem6 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem6);
                        continue;
                    }
                    case 74:
                    {
                        if (instance.equipitem7 == null)
                            instance.equipitem7 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem7);
                        continue;
                    }
                    case 82:
                    {
                        if (instance.equipitem8 == null)
                            instance.equipitem8 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem8);
                        continue;
                    }
                    case 90:
                    {
                        if (instance.equipitem9 == null)
                            instance.equipitem9 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem9);
                        continue;
                    }
                    case 98:
                    {
                        if (instance.equipitem10 == null)
                            instance.equipitem10 = global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._ITEM.DeserializeLengthDelimited(stream, instance.equipitem10);
                        continue;
                    }
                    case 104:
                    {
                        instance.BodyId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 112:
                    {
                        instance.FaceId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 120:
                    {
                        instance.WeaponId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                
                // Keys that need more than one byte are decoded here.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                switch (key.Field)
                {
                    default:
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 16:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.TalismanId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.PlayerSex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.viplevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.playername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.pkvalue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.bindyuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 22:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.yuanbao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 23:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.gemid.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 24:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponRefineVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 25:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.HairId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.RefineScore = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 27:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.lovername = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 28:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 29:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.spiritsData.Add(global::ProtobufPacket.OtherPlayerSpiritsData.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 30:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.matrixAttrLevels.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 31:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.WeaponPolishVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        if (instance.psychicData == null)
                            instance.psychicData = global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.OtherPlayerPsychicData.DeserializeLengthDelimited(stream, instance.psychicData);
                        continue;
                    }
                    case 33:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.spiritsMatrix.Add(global::ProtobufPacket.OtherPlayerSpiritsMatrix.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 34:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.BodyColorEffectVisual = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                }
                // Mismatched wire types end here, as in the other readers.
                ProtocolParser.SkipKey(stream, key);
                
            }
            
            // Returned only when Position equals limit exactly.
            return instance;
        }
        

        
        /// <summary>
        /// Writes fields in ascending order, 1 to 34. Required message and string fields are
        /// checked just before each is written, so a null found late, such as lovername, throws
        /// after the earlier fields are already on the stream; SerializeToBytes confines such
        /// partial output to its own buffer.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            // Throws before any byte is written; roleviewinfo comes first, so a null here leaves
            // the stream untouched.
            if (instance.roleviewinfo == null)
                throw new global::System.ArgumentNullException("roleviewinfo", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is serialized into a temporary buffer first because its length
            // must be written before its bytes, and the length is known only after serializing.
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ROLEVIEWINFO.Serialize(ms, instance.roleviewinfo);
                var data = ms.ToArray();
                // Varint length prefix; a 300-byte nested message gives prefix bytes 172, 2 (300 &
                // 127 = 44 plus the continuation bit 128, then 300 >> 7 = 2).
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            // Each equipment slot repeats the same check-then-buffer pattern with its own key
            // byte, so all eleven slots must be non-null.
            if (instance.equipitem0 == null)
                throw new global::System.ArgumentNullException("equipitem0", "Required by proto specification.");
            stream.WriteByte(18);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem0);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem1 == null)
                throw new global::System.ArgumentNullException("equipitem1", "Required by proto specification.");
            stream.WriteByte(26);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem1);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem2 == null)
                throw new global::System.ArgumentNullException("equipitem2", "Required by proto specification.");
            stream.WriteByte(34);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem2);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem3 == null)
                throw new global::System.ArgumentNullException("equipitem3", "Required by proto specification.");
            stream.WriteByte(42);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem3);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem4 == null)
                throw new global::System.ArgumentNullException("equipitem4", "Required by proto specification.");
            stream.WriteByte(50);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem4);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem5 == null)
                throw new global::System.ArgumentNullException("equipitem5", "Required by proto specification.");
            stream.WriteByte(58);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem5);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem6 == null)
                throw new global::System.ArgumentNullException("equipitem6", "Required by proto specification.");
            stream.WriteByte(66);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem6);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem7 == null)
                throw new global::System.ArgumentNullException("equipitem7", "Required by proto specification.");
            stream.WriteByte(74);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem7);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem8 == null)
                throw new global::System.ArgumentNullException("equipitem8", "Required by proto specification.");
            stream.WriteByte(82);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem8);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem9 == null)
                throw new global::System.ArgumentNullException("equipitem9", "Required by proto specification.");
            stream.WriteByte(90);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem9);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if (instance.equipitem10 == null)
                throw new global::System.ArgumentNullException("equipitem10", "Required by proto specification.");
            stream.WriteByte(98);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._ITEM.Serialize(ms, instance.equipitem10);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            // Scalars are written unconditionally, ignoring has_ flags, so a zero value still
            // costs a key and one byte.
            stream.WriteByte(104);
            // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint;
            // the readers' (int) cast restores -1.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.BodyId);
            stream.WriteByte(112);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.FaceId);
            stream.WriteByte(120);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponId);
            // From field 16 on, keys are two-byte literals matching the values listed at each
            // field; a new array is allocated for every key written.
            stream.Write(new byte[]{128, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.TalismanId);
            stream.Write(new byte[]{136, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerSex);
            stream.Write(new byte[]{144, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.viplevel);
            // A null playername throws here, after fields 1 to 18 have already been written.
            if (instance.playername == null)
                throw new global::System.ArgumentNullException("playername", "Required by proto specification.");
            stream.Write(new byte[]{154, 1}, 0, 2);
            // The UTF-8 bytes go out behind a length prefix, which ReadString expects; the prefix
            // counts bytes, not characters, so a character that encodes to two bytes adds 2.
            ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playername));
            stream.Write(new byte[]{160, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.pkvalue);
            stream.Write(new byte[]{168, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.bindyuanbao);
            stream.Write(new byte[]{176, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.yuanbao);
            // A null list is skipped rather than rejected, and an empty list writes nothing, so on
            // reading into a fresh instance both come back as an empty list.
            if(instance.gemid != null)
            {
                foreach(var element in instance.gemid)
                {
                    // Each element gets its own key, so a list of three values costs three
                    // two-byte keys.
                    stream.Write(new byte[]{184, 1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            stream.Write(new byte[]{192, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponRefineVisual);
            stream.Write(new byte[]{200, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.HairId);
            stream.Write(new byte[]{208, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.RefineScore);
            // Like playername, lovername is required; when it is null, everything up to
            // RefineScore is already on the stream.
            if (instance.lovername == null)
                throw new global::System.ArgumentNullException("lovername", "Required by proto specification.");
            stream.Write(new byte[]{218, 1}, 0, 2);
            ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.lovername));
            stream.Write(new byte[]{224, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.matrixID);
            if(instance.spiritsData != null)
            {
                // Each element is buffered separately to obtain its own length prefix, the same
                // way as the single nested messages.
                foreach(var element in instance.spiritsData)
                {
                    stream.Write(new byte[]{234, 1}, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.OtherPlayerSpiritsData.Serialize(ms, element);
                        var data = ms.ToArray();
                        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                        stream.Write(data, 0, data.Length);
                    
                    }
                }
            }
            if(instance.matrixAttrLevels != null)
            {
                foreach(var element in instance.matrixAttrLevels)
                {
                    // matrixAttrLevels uses the same unpacked, one-key-per-element layout as
                    // gemid.
                    stream.Write(new byte[]{240, 1}, 0, 2);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            stream.Write(new byte[]{248, 1}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.WeaponPolishVisual);
            // Last required check; a null psychicData throws with fields 1 to 31 already written.
            if (instance.psychicData == null)
                throw new global::System.ArgumentNullException("psychicData", "Required by proto specification.");
            // The first key whose second byte is 2, since 258 exceeds 255, the most a second byte
            // of 1 can express.
            stream.Write(new byte[]{130, 2}, 0, 2);
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.OtherPlayerPsychicData.Serialize(ms, instance.psychicData);
                var data = ms.ToArray();
                ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            
            }
            if(instance.spiritsMatrix != null)
            {
                foreach(var element in instance.spiritsMatrix)
                {
                    stream.Write(new byte[]{138, 2}, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.OtherPlayerSpiritsMatrix.Serialize(ms, element);
                        var data = ms.ToArray();
                        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                        stream.Write(data, 0, data.Length);
                    
                    }
                }
            }
            // Final field; no terminator or length is written, so the message ends where the data
            // ends unless a caller frames it, as SerializeLengthDelimited does.
            stream.Write(new byte[]{144, 2}, 0, 2);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.BodyColorEffectVisual);
        }
        /// <summary>
        /// Buffers the whole message and returns its bytes; if Serialize throws, the exception
        /// propagates and the partial buffer is discarded with the MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_VIEWOTHERROLEINFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

		
		/// <summary>
		/// Writes the byte count as a varint and then the body, the framing
		/// DeserializeLengthDelimited reads back. Because the body is built in a buffer first, a
		/// null required field throws before anything reaches stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_RET_VIEWOTHERROLEINFO instance)
        {
            byte[] buffer = GC_RET_VIEWOTHERROLEINFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	

}
