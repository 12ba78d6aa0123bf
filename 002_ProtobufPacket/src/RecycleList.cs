using System.Collections.Generic;

/// <summary>
/// A list whose items are kept for reuse: Clear moves the items in use to the free pool, GetNewItem
/// hands out a free item (or a new one when the pool is empty) and Add puts it in use.
/// </summary>
public class RecycleList<T> where T : class, new()
{
    private List<T> m_UsingList = new List<T>();
    private List<T> m_FreeList = new List<T>();

    public List<T> UsingList()
    {
        return m_UsingList;
    }

    public T GetNewItem()
    {
        if (m_FreeList.Count > 0)
        {
            T item = m_FreeList[m_FreeList.Count - 1];
            m_FreeList.RemoveAt(m_FreeList.Count - 1);
            return item;
        }
        return new T();
    }

    public void Add(T item)
    {
        m_UsingList.Add(item);
    }

    public void Clear()
    {
        m_FreeList.AddRange(m_UsingList);
        m_UsingList.Clear();
    }
}
