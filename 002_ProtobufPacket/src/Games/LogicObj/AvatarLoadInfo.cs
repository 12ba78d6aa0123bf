namespace Games.LogicObj
{
    /// <summary>
    /// The parts an Avatar is built from (model ids and effect ids). -1 means the part is not
    /// loaded.
    /// </summary>
    public class AvatarLoadInfo
    {
        public int m_BodyId = -1;
        public int m_WeaponId = -1;
        public int m_TalismanId = -1;
        public int m_FaceId = -1;
        public int m_HairId = -1;
        public int m_MountId = -1;
        public int m_WeaponRefineEffect_RHand = -1;
        public int m_WeaponRefineEffect_LHand = -1;
        public int m_WeaponPolishEffect_RHand = -1;
        public int m_WeaponPolishEffect_LHand = -1;
        public int m_BodyColorEffect = -1;
    }
}
