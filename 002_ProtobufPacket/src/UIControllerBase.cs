using UnityEngine;

/// <summary>
/// Each closed type T has its own static instance.
/// </summary>
public class UIControllerBase<T> : MonoBehaviour
{
    // 单件
    private static T _Instance;
    // only Controller Call it
    public static T Instance()
    {
        return _Instance;
    }
    public static void SetInstance( T instance )
    {
        _Instance = instance;
    }

    // 自动清空单件引用
    void OnDestroy()
    {
        // Destroying any component of this type clears the shared reference.
        Release();
    }
    /* 由系统调用，不要手动调用此方法。
     * OnDestroy() 时自动调用 Release()。
     */
    private void Release()
    {   
        // 所有由控制器维护的全局单件的数据，应该由Logic维护
        _Instance = default(T);
    }
}
