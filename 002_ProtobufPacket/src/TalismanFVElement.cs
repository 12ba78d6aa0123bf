/*
 * Holds plain element data: each TalismanFVElementSMItem carries two ints, and
 * TalismanFVEementItem groups an ordered list of them with an active flag. Items are appended with
 * AddElement and read back by position. CleanUp empties the list and clears the flag, and the
 * constructor runs it, so a new group starts empty and inactive.
 */
using System;
using System.Collections.Generic;

public class TalismanFVElementSMItem
{
    private int m_ElementSunOrMoon;
    private int m_ElementLevel;
    public TalismanFVElementSMItem()
    {
        m_ElementSunOrMoon = -1;
        m_ElementLevel = 0;
    }

    public int ElementSunOrMoon
    {
        get { return m_ElementSunOrMoon; }
        set { m_ElementSunOrMoon = value; }
    }
    public int ElementLevel
    {
        get { return m_ElementLevel; }
        set { m_ElementLevel = value; }
    }
}

public class TalismanFVEementItem
{
    private bool m_IsActive;
    private List<TalismanFVElementSMItem> m_Elements = new List<TalismanFVElementSMItem>();
    public TalismanFVEementItem()
    {
        CleanUp();
    }
    public bool IsActive
    {
        get
        {
            return m_IsActive;
        }
        set
        {
            m_IsActive = value;
        }
    }
    public void CleanUp()
    {
        m_Elements.Clear();
        m_IsActive = false;
    }
    public void AddElement(TalismanFVElementSMItem item)
    {
        m_Elements.Add(item);
    }
    public TalismanFVElementSMItem GetElementByIndex(int index_)
    {
        // Any out-of-range index, negative ones included, returns null instead of throwing, so
        // callers must check the result.
        if (index_ >= 0 && index_ < m_Elements.Count)
        {
            return m_Elements[index_];
        }
        return null;
    }
    public int GetElementCount()
    {
        return m_Elements.Count;
    }
}
