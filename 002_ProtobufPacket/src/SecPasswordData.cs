/// <summary>
/// Holds the client's second-password state: whether a password is set, today's red point flag, the
/// pending release time, and the push, option and release type codes that SecPasswordLogic sends
/// back to the server.
/// </summary>
public class SecPasswordData
{
    private bool m_IsTodayRedPointReaded;
    /// <summary>
    /// ////  二级密码取消的时间		从 Jan 1, 1970 00:00:00 GMT 到特定时间所经过的毫秒数 (ANSI C time_t格式)
    /// </summary>
    private double m_ForceLockReleaseDurTime = 0;
    /// <summary>
    /// -1 stands for no value; ClearSetOrUnlockCache returns all three type codes to it.
    /// </summary>
    private int m_pushType = -1;
    private int m_optionType = -1;
    private int m_releaseType = -1;
    private bool m_IsSecPasswordSetted;
    /// <summary>
    /// 今天的红点是否已经处理
    /// </summary>
    public bool IsTodayRedPointReaded  
    {
        get { return m_IsTodayRedPointReaded; }
        set { m_IsTodayRedPointReaded = value; }
    }
    /// <summary>
    /// 二级密码取消的时间		从 Jan 1, 1970 00:00:00 GMT 到特定时间所经过的毫秒数 (ANSI C time_t格式)
    /// </summary>
    public double ForceLockReleaseDurTime
    {
        get { return m_ForceLockReleaseDurTime; }
        set { m_ForceLockReleaseDurTime = value; }
    }
    public bool IsSecPasswordSetted
    {
        get { return m_IsSecPasswordSetted; }
        set { m_IsSecPasswordSetted = value; }
    }
    public int SecpasswordPushType
    {
        get { return m_pushType; }
        set { m_pushType = value; }
    }
    public int SecpasswordOptionType
    {
        get { return m_optionType; }
        set { m_optionType = value; }
    }
    public int SecpasswordReleaseType
    {
        get { return m_releaseType; }
        set { m_releaseType = value; }
    }
    /// <summary>
    ///清理设置二级密码和解锁二级密码的缓存
	/// 不包括二级密码是否已经设置的标志
    /// </summary>
    public void ClearSetOrUnlockCache()
    {
        // Only the three type codes reset; the set flag, release time and red point flag stay as
        // they are.
        m_pushType = -1;
        m_optionType = -1;
        m_releaseType = -1;
    }
   

}
