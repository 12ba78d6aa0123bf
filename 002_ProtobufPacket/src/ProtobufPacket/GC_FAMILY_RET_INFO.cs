/*
 * Converts one protocol-buffer message between a .NET object and its binary wire form: seven
 * single values and twenty-one repeated lists, numbered as fields 1 to 28. Each value sits in a
 * backing field next to a presence flag that only its property setter raises. The reading methods
 * all run the same key dispatch over a stream, overwriting single values and appending to lists;
 * they differ only in where reading stops: end of stream, a varint length prefix, or a length the
 * caller passes. Serialize writes the fields in ascending field order, and
 * SerializeLengthDelimited puts the byte count in front so DeserializeLengthDelimited can read the
 * message back from a shared stream.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Every member below follows one pattern: a private value, a private bool that starts false, a
  /// has_ getter that exposes the bool, and a public property whose setter stores the value and
  /// sets the bool to true. Nothing in the class ever sets a flag back to false, so once a value
  /// has been assigned, even a default like 0, the instance keeps reporting it as present.
  /// </summary>
  [global::System.Serializable]
  public class GC_FAMILY_RET_INFO
  {
          
    /// <summary>
    /// Presence flag for field 1. The deserializers assign through the public setter, so it becomes
    /// true as soon as key byte 8 appears in the input. Serialize never reads it, so the value is
    /// written whether or not the flag is set.
    /// </summary>
    private bool m_isHave_familyGuid = false;                              
    /// <summary>
    /// Field 1, a varint. Serialize writes it unconditionally, so an instance that was never
    /// assigned still puts a 0 on the wire after key byte 8.
    /// </summary>
    private ulong m_familyGuid ;                                          
    public bool has_familyGuid                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_familyGuid;                                    
        }                                                                   
    }                                                                       
    /// <summary>
    /// Assigning the current value again still raises has_familyGuid. Only the flag records an
    /// assignment, so a caller cannot tell an assigned 0 from an untouched 0 without reading it.
    /// </summary>
    public  ulong familyGuid {                                         
        get {                                                               
            return m_familyGuid;                                          
        }                                                                   
        set {                                                               
            m_familyGuid = value;                                          
            m_isHave_familyGuid = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_familyName = false;                              
    /// <summary>
    /// Field 2, a length-delimited string. Serialize throws ArgumentNullException if it is null,
    /// and that happens after field 1 has already been written to the stream.
    /// </summary>
    private string m_familyName ;                                          
    public bool has_familyName                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_familyName;                                    
        }                                                                   
    }                                                                       
    /// <summary>
    /// The setter accepts null and still raises has_familyName. That leaves an instance that
    /// reports the value as present but that Serialize will refuse to write.
    /// </summary>
    public  string familyName {                                         
        get {                                                               
            return m_familyName;                                          
        }                                                                   
        set {                                                               
            m_familyName = value;                                          
            m_isHave_familyName = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_familyChiefGuid = false;                              
    /// <summary>
    /// Field 3, a varint that is always written, like field 1. On input, key byte 24 (3 &lt;&lt; 3
    /// | 0) selects it on the one-byte path. In the two-byte path, field number 24 means
    /// minFriendpointvalue instead.
    /// </summary>
    private ulong m_familyChiefGuid ;                                          
    public bool has_familyChiefGuid                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_familyChiefGuid;                                    
        }                                                                   
    }                                                                       
    public  ulong familyChiefGuid {                                         
        get {                                                               
            return m_familyChiefGuid;                                          
        }                                                                   
        set {                                                               
            m_familyChiefGuid = value;                                          
            m_isHave_familyChiefGuid = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_familyColor = false;                              
    /// <summary>
    /// Field 4, a length-delimited string (key byte 34 = 4 &lt;&lt; 3 | 2). Serialize requires it
    /// to be non-null, as it does for familyName and familyNotice.
    /// </summary>
    private string m_familyColor ;                                          
    public bool has_familyColor                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_familyColor;                                    
        }                                                                   
    }                                                                       
    public  string familyColor {                                         
        get {                                                               
            return m_familyColor;                                          
        }                                                                   
        set {                                                               
            m_familyColor = value;                                          
            m_isHave_familyColor = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_familyNotice = false;                              
    /// <summary>
    /// Field 5, a length-delimited string (key byte 42 = 5 &lt;&lt; 3 | 2). It is the last of the
    /// three strings that Serialize checks for null before writing.
    /// </summary>
    private string m_familyNotice ;                                          
    public bool has_familyNotice                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_familyNotice;                                    
        }                                                                   
    }                                                                       
    public  string familyNotice {                                         
        get {                                                               
            return m_familyNotice;                                          
        }                                                                   
        set {                                                               
            m_familyNotice = value;                                          
            m_isHave_familyNotice = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_creatDay = false;                              
    /// <summary>
    /// Field 6, stored as int but carried as an unsigned varint. A negative value is sign-extended
    /// to ulong on write, and the low 32 bits are taken back on read, so it round-trips at the cost
    /// of ten bytes on the wire.
    /// </summary>
    private int m_creatDay ;                                          
    public bool has_creatDay                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_creatDay;                                    
        }                                                                   
    }                                                                       
    public  int creatDay {                                         
        get {                                                               
            return m_creatDay;                                          
        }                                                                   
        set {                                                               
            m_creatDay = value;                                          
            m_isHave_creatDay = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberGuid = false;                              
    /// <summary>
    /// Field 7, the first repeated field. Every occurrence of key byte 56 adds one element. The
    /// list is created here, so a new instance starts with an empty list rather than null.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_memberGuid = new global::System.Collections.Generic.List<ulong>();                         
    /// <summary>
    /// Only the setter raises this flag. Deserialize adds elements through Add on the existing
    /// list, which leaves the flag false, so the flag shows whether the list reference was replaced
    /// and says nothing about whether it holds elements.
    /// </summary>
    public bool has_memberGuid                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberGuid;                                    
        }                                                                   
    }                                                                       
    /// <summary>
    /// The getter returns the live list, so callers add and remove elements in place. Setting null
    /// is allowed: the deserializers then replace it with a fresh empty list, and Serialize skips a
    /// null list entirely.
    /// </summary>
    public  global::System.Collections.Generic.List<ulong> memberGuid {                                         
        get {                                                               
            return m_memberGuid;                                          
        }                                                                   
        set {                                                               
            m_memberGuid = value;                                          
            m_isHave_memberGuid = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberName = false;                              
    /// <summary>
    /// Field 8, repeated strings under key byte 66 (8 &lt;&lt; 3 | 2). Each element is written with
    /// its own key and length. A null element makes Encoding.UTF8.GetBytes throw during Serialize.
    /// </summary>
    private global::System.Collections.Generic.List<string> m_memberName = new global::System.Collections.Generic.List<string>();                         
    public bool has_memberName                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberName;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<string> memberName {                                         
        get {                                                               
            return m_memberName;                                          
        }                                                                   
        set {                                                               
            m_memberName = value;                                          
            m_isHave_memberName = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberVIP = false;                              
    /// <summary>
    /// Field 9. Fields 9 to 15 are int lists whose keys fit in one byte (72, 80, 88, 96, 104, 112,
    /// 120). Each element is its own varint with its own key; nothing is packed.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_memberVIP = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberVIP                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberVIP;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberVIP {                                         
        get {                                                               
            return m_memberVIP;                                          
        }                                                                   
        set {                                                               
            m_memberVIP = value;                                          
            m_isHave_memberVIP = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberProf = false;                              
    private global::System.Collections.Generic.List<int> m_memberProf = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberProf                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberProf;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberProf {                                         
        get {                                                               
            return m_memberProf;                                          
        }                                                                   
        set {                                                               
            m_memberProf = value;                                          
            m_isHave_memberProf = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberLevel = false;                              
    private global::System.Collections.Generic.List<int> m_memberLevel = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberLevel                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberLevel;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberLevel {                                         
        get {                                                               
            return m_memberLevel;                                          
        }                                                                   
        set {                                                               
            m_memberLevel = value;                                          
            m_isHave_memberLevel = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberLastLogout = false;                              
    private global::System.Collections.Generic.List<int> m_memberLastLogout = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberLastLogout                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberLastLogout;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberLastLogout {                                         
        get {                                                               
            return m_memberLastLogout;                                          
        }                                                                   
        set {                                                               
            m_memberLastLogout = value;                                          
            m_isHave_memberLastLogout = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberState = false;                              
    /// <summary>
    /// Field 13, key byte 104. No code in the class ties this list's length to the other member
    /// lists; each one grows only with its own occurrences on the wire.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_memberState = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberState                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberState;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberState {                                         
        get {                                                               
            return m_memberState;                                          
        }                                                                   
        set {                                                               
            m_memberState = value;                                          
            m_isHave_memberState = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_memberJob = false;                              
    private global::System.Collections.Generic.List<int> m_memberJob = new global::System.Collections.Generic.List<int>();                         
    public bool has_memberJob                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_memberJob;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> memberJob {                                         
        get {                                                               
            return m_memberJob;                                          
        }                                                                   
        set {                                                               
            m_memberJob = value;                                          
            m_isHave_memberJob = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_combatval = false;                              
    /// <summary>
    /// Field 15, key byte 120 = 15 &lt;&lt; 3. This is the highest field number whose key still
    /// fits in a single byte, because 16 &lt;&lt; 3 = 128 needs a varint continuation byte.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_combatval = new global::System.Collections.Generic.List<int>();                         
    public bool has_combatval                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_combatval;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> combatval {                                         
        get {                                                               
            return m_combatval;                                          
        }                                                                   
        set {                                                               
            m_combatval = value;                                          
            m_isHave_combatval = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_BodyId = false;                              
    /// <summary>
    /// Field 16, the first field with a two-byte key. On the wire its key is 128, 1, so reading
    /// falls through the one-byte switch into ReadKey, and writing emits both bytes.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_BodyId = new global::System.Collections.Generic.List<int>();                         
    public bool has_BodyId                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_BodyId;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> BodyId {                                         
        get {                                                               
            return m_BodyId;                                          
        }                                                                   
        set {                                                               
            m_BodyId = value;                                          
            m_isHave_BodyId = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_FaceId = false;                              
    /// <summary>
    /// Field 17, an int list with wire key bytes 136, 1 (17 &lt;&lt; 3 = 136, low seven bits 8 with
    /// the continuation bit set, then 1).
    /// </summary>
    private global::System.Collections.Generic.List<int> m_FaceId = new global::System.Collections.Generic.List<int>();                         
    public bool has_FaceId                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_FaceId;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> FaceId {                                         
        get {                                                               
            return m_FaceId;                                          
        }                                                                   
        set {                                                               
            m_FaceId = value;                                          
            m_isHave_FaceId = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_WeaponId = false;                              
    /// <summary>
    /// Field 18. In the deserializers' inner switch, case 18 means this field number. It is not the
    /// one-byte key 18 that the outer switch maps to familyName.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_WeaponId = new global::System.Collections.Generic.List<int>();                         
    public bool has_WeaponId                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_WeaponId;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> WeaponId {                                         
        get {                                                               
            return m_WeaponId;                                          
        }                                                                   
        set {                                                               
            m_WeaponId = value;                                          
            m_isHave_WeaponId = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_TalismanId = false;                              
    private global::System.Collections.Generic.List<int> m_TalismanId = new global::System.Collections.Generic.List<int>();                         
    public bool has_TalismanId                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_TalismanId;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> TalismanId {                                         
        get {                                                               
            return m_TalismanId;                                          
        }                                                                   
        set {                                                               
            m_TalismanId = value;                                          
            m_isHave_TalismanId = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_PlayerSex = false;                              
    /// <summary>
    /// Field 20, an int list with key bytes 160, 1. Values are stored as given; no range is checked
    /// on read or write.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_PlayerSex = new global::System.Collections.Generic.List<int>();                         
    public bool has_PlayerSex                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_PlayerSex;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> PlayerSex {                                         
        get {                                                               
            return m_PlayerSex;                                          
        }                                                                   
        set {                                                               
            m_PlayerSex = value;                                          
            m_isHave_PlayerSex = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_isTempMember = false;                              
    /// <summary>
    /// Field 21, the only bool list. It is read with ReadBool and written with WriteBool after key
    /// bytes 168, 1, one key per element.
    /// </summary>
    private global::System.Collections.Generic.List<bool> m_isTempMember = new global::System.Collections.Generic.List<bool>();                         
    public bool has_isTempMember                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_isTempMember;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<bool> isTempMember {                                         
        get {                                                               
            return m_isTempMember;                                          
        }                                                                   
        set {                                                               
            m_isTempMember = value;                                          
            m_isHave_isTempMember = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_WeaponRefineVisual = false;                              
    private global::System.Collections.Generic.List<int> m_WeaponRefineVisual = new global::System.Collections.Generic.List<int>();                         
    public bool has_WeaponRefineVisual                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_WeaponRefineVisual;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> WeaponRefineVisual {                                         
        get {                                                               
            return m_WeaponRefineVisual;                                          
        }                                                                   
        set {                                                               
            m_WeaponRefineVisual = value;                                          
            m_isHave_WeaponRefineVisual = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_HairId = false;                              
    /// <summary>
    /// Field 23, key bytes 184, 1. It is the last list written before the single value
    /// minFriendpointvalue.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_HairId = new global::System.Collections.Generic.List<int>();                         
    public bool has_HairId                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_HairId;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> HairId {                                         
        get {                                                               
            return m_HairId;                                          
        }                                                                   
        set {                                                               
            m_HairId = value;                                          
            m_isHave_HairId = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_minFriendpointvalue = false;                              
    /// <summary>
    /// Field 24, a single int placed among the lists. A later occurrence overwrites an earlier one.
    /// Serialize always writes it with key bytes 192, 1, even when it has never been assigned.
    /// </summary>
    private int m_minFriendpointvalue ;                                          
    public bool has_minFriendpointvalue                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_minFriendpointvalue;                                    
        }                                                                   
    }                                                                       
    public  int minFriendpointvalue {                                         
        get {                                                               
            return m_minFriendpointvalue;                                          
        }                                                                   
        set {                                                               
            m_minFriendpointvalue = value;                                          
            m_isHave_minFriendpointvalue = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_weaponPolishVisual = false;                              
    /// <summary>
    /// Field 25, an int list with key bytes 200, 1, written right after minFriendpointvalue so that
    /// the output stays in field order.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_weaponPolishVisual = new global::System.Collections.Generic.List<int>();                         
    public bool has_weaponPolishVisual                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_weaponPolishVisual;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> weaponPolishVisual {                                         
        get {                                                               
            return m_weaponPolishVisual;                                          
        }                                                                   
        set {                                                               
            m_weaponPolishVisual = value;                                          
            m_isHave_weaponPolishVisual = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_personlocation = false;                              
    /// <summary>
    /// Field 26, the only repeated string above field 15. Its key bytes 210, 1 encode 26 &lt;&lt; 3
    /// | 2 = 210. A null element throws in Serialize, just as in memberName.
    /// </summary>
    private global::System.Collections.Generic.List<string> m_personlocation = new global::System.Collections.Generic.List<string>();                         
    public bool has_personlocation                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_personlocation;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<string> personlocation {                                         
        get {                                                               
            return m_personlocation;                                          
        }                                                                   
        set {                                                               
            m_personlocation = value;                                          
            m_isHave_personlocation = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_ispersonallow = false;                              
    /// <summary>
    /// Field 27, an int list with key bytes 216, 1. The name gives it no special handling; it is
    /// encoded exactly like the other int lists.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_ispersonallow = new global::System.Collections.Generic.List<int>();                         
    public bool has_ispersonallow                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_ispersonallow;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> ispersonallow {                                         
        get {                                                               
            return m_ispersonallow;                                          
        }                                                                   
        set {                                                               
            m_ispersonallow = value;                                          
            m_isHave_ispersonallow = true;                                    
        }                                                                   
    }                                                                       
          
    private bool m_isHave_BodyColorEffectVisual = false;                              
    /// <summary>
    /// Field 28, the highest field number, with key bytes 224, 1. It is the last thing Serialize
    /// writes.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();                         
    public bool has_BodyColorEffectVisual                                             
    {                                                                       
        get   {                                                             
            return  m_isHave_BodyColorEffectVisual;                                    
        }                                                                   
    }                                                                       
    public  global::System.Collections.Generic.List<int> BodyColorEffectVisual {                                         
        get {                                                               
            return m_BodyColorEffectVisual;                                          
        }                                                                   
        set {                                                               
            m_BodyColorEffectVisual = value;                                          
            m_isHave_BodyColorEffectVisual = true;                                    
        }                                                                   
    }                                          
    /// <summary>
    /// Creates a fresh instance and reads the stream until ReadByte reports end of stream. The
    /// whole remaining stream is consumed as one message, so this cannot read several messages back
    /// to back.
    /// </summary>
    public static GC_FAMILY_RET_INFO Deserialize(global::System.IO.Stream stream) {
      GC_FAMILY_RET_INFO instance = new GC_FAMILY_RET_INFO();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Creates a fresh instance and reads one message whose size is given by a varint prefix at the
    /// current position. The stream must support Position.
    /// </summary>
    public static GC_FAMILY_RET_INFO DeserializeLengthDelimited(global::System.IO.Stream stream) {
        GC_FAMILY_RET_INFO instance = new GC_FAMILY_RET_INFO();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
        
    /// <summary>
    /// Creates a fresh instance and reads exactly length bytes, with the caller supplying the size
    /// that DeserializeLengthDelimited would otherwise read from the stream.
    /// </summary>
    public static GC_FAMILY_RET_INFO DeserializeLength(global::System.IO.Stream stream, int length) {
        GC_FAMILY_RET_INFO instance = new GC_FAMILY_RET_INFO();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream that is disposed after reading. The whole array is parsed
    /// as one message, ending when the array runs out. A null buffer makes the MemoryStream
    /// constructor throw.
    /// </summary>
    public static GC_FAMILY_RET_INFO Deserialize(byte[] buffer) {
      GC_FAMILY_RET_INFO instance = new GC_FAMILY_RET_INFO();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
    /// <summary>
    /// Parses the buffer into an existing instance instead of a new one. Single values read from
    /// the buffer overwrite the old ones, lists keep their old elements and gain the new ones, and
    /// fields absent from the buffer keep their previous values.
    /// </summary>
    public static GC_FAMILY_RET_INFO Deserialize(byte[] buffer, GC_FAMILY_RET_INFO instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Main reader for unbounded input. It runs until end of stream, so the caller must ensure the
    /// stream holds only this message. Passing a null instance throws on the first line, because
    /// instance is dereferenced right away.
    /// </summary>
    public static GC_FAMILY_RET_INFO Deserialize(global::System.IO.Stream stream, GC_FAMILY_RET_INFO instance) {
      		// Restores every null list before the loop, because the cases below call Add without
      		// checking. Going through the setter here also sets that list's has_ flag to true, but
      		// only when the list was null.
      		if(instance.memberGuid == null)
				instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
			if(instance.memberName == null)
				instance.memberName = new global::System.Collections.Generic.List<string>();
			if(instance.memberVIP == null)
				instance.memberVIP = new global::System.Collections.Generic.List<int>();
			if(instance.memberProf == null)
				instance.memberProf = new global::System.Collections.Generic.List<int>();
			if(instance.memberLevel == null)
				instance.memberLevel = new global::System.Collections.Generic.List<int>();
			if(instance.memberLastLogout == null)
				instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
			if(instance.memberState == null)
				instance.memberState = new global::System.Collections.Generic.List<int>();
			if(instance.memberJob == null)
				instance.memberJob = new global::System.Collections.Generic.List<int>();
			if(instance.combatval == null)
				instance.combatval = new global::System.Collections.Generic.List<int>();
			if(instance.BodyId == null)
				instance.BodyId = new global::System.Collections.Generic.List<int>();
			if(instance.FaceId == null)
				instance.FaceId = new global::System.Collections.Generic.List<int>();
			if(instance.WeaponId == null)
				instance.WeaponId = new global::System.Collections.Generic.List<int>();
			if(instance.TalismanId == null)
				instance.TalismanId = new global::System.Collections.Generic.List<int>();
			if(instance.PlayerSex == null)
				instance.PlayerSex = new global::System.Collections.Generic.List<int>();
			if(instance.isTempMember == null)
				instance.isTempMember = new global::System.Collections.Generic.List<bool>();
			if(instance.WeaponRefineVisual == null)
				instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
			if(instance.HairId == null)
				instance.HairId = new global::System.Collections.Generic.List<int>();
			if(instance.weaponPolishVisual == null)
				instance.weaponPolishVisual = new global::System.Collections.Generic.List<int>();
			if(instance.personlocation == null)
				instance.personlocation = new global::System.Collections.Generic.List<string>();
			if(instance.ispersonallow == null)
				instance.ispersonallow = new global::System.Collections.Generic.List<int>();
			if(instance.BodyColorEffectVisual == null)
				instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
			// An empty stream leaves the loop at once, so the method returns the instance with
			// nothing changed except any lists it restored.
			while (true)
      {
        // Reads only the first key byte. For keys below 128 this byte is the whole key, which lets
        // the switch below match it directly without decoding a varint.
        int keyByte = stream.ReadByte();
        // End of stream is accepted only here, between fields. That makes end of input the normal
        // end of the message rather than an error, unlike the length-bounded readers.
        if (keyByte == -1)
          break;
        // Fast path: each case value is field << 3 | wire type for fields 1 to 15 with the
        // expected wire type. Any other byte, including a known field with a different wire type,
        // goes to default.
        switch (keyByte)  {
          
          
          // 8 = 1 << 3 | 0, field 1 as a varint. continue returns to the loop for the next key.
          case 8:
            instance.familyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            // 18 = 2 << 3 | 2, field 2 as a length-delimited string. ReadString reads the length
            // and the bytes.
            case 18:
            instance.familyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 24:
            instance.familyChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 34:
            instance.familyColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 42:
            instance.familyNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 48:
            // The varint is read as 64 bits and then narrowed. For example, a negative int written
            // as the ten-byte varint 0xFFFFFFFFFFFFFFFF comes back as -1 once the upper 32 bits
            // are dropped.
            instance.creatDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 56:
            // A repeated field appends each occurrence, so duplicates are kept in arrival order
            // and nothing is deduplicated.
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 66:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
            case 72:
            // A value written by a sender as larger than 32 bits keeps only its low 32 bits. In
            // the default unchecked context this cast does not throw.
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 80:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 88:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 96:
            instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 104:
            instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 112:
            instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 120:
            instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            default:
              // ReadKey rebuilds the full key from the byte already consumed plus any continuation
              // bytes. For example, bytes 128, 1 give field 16 with wire type Varint.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              // This inner switch tests field numbers, not raw bytes. It handles fields 16 to 28
              // and sends everything else to SkipKey.
              switch (key.Field) {
                // Field 0 can come from a zero key byte or a corrupt varint key. Reading stops
                // here with an exception, and the instance keeps whatever was filled in before.
                case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                case 16:
                  // A matching field number with the wrong wire type is skipped rather than
                  // misread; goto default sends it to SkipKey with the key already decoded.
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                // Field 18 means WeaponId here, because the one-byte key 18 was already taken by
                // familyName in the outer switch before ReadKey ever ran.
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 20:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  // ReadBool reads one varint value for each element. Each occurrence adds one
                  // bool.
                  instance.isTempMember.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  // The only single value among the two-byte keys: it overwrites instead of
                  // appending, so the last occurrence wins.
                  instance.minFriendpointvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.weaponPolishVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 26:
                  // Field 26 is the only field in this range that expects LengthDelimited; a
                  // varint under number 26 is skipped.
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    goto default;

                  instance.personlocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.ispersonallow.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyColorEffectVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                // Unknown fields, and known fields with an unexpected wire type, are passed over
                // by SkipKey according to their wire type. This keeps the reader tolerant of
                // fields added by the sender.
                default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              // This break leaves the outer switch, not the loop, so reading goes on with the next
              // key after a skip.
              break;
		}
      }
      // Returns the same object it was given, so calls can be chained or used in an expression.
      return instance;
    }
    
    /// <summary>
    /// Bounded reader for messages framed by SerializeLengthDelimited. It reads a varint byte count
    /// and stops at exactly that point, leaving the stream ready for whatever follows the message.
    /// </summary>
    public static GC_FAMILY_RET_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_RET_INFO instance) {
		// The same null-list restoration as in the unbounded reader, with the same effect of
		// raising the has_ flag for any list it replaces.
		if(instance.memberGuid == null)
			instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
		if(instance.memberName == null)
			instance.memberName = new global::System.Collections.Generic.List<string>();
		if(instance.memberVIP == null)
			instance.memberVIP = new global::System.Collections.Generic.List<int>();
		if(instance.memberProf == null)
			instance.memberProf = new global::System.Collections.Generic.List<int>();
		if(instance.memberLevel == null)
			instance.memberLevel = new global::System.Collections.Generic.List<int>();
		if(instance.memberLastLogout == null)
			instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
		if(instance.memberState == null)
			instance.memberState = new global::System.Collections.Generic.List<int>();
		if(instance.memberJob == null)
			instance.memberJob = new global::System.Collections.Generic.List<int>();
		if(instance.combatval == null)
			instance.combatval = new global::System.Collections.Generic.List<int>();
		if(instance.BodyId == null)
			instance.BodyId = new global::System.Collections.Generic.List<int>();
		if(instance.FaceId == null)
			instance.FaceId = new global::System.Collections.Generic.List<int>();
		if(instance.WeaponId == null)
			instance.WeaponId = new global::System.Collections.Generic.List<int>();
		if(instance.TalismanId == null)
			instance.TalismanId = new global::System.Collections.Generic.List<int>();
		if(instance.PlayerSex == null)
			instance.PlayerSex = new global::System.Collections.Generic.List<int>();
		if(instance.isTempMember == null)
			instance.isTempMember = new global::System.Collections.Generic.List<bool>();
		if(instance.WeaponRefineVisual == null)
			instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
		if(instance.HairId == null)
			instance.HairId = new global::System.Collections.Generic.List<int>();
		if(instance.weaponPolishVisual == null)
			instance.weaponPolishVisual = new global::System.Collections.Generic.List<int>();
		if(instance.personlocation == null)
			instance.personlocation = new global::System.Collections.Generic.List<string>();
		if(instance.ispersonallow == null)
			instance.ispersonallow = new global::System.Collections.Generic.List<int>();
		if(instance.BodyColorEffectVisual == null)
			instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
		// The prefix is read before the position is sampled, so limit counts from the first body
		// byte. For example, at position 10 a one-byte prefix of 20 leaves Position at 11, and
		// limit becomes 31.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		// Reading stops once Position reaches limit. A prefix of 0 skips the loop, and the method
		// returns after the check below.
		while (stream.Position < limit)
	    {
	      int keyByte = stream.ReadByte();
	      // Unlike the unbounded reader, running out of bytes before limit throws, because the
	      // prefix promised more data.
	      if (keyByte == -1)
	        throw new global::System.IO.EndOfStreamException();
	        
	      // The dispatch is the same as in Deserialize(stream, instance); only the loop condition
	      // and the end-of-stream handling differ.
	      switch (keyByte) {
          
          
          case 8:
            instance.familyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 18:
            instance.familyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 24:
            instance.familyChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 34:
            instance.familyColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 42:
            instance.familyNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 48:
            instance.creatDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 56:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 66:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
            case 72:
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 80:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 88:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 96:
            instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 104:
            instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 112:
            instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 120:
            instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            default: {
	            // The same multi-byte key path as in the unbounded reader: ReadKey completes the
	            // key from the first byte, which has already been consumed.
	            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
	            switch (key.Field) {
                case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                case 16:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 20:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.isTempMember.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.minFriendpointvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.weaponPolishVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 26:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    goto default;

                  instance.personlocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.ispersonallow.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyColorEffectVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              break;
			}
		}
		}
		
		// Catches a last field whose value ran past the prefix. For example, with limit 31, a
		// string starting at 29 that claims 5 bytes leaves Position at 34, and the method throws.
		if(stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
        return instance;
    }
        
    /// <summary>
    /// Same as DeserializeLengthDelimited except that the caller gives the length. A length of 0
    /// returns immediately. A negative length skips the loop and then fails the position check.
    /// </summary>
    public static GC_FAMILY_RET_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_FAMILY_RET_INFO instance) {
		if(instance.memberGuid == null)
			instance.memberGuid = new global::System.Collections.Generic.List<ulong>();
		if(instance.memberName == null)
			instance.memberName = new global::System.Collections.Generic.List<string>();
		if(instance.memberVIP == null)
			instance.memberVIP = new global::System.Collections.Generic.List<int>();
		if(instance.memberProf == null)
			instance.memberProf = new global::System.Collections.Generic.List<int>();
		if(instance.memberLevel == null)
			instance.memberLevel = new global::System.Collections.Generic.List<int>();
		if(instance.memberLastLogout == null)
			instance.memberLastLogout = new global::System.Collections.Generic.List<int>();
		if(instance.memberState == null)
			instance.memberState = new global::System.Collections.Generic.List<int>();
		if(instance.memberJob == null)
			instance.memberJob = new global::System.Collections.Generic.List<int>();
		if(instance.combatval == null)
			instance.combatval = new global::System.Collections.Generic.List<int>();
		if(instance.BodyId == null)
			instance.BodyId = new global::System.Collections.Generic.List<int>();
		if(instance.FaceId == null)
			instance.FaceId = new global::System.Collections.Generic.List<int>();
		if(instance.WeaponId == null)
			instance.WeaponId = new global::System.Collections.Generic.List<int>();
		if(instance.TalismanId == null)
			instance.TalismanId = new global::System.Collections.Generic.List<int>();
		if(instance.PlayerSex == null)
			instance.PlayerSex = new global::System.Collections.Generic.List<int>();
		if(instance.isTempMember == null)
			instance.isTempMember = new global::System.Collections.Generic.List<bool>();
		if(instance.WeaponRefineVisual == null)
			instance.WeaponRefineVisual = new global::System.Collections.Generic.List<int>();
		if(instance.HairId == null)
			instance.HairId = new global::System.Collections.Generic.List<int>();
		if(instance.weaponPolishVisual == null)
			instance.weaponPolishVisual = new global::System.Collections.Generic.List<int>();
		if(instance.personlocation == null)
			instance.personlocation = new global::System.Collections.Generic.List<string>();
		if(instance.ispersonallow == null)
			instance.ispersonallow = new global::System.Collections.Generic.List<int>();
		if(instance.BodyColorEffectVisual == null)
			instance.BodyColorEffectVisual = new global::System.Collections.Generic.List<int>();
		// The limit is measured from the current position, so the caller must position the stream
		// at the first byte of the message body with no prefix in front.
		long limit = stream.Position + length;
		while (stream.Position < limit)
	    {
	      // Reaching end of stream before limit means the caller's length was longer than the
	      // data, and that throws.
	      int keyByte = stream.ReadByte();
	      if (keyByte == -1)
	        throw new global::System.IO.EndOfStreamException();
	        
	      switch (keyByte) {
          
          
          case 8:
            instance.familyGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 18:
            instance.familyName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 24:
            instance.familyChiefGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 34:
            instance.familyColor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 42:
            instance.familyNotice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
            case 48:
            instance.creatDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
            case 56:
            instance.memberGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 66:
            instance.memberName.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
            case 72:
            instance.memberVIP.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 80:
            instance.memberProf.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 88:
            instance.memberLevel.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 96:
            instance.memberLastLogout.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 104:
            instance.memberState.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 112:
            instance.memberJob.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            case 120:
            instance.combatval.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
            default: {
	            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
	            switch (key.Field) {
                case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                case 16:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 17:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.FaceId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 18:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 19:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.TalismanId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 20:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.PlayerSex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.isTempMember.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.WeaponRefineVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.HairId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.minFriendpointvalue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.weaponPolishVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 26:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    goto default;

                  instance.personlocation.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.ispersonallow.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    goto default;

                  instance.BodyColorEffectVisual.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                  continue;
                default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              break;
			}
		}
		}
		
		// Makes sure the body ended exactly on the caller's byte count. Overshooting throws
		// InvalidOperationException, and bytes already read from the stream are not given back.
		if(stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
        return instance;
    }
        /// <summary>
        /// Writes the fields in ascending field number order, each with its precomputed key. Single
        /// values are written whatever their has_ flags say, and lists are skipped only when they
        /// are null. A null instance throws on the first access.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_FAMILY_RET_INFO instance) {
          
            // Key byte 8 is written before its value, and nothing is buffered, so an exception
            // further down leaves a partial message already in the stream.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyGuid);
                
            // The three string fields are checked one at a time, just before each is written. If
            // familyName is null, the bytes for field 1 are already in the stream when the
            // exception is thrown.
            if(instance.familyName == null)
              throw new global::System.ArgumentNullException("familyName", "Required by proto specification.");
            stream.WriteByte(18);
            // The string goes out as UTF-8 through WriteBytes, matching ReadString on the way back
            // in. Key 18 marks it as length-delimited.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.familyName));
                
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.familyChiefGuid);
                
            if(instance.familyColor == null)
              throw new global::System.ArgumentNullException("familyColor", "Required by proto specification.");
            stream.WriteByte(34);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.familyColor));
                
            if(instance.familyNotice == null)
              throw new global::System.ArgumentNullException("familyNotice", "Required by proto specification.");
            stream.WriteByte(42);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.familyNotice));
                
            stream.WriteByte(48);
            // A negative int is sign-extended by the cast. For example, -1 becomes
            // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes, which the reader narrows back to -1.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.creatDay);
              // Repeated values are written unpacked, with one key per element. An empty list
              // writes nothing, which reads back as an empty list, and a null list also reads back
              // as empty.
              if (instance.memberGuid != null)
                foreach(ulong element in instance.memberGuid)
                {
                                            stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                                        
                }
            if (instance.memberName != null)
              foreach(string element in instance.memberName)
              {
                                        stream.WriteByte(66);
                  // Encoding.UTF8.GetBytes throws on a null element. The elements before it have
                  // already been written by then.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                                      
              }
            if (instance.memberVIP != null)
                foreach(int element in instance.memberVIP)
                {
                                            stream.WriteByte(72);
                    // Each int is widened to ulong, so only non-negative values stay short. A
                    // value of 300 takes two bytes, 0xAC 0x02.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.memberProf != null)
                foreach(int element in instance.memberProf)
                {
                                            stream.WriteByte(80);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.memberLevel != null)
                foreach(int element in instance.memberLevel)
                {
                                            stream.WriteByte(88);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.memberLastLogout != null)
                foreach(int element in instance.memberLastLogout)
                {
                                            stream.WriteByte(96);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.memberState != null)
                foreach(int element in instance.memberState)
                {
                                            stream.WriteByte(104);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.memberJob != null)
                foreach(int element in instance.memberJob)
                {
                                            stream.WriteByte(112);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.combatval != null)
                foreach(int element in instance.combatval)
                {
                                            stream.WriteByte(120);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.BodyId != null)
                foreach(int element in instance.BodyId)
                {
                                        // 16 << 3 | 0 = 128, which needs two varint bytes: 128
                                        // (low seven bits 0, continuation bit set) followed by 1.
                                        // The reader reaches this field only through ReadKey.
                                        stream.Write(new byte[2]{128,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.FaceId != null)
                foreach(int element in instance.FaceId)
                {
                                        // 17 << 3 = 136, written as 136, 1. Every two-byte key
                                        // below has 1 as its second byte, because field numbers 16
                                        // to 28 shifted left by three stay below 256.
                                        stream.Write(new byte[2]{136,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.WeaponId != null)
                foreach(int element in instance.WeaponId)
                {
                                        stream.Write(new byte[2]{144,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.TalismanId != null)
                foreach(int element in instance.TalismanId)
                {
                                        stream.Write(new byte[2]{152,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.PlayerSex != null)
                foreach(int element in instance.PlayerSex)
                {
                                        stream.Write(new byte[2]{160,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.isTempMember != null)
                foreach(bool element in instance.isTempMember)
                {
                                        stream.Write(new byte[2]{168,1}, 0, 2);
                  
                    // WriteBool writes one bool per element after key bytes 168, 1 (21 << 3), and
                    // the reader's ReadBool reads it back.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, element);
                                        
                }
            if (instance.WeaponRefineVisual != null)
                foreach(int element in instance.WeaponRefineVisual)
                {
                                        stream.Write(new byte[2]{176,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.HairId != null)
                foreach(int element in instance.HairId)
                {
                                        stream.Write(new byte[2]{184,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
                
            // Field 24 is a single value and is written without any null or flag check. It sits
            // between fields 23 and 25 to keep the output in field order.
            stream.Write(new byte[2]{192,1}, 0, 2);
                  
            // The same sign extension applies as for creatDay: a negative value costs ten bytes
            // and still reads back unchanged.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.minFriendpointvalue);
            if (instance.weaponPolishVisual != null)
                foreach(int element in instance.weaponPolishVisual)
                {
                                        stream.Write(new byte[2]{200,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.personlocation != null)
              foreach(string element in instance.personlocation)
              {
                                        // 26 << 3 | 2 = 210, so the two-byte key is 210, 1,
                                        // marking the UTF-8 element that follows as
                                        // length-delimited.
                                        stream.Write(new byte[2]{210,1}, 0, 2);
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                                      
              }
            if (instance.ispersonallow != null)
                foreach(int element in instance.ispersonallow)
                {
                                        stream.Write(new byte[2]{216,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
            if (instance.BodyColorEffectVisual != null)
                foreach(int element in instance.BodyColorEffectVisual)
                {
                                        // 28 << 3 = 224, giving key bytes 224, 1 for the last
                                        // field. After this loop the message has no terminator, so
                                        // the reader must find its end by end of stream or by a
                                        // length.
                                        stream.Write(new byte[2]{224,1}, 0, 2);
                  
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                                        
                }
        }
	
		/// <summary>
		/// Serializes into a private MemoryStream and returns a copy of its contents. If Serialize
		/// throws, the partial bytes are thrown away with the stream.
		/// </summary>
		public static byte[] SerializeToBytes(GC_FAMILY_RET_INFO instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies exactly the bytes written. The return happens inside the using
                // block, and the stream is disposed afterwards.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count and then the message, so several messages can share one
        /// stream and DeserializeLengthDelimited knows where each one ends.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FAMILY_RET_INFO instance) {
            // The body is built in memory first because the varint prefix needs the final byte
            // count before any body byte can be written.
            byte[] buffer = SerializeToBytes(instance);
            // For example, a 300-byte body gets the two-byte prefix 0xAC 0x02, so 302 bytes go to
            // the stream in total.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            // The body is written in one call after the prefix. A failure inside SerializeToBytes
            // happens before anything reaches the target stream.
            stream.Write(buffer, 0, buffer.Length);
        }
  }
  	
}
