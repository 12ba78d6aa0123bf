namespace Games.GlobeDefine
{
    /// <summary>
    /// Equip pack slots: the talisman (EquipPackSlot.Slot_TALISMAN).
    /// </summary>
    public enum EQUIP_POSITION
    {
        EQUIP_POSITION_TALISMAN = (int)EquipPackSlot.Slot_TALISMAN,
    }
}
