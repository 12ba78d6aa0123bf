using System;
using Games.Table;

namespace Games.Psychic
{
    /// <summary>
    /// One psychic (灵识) the player owns: its data id (PsychicAttr row), experience and the total
    /// slot it is set into (-1 when it is not set).
    /// </summary>
    public class Psychic
    {
        private ulong m_Guid = ulong.MaxValue;
        private int m_DataId = -1;
        private int m_Exp = 0;
        private int m_TotalSlot = -1;

        public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
        public int DataId { get { return m_DataId; } set { m_DataId = value; } }
        public int Exp { get { return m_Exp; } set { m_Exp = value; } }
        public int TotalSlot { get { return m_TotalSlot; } set { m_TotalSlot = value; } }

        /// <summary>
        /// Valid when it has a guid and its data id names a PsychicAttr row.
        /// </summary>
        public bool IsValid()
        {
            return m_Guid != ulong.MaxValue && m_DataId >= 0 && TableManager.GetPsychicAttrByID(m_DataId, 0) != null;
        }
    }
}
