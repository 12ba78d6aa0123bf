public partial class RangeEffectData
{
    public int m_nType;
    public int m_nPara1;
    public int m_nPara2;
    public float m_fTime;
    /// <summary>
    /// Copies the four values into public fields; nothing checks or converts them.
    /// </summary>
    public RangeEffectData(int _nType, int _nPara1, int _nPara2, float _fTime)
    {
        m_nType = _nType;
        m_nPara1 = _nPara1;
        m_nPara2 = _nPara2;
        m_fTime = _fTime;
    }
}
