namespace Games.GlobeDefine
{
    /// <summary>
    /// Equip pack slots: the operational (talisman) slot (EquipPackSlot.Slot_TALISMAN).
    /// </summary>
    public enum EQUIP_POS
    {
        EQUIP_POS_OPERATIONAL = (int)EquipPackSlot.Slot_TALISMAN,
    }
}
