/// <summary>
/// One shared instance of T a process, made on first GetInstance.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T m_Instance = null;

    public static T GetInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new T();
        }
        return m_Instance;
    }
}
