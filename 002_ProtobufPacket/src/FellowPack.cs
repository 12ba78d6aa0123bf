/*
 * Keeps a fixed set of fellow slots, each pre-filled with a Fellow object, so an empty slot is a
 * Fellow whose IsValid() is false rather than a missing entry. Counting, lookup and the
 * called-fellow search all walk the slots in index order. GetSortList hands out a separately
 * ordered copy, so sorting never moves fellows between slots.
 */
using System.Collections.Generic;

public class FellowPack
{
    public const int DEFAULT_SIZE = 10;
    public const int MAX_SIZE = 20;


    /// <summary>
    /// Slot count the pack was built with plus every AddContainerSize increment.
    /// </summary>
    private int m_ContainerSize = 0;
    public int ContainerSize
    {
        get { return m_ContainerSize; }
    }
    private List<Fellow> m_Fellows = new List<Fellow>();
    public List<Fellow> Fellows
    {
        get { return m_Fellows; }
        set { m_Fellows = value; }
    }

    /// <summary>
    /// Creates Size blank Fellow objects, so m_Fellows.Count starts equal to Size; a Size of 0 or
    /// less leaves the list empty.
    /// </summary>
    public FellowPack(int Size)
    {
        m_ContainerSize = Size;

        for (int i = 0; i < m_ContainerSize; i++)
        {
            m_Fellows.Add(new Fellow());
        }
    }

    /// <summary>
    /// Grows the pack by appending nAdd blank slots after the existing ones, so earlier slot
    /// indices stay unchanged.
    /// </summary>
    public void AddContainerSize(int nAdd)
    {
        m_ContainerSize += nAdd;

        for (int i = 0; i < nAdd; i++)
        {
            m_Fellows.Add(new Fellow());
        }
    }
    
    /// <summary>
    /// 伙伴列表中空余伙伴数(总数-已存在伙伴数)
    /// </summary>
    public int GetEmptySize()
    {
        int nEmptySize = 0;
        for (int i = 0; i < m_Fellows.Count; i++)
        {
            if (!m_Fellows[i].IsValid())
            {
                nEmptySize++;
            }
        }
        return nEmptySize;
    }

    /// <summary>
    /// Out-of-range indices return null instead of throwing; an in-range slot may still hold an
    /// invalid (empty) Fellow.
    /// </summary>
    public Fellow GetFellow(int slot)
    {
        if (slot < 0 || slot >= m_Fellows.Count)
        {
            return null;
        }

        return m_Fellows[slot];
    }

    /// <summary>
    /// A guid of ulong.MaxValue is rejected up front; otherwise the first slot in index order with
    /// a matching Guid is returned.
    /// </summary>
    public Fellow GetFellowByGuid(ulong guid)
    {
        if (guid == ulong.MaxValue)
        {
            return null;
        }

        for (int i = 0; i < m_Fellows.Count; i++)
        {
            if (guid == m_Fellows[i].Guid)
            {
                return m_Fellows[i];
            }
        }

        return null;
    }

    public int GetFellowCount()
    {
        int nCount = 0;

        for (int i = 0; i < m_Fellows.Count; i++)
        {
            Fellow curFellow = m_Fellows[i];

            if (curFellow.IsValid())
            {
                nCount++;
            }
        }

        return nCount;
    }

    /// <summary>
    /// Counts valid fellows whose CloseValue is still below Fellow.GetMaxCloseValue().
    /// </summary>
    public int GetUnFullKissFellowCount()
    {
        int nCount = 0;

        for (int i = 0; i < m_Fellows.Count; ++i)
        {
            Fellow curFellow = m_Fellows[i];

            if (curFellow.IsValid() && curFellow.CloseValue < Fellow.GetMaxCloseValue())
            {
                nCount++;
            }
        }

        return nCount;
    }

    /// <summary>
    /// Sorts a shallow copy of the list, so m_Fellows keeps its slot order while the caller gets
    /// the ranked order.
    /// </summary>
    public List<Fellow> GetSortList()
    {
        List<Fellow> tmpFellows = new List<Fellow>(m_Fellows);
        tmpFellows.Sort(FellowSort);
        return tmpFellows;
    }

    /// <summary>
    /// The parameters are swapped (the second argument is named fellow1), so a return of 1 puts the
    /// first argument later. The result is valid before invalid, called before uncalled, higher
    /// combat value first, then lower Guid first. For example, Guids 5 and 3 with equal other keys
    /// give 1, so 3 sorts ahead of 5.
    /// </summary>
    public static int FellowSort(Fellow fellow2, Fellow fellow1)
    {
        if (fellow1 == null || fellow2 == null)
        {
            return 0;
        }

        if (fellow1.IsValid() && !fellow2.IsValid())
        {
            return 1;
        }
        else if (!fellow1.IsValid() && fellow2.IsValid())
        {
            return -1;
        }
        else if (!fellow1.IsValid() && !fellow2.IsValid())
        {
            return 0;
        }

        if (fellow1.Called && !fellow2.Called)
        {
            return 1;
        }
        else if (!fellow1.Called && fellow2.Called)
        {
            return -1;
        }

        if (fellow1.GetCombatValue() > fellow2.GetCombatValue())
        {
            return 1;
        }
        else if (fellow1.GetCombatValue() < fellow2.GetCombatValue())
        {
            return -1;
        }

        if (fellow1.Guid < fellow2.Guid)
        {
            return 1;
        }
        else if (fellow1.Guid > fellow2.Guid)
        {
            return -1;
        }

        return 0;
    }

    /// <summary>
    /// Returns the first valid, called fellow in slot order, skipping null entries, or null if
    /// there is none.
    /// </summary>
    public Fellow GetCurCalledFellow()
    {
        for (int i = 0; i < m_Fellows.Count; i++)
        {
            if (null == m_Fellows[i])
            {
                continue;
            }
            if (!m_Fellows[i].IsValid())
            {
                continue;
            }
            if (m_Fellows[i].Called)
            {
                return m_Fellows[i];
            }
        }
        return null;
    }
}
